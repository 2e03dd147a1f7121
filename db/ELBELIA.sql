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

-- ==== Cost, Budget, License ====

CREATE TABLE Tb_CM_BorrowManager (
    ID varchar(36) NOT NULL PRIMARY KEY,
    BorrowNum varchar(18) NULL,
    CommId nvarchar(20) NULL,
    DepCode nvarchar(36) NULL,
    BorrowMan varchar(36) NULL,
    BorrowType varchar(36) NULL,
    BorrowTheme nvarchar(300) NULL,
    BorrowPurpose nvarchar(300) NULL,
    BorrowMoney decimal(18,2) NULL,
    BorrowMoneyBig nvarchar(100) NULL,
    Remark nvarchar(300) NULL,
    State nvarchar(10) NULL,
    TransactionMan varchar(36) NULL,
    TransactionTime datetime NULL,
    SponsorMan varchar(36) NULL,
    SponsorTime datetime NULL,
    TransactionIs nvarchar(10) NULL,
    PayType nvarchar(20) NULL,
    RefundIs nvarchar(10) NULL,
    RefundTime datetime NULL,
    BankName nvarchar(40) NULL,
    Account nvarchar(30) NULL,
    AccountNum nvarchar(40) NULL,
    IsDelete int NULL,
    Accessory nvarchar(1000) NULL,
    RefundType nvarchar(20) NULL,
    AccessoryHtml nvarchar(2000) NULL,
    FilesHtml nvarchar(2000) NULL,
    Payee nvarchar(50) NULL,
    ExpectedRepaymentTime datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_CM_BorrowManager_Exists
    @ID varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CM_BorrowManager WHERE ID = @ID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CM_BorrowManager_ADD
    @ID varchar(36), @BorrowNum varchar(18), @CommId nvarchar(20), @DepCode nvarchar(36), @BorrowMan varchar(36),
    @BorrowType varchar(36), @BorrowTheme nvarchar(300), @BorrowPurpose nvarchar(300), @BorrowMoney decimal(18,2),
    @BorrowMoneyBig nvarchar(100), @Remark nvarchar(300), @State nvarchar(10), @TransactionMan varchar(36),
    @TransactionTime datetime, @SponsorMan varchar(36), @SponsorTime datetime, @TransactionIs nvarchar(10),
    @PayType nvarchar(20), @RefundIs nvarchar(10), @RefundTime datetime, @BankName nvarchar(40),
    @Account nvarchar(30), @AccountNum nvarchar(40), @IsDelete int, @Accessory nvarchar(1000),
    @RefundType nvarchar(20), @AccessoryHtml nvarchar(2000), @FilesHtml nvarchar(2000), @Payee nvarchar(50),
    @ExpectedRepaymentTime datetime
AS
BEGIN
    INSERT INTO Tb_CM_BorrowManager (ID, BorrowNum, CommId, DepCode, BorrowMan, BorrowType, BorrowTheme,
        BorrowPurpose, BorrowMoney, BorrowMoneyBig, Remark, State, TransactionMan, TransactionTime, SponsorMan,
        SponsorTime, TransactionIs, PayType, RefundIs, RefundTime, BankName, Account, AccountNum, IsDelete, Accessory,
        RefundType, AccessoryHtml, FilesHtml, Payee, ExpectedRepaymentTime)
    VALUES (@ID, @BorrowNum, @CommId, @DepCode, @BorrowMan, @BorrowType, @BorrowTheme, @BorrowPurpose, @BorrowMoney,
        @BorrowMoneyBig, @Remark, @State, @TransactionMan, @TransactionTime, @SponsorMan, @SponsorTime,
        @TransactionIs, @PayType, @RefundIs, @RefundTime, @BankName, @Account, @AccountNum, @IsDelete, @Accessory,
        @RefundType, @AccessoryHtml, @FilesHtml, @Payee, @ExpectedRepaymentTime);
END
GO
CREATE PROCEDURE Proc_Tb_CM_BorrowManager_Update
    @ID varchar(36), @BorrowNum varchar(18), @CommId nvarchar(20), @DepCode nvarchar(36), @BorrowMan varchar(36),
    @BorrowType varchar(36), @BorrowTheme nvarchar(300), @BorrowPurpose nvarchar(300), @BorrowMoney decimal(18,2),
    @BorrowMoneyBig nvarchar(100), @Remark nvarchar(300), @State nvarchar(10), @TransactionMan varchar(36),
    @TransactionTime datetime, @SponsorMan varchar(36), @SponsorTime datetime, @TransactionIs nvarchar(10),
    @PayType nvarchar(20), @RefundIs nvarchar(10), @RefundTime datetime, @BankName nvarchar(40),
    @Account nvarchar(30), @AccountNum nvarchar(40), @IsDelete int, @Accessory nvarchar(1000),
    @RefundType nvarchar(20), @AccessoryHtml nvarchar(2000), @FilesHtml nvarchar(2000), @Payee nvarchar(50),
    @ExpectedRepaymentTime datetime
AS
BEGIN
    UPDATE Tb_CM_BorrowManager SET BorrowNum = @BorrowNum, CommId = @CommId, DepCode = @DepCode,
        BorrowMan = @BorrowMan, BorrowType = @BorrowType, BorrowTheme = @BorrowTheme, BorrowPurpose = @BorrowPurpose,
        BorrowMoney = @BorrowMoney, BorrowMoneyBig = @BorrowMoneyBig, Remark = @Remark, State = @State,
        TransactionMan = @TransactionMan, TransactionTime = @TransactionTime, SponsorMan = @SponsorMan,
        SponsorTime = @SponsorTime, TransactionIs = @TransactionIs, PayType = @PayType, RefundIs = @RefundIs,
        RefundTime = @RefundTime, BankName = @BankName, Account = @Account, AccountNum = @AccountNum,
        IsDelete = @IsDelete, Accessory = @Accessory, RefundType = @RefundType, AccessoryHtml = @AccessoryHtml,
        FilesHtml = @FilesHtml, Payee = @Payee, ExpectedRepaymentTime = @ExpectedRepaymentTime
    WHERE ID = @ID;
END
GO
CREATE PROCEDURE Proc_Tb_CM_BorrowManager_Delete
    @ID varchar(50)
AS
BEGIN
    DELETE FROM Tb_CM_BorrowManager WHERE ID = @ID;
END
GO
CREATE PROCEDURE Proc_Tb_CM_BorrowManager_GetModel
    @ID varchar(50)
AS
BEGIN
    SELECT ID, BorrowNum, CommId, DepCode, BorrowMan, BorrowType, BorrowTheme, BorrowPurpose, BorrowMoney,
        BorrowMoneyBig, Remark, State, TransactionMan, TransactionTime, SponsorMan, SponsorTime, TransactionIs,
        PayType, RefundIs, RefundTime, BankName, Account, AccountNum, IsDelete, Accessory, RefundType, AccessoryHtml,
        FilesHtml, Payee, ExpectedRepaymentTime
    FROM Tb_CM_BorrowManager WHERE ID = @ID;
END
GO
CREATE TABLE Tb_CM_CostWorkFlow (
    Id varchar(36) NOT NULL PRIMARY KEY,
    TypeCode varchar(36) NULL,
    WorkFlowId varchar(36) NULL,
    SupplierType varchar(36) NULL,
    ContractId nvarchar(4000) NULL,
    ContractMoneyStart decimal(18,2) NULL,
    ContractMoneyEnd decimal(18,2) NULL,
    PlanMoneyStart decimal(18,2) NULL,
    PlanMoneyEnd decimal(18,2) NULL,
    PaymentType varchar(36) NULL,
    PaymentMoneyStart decimal(18,2) NULL,
    PaymentMoneyEnd decimal(18,2) NULL,
    LoanType varchar(36) NULL,
    LoanMoneyStart decimal(18,2) NULL,
    LoanMoneyEnd decimal(18,2) NULL,
    Remark nvarchar(800) NULL,
    IsDelete int NULL,
    CostCompany nvarchar(2000) NULL,
    CostCategory varchar(36) NULL,
    PayDepCode varchar(50) NULL,
    VoucherNo nvarchar(400) NULL,
    HaveChargePlan int NULL
);
GO
CREATE PROCEDURE Proc_Tb_CM_CostWorkFlow_Exists
    @Id varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CM_CostWorkFlow WHERE Id = @Id;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CM_CostWorkFlow_ADD
    @Id varchar(36), @TypeCode varchar(36), @WorkFlowId varchar(36), @SupplierType varchar(36),
    @ContractId nvarchar(4000), @ContractMoneyStart decimal(18,2), @ContractMoneyEnd decimal(18,2),
    @PlanMoneyStart decimal(18,2), @PlanMoneyEnd decimal(18,2), @PaymentType varchar(36),
    @PaymentMoneyStart decimal(18,2), @PaymentMoneyEnd decimal(18,2), @LoanType varchar(36),
    @LoanMoneyStart decimal(18,2), @LoanMoneyEnd decimal(18,2), @Remark nvarchar(800), @IsDelete int,
    @CostCompany nvarchar(2000), @CostCategory varchar(36), @PayDepCode varchar(50), @VoucherNo nvarchar(400),
    @HaveChargePlan int
AS
BEGIN
    INSERT INTO Tb_CM_CostWorkFlow (Id, TypeCode, WorkFlowId, SupplierType, ContractId, ContractMoneyStart,
        ContractMoneyEnd, PlanMoneyStart, PlanMoneyEnd, PaymentType, PaymentMoneyStart, PaymentMoneyEnd, LoanType,
        LoanMoneyStart, LoanMoneyEnd, Remark, IsDelete, CostCompany, CostCategory, PayDepCode, VoucherNo,
        HaveChargePlan)
    VALUES (@Id, @TypeCode, @WorkFlowId, @SupplierType, @ContractId, @ContractMoneyStart, @ContractMoneyEnd,
        @PlanMoneyStart, @PlanMoneyEnd, @PaymentType, @PaymentMoneyStart, @PaymentMoneyEnd, @LoanType,
        @LoanMoneyStart, @LoanMoneyEnd, @Remark, @IsDelete, @CostCompany, @CostCategory, @PayDepCode, @VoucherNo,
        @HaveChargePlan);
END
GO
CREATE PROCEDURE Proc_Tb_CM_CostWorkFlow_Update
    @Id varchar(36), @TypeCode varchar(36), @WorkFlowId varchar(36), @SupplierType varchar(36),
    @ContractId nvarchar(4000), @ContractMoneyStart decimal(18,2), @ContractMoneyEnd decimal(18,2),
    @PlanMoneyStart decimal(18,2), @PlanMoneyEnd decimal(18,2), @PaymentType varchar(36),
    @PaymentMoneyStart decimal(18,2), @PaymentMoneyEnd decimal(18,2), @LoanType varchar(36),
    @LoanMoneyStart decimal(18,2), @LoanMoneyEnd decimal(18,2), @Remark nvarchar(800), @IsDelete int,
    @CostCompany nvarchar(2000), @CostCategory varchar(36), @PayDepCode varchar(50), @VoucherNo nvarchar(400),
    @HaveChargePlan int
AS
BEGIN
    UPDATE Tb_CM_CostWorkFlow SET TypeCode = @TypeCode, WorkFlowId = @WorkFlowId, SupplierType = @SupplierType,
        ContractId = @ContractId, ContractMoneyStart = @ContractMoneyStart, ContractMoneyEnd = @ContractMoneyEnd,
        PlanMoneyStart = @PlanMoneyStart, PlanMoneyEnd = @PlanMoneyEnd, PaymentType = @PaymentType,
        PaymentMoneyStart = @PaymentMoneyStart, PaymentMoneyEnd = @PaymentMoneyEnd, LoanType = @LoanType,
        LoanMoneyStart = @LoanMoneyStart, LoanMoneyEnd = @LoanMoneyEnd, Remark = @Remark, IsDelete = @IsDelete,
        CostCompany = @CostCompany, CostCategory = @CostCategory, PayDepCode = @PayDepCode, VoucherNo = @VoucherNo,
        HaveChargePlan = @HaveChargePlan
    WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_CM_CostWorkFlow_Delete
    @Id varchar(50)
AS
BEGIN
    DELETE FROM Tb_CM_CostWorkFlow WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_CM_CostWorkFlow_GetModel
    @Id varchar(50)
AS
BEGIN
    SELECT Id, TypeCode, WorkFlowId, SupplierType, ContractId, ContractMoneyStart, ContractMoneyEnd, PlanMoneyStart,
        PlanMoneyEnd, PaymentType, PaymentMoneyStart, PaymentMoneyEnd, LoanType, LoanMoneyStart, LoanMoneyEnd, Remark,
        IsDelete, CostCompany, CostCategory, PayDepCode, VoucherNo, HaveChargePlan
    FROM Tb_CM_CostWorkFlow WHERE Id = @Id;
END
GO
CREATE TABLE Tb_CM_FundManagement (
    FundId varchar(36) NOT NULL PRIMARY KEY,
    BorrowId varchar(36) NULL,
    PayId varchar(36) NULL,
    DocumentType varchar(50) NULL,
    DocumentNumber varchar(20) NULL,
    ApprovalTime datetime NULL,
    TotalMoney decimal(18,2) NULL,
    AlreadyMoney decimal(18,2) NULL,
    SurplusMoney decimal(18,2) NULL
);
GO
CREATE PROCEDURE Proc_Tb_CM_FundManagement_Exists
    @FundId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CM_FundManagement WHERE FundId = @FundId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CM_FundManagement_ADD
    @FundId varchar(36), @BorrowId varchar(36), @PayId varchar(36), @DocumentType varchar(50),
    @DocumentNumber varchar(20), @ApprovalTime datetime, @TotalMoney decimal(18,2), @AlreadyMoney decimal(18,2),
    @SurplusMoney decimal(18,2)
AS
BEGIN
    INSERT INTO Tb_CM_FundManagement (FundId, BorrowId, PayId, DocumentType, DocumentNumber, ApprovalTime, TotalMoney,
        AlreadyMoney, SurplusMoney)
    VALUES (@FundId, @BorrowId, @PayId, @DocumentType, @DocumentNumber, @ApprovalTime, @TotalMoney, @AlreadyMoney,
        @SurplusMoney);
END
GO
CREATE PROCEDURE Proc_Tb_CM_FundManagement_Update
    @FundId varchar(36), @BorrowId varchar(36), @PayId varchar(36), @DocumentType varchar(50),
    @DocumentNumber varchar(20), @ApprovalTime datetime, @TotalMoney decimal(18,2), @AlreadyMoney decimal(18,2),
    @SurplusMoney decimal(18,2)
AS
BEGIN
    UPDATE Tb_CM_FundManagement SET BorrowId = @BorrowId, PayId = @PayId, DocumentType = @DocumentType,
        DocumentNumber = @DocumentNumber, ApprovalTime = @ApprovalTime, TotalMoney = @TotalMoney,
        AlreadyMoney = @AlreadyMoney, SurplusMoney = @SurplusMoney
    WHERE FundId = @FundId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_FundManagement_Delete
    @FundId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CM_FundManagement WHERE FundId = @FundId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_FundManagement_GetModel
    @FundId varchar(50)
AS
BEGIN
    SELECT FundId, BorrowId, PayId, DocumentType, DocumentNumber, ApprovalTime, TotalMoney, AlreadyMoney, SurplusMoney
    FROM Tb_CM_FundManagement WHERE FundId = @FundId;
END
GO
CREATE TABLE Tb_CM_PayDetail (
    PDId varchar(36) NOT NULL PRIMARY KEY,
    PayId varchar(36) NULL,
    ActualPayment decimal(18,2) NULL,
    PcId varchar(36) NULL,
    PlanId varchar(36) NULL,
    CommId varchar(6) NULL,
    DepCode nvarchar(50) NULL,
    CId varchar(36) NULL,
    ContractName nvarchar(100) NULL,
    ContractNo nvarchar(50) NULL,
    ContractMoney decimal(18,2) NULL,
    ContractPayedMoney decimal(18,2) NULL,
    PayType nchar(10) NULL,
    Schedule nvarchar(500) NULL,
    ChId varchar(36) NULL,
    CostId varchar(36) NULL,
    CsId varchar(36) NULL,
    PayMonth datetime NULL,
    PayMoney decimal(18,2) NULL,
    PayedMoney decimal(18,2) NULL,
    DeclareMoney decimal(18,2) NULL,
    AgreeMoney decimal(18,2) NULL,
    IsDelete int NULL,
    BudgetCsId varchar(36) NULL,
    PlanDetailId varchar(50) NULL,
    Rate decimal(18,2) NULL,
    Payee nvarchar(200) NULL,
    BankName nvarchar(200) NULL,
    BankAccount nvarchar(200) NULL,
    VoucherNo nvarchar(200) NULL,
    DeliveryOrderNo nvarchar(200) NULL,
    PutStorageOrderNo nvarchar(200) NULL,
    CostTreatment nvarchar(30) NULL,
    PrepaidMoney decimal(18,2) NULL,
    HasSpreadMoney decimal(18,2) NULL,
    VoucherCode varchar(200) NULL
);
GO
CREATE PROCEDURE Proc_Tb_CM_PayDetail_Exists
    @PDId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CM_PayDetail WHERE PDId = @PDId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PayDetail_ADD
    @PDId varchar(36), @PayId varchar(36), @ActualPayment decimal(18,2), @PcId varchar(36), @PlanId varchar(36),
    @CommId varchar(6), @DepCode nvarchar(50), @CId varchar(36), @ContractName nvarchar(100),
    @ContractNo nvarchar(50), @ContractMoney decimal(18,2), @ContractPayedMoney decimal(18,2), @PayType nchar(10),
    @Schedule nvarchar(500), @ChId varchar(36), @CostId varchar(36), @CsId varchar(36), @PayMonth datetime,
    @PayMoney decimal(18,2), @PayedMoney decimal(18,2), @DeclareMoney decimal(18,2), @AgreeMoney decimal(18,2),
    @IsDelete int, @BudgetCsId varchar(36), @PlanDetailId varchar(50), @Rate decimal(18,2), @Payee nvarchar(200),
    @BankName nvarchar(200), @BankAccount nvarchar(200), @VoucherNo nvarchar(200), @DeliveryOrderNo nvarchar(200),
    @PutStorageOrderNo nvarchar(200), @CostTreatment nvarchar(30), @PrepaidMoney decimal(18,2),
    @HasSpreadMoney decimal(18,2), @VoucherCode varchar(200)
AS
BEGIN
    INSERT INTO Tb_CM_PayDetail (PDId, PayId, ActualPayment, PcId, PlanId, CommId, DepCode, CId, ContractName,
        ContractNo, ContractMoney, ContractPayedMoney, PayType, Schedule, ChId, CostId, CsId, PayMonth, PayMoney,
        PayedMoney, DeclareMoney, AgreeMoney, IsDelete, BudgetCsId, PlanDetailId, Rate, Payee, BankName, BankAccount,
        VoucherNo, DeliveryOrderNo, PutStorageOrderNo, CostTreatment, PrepaidMoney, HasSpreadMoney, VoucherCode)
    VALUES (@PDId, @PayId, @ActualPayment, @PcId, @PlanId, @CommId, @DepCode, @CId, @ContractName, @ContractNo,
        @ContractMoney, @ContractPayedMoney, @PayType, @Schedule, @ChId, @CostId, @CsId, @PayMonth, @PayMoney,
        @PayedMoney, @DeclareMoney, @AgreeMoney, @IsDelete, @BudgetCsId, @PlanDetailId, @Rate, @Payee, @BankName,
        @BankAccount, @VoucherNo, @DeliveryOrderNo, @PutStorageOrderNo, @CostTreatment, @PrepaidMoney,
        @HasSpreadMoney, @VoucherCode);
END
GO
CREATE PROCEDURE Proc_Tb_CM_PayDetail_Update
    @PDId varchar(36), @PayId varchar(36), @ActualPayment decimal(18,2), @PcId varchar(36), @PlanId varchar(36),
    @CommId varchar(6), @DepCode nvarchar(50), @CId varchar(36), @ContractName nvarchar(100),
    @ContractNo nvarchar(50), @ContractMoney decimal(18,2), @ContractPayedMoney decimal(18,2), @PayType nchar(10),
    @Schedule nvarchar(500), @ChId varchar(36), @CostId varchar(36), @CsId varchar(36), @PayMonth datetime,
    @PayMoney decimal(18,2), @PayedMoney decimal(18,2), @DeclareMoney decimal(18,2), @AgreeMoney decimal(18,2),
    @IsDelete int, @BudgetCsId varchar(36), @PlanDetailId varchar(50), @Rate decimal(18,2), @Payee nvarchar(200),
    @BankName nvarchar(200), @BankAccount nvarchar(200), @VoucherNo nvarchar(200), @DeliveryOrderNo nvarchar(200),
    @PutStorageOrderNo nvarchar(200), @CostTreatment nvarchar(30), @PrepaidMoney decimal(18,2),
    @HasSpreadMoney decimal(18,2), @VoucherCode varchar(200)
AS
BEGIN
    UPDATE Tb_CM_PayDetail SET PayId = @PayId, ActualPayment = @ActualPayment, PcId = @PcId, PlanId = @PlanId,
        CommId = @CommId, DepCode = @DepCode, CId = @CId, ContractName = @ContractName, ContractNo = @ContractNo,
        ContractMoney = @ContractMoney, ContractPayedMoney = @ContractPayedMoney, PayType = @PayType,
        Schedule = @Schedule, ChId = @ChId, CostId = @CostId, CsId = @CsId, PayMonth = @PayMonth,
        PayMoney = @PayMoney, PayedMoney = @PayedMoney, DeclareMoney = @DeclareMoney, AgreeMoney = @AgreeMoney,
        IsDelete = @IsDelete, BudgetCsId = @BudgetCsId, PlanDetailId = @PlanDetailId, Rate = @Rate, Payee = @Payee,
        BankName = @BankName, BankAccount = @BankAccount, VoucherNo = @VoucherNo, DeliveryOrderNo = @DeliveryOrderNo,
        PutStorageOrderNo = @PutStorageOrderNo, CostTreatment = @CostTreatment, PrepaidMoney = @PrepaidMoney,
        HasSpreadMoney = @HasSpreadMoney, VoucherCode = @VoucherCode
    WHERE PDId = @PDId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PayDetail_Delete
    @PDId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CM_PayDetail WHERE PDId = @PDId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PayDetail_GetModel
    @PDId varchar(50)
AS
BEGIN
    SELECT PDId, PayId, ActualPayment, PcId, PlanId, CommId, DepCode, CId, ContractName, ContractNo, ContractMoney,
        ContractPayedMoney, PayType, Schedule, ChId, CostId, CsId, PayMonth, PayMoney, PayedMoney, DeclareMoney,
        AgreeMoney, IsDelete, BudgetCsId, PlanDetailId, Rate, Payee, BankName, BankAccount, VoucherNo,
        DeliveryOrderNo, PutStorageOrderNo, CostTreatment, PrepaidMoney, HasSpreadMoney, VoucherCode
    FROM Tb_CM_PayDetail WHERE PDId = @PDId;
END
GO
CREATE TABLE Tb_CM_PlanCharge (
    PcId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    CommId varchar(6) NULL,
    DepCode nvarchar(50) NULL,
    CId varchar(36) NULL,
    ContractName nvarchar(100) NULL,
    ContractNo nvarchar(50) NULL,
    ContractMoney decimal(18,2) NULL,
    ContractPayedMoney decimal(18,2) NULL,
    PayType nvarchar(50) NULL,
    Schedule nvarchar(500) NULL,
    ChId varchar(36) NULL,
    CostId varchar(36) NULL,
    CsId varchar(36) NULL,
    PayMonth datetime NULL,
    PayMoney decimal(18,2) NULL,
    PayedMoney decimal(18,2) NULL,
    DeclareMoney decimal(18,2) NULL,
    AgreeMoney decimal(18,2) NULL,
    Remark nvarchar(500) NULL,
    IsDelete int NULL,
    ActualPayment decimal(18,2) NULL,
    PayDepCode varchar(50) NULL,
    CapitalPlanFrom nvarchar(10) NULL,
    PlanDetailId varchar(50) NULL,
    Rate decimal(18,2) NULL
);
GO
CREATE PROCEDURE Proc_Tb_CM_PlanCharge_Exists
    @PcId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CM_PlanCharge WHERE PcId = @PcId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PlanCharge_ADD
    @PcId varchar(36), @PlanId varchar(36), @CommId varchar(6), @DepCode nvarchar(50), @CId varchar(36),
    @ContractName nvarchar(100), @ContractNo nvarchar(50), @ContractMoney decimal(18,2),
    @ContractPayedMoney decimal(18,2), @PayType nvarchar(50), @Schedule nvarchar(500), @ChId varchar(36),
    @CostId varchar(36), @CsId varchar(36), @PayMonth datetime, @PayMoney decimal(18,2), @PayedMoney decimal(18,2),
    @DeclareMoney decimal(18,2), @AgreeMoney decimal(18,2), @Remark nvarchar(500), @IsDelete int,
    @ActualPayment decimal(18,2), @PayDepCode varchar(50), @CapitalPlanFrom nvarchar(10), @PlanDetailId varchar(50),
    @Rate decimal(18,2)
AS
BEGIN
    INSERT INTO Tb_CM_PlanCharge (PcId, PlanId, CommId, DepCode, CId, ContractName, ContractNo, ContractMoney,
        ContractPayedMoney, PayType, Schedule, ChId, CostId, CsId, PayMonth, PayMoney, PayedMoney, DeclareMoney,
        AgreeMoney, Remark, IsDelete, ActualPayment, PayDepCode, CapitalPlanFrom, PlanDetailId, Rate)
    VALUES (@PcId, @PlanId, @CommId, @DepCode, @CId, @ContractName, @ContractNo, @ContractMoney, @ContractPayedMoney,
        @PayType, @Schedule, @ChId, @CostId, @CsId, @PayMonth, @PayMoney, @PayedMoney, @DeclareMoney, @AgreeMoney,
        @Remark, @IsDelete, @ActualPayment, @PayDepCode, @CapitalPlanFrom, @PlanDetailId, @Rate);
END
GO
CREATE PROCEDURE Proc_Tb_CM_PlanCharge_Update
    @PcId varchar(36), @PlanId varchar(36), @CommId varchar(6), @DepCode nvarchar(50), @CId varchar(36),
    @ContractName nvarchar(100), @ContractNo nvarchar(50), @ContractMoney decimal(18,2),
    @ContractPayedMoney decimal(18,2), @PayType nvarchar(50), @Schedule nvarchar(500), @ChId varchar(36),
    @CostId varchar(36), @CsId varchar(36), @PayMonth datetime, @PayMoney decimal(18,2), @PayedMoney decimal(18,2),
    @DeclareMoney decimal(18,2), @AgreeMoney decimal(18,2), @Remark nvarchar(500), @IsDelete int,
    @ActualPayment decimal(18,2), @PayDepCode varchar(50), @CapitalPlanFrom nvarchar(10), @PlanDetailId varchar(50),
    @Rate decimal(18,2)
AS
BEGIN
    UPDATE Tb_CM_PlanCharge SET PlanId = @PlanId, CommId = @CommId, DepCode = @DepCode, CId = @CId,
        ContractName = @ContractName, ContractNo = @ContractNo, ContractMoney = @ContractMoney,
        ContractPayedMoney = @ContractPayedMoney, PayType = @PayType, Schedule = @Schedule, ChId = @ChId,
        CostId = @CostId, CsId = @CsId, PayMonth = @PayMonth, PayMoney = @PayMoney, PayedMoney = @PayedMoney,
        DeclareMoney = @DeclareMoney, AgreeMoney = @AgreeMoney, Remark = @Remark, IsDelete = @IsDelete,
        ActualPayment = @ActualPayment, PayDepCode = @PayDepCode, CapitalPlanFrom = @CapitalPlanFrom,
        PlanDetailId = @PlanDetailId, Rate = @Rate
    WHERE PcId = @PcId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PlanCharge_Delete
    @PcId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CM_PlanCharge WHERE PcId = @PcId;
END
GO
CREATE PROCEDURE Proc_Tb_CM_PlanCharge_GetModel
    @PcId varchar(50)
AS
BEGIN
    SELECT PcId, PlanId, CommId, DepCode, CId, ContractName, ContractNo, ContractMoney, ContractPayedMoney, PayType,
        Schedule, ChId, CostId, CsId, PayMonth, PayMoney, PayedMoney, DeclareMoney, AgreeMoney, Remark, IsDelete,
        ActualPayment, PayDepCode, CapitalPlanFrom, PlanDetailId, Rate
    FROM Tb_CM_PlanCharge WHERE PcId = @PcId;
END
GO
CREATE TABLE Tb_License_LicenseDetail (
    LicenseId varchar(36) NOT NULL PRIMARY KEY,
    Region nvarchar(200) NULL,
    CorporateName nvarchar(500) NULL,
    LicenseName nvarchar(500) NULL,
    LicenseNumber nvarchar(200) NULL,
    Status varchar(50) NULL,
    OneCategory varchar(50) NULL,
    TwoCategory varchar(100) NULL,
    BusinessScope nvarchar(3999) NULL,
    IsValid int NULL,
    ValidTime datetime NULL,
    CertificationDate datetime NULL,
    CertificationAuthority varchar(200) NULL,
    AnnualVerificationRate varchar(50) NULL,
    OtherRate nvarchar(500) NULL,
    NextAnnualVerificationRate datetime NULL,
    DepositoryDepartment varchar(100) NULL,
    Custodian varchar(100) NULL,
    ContactInformation varchar(50) NULL,
    IsOutsource int NULL,
    OutsourcingCompany nvarchar(200) NULL,
    OriginalNumber int NULL,
    CopyNumber int NULL,
    Remark nvarchar(3000) NULL,
    AddTime datetime NULL,
    AddPeople varchar(50) NULL,
    IsDelete int NULL,
    CommID int NULL,
    OrganCode nvarchar(20) NULL,
    Type varchar(20) NULL
);
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetail_Exists
    @LicenseId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_License_LicenseDetail WHERE LicenseId = @LicenseId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetail_ADD
    @LicenseId varchar(36), @Region nvarchar(200), @CorporateName nvarchar(500), @LicenseName nvarchar(500),
    @LicenseNumber nvarchar(200), @Status varchar(50), @OneCategory varchar(50), @TwoCategory varchar(100),
    @BusinessScope nvarchar(3999), @IsValid int, @ValidTime datetime, @CertificationDate datetime,
    @CertificationAuthority varchar(200), @AnnualVerificationRate varchar(50), @OtherRate nvarchar(500),
    @NextAnnualVerificationRate datetime, @DepositoryDepartment varchar(100), @Custodian varchar(100),
    @ContactInformation varchar(50), @IsOutsource int, @OutsourcingCompany nvarchar(200), @OriginalNumber int,
    @CopyNumber int, @Remark nvarchar(3000), @AddTime datetime, @AddPeople varchar(50), @IsDelete int, @CommID int,
    @OrganCode nvarchar(20), @Type varchar(20)
AS
BEGIN
    INSERT INTO Tb_License_LicenseDetail (LicenseId, Region, CorporateName, LicenseName, LicenseNumber, Status,
        OneCategory, TwoCategory, BusinessScope, IsValid, ValidTime, CertificationDate, CertificationAuthority,
        AnnualVerificationRate, OtherRate, NextAnnualVerificationRate, DepositoryDepartment, Custodian,
        ContactInformation, IsOutsource, OutsourcingCompany, OriginalNumber, CopyNumber, Remark, AddTime, AddPeople,
        IsDelete, CommID, OrganCode, Type)
    VALUES (@LicenseId, @Region, @CorporateName, @LicenseName, @LicenseNumber, @Status, @OneCategory, @TwoCategory,
        @BusinessScope, @IsValid, @ValidTime, @CertificationDate, @CertificationAuthority, @AnnualVerificationRate,
        @OtherRate, @NextAnnualVerificationRate, @DepositoryDepartment, @Custodian, @ContactInformation, @IsOutsource,
        @OutsourcingCompany, @OriginalNumber, @CopyNumber, @Remark, @AddTime, @AddPeople, @IsDelete, @CommID,
        @OrganCode, @Type);
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetail_Update
    @LicenseId varchar(36), @Region nvarchar(200), @CorporateName nvarchar(500), @LicenseName nvarchar(500),
    @LicenseNumber nvarchar(200), @Status varchar(50), @OneCategory varchar(50), @TwoCategory varchar(100),
    @BusinessScope nvarchar(3999), @IsValid int, @ValidTime datetime, @CertificationDate datetime,
    @CertificationAuthority varchar(200), @AnnualVerificationRate varchar(50), @OtherRate nvarchar(500),
    @NextAnnualVerificationRate datetime, @DepositoryDepartment varchar(100), @Custodian varchar(100),
    @ContactInformation varchar(50), @IsOutsource int, @OutsourcingCompany nvarchar(200), @OriginalNumber int,
    @CopyNumber int, @Remark nvarchar(3000), @AddTime datetime, @AddPeople varchar(50), @IsDelete int, @CommID int,
    @OrganCode nvarchar(20), @Type varchar(20)
AS
BEGIN
    UPDATE Tb_License_LicenseDetail SET Region = @Region, CorporateName = @CorporateName, LicenseName = @LicenseName,
        LicenseNumber = @LicenseNumber, Status = @Status, OneCategory = @OneCategory, TwoCategory = @TwoCategory,
        BusinessScope = @BusinessScope, IsValid = @IsValid, ValidTime = @ValidTime,
        CertificationDate = @CertificationDate, CertificationAuthority = @CertificationAuthority,
        AnnualVerificationRate = @AnnualVerificationRate, OtherRate = @OtherRate,
        NextAnnualVerificationRate = @NextAnnualVerificationRate, DepositoryDepartment = @DepositoryDepartment,
        Custodian = @Custodian, ContactInformation = @ContactInformation, IsOutsource = @IsOutsource,
        OutsourcingCompany = @OutsourcingCompany, OriginalNumber = @OriginalNumber, CopyNumber = @CopyNumber,
        Remark = @Remark, AddTime = @AddTime, AddPeople = @AddPeople, IsDelete = @IsDelete, CommID = @CommID,
        OrganCode = @OrganCode, Type = @Type
    WHERE LicenseId = @LicenseId;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetail_Delete
    @LicenseId varchar(50)
AS
BEGIN
    DELETE FROM Tb_License_LicenseDetail WHERE LicenseId = @LicenseId;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetail_GetModel
    @LicenseId varchar(50)
AS
BEGIN
    SELECT LicenseId, Region, CorporateName, LicenseName, LicenseNumber, Status, OneCategory, TwoCategory,
        BusinessScope, IsValid, ValidTime, CertificationDate, CertificationAuthority, AnnualVerificationRate,
        OtherRate, NextAnnualVerificationRate, DepositoryDepartment, Custodian, ContactInformation, IsOutsource,
        OutsourcingCompany, OriginalNumber, CopyNumber, Remark, AddTime, AddPeople, IsDelete, CommID, OrganCode, Type
    FROM Tb_License_LicenseDetail WHERE LicenseId = @LicenseId;
END
GO
CREATE TABLE Tb_License_LicenseDetailUpdate (
    LicenseUpdateId varchar(36) NOT NULL PRIMARY KEY,
    LicenseId varchar(36) NULL,
    Region nvarchar(200) NULL,
    CorporateName nvarchar(500) NULL,
    LicenseName nvarchar(500) NULL,
    LicenseNumber nvarchar(200) NULL,
    Status varchar(50) NULL,
    OneCategory varchar(50) NULL,
    TwoCategory varchar(100) NULL,
    BusinessScope nvarchar(3999) NULL,
    IsValid int NULL,
    ValidTime datetime NULL,
    CertificationDate datetime NULL,
    CertificationAuthority varchar(200) NULL,
    AnnualVerificationRate varchar(50) NULL,
    OtherRate nvarchar(500) NULL,
    NextAnnualVerificationRate datetime NULL,
    DepositoryDepartment varchar(100) NULL,
    Custodian varchar(100) NULL,
    ContactInformation varchar(50) NULL,
    IsOutsource int NULL,
    OutsourcingCompany nvarchar(200) NULL,
    OriginalNumber int NULL,
    CopyNumber int NULL,
    Remark nvarchar(3000) NULL,
    UpdateTime datetime NULL,
    UpdatedPeople varchar(50) NULL,
    IsDelete int NULL,
    CommID int NULL,
    OrganCode nvarchar(20) NULL,
    Type varchar(20) NULL
);
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetailUpdate_Exists
    @LicenseUpdateId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_License_LicenseDetailUpdate WHERE LicenseUpdateId = @LicenseUpdateId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetailUpdate_ADD
    @LicenseUpdateId varchar(36), @LicenseId varchar(36), @Region nvarchar(200), @CorporateName nvarchar(500),
    @LicenseName nvarchar(500), @LicenseNumber nvarchar(200), @Status varchar(50), @OneCategory varchar(50),
    @TwoCategory varchar(100), @BusinessScope nvarchar(3999), @IsValid int, @ValidTime datetime,
    @CertificationDate datetime, @CertificationAuthority varchar(200), @AnnualVerificationRate varchar(50),
    @OtherRate nvarchar(500), @NextAnnualVerificationRate datetime, @DepositoryDepartment varchar(100),
    @Custodian varchar(100), @ContactInformation varchar(50), @IsOutsource int, @OutsourcingCompany nvarchar(200),
    @OriginalNumber int, @CopyNumber int, @Remark nvarchar(3000), @UpdateTime datetime, @UpdatedPeople varchar(50),
    @IsDelete int, @CommID int, @OrganCode nvarchar(20), @Type varchar(20)
AS
BEGIN
    INSERT INTO Tb_License_LicenseDetailUpdate (LicenseUpdateId, LicenseId, Region, CorporateName, LicenseName,
        LicenseNumber, Status, OneCategory, TwoCategory, BusinessScope, IsValid, ValidTime, CertificationDate,
        CertificationAuthority, AnnualVerificationRate, OtherRate, NextAnnualVerificationRate, DepositoryDepartment,
        Custodian, ContactInformation, IsOutsource, OutsourcingCompany, OriginalNumber, CopyNumber, Remark,
        UpdateTime, UpdatedPeople, IsDelete, CommID, OrganCode, Type)
    VALUES (@LicenseUpdateId, @LicenseId, @Region, @CorporateName, @LicenseName, @LicenseNumber, @Status,
        @OneCategory, @TwoCategory, @BusinessScope, @IsValid, @ValidTime, @CertificationDate, @CertificationAuthority,
        @AnnualVerificationRate, @OtherRate, @NextAnnualVerificationRate, @DepositoryDepartment, @Custodian,
        @ContactInformation, @IsOutsource, @OutsourcingCompany, @OriginalNumber, @CopyNumber, @Remark, @UpdateTime,
        @UpdatedPeople, @IsDelete, @CommID, @OrganCode, @Type);
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetailUpdate_Update
    @LicenseUpdateId varchar(36), @LicenseId varchar(36), @Region nvarchar(200), @CorporateName nvarchar(500),
    @LicenseName nvarchar(500), @LicenseNumber nvarchar(200), @Status varchar(50), @OneCategory varchar(50),
    @TwoCategory varchar(100), @BusinessScope nvarchar(3999), @IsValid int, @ValidTime datetime,
    @CertificationDate datetime, @CertificationAuthority varchar(200), @AnnualVerificationRate varchar(50),
    @OtherRate nvarchar(500), @NextAnnualVerificationRate datetime, @DepositoryDepartment varchar(100),
    @Custodian varchar(100), @ContactInformation varchar(50), @IsOutsource int, @OutsourcingCompany nvarchar(200),
    @OriginalNumber int, @CopyNumber int, @Remark nvarchar(3000), @UpdateTime datetime, @UpdatedPeople varchar(50),
    @IsDelete int, @CommID int, @OrganCode nvarchar(20), @Type varchar(20)
AS
BEGIN
    UPDATE Tb_License_LicenseDetailUpdate SET LicenseId = @LicenseId, Region = @Region,
        CorporateName = @CorporateName, LicenseName = @LicenseName, LicenseNumber = @LicenseNumber, Status = @Status,
        OneCategory = @OneCategory, TwoCategory = @TwoCategory, BusinessScope = @BusinessScope, IsValid = @IsValid,
        ValidTime = @ValidTime, CertificationDate = @CertificationDate,
        CertificationAuthority = @CertificationAuthority, AnnualVerificationRate = @AnnualVerificationRate,
        OtherRate = @OtherRate, NextAnnualVerificationRate = @NextAnnualVerificationRate,
        DepositoryDepartment = @DepositoryDepartment, Custodian = @Custodian,
        ContactInformation = @ContactInformation, IsOutsource = @IsOutsource,
        OutsourcingCompany = @OutsourcingCompany, OriginalNumber = @OriginalNumber, CopyNumber = @CopyNumber,
        Remark = @Remark, UpdateTime = @UpdateTime, UpdatedPeople = @UpdatedPeople, IsDelete = @IsDelete,
        CommID = @CommID, OrganCode = @OrganCode, Type = @Type
    WHERE LicenseUpdateId = @LicenseUpdateId;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetailUpdate_Delete
    @LicenseUpdateId varchar(50)
AS
BEGIN
    DELETE FROM Tb_License_LicenseDetailUpdate WHERE LicenseUpdateId = @LicenseUpdateId;
END
GO
CREATE PROCEDURE Proc_Tb_License_LicenseDetailUpdate_GetModel
    @LicenseUpdateId varchar(50)
AS
BEGIN
    SELECT LicenseUpdateId, LicenseId, Region, CorporateName, LicenseName, LicenseNumber, Status, OneCategory,
        TwoCategory, BusinessScope, IsValid, ValidTime, CertificationDate, CertificationAuthority,
        AnnualVerificationRate, OtherRate, NextAnnualVerificationRate, DepositoryDepartment, Custodian,
        ContactInformation, IsOutsource, OutsourcingCompany, OriginalNumber, CopyNumber, Remark, UpdateTime,
        UpdatedPeople, IsDelete, CommID, OrganCode, Type
    FROM Tb_License_LicenseDetailUpdate WHERE LicenseUpdateId = @LicenseUpdateId;
END
GO
CREATE TABLE Tb_CM_Plan (
    PlanId varchar(36) NOT NULL PRIMARY KEY,
    PlanNo nvarchar(50) NULL,
    CommId varchar(6) NULL,
    DepCode nvarchar(50) NULL,
    PlanPerson varchar(36) NULL,
    PlanMonth datetime NULL,
    StartPerson varchar(36) NULL,
    StartTime datetime NULL,
    AgreeMoney decimal(18,2) NULL,
    DeclareMoney decimal(18,2) NULL,
    PayMoney decimal(18,2) NULL,
    Statue nvarchar(20) NULL,
    IsDelete int NULL,
    Remark nvarchar(500) NULL,
    ParentPlanIds varchar(4000) NULL,
    IsFinal int NULL
);
GO
CREATE TABLE Tb_CM_Supplier (
    SId varchar(36) NOT NULL PRIMARY KEY,
    ManageUnit nvarchar(100) NULL,
    SuiplierType varchar(36) NULL,
    PartnerLevel nvarchar(20) NULL,
    SupplierName nvarchar(100) NULL,
    EnterpriseType nvarchar(50) NULL,
    Address nvarchar(200) NULL,
    LegalPerson nvarchar(50) NULL,
    RegisteredCapital decimal(18,2) NULL,
    RegisteredDate datetime NULL,
    BeginTime datetime NULL,
    EndTime datetime NULL,
    BusinessScope nvarchar(1000) NULL,
    Citys nvarchar(200) NULL,
    OfficeAddress nvarchar(200) NULL,
    LinkMan nvarchar(50) NULL,
    LinkManJob nvarchar(50) NULL,
    LinkTel varchar(50) NULL,
    BankName nvarchar(200) NULL,
    Account nvarchar(50) NULL,
    SupplierNo nvarchar(50) NULL,
    PartnerBeginTime datetime NULL,
    PartnerEndTime datetime NULL,
    Remark nvarchar(500) NULL,
    Status nvarchar(20) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_CM_SupplierReview (
    SrId varchar(36) NOT NULL PRIMARY KEY,
    SId varchar(36) NULL,
    PartnerLevel nvarchar(20) NULL,
    SupplierName nvarchar(100) NULL,
    SupplierNo nvarchar(50) NULL,
    PartnerReason nvarchar(500) NULL,
    PartnerBeginTime datetime NULL,
    PartnerEndTime datetime NULL,
    PartnerEvaluate nvarchar(500) NULL,
    Remark nvarchar(500) NULL,
    IsDelete int NULL,
    Status nvarchar(20) NULL
);
GO
CREATE TABLE Tb_CM_SupplierToComm (
    ScId varchar(36) NOT NULL PRIMARY KEY,
    SId varchar(36) NULL,
    CommId varchar(6) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_CM_Dictionary (
    Id varchar(36) NOT NULL PRIMARY KEY,
    DType nvarchar(50) NULL,
    Name nvarchar(100) NULL,
    Code varchar(50) NULL,
    Sort int NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Budget_Change (
    ChangeID varchar(36) NOT NULL PRIMARY KEY,
    ChangeNO nvarchar(50) NULL,
    BudgetCompany nvarchar(100) NULL,
    BudgetYear int NULL,
    ChangeType nvarchar(50) NULL,
    ChangeMemo nvarchar(500) NULL,
    ChangeUser nvarchar(50) NULL,
    ChangeDate datetime NULL,
    Memo nvarchar(500) NULL,
    IsDelete int NULL,
    CreateUser nvarchar(50) NULL,
    CreateDate datetime NULL,
    AuditingState int NULL,
    AuditingUser nvarchar(50) NULL,
    AuditingDate datetime NULL
);
GO

-- ==== Eq, Cp, Qm, Role ====

CREATE TABLE Tb_Eq_Equipment (
    EquipmentId varchar(36) NOT NULL PRIMARY KEY,
    CommID int NULL,
    Sort int NULL,
    SystemId varchar(36) NULL,
    RankId varchar(36) NULL,
    SpaceId varchar(36) NULL,
    EquipmentName nvarchar(500) NULL,
    EquipmentNO nvarchar(500) NULL,
    AssetsNO nvarchar(500) NULL,
    IsMeasureEquipment int NULL,
    EBrand nvarchar(500) NULL,
    EModel nvarchar(500) NULL,
    Manufacturers nvarchar(500) NULL,
    ManufacturingNumber nvarchar(500) NULL,
    ManufacturingDate datetime NULL,
    WarrantyPeriod int NULL,
    ManufacturersPerson nvarchar(100) NULL,
    ManufacturersTel nvarchar(100) NULL,
    InstallCompany nvarchar(500) NULL,
    InstallPosition nvarchar(50) NULL,
    CompletionDate datetime NULL,
    CompletionPerson nvarchar(100) NULL,
    CompletionTel nvarchar(100) NULL,
    RunDate datetime NULL,
    ValueOfEquipment decimal(18,2) NULL,
    EpreciationAge int NULL,
    RateOfDepreciation int NULL,
    DepCode nvarchar(100) NULL,
    Statue nvarchar(100) NULL,
    QRCode nvarchar(500) NULL,
    Remark nvarchar(3999) NULL,
    EPOutputPower nvarchar(200) NULL,
    EPInputPower nvarchar(200) NULL,
    EPPhysicalSize nvarchar(200) NULL,
    EPEnergyConsumption nvarchar(200) NULL,
    EPRemark nvarchar(1000) NULL,
    EMPMotorPower nvarchar(200) NULL,
    EMPKV nvarchar(200) NULL,
    EMPRatedCurrent nvarchar(200) NULL,
    EMPProductAddr nvarchar(500) NULL,
    EMPRemark nvarchar(1000) NULL,
    CCPhysicalSize nvarchar(200) NULL,
    CCKV nvarchar(200) NULL,
    CCRatedCurrent nvarchar(200) NULL,
    CCProductAddr nvarchar(500) NULL,
    CCRemark nvarchar(1000) NULL,
    IsDelete int NULL,
    AddUserId varchar(50) NULL,
    AddTime datetime NULL,
    OperationUserId varchar(50) NULL,
    OperationTime datetime NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL,
    FigureNumber nvarchar(60) NULL,
    ControlArea nvarchar(200) NULL,
    EquipmentSize nvarchar(200) NULL,
    EquipmentWeight varchar(100) NULL,
    DepreciationMethod nvarchar(200) NULL,
    MaintenanceStatus nvarchar(200) NULL,
    ManufacturersMailbox nvarchar(200) NULL,
    CompletionMailbox nvarchar(200) NULL,
    SettlementQualityAssuranceFunds nvarchar(200) NULL,
    SettlementQualityAssuranceFundsFileNumber nvarchar(200) NULL,
    TransactionStatus nvarchar(200) NULL,
    PlaceOfOrigin nvarchar(200) NULL,
    ServiceYear nvarchar(30) NULL,
    EquipmentLevel nvarchar(50) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Eq_Equipment_Exists
    @EquipmentId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Eq_Equipment WHERE EquipmentId = @EquipmentId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Equipment_ADD
    @EquipmentId varchar(36), @CommID int, @Sort int, @SystemId varchar(36), @RankId varchar(36),
    @SpaceId varchar(36), @EquipmentName nvarchar(500), @EquipmentNO nvarchar(500), @AssetsNO nvarchar(500),
    @IsMeasureEquipment int, @EBrand nvarchar(500), @EModel nvarchar(500), @Manufacturers nvarchar(500),
    @ManufacturingNumber nvarchar(500), @ManufacturingDate datetime, @WarrantyPeriod int,
    @ManufacturersPerson nvarchar(100), @ManufacturersTel nvarchar(100), @InstallCompany nvarchar(500),
    @InstallPosition nvarchar(50), @CompletionDate datetime, @CompletionPerson nvarchar(100),
    @CompletionTel nvarchar(100), @RunDate datetime, @ValueOfEquipment decimal(18,2), @EpreciationAge int,
    @RateOfDepreciation int, @DepCode nvarchar(100), @Statue nvarchar(100), @QRCode nvarchar(500),
    @Remark nvarchar(3999), @EPOutputPower nvarchar(200), @EPInputPower nvarchar(200), @EPPhysicalSize nvarchar(200),
    @EPEnergyConsumption nvarchar(200), @EPRemark nvarchar(1000), @EMPMotorPower nvarchar(200), @EMPKV nvarchar(200),
    @EMPRatedCurrent nvarchar(200), @EMPProductAddr nvarchar(500), @EMPRemark nvarchar(1000),
    @CCPhysicalSize nvarchar(200), @CCKV nvarchar(200), @CCRatedCurrent nvarchar(200), @CCProductAddr nvarchar(500),
    @CCRemark nvarchar(1000), @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50),
    @OperationTime datetime, @DelUserId varchar(50), @DelTime datetime, @FigureNumber nvarchar(60),
    @ControlArea nvarchar(200), @EquipmentSize nvarchar(200), @EquipmentWeight varchar(100),
    @DepreciationMethod nvarchar(200), @MaintenanceStatus nvarchar(200), @ManufacturersMailbox nvarchar(200),
    @CompletionMailbox nvarchar(200), @SettlementQualityAssuranceFunds nvarchar(200),
    @SettlementQualityAssuranceFundsFileNumber nvarchar(200), @TransactionStatus nvarchar(200),
    @PlaceOfOrigin nvarchar(200), @ServiceYear nvarchar(30), @EquipmentLevel nvarchar(50)
AS
BEGIN
    INSERT INTO Tb_Eq_Equipment (
        EquipmentId, CommID, Sort, SystemId, RankId, SpaceId, EquipmentName, EquipmentNO, AssetsNO,
        IsMeasureEquipment, EBrand, EModel, Manufacturers, ManufacturingNumber, ManufacturingDate, WarrantyPeriod,
        ManufacturersPerson, ManufacturersTel, InstallCompany, InstallPosition, CompletionDate, CompletionPerson,
        CompletionTel, RunDate, ValueOfEquipment, EpreciationAge, RateOfDepreciation, DepCode, Statue, QRCode,
        Remark, EPOutputPower, EPInputPower, EPPhysicalSize, EPEnergyConsumption, EPRemark, EMPMotorPower, EMPKV,
        EMPRatedCurrent, EMPProductAddr, EMPRemark, CCPhysicalSize, CCKV, CCRatedCurrent, CCProductAddr, CCRemark,
        IsDelete, AddUserId, AddTime, OperationUserId, OperationTime, DelUserId, DelTime, FigureNumber, ControlArea,
        EquipmentSize, EquipmentWeight, DepreciationMethod, MaintenanceStatus, ManufacturersMailbox,
        CompletionMailbox, SettlementQualityAssuranceFunds, SettlementQualityAssuranceFundsFileNumber,
        TransactionStatus, PlaceOfOrigin, ServiceYear, EquipmentLevel)
    VALUES (
        @EquipmentId, @CommID, @Sort, @SystemId, @RankId, @SpaceId, @EquipmentName, @EquipmentNO, @AssetsNO,
        @IsMeasureEquipment, @EBrand, @EModel, @Manufacturers, @ManufacturingNumber, @ManufacturingDate,
        @WarrantyPeriod, @ManufacturersPerson, @ManufacturersTel, @InstallCompany, @InstallPosition, @CompletionDate,
        @CompletionPerson, @CompletionTel, @RunDate, @ValueOfEquipment, @EpreciationAge, @RateOfDepreciation,
        @DepCode, @Statue, @QRCode, @Remark, @EPOutputPower, @EPInputPower, @EPPhysicalSize, @EPEnergyConsumption,
        @EPRemark, @EMPMotorPower, @EMPKV, @EMPRatedCurrent, @EMPProductAddr, @EMPRemark, @CCPhysicalSize, @CCKV,
        @CCRatedCurrent, @CCProductAddr, @CCRemark, @IsDelete, @AddUserId, @AddTime, @OperationUserId,
        @OperationTime, @DelUserId, @DelTime, @FigureNumber, @ControlArea, @EquipmentSize, @EquipmentWeight,
        @DepreciationMethod, @MaintenanceStatus, @ManufacturersMailbox, @CompletionMailbox,
        @SettlementQualityAssuranceFunds, @SettlementQualityAssuranceFundsFileNumber, @TransactionStatus,
        @PlaceOfOrigin, @ServiceYear, @EquipmentLevel);
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Equipment_Update
    @EquipmentId varchar(36), @CommID int, @Sort int, @SystemId varchar(36), @RankId varchar(36),
    @SpaceId varchar(36), @EquipmentName nvarchar(500), @EquipmentNO nvarchar(500), @AssetsNO nvarchar(500),
    @IsMeasureEquipment int, @EBrand nvarchar(500), @EModel nvarchar(500), @Manufacturers nvarchar(500),
    @ManufacturingNumber nvarchar(500), @ManufacturingDate datetime, @WarrantyPeriod int,
    @ManufacturersPerson nvarchar(100), @ManufacturersTel nvarchar(100), @InstallCompany nvarchar(500),
    @InstallPosition nvarchar(50), @CompletionDate datetime, @CompletionPerson nvarchar(100),
    @CompletionTel nvarchar(100), @RunDate datetime, @ValueOfEquipment decimal(18,2), @EpreciationAge int,
    @RateOfDepreciation int, @DepCode nvarchar(100), @Statue nvarchar(100), @QRCode nvarchar(500),
    @Remark nvarchar(3999), @EPOutputPower nvarchar(200), @EPInputPower nvarchar(200), @EPPhysicalSize nvarchar(200),
    @EPEnergyConsumption nvarchar(200), @EPRemark nvarchar(1000), @EMPMotorPower nvarchar(200), @EMPKV nvarchar(200),
    @EMPRatedCurrent nvarchar(200), @EMPProductAddr nvarchar(500), @EMPRemark nvarchar(1000),
    @CCPhysicalSize nvarchar(200), @CCKV nvarchar(200), @CCRatedCurrent nvarchar(200), @CCProductAddr nvarchar(500),
    @CCRemark nvarchar(1000), @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50),
    @OperationTime datetime, @DelUserId varchar(50), @DelTime datetime, @FigureNumber nvarchar(60),
    @ControlArea nvarchar(200), @EquipmentSize nvarchar(200), @EquipmentWeight varchar(100),
    @DepreciationMethod nvarchar(200), @MaintenanceStatus nvarchar(200), @ManufacturersMailbox nvarchar(200),
    @CompletionMailbox nvarchar(200), @SettlementQualityAssuranceFunds nvarchar(200),
    @SettlementQualityAssuranceFundsFileNumber nvarchar(200), @TransactionStatus nvarchar(200),
    @PlaceOfOrigin nvarchar(200), @ServiceYear nvarchar(30), @EquipmentLevel nvarchar(50)
AS
BEGIN
    UPDATE Tb_Eq_Equipment SET
        CommID = @CommID, Sort = @Sort, SystemId = @SystemId, RankId = @RankId, SpaceId = @SpaceId,
        EquipmentName = @EquipmentName, EquipmentNO = @EquipmentNO, AssetsNO = @AssetsNO,
        IsMeasureEquipment = @IsMeasureEquipment, EBrand = @EBrand, EModel = @EModel, Manufacturers = @Manufacturers,
        ManufacturingNumber = @ManufacturingNumber, ManufacturingDate = @ManufacturingDate,
        WarrantyPeriod = @WarrantyPeriod, ManufacturersPerson = @ManufacturersPerson,
        ManufacturersTel = @ManufacturersTel, InstallCompany = @InstallCompany, InstallPosition = @InstallPosition,
        CompletionDate = @CompletionDate, CompletionPerson = @CompletionPerson, CompletionTel = @CompletionTel,
        RunDate = @RunDate, ValueOfEquipment = @ValueOfEquipment, EpreciationAge = @EpreciationAge,
        RateOfDepreciation = @RateOfDepreciation, DepCode = @DepCode, Statue = @Statue, QRCode = @QRCode,
        Remark = @Remark, EPOutputPower = @EPOutputPower, EPInputPower = @EPInputPower,
        EPPhysicalSize = @EPPhysicalSize, EPEnergyConsumption = @EPEnergyConsumption, EPRemark = @EPRemark,
        EMPMotorPower = @EMPMotorPower, EMPKV = @EMPKV, EMPRatedCurrent = @EMPRatedCurrent,
        EMPProductAddr = @EMPProductAddr, EMPRemark = @EMPRemark, CCPhysicalSize = @CCPhysicalSize, CCKV = @CCKV,
        CCRatedCurrent = @CCRatedCurrent, CCProductAddr = @CCProductAddr, CCRemark = @CCRemark, IsDelete = @IsDelete,
        AddUserId = @AddUserId, AddTime = @AddTime, OperationUserId = @OperationUserId,
        OperationTime = @OperationTime, DelUserId = @DelUserId, DelTime = @DelTime, FigureNumber = @FigureNumber,
        ControlArea = @ControlArea, EquipmentSize = @EquipmentSize, EquipmentWeight = @EquipmentWeight,
        DepreciationMethod = @DepreciationMethod, MaintenanceStatus = @MaintenanceStatus,
        ManufacturersMailbox = @ManufacturersMailbox, CompletionMailbox = @CompletionMailbox,
        SettlementQualityAssuranceFunds = @SettlementQualityAssuranceFunds,
        SettlementQualityAssuranceFundsFileNumber = @SettlementQualityAssuranceFundsFileNumber,
        TransactionStatus = @TransactionStatus, PlaceOfOrigin = @PlaceOfOrigin, ServiceYear = @ServiceYear,
        EquipmentLevel = @EquipmentLevel
    WHERE EquipmentId = @EquipmentId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Equipment_Delete
    @EquipmentId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Eq_Equipment WHERE EquipmentId = @EquipmentId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Equipment_GetModel
    @EquipmentId varchar(50)
AS
BEGIN
    SELECT
        EquipmentId, CommID, Sort, SystemId, RankId, SpaceId, EquipmentName, EquipmentNO, AssetsNO,
        IsMeasureEquipment, EBrand, EModel, Manufacturers, ManufacturingNumber, ManufacturingDate, WarrantyPeriod,
        ManufacturersPerson, ManufacturersTel, InstallCompany, InstallPosition, CompletionDate, CompletionPerson,
        CompletionTel, RunDate, ValueOfEquipment, EpreciationAge, RateOfDepreciation, DepCode, Statue, QRCode,
        Remark, EPOutputPower, EPInputPower, EPPhysicalSize, EPEnergyConsumption, EPRemark, EMPMotorPower, EMPKV,
        EMPRatedCurrent, EMPProductAddr, EMPRemark, CCPhysicalSize, CCKV, CCRatedCurrent, CCProductAddr, CCRemark,
        IsDelete, AddUserId, AddTime, OperationUserId, OperationTime, DelUserId, DelTime, FigureNumber, ControlArea,
        EquipmentSize, EquipmentWeight, DepreciationMethod, MaintenanceStatus, ManufacturersMailbox,
        CompletionMailbox, SettlementQualityAssuranceFunds, SettlementQualityAssuranceFundsFileNumber,
        TransactionStatus, PlaceOfOrigin, ServiceYear, EquipmentLevel
    FROM Tb_Eq_Equipment WHERE EquipmentId = @EquipmentId;
END
GO
CREATE TABLE Tb_Eq_PlanDetail_Inspection (
    DetailId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    EquipmentId varchar(36) NULL,
    InspectionStandardId varchar(36) NULL,
    InspectionStandardDetailId varchar(36) NULL,
    InspectionContent nvarchar(500) NULL,
    InputType int NULL,
    CheckType int NULL,
    NumType nvarchar(500) NULL,
    IsInspectionRegistration int NULL,
    IsControl int NULL,
    Remark nvarchar(500) NULL,
    Sort int NULL,
    IsDelete int NULL,
    AddUserId varchar(50) NULL,
    AddTime datetime NULL,
    OperationUserId varchar(50) NULL,
    OperationTime datetime NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Exists
    @DetailId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Eq_PlanDetail_Inspection WHERE DetailId = @DetailId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_ADD
    @DetailId varchar(36), @PlanId varchar(36), @EquipmentId varchar(36), @InspectionStandardId varchar(36),
    @InspectionStandardDetailId varchar(36), @InspectionContent nvarchar(500), @InputType int, @CheckType int,
    @NumType nvarchar(500), @IsInspectionRegistration int, @IsControl int, @Remark nvarchar(500), @Sort int,
    @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime,
    @DelUserId varchar(50), @DelTime datetime
AS
BEGIN
    INSERT INTO Tb_Eq_PlanDetail_Inspection (
        DetailId, PlanId, EquipmentId, InspectionStandardId, InspectionStandardDetailId, InspectionContent,
        InputType, CheckType, NumType, IsInspectionRegistration, IsControl, Remark, Sort, IsDelete, AddUserId,
        AddTime, OperationUserId, OperationTime, DelUserId, DelTime)
    VALUES (
        @DetailId, @PlanId, @EquipmentId, @InspectionStandardId, @InspectionStandardDetailId, @InspectionContent,
        @InputType, @CheckType, @NumType, @IsInspectionRegistration, @IsControl, @Remark, @Sort, @IsDelete,
        @AddUserId, @AddTime, @OperationUserId, @OperationTime, @DelUserId, @DelTime);
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Update
    @DetailId varchar(36), @PlanId varchar(36), @EquipmentId varchar(36), @InspectionStandardId varchar(36),
    @InspectionStandardDetailId varchar(36), @InspectionContent nvarchar(500), @InputType int, @CheckType int,
    @NumType nvarchar(500), @IsInspectionRegistration int, @IsControl int, @Remark nvarchar(500), @Sort int,
    @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime,
    @DelUserId varchar(50), @DelTime datetime
AS
BEGIN
    UPDATE Tb_Eq_PlanDetail_Inspection SET
        PlanId = @PlanId, EquipmentId = @EquipmentId, InspectionStandardId = @InspectionStandardId,
        InspectionStandardDetailId = @InspectionStandardDetailId, InspectionContent = @InspectionContent,
        InputType = @InputType, CheckType = @CheckType, NumType = @NumType,
        IsInspectionRegistration = @IsInspectionRegistration, IsControl = @IsControl, Remark = @Remark, Sort = @Sort,
        IsDelete = @IsDelete, AddUserId = @AddUserId, AddTime = @AddTime, OperationUserId = @OperationUserId,
        OperationTime = @OperationTime, DelUserId = @DelUserId, DelTime = @DelTime
    WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Delete
    @DetailId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Eq_PlanDetail_Inspection WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_GetModel
    @DetailId varchar(50)
AS
BEGIN
    SELECT
        DetailId, PlanId, EquipmentId, InspectionStandardId, InspectionStandardDetailId, InspectionContent,
        InputType, CheckType, NumType, IsInspectionRegistration, IsControl, Remark, Sort, IsDelete, AddUserId,
        AddTime, OperationUserId, OperationTime, DelUserId, DelTime
    FROM Tb_Eq_PlanDetail_Inspection WHERE DetailId = @DetailId;
END
GO
CREATE TABLE Tb_Eq_PlanDetail_Inspection_Space (
    DetailId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    SpaceId varchar(36) NULL,
    InspectionStandardId varchar(36) NULL,
    InspectionStandardDetailId varchar(36) NULL,
    InspectionContent nvarchar(500) NULL,
    InputType int NULL,
    CheckType int NULL,
    NumType nvarchar(500) NULL,
    IsInspectionRegistration int NULL,
    IsControl int NULL,
    Remark nvarchar(500) NULL,
    Sort int NULL,
    IsDelete int NULL,
    AddUserId varchar(50) NULL,
    AddTime datetime NULL,
    OperationUserId varchar(50) NULL,
    OperationTime datetime NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Space_Exists
    @DetailId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Eq_PlanDetail_Inspection_Space WHERE DetailId = @DetailId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Space_ADD
    @DetailId varchar(36), @PlanId varchar(36), @SpaceId varchar(36), @InspectionStandardId varchar(36),
    @InspectionStandardDetailId varchar(36), @InspectionContent nvarchar(500), @InputType int, @CheckType int,
    @NumType nvarchar(500), @IsInspectionRegistration int, @IsControl int, @Remark nvarchar(500), @Sort int,
    @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime,
    @DelUserId varchar(50), @DelTime datetime
AS
BEGIN
    INSERT INTO Tb_Eq_PlanDetail_Inspection_Space (
        DetailId, PlanId, SpaceId, InspectionStandardId, InspectionStandardDetailId, InspectionContent, InputType,
        CheckType, NumType, IsInspectionRegistration, IsControl, Remark, Sort, IsDelete, AddUserId, AddTime,
        OperationUserId, OperationTime, DelUserId, DelTime)
    VALUES (
        @DetailId, @PlanId, @SpaceId, @InspectionStandardId, @InspectionStandardDetailId, @InspectionContent,
        @InputType, @CheckType, @NumType, @IsInspectionRegistration, @IsControl, @Remark, @Sort, @IsDelete,
        @AddUserId, @AddTime, @OperationUserId, @OperationTime, @DelUserId, @DelTime);
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Space_Update
    @DetailId varchar(36), @PlanId varchar(36), @SpaceId varchar(36), @InspectionStandardId varchar(36),
    @InspectionStandardDetailId varchar(36), @InspectionContent nvarchar(500), @InputType int, @CheckType int,
    @NumType nvarchar(500), @IsInspectionRegistration int, @IsControl int, @Remark nvarchar(500), @Sort int,
    @IsDelete int, @AddUserId varchar(50), @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime,
    @DelUserId varchar(50), @DelTime datetime
AS
BEGIN
    UPDATE Tb_Eq_PlanDetail_Inspection_Space SET
        PlanId = @PlanId, SpaceId = @SpaceId, InspectionStandardId = @InspectionStandardId,
        InspectionStandardDetailId = @InspectionStandardDetailId, InspectionContent = @InspectionContent,
        InputType = @InputType, CheckType = @CheckType, NumType = @NumType,
        IsInspectionRegistration = @IsInspectionRegistration, IsControl = @IsControl, Remark = @Remark, Sort = @Sort,
        IsDelete = @IsDelete, AddUserId = @AddUserId, AddTime = @AddTime, OperationUserId = @OperationUserId,
        OperationTime = @OperationTime, DelUserId = @DelUserId, DelTime = @DelTime
    WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Space_Delete
    @DetailId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Eq_PlanDetail_Inspection_Space WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_PlanDetail_Inspection_Space_GetModel
    @DetailId varchar(50)
AS
BEGIN
    SELECT
        DetailId, PlanId, SpaceId, InspectionStandardId, InspectionStandardDetailId, InspectionContent, InputType,
        CheckType, NumType, IsInspectionRegistration, IsControl, Remark, Sort, IsDelete, AddUserId, AddTime,
        OperationUserId, OperationTime, DelUserId, DelTime
    FROM Tb_Eq_PlanDetail_Inspection_Space WHERE DetailId = @DetailId;
END
GO
CREATE TABLE Tb_Eq_Plan_Inspection (
    Id varchar(36) NOT NULL PRIMARY KEY,
    CommId int NULL,
    Sort int NULL,
    PlanName nvarchar(200) NULL,
    SystemId nvarchar(380) NULL,
    SpaceId varchar(36) NULL,
    Content nvarchar(3999) NULL,
    TaskRoleCode nvarchar(1000) NULL,
    TaskUserCode nvarchar(1000) NULL,
    IsEntrust int NULL,
    SpaceIsScan int NULL,
    EquipmentIsPhotograph int NULL,
    ProblemEquipmentIsPhotograph int NULL,
    ReportRoleCode nvarchar(1000) NULL,
    ReportUserCode nvarchar(1000) NULL,
    OverdueRoleCode nvarchar(1000) NULL,
    OverdueUserCode nvarchar(1000) NULL,
    Frequency nvarchar(50) NULL,
    WorkTime varchar(200) NULL,
    WorkWeek varchar(100) NULL,
    WorkMonth varchar(100) NULL,
    RatedHours decimal(18,2) NULL,
    Performance decimal(18,2) NULL,
    GeneratingType int NULL,
    IsFireControl int NULL,
    IsEnable int NULL,
    Remark nvarchar(500) NULL,
    IsAuditing int NULL,
    NextTime datetime NULL,
    IsDelete int NULL,
    AddUserId varchar(50) NULL,
    AddTime datetime NULL,
    OperationUserId varchar(50) NULL,
    OperationTime datetime NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL,
    TaskRoleName nvarchar(4000) NULL,
    TaskUserName nvarchar(4000) NULL,
    ReportRoleName nvarchar(4000) NULL,
    ReportUserName nvarchar(4000) NULL,
    OverdueRoleName nvarchar(4000) NULL,
    OverdueUserName nvarchar(4000) NULL,
    InspectionType varchar(36) NULL,
    EquipmentIsScan int NULL
);
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Inspection_Exists
    @Id varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Eq_Plan_Inspection WHERE Id = @Id;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Inspection_ADD
    @Id varchar(36), @CommId int, @Sort int, @PlanName nvarchar(200), @SystemId nvarchar(380), @SpaceId varchar(36),
    @Content nvarchar(3999), @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @IsEntrust int,
    @SpaceIsScan int, @EquipmentIsPhotograph int, @ProblemEquipmentIsPhotograph int, @ReportRoleCode nvarchar(1000),
    @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000), @OverdueUserCode nvarchar(1000),
    @Frequency nvarchar(50), @WorkTime varchar(200), @WorkWeek varchar(100), @WorkMonth varchar(100),
    @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int, @IsFireControl int, @IsEnable int,
    @Remark nvarchar(500), @IsAuditing int, @NextTime datetime, @IsDelete int, @AddUserId varchar(50),
    @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime, @DelUserId varchar(50),
    @DelTime datetime, @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000), @ReportRoleName nvarchar(4000),
    @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000), @OverdueUserName nvarchar(4000),
    @InspectionType varchar(36), @EquipmentIsScan int
AS
BEGIN
    INSERT INTO Tb_Eq_Plan_Inspection (
        Id, CommId, Sort, PlanName, SystemId, SpaceId, Content, TaskRoleCode, TaskUserCode, IsEntrust, SpaceIsScan,
        EquipmentIsPhotograph, ProblemEquipmentIsPhotograph, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, Frequency, WorkTime, WorkWeek, WorkMonth, RatedHours, Performance, GeneratingType,
        IsFireControl, IsEnable, Remark, IsAuditing, NextTime, IsDelete, AddUserId, AddTime, OperationUserId,
        OperationTime, DelUserId, DelTime, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName,
        OverdueRoleName, OverdueUserName, InspectionType, EquipmentIsScan)
    VALUES (
        @Id, @CommId, @Sort, @PlanName, @SystemId, @SpaceId, @Content, @TaskRoleCode, @TaskUserCode, @IsEntrust,
        @SpaceIsScan, @EquipmentIsPhotograph, @ProblemEquipmentIsPhotograph, @ReportRoleCode, @ReportUserCode,
        @OverdueRoleCode, @OverdueUserCode, @Frequency, @WorkTime, @WorkWeek, @WorkMonth, @RatedHours, @Performance,
        @GeneratingType, @IsFireControl, @IsEnable, @Remark, @IsAuditing, @NextTime, @IsDelete, @AddUserId, @AddTime,
        @OperationUserId, @OperationTime, @DelUserId, @DelTime, @TaskRoleName, @TaskUserName, @ReportRoleName,
        @ReportUserName, @OverdueRoleName, @OverdueUserName, @InspectionType, @EquipmentIsScan);
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Inspection_Update
    @Id varchar(36), @CommId int, @Sort int, @PlanName nvarchar(200), @SystemId nvarchar(380), @SpaceId varchar(36),
    @Content nvarchar(3999), @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @IsEntrust int,
    @SpaceIsScan int, @EquipmentIsPhotograph int, @ProblemEquipmentIsPhotograph int, @ReportRoleCode nvarchar(1000),
    @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000), @OverdueUserCode nvarchar(1000),
    @Frequency nvarchar(50), @WorkTime varchar(200), @WorkWeek varchar(100), @WorkMonth varchar(100),
    @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int, @IsFireControl int, @IsEnable int,
    @Remark nvarchar(500), @IsAuditing int, @NextTime datetime, @IsDelete int, @AddUserId varchar(50),
    @AddTime datetime, @OperationUserId varchar(50), @OperationTime datetime, @DelUserId varchar(50),
    @DelTime datetime, @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000), @ReportRoleName nvarchar(4000),
    @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000), @OverdueUserName nvarchar(4000),
    @InspectionType varchar(36), @EquipmentIsScan int
