/*
 * Carries one record's values as settable properties with no logic; every number and date is
 * nullable, so an unset value stays null rather than a default.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// 实体类:Tb_Pm_PersonListExtend
    /// </summary>
    public class Tb_Pm_PersonListExtend
    {
        public string PpId { get; set; }
        public string PId { get; set; }
        /// <summary>
        /// OPT and IsCertificate are the only numeric properties; apart from the two dates, every
        /// other value is a string, so amounts stored here need parsing before arithmetic.
        /// </summary>
        public decimal? OPT { get; set; }
        public string ContractSigningUnit { get; set; }
        public string SocialSecurityUnit { get; set; }
        public string SocialSecurityAccount { get; set; }
        public string ProvidentFundAccount { get; set; }
        public string DepositBase { get; set; }
        public string Medicaid { get; set; }
        public string MaternityInsurance { get; set; }
        public string InjuryInsurance { get; set; }
        public string UnemploymentInsurance { get; set; }
        public string SocialMedicalInsurance { get; set; }
        public string gsbxCompany { get; set; }
        public string zdjbbzCompany { get; set; }
        public string sybxCompany { get; set; }
        public string gjjjs { get; set; }
        public string AccumulationFundBuyPlace { get; set; }
        public string SocialSecurityBuyPlace { get; set; }
        /// <summary>
        /// BlacklistPerson and the BlackAdd properties sit on this record, apart from
        /// Tb_Pm_Blacklist, and nothing here keeps the two in step.
        /// </summary>
        public string BlacklistPerson { get; set; }
        public string UnitSocialSecurityNumber { get; set; }
        public string UnitRegistrationNumber { get; set; }
        /// <summary>
        /// IsCertificate is an int? rather than a bool, so null and any integer can be stored.
        /// </summary>
        public int? IsCertificate { get; set; }
        public DateTime? BlackAddTime { get; set; }
        public string BlackAddUser { get; set; }
        public string BlackAddBecouse { get; set; }
        public string MilitaryService { get; set; }
        public string GraduationShcool { get; set; }
        public DateTime? GraduationDate { get; set; }
        public string ZkEcoSetWorkCardSetting { get; set; }
        public string InterestSpecialty { get; set; }
        public string CheckResult { get; set; }
    }
}
