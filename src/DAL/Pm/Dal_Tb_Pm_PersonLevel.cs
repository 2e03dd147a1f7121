/*
 * Reads rows of the person-level table (Id, Name, Code, Sort, IsDelete) by a raw filter, or as the
 * first N rows in a given order. Each call makes its own DbHelperSQLP on the private connection
 * string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	///人员级别表
	/// </summary>
	public class Dal_Tb_Pm_PersonLevel
	{
        public Dal_Tb_Pm_PersonLevel()
		{}
     
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Id,Name,Code,Sort,IsDelete ");
			strSql.Append(" FROM Tb_Pm_PersonLevel ");
			// A blank strWhere returns every row, and a null strWhere throws on Trim before any
			// query runs.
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
			if(Top>0)
			{
				// With Top=5 the text becomes "select  top 5 Id,...". With Top at 0 or below the
				// clause is left out, but order by filedOrder is still always added.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,Name,Code,Sort,IsDelete ");
			strSql.Append(" FROM Tb_Pm_PersonLevel ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

	}
}
