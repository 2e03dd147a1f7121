/*
 * Runs read-only queries for refund-fee applications, their detail rows and their attachments. It
 * builds SQL strings and executes them through a new DbHelperSQLP instance on each call, so it
 * holds no connection state of its own. Most methods take the connection string from the caller.
 * The Top overload alone uses the private connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类:Tb_HSPR_RefundFeesApply
	/// </summary>
	public class Dal_Tb_HSPR_RefundFeesApply
	{
        /// <summary>
        /// Unlike the other data classes, the constructor sets no connection string, because every
        /// query names its connection explicitly.
        /// </summary>
        public Dal_Tb_HSPR_RefundFeesApply()
		{}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere,string strConnection)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID,RecNum,CommID,CustID,CustName,RoomID,RoomSigns,RefundAmount,RefundReason,AuditingState,WorkStartDate,UserCode,UserName,AuditUserRoles,RefundChargeMode ");
			strSql.Append(" FROM View_HSPR_RefundFeesApply_Filter ");
			// An empty strWhere returns all rows of the filtered view. A null strWhere throws on
			// Trim().
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return new DbHelperSQLP(strConnection).Query(strSql.ToString());
		}

        /// <summary>
        /// 获取退费申请 明细 数据列表
        /// </summary>
        public DataSet GetDetailList(string strWhere, string strConnection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.ID,a.RFAID,a.BusinessType,a.RoomSign,a.CostName,a.FeeDueYearMonth,a.FeesStateDate,a.FeesEndDate,a.ChargeDate,a.UserName, ");
            strSql.Append(" a.BillsSign, a.ChargeAmount, a.LateFeeAmount, a.isCanRefundAmount, a.CanRefundAllAmount, a.CanRefundLateFeeAmount, a.RefundID,a.CreateDate, ");
            strSql.Append("  a.RecdID, a.PrecID, a.CostType, a.CostID, a.ReceID, a.CustID, a.RoomID, a.FeesID, b.CustName ");
            strSql.Append(" FROM Tb_HSPR_RefundFeesApplyDetail as a ");
            // The LEFT JOIN reads customer names from the PMS_Base database. A detail row with no
            // matching customer still appears, with CustName NULL.
            strSql.Append(" left join PMS_Base.dbo.Tb_HSPR_Customer  as b on  a.CustID=b.CustID");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(strConnection).Query(strSql.ToString());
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
            strSql.Append(" ID,RecNum,RecdID,CommID,CustID,RoomID,RefundAmount,RefundReason,AuditingState,WorkStartDate,UserCode,AuditUserRoles ");
			strSql.Append(" FROM Tb_HSPR_RefundFeesApply ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must hold a sort expression. Top <= 0
			// returns every matching row.
			strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

        /// <summary>
        /// 获取退费费用 附件
        /// </summary>
        public DataSet GetAdjunct(string strWhere, string strConnection)
        {
            // WHERE is added unconditionally, so strWhere must be a non-empty condition such as a
            // filter on the application ID.
            string strSql = "select *  FROM Tb_HSPR_RefundFeesAdjunct  where " + strWhere;
            return new DbHelperSQLP(strConnection).Query(strSql);
        }
	}
}
