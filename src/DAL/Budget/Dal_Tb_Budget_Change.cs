/*
 * Reads rows of Tb_Budget_Change into a DataSet, either every row that matches a filter or the
 * first N in a given order. Both methods build SQL text with the same fixed column list and run it
 * through a DbHelperSQLP bound to PubConstant.PrivateConnectionString.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Budget
{
	/// <summary>
	/// 数据访问类:Tb_Budget_Change
	/// </summary>
	public class Dal_Tb_Budget_Change
	{
		public Dal_Tb_Budget_Change()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ChangeID,ChangeNO,BudgetCompany,BudgetYear,ChangeType,ChangeMemo,ChangeUser,ChangeDate,Memo,IsDelete,CreateUser,CreateDate,AuditingState,AuditingUser,AuditingDate ");
			strSql.Append(" FROM Tb_Budget_Change ");
			// The filter is appended verbatim after where. A blank string drops the clause and
			// returns every row, and a null string throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the top clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ChangeID,ChangeNO,BudgetCompany,BudgetYear,ChangeType,ChangeMemo,ChangeUser,ChangeDate,Memo,IsDelete,CreateUser,CreateDate,AuditingState,AuditingUser,AuditingDate ");
			strSql.Append(" FROM Tb_Budget_Change ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always written, so filedOrder must name at least one column
			// or the SQL is incomplete.
			strSql.Append(" order by " + filedOrder);
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
