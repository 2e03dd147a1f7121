/*
 * Holds one inspection standard line as auto-properties: PlanId, SpaceId and the standard ids as
 * strings, int? flags and sort order, and add, operation and delete stamps. Values are kept as
 * set, and no id is checked.
 */
using System;

namespace ELBELIA.Model.Eq
{
    /// <summary>
    /// 实体类:Tb_Eq_PlanDetail_Inspection_Space
    /// </summary>
    public class Tb_Eq_PlanDetail_Inspection_Space
    {
        public string DetailId { get; set; }
        public string PlanId { get; set; }
        public string SpaceId { get; set; }
        public string InspectionStandardId { get; set; }
        public string InspectionStandardDetailId { get; set; }
        public string InspectionContent { get; set; }
        /// <summary>
        /// InputType and CheckType are int? codes while NumType is a string, so they convert
        /// differently under Help.GetEntity.
        /// </summary>
        public int? InputType { get; set; }
        public int? CheckType { get; set; }
        public string NumType { get; set; }
        public int? IsInspectionRegistration { get; set; }
        public int? IsControl { get; set; }
        public string Remark { get; set; }
        public int? Sort { get; set; }
        public int? IsDelete { get; set; }
        public string AddUserId { get; set; }
        public DateTime? AddTime { get; set; }
        public string OperationUserId { get; set; }
        public DateTime? OperationTime { get; set; }
        public string DelUserId { get; set; }
        public DateTime? DelTime { get; set; }
    }
}
