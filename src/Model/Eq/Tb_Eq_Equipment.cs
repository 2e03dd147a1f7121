/*
 * Holds one equipment record as auto-properties covering identity, maker and install details,
 * dates, value and depreciation inputs, the EP, EMP and CC groups, and add, operation and delete
 * stamps. No property is computed, so warranty end, depreciation and deletion state are left to
 * callers. When Help.GetEntity fills it, a column missing from the query leaves the matching
 * property null. A query that selects only a few columns therefore yields a partly empty object
 * without any error.
 */
using System;

namespace ELBELIA.Model.Eq
{
    /// <summary>
    /// 实体类:Tb_Eq_Equipment
    /// </summary>
    public class Tb_Eq_Equipment
    {
        public string EquipmentId { get; set; }
        /// <summary>
        /// CommID is int? here, while the Tb_CM_ models type CommId as string, so values passed
        /// between them need converting.
        /// </summary>
        public int? CommID { get; set; }
        public int? Sort { get; set; }
        public string SystemId { get; set; }
        public string RankId { get; set; }
        public string SpaceId { get; set; }
        public string EquipmentName { get; set; }
        public string EquipmentNO { get; set; }
        public string AssetsNO { get; set; }
        public int? IsMeasureEquipment { get; set; }
        public string EBrand { get; set; }
        public string EModel { get; set; }
        public string Manufacturers { get; set; }
        public string ManufacturingNumber { get; set; }
        /// <summary>
        /// ManufacturingDate and WarrantyPeriod are stored apart; no expiry date is derived from
        /// them.
        /// </summary>
        public DateTime? ManufacturingDate { get; set; }
        public int? WarrantyPeriod { get; set; }
        public string ManufacturersPerson { get; set; }
        public string ManufacturersTel { get; set; }
        public string InstallCompany { get; set; }
        public string InstallPosition { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string CompletionPerson { get; set; }
        public string CompletionTel { get; set; }
        public DateTime? RunDate { get; set; }
        public decimal? ValueOfEquipment { get; set; }
        public int? EpreciationAge { get; set; }
        /// <summary>
        /// int?, so fractional rates don't fit; when Help.GetEntity converts a decimal 2.5 it gets
        /// 2, because Convert rounds halves to even.
        /// </summary>
        public int? RateOfDepreciation { get; set; }
        public string DepCode { get; set; }
        /// <summary>
        /// Statue is free text with no fixed set of values here.
        /// </summary>
        public string Statue { get; set; }
        public string QRCode { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// The EP, EMP and CC values, such as EPOutputPower and EMPRatedCurrent, are strings and
        /// are never parsed or unit-checked here.
        /// </summary>
        public string EPOutputPower { get; set; }
        public string EPInputPower { get; set; }
        public string EPPhysicalSize { get; set; }
        public string EPEnergyConsumption { get; set; }
        public string EPRemark { get; set; }
        public string EMPMotorPower { get; set; }
        public string EMPKV { get; set; }
        public string EMPRatedCurrent { get; set; }
        public string EMPProductAddr { get; set; }
        public string EMPRemark { get; set; }
        public string CCPhysicalSize { get; set; }
        public string CCKV { get; set; }
        public string CCRatedCurrent { get; set; }
        public string CCProductAddr { get; set; }
        public string CCRemark { get; set; }
        /// <summary>
        /// IsDelete sits alongside DelUserId and DelTime, but nothing here sets them together.
        /// </summary>
        public int? IsDelete { get; set; }
        public string AddUserId { get; set; }
        public DateTime? AddTime { get; set; }
        public string OperationUserId { get; set; }
        public DateTime? OperationTime { get; set; }
        public string DelUserId { get; set; }
        public DateTime? DelTime { get; set; }
        public string FigureNumber { get; set; }
        public string ControlArea { get; set; }
        public string EquipmentSize { get; set; }
        public string EquipmentWeight { get; set; }
        public string DepreciationMethod { get; set; }
        public string MaintenanceStatus { get; set; }
        public string ManufacturersMailbox { get; set; }
        public string CompletionMailbox { get; set; }
        public string SettlementQualityAssuranceFunds { get; set; }
        public string SettlementQualityAssuranceFundsFileNumber { get; set; }
        public string TransactionStatus { get; set; }
        public string PlaceOfOrigin { get; set; }
        public string ServiceYear { get; set; }
        public string EquipmentLevel { get; set; }
    }
}
