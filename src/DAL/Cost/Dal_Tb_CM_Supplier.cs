/*
 * Reads Tb_CM_Supplier rows into a DataSet, either every row that matches a filter or the first N
 * in a given order. Both methods build SQL text with the same fixed column list, including the
 * column spelled SuiplierType. They run it through a DbHelperSQLP bound to
 * PubConstant.PrivateConnectionString, and no method here writes data.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_Supplier
	/// </summary>
	public class Dal_Tb_CM_Supplier
	{
		public Dal_Tb_CM_Supplier()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select SId,ManageUnit,SuiplierType,PartnerLevel,SupplierName,EnterpriseType,Address,LegalPerson,RegisteredCapital,RegisteredDate,BeginTime,EndTime,BusinessScope,Citys,OfficeAddress,LinkMan,LinkManJob,LinkTel,BankName,Account,SupplierNo,PartnerBeginTime,PartnerEndTime,Remark,Status,IsDelete ");
			strSql.Append(" FROM Tb_CM_Supplier ");
			// The filter is appended after where exactly as given. A blank string returns the
			// whole table, and a null string throws on Trim.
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
			// A Top of zero or less skips the top clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" SId,ManageUnit,SuiplierType,PartnerLevel,SupplierName,EnterpriseType,Address,LegalPerson,RegisteredCapital,RegisteredDate,BeginTime,EndTime,BusinessScope,Citys,OfficeAddress,LinkMan,LinkManJob,LinkTel,BankName,Account,SupplierNo,PartnerBeginTime,PartnerEndTime,Remark,Status,IsDelete ");
			strSql.Append(" FROM Tb_CM_Supplier ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always placed after order by, so it must name a column. An empty value
			// leaves the SQL incomplete.
			strSql.Append(" order by " + filedOrder);
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
