/*
 * Carries one record's values as settable properties with no logic; numbers and dates are
 * nullable, so unset ones stay null.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// 实体类:Tb_Pm_PersonDemandVice
    /// </summary>
    public class Tb_Pm_PersonDemandVice
    {
        public string ViceID { get; set; }
        public string DemandID { get; set; }
        public string DepCode { get; set; }
        public string RoleCode { get; set; }
        public string DepName { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// PersonNum, RealNum, LostNum, RecruitNumber and Sort are strings, not numbers, so
        /// arithmetic needs parsing first, and ordering them as text puts "10" before "9".
        /// </summary>
        public string PersonNum { get; set; }
        public string RealNum { get; set; }
        public string LostNum { get; set; }
        public string RecruitNumber { get; set; }
        public string Duty { get; set; }
        public string Qualifications { get; set; }
        public int? IsDelete { get; set; }
        public string Sort { get; set; }
        public string RecruitReason { get; set; }
        public decimal? Salary { get; set; }
        public DateTime? ArrivalTime { get; set; }
    }
}
