-- ELBELIA database: the tables, views and stored procedures that the DAL (src/) names, in T-SQL.
-- Batches are separated by lines holding only GO.

-- Paging: returns page @PageIndex (first page 1) of @PageSize rows of the SELECT @StrCondition, ordered by @FldSort
-- (@Sort 0 ascending, 1 descending); @Counts is the number of rows and @PageCount the number of pages.
CREATE PROCEDURE Proc_System_TurnPage
    @FldName varchar(255) = '*',
    @PageSize int = 10,
    @PageIndex int = 1,
    @FldSort varchar(1000) = NULL,
    @Sort int = 0,
    @StrCondition varchar(8000),
    @Id varchar(50) = NULL,
    @PageCount int = 1 OUTPUT,
    @Counts int = 1 OUTPUT
AS
BEGIN
    DECLARE @sql nvarchar(max);
    SET @sql = CONCAT(N'SELECT @Counts = COUNT(1) FROM (', @StrCondition, N') AS TurnPageAll');
    EXEC sp_executesql @sql, N'@Counts int OUTPUT', @Counts OUTPUT;
    SET @PageCount = (@Counts + @PageSize - 1) / @PageSize;
    SET @sql = CONCAT(N'SELECT ', @FldName, N' FROM (SELECT TurnPageRows.*, ROW_NUMBER() OVER (ORDER BY ', ISNULL(@FldSort, @Id),
        CASE WHEN @Sort = 1 THEN N' DESC' ELSE N' ASC' END, N') AS RowNum FROM (', @StrCondition, N') AS TurnPageRows) AS TurnPage',
        N' WHERE RowNum > ', (@PageIndex - 1) * @PageSize, N' AND RowNum <= ', @PageIndex * @PageSize, N' ORDER BY RowNum');
    EXEC(@sql);
END
GO

-- ==== Pm ====

