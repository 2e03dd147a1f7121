/*
 * Holds one record whose CollectProportion is a string, so no proportion is parsed or
 * range-checked here.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_OwnerVacantDiscountInfo
    /// </summary>
    public class Tb_HSPR_OwnerVacantDiscountInfo
    {
        public string OwnerVacantDiscountID { get; set; }
        public string CollectProportion { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public int? IsDelete { get; set; }
    }
}
