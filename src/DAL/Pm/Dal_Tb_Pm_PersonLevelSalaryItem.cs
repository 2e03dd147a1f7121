/*
 * Reads from the View_Tb_Pm_PersonLevelSalaryItem_Filter view with select *, either by a raw
 * filter or as the first N rows in a caller-given order. The columns returned depend entirely on
 * how the view is defined. Each call opens a fresh DbHelperSQLP on the private connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	///数据访问类:Dal_Tb_Pm_PersonLevelSalaryItem
	/// </summary>
	public class Dal_Tb_Pm_PersonLevelSalaryItem
	{
        public Dal_Tb_Pm_PersonLevelSalaryItem()
		{}
     
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// With select *, any column added to or removed from the view shows up in the returned
			// DataSet with no change to this code.
			strSql.Append("select * ");
			strSql.Append(" FROM View_Tb_Pm_PersonLevelSalaryItem_Filter ");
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
				// The top clause appears only for Top greater than 0. Order by filedOrder is
				// always appended, so filedOrder must name a sortable column of the view.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM View_Tb_Pm_PersonLevelSalaryItem_Filter ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

	}
}
