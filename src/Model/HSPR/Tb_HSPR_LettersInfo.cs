/*
 * Holds one letter record as auto-properties with string text fields, nullable dates, an amount,
 * IsDelete and two non-nullable long keys.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_HSPR_LettersInfo
    /// </summary>
    public class Tb_HSPR_LettersInfo
    {
        public string LettersID { get; set; }
        public int? CommID { get; set; }
        public string OrganCode { get; set; }
        /// <summary>
        /// long, not long?, so a NULL or missing CustID leaves 0, which can't be told apart from a
        /// real 0; an int column value 42 is widened to 42L by Convert.ChangeType.
        /// </summary>
        public long CustID { get; set; }
        /// <summary>
        /// RoomID behaves the same way as CustID.
        /// </summary>
        public long RoomID { get; set; }
        public string LetterType { get; set; }
        public string LetterMechanism { get; set; }
        public string SentPeople { get; set; }
        public string LetterCollector { get; set; }
        public string LetterAddress { get; set; }
        public string LetterReason { get; set; }
        public DateTime? LetterTime { get; set; }
        public string LetterNo { get; set; }
        public string Contents { get; set; }
        public decimal? Amounts { get; set; }
        public string Undertaker { get; set; }
        public string LetterResult { get; set; }
        public string Operator { get; set; }
        public DateTime? OperatingTime { get; set; }
        public int? IsDelete { get; set; }
    }
}
