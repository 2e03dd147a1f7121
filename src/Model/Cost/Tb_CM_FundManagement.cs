/*
 * Holds one fund record as plain get/set properties, linking a fund to optional borrow and pay
 * identifiers with document details and amounts.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// 实体类:Tb_CM_FundManagement
    /// </summary>
    public class Tb_CM_FundManagement
    {
        public string FundId { get; set; }
        public string BorrowId { get; set; }
        public string PayId { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime? ApprovalTime { get; set; }
        /// <summary>
        /// The three amounts are stored separately; whoever sets them must keep any relation
        /// between them.
        /// </summary>
        public decimal? TotalMoney { get; set; }
        public decimal? AlreadyMoney { get; set; }
        public decimal? SurplusMoney { get; set; }
    }
}
