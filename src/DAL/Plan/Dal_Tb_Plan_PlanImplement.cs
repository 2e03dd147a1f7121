/*
 * Reads plan implementation records from the Tb_Plan_PlanImplement table and the
 * View_Tb_Plan_PlanImplement view using SQL text built from strings. The constructor sets
 * DbHelperSQL's connection string, which is shared and static, to the private connection string.
 * Every later static DbHelperSQL call in the process, including ones from other data classes, then
 * uses that connection. The two GetList overloads pass the private connection string to a
 * DbHelperSQLP instance directly.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// 数据访问类:Tb_Plan_PlanImplement
    /// </summary>
    public class Dal_Tb_Plan_PlanImplement 
    {
        public Dal_Tb_Plan_PlanImplement()
        {
            // GetEvaluationDetail uses the static DbHelperSQL, so it depends on this assignment
            // having run.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ImpId,PlanId,DetailId,EvaId,ActualStartTime,ActualEndTime,PlanContent,PlanExplain,Target,ActualTarget,Cost,ActualCost,CheckType,CheckDesc,CheckExplain,Point,CumulativePoint,GetCost,CumulativeGetCost,AddPId,AddTime,AuditingState,IsClose,IsDelete,IsCompletePlan,IsCompleteImportantPlan,IsCloseImportantPlan ");
            strSql.Append(" FROM Tb_Plan_PlanImplement ");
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
                strSql.Append(" top " + Top.ToString());
            }
            // This overload selects fewer columns than the one above. Its list ends at IsDelete,
            // so the three IsComplete and IsClose columns at the end are not returned.
            strSql.Append(" ImpId,PlanId,DetailId,EvaId,ActualStartTime,ActualEndTime,PlanContent,PlanExplain,Target,ActualTarget,Cost,ActualCost,CheckType,CheckDesc,CheckExplain,Point,CumulativePoint,GetCost,CumulativeGetCost,AddPId,AddTime,AuditingState,IsClose,IsDelete ");
            strSql.Append(" FROM Tb_Plan_PlanImplement ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetEvaluationDetail(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" FROM View_Tb_Plan_PlanImplement ");
            if (strWhere.Trim() != "")
            {
                // Because strWhere comes right after the always-true 1>0, it must start with a
                // connector such as " and ...".
                strSql.Append(" where 1>0  " + strWhere);
            }
            strSql.Append("  order by AddTime ");
            // Results always come back sorted by AddTime in ascending order.
            return DbHelperSQL.Query(strSql.ToString());
        }   
    }
}
