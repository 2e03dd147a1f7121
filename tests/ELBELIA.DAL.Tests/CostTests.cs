/*
 * Exercises the data-access classes for cost, budget and license records, checking round trips of
 * Chinese text, decimals, dates with time of day, and nulls. Each record fact adds two rows
 * through its DAL, reads one with GetModel, changes it with Update and reads it again, queries
 * with both GetList overloads and the paging overload, then deletes. The list-only facts seed rows
 * with a raw INSERT and test only the two plain GetList overloads. Every query narrows by an id
 * prefix such as 'CM-Borrow-%', so rows from other facts do not change the expected results.
 */
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL.Budget;
using ELBELIA.DAL.Cost;
using ELBELIA.DAL.License;
using ELBELIA.Model.Cost;
using ELBELIA.Model.License;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create one DatabaseFixture for the whole class and share it among
    /// these facts, which is why each fact uses its own id prefix and filters on it.
    /// </summary>
    public class CostTests : IClassFixture<DatabaseFixture>
    {
        [Fact]
        public void BorrowManager_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CM_BorrowManager();
            // The first row carries a 10:00 time of day, so the read below checks that
            // TransactionTime keeps more than the date.
            dal.Add(new Tb_CM_BorrowManager { ID = "CM-Borrow-1", BorrowNum = "JK001", BorrowTheme = "差旅借款", BorrowMoney = 1234.56m, State = "审批中", TransactionTime = new DateTime(2024, 5, 6, 10, 0, 0), IsDelete = 0 });
            dal.Add(new Tb_CM_BorrowManager { ID = "CM-Borrow-2", BorrowNum = "JK002", BorrowTheme = "Office", BorrowMoney = 80m, State = "草稿", TransactionTime = new DateTime(2024, 5, 7), IsDelete = 0 });

            // Exists is checked both ways, for an added id and for one never added, so a method
            // that always answered true would fail.
            Assert.True(dal.Exists("CM-Borrow-1"));
            Assert.False(dal.Exists("CM-Borrow-9"));
            Tb_CM_BorrowManager model = dal.GetModel("CM-Borrow-1");
            Assert.Equal("差旅借款", model.BorrowTheme);
            Assert.Equal(1234.56m, model.BorrowMoney);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 0, 0), model.TransactionTime);

            // Update is given the model that GetModel returned, so every field it writes already
            // holds the stored value; reading again afterwards proves the change reached the
            // database and not just the object.
            model.State = "已通过";
            model.BorrowMoney = 1500m;
            dal.Update(model);
            model = dal.GetModel("CM-Borrow-1");
            Assert.Equal("已通过", model.State);
            Assert.Equal(1500m, model.BorrowMoney);

            // The plain GetList takes a bare where clause; the N prefix makes the Chinese literal
            // a Unicode string so it matches the stored text.
            Assert.Equal(new[] { "CM-Borrow-2" }, Values(dal.GetList("State = N'草稿' and ID like 'CM-Borrow-%'"), "ID"));
            // GetList(top, where, order): ordered by TransactionTime desc, May 7 comes before May
            // 6, and top 1 keeps only CM-Borrow-2.
            Assert.Equal(new[] { "CM-Borrow-2" }, Values(dal.GetList(1, "ID like 'CM-Borrow-%'", "TransactionTime desc"), "ID"));

            // Paging overload as these asserts pin it: a filter starting with ' and ', page index
            // 2, page size 1, sort column, then 0 for ascending. Two matching rows at one per page
            // give pageCount 2 and counts 2, and ascending by ID the second page is CM-Borrow-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and ID like 'CM-Borrow-%'", 2, 1, "ID", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CM-Borrow-2" }, Values(page, "ID"));
            // Same call with 1 for descending: the order becomes CM-Borrow-2, CM-Borrow-1, so page
            // 2 now holds CM-Borrow-1.
            page = dal.GetList(out pageCount, out counts, " and ID like 'CM-Borrow-%'", 2, 1, "ID", 1);
            Assert.Equal(new[] { "CM-Borrow-1" }, Values(page, "ID"));

            // The other row still existing afterwards shows Delete removes only the given key, and
            // GetModel returns null for a missing id rather than throwing.
            dal.Delete("CM-Borrow-1");
            Assert.False(dal.Exists("CM-Borrow-1"));
            Assert.Null(dal.GetModel("CM-Borrow-1"));
            Assert.True(dal.Exists("CM-Borrow-2"));
        }

        [Fact]
        public void CostWorkFlow_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CM_CostWorkFlow();
            // The contract id list is kept as one comma-separated string; the second row leaves
            // the contract amounts unset and fills the loan amounts instead.
            dal.Add(new Tb_CM_CostWorkFlow { Id = "CM-Flow-1", TypeCode = "Pay", WorkFlowId = "WF-1", ContractId = "合同-甲,合同-乙", ContractMoneyStart = 0m, ContractMoneyEnd = 50000.5m, Remark = "五万以下", IsDelete = 0, HaveChargePlan = 1 });
            dal.Add(new Tb_CM_CostWorkFlow { Id = "CM-Flow-2", TypeCode = "Loan", WorkFlowId = "WF-2", LoanMoneyStart = 100m, LoanMoneyEnd = 900m, IsDelete = 0, HaveChargePlan = 0 });

            Assert.True(dal.Exists("CM-Flow-1"));
            Assert.False(dal.Exists("CM-Flow-9"));
            Tb_CM_CostWorkFlow model = dal.GetModel("CM-Flow-1");
            Assert.Equal("合同-甲,合同-乙", model.ContractId);
            Assert.Equal("五万以下", model.Remark);
            Assert.Equal(50000.5m, model.ContractMoneyEnd);
            Assert.Equal(1, model.HaveChargePlan);
            // LoanMoneyStart was never set on this row, so a null must survive the trip instead of
            // coming back as 0.
            Assert.Null(model.LoanMoneyStart);

            model.WorkFlowId = "WF-3";
            model.ContractMoneyEnd = 80000m;
            dal.Update(model);
            model = dal.GetModel("CM-Flow-1");
            Assert.Equal("WF-3", model.WorkFlowId);
            Assert.Equal(80000m, model.ContractMoneyEnd);

            Assert.Equal(new[] { "CM-Flow-2" }, Values(dal.GetList("TypeCode = 'Loan' and Id like 'CM-Flow-%'"), "Id"));
            // HaveChargePlan desc puts the row with 1 ahead of the row with 0, and top 1 keeps
            // CM-Flow-1.
            Assert.Equal(new[] { "CM-Flow-1" }, Values(dal.GetList(1, "Id like 'CM-Flow-%'", "HaveChargePlan desc"), "Id"));

            // Page index 1, size 1, descending by Id: the order is CM-Flow-2, CM-Flow-1, so the
            // first page is CM-Flow-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and Id like 'CM-Flow-%'", 1, 1, "Id", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CM-Flow-2" }, Values(page, "Id"));

            dal.Delete("CM-Flow-2");
            Assert.False(dal.Exists("CM-Flow-2"));
            Assert.Null(dal.GetModel("CM-Flow-2"));
        }

        [Fact]
        public void FundManagement_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CM_FundManagement();
            // The two rows set different source ids (BorrowId on one, PayId on the other), and the
            // 50.25 total checks two decimal places.
            dal.Add(new Tb_CM_FundManagement { FundId = "CM-Fund-1", BorrowId = "CM-Borrow-X", DocumentType = "借款单", DocumentNumber = "D-001", ApprovalTime = new DateTime(2024, 6, 1, 8, 15, 0), TotalMoney = 1000m, AlreadyMoney = 400m, SurplusMoney = 600m });
            dal.Add(new Tb_CM_FundManagement { FundId = "CM-Fund-2", PayId = "CM-Pay-X", DocumentType = "付款单", DocumentNumber = "D-002", ApprovalTime = new DateTime(2024, 6, 2), TotalMoney = 50.25m, AlreadyMoney = 0m, SurplusMoney = 50.25m });

            Assert.True(dal.Exists("CM-Fund-1"));
            Assert.False(dal.Exists("CM-Fund-9"));
            Tb_CM_FundManagement model = dal.GetModel("CM-Fund-1");
            Assert.Equal("借款单", model.DocumentType);
            Assert.Equal(new DateTime(2024, 6, 1, 8, 15, 0), model.ApprovalTime);
            Assert.Equal(600m, model.SurplusMoney);

            // The test sets both amounts itself, and both must come back exactly as written,
            // including a zero that must not read back as null.
            model.AlreadyMoney = 1000m;
            model.SurplusMoney = 0m;
            dal.Update(model);
            model = dal.GetModel("CM-Fund-1");
            Assert.Equal(1000m, model.AlreadyMoney);
            Assert.Equal(0m, model.SurplusMoney);

            // Filtering on the Chinese DocumentType picks the second row only.
            Assert.Equal(new[] { "CM-Fund-2" }, Values(dal.GetList("DocumentType = N'付款单' and FundId like 'CM-Fund-%'"), "FundId"));
            // TotalMoney desc: 1000 beats 50.25, so top 1 is CM-Fund-1.
            Assert.Equal(new[] { "CM-Fund-1" }, Values(dal.GetList(1, "FundId like 'CM-Fund-%'", "TotalMoney desc"), "FundId"));

            // Ascending by ApprovalTime puts June 1 (CM-Fund-1) before June 2, so page 2 of size 1
            // is CM-Fund-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and FundId like 'CM-Fund-%'", 2, 1, "ApprovalTime", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CM-Fund-2" }, Values(page, "FundId"));

            dal.Delete("CM-Fund-1");
            Assert.False(dal.Exists("CM-Fund-1"));
            Assert.Null(dal.GetModel("CM-Fund-1"));
        }

        [Fact]
        public void PayDetail_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CM_PayDetail();
            // Rate 0.06 and VoucherCode are set only on the first row; the second leaves them
            // null.
            dal.Add(new Tb_CM_PayDetail { PDId = "CM-PayDet-1", PayId = "CM-Pay-A", ContractName = "物业保洁合同", ContractMoney = 12000m, PayMonth = new DateTime(2024, 7, 1), PayMoney = 1000m, Rate = 0.06m, Payee = "某保洁公司", IsDelete = 0, VoucherCode = "V-1" });
            dal.Add(new Tb_CM_PayDetail { PDId = "CM-PayDet-2", PayId = "CM-Pay-B", ContractName = "Security", ContractMoney = 3000m, PayMonth = new DateTime(2024, 8, 1), PayMoney = 250m, IsDelete = 0 });

            Assert.True(dal.Exists("CM-PayDet-1"));
            Assert.False(dal.Exists("CM-PayDet-9"));
            Tb_CM_PayDetail model = dal.GetModel("CM-PayDet-1");
            Assert.Equal("物业保洁合同", model.ContractName);
            Assert.Equal("某保洁公司", model.Payee);
            Assert.Equal(new DateTime(2024, 7, 1), model.PayMonth);
            Assert.Equal(0.06m, model.Rate);

            model.PayedMoney = 1000m;
            model.CostTreatment = "当月摊销";
            // VoucherCode is not touched before this Update, and the assert after reading again
            // checks it kept its value through the rewrite.
            dal.Update(model);
            model = dal.GetModel("CM-PayDet-1");
            Assert.Equal(1000m, model.PayedMoney);
            Assert.Equal("当月摊销", model.CostTreatment);
            Assert.Equal("V-1", model.VoucherCode);

            Assert.Equal(new[] { "CM-PayDet-2" }, Values(dal.GetList("PayId = 'CM-Pay-B'"), "PDId"));
            // PayMonth desc: August (CM-PayDet-2) beats July, so top 1 is CM-PayDet-2.
            Assert.Equal(new[] { "CM-PayDet-2" }, Values(dal.GetList(1, "PDId like 'CM-PayDet-%'", "PayMonth desc"), "PDId"));

            // Descending by PayMoney gives 1000 then 250, so page 1 of size 1 is CM-PayDet-1.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PDId like 'CM-PayDet-%'", 1, 1, "PayMoney", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CM-PayDet-1" }, Values(page, "PDId"));

            dal.Delete("CM-PayDet-1");
            Assert.False(dal.Exists("CM-PayDet-1"));
            Assert.Null(dal.GetModel("CM-PayDet-1"));
        }

        /// <summary>
        /// Besides the usual round trip, this fact checks that Exists stays true for the surviving
        /// row after the other is deleted.
        /// </summary>
        [Fact]
        public void PlanCharge_KeepsAndReadsRecords_ExistsTrueOnlyForAddedRecord()
        {
            var dal = new Dal_Tb_CM_PlanCharge();
            dal.Add(new Tb_CM_PlanCharge { PcId = "CM-PlanChg-1", PlanId = "CM-Plan-A", ContractName = "电梯维保合同", PayMonth = new DateTime(2024, 9, 1), DeclareMoney = 3000m, AgreeMoney = 2800m, CapitalPlanFrom = "月度计划", IsDelete = 0 });
            dal.Add(new Tb_CM_PlanCharge { PcId = "CM-PlanChg-2", PlanId = "CM-Plan-B", ContractName = "Lift", PayMonth = new DateTime(2024, 10, 1), DeclareMoney = 500m, IsDelete = 0 });

            // the mended Exists reads the procedure's RETURN value
            Assert.True(dal.Exists("CM-PlanChg-1"));
            Assert.False(dal.Exists("CM-PlanChg-9"));
            Tb_CM_PlanCharge model = dal.GetModel("CM-PlanChg-1");
            Assert.Equal("电梯维保合同", model.ContractName);
            Assert.Equal("月度计划", model.CapitalPlanFrom);
            Assert.Equal(new DateTime(2024, 9, 1), model.PayMonth);
            Assert.Equal(2800m, model.AgreeMoney);

            model.AgreeMoney = 2900m;
            model.Remark = "已核定";
            dal.Update(model);
            model = dal.GetModel("CM-PlanChg-1");
            Assert.Equal(2900m, model.AgreeMoney);
            Assert.Equal("已核定", model.Remark);

            Assert.Equal(new[] { "CM-PlanChg-2" }, Values(dal.GetList("PlanId = 'CM-Plan-B'"), "PcId"));
            // DeclareMoney desc: 3000 beats 500, so top 1 is CM-PlanChg-1.
            Assert.Equal(new[] { "CM-PlanChg-1" }, Values(dal.GetList(1, "PcId like 'CM-PlanChg-%'", "DeclareMoney desc"), "PcId"));

            // Ascending by PayMonth gives September then October, so page 2 of size 1 is
            // CM-PlanChg-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PcId like 'CM-PlanChg-%'", 2, 1, "PayMonth", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CM-PlanChg-2" }, Values(page, "PcId"));

            dal.Delete("CM-PlanChg-1");
            Assert.False(dal.Exists("CM-PlanChg-1"));
            Assert.Null(dal.GetModel("CM-PlanChg-1"));
            // CM-PlanChg-2 must still exist, so Exists answers by key and not just false for
            // everything after a delete.
            Assert.True(dal.Exists("CM-PlanChg-2"));
        }

        [Fact]
        public void LicenseDetail_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_License_LicenseDetail();
            // CommID is an int on this model, so the filter below compares it with the bare number
            // 102.
            dal.Add(new Tb_License_LicenseDetail { LicenseId = "LIC-Detail-1", CorporateName = "长沙物业有限公司", LicenseName = "营业执照", LicenseNumber = "N-001", IsValid = 1, ValidTime = new DateTime(2030, 12, 31), OriginalNumber = 1, CopyNumber = 3, CommID = 101, IsDelete = 0 });
            dal.Add(new Tb_License_LicenseDetail { LicenseId = "LIC-Detail-2", CorporateName = "Branch", LicenseName = "Tax", LicenseNumber = "N-002", IsValid = 0, ValidTime = new DateTime(2025, 1, 1), OriginalNumber = 1, CopyNumber = 0, CommID = 102, IsDelete = 0 });

            Assert.True(dal.Exists("LIC-Detail-1"));
            Assert.False(dal.Exists("LIC-Detail-9"));
            Tb_License_LicenseDetail model = dal.GetModel("LIC-Detail-1");
            Assert.Equal("长沙物业有限公司", model.CorporateName);
            Assert.Equal(new DateTime(2030, 12, 31), model.ValidTime);
            Assert.Equal(3, model.CopyNumber);
            Assert.Equal(101, model.CommID);

            model.Custodian = "李四";
            model.CopyNumber = 2;
            dal.Update(model);
            model = dal.GetModel("LIC-Detail-1");
            Assert.Equal("李四", model.Custodian);
            Assert.Equal(2, model.CopyNumber);

            Assert.Equal(new[] { "LIC-Detail-2" }, Values(dal.GetList("CommID = 102 and LicenseId like 'LIC-Detail-%'"), "LicenseId"));
            // ValidTime with no direction sorts ascending: 2025-01-01 comes before 2030-12-31, so
            // top 1 is LIC-Detail-2.
            Assert.Equal(new[] { "LIC-Detail-2" }, Values(dal.GetList(1, "LicenseId like 'LIC-Detail-%'", "ValidTime"), "LicenseId"));

            // Ascending by LicenseId, page 2 of size 1 is LIC-Detail-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and LicenseId like 'LIC-Detail-%'", 2, 1, "LicenseId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "LIC-Detail-2" }, Values(page, "LicenseId"));

            dal.Delete("LIC-Detail-1");
            Assert.False(dal.Exists("LIC-Detail-1"));
            Assert.Null(dal.GetModel("LIC-Detail-1"));
        }

        [Fact]
        public void LicenseDetailUpdate_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_License_LicenseDetailUpdate();
            // The 14:00 time on the first row checks that UpdateTime keeps the time of day.
            dal.Add(new Tb_License_LicenseDetailUpdate { LicenseUpdateId = "LIC-Update-1", LicenseId = "LIC-Detail-A", LicenseName = "资质证书", UpdateTime = new DateTime(2024, 11, 5, 14, 0, 0), UpdatedPeople = "zhang", IsValid = 1, CommID = 7 });
            dal.Add(new Tb_License_LicenseDetailUpdate { LicenseUpdateId = "LIC-Update-2", LicenseId = "LIC-Detail-B", LicenseName = "Permit", UpdateTime = new DateTime(2024, 11, 6), UpdatedPeople = "li", IsValid = 0, CommID = 8 });

            Assert.True(dal.Exists("LIC-Update-1"));
            Assert.False(dal.Exists("LIC-Update-9"));
            Tb_License_LicenseDetailUpdate model = dal.GetModel("LIC-Update-1");
            Assert.Equal("资质证书", model.LicenseName);
            Assert.Equal("LIC-Detail-A", model.LicenseId);
            Assert.Equal(new DateTime(2024, 11, 5, 14, 0, 0), model.UpdateTime);
            Assert.Equal(1, model.IsValid);

            model.Remark = "年检通过";
            model.IsValid = 0;
            dal.Update(model);
            model = dal.GetModel("LIC-Update-1");
            Assert.Equal("年检通过", model.Remark);
            Assert.Equal(0, model.IsValid);

            // The filter is on LicenseId rather than on the key LicenseUpdateId, so a plain column
            // is searched.
            Assert.Equal(new[] { "LIC-Update-2" }, Values(dal.GetList("LicenseId = 'LIC-Detail-B'"), "LicenseUpdateId"));
            // UpdateTime desc: November 6 beats November 5, so top 1 is LIC-Update-2.
            Assert.Equal(new[] { "LIC-Update-2" }, Values(dal.GetList(1, "LicenseUpdateId like 'LIC-Update-%'", "UpdateTime desc"), "LicenseUpdateId"));

            // Descending by CommID gives 8 (LIC-Update-2) then 7, so page 1 of size 1 is
            // LIC-Update-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and LicenseUpdateId like 'LIC-Update-%'", 1, 1, "CommID", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "LIC-Update-2" }, Values(page, "LicenseUpdateId"));

            dal.Delete("LIC-Update-1");
            Assert.False(dal.Exists("LIC-Update-1"));
            Assert.Null(dal.GetModel("LIC-Update-1"));
        }

        [Fact]
        public void Plan_ListsRows()
        {
            // Rows are seeded with raw SQL instead of through the DAL, so this fact covers only
            // the two plain GetList overloads.
            Exec("INSERT INTO Tb_CM_Plan (PlanId, PlanNo, PlanMonth, PayMoney, Statue, IsDelete) VALUES "
                + "('CM-Plan-1', N'计划一', '2024-03-01', 100.5, N'已提交', 0), ('CM-Plan-2', N'计划二', '2024-04-01', 20, N'草稿', 0), "
                + "('CM-Plan-3', N'计划三', '2024-05-01', 300, N'已提交', 0)");
            var dal = new Dal_Tb_CM_Plan();

            DataSet ds = dal.GetList("Statue = N'草稿' and PlanId like 'CM-Plan-%'");
            Assert.Equal(new[] { "CM-Plan-2" }, Values(ds, "PlanId"));
            // Comparing the cell with a string checks that PlanNo comes back as text with its
            // Chinese characters intact.
            Assert.Equal("计划二", ds.Tables[0].Rows[0]["PlanNo"]);
            // The two 已提交 rows ordered by PlanMonth desc are May (CM-Plan-3) then March
            // (CM-Plan-1); top 2 keeps both, and CM-Plan-2 drops out as 草稿.
            ds = dal.GetList(2, "Statue = N'已提交' and PlanId like 'CM-Plan-%'", "PlanMonth desc");
            Assert.Equal(new[] { "CM-Plan-3", "CM-Plan-1" }, Values(ds, "PlanId"));
            // Assert.Equal boxes 100.5m, and a boxed decimal equals only another decimal, so this
            // also checks that PayMoney is read as decimal, not double.
            Assert.Equal(100.5m, ds.Tables[0].Rows[1]["PayMoney"]);
        }

        [Fact]
        public void Supplier_ListsRows()
        {
            // The first row's id and the shared start date go in as SqlParameters, so this INSERT
            // also checks parameter binding; the third row is 停用 and has IsDelete 1.
            Exec("INSERT INTO Tb_CM_Supplier (SId, SupplierName, SupplierNo, Status, PartnerBeginTime, IsDelete) VALUES "
                + "(@a, N'湘江建材', 'S-2', N'合作中', @d, 0), ('CM-Sup-2', N'Lake Steel', 'S-1', N'合作中', @d, 0), ('CM-Sup-3', N'旧供应商', 'S-3', N'停用', @d, 1)",
                new SqlParameter("@a", "CM-Sup-1"), new SqlParameter("@d", new DateTime(2024, 1, 15)));
            var dal = new Dal_Tb_CM_Supplier();

            DataSet ds = dal.GetList("SupplierName = N'湘江建材'");
            Assert.Equal(new[] { "CM-Sup-1" }, Values(ds, "SId"));
            // The parameter date must come back as the same DateTime value, midnight included.
            Assert.Equal(new DateTime(2024, 1, 15), ds.Tables[0].Rows[0]["PartnerBeginTime"]);
            // Top 5 is more than the two 合作中 rows, so both return; ordered by SupplierNo, S-1
            // comes before S-2, so CM-Sup-2 is first.
            ds = dal.GetList(5, "Status = N'合作中' and SId like 'CM-Sup-%'", "SupplierNo");
            Assert.Equal(new[] { "CM-Sup-2", "CM-Sup-1" }, Values(ds, "SId"));
        }

        [Fact]
        public void SupplierReview_ListsRows()
        {
            Exec("INSERT INTO Tb_CM_SupplierReview (SrId, SId, PartnerLevel, PartnerEvaluate, PartnerBeginTime, IsDelete) VALUES "
                + "('CM-SupRev-1', 'CM-Sup-R', N'A级', N'供货及时', '2023-01-01', 0), ('CM-SupRev-2', 'CM-Sup-R', N'B级', N'质量一般', '2024-01-01', 0), "
                + "('CM-SupRev-3', 'CM-Sup-Q', N'A级', N'Good', '2022-01-01', 0)");
            var dal = new Dal_Tb_CM_SupplierReview();

            DataSet ds = dal.GetList("PartnerLevel = N'B级' and SrId like 'CM-SupRev-%'");
            Assert.Equal(new[] { "CM-SupRev-2" }, Values(ds, "SrId"));
            Assert.Equal("质量一般", ds.Tables[0].Rows[0]["PartnerEvaluate"]);
            // Both CM-Sup-R reviews match; PartnerBeginTime desc puts 2024 ahead of 2023, and top
            // 1 keeps CM-SupRev-2.
            ds = dal.GetList(1, "SId = 'CM-Sup-R'", "PartnerBeginTime desc");
            Assert.Equal(new[] { "CM-SupRev-2" }, Values(ds, "SrId"));
        }

        [Fact]
        public void SupplierToComm_ListsRows()
        {
            Exec("INSERT INTO Tb_CM_SupplierToComm (ScId, SId, CommId, IsDelete) VALUES "
                + "('CM-SupComm-1', 'CM-Sup-C', '1002', 0), ('CM-SupComm-2', 'CM-Sup-C', '1001', 0), ('CM-SupComm-3', 'CM-Sup-D', '1001', 0)");
            var dal = new Dal_Tb_CM_SupplierToComm();

            Assert.Equal(new[] { "CM-SupComm-3" }, Values(dal.GetList("SId = 'CM-Sup-D'"), "ScId"));
            // A top of 0 still returns both matching rows, as the asserts show; CommId is text, so
            // ordering by it sorts '1001' before '1002'.
            DataSet ds = dal.GetList(0, "SId = 'CM-Sup-C' and IsDelete = 0", "CommId");
            Assert.Equal(new[] { "CM-SupComm-2", "CM-SupComm-1" }, Values(ds, "ScId"));
            Assert.Equal(new[] { "1001", "1002" }, Values(ds, "CommId"));
        }

        [Fact]
        public void Dictionary_ListsRows()
        {
            Exec("INSERT INTO Tb_CM_Dictionary (Id, DType, Name, Code, Sort, IsDelete) VALUES "
                + "('CM-Dict-1', N'付款方式', N'转账', 'ZZ', 2, 0), ('CM-Dict-2', N'付款方式', N'现金', 'XJ', 1, 0), ('CM-Dict-3', N'费用类型', N'差旅', 'CL', 1, 0)");
            var dal = new Dal_Tb_CM_Dictionary();

            Assert.Equal(new[] { "CM-Dict-3" }, Values(dal.GetList("DType = N'费用类型' and Id like 'CM-Dict-%'"), "Id"));
            // Ordered by Sort ascending: 现金 has 1 and 转账 has 2, so CM-Dict-2 comes before
            // CM-Dict-1 even though its id is larger.
            DataSet ds = dal.GetList(2, "DType = N'付款方式' and Id like 'CM-Dict-%'", "Sort");
            Assert.Equal(new[] { "CM-Dict-2", "CM-Dict-1" }, Values(ds, "Id"));
            Assert.Equal(new[] { "现金", "转账" }, Values(ds, "Name"));
        }

        [Fact]
        public void BudgetChange_ListsRows()
        {
            // The dates go in as SqlParameters, so ChangeDate holds exact DateTime values that the
            // read-back below compares by type and value.
            Exec("INSERT INTO Tb_Budget_Change (ChangeID, ChangeNO, BudgetYear, ChangeType, ChangeDate, AuditingState, IsDelete) VALUES "
                + "('BG-Change-1', N'BG001', 2024, N'追加', @d1, 1, 0), ('BG-Change-2', N'BG002', 2025, N'调减', @d2, 0, 0), ('BG-Change-3', N'BG003', 2025, N'追加', @d3, 1, 0)",
                new SqlParameter("@d1", new DateTime(2024, 2, 1)), new SqlParameter("@d2", new DateTime(2025, 3, 1)), new SqlParameter("@d3", new DateTime(2025, 4, 1)));
            var dal = new Dal_Tb_Budget_Change();

            DataSet ds = dal.GetList("BudgetYear = 2025 and ChangeType = N'调减' and ChangeID like 'BG-%'");
            Assert.Equal(new[] { "BG-Change-2" }, Values(ds, "ChangeID"));
            Assert.Equal(new DateTime(2025, 3, 1), ds.Tables[0].Rows[0]["ChangeDate"]);
            // The two 追加 rows ordered by ChangeDate desc are 2025-04-01 (BG-Change-3) then
            // 2024-02-01 (BG-Change-1), and top 2 keeps both.
            ds = dal.GetList(2, "ChangeType = N'追加' and ChangeID like 'BG-%'", "ChangeDate desc");
            Assert.Equal(new[] { "BG-Change-3", "BG-Change-1" }, Values(ds, "ChangeID"));
        }
    }
}
