/*
 * Holds one person's attendance summary for an imported year and month, as auto-properties with no
 * logic or validation.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// 实体类:Tb_Pm_PersonCheckWorkDetailed
    /// </summary>
    public class Tb_Pm_PersonCheckWorkDetailed
    {
        public string Id { get; set; }
        public string PersonId { get; set; }
        /// <summary>
        /// Year and month are nullable, so a record may lack either; nothing here checks the
        /// month's range.
        /// </summary>
        public int? ImportYear { get; set; }
        public int? ImportMonth { get; set; }
        public string PersonName { get; set; }
        public string DepName { get; set; }
        public string WorkSign { get; set; }
        public string CheckWorkAttendance { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Clock times are kept as plain text, with no parsing or format check.
        /// </summary>
        public string ClockStartTime { get; set; }
        public string CloCkEndTime { get; set; }
        /// <summary>
        /// Counts of days, hours and lateness are strings too, so callers must parse them before
        /// doing arithmetic.
        /// </summary>
        public string AttendanceDays { get; set; }
        public string RestDays { get; set; }
        public string WorkingHours { get; set; }
        public string Tardiness { get; set; }
        public string LateWhenLong { get; set; }
        public string SevereTardiness { get; set; }
        public string SeriousLateness { get; set; }
        public string LateDaysForAbsenteeism { get; set; }
        public string LeaveEarlyFrequency { get; set; }
        public string LeaveEarlyWhenLong { get; set; }
        public string SBQKFrequency { get; set; }
        public string XBQKFrequency { get; set; }
        public string AbsenteeismDays { get; set; }
    }
}
