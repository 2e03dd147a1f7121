/*
 * Reads rows of Tb_Pm_LeaveShow into DataSets through two query builders that use the same
 * thirty-column list. The second builder also takes an optional row cap and a required sort. Each
 * call creates its own DbHelperSQLP on the private connection string, so no state carries over
 * from one call to the next.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Tb_Pm_LeaveShow
	/// </summary>
	public class Dal_Tb_Pm_LeaveShow
	{
		public Dal_Tb_Pm_LeaveShow()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,PersonId,DepCode,LeaveType,RoleCode,StartTime,EndTime,LeaveCause,ContactPhone,Remarks,LeaveDay,AnnualLeaveDay,AnnualLeaveRest,TransactDate,TransactMan,AccessoryPath,IsDelete,TransactManId,CheckState,LeaveTypeName,CreatTime,RegisterDate,RegisterMan,RegisterManId,RegisterState,RealLeaveDay,CaseState,RegisterFlowId,BeOnLeave,LeaveFlowId ");
            strSql.Append(" FROM Tb_Pm_LeaveShow ");
            // strWhere is inserted as raw SQL text after where. A blank or whitespace-only value
            // returns every row, and a null value throws on Trim before any query is built.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less adds no TOP clause, so every matching row comes back.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" Id,PersonId,DepCode,LeaveType,RoleCode,StartTime,EndTime,LeaveCause,ContactPhone,Remarks,LeaveDay,AnnualLeaveDay,AnnualLeaveRest,TransactDate,TransactMan,AccessoryPath,IsDelete,TransactManId,CheckState,LeaveTypeName,CreatTime,RegisterDate,RegisterMan,RegisterManId,RegisterState,RealLeaveDay,CaseState,RegisterFlowId,BeOnLeave,LeaveFlowId ");
            strSql.Append(" FROM Tb_Pm_LeaveShow ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always appended, so filedOrder must name at least one column. An empty
            // value leaves a bare order by that SQL Server rejects.
            strSql.Append(" order by " + filedOrder);
            DbHelperSQLP dbnew = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            return dbnew.Query(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
