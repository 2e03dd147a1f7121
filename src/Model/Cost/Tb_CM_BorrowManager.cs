/*
 * Holds one borrow record as auto-properties with no behavior: strings for ids, codes and text,
 * decimal? for money, DateTime? for times and int? for IsDelete. The nullable types let a NULL
 * column stay null, instead of turning into 0 or DateTime.MinValue, when Help.GetEntity fills the
 * object.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// 实体类:Tb_CM_BorrowManager
    /// </summary>
    public class Tb_CM_BorrowManager
    {
        public string ID { get; set; }
        public string BorrowNum { get; set; }
        public string CommId { get; set; }
        public string DepCode { get; set; }
        public string BorrowMan { get; set; }
        public string BorrowType { get; set; }
        public string BorrowTheme { get; set; }
        public string BorrowPurpose { get; set; }
        /// <summary>
        /// BorrowMoney and BorrowMoneyBig are separate properties; setting one never updates the
        /// other.
        /// </summary>
        public decimal? BorrowMoney { get; set; }
        public string BorrowMoneyBig { get; set; }
        public string Remark { get; set; }
        public string State { get; set; }
        public string TransactionMan { get; set; }
        public DateTime? TransactionTime { get; set; }
        public string SponsorMan { get; set; }
        public DateTime? SponsorTime { get; set; }
        public string TransactionIs { get; set; }
        public string PayType { get; set; }
        public string RefundIs { get; set; }
        public DateTime? RefundTime { get; set; }
        public string BankName { get; set; }
        public string Account { get; set; }
        public string AccountNum { get; set; }
        /// <summary>
        /// int? rather than bool, so any integer can be stored and an unset flag reads as null.
        /// </summary>
        public int? IsDelete { get; set; }
        public string Accessory { get; set; }
        public string RefundType { get; set; }
        public string AccessoryHtml { get; set; }
        public string FilesHtml { get; set; }
        public string Payee { get; set; }
        public DateTime? ExpectedRepaymentTime { get; set; }
    }
}
