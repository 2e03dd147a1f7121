/*
 * Holds one certificate record as auto-properties.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_QualificationInfo
    /// </summary>
    public class Tb_HSPR_QualificationInfo
    {
        public string QualificationID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        public string CertificateNumber { get; set; }
        public string CertificateName { get; set; }
        public string QualificationGrade { get; set; }
        public string IssuingAuthority { get; set; }
        public DateTime? IssueDate { get; set; }
        /// <summary>
        /// ValidityTime is a string while IssueDate is DateTime?, so the caller must parse
        /// ValidityTime to work out an expiry.
        /// </summary>
        public string ValidityTime { get; set; }
        public int? IsDelete { get; set; }
    }
}
