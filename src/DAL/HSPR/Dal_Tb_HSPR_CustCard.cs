/*
 * Reads customer card rows from the View_HSPR_CustCard_Filter view, returning every column, with
 * an optional raw where clause and, in one overload, TOP and order by. Each query runs through a
 * new DbHelperSQLP bound to a connection string. GetList uses the private connection string, while
 * GetList2 uses one supplied by the caller, so the same query can run against another database.
 * The constructor still sets the static DbHelperSQL connection string, although these methods
 * query through DbHelperSQLP instead.
 */
using ELBELIA.Model.HSPR;
using System;
using System.Data;
using System.Linq;
using System.Text;
using ELBELIA.DBUtility;//Please add references

namespace ELBELIA.DAL.HSPR
{
    public class Dal_Tb_HSPR_CustCard
    {
        public Dal_Tb_HSPR_CustCard()
        { ELBELIA.DBUtility.DbHelperSQL.ConnectionString = ELBELIA.DBUtility.PubConstant.PrivateConnectionString; }

        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM View_HSPR_CustCard_Filter ");
            // Empty or whitespace strWhere selects the whole view; a null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A new helper is created for each call, bound to the private connection string.
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }
        /// <summary>
        /// 物管公司之间进行客户查询传递
        /// 2012.6.4
        /// </summary>
        public DataSet GetList2(string strWhere,string strconectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM View_HSPR_CustCard_Filter ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This is the only difference from GetList: the caller's connection string decides
            // which database answers the query.
            return new DbHelperSQLP(strconectionString).Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less leaves out the TOP clause.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM View_HSPR_CustCard_Filter ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder always follows order by, so it must hold a sort expression.
            strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
