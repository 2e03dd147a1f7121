/*
 * Holds one contract record as auto-properties: parties and scope, a long list of decimal? areas
 * and per-category charges, contract dates, counts and status text. TotalManageArea,
 * ContractAmount and the other totals are plain stored values; nothing here sums the category
 * areas or multiplies areas by charges. Under Help.GetEntity, each decimal? column that is NULL
 * stays null, which lets callers tell an unrecorded area from a real 0.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_ContractInfo
    /// </summary>
    public class Tb_HSPR_ContractInfo
    {
        public string ContractID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string PartyA { get; set; }
        public string PartyB { get; set; }
        public string ManageScope { get; set; }
        /// <summary>
        /// Not kept equal to the sum of the category areas below; updating one of those leaves this
        /// value unchanged.
        /// </summary>
        public decimal? TotalManageArea { get; set; }
        public decimal? LadderHouseArea { get; set; }
        public decimal? ElevatorVillaArea { get; set; }
        public decimal? FamilyVillasArea { get; set; }
        public decimal? TownHouseArea { get; set; }
        public decimal? ThreeSpellVillaArea { get; set; }
        public decimal? FourSpellVillaArea { get; set; }
        public decimal? ApartmentArea { get; set; }
        public decimal? GardenArea { get; set; }
        public decimal? BasementArea { get; set; }
        public decimal? ShopsArea { get; set; }
        public decimal? ClubArea { get; set; }
        public decimal? OfficeBuildeArea { get; set; }
        public decimal? SchoolArea { get; set; }
        public decimal? UndergroundParkeArea { get; set; }
        public decimal? OpenParkeArea { get; set; }
        public decimal? ManageRoomArea { get; set; }
        public decimal? OtherArea { get; set; }
        public DateTime? ContractCommDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public DateTime? ContractDate { get; set; }
        /// <summary>
        /// Among the ...Area properties above, LadderHouseArea is the only one with no same-named
        /// ...Charges property, and StepVillaCharges has no same-named area, so code that pairs
        /// them by name must handle that case.
        /// </summary>
        public decimal? StepVillaCharges { get; set; }
        public decimal? ElevatorVillaCharges { get; set; }
        public decimal? FamilyVillasCharges { get; set; }
        public decimal? TownHouseCharges { get; set; }
        public decimal? ThreeSpellVillaCharges { get; set; }
        public decimal? FourSpellVillaCharges { get; set; }
        public decimal? ApartmentCharges { get; set; }
        public decimal? GardenCharges { get; set; }
        public decimal? BasementCharges { get; set; }
        public decimal? ShopsCharges { get; set; }
        public decimal? ClubCharges { get; set; }
        public decimal? OfficeBuildeCharges { get; set; }
        public decimal? SchoolCharges { get; set; }
        public decimal? UndergroundParkeCharges { get; set; }
        public decimal? OpenParkeCharges { get; set; }
        public decimal? ManageRoomCharges { get; set; }
        public decimal? OtherCharges { get; set; }
        public decimal? LiquidateDamage { get; set; }
        public string ContractName { get; set; }
        public string ContractState { get; set; }
        /// <summary>
        /// bool? among mostly numeric fields; Help.GetEntity maps a bit column directly and turns
        /// an int 1 into true.
        /// </summary>
        public bool? ContractEndDateCheck { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string PropertyName { get; set; }
        public string ContractType { get; set; }
        /// <summary>
        /// ConventionalCharges and ConventionalServicea are strings, unlike the decimal? charges
        /// above.
        /// </summary>
        public string ConventionalCharges { get; set; }
        public string ConventionalServicea { get; set; }
        public decimal? ContractAmount { get; set; }
        public string DeveloperEquitySubordination { get; set; }
        public string ShareholdingRatioOfRelatedParties { get; set; }
        public decimal? CoverageArea { get; set; }
        public decimal? ConstructionArea { get; set; }
        public decimal? ChargesArea { get; set; }
        public decimal? HighRiseArea { get; set; }
        public decimal? TinyHighRiseArea { get; set; }
        public decimal? MultiLayerArea { get; set; }
        public decimal? OfficeArea { get; set; }
        public decimal? BusinessArea { get; set; }
        public decimal? KindergartenArea { get; set; }
        /// <summary>
        /// These counts are int? values, separate from UndergroundParkeArea and OpenParkeArea.
        /// </summary>
        public int? UndergroundParkeTotalCount { get; set; }
        public int? OpenParkeTotalCount { get; set; }
    }
}
