/*
 * Reads customer VAT settings from Tb_HSPR_CustVATSetting, returning only the columns VATCode,
 * VATCustID, VATName, VATNumber, VATAddLinkTel and VATBankAccoutNumber. Both overloads append an
 * optional raw where clause and run through a new DbHelperSQLP on the private connection string;
 * the second also adds an optional TOP and an order by.
 */
using ELBELIA.Model.HSPR;
using System;
using System.Data;
using System.Linq;
using System.Text;
using ELBELIA.DBUtility;//Please add references

namespace ELBELIA.DAL.HSPR
{
    public class Dal_Tb_HSPR_CustVATSetting
    {
        public Dal_Tb_HSPR_CustVATSetting()
        { ELBELIA.DBUtility.DbHelperSQL.ConnectionString = ELBELIA.DBUtility.PubConstant.PrivateConnectionString; }

        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list is fixed, so other columns of the table are not returned; the second
            // overload repeats the same list, and any change must be made in both.
            strSql.Append("select VATCode,VATCustID,VATName,VATNumber,VATAddLinkTel,VATBankAccoutNumber ");
            strSql.Append(" FROM Tb_HSPR_CustVATSetting ");
            // Empty or whitespace strWhere returns every row; a null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                // A Top of zero or less returns all matching rows.
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" VATCode,VATCustID,VATName,VATNumber,VATAddLinkTel,VATBankAccoutNumber ");
            strSql.Append(" FROM Tb_HSPR_CustVATSetting ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // With Top=5, strWhere VATCustID=1 and filedOrder VATCode, the query reads select  top
            // 5 VATCode,... FROM Tb_HSPR_CustVATSetting  where VATCustID=1 order by VATCode.
            strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
