/*
 * Holds one row of seal history as auto-properties that mix stored codes with display text: many
 * code or flag properties have a ...Name string twin, such as IsBorrow with IsBorrowName or Status
 * with StatusName. The twins are independent, so changing a code leaves its text stale unless both
 * are set. Flags here are bool? and states are int?, whereas most other models use an int?
 * IsDelete.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// 实体类:Tb_SealRegistration_History
    /// </summary>
    public class Tb_SealRegistration_History
    {
        public string Id { get; set; }
        public string OrganId { get; set; }
        /// <summary>
        /// CommId is a string here, unlike the int? CommID in the other HSPR models.
        /// </summary>
        public string CommId { get; set; }
        public string SealName { get; set; }
        public string Type { get; set; }
        public string Property { get; set; }
        public string Status { get; set; }
        public string RecordsStatus { get; set; }
        public DateTime? BeginTime { get; set; }
        public string CustodyDepartment { get; set; }
        public string CustodyMan { get; set; }
        public string ContactPhone { get; set; }
        public string BIPOdd { get; set; }
        public string Remark { get; set; }
        public string FileURL { get; set; }
        public string FileURLName { get; set; }
        public string SignInPath { get; set; }
        public string SignInPathName { get; set; }
        public string RecordPath { get; set; }
        public string RecordPathName { get; set; }
        public string SealNumber { get; set; }
        public string OldSealNumber { get; set; }
        public DateTime? ScrapDateTime { get; set; }
        /// <summary>
        /// bool? flags; under Help.GetEntity an int 0 becomes false and NULL stays null.
        /// </summary>
        public bool? IsHandOver { get; set; }
        public string BIPDestroyOdd { get; set; }
        public string DestroyTableFileName { get; set; }
        public string DestroyTableFilePath { get; set; }
        public string DestroyProveFileName { get; set; }
        public string DestroyProveFilePath { get; set; }
        /// <summary>
        /// IsDelete is bool? here rather than int?, so code shared with the other models can't
        /// treat it the same way.
        /// </summary>
        public bool? IsDelete { get; set; }
        public string ConfirmUserCode { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public int? ConfirmState { get; set; }
        public bool? IsBorrow { get; set; }
        public string ConfirmUserCodeName { get; set; }
        public string IsBorrowName { get; set; }
        public string IsDeleteName { get; set; }
        public string IsHandOverName { get; set; }
        public string OrganName { get; set; }
        public string CommName { get; set; }
        public string StatusName { get; set; }
        public string RecordName { get; set; }
        public string TypeName { get; set; }
        public string PropertyName { get; set; }
        public string SRID { get; set; }
        /// <summary>
        /// BorrowType is an int? code, and BorrowTypeName is separate text.
        /// </summary>
        public int? BorrowType { get; set; }
        public string BorrowTypeName { get; set; }
        public string BorrowDepartment { get; set; }
        public string BorrowDepartmentName { get; set; }
        public string BorrowPeople { get; set; }
        public string BorrowPeopleName { get; set; }
        public string BIPBorrowOdd { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// DateOfLanDate, ExpectedReturnDate and ActualReturnDate are unrelated stored values;
        /// nothing checks their order.
        /// </summary>
        public DateTime? DateOfLanDate { get; set; }
        public DateTime? ExpectedReturnDate { get; set; }
        public DateTime? ActualReturnDate { get; set; }
        public string BorrowRemark { get; set; }
        public string UpID { get; set; }
        public string UpdateOptName { get; set; }
        public string RecordID { get; set; }
        public DateTime? RecordDate { get; set; }
        public string OptUserID { get; set; }
        public string OptUserName { get; set; }
        /// <summary>
        /// Callers set UpdateMan and UpdateDate; no property records changes on its own.
        /// </summary>
        public string UpdateMan { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
