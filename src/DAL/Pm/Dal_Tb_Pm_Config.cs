/*
 * Reads rows of the Tb_Pm_Config settings table, such as leave, expiry-reminder and salary
 * options, as a DataSet. The first overload takes a WHERE fragment; the second also takes a TOP
 * count and ORDER BY fragment. Each call builds the SQL text and runs it through a new
 * DbHelperSQLP on the private connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using ELBELIA.DBUtility;
using ELBELIA.Model;

namespace ELBELIA.DAL.Pm
{
	 	//Tb_Pm_Config
		
    /// <summary>
	/// 数据访问类:Tb_Pm_Config
	/// </summary>
    public class Dal_Tb_Pm_Config
	{
     
        public Dal_Tb_Pm_Config()
		{
		}

        #region 获得列表DataSet
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            StringBuilder strSql=new StringBuilder();
            // Both overloads select the same twenty columns in the same order, differing only in
            // spacing, so callers get one DataSet shape either way.
            strSql.Append("select ID,TimeMode,PerformanceScore,MoneyConversion,AnnualLeaveMode,AnnualLeaveDelay,AnnualLeaveDelayDay,CompactExpire,CertificateExpire,RetireExpire,ISDELETE,UpdateTime,SalarySortID,SalaryInPerformance,Syqtx,Lzrqtx,birtx,AnnualProduceMode,SetAccount,EntryConfirmationDate ");
            strSql.Append(" FROM Tb_Pm_Config ");
			// An empty or whitespace-only filter returns every config row; a null strWhere throws
			// on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return (new DbHelperSQLP(ELBELIA.DBUtility.PubConstant.PrivateConnectionString)).Query(strSql.ToString());
        }
		 		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // When Top is greater than zero, " top N" is inserted before the column list,
            // otherwise it is skipped; filedOrder is always appended after "order by", so it must
            // name a column.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" ID,TimeMode,PerformanceScore,MoneyConversion,AnnualLeaveMode,AnnualLeaveDelay,AnnualLeaveDelayDay,CompactExpire,CertificateExpire,RetireExpire,ISDELETE,UpdateTime,SalarySortID,SalaryInPerformance,Syqtx,Lzrqtx,birtx,AnnualProduceMode,SetAccount ,EntryConfirmationDate");
            strSql.Append(" FROM Tb_Pm_Config ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            return (new DbHelperSQLP(ELBELIA.DBUtility.PubConstant.PrivateConnectionString)).Query(strSql.ToString());
        }
        #endregion
  	}
}
