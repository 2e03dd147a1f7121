/*
 * Carries one record's values as settable properties with no logic; every number and date is
 * nullable, so an unset value stays null instead of 0 or a default date.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// 实体类:Tb_Pm_TrainManage
    /// </summary>
    public class Tb_Pm_TrainManage
    {
        public string TrainID { get; set; }
        public string TrainName { get; set; }
        /// <summary>
        /// The planned dates and the actual dates (ActualTrainStarDate, ActualTrainEndDate) are
        /// separate nullable values, and nothing here checks that an end follows its start.
        /// </summary>
        public DateTime? TrainStartDate { get; set; }
        public DateTime? TrainEndDate { get; set; }
        public int? TrainCounts { get; set; }
        public string TrainAddress { get; set; }
        public string TrainObject { get; set; }
        public int? TrainManCount { get; set; }
        public decimal? TrainFees { get; set; }
        public string TrainType { get; set; }
        public string TrainTeacher { get; set; }
        public string OrganCode { get; set; }
        public int? CommID { get; set; }
        public string AssessmentType { get; set; }
        public string CoursewareType { get; set; }
        public string TrainContent { get; set; }
        /// <summary>
        /// Type is an int? here, whereas Tb_License_LicenseDetail declares its Type as a string.
        /// </summary>
        public int? Type { get; set; }
        public int? IsDelete { get; set; }
        public DateTime? DocumentDate { get; set; }
        /// <summary>
        /// TrainDepIDList and TrainDepIDNames are single strings; this class does no splitting of
        /// them.
        /// </summary>
        public string TrainDepIDList { get; set; }
        public string TrainDepIDNames { get; set; }
        public string TrainPlan { get; set; }
        public string TrainPID { get; set; }
        public string PersonListID { get; set; }
        public decimal? QualifiedRate { get; set; }
        public string TrainLevel { get; set; }
        public string TrainIDOld { get; set; }
        /// <summary>
        /// TrainIntegral and StudentSatisfaction are strings, while the rates, results and class
        /// hours are decimal?.
        /// </summary>
        public string TrainIntegral { get; set; }
        public string TrainCategory { get; set; }
        public decimal? PlanTrainClassHours { get; set; }
        public decimal? ActualTrainClassHours { get; set; }
        public string TrainingStaff { get; set; }
        public decimal? CheckPassingRate { get; set; }
        public decimal? ExaminationResults { get; set; }
        public string StudentSatisfaction { get; set; }
        public DateTime? ActualTrainStarDate { get; set; }
        public DateTime? ActualTrainEndDate { get; set; }
    }
}
