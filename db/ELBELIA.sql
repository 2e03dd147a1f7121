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
    @PlanID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_HSPR_PlanInfo WHERE PlanID = @PlanID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_PlanInfo_Query
    @PlanID nvarchar(50)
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
    @OwnerVacantDiscountID nvarchar(50)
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
    @OwnerVacantDiscountID nvarchar(50)
AS
BEGIN
    DELETE FROM Tb_HSPR_OwnerVacantDiscountInfo WHERE OwnerVacantDiscountID = @OwnerVacantDiscountID;
END
GO
CREATE PROCEDURE Proc_Tb_HSPR_OwnerVacantDiscountInfo_GetModel
    @OwnerVacantDiscountID nvarchar(50)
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
    @LicenseID nvarchar(50)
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
    @LicenseID nvarchar(50)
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
    @QualificationID nvarchar(50)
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
