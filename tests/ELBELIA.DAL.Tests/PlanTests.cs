/*
 * Tests the plan data-access classes against the database from DatabaseFixture, using its static
 * Exec and Values helpers. Each test either stores rows through a data-access class or inserts
 * them with raw SQL, then reads them back through the class. The standard tests add, check
 * existence, read, update, list, page and delete. The other tests check specific queries:
 * per-detail counts, undeleted listings, joined evaluation details and plain list filters. Each
 * test uses its own id prefix and filters every query by its own parent key, so rows from other
 * tests in the shared database never appear in the expected results.
 */
using System.Data;
using ELBELIA.DAL.Plan;
using ELBELIA.Model.Plan;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// IClassFixture gives every test in this class one shared DatabaseFixture instance, so rows
    /// written by one test stay visible to the others; the distinct prefixes keep the tests apart.
    /// </summary>
    public class PlanTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Builds a detail row with only the keys the tests filter and sort on; isDelete defaults
        /// to 0 so a row is live unless a test marks it deleted.
        /// </summary>
        private static Tb_Plan_PlanListDetail Detail(string id, string planId, int sort, string name, int isDelete = 0) =>
            new Tb_Plan_PlanListDetail { DetailId = id, PlanId = planId, Sort = sort, PlanName = name, IsDelete = isDelete };

        /// <summary>
        /// Matches the seven-argument paged GetList overload, so passing a method group such as
        /// dal.GetList to AssertSecondPage resolves to that overload and not the one- or
        /// three-argument ones. The condition given to this overload starts with " and ", unlike
        /// the plain GetList conditions.
        /// </summary>
        private delegate DataSet PagedList(out int pageCount, out int counts, string condition, int pageIndex, int pageSize, string sortField, int sort);

        /// <summary>Two rows, one a page: page 2 holds the last row ascending and the first row descending.</summary>
        private static void AssertSecondPage(PagedList list, string condition, string sortField, string key, string ascending, string descending)
        {
            // Requests page 2 with a page size of 1 and sort 0. With exactly two matching rows
            // this gives pageCount 2 and counts 2, and the page holds the row that sorts second
            // ascending.
            DataSet page = list(out int pageCount, out int counts, condition, 2, 1, sortField, 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { ascending }, Values(page, key));
            // The same page with sort 1 must hold the other row, which shows that the sort flag
            // reverses the order instead of being ignored.
            Assert.Equal(new[] { descending }, Values(list(out _, out _, condition, 2, 1, sortField, 1), key));
        }

        /// <summary>
        /// Deletes one of two rows, then checks that it is gone both by Exists and by GetModel, and
        /// that the sibling row still exists, so Delete removes only the row with the given key.
        /// </summary>
        private static void AssertDeleted(Action<string> delete, Func<string, bool> exists, Func<string, object> getModel, string gone, string kept)
        {
            delete(gone);
            Assert.False(exists(gone));
            // GetModel must return null for a missing key rather than throw or return an empty
            // model.
            Assert.Null(getModel(gone));
            Assert.True(exists(kept));
        }

        [Fact]
        public void PlanListDetail_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_PlanListDetail();
            Tb_Plan_PlanListDetail first = Detail("PL-Det-1", "PL-Det-P", 2, "年度安全检查");
            // The time includes minutes and the decimals carry fractions, so the read-back checks
            // below show that these values keep their precision through Add and GetModel.
            first.PlanStartTime = new DateTime(2024, 5, 1, 8, 30, 0);
            first.PlanCost = 1200.50m;
            first.Point = 3.5m;
            first.DutyUser = "张三";
            dal.Add(first);
            // The second row has the lower Sort, 1 against 2, so ascending order by Sort puts
            // PL-Det-2 first, which the list and paging checks below rely on.
            dal.Add(Detail("PL-Det-2", "PL-Det-P", 1, "Fire drill"));

            Assert.True(dal.Exists("PL-Det-1"));
            Assert.False(dal.Exists("PL-Det-9"));
            Tb_Plan_PlanListDetail model = dal.GetModel("PL-Det-1");
            Assert.Equal("年度安全检查", model.PlanName);
            Assert.Equal(new DateTime(2024, 5, 1, 8, 30, 0), model.PlanStartTime);
            Assert.Equal(1200.50m, model.PlanCost);
            Assert.Equal(3.5m, model.Point);
            Assert.Equal("张三", model.DutyUser);

            model.PlanName = "季度安全检查";
            model.ActualCost = 980.25m;
            dal.Update(model);
            model = dal.GetModel("PL-Det-1");
            Assert.Equal("季度安全检查", model.PlanName);
            Assert.Equal(980.25m, model.ActualCost);

            // The plain GetList takes a bare WHERE condition; only PL-Det-2 has Sort 1.
            Assert.Equal(new[] { "PL-Det-2" }, Values(dal.GetList("PlanId = 'PL-Det-P' and Sort = 1"), "DetailId"));
            // Top 1 ordered by "Sort desc" picks PL-Det-1, whose Sort is 2.
            Assert.Equal(new[] { "PL-Det-1" }, Values(dal.GetList(1, "PlanId = 'PL-Det-P'", "Sort desc"), "DetailId"));

            // Ascending by Sort gives PL-Det-2 then PL-Det-1, so page 2 holds PL-Det-1; descending
            // reverses this to PL-Det-2.
            AssertSecondPage(dal.GetList, " and PlanId = 'PL-Det-P'", "Sort", "DetailId", "PL-Det-1", "PL-Det-2");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-Det-1", "PL-Det-2");
        }

        [Fact]
        public void PlanListDetail_UpdatePlanData_CountsImplementationsAndEvaluationsOfThePlansDetails()
        {
            var dal = new Dal_Tb_Plan_PlanListDetail();
            dal.Add(Detail("PL-Upd-1", "PL-Upd-P", 1, "巡检"));
            dal.Add(Detail("PL-Upd-2", "PL-Upd-P", 2, "维修"));
            Tb_Plan_PlanListDetail other = Detail("PL-Upd-3", "PL-Upd-Q", 1, "Other plan");
            // This detail belongs to another plan and has a preset ImplementNum of 7. The plan-Q
            // implementation row inserted below must not change it, because the recount only
            // covers plan P.
            other.ImplementNum = 7;
            dal.Add(other);
            // Inserts two implementations for PL-Upd-1 and none for PL-Upd-2 under plan P, plus
            // one under plan Q.
            Exec("INSERT INTO Tb_Plan_PlanImplement (ImpId, PlanId, DetailId) VALUES ('PL-Upd-I1', 'PL-Upd-P', 'PL-Upd-1'), " +
                "('PL-Upd-I2', 'PL-Upd-P', 'PL-Upd-1'), ('PL-Upd-I3', 'PL-Upd-Q', 'PL-Upd-3')");
            Exec("INSERT INTO Tb_Plan_Evaluation (EvaId, PlanId, DetailId) VALUES ('PL-Upd-E1', 'PL-Upd-P', 'PL-Upd-1'), " +
                "('PL-Upd-E2', 'PL-Upd-P', 'PL-Upd-2')");

            // Recounts the implementation and evaluation rows per detail of the given plan and
            // writes the counts back into the detail rows.
            dal.UpdatePlanData("PL-Upd-P");

            Tb_Plan_PlanListDetail one = dal.GetModel("PL-Upd-1"), two = dal.GetModel("PL-Upd-2");
            Assert.Equal(2, one.ImplementNum);
            Assert.Equal(1, one.EvaluationNum);
            // A detail with no implementation rows gets 0, not a missing value.
            Assert.Equal(0, two.ImplementNum);
            Assert.Equal(1, two.EvaluationNum);
            // Still 7, not 1, so details of other plans are left untouched.
            Assert.Equal(7, dal.GetModel("PL-Upd-3").ImplementNum);
        }

        [Fact]
        public void PlanListDetail_GetDetailAllList_ListsUndeletedDetailsBySort()
        {
            var dal = new Dal_Tb_Plan_PlanListDetail();
            dal.Add(Detail("PL-Flt-1", "PL-Flt-P", 3, "月度计划"));
            dal.Add(Detail("PL-Flt-2", "PL-Flt-P", 1, "Weekly"));
            // Marked deleted through the isDelete argument, so it must not be listed.
            dal.Add(Detail("PL-Flt-3", "PL-Flt-P", 2, "Deleted", 1));

            DataSet ds = dal.GetDetailAllList("PlanId = 'PL-Flt-P'");
            // Only the two live rows come back, ordered by Sort ascending: PL-Flt-2 (Sort 1)
            // before PL-Flt-1 (Sort 3).
            Assert.Equal(new[] { "PL-Flt-2", "PL-Flt-1" }, Values(ds, "DetailId"));
            Assert.Equal(new[] { "Weekly", "月度计划" }, Values(ds, "PlanName"));
        }

        [Fact]
        public void PlanListDetail_GetLotSizePlanDetail_ReturnsTheDetailsTheConditionPicks()
        {
            var dal = new Dal_Tb_Plan_PlanListDetail();
            dal.Add(Detail("PL-Lot-1", "PL-Lot-P", 2, "批量一"));
            dal.Add(Detail("PL-Lot-2", "PL-Lot-P", 3, "批量二"));
            dal.Add(Detail("PL-Lot-3", "PL-Lot-P", 1, "批量三"));

            // The condition is a bare expression without a leading "and" and selects two of the
            // three details.
            DataSet ds = dal.GetLotSizePlanDetail("DetailId in ('PL-Lot-1', 'PL-Lot-3')");
            // The result is ordered by Sort, not by id or insertion order: PL-Lot-3 has Sort 1 and
            // PL-Lot-1 has Sort 2.
            Assert.Equal(new[] { "PL-Lot-3", "PL-Lot-1" }, Values(ds, "DetailId"));
            Assert.Equal(new[] { "批量三", "批量一" }, Values(ds, "PlanName"));
        }

        [Fact]
        public void AdjustmentDetail_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_AdjustmentDetail();
            // Point is a string on this model, unlike the decimal Point on plan list details, so
            // it round-trips as text.
            dal.Add(new Tb_Plan_AdjustmentDetail { AdjustmentDetailID = "PL-AdjD-1", AdjustmentID = "PL-AdjD-A", PlanName = "消防设施更新", Sort = 1,
                ThisPlanEndTime = new DateTime(2024, 9, 30, 17, 0, 0), ThisPlanCost = 5000.75m, Point = "八十分", ChangeReson = "预算调整" });
            dal.Add(new Tb_Plan_AdjustmentDetail { AdjustmentDetailID = "PL-AdjD-2", AdjustmentID = "PL-AdjD-A", PlanName = "Lift check", Sort = 2 });

            Assert.True(dal.Exists("PL-AdjD-1"));
            Assert.False(dal.Exists("PL-AdjD-9"));
            Tb_Plan_AdjustmentDetail model = dal.GetModel("PL-AdjD-1");
            Assert.Equal("消防设施更新", model.PlanName);
            Assert.Equal(new DateTime(2024, 9, 30, 17, 0, 0), model.ThisPlanEndTime);
            Assert.Equal(5000.75m, model.ThisPlanCost);
            Assert.Equal("八十分", model.Point);

            model.ChangeReson = "工期延后";
            // A negative adjustment value is stored and read back unchanged.
            model.PlanAdjustValue = -200m;
            dal.Update(model);
            model = dal.GetModel("PL-AdjD-1");
            Assert.Equal("工期延后", model.ChangeReson);
            Assert.Equal(-200m, model.PlanAdjustValue);

            Assert.Equal(new[] { "PL-AdjD-2" }, Values(dal.GetList("AdjustmentID = 'PL-AdjD-A' and Sort = 2"), "AdjustmentDetailID"));
            // Top 1 ordered by "Sort desc" picks PL-AdjD-2, whose Sort is 2.
            Assert.Equal(new[] { "PL-AdjD-2" }, Values(dal.GetList(1, "AdjustmentID = 'PL-AdjD-A'", "Sort desc"), "AdjustmentDetailID"));

            // Ascending by Sort puts PL-AdjD-2 second, so it fills page 2; descending puts
            // PL-AdjD-1 there.
            AssertSecondPage(dal.GetList, " and AdjustmentID = 'PL-AdjD-A'", "Sort", "AdjustmentDetailID", "PL-AdjD-2", "PL-AdjD-1");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-AdjD-1", "PL-AdjD-2");
        }

        [Fact]
        public void Adjustment_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_Adjustment();
            dal.Add(new Tb_Plan_Adjustment { AdjustmentID = "PL-Adj-1", PlanID = "PL-Adj-P", PlanTheme = "2024年度计划调整", PlanCostInitial = 80000m,
                InputTime = new DateTime(2024, 4, 2, 10, 15, 0), AuditingState = "审核中", IsDelete = 0 });
            dal.Add(new Tb_Plan_Adjustment { AdjustmentID = "PL-Adj-2", PlanID = "PL-Adj-P", PlanTheme = "Mid-year",
                InputTime = new DateTime(2024, 7, 1), IsDelete = 0 });

            Assert.True(dal.Exists("PL-Adj-1"));
            Assert.False(dal.Exists("PL-Adj-9"));
            Tb_Plan_Adjustment model = dal.GetModel("PL-Adj-1");
            Assert.Equal("2024年度计划调整", model.PlanTheme);
            Assert.Equal(80000m, model.PlanCostInitial);
            Assert.Equal(new DateTime(2024, 4, 2, 10, 15, 0), model.InputTime);
            Assert.Equal("审核中", model.AuditingState);

            model.AuditingState = "已通过";
            model.ThisCostAdjust = 1500.5m;
            dal.Update(model);
            model = dal.GetModel("PL-Adj-1");
            Assert.Equal("已通过", model.AuditingState);
            Assert.Equal(1500.5m, model.ThisCostAdjust);

            // Matches only because the Update above persisted the new AuditingState; PL-Adj-2 has
            // no state set.
            Assert.Equal(new[] { "PL-Adj-1" }, Values(dal.GetList("PlanID = 'PL-Adj-P' and AuditingState = '已通过'"), "AdjustmentID"));
            // PL-Adj-2 was input in July and PL-Adj-1 in April, so the latest row is PL-Adj-2.
            Assert.Equal(new[] { "PL-Adj-2" }, Values(dal.GetList(1, "PlanID = 'PL-Adj-P'", "InputTime desc"), "AdjustmentID"));

            // Paging by InputTime: April then July ascending, so page 2 holds PL-Adj-2.
            AssertSecondPage(dal.GetList, " and PlanID = 'PL-Adj-P'", "InputTime", "AdjustmentID", "PL-Adj-2", "PL-Adj-1");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-Adj-1", "PL-Adj-2");
        }

        [Fact]
        public void IssueList_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_IssueList();
            dal.Add(new Tb_Plan_IssueList { IssueId = "PL-IsL-1", PlanCycle = "月度", PlanTheme = "安全生产月", PlanStartTime = new DateTime(2024, 6, 1),
                PlanCost = 3000m, PlanPoint = 95.5m, PlanNum = 4, PlanYear = "PL-IsL-2024", SelUserCode = "U01,U02", IsDelete = 0 });
            dal.Add(new Tb_Plan_IssueList { IssueId = "PL-IsL-2", PlanCycle = "Year", PlanTheme = "Annual", PlanStartTime = new DateTime(2024, 1, 1),
                PlanNum = 9, PlanYear = "PL-IsL-2024", IsDelete = 0 });

            Assert.True(dal.Exists("PL-IsL-1"));
            Assert.False(dal.Exists("PL-IsL-9"));
            Tb_Plan_IssueList model = dal.GetModel("PL-IsL-1");
            Assert.Equal("安全生产月", model.PlanTheme);
            Assert.Equal(new DateTime(2024, 6, 1), model.PlanStartTime);
            Assert.Equal(95.5m, model.PlanPoint);
            Assert.Equal(4, model.PlanNum);
            Assert.Equal("U01,U02", model.SelUserCode);

            model.Remark = "已下发";
            model.PlanCloseNum = 2;
            dal.Update(model);
            model = dal.GetModel("PL-IsL-1");
            Assert.Equal("已下发", model.Remark);
            Assert.Equal(2, model.PlanCloseNum);

            // PlanNum is 4 for PL-IsL-1 and 9 for PL-IsL-2, so only PL-IsL-2 passes "PlanNum > 5".
            Assert.Equal(new[] { "PL-IsL-2" }, Values(dal.GetList("PlanYear = 'PL-IsL-2024' and PlanNum > 5"), "IssueId"));
            // The latest PlanStartTime is June for PL-IsL-1 against January for PL-IsL-2.
            Assert.Equal(new[] { "PL-IsL-1" }, Values(dal.GetList(1, "PlanYear = 'PL-IsL-2024'", "PlanStartTime desc"), "IssueId"));

            // Paging by PlanNum: 4 then 9 ascending, so page 2 holds PL-IsL-2 and the descending
            // page 2 holds PL-IsL-1.
            AssertSecondPage(dal.GetList, " and PlanYear = 'PL-IsL-2024'", "PlanNum", "IssueId", "PL-IsL-2", "PL-IsL-1");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-IsL-1", "PL-IsL-2");
        }

        [Fact]
        public void IssueDetail_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_IssueDetail();
            dal.Add(new Tb_Plan_IssueDetail { DetailId = "PL-IsD-1", IssueId = "PL-IsD-I", Sort = 1, PlanName = "配电房巡查",
                PlanEndTime = new DateTime(2024, 6, 30, 18, 0, 0), GetCost = 260.4m, ActualPoint = 88m, IsClose = "否", IsDelete = 0 });
            dal.Add(new Tb_Plan_IssueDetail { DetailId = "PL-IsD-2", IssueId = "PL-IsD-I", Sort = 2, PlanName = "Pump check", IsDelete = 0 });

            Assert.True(dal.Exists("PL-IsD-1"));
            Assert.False(dal.Exists("PL-IsD-9"));
            Tb_Plan_IssueDetail model = dal.GetModel("PL-IsD-1");
            Assert.Equal("配电房巡查", model.PlanName);
            Assert.Equal(new DateTime(2024, 6, 30, 18, 0, 0), model.PlanEndTime);
            Assert.Equal(260.4m, model.GetCost);
            Assert.Equal(88m, model.ActualPoint);

            model.IsClose = "是";
            model.ImplementNum = 3;
            dal.Update(model);
            model = dal.GetModel("PL-IsD-1");
            Assert.Equal("是", model.IsClose);
            Assert.Equal(3, model.ImplementNum);

            // The filter on IsClose finds PL-IsD-1 only because the Update above changed it;
            // PL-IsD-2 never had IsClose set.
            Assert.Equal(new[] { "PL-IsD-1" }, Values(dal.GetList("IssueId = 'PL-IsD-I' and IsClose = '是'"), "DetailId"));
            Assert.Equal(new[] { "PL-IsD-2" }, Values(dal.GetList(1, "IssueId = 'PL-IsD-I'", "Sort desc"), "DetailId"));

            // Ascending by Sort, 1 then 2, so page 2 holds PL-IsD-2.
            AssertSecondPage(dal.GetList, " and IssueId = 'PL-IsD-I'", "Sort", "DetailId", "PL-IsD-2", "PL-IsD-1");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-IsD-1", "PL-IsD-2");
        }

        [Fact]
        public void Change_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Plan_Change();
            dal.Add(new Tb_Plan_Change { ChangeId = "PL-Chg-1", PlanId = "PL-Chg-P", PlanName = "外墙清洗", ChangeType = "延期",
                ChangePlanEndTime = new DateTime(2024, 8, 15, 12, 0, 0), BeforePlanCost = 4200m, AddTime = new DateTime(2024, 8, 1), IsDelete = 0 });
            dal.Add(new Tb_Plan_Change { ChangeId = "PL-Chg-2", PlanId = "PL-Chg-P", PlanName = "Roof repair", ChangeType = "Cost",
                AddTime = new DateTime(2024, 8, 2), IsDelete = 0 });

            Assert.True(dal.Exists("PL-Chg-1"));
            Assert.False(dal.Exists("PL-Chg-9"));
            Tb_Plan_Change model = dal.GetModel("PL-Chg-1");
            Assert.Equal("外墙清洗", model.PlanName);
            Assert.Equal(new DateTime(2024, 8, 15, 12, 0, 0), model.ChangePlanEndTime);
            Assert.Equal(4200m, model.BeforePlanCost);

            model.ChangeReson = "雨季施工困难";
            model.ChangePlanCost = 4500.8m;
            dal.Update(model);
            model = dal.GetModel("PL-Chg-1");
            Assert.Equal("雨季施工困难", model.ChangeReson);
            Assert.Equal(4500.8m, model.ChangePlanCost);

            // The stored ChangeType is "Cost" but the condition uses 'cost', so this match depends
            // on the database comparing text case-insensitively.
            Assert.Equal(new[] { "PL-Chg-2" }, Values(dal.GetList("PlanId = 'PL-Chg-P' and ChangeType = 'cost'"), "ChangeId"));
            // PL-Chg-2 was added on August 2, one day after PL-Chg-1, so it is the latest.
            Assert.Equal(new[] { "PL-Chg-2" }, Values(dal.GetList(1, "PlanId = 'PL-Chg-P'", "AddTime desc"), "ChangeId"));

            // Ascending by AddTime puts PL-Chg-2 on page 2; descending puts PL-Chg-1 there.
            AssertSecondPage(dal.GetList, " and PlanId = 'PL-Chg-P'", "AddTime", "ChangeId", "PL-Chg-2", "PL-Chg-1");

            AssertDeleted(dal.Delete, dal.Exists, dal.GetModel, "PL-Chg-1", "PL-Chg-2");
        }

        [Fact]
        public void PlanImplement_GetList_ListsImplementations()
        {
            // Rows are inserted with raw SQL; N-prefixed literals keep the Chinese text as
            // Unicode. PL-Imp-3 is marked deleted.
            Exec("INSERT INTO Tb_Plan_PlanImplement (ImpId, PlanId, DetailId, PlanContent, Cost, AddTime, IsDelete) VALUES " +
                "('PL-Imp-1', 'PL-Imp-P', 'PL-Imp-D', N'清理排水沟', 150.5, '2024-03-03 09:00:00.000', 0), " +
                "('PL-Imp-2', 'PL-Imp-P', 'PL-Imp-D', N'Paint rails', 80, '2024-03-01 09:00:00.000', 0), " +
                "('PL-Imp-3', 'PL-Imp-P', 'PL-Imp-D', N'Old', 10, '2024-03-02 09:00:00.000', 1)");
            var dal = new Dal_Tb_Plan_PlanImplement();

            DataSet ds = dal.GetList("PlanId = 'PL-Imp-P' and Cost > 100");
            Assert.Equal(new[] { "PL-Imp-1" }, Values(ds, "ImpId"));
            Assert.Equal(new[] { "清理排水沟" }, Values(ds, "PlanContent"));
            // The Cost column comes back as a decimal, so it compares equal to 150.5m.
            Assert.Equal(150.5m, ds.Tables[0].Rows[0]["Cost"]);
            // The condition excludes the deleted PL-Imp-3. Ascending AddTime then gives PL-Imp-2
            // (March 1) before PL-Imp-1 (March 3).
            Assert.Equal(new[] { "PL-Imp-2", "PL-Imp-1" }, Values(dal.GetList(2, "PlanId = 'PL-Imp-P' and IsDelete = 0", "AddTime"), "ImpId"));
        }

        [Fact]
        public void PlanImplement_GetEvaluationDetail_ListsTheEvaluationsImplementationsByAddTime()
        {
            // The parent detail row supplies the PlanName that the evaluation query reads for each
            // implementation.
            Exec("INSERT INTO Tb_Plan_PlanListDetail (DetailId, PlanId, PlanName) VALUES ('PL-EvD-D', 'PL-EvD-P', N'绿化养护')");
            Exec("INSERT INTO Tb_Plan_PlanImplement (ImpId, PlanId, DetailId, EvaId, CheckDesc, AddTime) VALUES " +
                "('PL-EvD-1', 'PL-EvD-P', 'PL-EvD-D', 'PL-EvD-E', N'修剪完成', '2024-05-20 14:00:00.000'), " +
                "('PL-EvD-2', 'PL-EvD-P', 'PL-EvD-D', 'PL-EvD-E', N'Watered', '2024-05-10 08:00:00.000'), " +
                "('PL-EvD-3', 'PL-EvD-P', 'PL-EvD-D', 'PL-EvD-X', N'Other', '2024-05-01 08:00:00.000')");

            // The condition starts with " and " because GetEvaluationDetail appends it to its own
            // filter; only the two rows with EvaId PL-EvD-E match.
            DataSet ds = new Dal_Tb_Plan_PlanImplement().GetEvaluationDetail(" and EvaId = 'PL-EvD-E'");
            // Ordered by AddTime ascending: PL-EvD-2 (May 10) comes before PL-EvD-1 (May 20).
            Assert.Equal(new[] { "PL-EvD-2", "PL-EvD-1" }, Values(ds, "ImpId"));
            Assert.Equal(new[] { "Watered", "修剪完成" }, Values(ds, "CheckDesc"));
            // Both rows carry the same PlanName, taken from their shared detail PL-EvD-D.
            Assert.Equal(new[] { "绿化养护", "绿化养护" }, Values(ds, "PlanName"));
            // AddTime comes back as a DateTime value, not as text.
            Assert.Equal(new DateTime(2024, 5, 10, 8, 0, 0), ds.Tables[0].Rows[0]["AddTime"]);
        }

        [Fact]
        public void Dictionary_GetList_ListsEntries()
        {
            Exec("INSERT INTO Tb_Plan_Dictionary (Id, DType, Name, Code, Sort, IsDelete) VALUES ('PL-Dic-1', 'PL-Dic-T', N'安全类', 'AQ', 2, 0), " +
                "('PL-Dic-2', 'PL-Dic-T', N'Repair', 'WX', 1, 0), ('PL-Dic-3', 'PL-Dic-T', N'Gone', 'GN', 3, 1)");
            var dal = new Dal_Tb_Plan_Dictionary();

            // The stored Code is "AQ", so matching 'aq' depends on a case-insensitive comparison
            // in the database.
            DataSet ds = dal.GetList("DType = 'PL-Dic-T' and Code = 'aq'");
            Assert.Equal(new[] { "PL-Dic-1" }, Values(ds, "Id"));
            Assert.Equal(new[] { "安全类" }, Values(ds, "Name"));
            // Top 2 ordered by Sort gives PL-Dic-2 (Sort 1) then PL-Dic-1 (Sort 2); PL-Dic-3 has
            // Sort 3 and falls outside the top two.
            Assert.Equal(new[] { "PL-Dic-2", "PL-Dic-1" }, Values(dal.GetList(2, "DType = 'PL-Dic-T'", "Sort"), "Id"));
        }

        [Fact]
        public void Evaluation_GetList_ListsEvaluations()
        {
            Exec("INSERT INTO Tb_Plan_Evaluation (EvaId, PlanId, DetailId, Remark, AddTime, AuditingState, IsDelete) VALUES " +
                "('PL-Eva-1', 'PL-Eva-P', 'PL-Eva-D', N'执行到位', '2024-02-01 09:00:00.000', N'已审核', 0), " +
                "('PL-Eva-2', 'PL-Eva-P', 'PL-Eva-D', N'Late', '2024-02-03 09:00:00.000', N'待审核', 0), " +
                "('PL-Eva-3', 'PL-Eva-P', 'PL-Eva-D', N'Fine', '2024-02-02 09:00:00.000', N'已审核', 0)");
            var dal = new Dal_Tb_Plan_Evaluation();

            // The N-prefixed literal keeps the Unicode remark comparable to the stored value.
            DataSet ds = dal.GetList("PlanId = 'PL-Eva-P' and Remark = N'执行到位'");
            Assert.Equal(new[] { "PL-Eva-1" }, Values(ds, "EvaId"));
            Assert.Equal(new[] { "已审核" }, Values(ds, "AuditingState"));
            // Ordered by AddTime descending: PL-Eva-2 (February 3) comes before PL-Eva-3 (February
            // 2), and PL-Eva-1 (February 1) falls outside the top two.
            Assert.Equal(new[] { "PL-Eva-2", "PL-Eva-3" }, Values(dal.GetList(2, "PlanId = 'PL-Eva-P'", "AddTime desc"), "EvaId"));
        }

        [Fact]
        public void Files_GetList_ListsFiles()
        {
            Exec("INSERT INTO Tb_Plan_Files (Id, PlanId, FileName, Fix, IsDelete, FilePath, PhotoTime) VALUES " +
                "('PL-Fil-1', 'PL-Fil-P', N'现场照片', '.jpg', 0, '/up/PL-Fil-1.jpg', '2024-04-05 11:00:00.000'), " +
                "('PL-Fil-2', 'PL-Fil-P', N'Report', '.pdf', 0, '/up/PL-Fil-2.pdf', '2024-04-04 11:00:00.000'), " +
                "('PL-Fil-3', 'PL-Fil-P', N'Old', '.doc', 1, '/up/PL-Fil-3.doc', '2024-04-06 11:00:00.000')");
            var dal = new Dal_Tb_Plan_Files();

            // Only PL-Fil-1 has the ".jpg" extension.
            DataSet ds = dal.GetList("PlanId = 'PL-Fil-P' and Fix = '.jpg'");
            Assert.Equal(new[] { "PL-Fil-1" }, Values(ds, "Id"));
            Assert.Equal(new[] { "现场照片" }, Values(ds, "FileName"));
            // The IsDelete = 0 condition drops PL-Fil-3. Ascending PhotoTime then gives PL-Fil-2
            // (April 4) before PL-Fil-1 (April 5).
            Assert.Equal(new[] { "PL-Fil-2", "PL-Fil-1" }, Values(dal.GetList(2, "PlanId = 'PL-Fil-P' and IsDelete = 0", "PhotoTime"), "Id"));
        }
    }
}
