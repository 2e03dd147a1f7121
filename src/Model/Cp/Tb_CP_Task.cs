/*
 * Holds one task instance as auto-properties: planned window and point targets, the Did... actual
 * values, rectification counts, close details and History... role and time fields. None of them is
 * derived from another or set automatically.
 */
using System;

namespace ELBELIA.Model.Cp
{
    /// <summary>
    /// 实体类:Tb_CP_Task
    /// </summary>
    public class Tb_CP_Task
    {
        public string TaskId { get; set; }
        public string TaskProduceId { get; set; }
        public string TaskNO { get; set; }
        public string PlanId { get; set; }
        public string CommId { get; set; }
        public string LevelId { get; set; }
        public string TaskRoleCode { get; set; }
        public string FrequencyTitle { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// PointNum and DidAllPointNum, and MustCheckPointNum and DidMustCheckPointNum, are
        /// separate values; a completion ratio such as 8 of 10 has to be computed by the caller.
        /// </summary>
        public int? PointNum { get; set; }
        public int? MustCheckPointNum { get; set; }
        public decimal? OtherPointPercentage { get; set; }
        public DateTime? DidBeginTime { get; set; }
        public DateTime? DidEndTime { get; set; }
        public int? DidAllPointNum { get; set; }
        public int? DidMustCheckPointNum { get; set; }
        public decimal? DidOtherPointPercentage { get; set; }
        /// <summary>
        /// No ordering is enforced among RectificationNum, RectificationCompleteNum and
        /// RectificationAccepNum.
        /// </summary>
        public int? RectificationNum { get; set; }
        public int? RectificationCompleteNum { get; set; }
        public int? RectificationAccepNum { get; set; }
        /// <summary>
        /// PlanState is an int? with no allowed values defined here.
        /// </summary>
        public int? PlanState { get; set; }
        public int? IsOverDue { get; set; }
        public int? IsClose { get; set; }
        public string CloseUserCode { get; set; }
        public DateTime? CloseTime { get; set; }
        public string CloseReason { get; set; }
        public string DelUserId { get; set; }
        public DateTime? DelTime { get; set; }
        public int? IsDelete { get; set; }
        /// <summary>
        /// HistoryTaskRoleCode, HistoryBeginTime and HistoryEndTime are not filled from
        /// TaskRoleCode, BeginTime or EndTime here.
        /// </summary>
        public string HistoryTaskRoleCode { get; set; }
        public DateTime? HistoryBeginTime { get; set; }
        public DateTime? HistoryEndTime { get; set; }
    }
}
