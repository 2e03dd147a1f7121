/*
 * Checks the HSPR data-access classes and the seal registration history class against the shared
 * test database. Most tests follow the sequence of add, read, update, filter, top-N list, page and
 * delete, and assert one affected row wherever Add or Update returns a count. Several paged and
 * list queries join the main table to Tb_HSPR_BasicInfo and other lookup tables, so those tests
 * seed the lookup rows first through BasicInfo or Exec and then check the joined name columns.
 * Each test uses its own CommID or key prefix, which keeps the tests apart in the one database the
 * fixture starts.
 */
using System.Data;
using ELBELIA.DAL.HSPR;
using ELBELIA.DBUtility;
using ELBELIA.Model.HSPR;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// Creating the fixture starts the database and sets the connection string before any test here
    /// runs.
    /// </summary>
    public class HsprTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Seeds one Tb_HSPR_BasicInfo row for a community with IsDelete 0, deriving the account
        /// and number from the id: BasicInfo(9101, ...) stores 'ACC-9101' and 'NC-9101'. The paged
        /// lists read PropertyArea from this row, and propertyArea goes in an N literal so Chinese
        /// text stays Unicode.
        /// </summary>
        private static void BasicInfo(int commId, string organCode, string propertyArea) =>
            Exec($"INSERT INTO Tb_HSPR_BasicInfo (CommID, OrganCode, PropertyArea, NCSystemAccount, NCSystemNumber, IsDelete) VALUES ({commId}, '{organCode}', N'{propertyArea}', 'ACC-{commId}', 'NC-{commId}', 0)");

        [Fact]
        public void PlanInfo_KeepsAndReadsRecords()
        {
            BasicInfo(9101, "HS-Org-Plan", "华南片区");
            var dal = new Dal_Tb_HSPR_PlanInfo();
            // Add returns the affected row count, so 1 means one plan was inserted; the second
            // plan leaves VolumeRate unset.
            Assert.Equal(1, dal.Add(new Tb_HSPR_PlanInfo { PlanID = "HS-Plan-1", CommID = 9101, OrganCode = "HS-Org-Plan", PlanArea = "东区规划", ResidentialArea = 1200.5m, HouseQuantity = 300, VolumeRate = 2.5m, IsDelete = 0 }));
            Assert.Equal(1, dal.Add(new Tb_HSPR_PlanInfo { PlanID = "HS-Plan-2", CommID = 9101, OrganCode = "HS-Org-Plan", PlanArea = "West", ResidentialArea = 800m, HouseQuantity = 120, IsDelete = 0 }));

            Tb_HSPR_PlanInfo model = dal.GetModel("HS-Plan-1");
            Assert.Equal("东区规划", model.PlanArea);
            Assert.Equal(1200.5m, model.ResidentialArea);
            Assert.Equal(300, model.HouseQuantity);
            Assert.Equal(2.5m, model.VolumeRate);
            Assert.Null(dal.GetModel("HS-Plan-9"));

            model.PlanArea = "东区二期";
            model.HouseQuantity = 320;
            // Update also returns the affected row count.
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel("HS-Plan-1");
            Assert.Equal("东区二期", model.PlanArea);
            Assert.Equal(320, model.HouseQuantity);

            Assert.Equal(new[] { "HS-Plan-2" }, Values(dal.GetList("PlanArea = 'West' AND CommID = 9101"), "PlanID"));
            // After the update HouseQuantity is 320 against 120, so HS-Plan-1 heads the descending
            // top-1 list.
            Assert.Equal(new[] { "HS-Plan-1" }, Values(dal.GetList(1, "CommID = 9101", "HouseQuantity desc"), "PlanID"));

            // The paged filter qualifies CommID with the alias P, so the paged query must name the
            // plan rows P. Page 2 of size 1, sorted by PlanID descending, holds HS-Plan-1, and
            // PropertyArea comes from the BasicInfo row seeded for 9101.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND P.CommID = 9101", 2, 1, "PlanID", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Plan-1" }, Values(page, "PlanID"));
            Assert.Equal(new[] { "华南片区" }, Values(page, "PropertyArea"));

            // Deleting one plan must leave the other readable.
            dal.Delete("HS-Plan-1");
            Assert.Null(dal.GetModel("HS-Plan-1"));
            Assert.NotNull(dal.GetModel("HS-Plan-2"));
        }

        [Fact]
        public void OwnerVacantDiscountInfo_KeepsAndReadsRecords()
        {
            BasicInfo(9102, "HS-Org-Ovd", "华北片区");
            var dal = new Dal_Tb_HSPR_OwnerVacantDiscountInfo();
            // Add's result is not checked for this class. Neither model sets IsDelete, yet the
            // read-back below expects 0.
            dal.Add(new Tb_HSPR_OwnerVacantDiscountInfo { OwnerVacantDiscountID = "HS-Ovd-1", CollectProportion = "空置八折", CommID = 9102, OrganCode = "HS-Org-Ovd" });
            dal.Add(new Tb_HSPR_OwnerVacantDiscountInfo { OwnerVacantDiscountID = "HS-Ovd-2", CollectProportion = "70%", CommID = 9102, OrganCode = "HS-Org-Ovd" });

            Assert.True(dal.Exists("HS-Ovd-1"));
            Assert.False(dal.Exists("HS-Ovd-9"));
            Tb_HSPR_OwnerVacantDiscountInfo model = dal.GetModel("HS-Ovd-1");
            Assert.Equal("空置八折", model.CollectProportion);
            Assert.Equal(9102, model.CommID);
            Assert.Equal(0, model.IsDelete);

            model.CollectProportion = "空置九折";
            dal.Update(model);
            Assert.Equal("空置九折", dal.GetModel("HS-Ovd-1").CollectProportion);

            // The value '70%' is compared with =, not LIKE, so % is a literal character here.
            Assert.Equal(new[] { "HS-Ovd-2" }, Values(dal.GetList("CollectProportion = '70%' AND CommID = 9102"), "OwnerVacantDiscountID"));
            Assert.Equal(new[] { "HS-Ovd-2" }, Values(dal.GetList(1, "CommID = 9102", "OwnerVacantDiscountID desc"), "OwnerVacantDiscountID"));

            // The alias O must be the name the paged query gives the discount rows. Page 1
            // ascending by id is HS-Ovd-1, joined to the PropertyArea seeded for 9102.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND O.CommID = 9102", 1, 1, "OwnerVacantDiscountID", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Ovd-1" }, Values(page, "OwnerVacantDiscountID"));
            Assert.Equal(new[] { "华北片区" }, Values(page, "PropertyArea"));

            dal.Delete("HS-Ovd-1");
            Assert.False(dal.Exists("HS-Ovd-1"));
            Assert.Null(dal.GetModel("HS-Ovd-1"));
        }

        [Fact]
        public void LettersInfo_KeepsAndReadsRecords()
        {
            // The paged letter list joins community, organ, room and customer rows as well as
            // BasicInfo, so one row is seeded in each, keyed to the letters' CommID, OrganCode,
            // RoomID and CustID.
            BasicInfo(9103, "HS-Org-Let", "西南片区");
            Exec("INSERT INTO Tb_HSPR_Community (CommID, CommName) VALUES (9103, N'翠湖花园')");
            Exec("INSERT INTO Tb_Sys_Organ (OrganCode, OrganName) VALUES ('HS-Org-Let', N'成都分公司')");
            Exec("INSERT INTO Tb_HSPR_Room (RoomID, RoomName, RoomSign) VALUES (910301, N'一栋101', 'A-101')");
            Exec("INSERT INTO Tb_HSPR_Customer (CustID, CustName) VALUES (910301, N'王五')");
            var dal = new Dal_Tb_HSPR_LettersInfo();
            Assert.Equal(1, dal.Add(new Tb_HSPR_LettersInfo { LettersID = "HS-Let-1", CommID = 9103, OrganCode = "HS-Org-Let", CustID = 910301, RoomID = 910301, LetterType = "催缴函", LetterTime = new DateTime(2024, 5, 6, 10, 0, 0), Contents = "请于月底前缴清物业费", Amounts = 1580.25m }));
            Assert.Equal(1, dal.Add(new Tb_HSPR_LettersInfo { LettersID = "HS-Let-2", CommID = 9103, OrganCode = "HS-Org-Let", CustID = 910301, RoomID = 910301, LetterType = "Notice", LetterTime = new DateTime(2024, 6, 1), Amounts = 99m }));

            Tb_HSPR_LettersInfo model = dal.GetModel("HS-Let-1");
            Assert.Equal("催缴函", model.LetterType);
            Assert.Equal("请于月底前缴清物业费", model.Contents);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 0, 0), model.LetterTime);
            Assert.Equal(1580.25m, model.Amounts);
            // CustID comes back as long, so the expectation uses the L suffix.
            Assert.Equal(910301L, model.CustID);
            Assert.Equal(0, model.IsDelete);
            Assert.Null(dal.GetModel("HS-Let-9"));

            model.LetterResult = "已签收";
            // Setting Amounts to 0 checks that a zero amount is written back, not skipped.
            model.Amounts = 0m;
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel("HS-Let-1");
            Assert.Equal("已签收", model.LetterResult);
            Assert.Equal(0m, model.Amounts);

            // Lower-case 'notice' matches the stored 'Notice' only under case-insensitive
            // comparison.
            Assert.Equal(new[] { "HS-Let-2" }, Values(dal.GetList("LetterType = 'notice' AND CommID = 9103"), "LettersID"));
            Assert.Equal(new[] { "HS-Let-2" }, Values(dal.GetList(1, "CommID = 9103", "LetterTime desc"), "LettersID"));

            // Page 2 of size 1, ascending by LettersID, is HS-Let-2. Single fails unless exactly
            // one row came back, and each joined name column is then checked against the seeded
            // lookup rows.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND CommID = 9103", 2, 1, "LettersID", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            DataRow row = page.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("HS-Let-2", row["LettersID"]);
            Assert.Equal("翠湖花园", row["CommName"]);
            Assert.Equal("成都分公司", row["OrganName"]);
            Assert.Equal("一栋101", row["RoomName"]);
            Assert.Equal("王五", row["CustName"]);
            Assert.Equal("西南片区", row["PropertyArea"]);

            dal.Delete("HS-Let-1");
            Assert.Null(dal.GetModel("HS-Let-1"));
            Assert.NotNull(dal.GetModel("HS-Let-2"));
        }

        [Fact]
        public void LicenseInfo_KeepsAndReadsRecords()
        {
            // This test seeds no BasicInfo row and checks no joined columns on its page.
            var dal = new Dal_Tb_HSPR_LicenseInfo();
            Assert.Equal(1, dal.Add(new Tb_HSPR_LicenseInfo { LicenseID = "HS-Lic-1", CommID = 9104, OrganCode = "HS-Org-Lic", CorporateName = "深圳市安居物业有限公司", RegisteredCapital = 5000000.50m, BuildDate = new DateTime(2008, 8, 8) }));
            Assert.Equal(1, dal.Add(new Tb_HSPR_LicenseInfo { LicenseID = "HS-Lic-2", CommID = 9104, OrganCode = "HS-Org-Lic", CorporateName = "Acme Property", RegisteredCapital = 100m, BuildDate = new DateTime(2012, 1, 1) }));

            Assert.True(dal.Exists("HS-Lic-1"));
            Assert.False(dal.Exists("HS-Lic-9"));
            // This GetModel takes a where fragment starting with ' AND' rather than a key, and a
            // fragment that matches no row yields null.
            Tb_HSPR_LicenseInfo model = dal.GetModel(" AND LicenseID = 'HS-Lic-1'");
            Assert.Equal("深圳市安居物业有限公司", model.CorporateName);
            Assert.Equal(5000000.50m, model.RegisteredCapital);
            Assert.Equal(new DateTime(2008, 8, 8), model.BuildDate);
            Assert.Equal(9104, model.CommID);
            Assert.Null(dal.GetModel(" AND LicenseID = 'HS-Lic-9'"));

            model.LegalRepresentative = "赵六";
            model.RegistrationDate = new DateTime(2009, 1, 2);
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel(" AND LicenseID = 'HS-Lic-1'");
            Assert.Equal("赵六", model.LegalRepresentative);
            Assert.Equal(new DateTime(2009, 1, 2), model.RegistrationDate);

            // The lower-case name filter finds the mixed-case stored name only under
            // case-insensitive comparison.
            Assert.Equal(new[] { "HS-Lic-2" }, Values(dal.GetList("CorporateName = 'acme property' AND CommID = 9104"), "LicenseID"));
            Assert.Equal(new[] { "HS-Lic-2" }, Values(dal.GetList(1, "CommID = 9104", "BuildDate desc"), "LicenseID"));

            // RegisteredCapital descending puts HS-Lic-1, with the larger capital, alone on page
            // 1.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND CommID = 9104", 1, 1, "RegisteredCapital", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Lic-1" }, Values(page, "LicenseID"));

            dal.Delete("HS-Lic-1");
            Assert.False(dal.Exists("HS-Lic-1"));
            Assert.True(dal.Exists("HS-Lic-2"));
        }

        [Fact]
        public void MarketingService_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_HSPR_MarketingService();
            Assert.Equal(1, dal.Add(new Tb_HSPR_MarketingService { MID = "HS-Mkt-1", CommID = 9105, OrganCode = "HS-Org-Mkt", ProjectName = "滨江一号营销中心", ConsultancyFee = 12000.75m, ResidentPeple = 6, CaseBuildArea = 350.5m, ContractStartDate = new DateTime(2024, 1, 1), ContractStatus = "执行中", CreateTime = new DateTime(2023, 12, 20) }));
            // The second service leaves CaseBuildArea, ContractStatus and CreateTime unset.
            Assert.Equal(1, dal.Add(new Tb_HSPR_MarketingService { MID = "HS-Mkt-2", CommID = 9105, OrganCode = "HS-Org-Mkt", ProjectName = "Riverside", ConsultancyFee = 800m, ResidentPeple = 2, ContractStartDate = new DateTime(2024, 3, 1) }));

            Tb_HSPR_MarketingService model = dal.GetModel("HS-Mkt-1");
            Assert.Equal("滨江一号营销中心", model.ProjectName);
            Assert.Equal(12000.75m, model.ConsultancyFee);
            Assert.Equal(6, model.ResidentPeple);
            Assert.Equal(350.5m, model.CaseBuildArea);
            Assert.Equal(new DateTime(2024, 1, 1), model.ContractStartDate);
            Assert.Null(dal.GetModel("HS-Mkt-9"));

            model.ContractStatus = "已终止";
            model.ContractTerminateDate = new DateTime(2024, 9, 30);
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel("HS-Mkt-1");
            Assert.Equal("已终止", model.ContractStatus);
            Assert.Equal(new DateTime(2024, 9, 30), model.ContractTerminateDate);

            Assert.Equal(new[] { "HS-Mkt-2" }, Values(dal.GetList("ProjectName = 'Riverside' AND CommID = 9105"), "MID"));
            // ConsultancyFee 12000.75 against 800 makes HS-Mkt-1 the top-1 result.
            Assert.Equal(new[] { "HS-Mkt-1" }, Values(dal.GetList(1, "CommID = 9105", "ConsultancyFee desc"), "MID"));

            // Ascending ContractStartDate puts HS-Mkt-1 first, so page 2 of size 1 holds HS-Mkt-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND CommID = 9105", 2, 1, "ContractStartDate", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Mkt-2" }, Values(page, "MID"));

            dal.Delete("HS-Mkt-1");
            Assert.Null(dal.GetModel("HS-Mkt-1"));
            Assert.NotNull(dal.GetModel("HS-Mkt-2"));
        }

        [Fact]
        public void MarketingService_GetNc_ReadsCommunityNcAccount()
        {
            // The BasicInfo row is seeded by hand with a Chinese account name, so the read-back
            // also checks that the Unicode text survives.
            Exec("INSERT INTO Tb_HSPR_BasicInfo (CommID, OrganCode, NCSystemAccount, NCSystemNumber) VALUES (9110, 'HS-Org-Nc', N'账套-华东', 'NC-0091')");
            var dal = new Dal_Tb_HSPR_MarketingService();

            // GetNc takes the community id as a string plus the organ code, and returns the
            // account and number through out parameters.
            dal.GetNc("9110", "HS-Org-Nc", out string account, out string number);
            Assert.Equal("账套-华东", account);
            Assert.Equal("NC-0091", number);

            // For a community with no BasicInfo row, both outputs come back as empty strings
            // rather than null.
            dal.GetNc("9119", "HS-Org-Nc", out account, out number);
            Assert.Equal("", account);
            Assert.Equal("", number);
        }

        [Fact]
        public void QualificationInfo_KeepsAndReadsRecords()
        {
            BasicInfo(9106, "HS-Org-Qual", "华东片区");
            var dal = new Dal_Tb_HSPR_QualificationInfo();
            // ValidityTime is free text, and the second record leaves it unset.
            Assert.Equal(1, dal.Add(new Tb_HSPR_QualificationInfo { QualificationID = "HS-Qual-1", CommID = 9106, OrganCode = "HS-Org-Qual", CertificateName = "物业服务企业资质证书", QualificationGrade = "一级", IssueDate = new DateTime(2015, 6, 30), ValidityTime = "5年" }));
            Assert.Equal(1, dal.Add(new Tb_HSPR_QualificationInfo { QualificationID = "HS-Qual-2", CommID = 9106, OrganCode = "HS-Org-Qual", CertificateName = "ISO9001", QualificationGrade = "A", IssueDate = new DateTime(2018, 1, 1) }));

            // Like the licence class, this GetModel takes a where fragment starting with ' AND'
            // instead of a key.
            Tb_HSPR_QualificationInfo model = dal.GetModel(" AND QualificationID = 'HS-Qual-1'");
            Assert.Equal("物业服务企业资质证书", model.CertificateName);
            Assert.Equal("一级", model.QualificationGrade);
            Assert.Equal(new DateTime(2015, 6, 30), model.IssueDate);
            Assert.Equal(9106, model.CommID);
            Assert.Null(dal.GetModel(" AND QualificationID = 'HS-Qual-9'"));

            model.QualificationGrade = "二级";
            model.IssueDate = new DateTime(2020, 7, 1);
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel(" AND QualificationID = 'HS-Qual-1'");
            Assert.Equal("二级", model.QualificationGrade);
            Assert.Equal(new DateTime(2020, 7, 1), model.IssueDate);

            // After the update HS-Qual-1 has the later IssueDate, so ascending order puts
            // HS-Qual-2 first and HS-Qual-1 on page 2; PropertyArea comes from the BasicInfo row
            // for 9106.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND CommID = 9106", 2, 1, "IssueDate", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Qual-1" }, Values(page, "QualificationID"));
            Assert.Equal(new[] { "华东片区" }, Values(page, "PropertyArea"));

            dal.Delete("HS-Qual-1");
            Assert.Null(dal.GetModel(" AND QualificationID = 'HS-Qual-1'"));
            Assert.NotNull(dal.GetModel(" AND QualificationID = 'HS-Qual-2'"));
        }

        [Fact]
        public void ContractInfo_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_HSPR_ContractInfo();
            // ContractEndDateCheck is a bool, true on the first contract and false on the second.
            Assert.Equal(1, dal.Add(new Tb_HSPR_ContractInfo { ContractID = "HS-Con-1", CommID = 9107, OrganCode = "HS-Org-Con", ContractName = "前期物业服务合同", PartyA = "开发商", TotalManageArea = 52000.5m, ApartmentCharges = 2.85m, ContractCommDate = new DateTime(2022, 1, 1), ContractEndDateCheck = true, UndergroundParkeTotalCount = 800 }));
            Assert.Equal(1, dal.Add(new Tb_HSPR_ContractInfo { ContractID = "HS-Con-2", CommID = 9107, OrganCode = "HS-Org-Con", ContractName = "Parking", TotalManageArea = 9000m, ContractCommDate = new DateTime(2023, 1, 1), ContractEndDateCheck = false }));

            Tb_HSPR_ContractInfo model = dal.GetModel("HS-Con-1");
            Assert.Equal("前期物业服务合同", model.ContractName);
            Assert.Equal("开发商", model.PartyA);
            Assert.Equal(52000.5m, model.TotalManageArea);
            Assert.Equal(2.85m, model.ApartmentCharges);
            Assert.Equal(new DateTime(2022, 1, 1), model.ContractCommDate);
            Assert.True(model.ContractEndDateCheck);
            Assert.Equal(800, model.UndergroundParkeTotalCount);
            Assert.Null(dal.GetModel("HS-Con-9"));

            model.ContractState = "已续签";
            model.ContractAmount = 1234567.89m;
            Assert.Equal(1, dal.Update(model));
            model = dal.GetModel("HS-Con-1");
            Assert.Equal("已续签", model.ContractState);
            Assert.Equal(1234567.89m, model.ContractAmount);
            // Checking ContractName again confirms that the update left unchanged columns alone.
            Assert.Equal("前期物业服务合同", model.ContractName);

            Assert.Equal(new[] { "HS-Con-2" }, Values(dal.GetList("ContractName = 'parking' AND CommID = 9107"), "ContractID"));
            Assert.Equal(new[] { "HS-Con-2" }, Values(dal.GetList(1, "CommID = 9107", "ContractCommDate desc"), "ContractID"));

            // The alias c qualifies CommID for the paged query. TotalManageArea descending puts
            // 52000.5 for HS-Con-1 ahead of 9000.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND c.CommID = 9107", 1, 1, "TotalManageArea", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "HS-Con-1" }, Values(page, "ContractID"));

            dal.Delete("HS-Con-1");
            Assert.Null(dal.GetModel("HS-Con-1"));
            Assert.NotNull(dal.GetModel("HS-Con-2"));
        }

        [Fact]
        public void SealRegistrationHistory_KeepsAndReadsRecords()
        {
            // The ids are fresh GUIDs, so these rows cannot collide with any other test's rows.
            // The model holds the id as a string, while Exists and Delete take a Guid.
            Guid id1 = Guid.NewGuid(), id2 = Guid.NewGuid();
            var dal = new Dal_Tb_SealRegistration_History();
            dal.Add(new Tb_SealRegistration_History { Id = id1.ToString(), CommId = "HS-Seal-Comm", SealName = "合同专用章", BeginTime = new DateTime(2021, 3, 15, 9, 0, 0), IsHandOver = true, ConfirmState = 1, RecordDate = new DateTime(2024, 1, 1) });
            dal.Add(new Tb_SealRegistration_History { Id = id2.ToString(), CommId = "HS-Seal-Comm", SealName = "Finance", IsHandOver = false, ConfirmState = 0, RecordDate = new DateTime(2024, 2, 1) });

            Assert.True(dal.Exists(id1));
            Assert.False(dal.Exists(Guid.NewGuid()));
            Tb_SealRegistration_History model = dal.GetModel(id1.ToString());
            Assert.Equal(id1, Guid.Parse(model.Id));
            Assert.Equal("合同专用章", model.SealName);
            Assert.Equal(new DateTime(2021, 3, 15, 9, 0, 0), model.BeginTime);
            Assert.True(model.IsHandOver);
            Assert.Equal(1, model.ConfirmState);
            Assert.Null(dal.GetModel(Guid.NewGuid().ToString()));

            model.CustodyMan = "钱七";
            model.IsHandOver = false;
            dal.Update(model);
            // Looking up the row by the upper-case form of its id must still find it, so the test
            // expects a case-insensitive match on the GUID text.
            model = dal.GetModel(id1.ToString().ToUpperInvariant());
            Assert.Equal("钱七", model.CustodyMan);
            Assert.False(model.IsHandOver);

            // Both rows share the CommId, yet GetModelWhere is expected to return only the Finance
            // row, so its result holds fewer rows than the plain filter would.
            Assert.Equal(new[] { "Finance" }, Values(dal.GetModelWhere("CommId = 'HS-Seal-Comm'"), "SealName"));
            Assert.Equal(new[] { "Finance" }, Values(dal.GetList("SealName = 'finance' AND CommId = 'HS-Seal-Comm'"), "SealName"));
            // Ascending RecordDate puts the first row, recorded a month earlier, at the top.
            Assert.Equal(new[] { "合同专用章" }, Values(dal.GetList(1, "CommId = 'HS-Seal-Comm'", "RecordDate"), "SealName"));

            // RecordDate descending puts the later-recorded Finance row on page 1.
            DataSet page = dal.GetList(out int pageCount, out int counts, " AND CommId = 'HS-Seal-Comm'", 1, 1, "RecordDate", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "Finance" }, Values(page, "SealName"));

            dal.Delete(id1);
            Assert.False(dal.Exists(id1));
            Assert.Null(dal.GetModel(id1.ToString()));
            Assert.True(dal.Exists(id2));
        }

        [Fact]
        public void RefundFeesApply_ListsApplications()
        {
            // The application list joins customer and room rows, so both are seeded under the same
            // id, which the applications use as CustID and RoomID.
            Exec("INSERT INTO Tb_HSPR_Customer (CustID, CustName) VALUES (910801, N'孙八')");
            Exec("INSERT INTO Tb_HSPR_Room (RoomID, RoomName, RoomSign) VALUES (910801, N'二栋202', 'B-202')");
            Exec("INSERT INTO Tb_HSPR_RefundFeesApply (ID, RecNum, CommID, CustID, RoomID, RefundAmount, RefundReason, AuditingState, WorkStartDate, UserName) VALUES ('HS-Rfa-1', 'R-001', 9108, 910801, 910801, 260.50, N'多缴物业费', N'审核中', '2024-04-01', N'周九')");
            Exec("INSERT INTO Tb_HSPR_RefundFeesApply (ID, RecNum, CommID, CustID, RoomID, RefundAmount, RefundReason, AuditingState, WorkStartDate) VALUES ('HS-Rfa-2', 'R-002', 9108, 910801, 910801, 80, 'Deposit', 'Done', '2024-04-02')");
            var dal = new Dal_Tb_HSPR_RefundFeesApply();

            // This GetList takes the connection string as an argument, and the AuditingState
            // filter uses an N literal to match the Chinese state.
            DataSet ds = dal.GetList("CommID = 9108 AND AuditingState = N'审核中'", PubConstant.PrivateConnectionString);
            DataRow row = ds.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("HS-Rfa-1", row["ID"]);
            Assert.Equal("孙八", row["CustName"]);
            // The list exposes the room's RoomSign value under the column name RoomSigns.
            Assert.Equal("B-202", row["RoomSigns"]);
            Assert.Equal("多缴物业费", row["RefundReason"]);
            Assert.Equal(260.50m, row["RefundAmount"]);
            Assert.Equal("周九", row["UserName"]);

            // The top-N overload sorts by WorkStartDate descending, so HS-Rfa-2 comes before
            // HS-Rfa-1.
            Assert.Equal(new[] { "HS-Rfa-2", "HS-Rfa-1" }, Values(dal.GetList(2, "CommID = 9108", "WorkStartDate desc"), "ID"));
        }

        [Fact]
        public void RefundFeesApply_GetDetailList_ListsFeeLinesWithCustomerNames()
        {
            Exec("INSERT INTO Tb_HSPR_Customer (CustID, CustName) VALUES (910802, N'吴十')");
            // Detail lines point at their application through RFAID, and both lines belong to one
            // customer, so every row should carry the same CustName.
            Exec("INSERT INTO Tb_HSPR_RefundFeesApplyDetail (ID, RFAID, CostName, FeeDueYearMonth, ChargeAmount, CustID, RoomID) VALUES ('HS-Rfd-1', 'HS-Rfa-D', N'物业管理费', '2024-03', 300.25, 910802, 910802)");
            Exec("INSERT INTO Tb_HSPR_RefundFeesApplyDetail (ID, RFAID, CostName, FeeDueYearMonth, ChargeAmount, CustID, RoomID) VALUES ('HS-Rfd-2', 'HS-Rfa-D', 'Water', '2024-04', 45, 910802, 910802)");

            // The filter qualifies its columns with the alias a, which the detail query must give
            // the detail rows. The test sorts rows by ID itself instead of relying on the query's
            // order.
            DataSet ds = new Dal_Tb_HSPR_RefundFeesApply().GetDetailList("a.RFAID = 'HS-Rfa-D' AND a.CustID = 910802", PubConstant.PrivateConnectionString);
            DataRow[] rows = ds.Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["ID"]).ToArray();
            Assert.Equal(new object[] { "HS-Rfd-1", "HS-Rfd-2" }, rows.Select(r => r["ID"]));
            Assert.Equal("物业管理费", rows[0]["CostName"]);
            Assert.Equal(300.25m, rows[0]["ChargeAmount"]);
            Assert.All(rows, r => Assert.Equal("吴十", r["CustName"]));
        }

        [Fact]
        public void RefundFeesApply_GetAdjunct_ListsAttachments()
        {
            // Attachments are tied to their application through RFAID.
            Exec("INSERT INTO Tb_HSPR_RefundFeesAdjunct (ID, RFAID, AdjunctName) VALUES ('HS-Rfj-1', 'HS-Rfa-J', N'退费申请表.pdf')");
            Exec("INSERT INTO Tb_HSPR_RefundFeesAdjunct (ID, RFAID, AdjunctName) VALUES ('HS-Rfj-2', 'HS-Rfa-J', 'receipt.jpg')");

            // Rows are ordered by ID in the test before their names are compared.
            DataSet ds = new Dal_Tb_HSPR_RefundFeesApply().GetAdjunct("RFAID = 'HS-Rfa-J'", PubConstant.PrivateConnectionString);
            DataRow[] rows = ds.Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["ID"]).ToArray();
            Assert.Equal(new object[] { "HS-Rfj-1", "HS-Rfj-2" }, rows.Select(r => r["ID"]));
            Assert.Equal(new object[] { "退费申请表.pdf", "receipt.jpg" }, rows.Select(r => r["AdjunctName"]));
        }

        [Fact]
        public void CustCard_ListsCustomers()
        {
            // Two customers with adjacent ids give the BETWEEN filters below exactly two rows.
            Exec("INSERT INTO Tb_HSPR_Customer (CustID, CustName) VALUES (911101, N'郑十一')");
            Exec("INSERT INTO Tb_HSPR_Customer (CustID, CustName) VALUES (911102, 'Smith')");
            var dal = new Dal_Tb_HSPR_CustCard();

            Assert.Equal(new[] { "郑十一" }, Values(dal.GetList("CustID = 911101"), "CustName"));
            // GetList2 also takes the connection string, and Values turns the numeric CustID into
            // text, hence the string expectation. The lower-case 'smith' match relies on
            // case-insensitive comparison.
            Assert.Equal(new[] { "911102" }, Values(dal.GetList2("CustName = 'smith' AND CustID BETWEEN 911101 AND 911102", PubConstant.PrivateConnectionString), "CustID"));
            // Top 2 by CustID descending lists 911102 before 911101.
            Assert.Equal(new[] { "Smith", "郑十一" }, Values(dal.GetList(2, "CustID BETWEEN 911101 AND 911102", "CustID desc"), "CustName"));
        }

        [Fact]
        public void CustVATSetting_ListsSettings()
        {
            // The first setting fills the address and bank columns with Chinese text, and the
            // second leaves them out.
            Exec("INSERT INTO Tb_HSPR_CustVATSetting (VATCode, VATCustID, VATName, VATNumber, VATAddLinkTel, VATBankAccoutNumber) VALUES ('HS-Vat-1', 911201, N'深圳市安居实业有限公司', '91440300MA5', N'深圳市南山区 0755-1234567', N'招商银行 6225')");
            Exec("INSERT INTO Tb_HSPR_CustVATSetting (VATCode, VATCustID, VATName, VATNumber) VALUES ('HS-Vat-2', 911201, 'Acme Ltd', '91110000X')");
            var dal = new Dal_Tb_HSPR_CustVATSetting();

            DataRow row = dal.GetList("VATCode = 'HS-Vat-1'").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("深圳市安居实业有限公司", row["VATName"]);
            Assert.Equal("深圳市南山区 0755-1234567", row["VATAddLinkTel"]);
            // VATCustID is read back as long, so the boxed expectation needs the L suffix.
            Assert.Equal(911201L, row["VATCustID"]);
            // Both settings share a VATCustID, and VATCode descending lists HS-Vat-2 first.
            Assert.Equal(new[] { "HS-Vat-2", "HS-Vat-1" }, Values(dal.GetList(2, "VATCustID = 911201", "VATCode desc"), "VATCode"));
        }
    }
}
