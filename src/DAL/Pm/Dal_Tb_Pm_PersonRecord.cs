/*
 * Reads Id, PId and PersonRecord from Tb_Pm_PersonRecord, either filtered or limited and sorted,
 * with each call creating its own DbHelperSQLP on the private connection string instead of using
 * the static DbHelperSQL setting.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility; 
using ELBELIA.Model.Pm;
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Tb_Pm_PersonRecord
	/// </summary>
	public class Dal_Tb_Pm_PersonRecord
	{
		public Dal_Tb_Pm_PersonRecord()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,PId,PersonRecord ");
			strSql.Append(" FROM Tb_Pm_PersonRecord ");
			// A blank strWhere returns all rows; a non-blank one is raw SQL placed after WHERE,
			// and null makes Trim throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return new ELBELIA.DBUtility.DbHelperSQLP(ELBELIA.DBUtility.PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,PId,PersonRecord ");
			strSql.Append(" FROM Tb_Pm_PersonRecord ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must not be empty; a Top of 0 or less means
			// no row limit.
			strSql.Append(" order by " + filedOrder);
			return new ELBELIA.DBUtility.DbHelperSQLP(ELBELIA.DBUtility.PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}
		#endregion  BasicMethod
		
	}
}
