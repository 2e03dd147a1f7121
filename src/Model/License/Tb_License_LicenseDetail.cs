/*
 * Carries one record's values as settable properties with no logic of its own. Every number and
 * date is nullable, so an unset value stays null instead of becoming 0 or DateTime.MinValue.
 */
using System;

namespace ELBELIA.Model.License
{
    /// <summary>
    /// 实体类:Tb_License_LicenseDetail
    /// </summary>
    public class Tb_License_LicenseDetail
    {
        public string LicenseId { get; set; }
        public string Region { get; set; }
        public string CorporateName { get; set; }
        public string LicenseName { get; set; }
        public string LicenseNumber { get; set; }
        public string Status { get; set; }
        public string OneCategory { get; set; }
        public string TwoCategory { get; set; }
        public string BusinessScope { get; set; }
        /// <summary>
        /// IsValid is an int? rather than a bool, as are IsOutsource and IsDelete, so nothing here
        /// limits them to 0 and 1, and null is a third state.
        /// </summary>
        public int? IsValid { get; set; }
        public DateTime? ValidTime { get; set; }
        public DateTime? CertificationDate { get; set; }
        public string CertificationAuthority { get; set; }
        /// <summary>
        /// AnnualVerificationRate and OtherRate are free text, while NextAnnualVerificationRate
        /// below is a nullable date, so the similar names hold different kinds of value.
        /// </summary>
        public string AnnualVerificationRate { get; set; }
        public string OtherRate { get; set; }
        public DateTime? NextAnnualVerificationRate { get; set; }
        public string DepositoryDepartment { get; set; }
        public string Custodian { get; set; }
        public string ContactInformation { get; set; }
        public int? IsOutsource { get; set; }
        public string OutsourcingCompany { get; set; }
        public int? OriginalNumber { get; set; }
        public int? CopyNumber { get; set; }
        public string Remark { get; set; }
        public DateTime? AddTime { get; set; }
        public string AddPeople { get; set; }
        public int? IsDelete { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string Type { get; set; }
    }
}