AS
BEGIN
    UPDATE Tb_Eq_Plan_Inspection SET
        CommId = @CommId, Sort = @Sort, PlanName = @PlanName, SystemId = @SystemId, SpaceId = @SpaceId,
        Content = @Content, TaskRoleCode = @TaskRoleCode, TaskUserCode = @TaskUserCode, IsEntrust = @IsEntrust,
        SpaceIsScan = @SpaceIsScan, EquipmentIsPhotograph = @EquipmentIsPhotograph,
        ProblemEquipmentIsPhotograph = @ProblemEquipmentIsPhotograph, ReportRoleCode = @ReportRoleCode,
        ReportUserCode = @ReportUserCode, OverdueRoleCode = @OverdueRoleCode, OverdueUserCode = @OverdueUserCode,
        Frequency = @Frequency, WorkTime = @WorkTime, WorkWeek = @WorkWeek, WorkMonth = @WorkMonth,
        RatedHours = @RatedHours, Performance = @Performance, GeneratingType = @GeneratingType,
        IsFireControl = @IsFireControl, IsEnable = @IsEnable, Remark = @Remark, IsAuditing = @IsAuditing,
        NextTime = @NextTime, IsDelete = @IsDelete, AddUserId = @AddUserId, AddTime = @AddTime,
        OperationUserId = @OperationUserId, OperationTime = @OperationTime, DelUserId = @DelUserId,
        DelTime = @DelTime, TaskRoleName = @TaskRoleName, TaskUserName = @TaskUserName,
        ReportRoleName = @ReportRoleName, ReportUserName = @ReportUserName, OverdueRoleName = @OverdueRoleName,
        OverdueUserName = @OverdueUserName, InspectionType = @InspectionType, EquipmentIsScan = @EquipmentIsScan
    WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Inspection_Delete
    @Id varchar(50)
