/*
 * Queries the seven columns of Tb_Pm_OtherInfo into a DataSet, either with an optional
 * caller-written filter or with a TOP cap and a sort as well. Each call runs on a new DbHelperSQLP
 * built from the private connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Tb_Pm_OtherInfo
	/// </summary>
	public class Dal_Tb_Pm_OtherInfo
	{
		public Dal_Tb_Pm_OtherInfo()
		{}
		#region  ExtensionMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,Pid,Name,Explain,AttachFile,Memo,IsDelete ");
			strSql.Append(" FROM Tb_Pm_OtherInfo ");
			// A null strWhere throws here on Trim. Whitespace alone means no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,Pid,Name,Explain,AttachFile,Memo,IsDelete ");
			strSql.Append(" FROM Tb_Pm_OtherInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Example: Top=10, strWhere="IsDelete=0" and filedOrder="Id desc" build select top 10
			// Id,... FROM Tb_Pm_OtherInfo where IsDelete=0 order by Id desc. With Top=0 the TOP
			// part is dropped.
			strSql.Append(" order by " + filedOrder);
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
