/*
 * Checks the equipment, patrol, quality and department-role data-access classes against the
 * database that DatabaseFixture starts in-process. Full-record tests follow one sequence: add two
 * rows, check Exists and GetModel, change a few fields and read them back, filter with a where
 * fragment, take a top-N ordered list, read one page, then delete one row. List-only tests seed
 * rows with raw INSERTs through Exec and check only the filtered and top-N lists. Every test
 * shares one database that no test clears, so each test uses its own key prefix and every filter
 * names that prefix, keeping other tests' rows out of the results.
 */
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL.Cp;
using ELBELIA.DAL.Eq;
using ELBELIA.DAL.Qm;
using ELBELIA.DAL.Role;
using ELBELIA.Model.Cp;
using ELBELIA.Model.Eq;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create a DatabaseFixture before any test here runs, and that
    /// triggers its static constructor, so the server is running and
    /// PubConstant.PrivateConnectionString is set before any DAL object below is used.
    /// </summary>
    public class EquipmentTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Returns the raw cell of the first row with its database type intact. Assert.Equal then
        /// compares boxed values with Equals, so a decimal column matches only a decimal
        /// expectation and an int column only an int one, which Values would hide by turning every
        /// cell into text.
        /// </summary>
        private static object First(DataSet ds, string column) => ds.Tables[0].Rows[0][column];

        [Fact]
        public void Equipment_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Eq_Equipment();
            // The first row carries Chinese text and a two-place decimal, so the read-back checks
            // that Unicode and scale survive the round trip; the second row leaves Statue and
            // WarrantyPeriod unset.
            dal.Add(new Tb_Eq_Equipment { EquipmentId = "EQ-Equip-1", CommID = 101, EquipmentName = "中央空调主机", EquipmentNO = "KT-01", ManufacturingDate = new DateTime(2020, 5, 6), ValueOfEquipment = 12345.67m, Statue = "正常" });
            dal.Add(new Tb_Eq_Equipment { EquipmentId = "EQ-Equip-2", CommID = 101, EquipmentName = "Water pump", EquipmentNO = "SB-02", ManufacturingDate = new DateTime(2021, 1, 2), ValueOfEquipment = 800m });

            // An id that was never added must report false.
            Assert.True(dal.Exists("EQ-Equip-1"));
            Assert.False(dal.Exists("EQ-Equip-9"));
            Tb_Eq_Equipment model = dal.GetModel("EQ-Equip-1");
            Assert.Equal("中央空调主机", model.EquipmentName);
            Assert.Equal(101, model.CommID);
            Assert.Equal(new DateTime(2020, 5, 6), model.ManufacturingDate);
            Assert.Equal(12345.67m, model.ValueOfEquipment);

            // Only Statue and WarrantyPeriod change; checking EquipmentNO afterwards confirms the
            // update leaves the other columns as they were.
            model.Statue = "维修中";
            model.WarrantyPeriod = 36;
            dal.Update(model);
            model = dal.GetModel("EQ-Equip-1");
            Assert.Equal("维修中", model.Statue);
            Assert.Equal(36, model.WarrantyPeriod);
            Assert.Equal("KT-01", model.EquipmentNO);

            // The filter uses lower-case 'sb-02' against the stored 'SB-02', so it passes only
            // when the database compares text case-insensitively. In the next line the top-1 list
            // sorted by ManufacturingDate descending picks EQ-Equip-2, whose date is the later
            // one.
            Assert.Equal(new[] { "EQ-Equip-2" }, Values(dal.GetList("EquipmentNO = 'sb-02'"), "EquipmentId"));
            Assert.Equal(new[] { "EQ-Equip-2" }, Values(dal.GetList(1, "EquipmentId like 'EQ-Equip-%'", "ManufacturingDate desc"), "EquipmentId"));

            // The paged overload takes a where fragment that must begin with ' and', then the page
            // index, the page size, the sort column and a sort flag; across these tests 1 sorts
            // descending and 0 ascending. Here page 2 of size 1, sorted by EquipmentId ascending,
            // holds the second id, EQ-Equip-2. With 2 matching rows and 1 row per page, the page
            // count is 2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and EquipmentId like 'EQ-Equip-%'", 2, 1, "EquipmentId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "EQ-Equip-2" }, Values(page, "EquipmentId"));

            // Deleting one id must leave the other, and GetModel returns null for the missing key.
            dal.Delete("EQ-Equip-1");
            Assert.False(dal.Exists("EQ-Equip-1"));
            Assert.Null(dal.GetModel("EQ-Equip-1"));
            Assert.True(dal.Exists("EQ-Equip-2"));
        }

        [Fact]
        public void PlanDetailInspection_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Eq_PlanDetail_Inspection();
            // Both rows share a PlanId so the plan-level lists see both, while their Sort values
            // run opposite to their ids; this lets the sorted checks tell ordering by Sort from
            // ordering by id.
            dal.Add(new Tb_Eq_PlanDetail_Inspection { DetailId = "EQ-Det-1", PlanId = "EQ-DetPlan", EquipmentId = "EQ-E-1", InspectionContent = "检查电机温度", InputType = 1, Sort = 2, AddTime = new DateTime(2024, 4, 1, 8, 0, 0) });
            dal.Add(new Tb_Eq_PlanDetail_Inspection { DetailId = "EQ-Det-2", PlanId = "EQ-DetPlan", EquipmentId = "EQ-E-2", InspectionContent = "Check oil", InputType = 2, Sort = 1, AddTime = new DateTime(2024, 4, 2) });

            Assert.True(dal.Exists("EQ-Det-1"));
            Assert.False(dal.Exists("EQ-Det-9"));
            Tb_Eq_PlanDetail_Inspection model = dal.GetModel("EQ-Det-1");
            Assert.Equal("检查电机温度", model.InspectionContent);
            Assert.Equal(1, model.InputType);
            Assert.Equal(new DateTime(2024, 4, 1, 8, 0, 0), model.AddTime);

            model.Remark = "需停机";
            model.IsControl = 1;
            dal.Update(model);
            model = dal.GetModel("EQ-Det-1");
            Assert.Equal("需停机", model.Remark);
            Assert.Equal(1, model.IsControl);
            Assert.Equal("EQ-E-1", model.EquipmentId);

            Assert.Equal(new[] { "EQ-Det-2" }, Values(dal.GetList("EquipmentId = 'EQ-E-2'"), "DetailId"));
            // A top count of 0 returns both rows, so 0 means no limit here; Sort ascending puts
            // EQ-Det-2 (Sort 1) before EQ-Det-1 (Sort 2).
            Assert.Equal(new[] { "EQ-Det-2", "EQ-Det-1" }, Values(dal.GetList(0, "PlanId = 'EQ-DetPlan'", "Sort"), "DetailId"));

            // Page 1 of size 1 with flag 1 sorts DetailId descending, so EQ-Det-2 comes first.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PlanId = 'EQ-DetPlan'", 1, 1, "DetailId", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "EQ-Det-2" }, Values(page, "DetailId"));

            dal.Delete("EQ-Det-1");
            Assert.False(dal.Exists("EQ-Det-1"));
            Assert.Null(dal.GetModel("EQ-Det-1"));
        }

        [Fact]
        public void PlanDetailInspectionSpace_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Eq_PlanDetail_Inspection_Space();
            dal.Add(new Tb_Eq_PlanDetail_Inspection_Space { DetailId = "EQ-SDet-1", PlanId = "EQ-SPlan", SpaceId = "EQ-S-1", InspectionContent = "检查机房门窗", CheckType = 1, Sort = 1, AddTime = new DateTime(2024, 5, 1, 9, 15, 0) });
            dal.Add(new Tb_Eq_PlanDetail_Inspection_Space { DetailId = "EQ-SDet-2", PlanId = "EQ-SPlan", SpaceId = "EQ-S-2", InspectionContent = "Lights", CheckType = 2, Sort = 2, AddTime = new DateTime(2024, 5, 2) });

            Assert.True(dal.Exists("EQ-SDet-1"));
            Assert.False(dal.Exists("EQ-SDet-9"));
            var model = dal.GetModel("EQ-SDet-1");
            Assert.Equal("检查机房门窗", model.InspectionContent);
            Assert.Equal("EQ-S-1", model.SpaceId);
            Assert.Equal(1, model.CheckType);
            Assert.Equal(new DateTime(2024, 5, 1, 9, 15, 0), model.AddTime);

            model.NumType = "温度";
            model.Sort = 3;
            dal.Update(model);
            model = dal.GetModel("EQ-SDet-1");
            Assert.Equal("温度", model.NumType);
            Assert.Equal(3, model.Sort);

            Assert.Equal(new[] { "EQ-SDet-2" }, Values(dal.GetList("SpaceId = 'EQ-S-2'"), "DetailId"));
            // After the update EQ-SDet-1 has Sort 3 against 2 for EQ-SDet-2, so the descending
            // top-1 list picks EQ-SDet-1; this shows the list reads the updated value.
            Assert.Equal(new[] { "EQ-SDet-1" }, Values(dal.GetList(1, "PlanId = 'EQ-SPlan'", "Sort desc"), "DetailId"));

            // Page 2 of size 1, ascending by DetailId, is the second id.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PlanId = 'EQ-SPlan'", 2, 1, "DetailId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "EQ-SDet-2" }, Values(page, "DetailId"));

            dal.Delete("EQ-SDet-1");
            Assert.False(dal.Exists("EQ-SDet-1"));
            Assert.Null(dal.GetModel("EQ-SDet-1"));
        }

        [Fact]
        public void PlanInspection_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Eq_Plan_Inspection();
            // WorkTime is free text, not a time value, and RatedHours is a decimal. The second
            // plan has no TaskRoleName and IsEnable 0, so the IsEnable filter can single it out.
            dal.Add(new Tb_Eq_Plan_Inspection { Id = "EQ-PI-1", CommId = 7, PlanName = "消防设备巡检", WorkTime = "每天08:00", RatedHours = 1.5m, NextTime = new DateTime(2024, 6, 1, 8, 0, 0), TaskRoleName = "工程部主管", IsEnable = 1 });
            dal.Add(new Tb_Eq_Plan_Inspection { Id = "EQ-PI-2", CommId = 7, PlanName = "Pump check", WorkTime = "09:00", RatedHours = 0.5m, NextTime = new DateTime(2024, 6, 2), IsEnable = 0 });

            Assert.True(dal.Exists("EQ-PI-1"));
            Assert.False(dal.Exists("EQ-PI-9"));
            var model = dal.GetModel("EQ-PI-1");
            Assert.Equal("消防设备巡检", model.PlanName);
            Assert.Equal("每天08:00", model.WorkTime);
            Assert.Equal("工程部主管", model.TaskRoleName);
            Assert.Equal(1.5m, model.RatedHours);
            Assert.Equal(new DateTime(2024, 6, 1, 8, 0, 0), model.NextTime);

            model.Performance = 2.25m;
            model.Frequency = "每周";
            dal.Update(model);
            model = dal.GetModel("EQ-PI-1");
            Assert.Equal(2.25m, model.Performance);
            Assert.Equal("每周", model.Frequency);

            Assert.Equal(new[] { "EQ-PI-2" }, Values(dal.GetList("Id like 'EQ-PI-%' and IsEnable = 0"), "Id"));
            // EQ-PI-2 has the later NextTime, so it heads the descending top-1 list.
            Assert.Equal(new[] { "EQ-PI-2" }, Values(dal.GetList(1, "Id like 'EQ-PI-%'", "NextTime desc"), "Id"));

            // Ascending by RatedHours, 0.5 for EQ-PI-2 comes before 1.5 for EQ-PI-1, so the first
            // one-row page is EQ-PI-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and Id like 'EQ-PI-%'", 1, 1, "RatedHours", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "EQ-PI-2" }, Values(page, "Id"));

            dal.Delete("EQ-PI-1");
            Assert.False(dal.Exists("EQ-PI-1"));
            Assert.Null(dal.GetModel("EQ-PI-1"));
        }

        [Fact]
        public void PlanMaintenance_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Eq_Plan_Maintenance();
            dal.Add(new Tb_Eq_Plan_Maintenance { Id = "EQ-PM-1", CommId = 8, PlanName = "电梯月度保养", MaintenanceType = "EQ-MT-A", Performance = 3.5m, NextTime = new DateTime(2024, 7, 1), CheckUserName = "李工" });
            dal.Add(new Tb_Eq_Plan_Maintenance { Id = "EQ-PM-2", CommId = 8, PlanName = "Boiler", MaintenanceType = "EQ-MT-B", Performance = 1m, NextTime = new DateTime(2024, 7, 15) });

            Assert.True(dal.Exists("EQ-PM-1"));
            Assert.False(dal.Exists("EQ-PM-9"));
            var model = dal.GetModel("EQ-PM-1");
            Assert.Equal("电梯月度保养", model.PlanName);
            Assert.Equal("李工", model.CheckUserName);
            Assert.Equal(3.5m, model.Performance);
            Assert.Equal(new DateTime(2024, 7, 1), model.NextTime);

            model.CheckRoleCode = "EQ-Role-1";
            model.IsAuditing = 1;
            dal.Update(model);
            model = dal.GetModel("EQ-PM-1");
            Assert.Equal("EQ-Role-1", model.CheckRoleCode);
            Assert.Equal(1, model.IsAuditing);

            Assert.Equal(new[] { "EQ-PM-2" }, Values(dal.GetList("MaintenanceType = 'EQ-MT-B'"), "Id"));
            // Performance 3.5 beats 1, so EQ-PM-1 heads the descending top-1 list.
            Assert.Equal(new[] { "EQ-PM-1" }, Values(dal.GetList(1, "Id like 'EQ-PM-%'", "Performance desc"), "Id"));

            // NextTime descending puts EQ-PM-2, whose date is later, on page 1, which leaves
            // EQ-PM-1 alone on page 2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and Id like 'EQ-PM-%'", 2, 1, "NextTime", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "EQ-PM-1" }, Values(page, "Id"));

            dal.Delete("EQ-PM-1");
            Assert.False(dal.Exists("EQ-PM-1"));
            Assert.Null(dal.GetModel("EQ-PM-1"));
        }

        [Fact]
        public void Rank_ListsAndDeletesRanks()
        {
            // Rank rows are seeded directly with a single multi-row INSERT; this test calls only
            // the list and delete methods.
            Exec("INSERT INTO Tb_Eq_Rank (RankId) VALUES ('EQ-Rank-1'), ('EQ-Rank-2')");
            var dal = new Dal_Tb_Eq_Rank();

            // The plain filtered list is compared without relying on its row order, so the ids are
            // sorted before comparing.
            Assert.Equal(new[] { "EQ-Rank-1", "EQ-Rank-2" }, Values(dal.GetList("RankId like 'EQ-Rank-%'"), "RankId").OrderBy(x => x));
            Assert.Equal(new[] { "EQ-Rank-2" }, Values(dal.GetList(1, "RankId like 'EQ-Rank-%'", "RankId desc"), "RankId"));

            dal.Delete("EQ-Rank-1");
            Assert.Equal(new[] { "EQ-Rank-2" }, Values(dal.GetList("RankId like 'EQ-Rank-%'"), "RankId"));
        }

        [Fact]
        public void CpTask_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CP_Task();
            // Only the first task sets OtherPointPercentage, and the two tasks differ in PlanState
            // so the filtered list can pick the second.
            dal.Add(new Tb_CP_Task { TaskId = "CP-Task-1", TaskNO = "巡查-001", PlanId = "CP-TPlan", CommId = "C1", BeginTime = new DateTime(2024, 8, 1, 8, 0, 0), PointNum = 12, OtherPointPercentage = 0.25m, PlanState = 0 });
            dal.Add(new Tb_CP_Task { TaskId = "CP-Task-2", TaskNO = "XC-002", PlanId = "CP-TPlan", CommId = "C1", BeginTime = new DateTime(2024, 8, 2, 8, 0, 0), PointNum = 5, PlanState = 1 });

            Assert.True(dal.Exists("CP-Task-1"));
            Assert.False(dal.Exists("CP-Task-9"));
            var model = dal.GetModel("CP-Task-1");
            Assert.Equal("巡查-001", model.TaskNO);
            Assert.Equal(12, model.PointNum);
            Assert.Equal(0.25m, model.OtherPointPercentage);
            Assert.Equal(new DateTime(2024, 8, 1, 8, 0, 0), model.BeginTime);

            // Closing a task sets IsClose, CloseReason and CloseTime together, and all three are
            // read back.
            model.IsClose = 1;
            model.CloseReason = "天气原因";
            model.CloseTime = new DateTime(2024, 8, 1, 12, 0, 0);
            dal.Update(model);
            model = dal.GetModel("CP-Task-1");
            Assert.Equal(1, model.IsClose);
            Assert.Equal("天气原因", model.CloseReason);
            Assert.Equal(new DateTime(2024, 8, 1, 12, 0, 0), model.CloseTime);

            Assert.Equal(new[] { "CP-Task-2" }, Values(dal.GetList("PlanId = 'CP-TPlan' and PlanState = 1"), "TaskId"));
            // PointNum 12 against 5 makes CP-Task-1 the top-1 result when sorted descending.
            Assert.Equal(new[] { "CP-Task-1" }, Values(dal.GetList(1, "PlanId = 'CP-TPlan'", "PointNum desc"), "TaskId"));

            // BeginTime descending puts CP-Task-2, which starts a day later, on the single-row
            // first page.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PlanId = 'CP-TPlan'", 1, 1, "BeginTime", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CP-Task-2" }, Values(page, "TaskId"));

            dal.Delete("CP-Task-1");
            Assert.False(dal.Exists("CP-Task-1"));
            Assert.Null(dal.GetModel("CP-Task-1"));
        }

        [Fact]
        public void CpPlanAmbient_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CP_Plan_Ambient();
            // The two plans sit in different communities, C2 and C3, so the CommId filter below
            // can single out CP-Amb-2. In these rows CommId is text, unlike the numeric CommID of
            // the equipment rows.
            dal.Add(new Tb_CP_Plan_Ambient { PlanId = "CP-Amb-1", CommId = "C2", PlanName = "园区环境巡查", WorkTime = "每天09:00", PointNum = 10, OtherPointPercentage = 0.5m, RatedHours = 2m, NextTime = new DateTime(2024, 9, 1), TaskUserName = "王五" });
            dal.Add(new Tb_CP_Plan_Ambient { PlanId = "CP-Amb-2", CommId = "C3", PlanName = "Lobby", WorkTime = "10:00", PointNum = 4, RatedHours = 1m, NextTime = new DateTime(2024, 9, 2) });

            Assert.True(dal.Exists("CP-Amb-1"));
            Assert.False(dal.Exists("CP-Amb-9"));
            var model = dal.GetModel("CP-Amb-1");
            Assert.Equal("园区环境巡查", model.PlanName);
            Assert.Equal("每天09:00", model.WorkTime);
            Assert.Equal("王五", model.TaskUserName);
            Assert.Equal(0.5m, model.OtherPointPercentage);
            Assert.Equal(new DateTime(2024, 9, 1), model.NextTime);

            model.IsAuditing = 1;
            model.AuditingRemark = "同意";
            dal.Update(model);
            model = dal.GetModel("CP-Amb-1");
            Assert.Equal(1, model.IsAuditing);
            Assert.Equal("同意", model.AuditingRemark);

            Assert.Equal(new[] { "CP-Amb-2" }, Values(dal.GetList("PlanId like 'CP-Amb-%' and CommId = 'C3'"), "PlanId"));
            // Ascending PointNum puts 4 (CP-Amb-2) ahead of 10 (CP-Amb-1).
            Assert.Equal(new[] { "CP-Amb-2" }, Values(dal.GetList(1, "PlanId like 'CP-Amb-%'", "PointNum"), "PlanId"));

            DataSet page = dal.GetList(out int pageCount, out int counts, " and PlanId like 'CP-Amb-%'", 2, 1, "PlanId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CP-Amb-2" }, Values(page, "PlanId"));

            dal.Delete("CP-Amb-1");
            Assert.False(dal.Exists("CP-Amb-1"));
            Assert.Null(dal.GetModel("CP-Amb-1"));
        }

        [Fact]
        public void CpPlanPatrol_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_CP_Plan_Patrol();
            // DualListValue holds a comma-separated list of point ids; the update below grows it
            // to three entries to check that the longer string is stored as given.
            dal.Add(new Tb_CP_Plan_Patrol { PlanId = "CP-Pat-1", CommId = "C4", PlanName = "夜间安全巡逻", DualListValue = "P1,P2", TaskRoleName = "保安队长", CheckType = 1, Performance = 1.25m, AddTime = new DateTime(2024, 10, 1, 22, 0, 0) });
            dal.Add(new Tb_CP_Plan_Patrol { PlanId = "CP-Pat-2", CommId = "C4", PlanName = "Gate", DualListValue = "P3", CheckType = 2, Performance = 0.5m, AddTime = new DateTime(2024, 10, 2) });

            Assert.True(dal.Exists("CP-Pat-1"));
            Assert.False(dal.Exists("CP-Pat-9"));
            var model = dal.GetModel("CP-Pat-1");
            Assert.Equal("夜间安全巡逻", model.PlanName);
            Assert.Equal("P1,P2", model.DualListValue);
            Assert.Equal("保安队长", model.TaskRoleName);
            Assert.Equal(1.25m, model.Performance);
            Assert.Equal(new DateTime(2024, 10, 1, 22, 0, 0), model.AddTime);

            model.DualListValue = "P1,P2,P5";
            model.RoomState = "空置";
            dal.Update(model);
            model = dal.GetModel("CP-Pat-1");
            Assert.Equal("P1,P2,P5", model.DualListValue);
            Assert.Equal("空置", model.RoomState);

            Assert.Equal(new[] { "CP-Pat-2" }, Values(dal.GetList("PlanId like 'CP-Pat-%' and CheckType = 2"), "PlanId"));
            // Performance 1.25 against 0.5 puts CP-Pat-1 first.
            Assert.Equal(new[] { "CP-Pat-1" }, Values(dal.GetList(1, "PlanId like 'CP-Pat-%'", "Performance desc"), "PlanId"));

            DataSet page = dal.GetList(out int pageCount, out int counts, " and PlanId like 'CP-Pat-%'", 1, 1, "PlanId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "CP-Pat-1" }, Values(page, "PlanId"));

            dal.Delete("CP-Pat-1");
            Assert.False(dal.Exists("CP-Pat-1"));
            Assert.Null(dal.GetModel("CP-Pat-1"));
        }

        [Fact]
        public void CpTaskPoint_Lists()
        {
            // Task points are seeded by SQL. The third row leaves DidTime and DidUserCode NULL,
            // and the N prefix keeps the Chinese user code as Unicode.
            Exec("INSERT INTO Tb_CP_TaskPoint (TaskPointId, TaskId, PointId, Sort, DidTime, DidUserCode, PointState) VALUES " +
                "('CP-TP-1', 'CP-TP-Task', 'CP-Pt-1', 1, '2024-11-01 08:00:00', 'U1', 0), " +
                "('CP-TP-2', 'CP-TP-Task', 'CP-Pt-2', 2, '2024-11-01 08:30:00', N'张三', 1), " +
                "('CP-TP-3', 'CP-TP-Task', 'CP-Pt-3', 3, NULL, NULL, 0)");
            var dal = new Dal_Tb_CP_TaskPoint();

            DataSet ds = dal.GetList("PointId = 'CP-Pt-2'");
            Assert.Equal(new[] { "CP-TP-2" }, Values(ds, "TaskPointId"));
            // The DateTime comparison holds because First returns the cell as a DateTime, which
            // the database converted from the text literal in the INSERT.
            Assert.Equal("张三", First(ds, "DidUserCode"));
            Assert.Equal(new DateTime(2024, 11, 1, 8, 30, 0), First(ds, "DidTime"));
            // Top 2 by Sort descending takes Sort 3 and then Sort 2, which drops CP-TP-1; CP-TP-3
            // still comes back despite its NULL columns.
            Assert.Equal(new[] { "CP-TP-3", "CP-TP-2" }, Values(dal.GetList(2, "TaskId = 'CP-TP-Task'", "Sort desc"), "TaskPointId"));
        }

        [Fact]
        public void QmTaskParameterSetting_Lists()
        {
            // The three settings have distinct TimeLimit values, and QM-Set-3 has IsDelete 1.
            Exec("INSERT INTO Tb_Qm_TaskParameterSetting (Id, IsPointByPointScanning, IsDelete, FullMarks, TimeLimit, SettingMode) VALUES " +
                "('QM-Set-1', 1, 0, 100, 24, 1), ('QM-Set-2', 0, 0, 95.5, 48, 2), ('QM-Set-3', 1, 1, 90, 12, 1)");
            var dal = new Dal_Tb_Qm_TaskParameterSetting();

            DataSet ds = dal.GetList("Id like 'QM-Set-%' and SettingMode = 2");
            Assert.Equal(new[] { "QM-Set-2" }, Values(ds, "Id"));
            // These boxed comparisons hold only if FullMarks comes back as decimal and TimeLimit
            // as int.
            Assert.Equal(95.5m, First(ds, "FullMarks"));
            Assert.Equal(48, First(ds, "TimeLimit"));
            // Top 2 by TimeLimit descending takes 48 and then 24, which drops 12 (QM-Set-3).
            Assert.Equal(new[] { "QM-Set-2", "QM-Set-1" }, Values(dal.GetList(2, "Id like 'QM-Set-%'", "TimeLimit desc"), "Id"));
        }

        [Fact]
        public void QmTaskPoint_Lists()
        {
            // The first task point passes its id and Chinese remark as SqlParameters through Exec,
            // so the remark reaches the database as Unicode without an N literal; the other two
            // rows are inlined.
            Exec("INSERT INTO Tb_Qm_TaskPoint (Id, TaskId, PointIds, Pictures, AddPId, AddTime, Remark, IsDelete) VALUES (@Id, 'QM-TP-Task', 'QM-P1,QM-P2', 'a.jpg', 'QM-U1', '2024-12-01 10:00:00', @Remark, 0)",
                new SqlParameter("@Id", "QM-TP-1"), new SqlParameter("@Remark", "地面有积水"));
            Exec("INSERT INTO Tb_Qm_TaskPoint (Id, TaskId, PointIds, AddPId, AddTime, IsDelete) VALUES " +
                "('QM-TP-2', 'QM-TP-Task', 'QM-P3', 'QM-U2', '2024-12-02 10:00:00', 0), ('QM-TP-3', 'QM-TP-Task', 'QM-P4', 'QM-U2', '2024-12-03 10:00:00', 1)");
            var dal = new Dal_Tb_Qm_TaskPoint();

            DataSet ds = dal.GetList("TaskId = 'QM-TP-Task' and AddPId = 'QM-U1'");
            Assert.Equal(new[] { "QM-TP-1" }, Values(ds, "Id"));
            Assert.Equal("地面有积水", First(ds, "Remark"));
            Assert.Equal(new DateTime(2024, 12, 1, 10, 0, 0), First(ds, "AddTime"));
            // AddTime descending gives QM-TP-3 and then QM-TP-2. QM-TP-3 is expected even though
            // its IsDelete is 1, so this list does not filter on that flag.
            Assert.Equal(new[] { "QM-TP-3", "QM-TP-2" }, Values(dal.GetList(2, "TaskId = 'QM-TP-Task'", "AddTime desc"), "Id"));
        }

        [Fact]
        public void QmTaskProduce_Lists()
        {
            // Two batches belong to QM-U1 and one to QM-U2, so the AddPId filter returns exactly
            // one row.
            Exec("INSERT INTO Tb_Qm_TaskProduce (Id, AddTimeBegin, AddTimeEnd, AddPId, BeginTime, EndTime, TaskNum, IsDelete) VALUES " +
                "('QM-Pro-1', '2025-01-01', '2025-01-31', 'QM-U1', '2025-01-01 08:00:00', '2025-01-31 18:00:00', 30, 0), " +
                "('QM-Pro-2', '2025-02-01', '2025-02-28', 'QM-U2', '2025-02-01 08:00:00', '2025-02-28 18:00:00', 28, 0), " +
                "('QM-Pro-3', '2025-03-01', '2025-03-31', 'QM-U1', '2025-03-01 08:00:00', '2025-03-31 18:00:00', 31, 0)");
            var dal = new Dal_Tb_Qm_TaskProduce();

            DataSet ds = dal.GetList("Id like 'QM-Pro-%' and AddPId = 'QM-U2'");
            Assert.Equal(new[] { "QM-Pro-2" }, Values(ds, "Id"));
            Assert.Equal(28, First(ds, "TaskNum"));
            Assert.Equal(new DateTime(2025, 2, 1, 8, 0, 0), First(ds, "BeginTime"));
            // TaskNum 31 and 30 are the top two, so QM-Pro-2 with 28 falls out.
            Assert.Equal(new[] { "QM-Pro-3", "QM-Pro-1" }, Values(dal.GetList(2, "Id like 'QM-Pro-%'", "TaskNum desc"), "Id"));
        }

        [Fact]
        public void DepartmentRolePlan_Lists()
        {
            // The third row's DepCode contains Chinese and goes in with N so it stays Unicode.
            Exec("INSERT INTO Tb_Sys_DepartmentRolePlan (Id, RoleCode, DepCode) VALUES " +
                "('RO-1', 'RO-Role-A', 'RO-Dep-1'), ('RO-2', 'RO-Role-B', 'RO-Dep-1'), ('RO-3', 'RO-Role-C', N'RO-工程部')");
            var dal = new Dal_Tb_Sys_DepartmentRolePlan();

            // The lower-case RoleCode filter must match 'RO-Role-C', so the test relies on
            // case-insensitive comparison.
            DataSet ds = dal.GetList("RoleCode = 'ro-role-c'");
            Assert.Equal(new[] { "RO-3" }, Values(ds, "Id"));
            Assert.Equal("RO-工程部", First(ds, "DepCode"));
            // Within RO-Dep-1, RoleCode descending gives B and then A; a top count of 2 covers
            // both rows exactly.
            Assert.Equal(new[] { "RO-Role-B", "RO-Role-A" }, Values(dal.GetList(2, "DepCode = 'RO-Dep-1'", "RoleCode desc"), "RoleCode"));
        }
    }
}