AS
BEGIN
    DELETE FROM Tb_Eq_Plan_Inspection WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Inspection_GetModel
    @Id varchar(50)
AS
BEGIN
    SELECT
        Id, CommId, Sort, PlanName, SystemId, SpaceId, Content, TaskRoleCode, TaskUserCode, IsEntrust, SpaceIsScan,
        EquipmentIsPhotograph, ProblemEquipmentIsPhotograph, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, Frequency, WorkTime, WorkWeek, WorkMonth, RatedHours, Performance, GeneratingType,
        IsFireControl, IsEnable, Remark, IsAuditing, NextTime, IsDelete, AddUserId, AddTime, OperationUserId,
        OperationTime, DelUserId, DelTime, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName,
        OverdueRoleName, OverdueUserName, InspectionType, EquipmentIsScan
    FROM Tb_Eq_Plan_Inspection WHERE Id = @Id;
END
GO
CREATE TABLE Tb_Eq_Plan_Maintenance (
    Id varchar(36) NOT NULL PRIMARY KEY,
    CommId int NULL,
    Sort int NULL,
    PlanName nvarchar(200) NULL,
    SystemId nvarchar(380) NULL,
    SpaceId varchar(36) NULL,
    Content nvarchar(3999) NULL,
    TaskRoleCode nvarchar(1000) NULL,
    TaskUserCode nvarchar(1000) NULL,
    IsEntrust int NULL,
    SpaceIsScan int NULL,
    EquipmentIsPhotograph int NULL,
    ProblemEquipmentIsPhotograph int NULL,
    ReportRoleCode nvarchar(1000) NULL,
    ReportUserCode nvarchar(1000) NULL,
    OverdueRoleCode nvarchar(1000) NULL,
    OverdueUserCode nvarchar(1000) NULL,
    Frequency nvarchar(50) NULL,
    WorkTime varchar(200) NULL,
    WorkWeek varchar(100) NULL,
    WorkMonth varchar(100) NULL,
    RatedHours decimal(18,2) NULL,
    Performance decimal(18,2) NULL,
    GeneratingType int NULL,
    IsEnable int NULL,
    Remark nvarchar(500) NULL,
    IsAuditing int NULL,
    NextTime datetime NULL,
    IsDelete int NULL,
    AddUserId varchar(50) NULL,
    AddTime datetime NULL,
    OperationUserId varchar(50) NULL,
    OperationTime datetime NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL,
    TaskRoleName nvarchar(4000) NULL,
    TaskUserName nvarchar(4000) NULL,
    ReportRoleName nvarchar(4000) NULL,
    ReportUserName nvarchar(4000) NULL,
    OverdueRoleName nvarchar(4000) NULL,
    OverdueUserName nvarchar(4000) NULL,
    CheckRoleCode nvarchar(1000) NULL,
    CheckUserCode nvarchar(1000) NULL,
    CheckRoleName nvarchar(4000) NULL,
    CheckUserName nvarchar(4000) NULL,
    MaintenanceType varchar(36) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Maintenance_Exists
    @Id varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Eq_Plan_Maintenance WHERE Id = @Id;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Maintenance_ADD
    @Id varchar(36), @CommId int, @Sort int, @PlanName nvarchar(200), @SystemId nvarchar(380), @SpaceId varchar(36),
    @Content nvarchar(3999), @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @IsEntrust int,
    @SpaceIsScan int, @EquipmentIsPhotograph int, @ProblemEquipmentIsPhotograph int, @ReportRoleCode nvarchar(1000),
    @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000), @OverdueUserCode nvarchar(1000),
    @Frequency nvarchar(50), @WorkTime varchar(200), @WorkWeek varchar(100), @WorkMonth varchar(100),
    @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int, @IsEnable int, @Remark nvarchar(500),
    @IsAuditing int, @NextTime datetime, @IsDelete int, @AddUserId varchar(50), @AddTime datetime,
    @OperationUserId varchar(50), @OperationTime datetime, @DelUserId varchar(50), @DelTime datetime,
    @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000), @ReportRoleName nvarchar(4000),
    @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000), @OverdueUserName nvarchar(4000),
    @CheckRoleCode nvarchar(1000), @CheckUserCode nvarchar(1000), @CheckRoleName nvarchar(4000),
    @CheckUserName nvarchar(4000), @MaintenanceType varchar(36)
AS
BEGIN
    INSERT INTO Tb_Eq_Plan_Maintenance (
        Id, CommId, Sort, PlanName, SystemId, SpaceId, Content, TaskRoleCode, TaskUserCode, IsEntrust, SpaceIsScan,
        EquipmentIsPhotograph, ProblemEquipmentIsPhotograph, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, Frequency, WorkTime, WorkWeek, WorkMonth, RatedHours, Performance, GeneratingType, IsEnable,
        Remark, IsAuditing, NextTime, IsDelete, AddUserId, AddTime, OperationUserId, OperationTime, DelUserId,
        DelTime, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName, OverdueRoleName, OverdueUserName,
        CheckRoleCode, CheckUserCode, CheckRoleName, CheckUserName, MaintenanceType)
    VALUES (
        @Id, @CommId, @Sort, @PlanName, @SystemId, @SpaceId, @Content, @TaskRoleCode, @TaskUserCode, @IsEntrust,
        @SpaceIsScan, @EquipmentIsPhotograph, @ProblemEquipmentIsPhotograph, @ReportRoleCode, @ReportUserCode,
        @OverdueRoleCode, @OverdueUserCode, @Frequency, @WorkTime, @WorkWeek, @WorkMonth, @RatedHours, @Performance,
        @GeneratingType, @IsEnable, @Remark, @IsAuditing, @NextTime, @IsDelete, @AddUserId, @AddTime,
        @OperationUserId, @OperationTime, @DelUserId, @DelTime, @TaskRoleName, @TaskUserName, @ReportRoleName,
        @ReportUserName, @OverdueRoleName, @OverdueUserName, @CheckRoleCode, @CheckUserCode, @CheckRoleName,
        @CheckUserName, @MaintenanceType);
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Maintenance_Update
    @Id varchar(36), @CommId int, @Sort int, @PlanName nvarchar(200), @SystemId nvarchar(380), @SpaceId varchar(36),
    @Content nvarchar(3999), @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @IsEntrust int,
    @SpaceIsScan int, @EquipmentIsPhotograph int, @ProblemEquipmentIsPhotograph int, @ReportRoleCode nvarchar(1000),
    @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000), @OverdueUserCode nvarchar(1000),
    @Frequency nvarchar(50), @WorkTime varchar(200), @WorkWeek varchar(100), @WorkMonth varchar(100),
    @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int, @IsEnable int, @Remark nvarchar(500),
    @IsAuditing int, @NextTime datetime, @IsDelete int, @AddUserId varchar(50), @AddTime datetime,
    @OperationUserId varchar(50), @OperationTime datetime, @DelUserId varchar(50), @DelTime datetime,
    @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000), @ReportRoleName nvarchar(4000),
    @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000), @OverdueUserName nvarchar(4000),
    @CheckRoleCode nvarchar(1000), @CheckUserCode nvarchar(1000), @CheckRoleName nvarchar(4000),
    @CheckUserName nvarchar(4000), @MaintenanceType varchar(36)
