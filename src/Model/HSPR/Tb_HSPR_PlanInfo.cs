/*
 * Holds one planning record as auto-properties: decimal? areas, int? quantities, VolumeRate and
 * IsDelete.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_PlanInfo
    /// </summary>
    public class Tb_HSPR_PlanInfo
    {
        public string PlanID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string PlanArea { get; set; }
        public decimal? ResidentialArea { get; set; }
        public decimal? PublicArea { get; set; }
        public decimal? RoadArea { get; set; }
        public decimal? GreenArea { get; set; }
        public int? HouseQuantity { get; set; }
        public int? CommercialAuantity { get; set; }
        public int? ParkeNumber { get; set; }
        public int? OtherQuantity { get; set; }
        /// <summary>
        /// The Total... areas are stored values, not sums of ResidentialArea or any other property,
        /// and they are not tied to HouseQuantity or the other counts.
        /// </summary>
        public decimal? TotalResidentialArea { get; set; }
        public decimal? TotalCommercialArea { get; set; }
        public decimal? TotalParkingArea { get; set; }
        public decimal? OtherTotalArea { get; set; }
        public int? IsDelete { get; set; }
        /// <summary>
        /// decimal? with no range check.
        /// </summary>
        public decimal? VolumeRate { get; set; }
    }
}
