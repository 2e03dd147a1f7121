/*
 * Holds one cost workflow record as plain get/set properties with no logic or validation.
 * Contract, plan, payment and loan money each come as a Start/End pair of nullable decimals, so
 * either bound can be left unset.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// 实体类:Tb_CM_CostWorkFlow
    /// </summary>
    public class Tb_CM_CostWorkFlow
    {
        public string Id { get; set; }
        public string TypeCode { get; set; }
        public string WorkFlowId { get; set; }
        public string SupplierType { get; set; }
        public string ContractId { get; set; }
        /// <summary>
        /// Because these bounds are decimal? rather than decimal, null stays distinct from zero,
        /// and a pair may carry one side without the other.
        /// </summary>
        public decimal? ContractMoneyStart { get; set; }
        public decimal? ContractMoneyEnd { get; set; }
        public decimal? PlanMoneyStart { get; set; }
        public decimal? PlanMoneyEnd { get; set; }
        public string PaymentType { get; set; }
        public decimal? PaymentMoneyStart { get; set; }
        public decimal? PaymentMoneyEnd { get; set; }
        public string LoanType { get; set; }
        public decimal? LoanMoneyStart { get; set; }
        public decimal? LoanMoneyEnd { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsDelete and HaveChargePlan are int? rather than bool, so readers must handle null as
        /// well as any stored integer.
        /// </summary>
        public int? IsDelete { get; set; }
        public string CostCompany { get; set; }
        public string CostCategory { get; set; }
        public string PayDepCode { get; set; }
        public string VoucherNo { get; set; }
        public int? HaveChargePlan { get; set; }
    }
}
