/*
 * Carries one record's values as plain settable properties with no logic of its own; every number
 * and date is nullable, so an unset value stays null rather than taking a default.
 */
using System;

namespace ELBELIA.Model.Plan
{
    /// <summary>
    /// 实体类:Tb_Plan_AdjustmentDetail
    /// </summary>
    public class Tb_Plan_AdjustmentDetail
    {
        public string AdjustmentDetailID { get; set; }
        public string AdjustmentID { get; set; }
        public string PlanID { get; set; }
        public string PlanName { get; set; }
        public string PlanType { get; set; }
        public string PlanTypeName { get; set; }
        /// <summary>
        /// PlanYear and PlanMonth are strings, so nothing here checks that they hold a real year or
        /// a month from 1 to 12.
        /// </summary>
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public string PlanDetailID { get; set; }
        /// <summary>
        /// Most plan dates, costs, targets and nodes appear twice, once plain and once with a This
        /// prefix. The pairs are independent properties, and nothing here copies or compares them.
        /// </summary>
        public DateTime? PlanStartTime { get; set; }
        public DateTime? ThisPlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public DateTime? ThisPlanEndTime { get; set; }
        public decimal? PlanCost { get; set; }
        public string PlanNode { get; set; }
        public string Target { get; set; }
        public int? Sort { get; set; }
        /// <summary>
        /// IsComplete, IsClose, IsADD and ThisIsConnectBudget are strings, not bools, so any text
        /// or null can be stored in them.
        /// </summary>
        public string IsComplete { get; set; }
        public string IsClose { get; set; }
        public decimal? ThisPlanCost { get; set; }
        public decimal? PlanAdjustValue { get; set; }
        public string ChangeType { get; set; }
        public string ChangeReson { get; set; }
        public string ThisChangePlanContent { get; set; }
        public string ThisChangePlanExplain { get; set; }
        public string ThisIsConnectBudget { get; set; }
        public string ThisConnectBudgetWay { get; set; }
        public string ThisConnectBudgetProject { get; set; }
        public string ThisChangeTarget { get; set; }
        public decimal? ThisChangePlanCost { get; set; }
        public string ThisChangePlanNode { get; set; }
        public decimal? GetCost { get; set; }
        public string PlanAssigned { get; set; }
        public string RelationPlan { get; set; }
        public string IsADD { get; set; }
        public DateTime? InputTime { get; set; }
        public string PlanExplain { get; set; }
        public string PlanContent { get; set; }
        public string Point { get; set; }
        public string PlanRemark { get; set; }
        public string AssistMan { get; set; }
        public string PlanSource { get; set; }
        /// <summary>
        /// ImportantPlan is a string here, whereas Tb_Plan_PlanListDetail declares ImportantPlan as
        /// an int?, so moving a value between the two needs a conversion.
        /// </summary>
        public string ImportantPlan { get; set; }
        public string ImportantPlanTitlen { get; set; }
        public string ImportantPlanTitlenId { get; set; }
        public string PlanCoding { get; set; }
        public string PayDepCode { get; set; }
        /// <summary>
        /// Rate, like the cost properties, is a decimal?, so an unset value stays null rather than
        /// 0.
        /// </summary>
        public decimal? Rate { get; set; }
        public string DutyUser { get; set; }
        public string EvaluationUser { get; set; }
        public string ThisDutyUser { get; set; }
        public string ThisEvaluationUser { get; set; }
    }
}
