/*
 * Reads Tb_CM_SupplierReview rows into a DataSet through SQL text run on a DbHelperSQLP bound to
 * PubConstant.PrivateConnectionString. One method returns all rows that match a filter, and the
 * other returns the first N in a given order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_SupplierReview
	/// </summary>
	public class Dal_Tb_CM_SupplierReview
	{
		public Dal_Tb_CM_SupplierReview()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SrId,SId,PartnerLevel,SupplierName,SupplierNo,PartnerReason,PartnerBeginTime,PartnerEndTime,PartnerEvaluate,Remark,IsDelete,Status ");
			strSql.Append(" FROM Tb_CM_SupplierReview ");
			// The filter is added after where unchanged. A blank filter returns every row, and a
			// null filter throws on Trim.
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
			// Zero or a negative Top omits the top clause.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" SrId,SId,PartnerLevel,SupplierName,SupplierNo,PartnerReason,PartnerBeginTime,PartnerEndTime,PartnerEvaluate,Remark,IsDelete,Status ");
			strSql.Append(" FROM Tb_CM_SupplierReview ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always written, so filedOrder cannot be empty.
			strSql.Append(" order by " + filedOrder);
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
