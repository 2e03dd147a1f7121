/*
 * Holds one maintenance plan as auto-properties: scheduling text, task, report, overdue and check
 * codes with their name twins, rated hours, performance, int? flags and audit stamps. It shares
 * many property names with Tb_CP_Plan_Ambient but has Frequency where that class has
 * FrequencyTitle, and CommId is int? here rather than a string. Nothing is derived or validated.
 */
using System;

namespace ELBELIA.Model.Eq
{
    /// <summary>
    /// 实体类:Tb_Eq_Plan_Maintenance
    /// </summary>
    public class Tb_Eq_Plan_Maintenance
    {
        public string Id { get; set; }
        public int? CommId { get; set; }
        public int? Sort { get; set; }
        public string PlanName { get; set; }
        public string SystemId { get; set; }
        public string SpaceId { get; set; }
        public string Content { get; set; }
        public string TaskRoleCode { get; set; }
        public string TaskUserCode { get; set; }
        public int? IsEntrust { get; set; }
        public int? SpaceIsScan { get; set; }
        public int? EquipmentIsPhotograph { get; set; }
        public int? ProblemEquipmentIsPhotograph { get; set; }
        public string ReportRoleCode { get; set; }
        public string ReportUserCode { get; set; }
        public string OverdueRoleCode { get; set; }
        public string OverdueUserCode { get; set; }
        public string Frequency { get; set; }
        public string WorkTime { get; set; }
        public string WorkWeek { get; set; }
        public string WorkMonth { get; set; }
        /// <summary>
        /// RatedHours and Performance are decimal? with no range check.
        /// </summary>
        public decimal? RatedHours { get; set; }
        public decimal? Performance { get; set; }
        public int? GeneratingType { get; set; }
        public int? IsEnable { get; set; }
        public string Remark { get; set; }
        public int? IsAuditing { get; set; }
        /// <summary>
        /// NextTime is stored, not calculated from Frequency, WorkTime, WorkWeek or WorkMonth.
        /// </summary>
        public DateTime? NextTime { get; set; }
        public int? IsDelete { get; set; }
        public string AddUserId { get; set; }
        public DateTime? AddTime { get; set; }
        public string OperationUserId { get; set; }
        public DateTime? OperationTime { get; set; }
        public string DelUserId { get; set; }
        public DateTime? DelTime { get; set; }
        public string TaskRoleName { get; set; }
        public string TaskUserName { get; set; }
        public string ReportRoleName { get; set; }
        public string ReportUserName { get; set; }
        public string OverdueRoleName { get; set; }
        public string OverdueUserName { get; set; }
        /// <summary>
        /// CheckRoleCode and CheckUserCode also have name twins; all four are independent strings.
        /// </summary>
        public string CheckRoleCode { get; set; }
        public string CheckUserCode { get; set; }
        public string CheckRoleName { get; set; }
        public string CheckUserName { get; set; }
        public string MaintenanceType { get; set; }
    }
}
