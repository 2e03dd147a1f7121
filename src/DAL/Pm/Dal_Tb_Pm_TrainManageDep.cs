/*
 * Runs read-only queries against the Tb_Pm_TrainManageDep table and returns its TrainDepID,
 * TrainDepIDList, TrainDepNames and TrainID columns as a DataSet. Each call creates its own
 * DbHelperSQLP bound to PubConstant.PrivateConnectionString, so no constructor setup or shared
 * connection state is needed.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类:Dal_Tb_Pm_TrainManageDep
    /// </summary>
    public class Dal_Tb_Pm_TrainManageDep
    {
        public Dal_Tb_Pm_TrainManageDep()
        { }

        #region  BasicMethod


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended unchanged after " where "; an empty or whitespace-only value
            // returns every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TrainDepID,TrainDepIDList,TrainDepNames,TrainID ");
            strSql.Append(" FROM Tb_Pm_TrainManageDep ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less drops the TOP clause. filedOrder is always appended after ORDER
            // BY, so it must name at least one column.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" TrainDepID,TrainDepIDList,TrainDepNames,TrainID ");
            strSql.Append(" FROM Tb_Pm_TrainManageDep ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
