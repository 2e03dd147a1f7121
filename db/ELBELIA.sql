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
