/*
 * Reads rows of Tb_Qm_TaskProduce, filtered by caller-supplied WHERE text and optionally limited
 * and ordered. Queries go through a fresh DbHelperSQLP on the private connection string, and the
 * constructor also assigns the static DbHelperSQL connection string shared by other classes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Qm
{
	/// <summary>
	/// 数据访问类:Tb_Qm_TaskProduce
	/// </summary>
	public class Dal_Tb_Qm_TaskProduce
	{
		public Dal_Tb_Qm_TaskProduce()
		{
			DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		#region  BasicMethod

		/// <summary>
		/// 根据条件得到数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,AddTimeBegin,AddTimeEnd,AddPId,BeginTime,EndTime,TaskNum,IsDelete ");
			strSql.Append(" FROM Tb_Qm_TaskProduce ");
			// Empty or whitespace strWhere skips the WHERE clause, and null strWhere throws on
			// Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString()); 
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				// Top of 0 or less adds no TOP clause. filedOrder must be a usable ORDER BY
				// expression because it is always appended.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,AddTimeBegin,AddTimeEnd,AddPId,BeginTime,EndTime,TaskNum,IsDelete ");
			strSql.Append(" FROM Tb_Qm_TaskProduce ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString()); 
		}

		#endregion  BasicMethod
	}
}
