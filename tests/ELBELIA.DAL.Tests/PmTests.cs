/*
 * Integration tests that run each personnel-management data access class against the database set
 * up by DatabaseFixture. The first five tests take one table through a full cycle. They add two
 * rows, check Exists and GetModel, edit a fetched model and call Update, read back through the
 * filtered, top-N and paged GetList overloads, then Delete and confirm only the target row is
 * gone. The remaining tests seed rows with raw SQL through Exec and check only the list reads; two
 * of them depend on a level name resolved from Tb_Pm_PersonLevel. Keys carry a per-test prefix so
 * LIKE filters see only that test's rows, and Values turns a DataSet column into strings for
 * comparison.
 */
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL.Pm;
using ELBELIA.DBUtility;
using ELBELIA.Model.Pm;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// xUnit creates one DatabaseFixture for the whole class, so all these tests work against the
    /// same database. The distinct key prefixes in every filter keep one test's assertions from
    /// counting rows written by another.
    /// </summary>
    public class PmTests : IClassFixture<DatabaseFixture>
    {
        [Fact]
        public void Blacklist_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_Blacklist();
            // This record has a time of day and non-ASCII text, so GetModel is checked for
            // returning both without truncation or code-page loss.
            dal.Add(new Tb_Pm_Blacklist { BlacklistId = "BL-1", BlacklistTime = new DateTime(2024, 3, 1, 9, 30, 0), Cause = "多次旷工", AddName = "张三", IsRemove = 0, PersonId = "P-1" });
            dal.Add(new Tb_Pm_Blacklist { BlacklistId = "BL-2", BlacklistTime = new DateTime(2024, 3, 2), Cause = "Fraud", AddName = "Li", IsRemove = 0, PersonId = "P-2" });

            // Exists is also checked for a key that was never added, which must report false
            // rather than throw.
            Assert.True(dal.Exists("BL-1"));
            Assert.False(dal.Exists("BL-9"));
            Tb_Pm_Blacklist model = dal.GetModel("BL-1");
            Assert.Equal("多次旷工", model.Cause);
            Assert.Equal("张三", model.AddName);
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), model.BlacklistTime);
            // GetModel returns null, not an empty model, when no row has the key, so callers must
            // test for null.
            Assert.Null(dal.GetModel("BL-9"));

            // The model fetched by GetModel is edited and passed back whole, so Update receives
            // every column's current value and not only the two changed here.
            model.IsRemove = 1;
            model.RemoveCause = "已改正";
            dal.Update(model);
            model = dal.GetModel("BL-1");
            Assert.Equal(1, model.IsRemove);
            Assert.Equal("已改正", model.RemoveCause);

            // The filter uses lowercase 'p-2' against the stored 'P-2'. The assertion holds only
            // under a case-insensitive column collation.
            Assert.Equal(new[] { "BL-2" }, Values(dal.GetList("PersonId = 'p-2'"), "BlacklistId"));
            // Top 1 by BlacklistTime descending picks BL-2, whose time is a day after BL-1's.
            Assert.Equal(new[] { "BL-2" }, Values(dal.GetList(1, "BlacklistId like 'BL-%'", "BlacklistTime desc"), "BlacklistId"));

            // The paged overload takes a filter that starts with " and ", unlike the bare filters
            // given to the other overloads. The assertions fit page 2 with a page size of 1,
            // ordered by BlacklistId, where flag 0 means ascending. Two matching rows give counts
            // 2 and pageCount 2, and the second row in ascending order is BL-2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and BlacklistId like 'BL-%'", 2, 1, "BlacklistId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "BL-2" }, Values(page, "BlacklistId"));
            // The same page with order flag 1 reverses the sort, so page 2 now holds BL-1.
            page = dal.GetList(out pageCount, out counts, " and BlacklistId like 'BL-%'", 2, 1, "BlacklistId", 1);
            Assert.Equal(new[] { "BL-1" }, Values(page, "BlacklistId"));

            // Delete must remove only the given key, and BL-2 must survive it.
            dal.Delete("BL-1");
            Assert.False(dal.Exists("BL-1"));
            Assert.True(dal.Exists("BL-2"));
        }

        [Fact]
        public void PersonCheckWorkDetailed_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_PersonCheckWorkDetailed();
            // AttendanceDays, Tardiness and the other tallies are strings in this model. Values
            // such as "21" or "0.5" are stored and compared as text, not as numbers.
            dal.Add(new Tb_Pm_PersonCheckWorkDetailed { Id = "PM-PersonCheckWorkDetailed-1", PersonId = "PM-PersonCheckWorkDetailed-P1", ImportYear = 2024, ImportMonth = 3, PersonName = "王五", DepName = "人事部", Shift = "早班", AttendanceDays = "21", Tardiness = "1" });
            dal.Add(new Tb_Pm_PersonCheckWorkDetailed { Id = "PM-PersonCheckWorkDetailed-2", PersonId = "PM-PersonCheckWorkDetailed-P2", ImportYear = 2024, ImportMonth = 4, PersonName = "Zhao", AttendanceDays = "22" });

            Assert.True(dal.Exists("PM-PersonCheckWorkDetailed-1"));
            Assert.False(dal.Exists("PM-PersonCheckWorkDetailed-9"));
            Tb_Pm_PersonCheckWorkDetailed model = dal.GetModel("PM-PersonCheckWorkDetailed-1");
            Assert.Equal("王五", model.PersonName);
            Assert.Equal("人事部", model.DepName);
            Assert.Equal(2024, model.ImportYear);
            Assert.Equal(3, model.ImportMonth);
            Assert.Equal("21", model.AttendanceDays);

            model.Shift = "晚班";
            model.AbsenteeismDays = "0.5";
            dal.Update(model);
            model = dal.GetModel("PM-PersonCheckWorkDetailed-1");
            Assert.Equal("晚班", model.Shift);
            Assert.Equal("0.5", model.AbsenteeismDays);
            // Tardiness was not touched before Update, and reading back "1" shows that Update
            // writes it from the model instead of clearing fields the test did not change.
            Assert.Equal("1", model.Tardiness);

            // The filter again uses a lowercase key against mixed-case stored data, so it relies
            // on case-insensitive comparison.
            Assert.Equal(new[] { "PM-PersonCheckWorkDetailed-2" }, Values(dal.GetList("PersonId = 'pm-personcheckworkdetailed-p2'"), "Id"));
            // Ordered by ImportMonth descending, month 4 comes before month 3, so the single row
            // returned is the second record.
            Assert.Equal(new[] { "PM-PersonCheckWorkDetailed-2" }, Values(dal.GetList(1, "Id like 'PM-PersonCheckWorkDetailed-%'", "ImportMonth desc"), "Id"));

            // Page 2 with one row per page, ascending by Id: counts and pageCount are both 2, and
            // the "-2" key sorts after "-1".
            DataSet page = dal.GetList(out int pageCount, out int counts, " and Id like 'PM-PersonCheckWorkDetailed-%'", 2, 1, "Id", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "PM-PersonCheckWorkDetailed-2" }, Values(page, "Id"));
            page = dal.GetList(out pageCount, out counts, " and Id like 'PM-PersonCheckWorkDetailed-%'", 2, 1, "Id", 1);
            Assert.Equal(new[] { "PM-PersonCheckWorkDetailed-1" }, Values(page, "Id"));

            dal.Delete("PM-PersonCheckWorkDetailed-1");
            Assert.False(dal.Exists("PM-PersonCheckWorkDetailed-1"));
            // After Delete, GetModel returns null, which confirms the row is gone and not merely
            // flagged.
            Assert.Null(dal.GetModel("PM-PersonCheckWorkDetailed-1"));
            Assert.True(dal.Exists("PM-PersonCheckWorkDetailed-2"));
        }

        [Fact]
        public void PersonDemandVice_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_PersonDemandVice();
            // Salary has two decimal places and ArrivalTime has a time of day, so the round trip
            // checks that both keep their precision.
            dal.Add(new Tb_Pm_PersonDemandVice { ViceID = "PM-PersonDemandVice-1", DemandID = "PM-PersonDemandVice-D1", DepName = "财务部", RoleName = "会计", PersonNum = "3", Duty = "负责账务处理", IsDelete = 0, Sort = "1", Salary = 6500.50m, ArrivalTime = new DateTime(2024, 5, 6, 9, 0, 0) });
            dal.Add(new Tb_Pm_PersonDemandVice { ViceID = "PM-PersonDemandVice-2", DemandID = "PM-PersonDemandVice-D2", DepName = "Sales", RoleName = "Clerk", PersonNum = "1", IsDelete = 0, Sort = "2", Salary = 4000m, ArrivalTime = new DateTime(2024, 6, 1) });

            Assert.True(dal.Exists("PM-PersonDemandVice-1"));
            Assert.False(dal.Exists("PM-PersonDemandVice-9"));
            Tb_Pm_PersonDemandVice model = dal.GetModel("PM-PersonDemandVice-1");
            Assert.Equal("财务部", model.DepName);
            Assert.Equal("负责账务处理", model.Duty);
            Assert.Equal(6500.50m, model.Salary);
            Assert.Equal(new DateTime(2024, 5, 6, 9, 0, 0), model.ArrivalTime);
            Assert.Equal(0, model.IsDelete);

            model.RealNum = "2";
            model.RecruitReason = "业务扩展";
            // The top-1 query further down depends on this raise. Sorted by Salary descending,
            // 7000 beats 4000, so the first record wins it.
            model.Salary = 7000m;
            dal.Update(model);
            model = dal.GetModel("PM-PersonDemandVice-1");
            Assert.Equal("2", model.RealNum);
            Assert.Equal("业务扩展", model.RecruitReason);
            Assert.Equal(7000m, model.Salary);

            Assert.Equal(new[] { "PM-PersonDemandVice-2" }, Values(dal.GetList("DemandID = 'PM-PersonDemandVice-D2'"), "ViceID"));
            Assert.Equal(new[] { "PM-PersonDemandVice-1" }, Values(dal.GetList(1, "ViceID like 'PM-PersonDemandVice-%'", "Salary desc"), "ViceID"));

            // Page 1 with one row per page, ordered by ArrivalTime with flag 1 (descending). The
            // second record arrives later, so it fills the first page, and counts and pageCount
            // are both 2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and ViceID like 'PM-PersonDemandVice-%'", 1, 1, "ArrivalTime", 1);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "PM-PersonDemandVice-2" }, Values(page, "ViceID"));

            // This test deletes the second record instead of the first, so Delete is exercised on
            // the row that the paging just returned.
            dal.Delete("PM-PersonDemandVice-2");
            Assert.False(dal.Exists("PM-PersonDemandVice-2"));
            Assert.Null(dal.GetModel("PM-PersonDemandVice-2"));
        }

        [Fact]
        public void PersonListExtend_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_PersonListExtend();
            // OPT is 12.5 here against 3 on the second record, which decides the top-1 ordering
            // later.
            dal.Add(new Tb_Pm_PersonListExtend { PpId = "PM-PersonListExtend-1", PId = "PM-PersonListExtend-P1", OPT = 12.5m, SocialSecurityAccount = "社保123", SocialSecurityBuyPlace = "深圳", IsCertificate = 1, GraduationShcool = "清华大学", GraduationDate = new DateTime(2015, 7, 1), InterestSpecialty = "围棋", CheckResult = "合格" });
            dal.Add(new Tb_Pm_PersonListExtend { PpId = "PM-PersonListExtend-2", PId = "PM-PersonListExtend-P2", OPT = 3m, IsCertificate = 0, GraduationDate = new DateTime(2018, 6, 30) });

            Assert.True(dal.Exists("PM-PersonListExtend-1"));
            Assert.False(dal.Exists("PM-PersonListExtend-9"));
            Tb_Pm_PersonListExtend model = dal.GetModel("PM-PersonListExtend-1");
            Assert.Equal("社保123", model.SocialSecurityAccount);
            Assert.Equal("清华大学", model.GraduationShcool);
            Assert.Equal("围棋", model.InterestSpecialty);
            Assert.Equal("合格", model.CheckResult);
            Assert.Equal(12.5m, model.OPT);
            Assert.Equal(new DateTime(2015, 7, 1), model.GraduationDate);

            model.BlacklistPerson = "否";
            // BlackAddTime carries a time of day so the update path is checked for keeping it.
            model.BlackAddTime = new DateTime(2024, 2, 3, 10, 0, 0);
            model.CheckResult = "复查";
            dal.Update(model);
            model = dal.GetModel("PM-PersonListExtend-1");
            Assert.Equal("否", model.BlacklistPerson);
            Assert.Equal(new DateTime(2024, 2, 3, 10, 0, 0), model.BlackAddTime);
            Assert.Equal("复查", model.CheckResult);

            // The model objects in this test never set CompanySubject or CompanySubjectChangeDate.
            // They are written with raw SQL so that GetList_1824 has values to return.
            Exec("UPDATE Tb_Pm_PersonListExtend SET CompanySubject = 'PM-PersonListExtend-C1', CompanySubjectChangeDate = '2024-01-15' WHERE PpId = 'PM-PersonListExtend-2'");
            Assert.Equal(new[] { "PM-PersonListExtend-2" }, Values(dal.GetList("PId = 'PM-PersonListExtend-P2'"), "PpId"));
            // GetList_1824 must return both extra columns for the filtered row, with the change
            // date read back as a DateTime at midnight.
            DataSet ds = dal.GetList_1824("PId = 'PM-PersonListExtend-P2'");
            Assert.Equal(new[] { "PM-PersonListExtend-C1" }, Values(ds, "CompanySubject"));
            Assert.Equal(new DateTime(2024, 1, 15), ds.Tables[0].Rows[0]["CompanySubjectChangeDate"]);
            // Ordered by OPT descending, 12.5 beats 3, so the first record is the single row.
            Assert.Equal(new[] { "PM-PersonListExtend-1" }, Values(dal.GetList(1, "PpId like 'PM-PersonListExtend-%'", "OPT desc"), "PpId"));

            // Page 2 with one row per page, ascending by GraduationDate: the first record
            // graduated earlier and fills page 1, which leaves the second record on page 2.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and PpId like 'PM-PersonListExtend-%'", 2, 1, "GraduationDate", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "PM-PersonListExtend-2" }, Values(page, "PpId"));

            dal.Delete("PM-PersonListExtend-1");
            Assert.False(dal.Exists("PM-PersonListExtend-1"));
            Assert.Null(dal.GetModel("PM-PersonListExtend-1"));
        }

        [Fact]
        public void TrainManage_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_TrainManage();
            // The first record fills several decimals with fractional parts and an int head count;
            // the second leaves most optional fields unset.
            dal.Add(new Tb_Pm_TrainManage { TrainID = "PM-TrainManage-1", TrainName = "安全生产培训", TrainStartDate = new DateTime(2024, 4, 1, 9, 0, 0), TrainEndDate = new DateTime(2024, 4, 2), TrainManCount = 30, TrainFees = 1234.5m, TrainContent = "消防知识", CommID = 7, IsDelete = 0, QualifiedRate = 95.5m, PlanTrainClassHours = 8m });
            dal.Add(new Tb_Pm_TrainManage { TrainID = "PM-TrainManage-2", TrainName = "Excel", TrainStartDate = new DateTime(2024, 5, 1), TrainManCount = 12, TrainFees = 300m, CommID = 8, IsDelete = 0 });

            Assert.True(dal.Exists("PM-TrainManage-1"));
            Assert.False(dal.Exists("PM-TrainManage-9"));
            Tb_Pm_TrainManage model = dal.GetModel("PM-TrainManage-1");
            Assert.Equal("安全生产培训", model.TrainName);
            Assert.Equal("消防知识", model.TrainContent);
            Assert.Equal(new DateTime(2024, 4, 1, 9, 0, 0), model.TrainStartDate);
            Assert.Equal(1234.5m, model.TrainFees);
            Assert.Equal(95.5m, model.QualifiedRate);
            Assert.Equal(8m, model.PlanTrainClassHours);
            Assert.Equal(30, model.TrainManCount);

            model.TrainTeacher = "李老师";
            model.ActualTrainEndDate = new DateTime(2024, 4, 3);
            // ExaminationResults has two decimal places, to check that Update keeps decimal scale.
            model.ExaminationResults = 88.25m;
            dal.Update(model);
            model = dal.GetModel("PM-TrainManage-1");
            Assert.Equal("李老师", model.TrainTeacher);
            Assert.Equal(new DateTime(2024, 4, 3), model.ActualTrainEndDate);
            Assert.Equal(88.25m, model.ExaminationResults);

            // The prefix condition is combined with CommID = 8, so only the second record matches.
            Assert.Equal(new[] { "PM-TrainManage-2" }, Values(dal.GetList("TrainID like 'PM-TrainManage-%' and CommID = 8"), "TrainID"));
            // Ordered by TrainStartDate descending, the second record starts a month later and is
            // returned alone.
            Assert.Equal(new[] { "PM-TrainManage-2" }, Values(dal.GetList(1, "TrainID like 'PM-TrainManage-%'", "TrainStartDate desc"), "TrainID"));

            // Page 1 with one row per page, ascending by TrainManCount: 12 comes before 30, so the
            // second record is on the first page.
            DataSet page = dal.GetList(out int pageCount, out int counts, " and TrainID like 'PM-TrainManage-%'", 1, 1, "TrainManCount", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "PM-TrainManage-2" }, Values(page, "TrainID"));

            dal.Delete("PM-TrainManage-1");
            Assert.False(dal.Exists("PM-TrainManage-1"));
            Assert.Null(dal.GetModel("PM-TrainManage-1"));
        }

        [Fact]
        public void BuildProgressCount_Lists()
        {
            // This data access class is tested only for reading, so both rows are seeded with one
            // multi-row INSERT.
            Exec("INSERT INTO Tb_Pm_BuildProgressCount (Id, PersonId, NowCount, TotalCount) VALUES ('PM-BuildProgressCount-1', 'PM-BuildProgressCount-P1', 3, 10), ('PM-BuildProgressCount-2', 'PM-BuildProgressCount-P2', 7, 10)");
            var dal = new Dal_Tb_Pm_BuildProgressCount();
            DataSet ds = dal.GetList("PersonId = 'PM-BuildProgressCount-P1'");
            Assert.Equal(new[] { "PM-BuildProgressCount-1" }, Values(ds, "Id"));
            // Comparing against the int 3 through object equality passes only if NowCount comes
            // back as a boxed Int32. A bigint or decimal column would fail it.
            Assert.Equal(3, ds.Tables[0].Rows[0]["NowCount"]);
            // The top 2 by NowCount descending give 7 then 3, and Values returns them as strings.
            Assert.Equal(new[] { "7", "3" }, Values(dal.GetList(2, "Id like 'PM-BuildProgressCount-%'", "NowCount desc"), "NowCount"));
        }

        [Fact]
        public void Certificate_Lists()
        {
            // The names use N'' literals so the Chinese text is stored as Unicode; the third row
            // is marked deleted and belongs to another person.
            Exec("INSERT INTO Tb_Pm_Certificate (Id, Pid, Name, PaperCode, GetDate, IsDelete) VALUES ('PM-Certificate-1', 'PM-Certificate-P1', N'电工证', 'C001', '2020-03-01', 0), ('PM-Certificate-2', 'PM-Certificate-P1', N'焊工证', 'C002', '2022-08-15', 0), ('PM-Certificate-3', 'PM-Certificate-P2', 'CPA', 'C003', '2021-01-01', 1)");
            var dal = new Dal_Tb_Pm_Certificate();
            DataSet ds = dal.GetList("Pid = 'PM-Certificate-P1' and IsDelete = 0");
            Assert.Equal(new[] { "电工证", "焊工证" }, Values(ds, "Name"));
            Assert.Equal(new DateTime(2020, 3, 1), ds.Tables[0].Rows[0]["GetDate"]);
            // The top 2 by GetDate descending include the deleted third row, so this overload
            // applies no IsDelete filter of its own. The second record is the newest, the third
            // comes next and the first, the oldest, is cut off.
            Assert.Equal(new[] { "PM-Certificate-2", "PM-Certificate-3" }, Values(dal.GetList(2, "Id like 'PM-Certificate-%'", "GetDate desc"), "Id"));
        }

        [Fact]
        public void Config_Lists()
        {
            // The second row leaves EntryConfirmationDate NULL, so only the first row is read for
            // that column.
            Exec("INSERT INTO Tb_Pm_Config (ID, TimeMode, PerformanceScore, AnnualLeaveDelayDay, ISDELETE, UpdateTime, EntryConfirmationDate) VALUES ('PM-Config-1', 1, 85.5, 30, 0, '2024-01-01', '2024-02-01'), ('PM-Config-2', 2, 90, 15, 0, '2024-03-01', NULL)");
            var dal = new Dal_Tb_Pm_Config();
            DataSet ds = dal.GetList("ID = 'PM-Config-1'");
            // PerformanceScore must come back as a decimal, because the boxed comparison with
            // 85.5m fails for any other numeric type.
            Assert.Equal(85.5m, ds.Tables[0].Rows[0]["PerformanceScore"]);
            Assert.Equal(new DateTime(2024, 2, 1), ds.Tables[0].Rows[0]["EntryConfirmationDate"]);
            // Ordered by UpdateTime descending, the second row was updated later and comes first.
            Assert.Equal(new[] { "PM-Config-2", "PM-Config-1" }, Values(dal.GetList(2, "ID like 'PM-Config-%'", "UpdateTime desc"), "ID"));
        }

        [Fact]
        public void LeaveShow_Lists()
        {
            Exec("INSERT INTO Tb_Pm_LeaveShow (Id, PersonId, LeaveTypeName, StartTime, LeaveDay, LeaveCause, IsDelete) VALUES ('PM-LeaveShow-1', 'PM-LeaveShow-P1', N'年假', '2024-05-01', 3, N'回老家', 0), ('PM-LeaveShow-2', 'PM-LeaveShow-P1', N'病假', '2024-06-10', 1.5, NULL, 0), ('PM-LeaveShow-3', 'PM-LeaveShow-P2', N'事假', '2024-07-01', 1, NULL, 0)");
            var dal = new Dal_Tb_Pm_LeaveShow();
            // The third leave row belongs to another person, so only two rows match.
            DataSet ds = dal.GetList("PersonId = 'PM-LeaveShow-P1'");
            Assert.Equal(new[] { "年假", "病假" }, Values(ds, "LeaveTypeName"));
            Assert.Equal("回老家", ds.Tables[0].Rows[0]["LeaveCause"]);
            // LeaveDay holds fractional days and must read back as the decimal 1.5.
            Assert.Equal(1.5m, ds.Tables[0].Rows[1]["LeaveDay"]);
            // Ordered by StartTime descending, the second leave starts later and leads, followed
            // by the first.
            Assert.Equal(new[] { "PM-LeaveShow-2", "PM-LeaveShow-1" }, Values(dal.GetList(2, "PersonId = 'PM-LeaveShow-P1'", "StartTime desc"), "Id"));
        }

        [Fact]
        public void OtherInfo_Lists()
        {
            Exec("INSERT INTO Tb_Pm_OtherInfo (Id, Pid, Name, Explain, IsDelete) VALUES ('PM-OtherInfo-1', 'PM-OtherInfo-P1', N'驾照', N'C1驾照', 0), ('PM-OtherInfo-2', 'PM-OtherInfo-P1', N'特长', N'书法', 1)");
            var dal = new Dal_Tb_Pm_OtherInfo();
            // Only the row with IsDelete = 0 passes, so a single Explain value comes back.
            Assert.Equal(new[] { "C1驾照" }, Values(dal.GetList("Pid = 'PM-OtherInfo-P1' and IsDelete = 0"), "Explain"));
            // The top 2 by Id descending ignore IsDelete: the "-2" row comes before "-1", so the
            // deleted entry's name is listed first.
            Assert.Equal(new[] { "特长", "驾照" }, Values(dal.GetList(2, "Pid = 'PM-OtherInfo-P1'", "Id desc"), "Name"));
        }

        [Fact]
        public void PersonFamily_Lists()
        {
            Exec("INSERT INTO Tb_Pm_PersonFamily (Id, Pid, Name, Sex, Relation, Phone, IsDelete) VALUES ('PM-PersonFamily-1', 'PM-PersonFamily-P1', N'张父', N'男', N'父亲', '13800000001', 0), ('PM-PersonFamily-2', 'PM-PersonFamily-P1', N'张母', N'女', N'母亲', '13800000002', 0)");
            var dal = new Dal_Tb_Pm_PersonFamily();
            // Relation is compared through an N'' literal so the Chinese text matches the stored
            // Unicode value.
            DataSet ds = dal.GetList("Pid = 'PM-PersonFamily-P1' and Relation = N'母亲'");
            Assert.Equal(new[] { "张母" }, Values(ds, "Name"));
            // Phone comes back as a string, which keeps the full digit sequence as stored.
            Assert.Equal("13800000002", ds.Tables[0].Rows[0]["Phone"]);
            Assert.Equal(new[] { "PM-PersonFamily-2" }, Values(dal.GetList(1, "Pid = 'PM-PersonFamily-P1'", "Id desc"), "Id"));
        }

        [Fact]
        public void PersonLevel_Lists()
        {
            Exec("INSERT INTO Tb_Pm_PersonLevel (Id, Name, Code, Sort, IsDelete) VALUES ('PM-PersonLevel-1', N'初级', 'PM-PersonLevel-C1', 2, 0), ('PM-PersonLevel-2', N'高级', 'PM-PersonLevel-C2', 1, 0)");
            var dal = new Dal_Tb_Pm_PersonLevel();
            Assert.Equal(new[] { "初级" }, Values(dal.GetList("Code = 'PM-PersonLevel-C1'"), "Name"));
            // Ordered by Sort ascending, the second level has Sort 1 and comes before the first,
            // which has Sort 2.
            Assert.Equal(new[] { "高级", "初级" }, Values(dal.GetList(2, "Id like 'PM-PersonLevel-%'", "Sort"), "Name"));
        }

        [Fact]
        public void PersonLevelSalaryItem_ListsFromView()
        {
            // The level row is inserted first because PersonLevelName in the result comes from
            // Tb_Pm_PersonLevel, matched on PersonLevelCode. The salary item rows store only the
            // code.
            Exec("INSERT INTO Tb_Pm_PersonLevel (Id, Name, Code, Sort, IsDelete) VALUES ('PM-PersonLevelSalaryItem-L1', N'经理级', 'PM-PersonLevelSalaryItem-C1', 1, 0)");
            Exec("INSERT INTO Tb_Pm_PersonLevelSalaryItem (Id, PersonLevelCode, SalaryItemName, Amount, IsDelete) VALUES ('PM-PersonLevelSalaryItem-1', 'PM-PersonLevelSalaryItem-C1', N'基本工资', 8000, 0), ('PM-PersonLevelSalaryItem-2', 'PM-PersonLevelSalaryItem-C1', N'岗位津贴', 1500.5, 0)");
            var dal = new Dal_Tb_Pm_PersonLevelSalaryItem();
            DataSet ds = dal.GetList("PersonLevelCode = 'PM-PersonLevelSalaryItem-C1'");
            Assert.Equal(new[] { "基本工资", "岗位津贴" }, Values(ds, "SalaryItemName"));
            // Both items share one level code, so both rows carry the same resolved level name.
            Assert.Equal(new[] { "经理级", "经理级" }, Values(ds, "PersonLevelName"));
            // Ordered by Amount ascending, 1500.5 comes before 8000, so the single row is the
            // second item, and its decimal fraction must survive.
            ds = dal.GetList(1, "PersonLevelCode = 'PM-PersonLevelSalaryItem-C1'", "Amount");
            Assert.Equal(new[] { "PM-PersonLevelSalaryItem-2" }, Values(ds, "Id"));
            Assert.Equal(1500.5m, ds.Tables[0].Rows[0]["Amount"]);
        }

        [Fact]
        public void PersonRecord_Lists()
        {
            Exec("INSERT INTO Tb_Pm_PersonRecord (Id, PId, PersonRecord) VALUES ('PM-PersonRecord-1', 'PM-PersonRecord-P1', N'2020年入职'), ('PM-PersonRecord-2', 'PM-PersonRecord-P1', N'2023年晋升主管')");
            var dal = new Dal_Tb_Pm_PersonRecord();
            Assert.Equal(new[] { "2020年入职", "2023年晋升主管" }, Values(dal.GetList("PId = 'PM-PersonRecord-P1'"), "PersonRecord"));
            // Ordered by Id descending, the "-2" record comes first.
            Assert.Equal(new[] { "PM-PersonRecord-2" }, Values(dal.GetList(1, "PId = 'PM-PersonRecord-P1'", "Id desc"), "Id"));
        }

        [Fact]
        public void PersonRole_ListsFromView()
        {
            // As with the salary items, the level must exist for PersonLevelName to be filled in
            // the role list.
            Exec("INSERT INTO Tb_Pm_PersonLevel (Id, Name, Code, Sort, IsDelete) VALUES ('PM-PersonRole-L1', N'主管级', 'PM-PersonRole-C1', 1, 0)");
            Exec("INSERT INTO Tb_Pm_PersonRole (Id, RoleCode, RoleName, DepCode, PersonLevelCode, Sort, IsDelete) VALUES ('PM-PersonRole-1', 'PM-PersonRole-R1', N'出纳', 'PM-PersonRole-D1', 'PM-PersonRole-C1', 2, 0), ('PM-PersonRole-2', 'PM-PersonRole-R2', N'财务主管', 'PM-PersonRole-D1', 'PM-PersonRole-C1', 1, 0)");
            var dal = new Dal_Tb_Pm_PersonRole();
            DataSet ds = dal.GetList("DepCode = 'PM-PersonRole-D1'");
            Assert.Equal(new[] { "出纳", "财务主管" }, Values(ds, "RoleName"));
            Assert.Equal(new[] { "主管级", "主管级" }, Values(ds, "PersonLevelName"));
            // Ordered by Sort ascending, R2 (sort 1) comes before R1 (sort 2).
            Assert.Equal(new[] { "PM-PersonRole-R2", "PM-PersonRole-R1" }, Values(dal.GetList(2, "DepCode = 'PM-PersonRole-D1'", "Sort"), "RoleCode"));
        }

        [Fact]
        public void TrainManageDep_Lists()
        {
            // TrainDepIDList and TrainDepNames each hold a comma-joined list in one column, and
            // GetList returns them as single strings without splitting.
            Exec("INSERT INTO Tb_Pm_TrainManageDep (TrainDepID, TrainDepIDList, TrainDepNames, TrainID) VALUES ('PM-TrainManageDep-1', 'D1,D2', N'人事部,财务部', 'PM-TrainManageDep-T1'), ('PM-TrainManageDep-2', 'D3', N'工程部', 'PM-TrainManageDep-T1')");
            var dal = new Dal_Tb_Pm_TrainManageDep();
            Assert.Equal(new[] { "人事部,财务部", "工程部" }, Values(dal.GetList("TrainID = 'PM-TrainManageDep-T1'"), "TrainDepNames"));
            Assert.Equal(new[] { "PM-TrainManageDep-2" }, Values(dal.GetList(1, "TrainID = 'PM-TrainManageDep-T1'", "TrainDepID desc"), "TrainDepID"));
        }

        [Fact]
        public void PersonList_Lists()
        {
            Exec("INSERT INTO Tb_Pm_PersonList (Id, Name, Sex, DepName, EntryDate, IsDelete) VALUES ('PM-PersonList-1', N'陈明', N'男', N'行政部', '2021-03-01', 0), ('PM-PersonList-2', N'林芳', N'女', N'行政部', '2019-09-01', 0), ('PM-PersonList-3', N'周强', N'男', N'工程部', '2022-01-01', 0)");
            var dal = new Dal_Tb_Pm_PersonList();
            DataSet ds = dal.GetList("Id like 'PM-PersonList-%' and IsDelete = 0 and DepName = N'行政部'");
            Assert.Equal(new[] { "陈明", "林芳" }, Values(ds, "Name"));
            Assert.Equal(new DateTime(2021, 3, 1), ds.Tables[0].Rows[0]["EntryDate"]);
            // Ordered by EntryDate descending, the third person is the newest and the first comes
            // next. The second person, the earliest entry, falls outside the top 2.
            Assert.Equal(new[] { "PM-PersonList-3", "PM-PersonList-1" }, Values(dal.GetList(2, "Id like 'PM-PersonList-%' and IsDelete = 0", "EntryDate desc"), "Id"));
            // This overload takes a column list first and the filter second, and the result holds
            // exactly the listed columns in that order.
            ds = dal.GetList("Id, Name", "Id = 'PM-PersonList-2'");
            Assert.Equal(new[] { "Id", "Name" }, ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "林芳" }, Values(ds, "Name"));
        }

        [Fact]
        public void PersonList_UpdateSysAccount_LinksAccountToPerson()
        {
            // Only Id and Name are inserted, so SysAccount starts out with the column's default
            // for both people.
            Exec("INSERT INTO Tb_Pm_PersonList (Id, Name) VALUES ('PM-PersonList-A1', N'吴刚'), ('PM-PersonList-A2', N'郑雪')");
            var dal = new Dal_Tb_Pm_PersonList();
            dal.UpdateSysAccount("PM-PersonList-A1", "PM-PersonList-wugang");
            // Only the named person gets the account; the other person's SysAccount reads back as
            // an empty string through Values.
            Assert.Equal(new[] { "PM-PersonList-wugang", "" }, Values(dal.GetList("Id like 'PM-PersonList-A%'"), "SysAccount"));
        }

        [Fact]
        public void PersonList_DeleteUserByLoginCode_MarksLoginDeleted()
        {
            // One login starts with IsDelete NULL and the other with 0. This shows whether the
            // call sets the flag from any prior value and leaves other logins alone.
            Exec("INSERT INTO Tb_Sys_User (LoginCode, IsDelete) VALUES ('PM-PersonList-U1', NULL), ('PM-PersonList-U2', 0)");
            var dal = new Dal_Tb_Pm_PersonList();
            // The result lives in Tb_Sys_User, so the test reads it with its own DbHelperSQLP
            // query instead of through the class under test.
            var db = new DbHelperSQLP(PubConstant.PrivateConnectionString);
            string select = "SELECT IsDelete FROM Tb_Sys_User WHERE LoginCode like 'PM-PersonList-U%' ORDER BY LoginCode";
            dal.DeleteUserByLoginCode("PM-PersonList-U1");
            Assert.Equal(new[] { "1", "0" }, Values(db.Query(select), "IsDelete"));
            // Calling it again on a login that is already deleted must leave both flags as they
            // were, so repeating the call does no harm.
            dal.DeleteUserByLoginCode("PM-PersonList-U1");
            Assert.Equal(new[] { "1", "0" }, Values(db.Query(select), "IsDelete"));
        }

        [Fact]
        public void GetList_WithMissingColumn_RaisesSqlException()
        {
            // A filter that names an unknown column makes GetList throw SqlException to the caller
            // instead of returning an empty DataSet.
            Assert.Throws<SqlException>(() => new Dal_Tb_Pm_Blacklist().GetList("NoSuchColumn = 1"));
        }
    }
}
