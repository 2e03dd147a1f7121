/*
 * Carries one record's values as settable properties with no logic; every number and date is
 * nullable, so an unset value stays null rather than 0.
 */
using System;

namespace ELBELIA.Model.Plan
{
    /// <summary>
    /// 实体类:Tb_Plan_IssueList
    /// </summary>
    public class Tb_Plan_IssueList
    {
        public string IssueId { get; set; }
        public string PlanCycle { get; set; }
        public DateTime? PlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public DateTime? ActualStartTime { get; set; }
        public DateTime? ActualEndTime { get; set; }
        /// <summary>
        /// Planned and actual values are separate nullable properties, and nothing here derives one
        /// from the other.
        /// </summary>
        public decimal? PlanCost { get; set; }
        public decimal? ActualCost { get; set; }
        public decimal? PlanPoint { get; set; }
        public decimal? ActualPoint { get; set; }
        public decimal? GetCost { get; set; }
        public decimal? ActualGetCost { get; set; }
        public string Remark { get; set; }
        public string AddPId { get; set; }
        public DateTime? AddTime { get; set; }
        public int? IsDelete { get; set; }
        /// <summary>
        /// The four counts are int?, so an unset count is null rather than 0.
        /// </summary>
        public int? PlanNum { get; set; }
        public int? PlanCloseNum { get; set; }
        public int? ImplementNum { get; set; }
        public int? EvaluationNum { get; set; }
        public string PlanTheme { get; set; }
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public string SelUserCode { get; set; }
    }
}
