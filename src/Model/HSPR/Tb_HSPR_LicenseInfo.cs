/*
 * Holds the fields of one business license record as settable properties with no logic of its own;
 * numeric and date fields are nullable so each can be left unset.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_LicenseInfo
    /// </summary>
    public class Tb_HSPR_LicenseInfo
    {
        public string LicenseID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string RegistrateNumber { get; set; }
        public string CorporateName { get; set; }
        public string CompanyType { get; set; }
        public string LegalRepresentative { get; set; }
        public string BusinessPlace { get; set; }
        public decimal? RegisteredCapital { get; set; }
        public DateTime? BuildDate { get; set; }
        /// <summary>
        /// Kept as free text rather than a date, so any period format passes through unchecked.
        /// </summary>
        public string OperatingPeriod { get; set; }
        public string BusinessScope { get; set; }
        public string RegistrationAuthority { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public int? IsDelete { get; set; }
    }
}