CREATE TABLE Tb_Pm_Blacklist (
    BlacklistId nvarchar(50) NOT NULL PRIMARY KEY,
    BlacklistTime datetime NULL,
    Cause nvarchar(500) NULL,
    AddName varchar(20) NULL,
    IsRemove int NULL,
    RemoveCause nvarchar(500) NULL,
    PersonId nvarchar(50) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Exists
    @BlacklistId nvarchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_ADD
    @BlacklistId nvarchar(50), @BlacklistTime datetime, @Cause nvarchar(500), @AddName varchar(20), @IsRemove int,
    @RemoveCause nvarchar(500), @PersonId nvarchar(50)
AS
BEGIN
    INSERT INTO Tb_Pm_Blacklist (BlacklistId, BlacklistTime, Cause, AddName, IsRemove, RemoveCause, PersonId)
    VALUES (@BlacklistId, @BlacklistTime, @Cause, @AddName, @IsRemove, @RemoveCause, @PersonId);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Update
    @BlacklistId nvarchar(50), @BlacklistTime datetime, @Cause nvarchar(500), @AddName varchar(20), @IsRemove int,
    @RemoveCause nvarchar(500), @PersonId nvarchar(50)
AS
BEGIN
    UPDATE Tb_Pm_Blacklist SET BlacklistTime = @BlacklistTime, Cause = @Cause, AddName = @AddName, IsRemove = @IsRemove,
        RemoveCause = @RemoveCause, PersonId = @PersonId
    WHERE BlacklistId = @BlacklistId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_Delete
    @BlacklistId nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_Blacklist_GetModel
    @BlacklistId nvarchar(50)
AS
BEGIN
    SELECT BlacklistId, BlacklistTime, Cause, AddName, IsRemove, RemoveCause, PersonId FROM Tb_Pm_Blacklist WHERE BlacklistId = @BlacklistId;
END
GO
CREATE TABLE Tb_Pm_PersonCheckWorkDetailed (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PersonId varchar(36) NULL,
    ImportYear int NULL,
    ImportMonth int NULL,
    PersonName nvarchar(100) NULL,
    DepName nvarchar(100) NULL,
    WorkSign nvarchar(100) NULL,
    CheckWorkAttendance nvarchar(100) NULL,
    Shift nvarchar(100) NULL,
    ClockStartTime varchar(50) NULL,
    CloCkEndTime varchar(50) NULL,
    AttendanceDays varchar(50) NULL,
    RestDays varchar(50) NULL,
    WorkingHours varchar(50) NULL,
    Tardiness varchar(50) NULL,
    LateWhenLong varchar(50) NULL,
    SevereTardiness varchar(50) NULL,
    SeriousLateness varchar(50) NULL,
    LateDaysForAbsenteeism varchar(50) NULL,
    LeaveEarlyFrequency varchar(50) NULL,
    LeaveEarlyWhenLong varchar(50) NULL,
    SBQKFrequency varchar(50) NULL,
    XBQKFrequency varchar(50) NULL,
    AbsenteeismDays varchar(50) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonCheckWorkDetailed_Exists
    @Id varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_PersonCheckWorkDetailed WHERE Id = @Id;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonCheckWorkDetailed_ADD
    @Id varchar(36), @PersonId varchar(36), @ImportYear int, @ImportMonth int, @PersonName nvarchar(100),
    @DepName nvarchar(100), @WorkSign nvarchar(100), @CheckWorkAttendance nvarchar(100), @Shift nvarchar(100),
    @ClockStartTime varchar(50), @CloCkEndTime varchar(50), @AttendanceDays varchar(50), @RestDays varchar(50),
    @WorkingHours varchar(50), @Tardiness varchar(50), @LateWhenLong varchar(50), @SevereTardiness varchar(50),
    @SeriousLateness varchar(50), @LateDaysForAbsenteeism varchar(50), @LeaveEarlyFrequency varchar(50),
    @LeaveEarlyWhenLong varchar(50), @SBQKFrequency varchar(50), @XBQKFrequency varchar(50),
    @AbsenteeismDays varchar(50)
AS
BEGIN
    INSERT INTO Tb_Pm_PersonCheckWorkDetailed (Id, PersonId, ImportYear, ImportMonth, PersonName, DepName, WorkSign,
        CheckWorkAttendance, Shift, ClockStartTime, CloCkEndTime, AttendanceDays, RestDays, WorkingHours, Tardiness,
        LateWhenLong, SevereTardiness, SeriousLateness, LateDaysForAbsenteeism, LeaveEarlyFrequency,
        LeaveEarlyWhenLong, SBQKFrequency, XBQKFrequency, AbsenteeismDays)
    VALUES (@Id, @PersonId, @ImportYear, @ImportMonth, @PersonName, @DepName, @WorkSign, @CheckWorkAttendance, @Shift,
        @ClockStartTime, @CloCkEndTime, @AttendanceDays, @RestDays, @WorkingHours, @Tardiness, @LateWhenLong,
        @SevereTardiness, @SeriousLateness, @LateDaysForAbsenteeism, @LeaveEarlyFrequency, @LeaveEarlyWhenLong,
        @SBQKFrequency, @XBQKFrequency, @AbsenteeismDays);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonCheckWorkDetailed_Update
    @Id varchar(36), @PersonId varchar(36), @ImportYear int, @ImportMonth int, @PersonName nvarchar(100),
    @DepName nvarchar(100), @WorkSign nvarchar(100), @CheckWorkAttendance nvarchar(100), @Shift nvarchar(100),
    @ClockStartTime varchar(50), @CloCkEndTime varchar(50), @AttendanceDays varchar(50), @RestDays varchar(50),
    @WorkingHours varchar(50), @Tardiness varchar(50), @LateWhenLong varchar(50), @SevereTardiness varchar(50),
    @SeriousLateness varchar(50), @LateDaysForAbsenteeism varchar(50), @LeaveEarlyFrequency varchar(50),
    @LeaveEarlyWhenLong varchar(50), @SBQKFrequency varchar(50), @XBQKFrequency varchar(50),
    @AbsenteeismDays varchar(50)
AS
BEGIN
    UPDATE Tb_Pm_PersonCheckWorkDetailed SET PersonId = @PersonId, ImportYear = @ImportYear,
        ImportMonth = @ImportMonth, PersonName = @PersonName, DepName = @DepName, WorkSign = @WorkSign,
        CheckWorkAttendance = @CheckWorkAttendance, Shift = @Shift, ClockStartTime = @ClockStartTime,
        CloCkEndTime = @CloCkEndTime, AttendanceDays = @AttendanceDays, RestDays = @RestDays,
        WorkingHours = @WorkingHours, Tardiness = @Tardiness, LateWhenLong = @LateWhenLong,
        SevereTardiness = @SevereTardiness, SeriousLateness = @SeriousLateness,
        LateDaysForAbsenteeism = @LateDaysForAbsenteeism, LeaveEarlyFrequency = @LeaveEarlyFrequency,
        LeaveEarlyWhenLong = @LeaveEarlyWhenLong, SBQKFrequency = @SBQKFrequency, XBQKFrequency = @XBQKFrequency,
        AbsenteeismDays = @AbsenteeismDays
    WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonCheckWorkDetailed_Delete
    @Id varchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_PersonCheckWorkDetailed WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonCheckWorkDetailed_GetModel
    @Id varchar(50)
AS
BEGIN
    SELECT Id, PersonId, ImportYear, ImportMonth, PersonName, DepName, WorkSign, CheckWorkAttendance, Shift,
        ClockStartTime, CloCkEndTime, AttendanceDays, RestDays, WorkingHours, Tardiness, LateWhenLong,
        SevereTardiness, SeriousLateness, LateDaysForAbsenteeism, LeaveEarlyFrequency, LeaveEarlyWhenLong,
        SBQKFrequency, XBQKFrequency, AbsenteeismDays
    FROM Tb_Pm_PersonCheckWorkDetailed WHERE Id = @Id;
END
GO
CREATE TABLE Tb_Pm_PersonDemandVice (
    ViceID varchar(36) NOT NULL PRIMARY KEY,
    DemandID varchar(36) NULL,
    DepCode nvarchar(36) NULL,
    RoleCode nvarchar(36) NULL,
    DepName nvarchar(50) NULL,
    RoleName nvarchar(50) NULL,
    PersonNum nvarchar(50) NULL,
    RealNum nvarchar(50) NULL,
    LostNum nvarchar(50) NULL,
    RecruitNumber nvarchar(50) NULL,
    Duty nvarchar(500) NULL,
    Qualifications nvarchar(500) NULL,
    IsDelete int NULL,
    Sort nvarchar(50) NULL,
    RecruitReason nvarchar(60) NULL,
    Salary decimal(18,2) NULL,
    ArrivalTime datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonDemandVice_Exists
    @ViceID varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_PersonDemandVice WHERE ViceID = @ViceID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonDemandVice_ADD
    @ViceID varchar(36), @DemandID varchar(36), @DepCode nvarchar(36), @RoleCode nvarchar(36), @DepName nvarchar(50),
    @RoleName nvarchar(50), @PersonNum nvarchar(50), @RealNum nvarchar(50), @LostNum nvarchar(50),
    @RecruitNumber nvarchar(50), @Duty nvarchar(500), @Qualifications nvarchar(500), @IsDelete int,
    @Sort nvarchar(50), @RecruitReason nvarchar(60), @Salary decimal(18,2), @ArrivalTime datetime
AS
BEGIN
    INSERT INTO Tb_Pm_PersonDemandVice (ViceID, DemandID, DepCode, RoleCode, DepName, RoleName, PersonNum, RealNum,
        LostNum, RecruitNumber, Duty, Qualifications, IsDelete, Sort, RecruitReason, Salary, ArrivalTime)
    VALUES (@ViceID, @DemandID, @DepCode, @RoleCode, @DepName, @RoleName, @PersonNum, @RealNum, @LostNum,
        @RecruitNumber, @Duty, @Qualifications, @IsDelete, @Sort, @RecruitReason, @Salary, @ArrivalTime);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonDemandVice_Update
    @ViceID varchar(36), @DemandID varchar(36), @DepCode nvarchar(36), @RoleCode nvarchar(36), @DepName nvarchar(50),
    @RoleName nvarchar(50), @PersonNum nvarchar(50), @RealNum nvarchar(50), @LostNum nvarchar(50),
    @RecruitNumber nvarchar(50), @Duty nvarchar(500), @Qualifications nvarchar(500), @IsDelete int,
    @Sort nvarchar(50), @RecruitReason nvarchar(60), @Salary decimal(18,2), @ArrivalTime datetime
AS
BEGIN
    UPDATE Tb_Pm_PersonDemandVice SET DemandID = @DemandID, DepCode = @DepCode, RoleCode = @RoleCode,
        DepName = @DepName, RoleName = @RoleName, PersonNum = @PersonNum, RealNum = @RealNum, LostNum = @LostNum,
        RecruitNumber = @RecruitNumber, Duty = @Duty, Qualifications = @Qualifications, IsDelete = @IsDelete,
        Sort = @Sort, RecruitReason = @RecruitReason, Salary = @Salary, ArrivalTime = @ArrivalTime
    WHERE ViceID = @ViceID;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonDemandVice_Delete
    @ViceID varchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_PersonDemandVice WHERE ViceID = @ViceID;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonDemandVice_GetModel
    @ViceID varchar(50)
AS
BEGIN
    SELECT ViceID, DemandID, DepCode, RoleCode, DepName, RoleName, PersonNum, RealNum, LostNum, RecruitNumber, Duty,
        Qualifications, IsDelete, Sort, RecruitReason, Salary, ArrivalTime
    FROM Tb_Pm_PersonDemandVice WHERE ViceID = @ViceID;
END
GO
CREATE TABLE Tb_Pm_PersonListExtend (
    PpId varchar(36) NOT NULL PRIMARY KEY,
    PId varchar(36) NULL,
    OPT decimal(18,2) NULL,
    ContractSigningUnit varchar(36) NULL,
    SocialSecurityUnit varchar(36) NULL,
    SocialSecurityAccount nvarchar(500) NULL,
    ProvidentFundAccount nvarchar(500) NULL,
    DepositBase nvarchar(50) NULL,
    Medicaid nvarchar(50) NULL,
    MaternityInsurance nvarchar(50) NULL,
    InjuryInsurance nvarchar(50) NULL,
    UnemploymentInsurance nvarchar(50) NULL,
    SocialMedicalInsurance nvarchar(50) NULL,
    gsbxCompany varchar(36) NULL,
    zdjbbzCompany varchar(36) NULL,
    sybxCompany varchar(36) NULL,
    gjjjs varchar(36) NULL,
    AccumulationFundBuyPlace nvarchar(100) NULL,
    SocialSecurityBuyPlace nvarchar(100) NULL,
    BlacklistPerson nvarchar(50) NULL,
    UnitSocialSecurityNumber nvarchar(100) NULL,
    UnitRegistrationNumber nvarchar(100) NULL,
    IsCertificate int NULL,
    BlackAddTime datetime NULL,
    BlackAddUser varchar(36) NULL,
    BlackAddBecouse varchar(360) NULL,
    MilitaryService varchar(36) NULL,
    GraduationShcool varchar(360) NULL,
    GraduationDate datetime NULL,
    ZkEcoSetWorkCardSetting varchar(50) NULL,
    InterestSpecialty varchar(8000) NULL,
    CheckResult varchar(8000) NULL,
    CompanySubject varchar(36) NULL,
    CompanySubjectChangeDate datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonListExtend_Exists
    @PpId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_PersonListExtend WHERE PpId = @PpId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonListExtend_ADD
    @PpId varchar(36), @PId varchar(36), @OPT decimal(18,2), @ContractSigningUnit varchar(36),
    @SocialSecurityUnit varchar(36), @SocialSecurityAccount nvarchar(500), @ProvidentFundAccount nvarchar(500),
    @DepositBase nvarchar(50), @Medicaid nvarchar(50), @MaternityInsurance nvarchar(50),
    @InjuryInsurance nvarchar(50), @UnemploymentInsurance nvarchar(50), @SocialMedicalInsurance nvarchar(50),
    @gsbxCompany varchar(36), @zdjbbzCompany varchar(36), @sybxCompany varchar(36), @gjjjs varchar(36),
    @AccumulationFundBuyPlace nvarchar(100), @SocialSecurityBuyPlace nvarchar(100), @BlacklistPerson nvarchar(50),
    @UnitSocialSecurityNumber nvarchar(100), @UnitRegistrationNumber nvarchar(100), @IsCertificate int,
    @BlackAddTime datetime, @BlackAddUser varchar(36), @BlackAddBecouse varchar(360), @MilitaryService varchar(36),
    @GraduationShcool varchar(360), @GraduationDate datetime, @ZkEcoSetWorkCardSetting varchar(50),
    @InterestSpecialty varchar(8000), @CheckResult varchar(8000)
AS
BEGIN
    INSERT INTO Tb_Pm_PersonListExtend (PpId, PId, OPT, ContractSigningUnit, SocialSecurityUnit,
        SocialSecurityAccount, ProvidentFundAccount, DepositBase, Medicaid, MaternityInsurance, InjuryInsurance,
        UnemploymentInsurance, SocialMedicalInsurance, gsbxCompany, zdjbbzCompany, sybxCompany, gjjjs,
        AccumulationFundBuyPlace, SocialSecurityBuyPlace, BlacklistPerson, UnitSocialSecurityNumber,
        UnitRegistrationNumber, IsCertificate, BlackAddTime, BlackAddUser, BlackAddBecouse, MilitaryService,
        GraduationShcool, GraduationDate, ZkEcoSetWorkCardSetting, InterestSpecialty, CheckResult)
    VALUES (@PpId, @PId, @OPT, @ContractSigningUnit, @SocialSecurityUnit, @SocialSecurityAccount,
        @ProvidentFundAccount, @DepositBase, @Medicaid, @MaternityInsurance, @InjuryInsurance, @UnemploymentInsurance,
        @SocialMedicalInsurance, @gsbxCompany, @zdjbbzCompany, @sybxCompany, @gjjjs, @AccumulationFundBuyPlace,
        @SocialSecurityBuyPlace, @BlacklistPerson, @UnitSocialSecurityNumber, @UnitRegistrationNumber, @IsCertificate,
        @BlackAddTime, @BlackAddUser, @BlackAddBecouse, @MilitaryService, @GraduationShcool, @GraduationDate,
        @ZkEcoSetWorkCardSetting, @InterestSpecialty, @CheckResult);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonListExtend_Update
    @PpId varchar(36), @PId varchar(36), @OPT decimal(18,2), @ContractSigningUnit varchar(36),
    @SocialSecurityUnit varchar(36), @SocialSecurityAccount nvarchar(500), @ProvidentFundAccount nvarchar(500),
    @DepositBase nvarchar(50), @Medicaid nvarchar(50), @MaternityInsurance nvarchar(50),
    @InjuryInsurance nvarchar(50), @UnemploymentInsurance nvarchar(50), @SocialMedicalInsurance nvarchar(50),
    @gsbxCompany varchar(36), @zdjbbzCompany varchar(36), @sybxCompany varchar(36), @gjjjs varchar(36),
    @AccumulationFundBuyPlace nvarchar(100), @SocialSecurityBuyPlace nvarchar(100), @BlacklistPerson nvarchar(50),
    @UnitSocialSecurityNumber nvarchar(100), @UnitRegistrationNumber nvarchar(100), @IsCertificate int,
    @BlackAddTime datetime, @BlackAddUser varchar(36), @BlackAddBecouse varchar(360), @MilitaryService varchar(36),
    @GraduationShcool varchar(360), @GraduationDate datetime, @ZkEcoSetWorkCardSetting varchar(50),
    @InterestSpecialty varchar(8000), @CheckResult varchar(8000)
AS
BEGIN
    UPDATE Tb_Pm_PersonListExtend SET PId = @PId, OPT = @OPT, ContractSigningUnit = @ContractSigningUnit,
        SocialSecurityUnit = @SocialSecurityUnit, SocialSecurityAccount = @SocialSecurityAccount,
        ProvidentFundAccount = @ProvidentFundAccount, DepositBase = @DepositBase, Medicaid = @Medicaid,
        MaternityInsurance = @MaternityInsurance, InjuryInsurance = @InjuryInsurance,
        UnemploymentInsurance = @UnemploymentInsurance, SocialMedicalInsurance = @SocialMedicalInsurance,
        gsbxCompany = @gsbxCompany, zdjbbzCompany = @zdjbbzCompany, sybxCompany = @sybxCompany, gjjjs = @gjjjs,
        AccumulationFundBuyPlace = @AccumulationFundBuyPlace, SocialSecurityBuyPlace = @SocialSecurityBuyPlace,
        BlacklistPerson = @BlacklistPerson, UnitSocialSecurityNumber = @UnitSocialSecurityNumber,
        UnitRegistrationNumber = @UnitRegistrationNumber, IsCertificate = @IsCertificate,
        BlackAddTime = @BlackAddTime, BlackAddUser = @BlackAddUser, BlackAddBecouse = @BlackAddBecouse,
        MilitaryService = @MilitaryService, GraduationShcool = @GraduationShcool, GraduationDate = @GraduationDate,
        ZkEcoSetWorkCardSetting = @ZkEcoSetWorkCardSetting, InterestSpecialty = @InterestSpecialty,
        CheckResult = @CheckResult
    WHERE PpId = @PpId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonListExtend_Delete
    @PpId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_PersonListExtend WHERE PpId = @PpId;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_PersonListExtend_GetModel
    @PpId varchar(50)
AS
BEGIN
    SELECT PpId, PId, OPT, ContractSigningUnit, SocialSecurityUnit, SocialSecurityAccount, ProvidentFundAccount,
        DepositBase, Medicaid, MaternityInsurance, InjuryInsurance, UnemploymentInsurance, SocialMedicalInsurance,
        gsbxCompany, zdjbbzCompany, sybxCompany, gjjjs, AccumulationFundBuyPlace, SocialSecurityBuyPlace,
        BlacklistPerson, UnitSocialSecurityNumber, UnitRegistrationNumber, IsCertificate, BlackAddTime, BlackAddUser,
        BlackAddBecouse, MilitaryService, GraduationShcool, GraduationDate, ZkEcoSetWorkCardSetting,
        InterestSpecialty, CheckResult
    FROM Tb_Pm_PersonListExtend WHERE PpId = @PpId;
END
GO
CREATE TABLE Tb_Pm_TrainManage (
    TrainID nvarchar(50) NOT NULL PRIMARY KEY,
    TrainName nvarchar(200) NULL,
    TrainStartDate datetime NULL,
    TrainEndDate datetime NULL,
    TrainCounts int NULL,
    TrainAddress nvarchar(300) NULL,
    TrainObject nvarchar(100) NULL,
    TrainManCount int NULL,
    TrainFees float NULL,
    TrainType nvarchar(100) NULL,
    TrainTeacher nvarchar(100) NULL,
    OrganCode nvarchar(100) NULL,
    CommID int NULL,
    AssessmentType nvarchar(50) NULL,
    CoursewareType nvarchar(500) NULL,
    TrainContent nvarchar(4000) NULL,
    Type int NULL,
    IsDelete int NULL,
    DocumentDate datetime NULL,
    TrainDepIDList nvarchar(500) NULL,
    TrainDepIDNames nvarchar(1000) NULL,
    TrainPlan nvarchar(50) NULL,
    TrainPID nvarchar(50) NULL,
    PersonListID nvarchar(4000) NULL,
    QualifiedRate decimal(18,2) NULL,
    TrainLevel varchar(36) NULL,
    TrainIDOld varchar(36) NULL,
    TrainIntegral nvarchar(10) NULL,
    TrainCategory nvarchar(50) NULL,
    PlanTrainClassHours float NULL,
    ActualTrainClassHours float NULL,
    TrainingStaff nvarchar(100) NULL,
    CheckPassingRate decimal(18,2) NULL,
    ExaminationResults decimal(18,2) NULL,
    StudentSatisfaction nvarchar(100) NULL,
    ActualTrainStarDate datetime NULL,
    ActualTrainEndDate datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_Pm_TrainManage_Exists
    @TrainID nvarchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Pm_TrainManage WHERE TrainID = @TrainID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_TrainManage_ADD
    @TrainID nvarchar(50), @TrainName nvarchar(200), @TrainStartDate datetime, @TrainEndDate datetime,
    @TrainCounts int, @TrainAddress nvarchar(300), @TrainObject nvarchar(100), @TrainManCount int, @TrainFees float,
    @TrainType nvarchar(100), @TrainTeacher nvarchar(100), @OrganCode nvarchar(100), @CommID int,
    @AssessmentType nvarchar(50), @CoursewareType nvarchar(500), @TrainContent nvarchar(4000), @Type int,
    @IsDelete int, @DocumentDate datetime, @TrainDepIDList nvarchar(500), @TrainDepIDNames nvarchar(1000),
    @TrainPlan nvarchar(50), @TrainPID nvarchar(50), @PersonListID nvarchar(4000), @QualifiedRate decimal(18,2),
    @TrainLevel varchar(36), @TrainIDOld varchar(36), @TrainIntegral nvarchar(10), @TrainCategory nvarchar(50),
    @PlanTrainClassHours float, @ActualTrainClassHours float, @TrainingStaff nvarchar(100),
    @CheckPassingRate decimal(18,2), @ExaminationResults decimal(18,2), @StudentSatisfaction nvarchar(100),
    @ActualTrainStarDate datetime, @ActualTrainEndDate datetime
AS
BEGIN
    INSERT INTO Tb_Pm_TrainManage (TrainID, TrainName, TrainStartDate, TrainEndDate, TrainCounts, TrainAddress,
        TrainObject, TrainManCount, TrainFees, TrainType, TrainTeacher, OrganCode, CommID, AssessmentType,
        CoursewareType, TrainContent, Type, IsDelete, DocumentDate, TrainDepIDList, TrainDepIDNames, TrainPlan,
        TrainPID, PersonListID, QualifiedRate, TrainLevel, TrainIDOld, TrainIntegral, TrainCategory,
        PlanTrainClassHours, ActualTrainClassHours, TrainingStaff, CheckPassingRate, ExaminationResults,
        StudentSatisfaction, ActualTrainStarDate, ActualTrainEndDate)
    VALUES (@TrainID, @TrainName, @TrainStartDate, @TrainEndDate, @TrainCounts, @TrainAddress, @TrainObject,
        @TrainManCount, @TrainFees, @TrainType, @TrainTeacher, @OrganCode, @CommID, @AssessmentType, @CoursewareType,
        @TrainContent, @Type, @IsDelete, @DocumentDate, @TrainDepIDList, @TrainDepIDNames, @TrainPlan, @TrainPID,
        @PersonListID, @QualifiedRate, @TrainLevel, @TrainIDOld, @TrainIntegral, @TrainCategory, @PlanTrainClassHours,
        @ActualTrainClassHours, @TrainingStaff, @CheckPassingRate, @ExaminationResults, @StudentSatisfaction,
        @ActualTrainStarDate, @ActualTrainEndDate);
END
GO
CREATE PROCEDURE Proc_Tb_Pm_TrainManage_Update
    @TrainID nvarchar(50), @TrainName nvarchar(200), @TrainStartDate datetime, @TrainEndDate datetime,
    @TrainCounts int, @TrainAddress nvarchar(300), @TrainObject nvarchar(100), @TrainManCount int, @TrainFees float,
    @TrainType nvarchar(100), @TrainTeacher nvarchar(100), @OrganCode nvarchar(100), @CommID int,
    @AssessmentType nvarchar(50), @CoursewareType nvarchar(500), @TrainContent nvarchar(4000), @Type int,
    @IsDelete int, @DocumentDate datetime, @TrainDepIDList nvarchar(500), @TrainDepIDNames nvarchar(1000),
    @TrainPlan nvarchar(50), @TrainPID nvarchar(50), @PersonListID nvarchar(4000), @QualifiedRate decimal(18,2),
    @TrainLevel varchar(36), @TrainIDOld varchar(36), @TrainIntegral nvarchar(10), @TrainCategory nvarchar(50),
    @PlanTrainClassHours float, @ActualTrainClassHours float, @TrainingStaff nvarchar(100),
    @CheckPassingRate decimal(18,2), @ExaminationResults decimal(18,2), @StudentSatisfaction nvarchar(100),
    @ActualTrainStarDate datetime, @ActualTrainEndDate datetime
AS
BEGIN
    UPDATE Tb_Pm_TrainManage SET TrainName = @TrainName, TrainStartDate = @TrainStartDate,
        TrainEndDate = @TrainEndDate, TrainCounts = @TrainCounts, TrainAddress = @TrainAddress,
        TrainObject = @TrainObject, TrainManCount = @TrainManCount, TrainFees = @TrainFees, TrainType = @TrainType,
        TrainTeacher = @TrainTeacher, OrganCode = @OrganCode, CommID = @CommID, AssessmentType = @AssessmentType,
        CoursewareType = @CoursewareType, TrainContent = @TrainContent, Type = @Type, IsDelete = @IsDelete,
        DocumentDate = @DocumentDate, TrainDepIDList = @TrainDepIDList, TrainDepIDNames = @TrainDepIDNames,
        TrainPlan = @TrainPlan, TrainPID = @TrainPID, PersonListID = @PersonListID, QualifiedRate = @QualifiedRate,
        TrainLevel = @TrainLevel, TrainIDOld = @TrainIDOld, TrainIntegral = @TrainIntegral,
        TrainCategory = @TrainCategory, PlanTrainClassHours = @PlanTrainClassHours,
        ActualTrainClassHours = @ActualTrainClassHours, TrainingStaff = @TrainingStaff,
        CheckPassingRate = @CheckPassingRate, ExaminationResults = @ExaminationResults,
        StudentSatisfaction = @StudentSatisfaction, ActualTrainStarDate = @ActualTrainStarDate,
        ActualTrainEndDate = @ActualTrainEndDate
    WHERE TrainID = @TrainID;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_TrainManage_Delete
    @TrainID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_Pm_TrainManage WHERE TrainID = @TrainID;
END
GO
CREATE PROCEDURE Proc_Tb_Pm_TrainManage_GetModel
    @TrainID nvarchar(50)
AS
BEGIN
    SELECT TrainID, TrainName, TrainStartDate, TrainEndDate, TrainCounts, TrainAddress, TrainObject, TrainManCount,
        TrainFees, TrainType, TrainTeacher, OrganCode, CommID, AssessmentType, CoursewareType, TrainContent, Type,
        IsDelete, DocumentDate, TrainDepIDList, TrainDepIDNames, TrainPlan, TrainPID, PersonListID, QualifiedRate,
        TrainLevel, TrainIDOld, TrainIntegral, TrainCategory, PlanTrainClassHours, ActualTrainClassHours,
        TrainingStaff, CheckPassingRate, ExaminationResults, StudentSatisfaction, ActualTrainStarDate,
        ActualTrainEndDate
    FROM Tb_Pm_TrainManage WHERE TrainID = @TrainID;
END
GO
CREATE TABLE Tb_Pm_BuildProgressCount (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PersonId varchar(36) NULL,
    NowCount int NULL,
    TotalCount int NULL
);
GO
CREATE TABLE Tb_Pm_Certificate (
    Id varchar(36) NOT NULL PRIMARY KEY,
    Pid varchar(36) NULL,
    Name nvarchar(50) NULL,
    PaperCode nvarchar(50) NULL,
    GetDate datetime NULL,
    ValidDate datetime NULL,
    YearCheck nvarchar(50) NULL,
    AttachFile nvarchar(500) NULL,
    Memo nvarchar(500) NULL,
    IsDelete int NULL,
    CertificateType nvarchar(50) NULL,
    CertificateLevel nvarchar(50) NULL,
    IsYearCheck int NULL,
    IsTrainingAgreement int NULL,
    TrainingAgreementTerm nvarchar(50) NULL,
    IsLinkedUnits int NULL,
    IsEnjoyCertificateGrant int NULL
);
GO
CREATE TABLE Tb_Pm_Config (
    ID varchar(36) NOT NULL PRIMARY KEY,
    TimeMode int NULL,
    PerformanceScore decimal(18,2) NULL,
    MoneyConversion decimal(18,2) NULL,
    AnnualLeaveMode int NULL,
    AnnualLeaveDelay int NULL,
    AnnualLeaveDelayDay int NULL,
    CompactExpire int NULL,
    CertificateExpire int NULL,
    RetireExpire int NULL,
    ISDELETE int NULL,
    UpdateTime datetime NULL,
    SalarySortID varchar(36) NULL,
    SalaryInPerformance int NULL,
    Syqtx int NULL,
    Lzrqtx int NULL,
    birtx int NULL,
    AnnualProduceMode int NULL,
    SetAccount int NULL,
    EntryConfirmationDate datetime NULL
);
GO
CREATE TABLE Tb_Pm_LeaveShow (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PersonId varchar(36) NULL,
    DepCode nvarchar(50) NULL,
    LeaveType nvarchar(50) NULL,
    RoleCode nvarchar(50) NULL,
    StartTime datetime NULL,
    EndTime datetime NULL,
    LeaveCause nvarchar(500) NULL,
    ContactPhone nvarchar(50) NULL,
    Remarks nvarchar(500) NULL,
    LeaveDay decimal(18,2) NULL,
    AnnualLeaveDay decimal(18,2) NULL,
    AnnualLeaveRest decimal(18,2) NULL,
    TransactDate datetime NULL,
    TransactMan nvarchar(50) NULL,
    AccessoryPath nvarchar(500) NULL,
    IsDelete int NULL,
    TransactManId varchar(36) NULL,
    CheckState int NULL,
    LeaveTypeName nvarchar(50) NULL,
    CreatTime datetime NULL,
    RegisterDate datetime NULL,
    RegisterMan nvarchar(50) NULL,
    RegisterManId varchar(36) NULL,
    RegisterState int NULL,
    RealLeaveDay decimal(18,2) NULL,
    CaseState int NULL,
    RegisterFlowId varchar(36) NULL,
    BeOnLeave int NULL,
    LeaveFlowId varchar(36) NULL
);
GO
CREATE TABLE Tb_Pm_OtherInfo (
    Id varchar(36) NOT NULL PRIMARY KEY,
    Pid varchar(36) NULL,
    Name nvarchar(50) NULL,
    Explain nvarchar(500) NULL,
    AttachFile nvarchar(500) NULL,
    Memo nvarchar(500) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Pm_PersonFamily (
    Id varchar(36) NOT NULL PRIMARY KEY,
    Pid varchar(36) NULL,
    Name nvarchar(50) NULL,
    Sex nvarchar(10) NULL,
    PaperName nvarchar(50) NULL,
    PaperCode nvarchar(50) NULL,
    Occupation nvarchar(50) NULL,
    Company nvarchar(100) NULL,
    AttachFile nvarchar(500) NULL,
    Memo nvarchar(500) NULL,
    Relation nvarchar(50) NULL,
    IsDelete int NULL,
    Phone nvarchar(50) NULL
);
GO
CREATE TABLE Tb_Pm_PersonLevel (
    Id varchar(36) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL,
    Code nvarchar(50) NULL,
    Sort int NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Pm_PersonLevelSalaryItem (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PersonLevelCode nvarchar(50) NULL,
    SalaryItemName nvarchar(50) NULL,
    Amount decimal(18,2) NULL,
    IsDelete int NULL
);
GO
CREATE VIEW View_Tb_Pm_PersonLevelSalaryItem_Filter AS
    SELECT s.Id, s.PersonLevelCode, l.Name AS PersonLevelName, s.SalaryItemName, s.Amount, s.IsDelete
    FROM Tb_Pm_PersonLevelSalaryItem s INNER JOIN Tb_Pm_PersonLevel l ON l.Code = s.PersonLevelCode;
GO
CREATE TABLE Tb_Pm_PersonRecord (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PId varchar(36) NULL,
    PersonRecord nvarchar(4000) NULL
);
GO
CREATE TABLE Tb_Pm_PersonRole (
    Id varchar(36) NOT NULL PRIMARY KEY,
    RoleCode nvarchar(50) NULL,
    RoleName nvarchar(50) NULL,
    DepCode nvarchar(50) NULL,
    PersonLevelCode nvarchar(50) NULL,
    Sort int NULL,
    IsDelete int NULL
);
GO
CREATE VIEW View_Tb_Pm_PersonRole_Filter AS
    SELECT r.Id, r.RoleCode, r.RoleName, r.DepCode, r.PersonLevelCode, l.Name AS PersonLevelName, r.Sort, r.IsDelete
    FROM Tb_Pm_PersonRole r INNER JOIN Tb_Pm_PersonLevel l ON l.Code = r.PersonLevelCode;
GO
CREATE TABLE Tb_Pm_TrainManageDep (
    TrainDepID varchar(36) NOT NULL PRIMARY KEY,
    TrainDepIDList nvarchar(500) NULL,
    TrainDepNames nvarchar(1000) NULL,
    TrainID nvarchar(50) NULL
);
GO
CREATE TABLE Tb_Pm_PersonList (
    Id varchar(36) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL,
    Sex nvarchar(10) NULL,
    Birthday datetime NULL,
    IsMarry int NULL,
    Political nvarchar(50) NULL,
    Nation nvarchar(50) NULL,
    NativePlace nvarchar(100) NULL,
    Education nvarchar(50) NULL,
    Degree nvarchar(50) NULL,
    Professional nvarchar(100) NULL,
    Province nvarchar(50) NULL,
    City nvarchar(50) NULL,
    Borough nvarchar(50) NULL,
    Addr nvarchar(200) NULL,
    Email nvarchar(100) NULL,
    PaperType nvarchar(50) NULL,
    PaperCode nvarchar(50) NULL,
    PersonType nvarchar(50) NULL,
    AccountNature nvarchar(50) NULL,
    PaperValidDate datetime NULL,
    FamilyTel nvarchar(50) NULL,
    MobilePhone nvarchar(50) NULL,
    ContactUser nvarchar(50) NULL,
    ContactTel nvarchar(50) NULL,
    AccountAddress nvarchar(200) NULL,
    LivingAddress nvarchar(200) NULL,
    BankAccount nvarchar(50) NULL,
    DepCode nvarchar(50) NULL,
    RoleCode nvarchar(50) NULL,
    PersonLevelCode nvarchar(50) NULL,
    WorkSign nvarchar(50) NULL,
    ContractStartDate datetime NULL,
    ContractEndDate datetime NULL,
    ContractYears int NULL,
    Experience nvarchar(2000) NULL,
    Memo nvarchar(500) NULL,
    Img nvarchar(500) NULL,
    PersonState int NULL,
    Height decimal(18,2) NULL,
    Weight decimal(18,2) NULL,
    BloodType nvarchar(10) NULL,
    LeftEye nvarchar(10) NULL,
    RightEye nvarchar(10) NULL,
    MedicalHistory nvarchar(500) NULL,
    FamilyMedicalHistory nvarchar(500) NULL,
    GraduateSchool nvarchar(100) NULL,
    GraduateTime datetime NULL,
    Mandarin nvarchar(50) NULL,
    ForeignLanguage nvarchar(50) NULL,
    IsDriving int NULL,
    IsDiscount int NULL,
    DiscountNum nvarchar(50) NULL,
    IsLabourUnion int NULL,
    WorkStartDate datetime NULL,
    LevelCode nvarchar(50) NULL,
    IsLock int NULL,
    IsSalary int NULL,
    RecommendUser nvarchar(50) NULL,
    RecruitDepart nvarchar(50) NULL,
    RecruitRole nvarchar(50) NULL,
    RecruitSalary decimal(18,2) NULL,
    RoleBond nvarchar(50) NULL,
    RecruitWay nvarchar(50) NULL,
    RecruitDate datetime NULL,
    EntryDate datetime NULL,
    FormalDate datetime NULL,
    DimissionDate datetime NULL,
    EndCheckDate datetime NULL,
    WorkDimissionDate datetime NULL,
    IsStopSalary int NULL,
    RecruitType nvarchar(50) NULL,
    DimissionType nvarchar(50) NULL,
    DimissionReason nvarchar(500) NULL,
    TrialDays int NULL,
    IsRole int NULL,
    SalaryTemplateCode nvarchar(50) NULL,
    IsDelete int NULL,
    Qualifications nvarchar(500) NULL,
    Occupation nvarchar(50) NULL,
    DepName nvarchar(50) NULL,
    RoleName nvarchar(50) NULL,
    Country nvarchar(50) NULL,
    CommID int NULL,
    UserSource nvarchar(50) NULL,
    JoinDate datetime NULL,
    SysAccount nvarchar(50) NULL,
    BackType nvarchar(50) NULL,
    PredictEntryDate datetime NULL,
    PredictFormalDate datetime NULL,
    FileList nvarchar(4000) NULL,
    EffectDate datetime NULL,
    EducationProfessional nvarchar(100) NULL,
    DegreeProfessional nvarchar(100) NULL,
    AddDate datetime NULL,
    SalaryDepCode nvarchar(50) NULL,
    SocialSecurityDate datetime NULL,
    SocialSecurityBeforNum int NULL,
    SocialSecurityNum int NULL,
    Performance nvarchar(50) NULL
);
GO
CREATE TABLE Tb_Sys_User (
    LoginCode nvarchar(50) NULL,
    IsDelete int NULL
);
GO
