/*
 * Carries one record's values as settable properties with no logic; every number and date is
 * nullable, so an unset value stays null instead of a default.
 */
using System;

namespace ELBELIA.Model.Plan
{
    /// <summary>
    /// 实体类:Tb_Plan_Change
    /// </summary>
    public class Tb_Plan_Change
    {
        public string ChangeId { get; set; }
        public string PlanId { get; set; }
        public string DetailId { get; set; }
        public string PlanCycle { get; set; }
        public string PlanType { get; set; }
        public string PlanNO { get; set; }
        public string PlanName { get; set; }
        /// <summary>
        /// Each Before property has a Change counterpart for start, end, content, explain, target,
        /// cost and node. Nothing here fills one side from the other.
        /// </summary>
        public DateTime? BeforePlanStartTime { get; set; }
        public DateTime? BeforePlanEndTime { get; set; }
        public string BeforePlanContent { get; set; }
        public string BeforePlanExplain { get; set; }
        public string BeforeTarget { get; set; }
        public decimal? BeforePlanCost { get; set; }
        public string BeforePlanNode { get; set; }
        public string ChangeType { get; set; }
        public string ChangeReson { get; set; }
        public DateTime? ChangePlanStartTime { get; set; }
        public DateTime? ChangePlanEndTime { get; set; }
        public string ChangePlanContent { get; set; }
        public string ChangePlanExplain { get; set; }
        public string ChangeTarget { get; set; }
        public decimal? ChangePlanCost { get; set; }
        public string ChangePlanNode { get; set; }
        public string AddPId { get; set; }
        public DateTime? AddTime { get; set; }
        public string AuditingState { get; set; }
        /// <summary>
        /// IsDelete is an int? rather than a bool, so nothing here limits it to 0 and 1.
        /// </summary>
        public int? IsDelete { get; set; }
    }
}
