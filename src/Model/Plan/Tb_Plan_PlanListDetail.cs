/*
 * Carries one record's values as settable properties with no logic of its own; every number and
 * date is nullable, so an unset value stays null instead of a default.
 */
using System;

namespace ELBELIA.Model.Plan
{
    /// <summary>
    /// 实体类:Tb_Plan_PlanListDetail
    /// </summary>
    public class Tb_Plan_PlanListDetail
    {
        public string DetailId { get; set; }
        public string PlanId { get; set; }
        public int? Sort { get; set; }
        public string PlanType { get; set; }
        public string PlanName { get; set; }
        public DateTime? PlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public DateTime? ActualStartTime { get; set; }
        public DateTime? ActualEndTime { get; set; }
        public string PlanContent { get; set; }
        public string PlanExplain { get; set; }
        public string Target { get; set; }
        public string ActualTarget { get; set; }
        /// <summary>
        /// PlanCost, ActualCost, GetCost, ActualGetCost and PlanPayedMoney are separate decimal?
        /// values, and none of them is computed from another here.
        /// </summary>
        public decimal? PlanCost { get; set; }
        public decimal? ActualCost { get; set; }
        public string PlanNode { get; set; }
        public string CheckType { get; set; }
        public string CheckWay { get; set; }
        public string CheckBasis { get; set; }
        /// <summary>
        /// Point and ActualPoint are decimals, unlike the string Point of Tb_Plan_AdjustmentDetail,
        /// so a value moving between the two needs converting.
        /// </summary>
        public decimal? Point { get; set; }
        public decimal? ActualPoint { get; set; }
        public decimal? GetCost { get; set; }
        public decimal? ActualGetCost { get; set; }
        public string PlanRemark { get; set; }
        /// <summary>
        /// IsClose is a string while IsConnectBudget and ImportantPlan are int?, and nothing here
        /// limits either kind to flag values.
        /// </summary>
        public string IsClose { get; set; }
        public string AddPId { get; set; }
        public DateTime? AddTime { get; set; }
        public int? IsDelete { get; set; }
        public int? EvaluationNum { get; set; }
        public int? ImplementNum { get; set; }
        public string AssistMan { get; set; }
        public string PlanSource { get; set; }
        public string PlanAssigned { get; set; }
        public int? ImportantPlan { get; set; }
        public string ImportantPlanTitlen { get; set; }
        public string ImportantPlanTitlenId { get; set; }
        public string PlanCoding { get; set; }
        /// <summary>
        /// PlanYear and PlanMonth are strings, so no range check applies to them.
        /// </summary>
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public int? IsConnectBudget { get; set; }
        public string ConnectBudgetWay { get; set; }
        public string ConnectBudgetProject { get; set; }
        public decimal? PlanPayedMoney { get; set; }
        public string PayDepCode { get; set; }
        public decimal? Rate { get; set; }
        /// <summary>
        /// RemindDate is stored as a string, not a DateTime?, so no date format is enforced.
        /// </summary>
        public string RemindDate { get; set; }
        public string DutyUser { get; set; }
        public string EvaluationUser { get; set; }
    }
}
