/*
 * Reads rows of family-contact details from Tb_Pm_PersonFamily, either all rows matching a
 * caller-supplied filter or the first N rows with a required sort. Each call opens its own
 * DbHelperSQLP on the private connection string, so no state is shared between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	///人事档案家庭联系详细表
	/// </summary>
	public class Dal_Tb_Pm_PersonFamily
	{
        public Dal_Tb_Pm_PersonFamily()
		{}
     
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,Pid,Name,Sex,PaperName,PaperCode,Occupation,Company,AttachFile,Memo,Relation,IsDelete,Phone ");
			strSql.Append(" FROM Tb_Pm_PersonFamily ");
			// strWhere goes in as raw SQL. A blank string returns every row, and null throws on
			// Trim.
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
			// Top values of 0 or less leave out the top clause. The order by clause is always
			// written, so filedOrder must not be empty.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,Pid,Name,Sex,PaperName,PaperCode,Occupation,Company,AttachFile,Memo,Relation,IsDelete,Phone ");
			strSql.Append(" FROM Tb_Pm_PersonFamily ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

	}
}
