/*
 * Carries one record's values as settable properties with no logic; every number and date is
 * nullable, so an unset value stays null rather than 0.
 */
using System;

namespace ELBELIA.Model.Plan
{
    /// <summary>
    /// 实体类:Tb_Plan_Adjustment
    /// </summary>
    public class Tb_Plan_Adjustment
    {
        public string AdjustmentID { get; set; }
        public string PlanID { get; set; }
        public string PlanNO { get; set; }
        public string PlanCycle { get; set; }
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public string BlamePId { get; set; }
        public string BlameDepCode { get; set; }
        public string Memo { get; set; }
        public string PlanTheme { get; set; }
        /// <summary>
        /// The three cost properties are separate decimal? values; nothing here computes one from
        /// another or ties them together.
        /// </summary>
        public decimal? PlanCostInitial { get; set; }
        public decimal? EarlyStageCostAdjust { get; set; }
        public decimal? ThisCostAdjust { get; set; }
        public string BudgetAdjustType { get; set; }
        public DateTime? InputTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string LastOperatorUser { get; set; }
        public string AuditingState { get; set; }
        public int? IsDelete { get; set; }
    }
}
