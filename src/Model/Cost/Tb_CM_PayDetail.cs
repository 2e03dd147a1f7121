/*
 * Holds one payment detail line as auto-properties with no logic; its many Id properties are plain
 * strings, and its amounts, rate and month are nullable. When filled through Help.GetEntity, a
 * property gets a value only when a column with its name is present and not DBNull. A value that
 * can't be converted to decimal or DateTime makes the whole mapping throw.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// 实体类:Tb_CM_PayDetail
    /// </summary>
    public class Tb_CM_PayDetail
    {
        public string PDId { get; set; }
        public string PayId { get; set; }
        public decimal? ActualPayment { get; set; }
        public string PcId { get; set; }
        public string PlanId { get; set; }
        public string CommId { get; set; }
        public string DepCode { get; set; }
        public string CId { get; set; }
        public string ContractName { get; set; }
        public string ContractNo { get; set; }
        /// <summary>
        /// ContractMoney, ContractPayedMoney, PayMoney, PayedMoney, DeclareMoney, AgreeMoney and
        /// PrepaidMoney are stored separately; nothing here derives one from another, so code that
        /// changes one amount must update related ones itself.
        /// </summary>
        public decimal? ContractMoney { get; set; }
        public decimal? ContractPayedMoney { get; set; }
        public string PayType { get; set; }
        public string Schedule { get; set; }
        public string ChId { get; set; }
        public string CostId { get; set; }
        public string CsId { get; set; }
        /// <summary>
        /// PayMonth is a full DateTime?, so a day and a time travel with the month value.
        /// </summary>
        public DateTime? PayMonth { get; set; }
        public decimal? PayMoney { get; set; }
        public decimal? PayedMoney { get; set; }
        public decimal? DeclareMoney { get; set; }
        public decimal? AgreeMoney { get; set; }
        public int? IsDelete { get; set; }
        public string BudgetCsId { get; set; }
        public string PlanDetailId { get; set; }
        /// <summary>
        /// No range is enforced on Rate.
        /// </summary>
        public decimal? Rate { get; set; }
        public string Payee { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string VoucherNo { get; set; }
        public string DeliveryOrderNo { get; set; }
        public string PutStorageOrderNo { get; set; }
        public string CostTreatment { get; set; }
        public decimal? PrepaidMoney { get; set; }
        public decimal? HasSpreadMoney { get; set; }
        public string VoucherCode { get; set; }
    }
}
