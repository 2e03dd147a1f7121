/*
 * Holds one plan definition as auto-properties: task, report and overdue role and user codes,
 * schedule text, point counts and int? flags. Nothing computes NextTime or checks that the
 * schedule strings are well formed; every value is kept as set.
 */
using System;

namespace ELBELIA.Model.Cp
{
    /// <summary>
    /// 实体类:Tb_CP_Plan_Ambient
    /// </summary>
    public class Tb_CP_Plan_Ambient
    {
        public string PlanId { get; set; }
        public string CommId { get; set; }
        public string LevelId { get; set; }
        public string TypeId { get; set; }
        /// <summary>
        /// The Task, Report and Overdue code properties each have a ...Name twin further down; they
        /// are independent, so changing a code leaves its name stale until that is set too.
        /// </summary>
        public string TaskRoleCode { get; set; }
        public string TaskUserCode { get; set; }
        /// <summary>
        /// WorkTime, WorkWeek and WorkMonth are strings, so no format is parsed or checked here.
        /// </summary>
        public string WorkTime { get; set; }
        public string WorkWeek { get; set; }
        public string WorkMonth { get; set; }
        public string PlanName { get; set; }
        public string FrequencyTitle { get; set; }
        /// <summary>
        /// MustCheckPointNum is not held to at most PointNum, and OtherPointPercentage has no range
        /// check.
        /// </summary>
        public int? PointNum { get; set; }
        public int? MustCheckPointNum { get; set; }
        public decimal? OtherPointPercentage { get; set; }
        /// <summary>
        /// The Is... flags are int?; when Help.GetEntity reads a bit column, Convert.ChangeType
        /// turns true into 1 and false into 0.
        /// </summary>
        public int? IsAuditing { get; set; }
        public string AddUserCode { get; set; }
        public DateTime? AddTime { get; set; }
        public string DelUserCode { get; set; }
        public DateTime? DelTime { get; set; }
        public int? IsDelete { get; set; }
        public int? IsEnable { get; set; }
        public int? IsEntrust { get; set; }
        public int? TaskPointIsScan { get; set; }
        public int? TaskPointIsPhotograph { get; set; }
        public int? ProblemPointIsPhotograph { get; set; }
        public int? ProblemPointIsIncident { get; set; }
        public string ReportRoleCode { get; set; }
        public string ReportUserCode { get; set; }
        public string OverdueRoleCode { get; set; }
        public string OverdueUserCode { get; set; }
        public decimal? RatedHours { get; set; }
        public decimal? Performance { get; set; }
        public int? GeneratingType { get; set; }
        public string Remark { get; set; }
        public DateTime? NextTime { get; set; }
        public string TaskRoleName { get; set; }
        public string TaskUserName { get; set; }
        public string ReportRoleName { get; set; }
        public string ReportUserName { get; set; }
        public string OverdueRoleName { get; set; }
        public string OverdueUserName { get; set; }
        public string AuditingRemark { get; set; }
    }
}
