/*
 * Reads rows of the Tb_CP_TaskPoint table into DataSets through DbHelperSQL, using SELECT text
 * built from a caller-supplied condition and ordering. The constructor sets DbHelperSQL's shared
 * static connection string before any query runs.
 */
using System;
using System.Linq;
using System.Text;
using ELBELIA.DBUtility;
using System.Data.SqlClient;
using System.Data;
namespace ELBELIA.DAL.Cp
{
    /// <summary>
    /// 任务关联点表数据访问类
    /// </summary>
    public class Dal_Tb_CP_TaskPoint
    {
        public Dal_Tb_CP_TaskPoint()
		{//数据库连接
           DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		#region  指定输出列的查询数据表，自建连接数据库

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is spliced after " where " as raw SQL, and it must not be null because Trim
			// is called on it. "" returns all rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TaskPointId,CommId,TaskId,PointId,IsMustCheck,Sort,DidTime,DidUserCode,RectificationNum,PointState,DelUserId,DelTime,IsDelete ");
			strSql.Append(" FROM Tb_CP_TaskPoint ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // When Top is 0 or less, no TOP clause is added.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" TaskPointId,CommId,TaskId,PointId,IsMustCheck,Sort,DidTime,DidUserCode,RectificationNum,PointState,DelUserId,DelTime,IsDelete ");
            strSql.Append(" FROM Tb_CP_TaskPoint ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so it must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }
		#endregion  指定输出列的查询数据表，自建连接数据库
	}
}