AS
BEGIN
    UPDATE Tb_Eq_Plan_Maintenance SET
        CommId = @CommId, Sort = @Sort, PlanName = @PlanName, SystemId = @SystemId, SpaceId = @SpaceId,
        Content = @Content, TaskRoleCode = @TaskRoleCode, TaskUserCode = @TaskUserCode, IsEntrust = @IsEntrust,
        SpaceIsScan = @SpaceIsScan, EquipmentIsPhotograph = @EquipmentIsPhotograph,
        ProblemEquipmentIsPhotograph = @ProblemEquipmentIsPhotograph, ReportRoleCode = @ReportRoleCode,
        ReportUserCode = @ReportUserCode, OverdueRoleCode = @OverdueRoleCode, OverdueUserCode = @OverdueUserCode,
        Frequency = @Frequency, WorkTime = @WorkTime, WorkWeek = @WorkWeek, WorkMonth = @WorkMonth,
        RatedHours = @RatedHours, Performance = @Performance, GeneratingType = @GeneratingType, IsEnable = @IsEnable,
        Remark = @Remark, IsAuditing = @IsAuditing, NextTime = @NextTime, IsDelete = @IsDelete,
        AddUserId = @AddUserId, AddTime = @AddTime, OperationUserId = @OperationUserId,
        OperationTime = @OperationTime, DelUserId = @DelUserId, DelTime = @DelTime, TaskRoleName = @TaskRoleName,
        TaskUserName = @TaskUserName, ReportRoleName = @ReportRoleName, ReportUserName = @ReportUserName,
        OverdueRoleName = @OverdueRoleName, OverdueUserName = @OverdueUserName, CheckRoleCode = @CheckRoleCode,
        CheckUserCode = @CheckUserCode, CheckRoleName = @CheckRoleName, CheckUserName = @CheckUserName,
        MaintenanceType = @MaintenanceType
    WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Maintenance_Delete
    @Id varchar(50)
AS
BEGIN
    DELETE FROM Tb_Eq_Plan_Maintenance WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_Eq_Plan_Maintenance_GetModel
    @Id varchar(50)
AS
BEGIN
    SELECT
        Id, CommId, Sort, PlanName, SystemId, SpaceId, Content, TaskRoleCode, TaskUserCode, IsEntrust, SpaceIsScan,
        EquipmentIsPhotograph, ProblemEquipmentIsPhotograph, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, Frequency, WorkTime, WorkWeek, WorkMonth, RatedHours, Performance, GeneratingType, IsEnable,
        Remark, IsAuditing, NextTime, IsDelete, AddUserId, AddTime, OperationUserId, OperationTime, DelUserId,
        DelTime, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName, OverdueRoleName, OverdueUserName,
        CheckRoleCode, CheckUserCode, CheckRoleName, CheckUserName, MaintenanceType
    FROM Tb_Eq_Plan_Maintenance WHERE Id = @Id;
END
GO
-- Tb_Eq_Rank: the DAL selects * and deletes by RankId, the only column it names.
CREATE TABLE Tb_Eq_Rank (
    RankId varchar(36) NOT NULL PRIMARY KEY
);
GO
CREATE TABLE Tb_CP_Task (
    TaskId varchar(36) NOT NULL PRIMARY KEY,
    TaskProduceId varchar(36) NULL,
    TaskNO nvarchar(50) NULL,
    PlanId varchar(36) NULL,
    CommId nvarchar(50) NULL,
    LevelId varchar(36) NULL,
    TaskRoleCode nvarchar(200) NULL,
    FrequencyTitle nvarchar(200) NULL,
    BeginTime datetime NULL,
    EndTime datetime NULL,
    PointNum int NULL,
    MustCheckPointNum int NULL,
    OtherPointPercentage float NULL,
    DidBeginTime datetime NULL,
    DidEndTime datetime NULL,
    DidAllPointNum int NULL,
    DidMustCheckPointNum int NULL,
    DidOtherPointPercentage float NULL,
    RectificationNum int NULL,
    RectificationCompleteNum int NULL,
    RectificationAccepNum int NULL,
    PlanState int NULL,
    IsOverDue int NULL,
    IsClose int NULL,
    CloseUserCode nvarchar(50) NULL,
    CloseTime datetime NULL,
    CloseReason nvarchar(500) NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL,
    IsDelete int NULL,
    HistoryTaskRoleCode nvarchar(200) NULL,
    HistoryBeginTime datetime NULL,
    HistoryEndTime datetime NULL
);
GO
CREATE PROCEDURE Proc_Tb_CP_Task_Exists
    @TaskId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CP_Task WHERE TaskId = @TaskId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Task_ADD
    @TaskId varchar(36), @TaskProduceId varchar(36), @TaskNO nvarchar(50), @PlanId varchar(36), @CommId nvarchar(50),
    @LevelId varchar(36), @TaskRoleCode nvarchar(200), @FrequencyTitle nvarchar(200), @BeginTime datetime,
    @EndTime datetime, @PointNum int, @MustCheckPointNum int, @OtherPointPercentage float, @DidBeginTime datetime,
    @DidEndTime datetime, @DidAllPointNum int, @DidMustCheckPointNum int, @DidOtherPointPercentage float,
    @RectificationNum int, @RectificationCompleteNum int, @RectificationAccepNum int, @PlanState int, @IsOverDue int,
    @IsClose int, @CloseUserCode nvarchar(50), @CloseTime datetime, @CloseReason nvarchar(500),
    @DelUserId varchar(50), @DelTime datetime, @IsDelete int, @HistoryTaskRoleCode nvarchar(200),
    @HistoryBeginTime datetime, @HistoryEndTime datetime
AS
BEGIN
    INSERT INTO Tb_CP_Task (
        TaskId, TaskProduceId, TaskNO, PlanId, CommId, LevelId, TaskRoleCode, FrequencyTitle, BeginTime, EndTime,
        PointNum, MustCheckPointNum, OtherPointPercentage, DidBeginTime, DidEndTime, DidAllPointNum,
        DidMustCheckPointNum, DidOtherPointPercentage, RectificationNum, RectificationCompleteNum,
        RectificationAccepNum, PlanState, IsOverDue, IsClose, CloseUserCode, CloseTime, CloseReason, DelUserId,
        DelTime, IsDelete, HistoryTaskRoleCode, HistoryBeginTime, HistoryEndTime)
    VALUES (
        @TaskId, @TaskProduceId, @TaskNO, @PlanId, @CommId, @LevelId, @TaskRoleCode, @FrequencyTitle, @BeginTime,
        @EndTime, @PointNum, @MustCheckPointNum, @OtherPointPercentage, @DidBeginTime, @DidEndTime, @DidAllPointNum,
        @DidMustCheckPointNum, @DidOtherPointPercentage, @RectificationNum, @RectificationCompleteNum,
        @RectificationAccepNum, @PlanState, @IsOverDue, @IsClose, @CloseUserCode, @CloseTime, @CloseReason,
        @DelUserId, @DelTime, @IsDelete, @HistoryTaskRoleCode, @HistoryBeginTime, @HistoryEndTime);
END
GO
CREATE PROCEDURE Proc_Tb_CP_Task_Update
    @TaskId varchar(36), @TaskProduceId varchar(36), @TaskNO nvarchar(50), @PlanId varchar(36), @CommId nvarchar(50),
    @LevelId varchar(36), @TaskRoleCode nvarchar(200), @FrequencyTitle nvarchar(200), @BeginTime datetime,
    @EndTime datetime, @PointNum int, @MustCheckPointNum int, @OtherPointPercentage float, @DidBeginTime datetime,
    @DidEndTime datetime, @DidAllPointNum int, @DidMustCheckPointNum int, @DidOtherPointPercentage float,
    @RectificationNum int, @RectificationCompleteNum int, @RectificationAccepNum int, @PlanState int, @IsOverDue int,
    @IsClose int, @CloseUserCode nvarchar(50), @CloseTime datetime, @CloseReason nvarchar(500),
    @DelUserId varchar(50), @DelTime datetime, @IsDelete int, @HistoryTaskRoleCode nvarchar(200),
    @HistoryBeginTime datetime, @HistoryEndTime datetime
AS
BEGIN
    UPDATE Tb_CP_Task SET
        TaskProduceId = @TaskProduceId, TaskNO = @TaskNO, PlanId = @PlanId, CommId = @CommId, LevelId = @LevelId,
        TaskRoleCode = @TaskRoleCode, FrequencyTitle = @FrequencyTitle, BeginTime = @BeginTime, EndTime = @EndTime,
        PointNum = @PointNum, MustCheckPointNum = @MustCheckPointNum, OtherPointPercentage = @OtherPointPercentage,
        DidBeginTime = @DidBeginTime, DidEndTime = @DidEndTime, DidAllPointNum = @DidAllPointNum,
        DidMustCheckPointNum = @DidMustCheckPointNum, DidOtherPointPercentage = @DidOtherPointPercentage,
        RectificationNum = @RectificationNum, RectificationCompleteNum = @RectificationCompleteNum,
        RectificationAccepNum = @RectificationAccepNum, PlanState = @PlanState, IsOverDue = @IsOverDue,
        IsClose = @IsClose, CloseUserCode = @CloseUserCode, CloseTime = @CloseTime, CloseReason = @CloseReason,
        DelUserId = @DelUserId, DelTime = @DelTime, IsDelete = @IsDelete, HistoryTaskRoleCode = @HistoryTaskRoleCode,
        HistoryBeginTime = @HistoryBeginTime, HistoryEndTime = @HistoryEndTime
    WHERE TaskId = @TaskId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Task_Delete
    @TaskId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CP_Task WHERE TaskId = @TaskId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Task_GetModel
    @TaskId varchar(50)
AS
BEGIN
    SELECT
        TaskId, TaskProduceId, TaskNO, PlanId, CommId, LevelId, TaskRoleCode, FrequencyTitle, BeginTime, EndTime,
        PointNum, MustCheckPointNum, OtherPointPercentage, DidBeginTime, DidEndTime, DidAllPointNum,
        DidMustCheckPointNum, DidOtherPointPercentage, RectificationNum, RectificationCompleteNum,
        RectificationAccepNum, PlanState, IsOverDue, IsClose, CloseUserCode, CloseTime, CloseReason, DelUserId,
        DelTime, IsDelete, HistoryTaskRoleCode, HistoryBeginTime, HistoryEndTime
    FROM Tb_CP_Task WHERE TaskId = @TaskId;
END
GO
CREATE TABLE Tb_CP_Plan_Ambient (
    PlanId varchar(36) NOT NULL PRIMARY KEY,
    CommId nvarchar(50) NULL,
    LevelId varchar(36) NULL,
    TypeId varchar(36) NULL,
    TaskRoleCode nvarchar(1000) NULL,
    TaskUserCode nvarchar(1000) NULL,
    WorkTime varchar(200) NULL,
    WorkWeek varchar(100) NULL,
    WorkMonth varchar(100) NULL,
    PlanName nvarchar(100) NULL,
    FrequencyTitle nvarchar(50) NULL,
    PointNum int NULL,
    MustCheckPointNum int NULL,
    OtherPointPercentage float NULL,
    IsAuditing int NULL,
    AddUserCode varchar(50) NULL,
    AddTime datetime NULL,
    DelUserCode varchar(50) NULL,
    DelTime datetime NULL,
    IsDelete int NULL,
    IsEnable int NULL,
    IsEntrust int NULL,
    TaskPointIsScan int NULL,
    TaskPointIsPhotograph int NULL,
    ProblemPointIsPhotograph int NULL,
    ProblemPointIsIncident int NULL,
    ReportRoleCode nvarchar(1000) NULL,
    ReportUserCode nvarchar(1000) NULL,
    OverdueRoleCode nvarchar(1000) NULL,
    OverdueUserCode nvarchar(1000) NULL,
    RatedHours decimal(18,2) NULL,
    Performance decimal(18,2) NULL,
    GeneratingType int NULL,
    Remark nvarchar(1000) NULL,
    NextTime datetime NULL,
    TaskRoleName nvarchar(4000) NULL,
    TaskUserName nvarchar(4000) NULL,
    ReportRoleName nvarchar(4000) NULL,
    ReportUserName nvarchar(4000) NULL,
    OverdueRoleName nvarchar(4000) NULL,
    OverdueUserName nvarchar(4000) NULL,
    AuditingRemark nvarchar(3999) NULL
);
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Ambient_Exists
    @PlanId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CP_Plan_Ambient WHERE PlanId = @PlanId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Ambient_ADD
    @PlanId varchar(36), @CommId nvarchar(50), @LevelId varchar(36), @TypeId varchar(36),
    @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @WorkTime varchar(200), @WorkWeek varchar(100),
    @WorkMonth varchar(100), @PlanName nvarchar(100), @FrequencyTitle nvarchar(50), @PointNum int,
    @MustCheckPointNum int, @OtherPointPercentage float, @IsAuditing int, @AddUserCode varchar(50),
    @AddTime datetime, @DelUserCode varchar(50), @DelTime datetime, @IsDelete int, @IsEnable int, @IsEntrust int,
    @TaskPointIsScan int, @TaskPointIsPhotograph int, @ProblemPointIsPhotograph int, @ProblemPointIsIncident int,
    @ReportRoleCode nvarchar(1000), @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000),
    @OverdueUserCode nvarchar(1000), @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int,
    @Remark nvarchar(1000), @NextTime datetime, @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000),
    @ReportRoleName nvarchar(4000), @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000),
    @OverdueUserName nvarchar(4000), @AuditingRemark nvarchar(3999)
AS
BEGIN
    INSERT INTO Tb_CP_Plan_Ambient (
        PlanId, CommId, LevelId, TypeId, TaskRoleCode, TaskUserCode, WorkTime, WorkWeek, WorkMonth, PlanName,
        FrequencyTitle, PointNum, MustCheckPointNum, OtherPointPercentage, IsAuditing, AddUserCode, AddTime,
        DelUserCode, DelTime, IsDelete, IsEnable, IsEntrust, TaskPointIsScan, TaskPointIsPhotograph,
        ProblemPointIsPhotograph, ProblemPointIsIncident, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, RatedHours, Performance, GeneratingType, Remark, NextTime, TaskRoleName, TaskUserName,
        ReportRoleName, ReportUserName, OverdueRoleName, OverdueUserName, AuditingRemark)
    VALUES (
        @PlanId, @CommId, @LevelId, @TypeId, @TaskRoleCode, @TaskUserCode, @WorkTime, @WorkWeek, @WorkMonth,
        @PlanName, @FrequencyTitle, @PointNum, @MustCheckPointNum, @OtherPointPercentage, @IsAuditing, @AddUserCode,
        @AddTime, @DelUserCode, @DelTime, @IsDelete, @IsEnable, @IsEntrust, @TaskPointIsScan, @TaskPointIsPhotograph,
        @ProblemPointIsPhotograph, @ProblemPointIsIncident, @ReportRoleCode, @ReportUserCode, @OverdueRoleCode,
        @OverdueUserCode, @RatedHours, @Performance, @GeneratingType, @Remark, @NextTime, @TaskRoleName,
        @TaskUserName, @ReportRoleName, @ReportUserName, @OverdueRoleName, @OverdueUserName, @AuditingRemark);
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Ambient_Update
    @PlanId varchar(36), @CommId nvarchar(50), @LevelId varchar(36), @TypeId varchar(36),
    @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @WorkTime varchar(200), @WorkWeek varchar(100),
    @WorkMonth varchar(100), @PlanName nvarchar(100), @FrequencyTitle nvarchar(50), @PointNum int,
    @MustCheckPointNum int, @OtherPointPercentage float, @IsAuditing int, @AddUserCode varchar(50),
    @AddTime datetime, @DelUserCode varchar(50), @DelTime datetime, @IsDelete int, @IsEnable int, @IsEntrust int,
    @TaskPointIsScan int, @TaskPointIsPhotograph int, @ProblemPointIsPhotograph int, @ProblemPointIsIncident int,
    @ReportRoleCode nvarchar(1000), @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000),
    @OverdueUserCode nvarchar(1000), @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int,
    @Remark nvarchar(1000), @NextTime datetime, @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000),
    @ReportRoleName nvarchar(4000), @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000),
    @OverdueUserName nvarchar(4000), @AuditingRemark nvarchar(3999)
AS
BEGIN
    UPDATE Tb_CP_Plan_Ambient SET
        CommId = @CommId, LevelId = @LevelId, TypeId = @TypeId, TaskRoleCode = @TaskRoleCode,
        TaskUserCode = @TaskUserCode, WorkTime = @WorkTime, WorkWeek = @WorkWeek, WorkMonth = @WorkMonth,
        PlanName = @PlanName, FrequencyTitle = @FrequencyTitle, PointNum = @PointNum,
        MustCheckPointNum = @MustCheckPointNum, OtherPointPercentage = @OtherPointPercentage,
        IsAuditing = @IsAuditing, AddUserCode = @AddUserCode, AddTime = @AddTime, DelUserCode = @DelUserCode,
        DelTime = @DelTime, IsDelete = @IsDelete, IsEnable = @IsEnable, IsEntrust = @IsEntrust,
        TaskPointIsScan = @TaskPointIsScan, TaskPointIsPhotograph = @TaskPointIsPhotograph,
        ProblemPointIsPhotograph = @ProblemPointIsPhotograph, ProblemPointIsIncident = @ProblemPointIsIncident,
        ReportRoleCode = @ReportRoleCode, ReportUserCode = @ReportUserCode, OverdueRoleCode = @OverdueRoleCode,
        OverdueUserCode = @OverdueUserCode, RatedHours = @RatedHours, Performance = @Performance,
        GeneratingType = @GeneratingType, Remark = @Remark, NextTime = @NextTime, TaskRoleName = @TaskRoleName,
        TaskUserName = @TaskUserName, ReportRoleName = @ReportRoleName, ReportUserName = @ReportUserName,
        OverdueRoleName = @OverdueRoleName, OverdueUserName = @OverdueUserName, AuditingRemark = @AuditingRemark
    WHERE PlanId = @PlanId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Ambient_Delete
    @PlanId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CP_Plan_Ambient WHERE PlanId = @PlanId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Ambient_GetModel
    @PlanId varchar(50)
AS
BEGIN
    SELECT
        PlanId, CommId, LevelId, TypeId, TaskRoleCode, TaskUserCode, WorkTime, WorkWeek, WorkMonth, PlanName,
        FrequencyTitle, PointNum, MustCheckPointNum, OtherPointPercentage, IsAuditing, AddUserCode, AddTime,
        DelUserCode, DelTime, IsDelete, IsEnable, IsEntrust, TaskPointIsScan, TaskPointIsPhotograph,
        ProblemPointIsPhotograph, ProblemPointIsIncident, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, RatedHours, Performance, GeneratingType, Remark, NextTime, TaskRoleName, TaskUserName,
        ReportRoleName, ReportUserName, OverdueRoleName, OverdueUserName, AuditingRemark
    FROM Tb_CP_Plan_Ambient WHERE PlanId = @PlanId;
END
GO
CREATE TABLE Tb_CP_Plan_Patrol (
    PlanId varchar(36) NOT NULL PRIMARY KEY,
    CommId nvarchar(50) NULL,
    LevelId varchar(36) NULL,
    TypeId varchar(36) NULL,
    TaskRoleCode nvarchar(1000) NULL,
    TaskUserCode nvarchar(1000) NULL,
    WorkTime varchar(200) NULL,
    WorkWeek varchar(100) NULL,
    WorkMonth varchar(100) NULL,
    PlanName nvarchar(100) NULL,
    FrequencyTitle nvarchar(50) NULL,
    PointNum int NULL,
    MustCheckPointNum int NULL,
    OtherPointPercentage float NULL,
    IsAuditing int NULL,
    AddUserCode varchar(50) NULL,
    AddTime datetime NULL,
    DelUserCode varchar(50) NULL,
    DelTime datetime NULL,
    IsDelete int NULL,
    IsEnable int NULL,
    IsEntrust int NULL,
    TaskPointIsScan int NULL,
    TaskPointIsPhotograph int NULL,
    ProblemPointIsPhotograph int NULL,
    ProblemPointIsIncident int NULL,
    ReportRoleCode nvarchar(1000) NULL,
    ReportUserCode nvarchar(1000) NULL,
    OverdueRoleCode nvarchar(1000) NULL,
    OverdueUserCode nvarchar(1000) NULL,
    RatedHours decimal(18,2) NULL,
    Performance decimal(18,2) NULL,
    GeneratingType int NULL,
    Remark nvarchar(1000) NULL,
    NextTime datetime NULL,
    RoomState varchar(500) NULL,
    IsMustCheck int NULL,
    CheckType int NULL,
    DListRange int NULL,
    DualListValue varchar(8000) NULL,
    TaskRoleName nvarchar(4000) NULL,
    TaskUserName nvarchar(4000) NULL,
    ReportRoleName nvarchar(4000) NULL,
    ReportUserName nvarchar(4000) NULL,
    OverdueRoleName nvarchar(4000) NULL,
    OverdueUserName nvarchar(4000) NULL,
    AuditingRemark nvarchar(3999) NULL
);
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Patrol_Exists
    @PlanId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_CP_Plan_Patrol WHERE PlanId = @PlanId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Patrol_ADD
    @PlanId varchar(36), @CommId nvarchar(50), @LevelId varchar(36), @TypeId varchar(36),
    @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @WorkTime varchar(200), @WorkWeek varchar(100),
    @WorkMonth varchar(100), @PlanName nvarchar(100), @FrequencyTitle nvarchar(50), @PointNum int,
    @MustCheckPointNum int, @OtherPointPercentage float, @IsAuditing int, @AddUserCode varchar(50),
    @AddTime datetime, @DelUserCode varchar(50), @DelTime datetime, @IsDelete int, @IsEnable int, @IsEntrust int,
    @TaskPointIsScan int, @TaskPointIsPhotograph int, @ProblemPointIsPhotograph int, @ProblemPointIsIncident int,
    @ReportRoleCode nvarchar(1000), @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000),
    @OverdueUserCode nvarchar(1000), @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int,
    @Remark nvarchar(1000), @NextTime datetime, @RoomState varchar(500), @IsMustCheck int, @CheckType int,
    @DListRange int, @DualListValue varchar(8000), @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000),
    @ReportRoleName nvarchar(4000), @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000),
    @OverdueUserName nvarchar(4000), @AuditingRemark nvarchar(3999)
AS
BEGIN
    INSERT INTO Tb_CP_Plan_Patrol (
        PlanId, CommId, LevelId, TypeId, TaskRoleCode, TaskUserCode, WorkTime, WorkWeek, WorkMonth, PlanName,
        FrequencyTitle, PointNum, MustCheckPointNum, OtherPointPercentage, IsAuditing, AddUserCode, AddTime,
        DelUserCode, DelTime, IsDelete, IsEnable, IsEntrust, TaskPointIsScan, TaskPointIsPhotograph,
        ProblemPointIsPhotograph, ProblemPointIsIncident, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, RatedHours, Performance, GeneratingType, Remark, NextTime, RoomState, IsMustCheck,
        CheckType, DListRange, DualListValue, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName,
        OverdueRoleName, OverdueUserName, AuditingRemark)
    VALUES (
        @PlanId, @CommId, @LevelId, @TypeId, @TaskRoleCode, @TaskUserCode, @WorkTime, @WorkWeek, @WorkMonth,
        @PlanName, @FrequencyTitle, @PointNum, @MustCheckPointNum, @OtherPointPercentage, @IsAuditing, @AddUserCode,
        @AddTime, @DelUserCode, @DelTime, @IsDelete, @IsEnable, @IsEntrust, @TaskPointIsScan, @TaskPointIsPhotograph,
        @ProblemPointIsPhotograph, @ProblemPointIsIncident, @ReportRoleCode, @ReportUserCode, @OverdueRoleCode,
        @OverdueUserCode, @RatedHours, @Performance, @GeneratingType, @Remark, @NextTime, @RoomState, @IsMustCheck,
        @CheckType, @DListRange, @DualListValue, @TaskRoleName, @TaskUserName, @ReportRoleName, @ReportUserName,
        @OverdueRoleName, @OverdueUserName, @AuditingRemark);
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Patrol_Update
    @PlanId varchar(36), @CommId nvarchar(50), @LevelId varchar(36), @TypeId varchar(36),
    @TaskRoleCode nvarchar(1000), @TaskUserCode nvarchar(1000), @WorkTime varchar(200), @WorkWeek varchar(100),
    @WorkMonth varchar(100), @PlanName nvarchar(100), @FrequencyTitle nvarchar(50), @PointNum int,
    @MustCheckPointNum int, @OtherPointPercentage float, @IsAuditing int, @AddUserCode varchar(50),
    @AddTime datetime, @DelUserCode varchar(50), @DelTime datetime, @IsDelete int, @IsEnable int, @IsEntrust int,
    @TaskPointIsScan int, @TaskPointIsPhotograph int, @ProblemPointIsPhotograph int, @ProblemPointIsIncident int,
    @ReportRoleCode nvarchar(1000), @ReportUserCode nvarchar(1000), @OverdueRoleCode nvarchar(1000),
    @OverdueUserCode nvarchar(1000), @RatedHours decimal(18,2), @Performance decimal(18,2), @GeneratingType int,
    @Remark nvarchar(1000), @NextTime datetime, @RoomState varchar(500), @IsMustCheck int, @CheckType int,
    @DListRange int, @DualListValue varchar(8000), @TaskRoleName nvarchar(4000), @TaskUserName nvarchar(4000),
    @ReportRoleName nvarchar(4000), @ReportUserName nvarchar(4000), @OverdueRoleName nvarchar(4000),
    @OverdueUserName nvarchar(4000), @AuditingRemark nvarchar(3999)
AS
BEGIN
    UPDATE Tb_CP_Plan_Patrol SET
        CommId = @CommId, LevelId = @LevelId, TypeId = @TypeId, TaskRoleCode = @TaskRoleCode,
        TaskUserCode = @TaskUserCode, WorkTime = @WorkTime, WorkWeek = @WorkWeek, WorkMonth = @WorkMonth,
        PlanName = @PlanName, FrequencyTitle = @FrequencyTitle, PointNum = @PointNum,
        MustCheckPointNum = @MustCheckPointNum, OtherPointPercentage = @OtherPointPercentage,
        IsAuditing = @IsAuditing, AddUserCode = @AddUserCode, AddTime = @AddTime, DelUserCode = @DelUserCode,
        DelTime = @DelTime, IsDelete = @IsDelete, IsEnable = @IsEnable, IsEntrust = @IsEntrust,
        TaskPointIsScan = @TaskPointIsScan, TaskPointIsPhotograph = @TaskPointIsPhotograph,
        ProblemPointIsPhotograph = @ProblemPointIsPhotograph, ProblemPointIsIncident = @ProblemPointIsIncident,
        ReportRoleCode = @ReportRoleCode, ReportUserCode = @ReportUserCode, OverdueRoleCode = @OverdueRoleCode,
        OverdueUserCode = @OverdueUserCode, RatedHours = @RatedHours, Performance = @Performance,
        GeneratingType = @GeneratingType, Remark = @Remark, NextTime = @NextTime, RoomState = @RoomState,
        IsMustCheck = @IsMustCheck, CheckType = @CheckType, DListRange = @DListRange, DualListValue = @DualListValue,
        TaskRoleName = @TaskRoleName, TaskUserName = @TaskUserName, ReportRoleName = @ReportRoleName,
        ReportUserName = @ReportUserName, OverdueRoleName = @OverdueRoleName, OverdueUserName = @OverdueUserName,
        AuditingRemark = @AuditingRemark
    WHERE PlanId = @PlanId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Patrol_Delete
    @PlanId varchar(50)
AS
BEGIN
    DELETE FROM Tb_CP_Plan_Patrol WHERE PlanId = @PlanId;
END
GO
CREATE PROCEDURE Proc_Tb_CP_Plan_Patrol_GetModel
    @PlanId varchar(50)
