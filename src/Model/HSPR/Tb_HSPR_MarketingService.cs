/*
 * Holds one marketing service contract as auto-properties: parties, charge mode, fees, areas,
 * contract dates and status text. ContractTotalAmount is stored, not computed from ConsultancyFee
 * or the areas, and no check keeps ContractStartDate before ContractTerminateDate.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_MarketingService
    /// </summary>
    public class Tb_HSPR_MarketingService
    {
        public string MID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string PropertyArea { get; set; }
        public string ProjectName { get; set; }
        public string DevelopmentSubject { get; set; }
        public string ProjectStatus { get; set; }
        /// <summary>
        /// NCSystemAccount and NCSystemNumber are both strings.
        /// </summary>
        public string NCSystemAccount { get; set; }
        public string NCSystemNumber { get; set; }
        public string ContractType { get; set; }
        public string ContractDetails { get; set; }
        public string PartyA { get; set; }
        public string PartyB { get; set; }
        public string ChargeMode { get; set; }
        public decimal? ConsultancyFee { get; set; }
        /// <summary>
        /// ResidentPeple is an int? count while ResidentPepleFee is a string, so that fee is not
        /// numeric here.
        /// </summary>
        public int? ResidentPeple { get; set; }
        public string ResidentPepleFee { get; set; }
        public decimal? ContractTotalAmount { get; set; }
        public decimal? CaseBuildArea { get; set; }
        public decimal? WastelandCleanArea { get; set; }
        public decimal? GreenConservationArea { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractTerminateDate { get; set; }
        public DateTime? ContractDateSign { get; set; }
        public string ContractStatus { get; set; }
        public string Remarks { get; set; }
        public DateTime? CreateTime { get; set; }
        public string CreateMan { get; set; }
    }
}