AS
BEGIN
    SELECT
        PlanId, CommId, LevelId, TypeId, TaskRoleCode, TaskUserCode, WorkTime, WorkWeek, WorkMonth, PlanName,
        FrequencyTitle, PointNum, MustCheckPointNum, OtherPointPercentage, IsAuditing, AddUserCode, AddTime,
        DelUserCode, DelTime, IsDelete, IsEnable, IsEntrust, TaskPointIsScan, TaskPointIsPhotograph,
        ProblemPointIsPhotograph, ProblemPointIsIncident, ReportRoleCode, ReportUserCode, OverdueRoleCode,
        OverdueUserCode, RatedHours, Performance, GeneratingType, Remark, NextTime, RoomState, IsMustCheck,
        CheckType, DListRange, DualListValue, TaskRoleName, TaskUserName, ReportRoleName, ReportUserName,
        OverdueRoleName, OverdueUserName, AuditingRemark
    FROM Tb_CP_Plan_Patrol WHERE PlanId = @PlanId;
END
GO
-- Tb_CP_TaskPoint: only listed; its columns come from the DAL's SELECT list.
CREATE TABLE Tb_CP_TaskPoint (
    TaskPointId varchar(36) NOT NULL PRIMARY KEY,
    CommId nvarchar(50) NULL,
    TaskId varchar(36) NULL,
    PointId varchar(36) NULL,
    IsMustCheck int NULL,
    Sort int NULL,
    DidTime datetime NULL,
    DidUserCode nvarchar(50) NULL,
    RectificationNum int NULL,
    PointState int NULL,
    DelUserId varchar(50) NULL,
    DelTime datetime NULL,
    IsDelete int NULL
);
GO
-- Qm, Role: only listed; their columns come from the DAL's SELECT lists.
CREATE TABLE Tb_Qm_TaskParameterSetting (
    Id varchar(36) NOT NULL PRIMARY KEY,
    IsPointByPointScanning int NULL,
    IsDelete int NULL,
    FullMarks decimal(18,2) NULL,
    TimeLimit int NULL,
    SettingMode int NULL
);
GO
CREATE TABLE Tb_Qm_TaskPoint (
    Id varchar(36) NOT NULL PRIMARY KEY,
    TaskId varchar(36) NULL,
    PointIds nvarchar(4000) NULL,
    Pictures nvarchar(4000) NULL,
    AddPId nvarchar(50) NULL,
    AddTime datetime NULL,
    Remark nvarchar(500) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Qm_TaskProduce (
    Id varchar(36) NOT NULL PRIMARY KEY,
    AddTimeBegin datetime NULL,
    AddTimeEnd datetime NULL,
    AddPId nvarchar(50) NULL,
    BeginTime datetime NULL,
    EndTime datetime NULL,
    TaskNum int NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Sys_DepartmentRolePlan (
    Id varchar(36) NOT NULL PRIMARY KEY,
    RoleCode nvarchar(50) NULL,
    DepCode nvarchar(100) NULL
);
GO

-- ==== Plan ====

CREATE TABLE Tb_Plan_Dictionary (
    Id varchar(36) NOT NULL PRIMARY KEY,
    DType nvarchar(50) NULL,
    Name nvarchar(100) NULL,
    Code nvarchar(50) NULL,
    Sort int NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Plan_Evaluation (
    EvaId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    DetailId varchar(36) NULL,
    BlameDepCode varchar(50) NULL,
    BlamePId varchar(50) NULL,
    Remark nvarchar(500) NULL,
    AddPId varchar(20) NULL,
    AddTime datetime NULL,
    AuditingState nvarchar(50) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_Plan_Files (
    Id varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    FileName nvarchar(200) NULL,
    Fix nvarchar(50) NULL,
    IsDelete int NULL,
    FilePath nvarchar(500) NULL,
    PhoneName nvarchar(200) NULL,
    PhotoTime datetime NULL,
    PhotoPId varchar(20) NULL
);
GO
CREATE TABLE Tb_Plan_PlanImplement (
    ImpId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    DetailId varchar(36) NULL,
    EvaId varchar(36) NULL,
    ActualStartTime datetime NULL,
    ActualEndTime datetime NULL,
    PlanContent nvarchar(500) NULL,
    PlanExplain nvarchar(500) NULL,
    Target nvarchar(500) NULL,
    ActualTarget nvarchar(500) NULL,
    Cost decimal(18,2) NULL,
    ActualCost decimal(18,2) NULL,
    CheckType nvarchar(10) NULL,
    CheckDesc nvarchar(500) NULL,
    CheckExplain nvarchar(500) NULL,
    Point float NULL,
    CumulativePoint float NULL,
    GetCost decimal(18,2) NULL,
    CumulativeGetCost decimal(18,2) NULL,
    AddPId varchar(20) NULL,
    AddTime datetime NULL,
    AuditingState nvarchar(50) NULL,
    IsClose nvarchar(10) NULL,
    IsDelete int NULL,
    IsCompletePlan int NULL,
    IsCompleteImportantPlan int NULL,
    IsCloseImportantPlan int NULL
);
GO
CREATE TABLE Tb_Plan_PlanListDetail (
    DetailId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    Sort int NULL,
    PlanType varchar(36) NULL,
    PlanName nvarchar(100) NULL,
    PlanStartTime datetime NULL,
    PlanEndTime datetime NULL,
    ActualStartTime datetime NULL,
    ActualEndTime datetime NULL,
    PlanContent nvarchar(500) NULL,
    PlanExplain nvarchar(500) NULL,
    Target nvarchar(500) NULL,
    ActualTarget nvarchar(500) NULL,
    PlanCost decimal(18,2) NULL,
    ActualCost decimal(18,2) NULL,
    PlanNode nvarchar(3999) NULL,
    CheckType nvarchar(10) NULL,
    CheckWay nvarchar(500) NULL,
    CheckBasis nvarchar(500) NULL,
    Point float NULL,
    ActualPoint float NULL,
    GetCost decimal(18,2) NULL,
    ActualGetCost decimal(18,2) NULL,
    PlanRemark nvarchar(500) NULL,
    IsClose nvarchar(10) NULL,
    AddPId varchar(20) NULL,
    AddTime datetime NULL,
    IsDelete int NULL,
    EvaluationNum int NULL,
    ImplementNum int NULL,
    AssistMan nvarchar(500) NULL,
    PlanSource varchar(36) NULL,
    PlanAssigned varchar(20) NULL,
    ImportantPlan int NULL,
    ImportantPlanTitlen nvarchar(500) NULL,
    ImportantPlanTitlenId nvarchar(50) NULL,
    PlanCoding varchar(200) NULL,
    PlanYear varchar(100) NULL,
    PlanMonth varchar(100) NULL,
    IsConnectBudget int NULL,
    ConnectBudgetWay varchar(100) NULL,
    ConnectBudgetProject varchar(100) NULL,
    PlanPayedMoney decimal(18,2) NULL,
    PayDepCode varchar(100) NULL,
    Rate decimal(18,2) NULL,
    RemindDate varchar(20) NULL,
    DutyUser varchar(10) NULL,
    EvaluationUser varchar(10) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_PlanListDetail_Exists
    @DetailId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_PlanListDetail WHERE DetailId = @DetailId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_PlanListDetail_ADD
    @DetailId varchar(36), @PlanId varchar(36), @Sort int, @PlanType varchar(36), @PlanName nvarchar(100),
    @PlanStartTime datetime, @PlanEndTime datetime, @ActualStartTime datetime, @ActualEndTime datetime,
    @PlanContent nvarchar(500), @PlanExplain nvarchar(500), @Target nvarchar(500), @ActualTarget nvarchar(500),
    @PlanCost decimal(18,2), @ActualCost decimal(18,2), @PlanNode nvarchar(3999), @CheckType nvarchar(10),
    @CheckWay nvarchar(500), @CheckBasis nvarchar(500), @Point float, @ActualPoint float, @GetCost decimal(18,2),
    @ActualGetCost decimal(18,2), @PlanRemark nvarchar(500), @IsClose nvarchar(10), @AddPId varchar(20),
    @AddTime datetime, @IsDelete int, @EvaluationNum int, @ImplementNum int, @AssistMan nvarchar(500),
    @PlanSource varchar(36), @PlanAssigned varchar(20), @ImportantPlan int, @ImportantPlanTitlen nvarchar(500),
    @ImportantPlanTitlenId nvarchar(50), @PlanCoding varchar(200), @PlanYear varchar(100), @PlanMonth varchar(100),
    @IsConnectBudget int, @ConnectBudgetWay varchar(100), @ConnectBudgetProject varchar(100),
    @PlanPayedMoney decimal(18,2), @PayDepCode varchar(100), @Rate decimal(18,2), @RemindDate varchar(20),
    @DutyUser varchar(10), @EvaluationUser varchar(10)
AS
BEGIN
    INSERT INTO Tb_Plan_PlanListDetail (DetailId, PlanId, Sort, PlanType, PlanName, PlanStartTime, PlanEndTime,
        ActualStartTime, ActualEndTime, PlanContent, PlanExplain, Target, ActualTarget, PlanCost, ActualCost, PlanNode,
        CheckType, CheckWay, CheckBasis, Point, ActualPoint, GetCost, ActualGetCost, PlanRemark, IsClose, AddPId,
        AddTime, IsDelete, EvaluationNum, ImplementNum, AssistMan, PlanSource, PlanAssigned, ImportantPlan,
        ImportantPlanTitlen, ImportantPlanTitlenId, PlanCoding, PlanYear, PlanMonth, IsConnectBudget, ConnectBudgetWay,
        ConnectBudgetProject, PlanPayedMoney, PayDepCode, Rate, RemindDate, DutyUser, EvaluationUser)
    VALUES (@DetailId, @PlanId, @Sort, @PlanType, @PlanName, @PlanStartTime, @PlanEndTime, @ActualStartTime,
        @ActualEndTime, @PlanContent, @PlanExplain, @Target, @ActualTarget, @PlanCost, @ActualCost, @PlanNode,
        @CheckType, @CheckWay, @CheckBasis, @Point, @ActualPoint, @GetCost, @ActualGetCost, @PlanRemark, @IsClose,
        @AddPId, @AddTime, @IsDelete, @EvaluationNum, @ImplementNum, @AssistMan, @PlanSource, @PlanAssigned,
        @ImportantPlan, @ImportantPlanTitlen, @ImportantPlanTitlenId, @PlanCoding, @PlanYear, @PlanMonth,
        @IsConnectBudget, @ConnectBudgetWay, @ConnectBudgetProject, @PlanPayedMoney, @PayDepCode, @Rate, @RemindDate,
        @DutyUser, @EvaluationUser);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_PlanListDetail_Update
    @DetailId varchar(36), @PlanId varchar(36), @Sort int, @PlanType varchar(36), @PlanName nvarchar(100),
    @PlanStartTime datetime, @PlanEndTime datetime, @ActualStartTime datetime, @ActualEndTime datetime,
    @PlanContent nvarchar(500), @PlanExplain nvarchar(500), @Target nvarchar(500), @ActualTarget nvarchar(500),
    @PlanCost decimal(18,2), @ActualCost decimal(18,2), @PlanNode nvarchar(3999), @CheckType nvarchar(10),
    @CheckWay nvarchar(500), @CheckBasis nvarchar(500), @Point float, @ActualPoint float, @GetCost decimal(18,2),
    @ActualGetCost decimal(18,2), @PlanRemark nvarchar(500), @IsClose nvarchar(10), @AddPId varchar(20),
    @AddTime datetime, @IsDelete int, @EvaluationNum int, @ImplementNum int, @AssistMan nvarchar(500),
    @PlanSource varchar(36), @PlanAssigned varchar(20), @ImportantPlan int, @ImportantPlanTitlen nvarchar(500),
    @ImportantPlanTitlenId nvarchar(50), @PlanCoding varchar(200), @PlanYear varchar(100), @PlanMonth varchar(100),
    @IsConnectBudget int, @ConnectBudgetWay varchar(100), @ConnectBudgetProject varchar(100),
    @PlanPayedMoney decimal(18,2), @PayDepCode varchar(100), @Rate decimal(18,2), @RemindDate varchar(20),
    @DutyUser varchar(10), @EvaluationUser varchar(10)
AS
BEGIN
    UPDATE Tb_Plan_PlanListDetail SET PlanId = @PlanId, Sort = @Sort, PlanType = @PlanType, PlanName = @PlanName,
        PlanStartTime = @PlanStartTime, PlanEndTime = @PlanEndTime, ActualStartTime = @ActualStartTime,
        ActualEndTime = @ActualEndTime, PlanContent = @PlanContent, PlanExplain = @PlanExplain, Target = @Target,
        ActualTarget = @ActualTarget, PlanCost = @PlanCost, ActualCost = @ActualCost, PlanNode = @PlanNode,
        CheckType = @CheckType, CheckWay = @CheckWay, CheckBasis = @CheckBasis, Point = @Point,
        ActualPoint = @ActualPoint, GetCost = @GetCost, ActualGetCost = @ActualGetCost, PlanRemark = @PlanRemark,
        IsClose = @IsClose, AddPId = @AddPId, AddTime = @AddTime, IsDelete = @IsDelete, EvaluationNum = @EvaluationNum,
        ImplementNum = @ImplementNum, AssistMan = @AssistMan, PlanSource = @PlanSource, PlanAssigned = @PlanAssigned,
        ImportantPlan = @ImportantPlan, ImportantPlanTitlen = @ImportantPlanTitlen,
        ImportantPlanTitlenId = @ImportantPlanTitlenId, PlanCoding = @PlanCoding, PlanYear = @PlanYear,
        PlanMonth = @PlanMonth, IsConnectBudget = @IsConnectBudget, ConnectBudgetWay = @ConnectBudgetWay,
        ConnectBudgetProject = @ConnectBudgetProject, PlanPayedMoney = @PlanPayedMoney, PayDepCode = @PayDepCode,
        Rate = @Rate, RemindDate = @RemindDate, DutyUser = @DutyUser, EvaluationUser = @EvaluationUser
    WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_PlanListDetail_Delete
    @DetailId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_PlanListDetail WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_PlanListDetail_GetModel
    @DetailId varchar(50)
AS
BEGIN
    SELECT DetailId, PlanId, Sort, PlanType, PlanName, PlanStartTime, PlanEndTime, ActualStartTime, ActualEndTime,
        PlanContent, PlanExplain, Target, ActualTarget, PlanCost, ActualCost, PlanNode, CheckType, CheckWay,
        CheckBasis, Point, ActualPoint, GetCost, ActualGetCost, PlanRemark, IsClose, AddPId, AddTime, IsDelete,
        EvaluationNum, ImplementNum, AssistMan, PlanSource, PlanAssigned, ImportantPlan, ImportantPlanTitlen,
        ImportantPlanTitlenId, PlanCoding, PlanYear, PlanMonth, IsConnectBudget, ConnectBudgetWay,
        ConnectBudgetProject, PlanPayedMoney, PayDepCode, Rate, RemindDate, DutyUser, EvaluationUser
    FROM Tb_Plan_PlanListDetail WHERE DetailId = @DetailId;
END
GO
CREATE TABLE Tb_Plan_AdjustmentDetail (
    AdjustmentDetailID varchar(50) NOT NULL PRIMARY KEY,
    AdjustmentID varchar(50) NULL,
    PlanID varchar(50) NULL,
    PlanName varchar(500) NULL,
    PlanType varchar(50) NULL,
    PlanTypeName varchar(50) NULL,
    PlanYear varchar(50) NULL,
    PlanMonth varchar(50) NULL,
    PlanDetailID varchar(50) NULL,
    PlanStartTime datetime NULL,
    ThisPlanStartTime datetime NULL,
    PlanEndTime datetime NULL,
    ThisPlanEndTime datetime NULL,
    PlanCost decimal(18,2) NULL,
    PlanNode nvarchar(100) NULL,
    Target varchar(3999) NULL,
    Sort int NULL,
    IsComplete varchar(50) NULL,
    IsClose varchar(50) NULL,
    ThisPlanCost decimal(18,2) NULL,
    PlanAdjustValue decimal(18,2) NULL,
    ChangeType varchar(500) NULL,
    ChangeReson varchar(3999) NULL,
    ThisChangePlanContent varchar(3999) NULL,
    ThisChangePlanExplain varchar(3999) NULL,
    ThisIsConnectBudget nvarchar(50) NULL,
    ThisConnectBudgetWay nvarchar(200) NULL,
    ThisConnectBudgetProject nvarchar(50) NULL,
    ThisChangeTarget nvarchar(200) NULL,
    ThisChangePlanCost decimal(18,2) NULL,
    ThisChangePlanNode nvarchar(200) NULL,
    GetCost decimal(18,2) NULL,
    PlanAssigned nvarchar(200) NULL,
    RelationPlan nvarchar(200) NULL,
    IsADD nvarchar(200) NULL,
    InputTime datetime NULL,
    PlanExplain varchar(3999) NULL,
    PlanContent varchar(3999) NULL,
    Point varchar(3999) NULL,
    PlanRemark varchar(3999) NULL,
    AssistMan varchar(3999) NULL,
    PlanSource varchar(3999) NULL,
    ImportantPlan nvarchar(200) NULL,
    ImportantPlanTitlen varchar(3999) NULL,
    ImportantPlanTitlenId varchar(3999) NULL,
    PlanCoding nvarchar(100) NULL,
    PayDepCode varchar(100) NULL,
    Rate decimal(18,2) NULL,
    DutyUser varchar(20) NULL,
    EvaluationUser varchar(20) NULL,
    ThisDutyUser varchar(20) NULL,
    ThisEvaluationUser varchar(20) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_AdjustmentDetail_Exists
    @AdjustmentDetailID varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_AdjustmentDetail WHERE AdjustmentDetailID = @AdjustmentDetailID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_AdjustmentDetail_ADD
    @AdjustmentDetailID varchar(50), @AdjustmentID varchar(50), @PlanID varchar(50), @PlanName varchar(500),
    @PlanType varchar(50), @PlanTypeName varchar(50), @PlanYear varchar(50), @PlanMonth varchar(50),
    @PlanDetailID varchar(50), @PlanStartTime datetime, @ThisPlanStartTime datetime, @PlanEndTime datetime,
    @ThisPlanEndTime datetime, @PlanCost decimal(18,2), @PlanNode nvarchar(100), @Target varchar(3999), @Sort int,
    @IsComplete varchar(50), @IsClose varchar(50), @ThisPlanCost decimal(18,2), @PlanAdjustValue decimal(18,2),
    @ChangeType varchar(500), @ChangeReson varchar(3999), @ThisChangePlanContent varchar(3999),
    @ThisChangePlanExplain varchar(3999), @ThisIsConnectBudget nvarchar(50), @ThisConnectBudgetWay nvarchar(200),
    @ThisConnectBudgetProject nvarchar(50), @ThisChangeTarget nvarchar(200), @ThisChangePlanCost decimal(18,2),
    @ThisChangePlanNode nvarchar(200), @GetCost decimal(18,2), @PlanAssigned nvarchar(200),
    @RelationPlan nvarchar(200), @IsADD nvarchar(200), @InputTime datetime, @PlanExplain varchar(3999),
    @PlanContent varchar(3999), @Point varchar(3999), @PlanRemark varchar(3999), @AssistMan varchar(3999),
    @PlanSource varchar(3999), @ImportantPlan nvarchar(200), @ImportantPlanTitlen varchar(3999),
    @ImportantPlanTitlenId varchar(3999), @PlanCoding nvarchar(100), @PayDepCode varchar(100), @Rate decimal(18,2),
    @DutyUser varchar(20), @EvaluationUser varchar(20), @ThisDutyUser varchar(20), @ThisEvaluationUser varchar(20)
AS
BEGIN
    INSERT INTO Tb_Plan_AdjustmentDetail (AdjustmentDetailID, AdjustmentID, PlanID, PlanName, PlanType, PlanTypeName,
        PlanYear, PlanMonth, PlanDetailID, PlanStartTime, ThisPlanStartTime, PlanEndTime, ThisPlanEndTime, PlanCost,
        PlanNode, Target, Sort, IsComplete, IsClose, ThisPlanCost, PlanAdjustValue, ChangeType, ChangeReson,
        ThisChangePlanContent, ThisChangePlanExplain, ThisIsConnectBudget, ThisConnectBudgetWay,
        ThisConnectBudgetProject, ThisChangeTarget, ThisChangePlanCost, ThisChangePlanNode, GetCost, PlanAssigned,
        RelationPlan, IsADD, InputTime, PlanExplain, PlanContent, Point, PlanRemark, AssistMan, PlanSource,
        ImportantPlan, ImportantPlanTitlen, ImportantPlanTitlenId, PlanCoding, PayDepCode, Rate, DutyUser,
        EvaluationUser, ThisDutyUser, ThisEvaluationUser)
    VALUES (@AdjustmentDetailID, @AdjustmentID, @PlanID, @PlanName, @PlanType, @PlanTypeName, @PlanYear, @PlanMonth,
        @PlanDetailID, @PlanStartTime, @ThisPlanStartTime, @PlanEndTime, @ThisPlanEndTime, @PlanCost, @PlanNode,
        @Target, @Sort, @IsComplete, @IsClose, @ThisPlanCost, @PlanAdjustValue, @ChangeType, @ChangeReson,
        @ThisChangePlanContent, @ThisChangePlanExplain, @ThisIsConnectBudget, @ThisConnectBudgetWay,
        @ThisConnectBudgetProject, @ThisChangeTarget, @ThisChangePlanCost, @ThisChangePlanNode, @GetCost,
        @PlanAssigned, @RelationPlan, @IsADD, @InputTime, @PlanExplain, @PlanContent, @Point, @PlanRemark, @AssistMan,
        @PlanSource, @ImportantPlan, @ImportantPlanTitlen, @ImportantPlanTitlenId, @PlanCoding, @PayDepCode, @Rate,
        @DutyUser, @EvaluationUser, @ThisDutyUser, @ThisEvaluationUser);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_AdjustmentDetail_Update
    @AdjustmentDetailID varchar(50), @AdjustmentID varchar(50), @PlanID varchar(50), @PlanName varchar(500),
    @PlanType varchar(50), @PlanTypeName varchar(50), @PlanYear varchar(50), @PlanMonth varchar(50),
    @PlanDetailID varchar(50), @PlanStartTime datetime, @ThisPlanStartTime datetime, @PlanEndTime datetime,
    @ThisPlanEndTime datetime, @PlanCost decimal(18,2), @PlanNode nvarchar(100), @Target varchar(3999), @Sort int,
    @IsComplete varchar(50), @IsClose varchar(50), @ThisPlanCost decimal(18,2), @PlanAdjustValue decimal(18,2),
    @ChangeType varchar(500), @ChangeReson varchar(3999), @ThisChangePlanContent varchar(3999),
    @ThisChangePlanExplain varchar(3999), @ThisIsConnectBudget nvarchar(50), @ThisConnectBudgetWay nvarchar(200),
    @ThisConnectBudgetProject nvarchar(50), @ThisChangeTarget nvarchar(200), @ThisChangePlanCost decimal(18,2),
    @ThisChangePlanNode nvarchar(200), @GetCost decimal(18,2), @PlanAssigned nvarchar(200),
    @RelationPlan nvarchar(200), @IsADD nvarchar(200), @InputTime datetime, @PlanExplain varchar(3999),
    @PlanContent varchar(3999), @Point varchar(3999), @PlanRemark varchar(3999), @AssistMan varchar(3999),
    @PlanSource varchar(3999), @ImportantPlan nvarchar(200), @ImportantPlanTitlen varchar(3999),
    @ImportantPlanTitlenId varchar(3999), @PlanCoding nvarchar(100), @PayDepCode varchar(100), @Rate decimal(18,2),
    @DutyUser varchar(20), @EvaluationUser varchar(20), @ThisDutyUser varchar(20), @ThisEvaluationUser varchar(20)
AS
BEGIN
    UPDATE Tb_Plan_AdjustmentDetail SET AdjustmentID = @AdjustmentID, PlanID = @PlanID, PlanName = @PlanName,
        PlanType = @PlanType, PlanTypeName = @PlanTypeName, PlanYear = @PlanYear, PlanMonth = @PlanMonth,
        PlanDetailID = @PlanDetailID, PlanStartTime = @PlanStartTime, ThisPlanStartTime = @ThisPlanStartTime,
        PlanEndTime = @PlanEndTime, ThisPlanEndTime = @ThisPlanEndTime, PlanCost = @PlanCost, PlanNode = @PlanNode,
        Target = @Target, Sort = @Sort, IsComplete = @IsComplete, IsClose = @IsClose, ThisPlanCost = @ThisPlanCost,
        PlanAdjustValue = @PlanAdjustValue, ChangeType = @ChangeType, ChangeReson = @ChangeReson,
        ThisChangePlanContent = @ThisChangePlanContent, ThisChangePlanExplain = @ThisChangePlanExplain,
        ThisIsConnectBudget = @ThisIsConnectBudget, ThisConnectBudgetWay = @ThisConnectBudgetWay,
        ThisConnectBudgetProject = @ThisConnectBudgetProject, ThisChangeTarget = @ThisChangeTarget,
        ThisChangePlanCost = @ThisChangePlanCost, ThisChangePlanNode = @ThisChangePlanNode, GetCost = @GetCost,
        PlanAssigned = @PlanAssigned, RelationPlan = @RelationPlan, IsADD = @IsADD, InputTime = @InputTime,
        PlanExplain = @PlanExplain, PlanContent = @PlanContent, Point = @Point, PlanRemark = @PlanRemark,
        AssistMan = @AssistMan, PlanSource = @PlanSource, ImportantPlan = @ImportantPlan,
        ImportantPlanTitlen = @ImportantPlanTitlen, ImportantPlanTitlenId = @ImportantPlanTitlenId,
        PlanCoding = @PlanCoding, PayDepCode = @PayDepCode, Rate = @Rate, DutyUser = @DutyUser,
        EvaluationUser = @EvaluationUser, ThisDutyUser = @ThisDutyUser, ThisEvaluationUser = @ThisEvaluationUser
    WHERE AdjustmentDetailID = @AdjustmentDetailID;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_AdjustmentDetail_Delete
    @AdjustmentDetailID varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_AdjustmentDetail WHERE AdjustmentDetailID = @AdjustmentDetailID;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_AdjustmentDetail_GetModel
    @AdjustmentDetailID varchar(50)
AS
BEGIN
    SELECT AdjustmentDetailID, AdjustmentID, PlanID, PlanName, PlanType, PlanTypeName, PlanYear, PlanMonth,
        PlanDetailID, PlanStartTime, ThisPlanStartTime, PlanEndTime, ThisPlanEndTime, PlanCost, PlanNode, Target, Sort,
        IsComplete, IsClose, ThisPlanCost, PlanAdjustValue, ChangeType, ChangeReson, ThisChangePlanContent,
        ThisChangePlanExplain, ThisIsConnectBudget, ThisConnectBudgetWay, ThisConnectBudgetProject, ThisChangeTarget,
        ThisChangePlanCost, ThisChangePlanNode, GetCost, PlanAssigned, RelationPlan, IsADD, InputTime, PlanExplain,
        PlanContent, Point, PlanRemark, AssistMan, PlanSource, ImportantPlan, ImportantPlanTitlen,
        ImportantPlanTitlenId, PlanCoding, PayDepCode, Rate, DutyUser, EvaluationUser, ThisDutyUser, ThisEvaluationUser
    FROM Tb_Plan_AdjustmentDetail WHERE AdjustmentDetailID = @AdjustmentDetailID;
END
GO
CREATE TABLE Tb_Plan_Adjustment (
    AdjustmentID varchar(50) NOT NULL PRIMARY KEY,
    PlanID varchar(50) NULL,
    PlanNO varchar(50) NULL,
    PlanCycle varchar(50) NULL,
    PlanYear varchar(50) NULL,
    PlanMonth varchar(50) NULL,
    BlamePId varchar(50) NULL,
    BlameDepCode varchar(50) NULL,
    Memo varchar(3999) NULL,
    PlanTheme varchar(3999) NULL,
    PlanCostInitial decimal(18,2) NULL,
    EarlyStageCostAdjust decimal(18,2) NULL,
    ThisCostAdjust decimal(18,2) NULL,
    BudgetAdjustType varchar(200) NULL,
    InputTime datetime NULL,
    UpdateTime datetime NULL,
    LastOperatorUser varchar(100) NULL,
    AuditingState nvarchar(50) NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_Adjustment_Exists
    @AdjustmentID varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_Adjustment WHERE AdjustmentID = @AdjustmentID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Adjustment_ADD
    @AdjustmentID varchar(50), @PlanID varchar(50), @PlanNO varchar(50), @PlanCycle varchar(50), @PlanYear varchar(50),
    @PlanMonth varchar(50), @BlamePId varchar(50), @BlameDepCode varchar(50), @Memo varchar(3999),
    @PlanTheme varchar(3999), @PlanCostInitial decimal(18,2), @EarlyStageCostAdjust decimal(18,2),
    @ThisCostAdjust decimal(18,2), @BudgetAdjustType varchar(200), @InputTime datetime, @UpdateTime datetime,
    @LastOperatorUser varchar(100), @AuditingState nvarchar(50), @IsDelete int
AS
BEGIN
    INSERT INTO Tb_Plan_Adjustment (AdjustmentID, PlanID, PlanNO, PlanCycle, PlanYear, PlanMonth, BlamePId,
        BlameDepCode, Memo, PlanTheme, PlanCostInitial, EarlyStageCostAdjust, ThisCostAdjust, BudgetAdjustType,
        InputTime, UpdateTime, LastOperatorUser, AuditingState, IsDelete)
    VALUES (@AdjustmentID, @PlanID, @PlanNO, @PlanCycle, @PlanYear, @PlanMonth, @BlamePId, @BlameDepCode, @Memo,
        @PlanTheme, @PlanCostInitial, @EarlyStageCostAdjust, @ThisCostAdjust, @BudgetAdjustType, @InputTime,
        @UpdateTime, @LastOperatorUser, @AuditingState, @IsDelete);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Adjustment_Update
    @AdjustmentID varchar(50), @PlanID varchar(50), @PlanNO varchar(50), @PlanCycle varchar(50), @PlanYear varchar(50),
    @PlanMonth varchar(50), @BlamePId varchar(50), @BlameDepCode varchar(50), @Memo varchar(3999),
    @PlanTheme varchar(3999), @PlanCostInitial decimal(18,2), @EarlyStageCostAdjust decimal(18,2),
    @ThisCostAdjust decimal(18,2), @BudgetAdjustType varchar(200), @InputTime datetime, @UpdateTime datetime,
    @LastOperatorUser varchar(100), @AuditingState nvarchar(50), @IsDelete int
AS
BEGIN
    UPDATE Tb_Plan_Adjustment SET PlanID = @PlanID, PlanNO = @PlanNO, PlanCycle = @PlanCycle, PlanYear = @PlanYear,
        PlanMonth = @PlanMonth, BlamePId = @BlamePId, BlameDepCode = @BlameDepCode, Memo = @Memo,
        PlanTheme = @PlanTheme, PlanCostInitial = @PlanCostInitial, EarlyStageCostAdjust = @EarlyStageCostAdjust,
        ThisCostAdjust = @ThisCostAdjust, BudgetAdjustType = @BudgetAdjustType, InputTime = @InputTime,
        UpdateTime = @UpdateTime, LastOperatorUser = @LastOperatorUser, AuditingState = @AuditingState,
        IsDelete = @IsDelete
    WHERE AdjustmentID = @AdjustmentID;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Adjustment_Delete
    @AdjustmentID varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_Adjustment WHERE AdjustmentID = @AdjustmentID;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Adjustment_GetModel
    @AdjustmentID varchar(50)
AS
BEGIN
    SELECT AdjustmentID, PlanID, PlanNO, PlanCycle, PlanYear, PlanMonth, BlamePId, BlameDepCode, Memo, PlanTheme,
        PlanCostInitial, EarlyStageCostAdjust, ThisCostAdjust, BudgetAdjustType, InputTime, UpdateTime,
        LastOperatorUser, AuditingState, IsDelete
    FROM Tb_Plan_Adjustment WHERE AdjustmentID = @AdjustmentID;
END
GO
CREATE TABLE Tb_Plan_IssueList (
    IssueId varchar(36) NOT NULL PRIMARY KEY,
    PlanCycle nvarchar(50) NULL,
    PlanStartTime datetime NULL,
    PlanEndTime datetime NULL,
    ActualStartTime datetime NULL,
    ActualEndTime datetime NULL,
    PlanCost decimal(18,2) NULL,
    ActualCost decimal(18,2) NULL,
    PlanPoint float NULL,
    ActualPoint float NULL,
    GetCost decimal(18,2) NULL,
    ActualGetCost decimal(18,2) NULL,
    Remark nvarchar(500) NULL,
    AddPId nvarchar(50) NULL,
    AddTime datetime NULL,
    IsDelete int NULL,
    PlanNum int NULL,
    PlanCloseNum int NULL,
    ImplementNum int NULL,
    EvaluationNum int NULL,
    PlanTheme varchar(500) NULL,
    PlanYear varchar(100) NULL,
    PlanMonth varchar(100) NULL,
    SelUserCode varchar(8000) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueList_Exists
    @IssueId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_IssueList WHERE IssueId = @IssueId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueList_ADD
    @IssueId varchar(36), @PlanCycle nvarchar(50), @PlanStartTime datetime, @PlanEndTime datetime,
    @ActualStartTime datetime, @ActualEndTime datetime, @PlanCost decimal(18,2), @ActualCost decimal(18,2),
    @PlanPoint float, @ActualPoint float, @GetCost decimal(18,2), @ActualGetCost decimal(18,2), @Remark nvarchar(500),
    @AddPId nvarchar(50), @AddTime datetime, @IsDelete int, @PlanNum int, @PlanCloseNum int, @ImplementNum int,
    @EvaluationNum int, @PlanTheme varchar(500), @PlanYear varchar(100), @PlanMonth varchar(100),
    @SelUserCode varchar(8000)
AS
BEGIN
    INSERT INTO Tb_Plan_IssueList (IssueId, PlanCycle, PlanStartTime, PlanEndTime, ActualStartTime, ActualEndTime,
        PlanCost, ActualCost, PlanPoint, ActualPoint, GetCost, ActualGetCost, Remark, AddPId, AddTime, IsDelete,
        PlanNum, PlanCloseNum, ImplementNum, EvaluationNum, PlanTheme, PlanYear, PlanMonth, SelUserCode)
    VALUES (@IssueId, @PlanCycle, @PlanStartTime, @PlanEndTime, @ActualStartTime, @ActualEndTime, @PlanCost,
        @ActualCost, @PlanPoint, @ActualPoint, @GetCost, @ActualGetCost, @Remark, @AddPId, @AddTime, @IsDelete,
        @PlanNum, @PlanCloseNum, @ImplementNum, @EvaluationNum, @PlanTheme, @PlanYear, @PlanMonth, @SelUserCode);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueList_Update
    @IssueId varchar(36), @PlanCycle nvarchar(50), @PlanStartTime datetime, @PlanEndTime datetime,
    @ActualStartTime datetime, @ActualEndTime datetime, @PlanCost decimal(18,2), @ActualCost decimal(18,2),
    @PlanPoint float, @ActualPoint float, @GetCost decimal(18,2), @ActualGetCost decimal(18,2), @Remark nvarchar(500),
    @AddPId nvarchar(50), @AddTime datetime, @IsDelete int, @PlanNum int, @PlanCloseNum int, @ImplementNum int,
    @EvaluationNum int, @PlanTheme varchar(500), @PlanYear varchar(100), @PlanMonth varchar(100),
    @SelUserCode varchar(8000)
AS
BEGIN
    UPDATE Tb_Plan_IssueList SET PlanCycle = @PlanCycle, PlanStartTime = @PlanStartTime, PlanEndTime = @PlanEndTime,
        ActualStartTime = @ActualStartTime, ActualEndTime = @ActualEndTime, PlanCost = @PlanCost,
        ActualCost = @ActualCost, PlanPoint = @PlanPoint, ActualPoint = @ActualPoint, GetCost = @GetCost,
        ActualGetCost = @ActualGetCost, Remark = @Remark, AddPId = @AddPId, AddTime = @AddTime, IsDelete = @IsDelete,
        PlanNum = @PlanNum, PlanCloseNum = @PlanCloseNum, ImplementNum = @ImplementNum, EvaluationNum = @EvaluationNum,
        PlanTheme = @PlanTheme, PlanYear = @PlanYear, PlanMonth = @PlanMonth, SelUserCode = @SelUserCode
    WHERE IssueId = @IssueId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueList_Delete
    @IssueId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_IssueList WHERE IssueId = @IssueId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueList_GetModel
    @IssueId varchar(50)
AS
BEGIN
    SELECT IssueId, PlanCycle, PlanStartTime, PlanEndTime, ActualStartTime, ActualEndTime, PlanCost, ActualCost,
        PlanPoint, ActualPoint, GetCost, ActualGetCost, Remark, AddPId, AddTime, IsDelete, PlanNum, PlanCloseNum,
        ImplementNum, EvaluationNum, PlanTheme, PlanYear, PlanMonth, SelUserCode
    FROM Tb_Plan_IssueList WHERE IssueId = @IssueId;
END
GO
CREATE TABLE Tb_Plan_IssueDetail (
    DetailId varchar(36) NOT NULL PRIMARY KEY,
    IssueId varchar(36) NULL,
    Sort int NULL,
    PlanType varchar(36) NULL,
    PlanName nvarchar(100) NULL,
    PlanStartTime datetime NULL,
    PlanEndTime datetime NULL,
    ActualStartTime datetime NULL,
    ActualEndTime datetime NULL,
    PlanContent nvarchar(500) NULL,
    PlanExplain nvarchar(500) NULL,
    Target nvarchar(500) NULL,
    ActualTarget nvarchar(500) NULL,
    PlanCost decimal(18,2) NULL,
    ActualCost decimal(18,2) NULL,
    PlanNode nvarchar(3999) NULL,
    CheckType nvarchar(10) NULL,
    CheckWay nvarchar(500) NULL,
    CheckBasis nvarchar(500) NULL,
    Point float NULL,
    ActualPoint float NULL,
    GetCost decimal(18,2) NULL,
    ActualGetCost decimal(18,2) NULL,
    PlanRemark nvarchar(500) NULL,
    IsClose nvarchar(10) NULL,
    AddPId varchar(20) NULL,
    AddTime datetime NULL,
    IsDelete int NULL,
    EvaluationNum int NULL,
    ImplementNum int NULL,
    AssistMan nvarchar(500) NULL,
    PlanSource varchar(36) NULL,
    PlanAssigned varchar(20) NULL,
    ImportantPlan int NULL,
    ImportantPlanTitlen nvarchar(500) NULL,
    ImportantPlanTitlenId nvarchar(50) NULL,
    PlanCoding varchar(200) NULL,
    PlanYear varchar(100) NULL,
    PlanMonth varchar(100) NULL,
    IsConnectBudget int NULL,
    ConnectBudgetWay varchar(100) NULL,
    ConnectBudgetProject varchar(100) NULL,
    PlanPayedMoney decimal(18,2) NULL,
    PayDepCode varchar(100) NULL,
    Rate decimal(18,2) NULL,
    RemindDate varchar(20) NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueDetail_Exists
    @DetailId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_IssueDetail WHERE DetailId = @DetailId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueDetail_ADD
    @DetailId varchar(36), @IssueId varchar(36), @Sort int, @PlanType varchar(36), @PlanName nvarchar(100),
    @PlanStartTime datetime, @PlanEndTime datetime, @ActualStartTime datetime, @ActualEndTime datetime,
    @PlanContent nvarchar(500), @PlanExplain nvarchar(500), @Target nvarchar(500), @ActualTarget nvarchar(500),
    @PlanCost decimal(18,2), @ActualCost decimal(18,2), @PlanNode nvarchar(3999), @CheckType nvarchar(10),
    @CheckWay nvarchar(500), @CheckBasis nvarchar(500), @Point float, @ActualPoint float, @GetCost decimal(18,2),
    @ActualGetCost decimal(18,2), @PlanRemark nvarchar(500), @IsClose nvarchar(10), @AddPId varchar(20),
    @AddTime datetime, @IsDelete int, @EvaluationNum int, @ImplementNum int, @AssistMan nvarchar(500),
    @PlanSource varchar(36), @PlanAssigned varchar(20), @ImportantPlan int, @ImportantPlanTitlen nvarchar(500),
    @ImportantPlanTitlenId nvarchar(50), @PlanCoding varchar(200), @PlanYear varchar(100), @PlanMonth varchar(100),
    @IsConnectBudget int, @ConnectBudgetWay varchar(100), @ConnectBudgetProject varchar(100),
    @PlanPayedMoney decimal(18,2), @PayDepCode varchar(100), @Rate decimal(18,2), @RemindDate varchar(20)
AS
BEGIN
    INSERT INTO Tb_Plan_IssueDetail (DetailId, IssueId, Sort, PlanType, PlanName, PlanStartTime, PlanEndTime,
        ActualStartTime, ActualEndTime, PlanContent, PlanExplain, Target, ActualTarget, PlanCost, ActualCost, PlanNode,
        CheckType, CheckWay, CheckBasis, Point, ActualPoint, GetCost, ActualGetCost, PlanRemark, IsClose, AddPId,
        AddTime, IsDelete, EvaluationNum, ImplementNum, AssistMan, PlanSource, PlanAssigned, ImportantPlan,
        ImportantPlanTitlen, ImportantPlanTitlenId, PlanCoding, PlanYear, PlanMonth, IsConnectBudget, ConnectBudgetWay,
        ConnectBudgetProject, PlanPayedMoney, PayDepCode, Rate, RemindDate)
    VALUES (@DetailId, @IssueId, @Sort, @PlanType, @PlanName, @PlanStartTime, @PlanEndTime, @ActualStartTime,
        @ActualEndTime, @PlanContent, @PlanExplain, @Target, @ActualTarget, @PlanCost, @ActualCost, @PlanNode,
        @CheckType, @CheckWay, @CheckBasis, @Point, @ActualPoint, @GetCost, @ActualGetCost, @PlanRemark, @IsClose,
        @AddPId, @AddTime, @IsDelete, @EvaluationNum, @ImplementNum, @AssistMan, @PlanSource, @PlanAssigned,
        @ImportantPlan, @ImportantPlanTitlen, @ImportantPlanTitlenId, @PlanCoding, @PlanYear, @PlanMonth,
        @IsConnectBudget, @ConnectBudgetWay, @ConnectBudgetProject, @PlanPayedMoney, @PayDepCode, @Rate, @RemindDate);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueDetail_Update
    @DetailId varchar(36), @IssueId varchar(36), @Sort int, @PlanType varchar(36), @PlanName nvarchar(100),
    @PlanStartTime datetime, @PlanEndTime datetime, @ActualStartTime datetime, @ActualEndTime datetime,
    @PlanContent nvarchar(500), @PlanExplain nvarchar(500), @Target nvarchar(500), @ActualTarget nvarchar(500),
    @PlanCost decimal(18,2), @ActualCost decimal(18,2), @PlanNode nvarchar(3999), @CheckType nvarchar(10),
    @CheckWay nvarchar(500), @CheckBasis nvarchar(500), @Point float, @ActualPoint float, @GetCost decimal(18,2),
    @ActualGetCost decimal(18,2), @PlanRemark nvarchar(500), @IsClose nvarchar(10), @AddPId varchar(20),
    @AddTime datetime, @IsDelete int, @EvaluationNum int, @ImplementNum int, @AssistMan nvarchar(500),
    @PlanSource varchar(36), @PlanAssigned varchar(20), @ImportantPlan int, @ImportantPlanTitlen nvarchar(500),
    @ImportantPlanTitlenId nvarchar(50), @PlanCoding varchar(200), @PlanYear varchar(100), @PlanMonth varchar(100),
    @IsConnectBudget int, @ConnectBudgetWay varchar(100), @ConnectBudgetProject varchar(100),
    @PlanPayedMoney decimal(18,2), @PayDepCode varchar(100), @Rate decimal(18,2), @RemindDate varchar(20)
AS
BEGIN
    UPDATE Tb_Plan_IssueDetail SET IssueId = @IssueId, Sort = @Sort, PlanType = @PlanType, PlanName = @PlanName,
        PlanStartTime = @PlanStartTime, PlanEndTime = @PlanEndTime, ActualStartTime = @ActualStartTime,
        ActualEndTime = @ActualEndTime, PlanContent = @PlanContent, PlanExplain = @PlanExplain, Target = @Target,
        ActualTarget = @ActualTarget, PlanCost = @PlanCost, ActualCost = @ActualCost, PlanNode = @PlanNode,
        CheckType = @CheckType, CheckWay = @CheckWay, CheckBasis = @CheckBasis, Point = @Point,
        ActualPoint = @ActualPoint, GetCost = @GetCost, ActualGetCost = @ActualGetCost, PlanRemark = @PlanRemark,
        IsClose = @IsClose, AddPId = @AddPId, AddTime = @AddTime, IsDelete = @IsDelete, EvaluationNum = @EvaluationNum,
        ImplementNum = @ImplementNum, AssistMan = @AssistMan, PlanSource = @PlanSource, PlanAssigned = @PlanAssigned,
        ImportantPlan = @ImportantPlan, ImportantPlanTitlen = @ImportantPlanTitlen,
        ImportantPlanTitlenId = @ImportantPlanTitlenId, PlanCoding = @PlanCoding, PlanYear = @PlanYear,
        PlanMonth = @PlanMonth, IsConnectBudget = @IsConnectBudget, ConnectBudgetWay = @ConnectBudgetWay,
        ConnectBudgetProject = @ConnectBudgetProject, PlanPayedMoney = @PlanPayedMoney, PayDepCode = @PayDepCode,
        Rate = @Rate, RemindDate = @RemindDate
    WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueDetail_Delete
    @DetailId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_IssueDetail WHERE DetailId = @DetailId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_IssueDetail_GetModel
    @DetailId varchar(50)
AS
BEGIN
    SELECT DetailId, IssueId, Sort, PlanType, PlanName, PlanStartTime, PlanEndTime, ActualStartTime, ActualEndTime,
        PlanContent, PlanExplain, Target, ActualTarget, PlanCost, ActualCost, PlanNode, CheckType, CheckWay,
        CheckBasis, Point, ActualPoint, GetCost, ActualGetCost, PlanRemark, IsClose, AddPId, AddTime, IsDelete,
        EvaluationNum, ImplementNum, AssistMan, PlanSource, PlanAssigned, ImportantPlan, ImportantPlanTitlen,
        ImportantPlanTitlenId, PlanCoding, PlanYear, PlanMonth, IsConnectBudget, ConnectBudgetWay,
        ConnectBudgetProject, PlanPayedMoney, PayDepCode, Rate, RemindDate
    FROM Tb_Plan_IssueDetail WHERE DetailId = @DetailId;
END
GO
CREATE TABLE Tb_Plan_Change (
    ChangeId varchar(36) NOT NULL PRIMARY KEY,
    PlanId varchar(36) NULL,
    DetailId varchar(36) NULL,
    PlanCycle nvarchar(50) NULL,
    PlanType nvarchar(50) NULL,
    PlanNO nvarchar(50) NULL,
    PlanName nvarchar(500) NULL,
    BeforePlanStartTime datetime NULL,
    BeforePlanEndTime datetime NULL,
    BeforePlanContent nvarchar(3999) NULL,
    BeforePlanExplain nvarchar(3999) NULL,
    BeforeTarget nvarchar(3999) NULL,
    BeforePlanCost decimal(18,2) NULL,
    BeforePlanNode nvarchar(3999) NULL,
    ChangeType nvarchar(50) NULL,
    ChangeReson nvarchar(3999) NULL,
    ChangePlanStartTime datetime NULL,
    ChangePlanEndTime datetime NULL,
    ChangePlanContent nvarchar(3999) NULL,
    ChangePlanExplain nvarchar(3999) NULL,
    ChangeTarget nvarchar(3999) NULL,
    ChangePlanCost decimal(18,2) NULL,
    ChangePlanNode nvarchar(3999) NULL,
    AddPId nvarchar(50) NULL,
    AddTime datetime NULL,
    AuditingState nvarchar(50) NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_Plan_Change_Exists
    @ChangeId varchar(50)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_Plan_Change WHERE ChangeId = @ChangeId;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Change_ADD
    @ChangeId varchar(36), @PlanId varchar(36), @DetailId varchar(36), @PlanCycle nvarchar(50), @PlanType nvarchar(50),
    @PlanNO nvarchar(50), @PlanName nvarchar(500), @BeforePlanStartTime datetime, @BeforePlanEndTime datetime,
    @BeforePlanContent nvarchar(3999), @BeforePlanExplain nvarchar(3999), @BeforeTarget nvarchar(3999),
    @BeforePlanCost decimal(18,2), @BeforePlanNode nvarchar(3999), @ChangeType nvarchar(50),
    @ChangeReson nvarchar(3999), @ChangePlanStartTime datetime, @ChangePlanEndTime datetime,
    @ChangePlanContent nvarchar(3999), @ChangePlanExplain nvarchar(3999), @ChangeTarget nvarchar(3999),
    @ChangePlanCost decimal(18,2), @ChangePlanNode nvarchar(3999), @AddPId nvarchar(50), @AddTime datetime,
    @AuditingState nvarchar(50), @IsDelete int
AS
BEGIN
    INSERT INTO Tb_Plan_Change (ChangeId, PlanId, DetailId, PlanCycle, PlanType, PlanNO, PlanName, BeforePlanStartTime,
        BeforePlanEndTime, BeforePlanContent, BeforePlanExplain, BeforeTarget, BeforePlanCost, BeforePlanNode,
        ChangeType, ChangeReson, ChangePlanStartTime, ChangePlanEndTime, ChangePlanContent, ChangePlanExplain,
        ChangeTarget, ChangePlanCost, ChangePlanNode, AddPId, AddTime, AuditingState, IsDelete)
    VALUES (@ChangeId, @PlanId, @DetailId, @PlanCycle, @PlanType, @PlanNO, @PlanName, @BeforePlanStartTime,
        @BeforePlanEndTime, @BeforePlanContent, @BeforePlanExplain, @BeforeTarget, @BeforePlanCost, @BeforePlanNode,
        @ChangeType, @ChangeReson, @ChangePlanStartTime, @ChangePlanEndTime, @ChangePlanContent, @ChangePlanExplain,
        @ChangeTarget, @ChangePlanCost, @ChangePlanNode, @AddPId, @AddTime, @AuditingState, @IsDelete);
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Change_Update
    @ChangeId varchar(36), @PlanId varchar(36), @DetailId varchar(36), @PlanCycle nvarchar(50), @PlanType nvarchar(50),
    @PlanNO nvarchar(50), @PlanName nvarchar(500), @BeforePlanStartTime datetime, @BeforePlanEndTime datetime,
    @BeforePlanContent nvarchar(3999), @BeforePlanExplain nvarchar(3999), @BeforeTarget nvarchar(3999),
    @BeforePlanCost decimal(18,2), @BeforePlanNode nvarchar(3999), @ChangeType nvarchar(50),
    @ChangeReson nvarchar(3999), @ChangePlanStartTime datetime, @ChangePlanEndTime datetime,
    @ChangePlanContent nvarchar(3999), @ChangePlanExplain nvarchar(3999), @ChangeTarget nvarchar(3999),
    @ChangePlanCost decimal(18,2), @ChangePlanNode nvarchar(3999), @AddPId nvarchar(50), @AddTime datetime,
    @AuditingState nvarchar(50), @IsDelete int
AS
BEGIN
    UPDATE Tb_Plan_Change SET PlanId = @PlanId, DetailId = @DetailId, PlanCycle = @PlanCycle, PlanType = @PlanType,
        PlanNO = @PlanNO, PlanName = @PlanName, BeforePlanStartTime = @BeforePlanStartTime,
        BeforePlanEndTime = @BeforePlanEndTime, BeforePlanContent = @BeforePlanContent,
        BeforePlanExplain = @BeforePlanExplain, BeforeTarget = @BeforeTarget, BeforePlanCost = @BeforePlanCost,
        BeforePlanNode = @BeforePlanNode, ChangeType = @ChangeType, ChangeReson = @ChangeReson,
        ChangePlanStartTime = @ChangePlanStartTime, ChangePlanEndTime = @ChangePlanEndTime,
        ChangePlanContent = @ChangePlanContent, ChangePlanExplain = @ChangePlanExplain, ChangeTarget = @ChangeTarget,
        ChangePlanCost = @ChangePlanCost, ChangePlanNode = @ChangePlanNode, AddPId = @AddPId, AddTime = @AddTime,
        AuditingState = @AuditingState, IsDelete = @IsDelete
    WHERE ChangeId = @ChangeId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Change_Delete
    @ChangeId varchar(50)
AS
BEGIN
    DELETE FROM Tb_Plan_Change WHERE ChangeId = @ChangeId;
END
GO
CREATE PROCEDURE Proc_Tb_Plan_Change_GetModel
    @ChangeId varchar(50)
AS
BEGIN
    SELECT ChangeId, PlanId, DetailId, PlanCycle, PlanType, PlanNO, PlanName, BeforePlanStartTime, BeforePlanEndTime,
        BeforePlanContent, BeforePlanExplain, BeforeTarget, BeforePlanCost, BeforePlanNode, ChangeType, ChangeReson,
        ChangePlanStartTime, ChangePlanEndTime, ChangePlanContent, ChangePlanExplain, ChangeTarget, ChangePlanCost,
        ChangePlanNode, AddPId, AddTime, AuditingState, IsDelete
    FROM Tb_Plan_Change WHERE ChangeId = @ChangeId;
END
GO
-- the plan details that are not deleted
CREATE VIEW view_Plan_PlaningDetailList_Filter AS
SELECT * FROM Tb_Plan_PlanListDetail WHERE IsDelete = 0;
GO
-- the implementations, with the name of the plan detail each belongs to
CREATE VIEW View_Tb_Plan_PlanImplement AS
SELECT i.ImpId, i.PlanId, i.DetailId, i.EvaId, i.ActualStartTime, i.ActualEndTime, i.PlanContent, i.PlanExplain,
    i.Target, i.ActualTarget, i.Cost, i.ActualCost, i.CheckType, i.CheckDesc, i.CheckExplain, i.Point,
    i.CumulativePoint, i.GetCost, i.CumulativeGetCost, i.AddPId, i.AddTime, i.AuditingState, i.IsClose, i.IsDelete,
    i.IsCompletePlan, i.IsCompleteImportantPlan, i.IsCloseImportantPlan, d.PlanName
FROM Tb_Plan_PlanImplement i LEFT JOIN Tb_Plan_PlanListDetail d ON d.DetailId = i.DetailId;
GO
-- each detail of the plan counts its implementations and evaluations
CREATE PROCEDURE Proc_Tb_Plan_UpdatePlanData
    @PlanID varchar(50)
AS
BEGIN
    UPDATE Tb_Plan_PlanListDetail SET
        ImplementNum = (SELECT COUNT(1) FROM Tb_Plan_PlanImplement WHERE Tb_Plan_PlanImplement.DetailId = Tb_Plan_PlanListDetail.DetailId),
        EvaluationNum = (SELECT COUNT(1) FROM Tb_Plan_Evaluation WHERE Tb_Plan_Evaluation.DetailId = Tb_Plan_PlanListDetail.DetailId)
    WHERE PlanId = @PlanID;
END
GO
-- @Sql: a WHERE condition on Tb_Plan_PlanListDetail (as GetList(strWhere) takes); the details it picks, by Sort
CREATE PROCEDURE Proc_Tb_Plan_GetLotSizePlanDetail
    @Sql varchar(4000)
AS
BEGIN
    DECLARE @Select nvarchar(max);
    SET @Select = CONCAT(N'SELECT * FROM Tb_Plan_PlanListDetail WHERE ', @Sql, N' ORDER BY Sort');
    EXEC(@Select);
END
GO

-- ==== HSPR ====

CREATE TABLE Tb_HSPR_BasicInfo (
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    PropertyArea nvarchar(100) NULL,
    AreaNumber nvarchar(100) NULL,
    PropertyProject nvarchar(100) NULL,
    ProjectNumber nvarchar(100) NULL,
    NCSystemAccount nvarchar(100) NULL,
    NCSystemNumber nvarchar(100) NULL,
    DevelopmentSubject nvarchar(100) NULL,
    IsDelete int NULL
);
GO
CREATE TABLE Tb_HSPR_Community (
    CommID int NULL,
    CommName nvarchar(50) NULL
);
GO
CREATE TABLE Tb_Sys_Organ (
    OrganCode nvarchar(50) NULL,
    OrganName nvarchar(50) NULL
);
GO
CREATE TABLE Tb_HSPR_Room (
    RoomID bigint NULL,
    RoomName nvarchar(50) NULL,
    RoomSign nvarchar(50) NULL
);
GO
CREATE TABLE Tb_HSPR_Customer (
    CustID bigint NULL,
    CustName nvarchar(50) NULL
);
GO
CREATE TABLE Tb_HSPR_PlanInfo (
    PlanID nvarchar(100) NOT NULL PRIMARY KEY,
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    PlanArea nvarchar(100) NULL,
    ResidentialArea float NULL,
    PublicArea float NULL,
    RoadArea float NULL,
    GreenArea float NULL,
    HouseQuantity int NULL,
    CommercialAuantity int NULL,
    ParkeNumber int NULL,
    OtherQuantity int NULL,
    TotalResidentialArea float NULL,
    TotalCommercialArea float NULL,
    TotalParkingArea float NULL,
    OtherTotalArea float NULL,
    IsDelete int NULL,
    VolumeRate float NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_PlanInfo_Insert
    @PlanID nvarchar(100), @CommID int, @OrganCode nvarchar(100), @PlanArea nvarchar(100), @ResidentialArea float,
    @PublicArea float, @RoadArea float, @GreenArea float, @HouseQuantity int, @CommercialAuantity int,
    @ParkeNumber int, @OtherQuantity int, @TotalResidentialArea float, @TotalCommercialArea float,
    @TotalParkingArea float, @OtherTotalArea float, @IsDelete int, @VolumeRate float
AS
BEGIN
    INSERT INTO Tb_HSPR_PlanInfo (PlanID, CommID, OrganCode, PlanArea, ResidentialArea, PublicArea, RoadArea,
        GreenArea, HouseQuantity, CommercialAuantity, ParkeNumber, OtherQuantity, TotalResidentialArea,
        TotalCommercialArea, TotalParkingArea, OtherTotalArea, IsDelete, VolumeRate)
    VALUES (@PlanID, @CommID, @OrganCode, @PlanArea, @ResidentialArea, @PublicArea, @RoadArea, @GreenArea,
        @HouseQuantity, @CommercialAuantity, @ParkeNumber, @OtherQuantity, @TotalResidentialArea,
        @TotalCommercialArea, @TotalParkingArea, @OtherTotalArea, @IsDelete, @VolumeRate);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_PlanInfo_Update
    @PlanID nvarchar(100), @PlanArea nvarchar(100), @ResidentialArea float, @PublicArea float, @RoadArea float,
    @GreenArea float, @HouseQuantity int, @CommercialAuantity int, @ParkeNumber int, @OtherQuantity int,
    @TotalResidentialArea float, @TotalCommercialArea float, @TotalParkingArea float, @OtherTotalArea float,
    @VolumeRate float
AS
BEGIN
    UPDATE Tb_HSPR_PlanInfo SET PlanArea = @PlanArea, ResidentialArea = @ResidentialArea, PublicArea = @PublicArea,
        RoadArea = @RoadArea, GreenArea = @GreenArea, HouseQuantity = @HouseQuantity,
        CommercialAuantity = @CommercialAuantity, ParkeNumber = @ParkeNumber, OtherQuantity = @OtherQuantity,
        TotalResidentialArea = @TotalResidentialArea, TotalCommercialArea = @TotalCommercialArea,
        TotalParkingArea = @TotalParkingArea, OtherTotalArea = @OtherTotalArea, VolumeRate = @VolumeRate
    WHERE PlanID = @PlanID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_PlanInfo_Delete
    @PlanID nvarchar(100)
AS
BEGIN
    DELETE FROM Tb_HSPR_PlanInfo WHERE PlanID = @PlanID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_PlanInfo_Query
    @PlanID nvarchar(100)
AS
BEGIN
    SELECT PlanID, CommID, OrganCode, PlanArea, ResidentialArea, PublicArea, RoadArea, GreenArea, HouseQuantity,
        CommercialAuantity, ParkeNumber, OtherQuantity, TotalResidentialArea, TotalCommercialArea, TotalParkingArea,
        OtherTotalArea, IsDelete, VolumeRate FROM Tb_HSPR_PlanInfo WHERE PlanID = @PlanID;
END
GO
CREATE TABLE Tb_HSPR_OwnerVacantDiscountInfo (
    OwnerVacantDiscountID nvarchar(100) NOT NULL PRIMARY KEY,
    CollectProportion nvarchar(100) NULL,
    CommID int NULL,
    OrganCode nvarchar(20) NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_Exists
    @OwnerVacantDiscountID nvarchar(100)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_HSPR_OwnerVacantDiscountInfo WHERE OwnerVacantDiscountID =
        @OwnerVacantDiscountID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_ADD
    @OwnerVacantDiscountID nvarchar(100), @CollectProportion nvarchar(100), @CommID int, @OrganCode nvarchar(20),
    @IsDelete int
AS
BEGIN
    INSERT INTO Tb_HSPR_OwnerVacantDiscountInfo (OwnerVacantDiscountID, CollectProportion, CommID, OrganCode,
        IsDelete)
    VALUES (@OwnerVacantDiscountID, @CollectProportion, @CommID, @OrganCode, @IsDelete);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_Update
    @OwnerVacantDiscountID nvarchar(100), @CollectProportion nvarchar(100)
AS
BEGIN
    UPDATE Tb_HSPR_OwnerVacantDiscountInfo SET CollectProportion = @CollectProportion
    WHERE OwnerVacantDiscountID = @OwnerVacantDiscountID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_Delete
    @OwnerVacantDiscountID nvarchar(100)
AS
BEGIN
    DELETE FROM Tb_HSPR_OwnerVacantDiscountInfo WHERE OwnerVacantDiscountID = @OwnerVacantDiscountID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_GetModel
    @OwnerVacantDiscountID nvarchar(100)
AS
BEGIN
    SELECT OwnerVacantDiscountID, CollectProportion, CommID, OrganCode, IsDelete FROM Tb_HSPR_OwnerVacantDiscountInfo
        WHERE OwnerVacantDiscountID = @OwnerVacantDiscountID;
END
GO
CREATE TABLE Tb_HSPR_LettersInfo (
    LettersID nvarchar(50) NOT NULL PRIMARY KEY,
    CommID int NULL,
    CustID bigint NULL,
    RoomID bigint NULL,
    OrganCode nvarchar(50) NULL,
    LetterType nvarchar(50) NULL,
    LetterMechanism nvarchar(50) NULL,
    SentPeople nvarchar(50) NULL,
    LetterCollector nvarchar(50) NULL,
    LetterAddress nvarchar(100) NULL,
    LetterReason nvarchar(50) NULL,
    LetterTime datetime NULL,
    LetterNo nvarchar(100) NULL,
    Contents text NULL,
    Amounts decimal(18,2) NULL,
    Undertaker nvarchar(50) NULL,
    LetterResult nvarchar(50) NULL,
    Operator nvarchar(50) NULL,
    OperatingTime datetime NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_LettersInfo_ADD
    @LettersID nvarchar(50), @CommID int, @OrganCode nvarchar(50), @CustID bigint, @RoomID bigint,
    @LetterType nvarchar(50), @LetterMechanism nvarchar(50), @SentPeople nvarchar(50), @LetterCollector nvarchar(50),
    @LetterAddress nvarchar(100), @LetterReason nvarchar(50), @LetterTime datetime, @LetterNo nvarchar(100),
    @Contents text, @Amounts decimal(18,2), @Undertaker nvarchar(50), @LetterResult nvarchar(50),
    @Operator nvarchar(50), @OperatingTime datetime, @IsDelete int
AS
BEGIN
    INSERT INTO Tb_HSPR_LettersInfo (LettersID, CommID, OrganCode, CustID, RoomID, LetterType, LetterMechanism,
        SentPeople, LetterCollector, LetterAddress, LetterReason, LetterTime, LetterNo, Contents, Amounts, Undertaker,
        LetterResult, Operator, OperatingTime, IsDelete)
    VALUES (@LettersID, @CommID, @OrganCode, @CustID, @RoomID, @LetterType, @LetterMechanism, @SentPeople,
        @LetterCollector, @LetterAddress, @LetterReason, @LetterTime, @LetterNo, @Contents, @Amounts, @Undertaker,
        @LetterResult, @Operator, @OperatingTime, @IsDelete);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LettersInfo_Update
    @LettersID nvarchar(50), @CustID bigint, @RoomID bigint, @LetterType nvarchar(50), @LetterMechanism nvarchar(50),
    @SentPeople nvarchar(50), @LetterCollector nvarchar(50), @LetterAddress nvarchar(100), @LetterReason nvarchar(50),
    @LetterTime datetime, @LetterNo nvarchar(100), @Contents text, @Amounts decimal(18,2), @Undertaker nvarchar(50),
    @LetterResult nvarchar(50), @Operator nvarchar(50), @OperatingTime datetime
AS
BEGIN
    UPDATE Tb_HSPR_LettersInfo SET CustID = @CustID, RoomID = @RoomID, LetterType = @LetterType,
        LetterMechanism = @LetterMechanism, SentPeople = @SentPeople, LetterCollector = @LetterCollector,
        LetterAddress = @LetterAddress, LetterReason = @LetterReason, LetterTime = @LetterTime, LetterNo = @LetterNo,
        Contents = @Contents, Amounts = @Amounts, Undertaker = @Undertaker, LetterResult = @LetterResult,
        Operator = @Operator, OperatingTime = @OperatingTime
    WHERE LettersID = @LettersID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LettersInfo_Delete
    @LettersID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_HSPR_LettersInfo WHERE LettersID = @LettersID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LettersInfo_GetModel
    @LettersID nvarchar(50)
AS
BEGIN
    SELECT LettersID, CommID, OrganCode, CustID, RoomID, LetterType, LetterMechanism, SentPeople, LetterCollector,
        LetterAddress, LetterReason, LetterTime, LetterNo, Contents, Amounts, Undertaker, LetterResult, Operator,
        OperatingTime, IsDelete FROM Tb_HSPR_LettersInfo WHERE LettersID = @LettersID;
END
GO
CREATE TABLE Tb_HSPR_LicenseInfo (
    LicenseID nvarchar(100) NOT NULL PRIMARY KEY,
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    RegistrateNumber nvarchar(100) NULL,
    CorporateName nvarchar(100) NULL,
    CompanyType nvarchar(100) NULL,
    LegalRepresentative nvarchar(50) NULL,
    BusinessPlace nvarchar(50) NULL,
    RegisteredCapital decimal(18,2) NULL,
    BuildDate datetime NULL,
    OperatingPeriod nvarchar(50) NULL,
    BusinessScope nvarchar(50) NULL,
    RegistrationAuthority nvarchar(50) NULL,
    RegistrationDate datetime NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_LicenseInfo_Exists
    @LicenseID nvarchar(100)
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_HSPR_LicenseInfo WHERE LicenseID = @LicenseID;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LicenseInfo_Insert
    @LicenseID nvarchar(100), @CommID int, @OrganCode nvarchar(100), @RegistrateNumber nvarchar(100),
    @CorporateName nvarchar(100), @CompanyType nvarchar(100), @LegalRepresentative nvarchar(50),
    @BusinessPlace nvarchar(50), @RegisteredCapital decimal(18,2), @BuildDate datetime, @OperatingPeriod nvarchar(50),
    @BusinessScope nvarchar(50), @RegistrationAuthority nvarchar(50), @RegistrationDate datetime
AS
BEGIN
    INSERT INTO Tb_HSPR_LicenseInfo (LicenseID, CommID, OrganCode, RegistrateNumber, CorporateName, CompanyType,
        LegalRepresentative, BusinessPlace, RegisteredCapital, BuildDate, OperatingPeriod, BusinessScope,
        RegistrationAuthority, RegistrationDate)
    VALUES (@LicenseID, @CommID, @OrganCode, @RegistrateNumber, @CorporateName, @CompanyType, @LegalRepresentative,
        @BusinessPlace, @RegisteredCapital, @BuildDate, @OperatingPeriod, @BusinessScope, @RegistrationAuthority,
        @RegistrationDate);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LicenseInfo_Update
    @LicenseID nvarchar(100), @RegistrateNumber nvarchar(100), @CorporateName nvarchar(100),
    @CompanyType nvarchar(100), @LegalRepresentative nvarchar(50), @BusinessPlace nvarchar(50),
    @RegisteredCapital decimal(18,2), @BuildDate datetime, @OperatingPeriod nvarchar(50), @BusinessScope nvarchar(50),
    @RegistrationAuthority nvarchar(50), @RegistrationDate datetime
AS
BEGIN
    UPDATE Tb_HSPR_LicenseInfo SET RegistrateNumber = @RegistrateNumber, CorporateName = @CorporateName,
        CompanyType = @CompanyType, LegalRepresentative = @LegalRepresentative, BusinessPlace = @BusinessPlace,
        RegisteredCapital = @RegisteredCapital, BuildDate = @BuildDate, OperatingPeriod = @OperatingPeriod,
        BusinessScope = @BusinessScope, RegistrationAuthority = @RegistrationAuthority,
        RegistrationDate = @RegistrationDate
    WHERE LicenseID = @LicenseID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LicenseInfo_Delete
    @LicenseID nvarchar(100)
AS
BEGIN
    DELETE FROM Tb_HSPR_LicenseInfo WHERE LicenseID = @LicenseID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_LicenseInfo_Query
    @strSQL nvarchar(500)
AS
BEGIN
    DECLARE @sql nvarchar(max);
    SET @sql = CONCAT(N'SELECT LicenseID, CommID, OrganCode, RegistrateNumber, CorporateName, CompanyType,
        LegalRepresentative, BusinessPlace, RegisteredCapital, BuildDate, OperatingPeriod, BusinessScope,
        RegistrationAuthority, RegistrationDate, IsDelete FROM Tb_HSPR_LicenseInfo WHERE 1=1 ', @strSQL);
    EXEC(@sql);
END
GO
CREATE TABLE Tb_HSPR_MarketingService (
    MID nvarchar(50) NOT NULL PRIMARY KEY,
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    PropertyArea nvarchar(100) NULL,
    ProjectName nvarchar(100) NULL,
    DevelopmentSubject nvarchar(100) NULL,
    ProjectStatus nvarchar(100) NULL,
    NCSystemAccount nvarchar(100) NULL,
    NCSystemNumber nvarchar(100) NULL,
    ContractType nvarchar(100) NULL,
    ContractDetails text NULL,
    PartyA nvarchar(50) NULL,
    PartyB nvarchar(50) NULL,
    ChargeMode nvarchar(100) NULL,
    ConsultancyFee decimal(18,2) NULL,
    ResidentPeple int NULL,
    ResidentPepleFee nvarchar(100) NULL,
    ContractTotalAmount decimal(18,2) NULL,
    CaseBuildArea float NULL,
    WastelandCleanArea float NULL,
    GreenConservationArea float NULL,
    ContractStartDate datetime NULL,
    ContractTerminateDate datetime NULL,
    ContractDateSign datetime NULL,
    ContractStatus nvarchar(50) NULL,
    Remarks text NULL,
    CreateTime datetime NULL,
    CreateMan nvarchar(50) NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_MarketingService_ADD
    @MID nvarchar(50), @CommID int, @OrganCode nvarchar(100), @PropertyArea nvarchar(100), @ProjectName nvarchar(100),
    @DevelopmentSubject nvarchar(100), @ProjectStatus nvarchar(100), @NCSystemAccount nvarchar(100),
    @NCSystemNumber nvarchar(100), @ContractType nvarchar(100), @ContractDetails text, @PartyA nvarchar(50),
    @PartyB nvarchar(50), @ChargeMode nvarchar(100), @ConsultancyFee decimal(18,2), @ResidentPeple int,
    @ResidentPepleFee nvarchar(100), @ContractTotalAmount decimal(18,2), @CaseBuildArea float,
    @WastelandCleanArea float, @GreenConservationArea float, @ContractStartDate datetime,
    @ContractTerminateDate datetime, @ContractDateSign datetime, @ContractStatus nvarchar(50), @Remarks text,
    @CreateTime datetime, @CreateMan nvarchar(50)
AS
BEGIN
    INSERT INTO Tb_HSPR_MarketingService (MID, CommID, OrganCode, PropertyArea, ProjectName, DevelopmentSubject,
        ProjectStatus, NCSystemAccount, NCSystemNumber, ContractType, ContractDetails, PartyA, PartyB, ChargeMode,
        ConsultancyFee, ResidentPeple, ResidentPepleFee, ContractTotalAmount, CaseBuildArea, WastelandCleanArea,
        GreenConservationArea, ContractStartDate, ContractTerminateDate, ContractDateSign, ContractStatus, Remarks,
        CreateTime, CreateMan)
    VALUES (@MID, @CommID, @OrganCode, @PropertyArea, @ProjectName, @DevelopmentSubject, @ProjectStatus,
        @NCSystemAccount, @NCSystemNumber, @ContractType, @ContractDetails, @PartyA, @PartyB, @ChargeMode,
        @ConsultancyFee, @ResidentPeple, @ResidentPepleFee, @ContractTotalAmount, @CaseBuildArea, @WastelandCleanArea,
        @GreenConservationArea, @ContractStartDate, @ContractTerminateDate, @ContractDateSign, @ContractStatus,
        @Remarks, @CreateTime, @CreateMan);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_MarketingService_Update
    @MID nvarchar(50), @PropertyArea nvarchar(100), @ProjectName nvarchar(100), @DevelopmentSubject nvarchar(100),
    @ProjectStatus nvarchar(100), @NCSystemAccount nvarchar(100), @NCSystemNumber nvarchar(100),
    @ContractType nvarchar(100), @ContractDetails text, @PartyA nvarchar(50), @PartyB nvarchar(50),
    @ChargeMode nvarchar(100), @ConsultancyFee decimal(18,2), @ResidentPeple int, @ResidentPepleFee nvarchar(100),
    @ContractTotalAmount decimal(18,2), @CaseBuildArea float, @WastelandCleanArea float, @GreenConservationArea float,
    @ContractStartDate datetime, @ContractTerminateDate datetime, @ContractDateSign datetime,
    @ContractStatus nvarchar(50), @Remarks text
AS
BEGIN
    UPDATE Tb_HSPR_MarketingService SET PropertyArea = @PropertyArea, ProjectName = @ProjectName,
        DevelopmentSubject = @DevelopmentSubject, ProjectStatus = @ProjectStatus, NCSystemAccount = @NCSystemAccount,
        NCSystemNumber = @NCSystemNumber, ContractType = @ContractType, ContractDetails = @ContractDetails,
        PartyA = @PartyA, PartyB = @PartyB, ChargeMode = @ChargeMode, ConsultancyFee = @ConsultancyFee,
        ResidentPeple = @ResidentPeple, ResidentPepleFee = @ResidentPepleFee,
        ContractTotalAmount = @ContractTotalAmount, CaseBuildArea = @CaseBuildArea,
        WastelandCleanArea = @WastelandCleanArea, GreenConservationArea = @GreenConservationArea,
        ContractStartDate = @ContractStartDate, ContractTerminateDate = @ContractTerminateDate,
        ContractDateSign = @ContractDateSign, ContractStatus = @ContractStatus, Remarks = @Remarks
    WHERE MID = @MID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_MarketingService_Delete
    @MID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_HSPR_MarketingService WHERE MID = @MID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_MarketingService_GetModel
    @MID nvarchar(50)
AS
BEGIN
    SELECT MID, CommID, OrganCode, PropertyArea, ProjectName, DevelopmentSubject, ProjectStatus, NCSystemAccount,
        NCSystemNumber, ContractType, ContractDetails, PartyA, PartyB, ChargeMode, ConsultancyFee, ResidentPeple,
        ResidentPepleFee, ContractTotalAmount, CaseBuildArea, WastelandCleanArea, GreenConservationArea,
        ContractStartDate, ContractTerminateDate, ContractDateSign, ContractStatus, Remarks FROM
        Tb_HSPR_MarketingService WHERE MID = @MID;
END
GO
CREATE TABLE Tb_HSPR_QualificationInfo (
    QualificationID nvarchar(100) NOT NULL PRIMARY KEY,
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    CertificateNumber nvarchar(100) NULL,
    CertificateName nvarchar(50) NULL,
    QualificationGrade nvarchar(50) NULL,
    IssuingAuthority nvarchar(50) NULL,
    IssueDate datetime NULL,
    ValidityTime nvarchar(50) NULL,
    IsDelete int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_QualificationInfo_Insert
    @QualificationID nvarchar(100), @CommID int, @OrganCode nvarchar(100), @CertificateNumber nvarchar(100),
    @CertificateName nvarchar(50), @QualificationGrade nvarchar(50), @IssuingAuthority nvarchar(50),
    @IssueDate datetime, @ValidityTime nvarchar(50)
AS
BEGIN
    INSERT INTO Tb_HSPR_QualificationInfo (QualificationID, CommID, OrganCode, CertificateNumber, CertificateName,
        QualificationGrade, IssuingAuthority, IssueDate, ValidityTime)
    VALUES (@QualificationID, @CommID, @OrganCode, @CertificateNumber, @CertificateName, @QualificationGrade,
        @IssuingAuthority, @IssueDate, @ValidityTime);
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_QualificationInfo_Update
    @QualificationID nvarchar(100), @CertificateNumber nvarchar(100), @CertificateName nvarchar(50),
    @QualificationGrade nvarchar(50), @IssuingAuthority nvarchar(50), @IssueDate datetime, @ValidityTime nvarchar(50)
AS
BEGIN
    UPDATE Tb_HSPR_QualificationInfo SET CertificateNumber = @CertificateNumber, CertificateName = @CertificateName,
        QualificationGrade = @QualificationGrade, IssuingAuthority = @IssuingAuthority, IssueDate = @IssueDate,
        ValidityTime = @ValidityTime
    WHERE QualificationID = @QualificationID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_QualificationInfo_Delete
    @QualificationID nvarchar(100)
AS
BEGIN
    DELETE FROM Tb_HSPR_QualificationInfo WHERE QualificationID = @QualificationID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_QualificationInfo_Query
    @strSQL nvarchar(500)
AS
BEGIN
    DECLARE @sql nvarchar(max);
    SET @sql = CONCAT(N'SELECT QualificationID, CommID, OrganCode, CertificateNumber, CertificateName,
        QualificationGrade, IssuingAuthority, IssueDate, ValidityTime, IsDelete FROM Tb_HSPR_QualificationInfo
        WHERE 1=1 ', @strSQL);
    EXEC(@sql);
END
GO
CREATE VIEW View_HSPR_QualificationInfo AS
SELECT Q.*, B.PropertyArea, B.AreaNumber, B.PropertyProject, B.ProjectNumber, B.NCSystemNumber, B.DevelopmentSubject
FROM Tb_HSPR_QualificationInfo AS Q
    LEFT JOIN Tb_HSPR_BasicInfo AS B ON Q.CommID = B.CommID AND B.OrganCode = Q.OrganCode AND ISNULL(B.IsDelete, 0) <> 1;
GO
CREATE TABLE Tb_HSPR_ContractInfo (
    ContractID nvarchar(100) NOT NULL PRIMARY KEY,
    CommID int NULL,
    OrganCode nvarchar(100) NULL,
    PartyA nvarchar(100) NULL,
    PartyB nvarchar(100) NULL,
    ManageScope nvarchar(50) NULL,
    TotalManageArea float NULL,
    LadderHouseArea float NULL,
    ElevatorVillaArea float NULL,
    FamilyVillasArea float NULL,
    TownHouseArea float NULL,
    ThreeSpellVillaArea float NULL,
    FourSpellVillaArea float NULL,
    ApartmentArea float NULL,
    GardenArea float NULL,
    BasementArea float NULL,
    ShopsArea float NULL,
    ClubArea float NULL,
    OfficeBuildeArea float NULL,
    SchoolArea float NULL,
    UndergroundParkeArea float NULL,
    OpenParkeArea float NULL,
    ManageRoomArea float NULL,
    OtherArea float NULL,
    ContractCommDate datetime NULL,
    ContractEndDate datetime NULL,
    ContractDate datetime NULL,
    StepVillaCharges decimal(18,2) NULL,
    ElevatorVillaCharges decimal(18,2) NULL,
    FamilyVillasCharges decimal(18,2) NULL,
    TownHouseCharges decimal(18,2) NULL,
    ThreeSpellVillaCharges decimal(18,2) NULL,
    FourSpellVillaCharges decimal(18,2) NULL,
    ApartmentCharges decimal(18,2) NULL,
    GardenCharges decimal(18,2) NULL,
    BasementCharges decimal(18,2) NULL,
    ShopsCharges decimal(18,2) NULL,
    ClubCharges decimal(18,2) NULL,
    OfficeBuildeCharges decimal(18,2) NULL,
    SchoolCharges decimal(18,2) NULL,
    UndergroundParkeCharges decimal(18,2) NULL,
    OpenParkeCharges decimal(18,2) NULL,
    ManageRoomCharges decimal(18,2) NULL,
    OtherCharges decimal(18,2) NULL,
    LiquidateDamage decimal(18,2) NULL,
    ContractName nvarchar(400) NULL,
    ContractState nvarchar(400) NULL,
    ContractEndDateCheck bit NULL,
    UpdateDate datetime NULL,
    PropertyName nvarchar(4000) NULL,
    ContractType nvarchar(4000) NULL,
    ConventionalCharges nvarchar(4000) NULL,
    ConventionalServicea nvarchar(4000) NULL,
    ContractAmount decimal(18,2) NULL,
    DeveloperEquitySubordination nvarchar(4000) NULL,
    ShareholdingRatioOfRelatedParties nvarchar(4000) NULL,
    CoverageArea decimal(18,2) NULL,
    ConstructionArea decimal(18,2) NULL,
    ChargesArea decimal(18,2) NULL,
    HighRiseArea decimal(18,2) NULL,
    TinyHighRiseArea decimal(18,2) NULL,
    MultiLayerArea decimal(18,2) NULL,
    OfficeArea decimal(18,2) NULL,
    BusinessArea decimal(18,2) NULL,
    KindergartenArea decimal(18,2) NULL,
    UndergroundParkeTotalCount int NULL,
    OpenParkeTotalCount int NULL
);
GO
CREATE PROCEDURE Proc_Tb_HSPR_ContractInfo_Edit
    @ContractID nvarchar(100), @CommID int, @OrganCode nvarchar(100), @PartyA nvarchar(100), @PartyB nvarchar(100),
    @ManageScope nvarchar(50), @TotalManageArea float, @LadderHouseArea float, @ElevatorVillaArea float,
    @FamilyVillasArea float, @TownHouseArea float, @ThreeSpellVillaArea float, @FourSpellVillaArea float,
    @ApartmentArea float, @GardenArea float, @BasementArea float, @ShopsArea float, @ClubArea float,
    @OfficeBuildeArea float, @SchoolArea float, @UndergroundParkeArea float, @OpenParkeArea float,
    @ManageRoomArea float, @OtherArea float, @ContractCommDate datetime, @ContractEndDate datetime,
    @ContractDate datetime, @StepVillaCharges decimal(18,2), @ElevatorVillaCharges decimal(18,2),
    @FamilyVillasCharges decimal(18,2), @TownHouseCharges decimal(18,2), @ThreeSpellVillaCharges decimal(18,2),
    @FourSpellVillaCharges decimal(18,2), @ApartmentCharges decimal(18,2), @GardenCharges decimal(18,2),
    @BasementCharges decimal(18,2), @ShopsCharges decimal(18,2), @ClubCharges decimal(18,2),
    @OfficeBuildeCharges decimal(18,2), @SchoolCharges decimal(18,2), @UndergroundParkeCharges decimal(18,2),
    @OpenParkeCharges decimal(18,2), @ManageRoomCharges decimal(18,2), @OtherCharges decimal(18,2),
    @LiquidateDamage decimal(18,2), @ContractName nvarchar(400), @ContractState nvarchar(400),
    @OperationMode nvarchar(400), @ContractEndDateCheck bit, @UpdateDate datetime, @PropertyName nvarchar(4000),
    @ContractType nvarchar(4000), @ConventionalCharges nvarchar(4000), @ConventionalServicea nvarchar(4000),
    @ContractAmount decimal(18,2), @DeveloperEquitySubordination nvarchar(4000),
    @ShareholdingRatioOfRelatedParties nvarchar(4000), @CoverageArea decimal(18,2), @ConstructionArea decimal(18,2),
    @ChargesArea decimal(18,2), @HighRiseArea decimal(18,2), @TinyHighRiseArea decimal(18,2),
    @MultiLayerArea decimal(18,2), @OfficeArea decimal(18,2), @BusinessArea decimal(18,2),
    @KindergartenArea decimal(18,2), @UndergroundParkeTotalCount int, @OpenParkeTotalCount int
AS
BEGIN
    INSERT INTO Tb_HSPR_ContractInfo (ContractID, CommID, OrganCode, PartyA, PartyB, ManageScope, TotalManageArea,
        LadderHouseArea, ElevatorVillaArea, FamilyVillasArea, TownHouseArea, ThreeSpellVillaArea, FourSpellVillaArea,
        ApartmentArea, GardenArea, BasementArea, ShopsArea, ClubArea, OfficeBuildeArea, SchoolArea,
        UndergroundParkeArea, OpenParkeArea, ManageRoomArea, OtherArea, ContractCommDate, ContractEndDate,
        ContractDate, StepVillaCharges, ElevatorVillaCharges, FamilyVillasCharges, TownHouseCharges,
        ThreeSpellVillaCharges, FourSpellVillaCharges, ApartmentCharges, GardenCharges, BasementCharges, ShopsCharges,
        ClubCharges, OfficeBuildeCharges, SchoolCharges, UndergroundParkeCharges, OpenParkeCharges, ManageRoomCharges,
        OtherCharges, LiquidateDamage, ContractName, ContractState, ContractEndDateCheck, UpdateDate, PropertyName,
        ContractType, ConventionalCharges, ConventionalServicea, ContractAmount, DeveloperEquitySubordination,
        ShareholdingRatioOfRelatedParties, CoverageArea, ConstructionArea, ChargesArea, HighRiseArea,
        TinyHighRiseArea, MultiLayerArea, OfficeArea, BusinessArea, KindergartenArea, UndergroundParkeTotalCount,
        OpenParkeTotalCount)
    SELECT @ContractID, @CommID, @OrganCode, @PartyA, @PartyB, @ManageScope, @TotalManageArea, @LadderHouseArea,
        @ElevatorVillaArea, @FamilyVillasArea, @TownHouseArea, @ThreeSpellVillaArea, @FourSpellVillaArea,
        @ApartmentArea, @GardenArea, @BasementArea, @ShopsArea, @ClubArea, @OfficeBuildeArea, @SchoolArea,
        @UndergroundParkeArea, @OpenParkeArea, @ManageRoomArea, @OtherArea, @ContractCommDate, @ContractEndDate,
        @ContractDate, @StepVillaCharges, @ElevatorVillaCharges, @FamilyVillasCharges, @TownHouseCharges,
        @ThreeSpellVillaCharges, @FourSpellVillaCharges, @ApartmentCharges, @GardenCharges, @BasementCharges,
        @ShopsCharges, @ClubCharges, @OfficeBuildeCharges, @SchoolCharges, @UndergroundParkeCharges,
        @OpenParkeCharges, @ManageRoomCharges, @OtherCharges, @LiquidateDamage, @ContractName, @ContractState,
        @ContractEndDateCheck, @UpdateDate, @PropertyName, @ContractType, @ConventionalCharges, @ConventionalServicea,
        @ContractAmount, @DeveloperEquitySubordination, @ShareholdingRatioOfRelatedParties, @CoverageArea,
        @ConstructionArea, @ChargesArea, @HighRiseArea, @TinyHighRiseArea, @MultiLayerArea, @OfficeArea,
        @BusinessArea, @KindergartenArea, @UndergroundParkeTotalCount, @OpenParkeTotalCount
    WHERE @OperationMode = 'Insert';
    UPDATE Tb_HSPR_ContractInfo SET CommID = @CommID, OrganCode = @OrganCode, PartyA = @PartyA, PartyB = @PartyB,
        ManageScope = @ManageScope, TotalManageArea = @TotalManageArea, LadderHouseArea = @LadderHouseArea,
        ElevatorVillaArea = @ElevatorVillaArea, FamilyVillasArea = @FamilyVillasArea, TownHouseArea = @TownHouseArea,
        ThreeSpellVillaArea = @ThreeSpellVillaArea, FourSpellVillaArea = @FourSpellVillaArea,
        ApartmentArea = @ApartmentArea, GardenArea = @GardenArea, BasementArea = @BasementArea,
        ShopsArea = @ShopsArea, ClubArea = @ClubArea, OfficeBuildeArea = @OfficeBuildeArea, SchoolArea = @SchoolArea,
        UndergroundParkeArea = @UndergroundParkeArea, OpenParkeArea = @OpenParkeArea,
        ManageRoomArea = @ManageRoomArea, OtherArea = @OtherArea, ContractCommDate = @ContractCommDate,
        ContractEndDate = @ContractEndDate, ContractDate = @ContractDate, StepVillaCharges = @StepVillaCharges,
        ElevatorVillaCharges = @ElevatorVillaCharges, FamilyVillasCharges = @FamilyVillasCharges,
        TownHouseCharges = @TownHouseCharges, ThreeSpellVillaCharges = @ThreeSpellVillaCharges,
        FourSpellVillaCharges = @FourSpellVillaCharges, ApartmentCharges = @ApartmentCharges,
        GardenCharges = @GardenCharges, BasementCharges = @BasementCharges, ShopsCharges = @ShopsCharges,
        ClubCharges = @ClubCharges, OfficeBuildeCharges = @OfficeBuildeCharges, SchoolCharges = @SchoolCharges,
        UndergroundParkeCharges = @UndergroundParkeCharges, OpenParkeCharges = @OpenParkeCharges,
        ManageRoomCharges = @ManageRoomCharges, OtherCharges = @OtherCharges, LiquidateDamage = @LiquidateDamage,
        ContractName = @ContractName, ContractState = @ContractState, ContractEndDateCheck = @ContractEndDateCheck,
        UpdateDate = @UpdateDate, PropertyName = @PropertyName, ContractType = @ContractType,
        ConventionalCharges = @ConventionalCharges, ConventionalServicea = @ConventionalServicea,
        ContractAmount = @ContractAmount, DeveloperEquitySubordination = @DeveloperEquitySubordination,
        ShareholdingRatioOfRelatedParties = @ShareholdingRatioOfRelatedParties, CoverageArea = @CoverageArea,
        ConstructionArea = @ConstructionArea, ChargesArea = @ChargesArea, HighRiseArea = @HighRiseArea,
        TinyHighRiseArea = @TinyHighRiseArea, MultiLayerArea = @MultiLayerArea, OfficeArea = @OfficeArea,
        BusinessArea = @BusinessArea, KindergartenArea = @KindergartenArea,
        UndergroundParkeTotalCount = @UndergroundParkeTotalCount, OpenParkeTotalCount = @OpenParkeTotalCount
    WHERE ContractID = @ContractID AND @OperationMode = 'Edit';
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_ContractInfo_Delete
    @ContractID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_HSPR_ContractInfo WHERE ContractID = @ContractID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_ContractInfo_query
    @ContractID nvarchar(50)
AS
BEGIN
    SELECT ContractID, CommID, OrganCode, PartyA, PartyB, ManageScope, TotalManageArea, LadderHouseArea,
        ElevatorVillaArea, FamilyVillasArea, TownHouseArea, ThreeSpellVillaArea, FourSpellVillaArea, ApartmentArea,
        GardenArea, BasementArea, ShopsArea, ClubArea, OfficeBuildeArea, SchoolArea, UndergroundParkeArea,
        OpenParkeArea, ManageRoomArea, OtherArea, ContractCommDate, ContractEndDate, ContractDate, StepVillaCharges,
        ElevatorVillaCharges, FamilyVillasCharges, TownHouseCharges, ThreeSpellVillaCharges, FourSpellVillaCharges,
        ApartmentCharges, GardenCharges, BasementCharges, ShopsCharges, ClubCharges, OfficeBuildeCharges,
        SchoolCharges, UndergroundParkeCharges, OpenParkeCharges, ManageRoomCharges, OtherCharges, LiquidateDamage,
        ContractName, ContractState, ContractEndDateCheck, UpdateDate, PropertyName, ContractType,
        ConventionalCharges, ConventionalServicea, ContractAmount, DeveloperEquitySubordination,
        ShareholdingRatioOfRelatedParties, CoverageArea, ConstructionArea, ChargesArea, HighRiseArea,
        TinyHighRiseArea, MultiLayerArea, OfficeArea, BusinessArea, KindergartenArea, UndergroundParkeTotalCount,
        OpenParkeTotalCount FROM Tb_HSPR_ContractInfo WHERE ContractID = @ContractID;
END
GO
CREATE VIEW View_Tb_HSPR_ContractInfoCost_Filter_New AS
SELECT * FROM Tb_HSPR_ContractInfo;
GO
CREATE TABLE Tb_SealRegistration_History (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    OrganId varchar(38) NULL,
    CommId varchar(38) NULL,
    SealName nvarchar(300) NULL,
    Type nvarchar(80) NULL,
    Property nvarchar(80) NULL,
    Status nvarchar(80) NULL,
    RecordsStatus nvarchar(80) NULL,
    BeginTime datetime NULL,
    CustodyDepartment nvarchar(80) NULL,
    CustodyMan nvarchar(80) NULL,
    ContactPhone nvarchar(80) NULL,
    BIPOdd nvarchar(80) NULL,
    Remark text NULL,
    FileURL text NULL,
    FileURLName nvarchar(1880) NULL,
    SignInPath text NULL,
    SignInPathName nvarchar(1880) NULL,
    RecordPath text NULL,
    RecordPathName nvarchar(1880) NULL,
    SealNumber varchar(50) NULL,
    OldSealNumber varchar(50) NULL,
    ScrapDateTime datetime NULL,
    IsHandOver bit NULL,
    BIPDestroyOdd nvarchar(80) NULL,
    DestroyTableFileName text NULL,
    DestroyTableFilePath text NULL,
    DestroyProveFileName text NULL,
    DestroyProveFilePath text NULL,
    IsDelete bit NULL,
    ConfirmUserCode varchar(38) NULL,
    ConfirmDate datetime NULL,
    ConfirmState int NULL,
    IsBorrow bit NULL,
    ConfirmUserCodeName varchar(38) NULL,
    IsBorrowName varchar(38) NULL,
    IsDeleteName varchar(38) NULL,
    IsHandOverName varchar(38) NULL,
    OrganName varchar(38) NULL,
    CommName varchar(38) NULL,
    StatusName varchar(38) NULL,
    RecordName varchar(38) NULL,
    TypeName varchar(38) NULL,
    PropertyName varchar(38) NULL,
    SRID varchar(38) NULL,
    BorrowType int NULL,
    BorrowTypeName varchar(38) NULL,
    BorrowDepartment varchar(38) NULL,
    BorrowDepartmentName varchar(38) NULL,
    BorrowPeople varchar(38) NULL,
    BorrowPeopleName varchar(38) NULL,
    BIPBorrowOdd varchar(80) NULL,
    Contact varchar(20) NULL,
    DateOfLanDate datetime NULL,
    ExpectedReturnDate datetime NULL,
    ActualReturnDate datetime NULL,
    BorrowRemark varchar(1000) NULL,
    UpID varchar(38) NULL,
    UpdateOptName varchar(20) NULL,
    RecordID varchar(38) NULL,
    RecordDate datetime NULL,
    OptUserID varchar(38) NULL,
    OptUserName varchar(38) NULL,
    UpdateMan varchar(20) NULL,
    UpdateDate datetime NULL,
    EndTime datetime NULL,
    BorrowStatus nvarchar(80) NULL,
    AffirmTime datetime NULL,
    AffirmMan nvarchar(80) NULL,
    BIPOddHeavyMoment nvarchar(80) NULL,
    DateOfLan datetime NULL,
    insertDate datetime NULL,
    ConfirmUserID varchar(38) NULL,
    ConfirmUserName varchar(38) NULL,
    ConfirmStateName varchar(38) NULL
);
GO
CREATE PROCEDURE Proc_Tb_SealRegistration_History_Exists
    @Id uniqueidentifier
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(1) FROM Tb_SealRegistration_History WHERE Id = @Id;
    RETURN @Count;
END
GO
CREATE PROCEDURE Proc_Tb_SealRegistration_History_Insert
    @Id varchar(38), @OrganId varchar(38), @CommId varchar(38), @SealName nvarchar(300), @Type nvarchar(80),
    @Property nvarchar(80), @Status nvarchar(80), @RecordsStatus nvarchar(80), @BeginTime datetime,
    @CustodyDepartment nvarchar(80), @CustodyMan nvarchar(80), @ContactPhone nvarchar(80), @BIPOdd nvarchar(80),
    @Remark text, @FileURL text, @FileURLName nvarchar(1880), @SignInPath text, @SignInPathName nvarchar(1880),
    @RecordPath text, @RecordPathName nvarchar(1880), @SealNumber varchar(50), @OldSealNumber varchar(50),
    @ScrapDateTime datetime, @IsHandOver bit, @BIPDestroyOdd nvarchar(80), @DestroyTableFileName text,
    @DestroyTableFilePath text, @DestroyProveFileName text, @DestroyProveFilePath text, @IsDelete bit,
    @ConfirmUserCode varchar(38), @ConfirmDate datetime, @ConfirmState int, @IsBorrow bit,
    @ConfirmUserCodeName varchar(38), @IsBorrowName varchar(38), @IsDeleteName varchar(38),
    @IsHandOverName varchar(38), @OrganName varchar(38), @CommName varchar(38), @StatusName varchar(38),
    @RecordName varchar(38), @TypeName varchar(38), @PropertyName varchar(38), @SRID varchar(38), @BorrowType int,
    @BorrowTypeName varchar(38), @BorrowDepartment varchar(38), @BorrowDepartmentName varchar(38),
    @BorrowPeople varchar(38), @BorrowPeopleName varchar(38), @BIPBorrowOdd varchar(80), @Contact varchar(20),
    @DateOfLanDate datetime, @ExpectedReturnDate datetime, @ActualReturnDate datetime, @BorrowRemark varchar(1000),
    @UpID varchar(38), @UpdateOptName varchar(20), @RecordID varchar(38), @RecordDate datetime,
    @OptUserID varchar(38), @OptUserName varchar(38), @UpdateMan varchar(20), @UpdateDate datetime
AS
BEGIN
    INSERT INTO Tb_SealRegistration_History (Id, OrganId, CommId, SealName, Type, Property, Status, RecordsStatus,
        BeginTime, CustodyDepartment, CustodyMan, ContactPhone, BIPOdd, Remark, FileURL, FileURLName, SignInPath,
        SignInPathName, RecordPath, RecordPathName, SealNumber, OldSealNumber, ScrapDateTime, IsHandOver,
        BIPDestroyOdd, DestroyTableFileName, DestroyTableFilePath, DestroyProveFileName, DestroyProveFilePath,
        IsDelete, ConfirmUserCode, ConfirmDate, ConfirmState, IsBorrow, ConfirmUserCodeName, IsBorrowName,
        IsDeleteName, IsHandOverName, OrganName, CommName, StatusName, RecordName, TypeName, PropertyName, SRID,
        BorrowType, BorrowTypeName, BorrowDepartment, BorrowDepartmentName, BorrowPeople, BorrowPeopleName,
        BIPBorrowOdd, Contact, DateOfLanDate, ExpectedReturnDate, ActualReturnDate, BorrowRemark, UpID, UpdateOptName,
        RecordID, RecordDate, OptUserID, OptUserName, UpdateMan, UpdateDate)
    VALUES (@Id, @OrganId, @CommId, @SealName, @Type, @Property, @Status, @RecordsStatus, @BeginTime,
        @CustodyDepartment, @CustodyMan, @ContactPhone, @BIPOdd, @Remark, @FileURL, @FileURLName, @SignInPath,
        @SignInPathName, @RecordPath, @RecordPathName, @SealNumber, @OldSealNumber, @ScrapDateTime, @IsHandOver,
        @BIPDestroyOdd, @DestroyTableFileName, @DestroyTableFilePath, @DestroyProveFileName, @DestroyProveFilePath,
        @IsDelete, @ConfirmUserCode, @ConfirmDate, @ConfirmState, @IsBorrow, @ConfirmUserCodeName, @IsBorrowName,
        @IsDeleteName, @IsHandOverName, @OrganName, @CommName, @StatusName, @RecordName, @TypeName, @PropertyName,
        @SRID, @BorrowType, @BorrowTypeName, @BorrowDepartment, @BorrowDepartmentName, @BorrowPeople,
        @BorrowPeopleName, @BIPBorrowOdd, @Contact, @DateOfLanDate, @ExpectedReturnDate, @ActualReturnDate,
        @BorrowRemark, @UpID, @UpdateOptName, @RecordID, @RecordDate, @OptUserID, @OptUserName, @UpdateMan,
        @UpdateDate);
END
GO
CREATE PROCEDURE Proc_Tb_SealRegistration_History_Update
    @Id varchar(38), @OrganId varchar(38), @CommId varchar(38), @SealName nvarchar(300), @Type nvarchar(80),
    @Property nvarchar(80), @Status nvarchar(80), @RecordsStatus nvarchar(80), @BeginTime datetime,
    @CustodyDepartment nvarchar(80), @CustodyMan nvarchar(80), @ContactPhone nvarchar(80), @BIPOdd nvarchar(80),
    @Remark text, @FileURL text, @FileURLName nvarchar(1880), @SignInPath text, @SignInPathName nvarchar(1880),
    @RecordPath text, @RecordPathName nvarchar(1880), @SealNumber varchar(50), @OldSealNumber varchar(50),
    @ScrapDateTime datetime, @IsHandOver bit, @BIPDestroyOdd nvarchar(80), @DestroyTableFileName text,
    @DestroyTableFilePath text, @DestroyProveFileName text, @DestroyProveFilePath text, @IsDelete bit,
    @ConfirmUserCode varchar(38), @ConfirmDate datetime, @ConfirmState int, @IsBorrow bit,
    @ConfirmUserCodeName varchar(38), @IsBorrowName varchar(38), @IsDeleteName varchar(38),
    @IsHandOverName varchar(38), @OrganName varchar(38), @CommName varchar(38), @StatusName varchar(38),
    @RecordName varchar(38), @TypeName varchar(38), @PropertyName varchar(38), @SRID varchar(38), @BorrowType int,
    @BorrowTypeName varchar(38), @BorrowDepartment varchar(38), @BorrowDepartmentName varchar(38),
    @BorrowPeople varchar(38), @BorrowPeopleName varchar(38), @BIPBorrowOdd varchar(80), @Contact varchar(20),
    @DateOfLanDate datetime, @ExpectedReturnDate datetime, @ActualReturnDate datetime, @BorrowRemark varchar(1000),
    @UpID varchar(38), @UpdateOptName varchar(20), @RecordID varchar(38), @RecordDate datetime,
    @OptUserID varchar(38), @OptUserName varchar(38), @UpdateMan varchar(20), @UpdateDate datetime
AS
BEGIN
    UPDATE Tb_SealRegistration_History SET OrganId = @OrganId, CommId = @CommId, SealName = @SealName, Type = @Type,
        Property = @Property, Status = @Status, RecordsStatus = @RecordsStatus, BeginTime = @BeginTime,
        CustodyDepartment = @CustodyDepartment, CustodyMan = @CustodyMan, ContactPhone = @ContactPhone,
        BIPOdd = @BIPOdd, Remark = @Remark, FileURL = @FileURL, FileURLName = @FileURLName, SignInPath = @SignInPath,
        SignInPathName = @SignInPathName, RecordPath = @RecordPath, RecordPathName = @RecordPathName,
        SealNumber = @SealNumber, OldSealNumber = @OldSealNumber, ScrapDateTime = @ScrapDateTime,
        IsHandOver = @IsHandOver, BIPDestroyOdd = @BIPDestroyOdd, DestroyTableFileName = @DestroyTableFileName,
        DestroyTableFilePath = @DestroyTableFilePath, DestroyProveFileName = @DestroyProveFileName,
        DestroyProveFilePath = @DestroyProveFilePath, IsDelete = @IsDelete, ConfirmUserCode = @ConfirmUserCode,
        ConfirmDate = @ConfirmDate, ConfirmState = @ConfirmState, IsBorrow = @IsBorrow,
        ConfirmUserCodeName = @ConfirmUserCodeName, IsBorrowName = @IsBorrowName, IsDeleteName = @IsDeleteName,
        IsHandOverName = @IsHandOverName, OrganName = @OrganName, CommName = @CommName, StatusName = @StatusName,
        RecordName = @RecordName, TypeName = @TypeName, PropertyName = @PropertyName, SRID = @SRID,
        BorrowType = @BorrowType, BorrowTypeName = @BorrowTypeName, BorrowDepartment = @BorrowDepartment,
        BorrowDepartmentName = @BorrowDepartmentName, BorrowPeople = @BorrowPeople,
        BorrowPeopleName = @BorrowPeopleName, BIPBorrowOdd = @BIPBorrowOdd, Contact = @Contact,
        DateOfLanDate = @DateOfLanDate, ExpectedReturnDate = @ExpectedReturnDate,
        ActualReturnDate = @ActualReturnDate, BorrowRemark = @BorrowRemark, UpID = @UpID,
        UpdateOptName = @UpdateOptName, RecordID = @RecordID, RecordDate = @RecordDate, OptUserID = @OptUserID,
        OptUserName = @OptUserName, UpdateMan = @UpdateMan, UpdateDate = @UpdateDate
    WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_SealRegistration_History_Delete
    @Id uniqueidentifier
AS
BEGIN
    DELETE FROM Tb_SealRegistration_History WHERE Id = @Id;
END
GO
CREATE PROCEDURE Proc_Tb_SealRegistration_History_GetModel
    @Id varchar(38)
AS
BEGIN
    SELECT Id, OrganId, CommId, SealName, Type, Property, Status, RecordsStatus, BeginTime, CustodyDepartment,
        CustodyMan, ContactPhone, BIPOdd, Remark, FileURL, FileURLName, SignInPath, SignInPathName, RecordPath,
        RecordPathName, SealNumber, OldSealNumber, ScrapDateTime, IsHandOver, BIPDestroyOdd, DestroyTableFileName,
        DestroyTableFilePath, DestroyProveFileName, DestroyProveFilePath, IsDelete, ConfirmUserCode, ConfirmDate,
        ConfirmState, IsBorrow, ConfirmUserCodeName, IsBorrowName, IsDeleteName, IsHandOverName, OrganName, CommName,
        StatusName, RecordName, TypeName, PropertyName, SRID, BorrowType, BorrowTypeName, BorrowDepartment,
        BorrowDepartmentName, BorrowPeople, BorrowPeopleName, BIPBorrowOdd, Contact, DateOfLanDate,
        ExpectedReturnDate, ActualReturnDate, BorrowRemark, UpID, UpdateOptName, RecordID, RecordDate, OptUserID,
        OptUserName FROM Tb_SealRegistration_History WHERE Id = @Id;
END
GO
CREATE TABLE Tb_HSPR_RefundFeesApply (
    ID nvarchar(50) NULL,
    RecNum nvarchar(50) NULL,
    RecdID bigint NULL,
    CommID int NULL,
    CustID bigint NULL,
    RoomID bigint NULL,
    RefundAmount decimal(18,2) NULL,
    RefundReason nvarchar(500) NULL,
    AuditingState nvarchar(20) NULL,
    WorkStartDate datetime NULL,
    UserCode nvarchar(50) NULL,
    UserName nvarchar(50) NULL,
    AuditUserRoles nvarchar(500) NULL,
    RefundChargeMode nvarchar(50) NULL
);
GO
CREATE VIEW View_HSPR_RefundFeesApply_Filter AS
SELECT A.ID, A.RecNum, A.CommID, A.CustID, C.CustName, A.RoomID, R.RoomSign AS RoomSigns, A.RefundAmount, A.RefundReason,
    A.AuditingState, A.WorkStartDate, A.UserCode, A.UserName, A.AuditUserRoles, A.RefundChargeMode
FROM Tb_HSPR_RefundFeesApply AS A
    LEFT JOIN Tb_HSPR_Customer AS C ON A.CustID = C.CustID
    LEFT JOIN Tb_HSPR_Room AS R ON A.RoomID = R.RoomID;
GO
CREATE TABLE Tb_HSPR_RefundFeesApplyDetail (
    ID nvarchar(50) NULL,
    RFAID nvarchar(50) NULL,
    BusinessType nvarchar(50) NULL,
    RoomSign nvarchar(50) NULL,
    CostName nvarchar(50) NULL,
    FeeDueYearMonth nvarchar(20) NULL,
    FeesStateDate datetime NULL,
    FeesEndDate datetime NULL,
    ChargeDate datetime NULL,
    UserName nvarchar(50) NULL,
    BillsSign nvarchar(50) NULL,
    ChargeAmount decimal(18,2) NULL,
    LateFeeAmount decimal(18,2) NULL,
    isCanRefundAmount decimal(18,2) NULL,
    CanRefundAllAmount decimal(18,2) NULL,
    CanRefundLateFeeAmount decimal(18,2) NULL,
    RefundID nvarchar(50) NULL,
    CreateDate datetime NULL,
    RecdID bigint NULL,
    PrecID bigint NULL,
    CostType nvarchar(50) NULL,
    CostID bigint NULL,
    ReceID bigint NULL,
    CustID bigint NULL,
    RoomID bigint NULL,
    FeesID bigint NULL
);
GO
CREATE TABLE Tb_HSPR_RefundFeesAdjunct (
    ID nvarchar(50) NULL,
    RFAID nvarchar(50) NULL,
    AdjunctName nvarchar(200) NULL
);
GO
CREATE VIEW View_HSPR_CustCard_Filter AS
SELECT CustID, CustName FROM Tb_HSPR_Customer;
GO
CREATE TABLE Tb_HSPR_CustVATSetting (
    VATCode nvarchar(50) NULL,
    VATCustID bigint NULL,
    VATName nvarchar(100) NULL,
    VATNumber nvarchar(50) NULL,
    VATAddLinkTel nvarchar(200) NULL,
    VATBankAccoutNumber nvarchar(200) NULL
);
GO
