using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL.Pm;
using ELBELIA.Model.Pm;
using Xunit;
using static ELBELIA.DAL.Tests.DatabaseFixture;

namespace ELBELIA.DAL.Tests
{
    public class PmTests : IClassFixture<DatabaseFixture>
    {
        [Fact]
        public void Blacklist_KeepsAndReadsRecords()
        {
            var dal = new Dal_Tb_Pm_Blacklist();
            dal.Add(new Tb_Pm_Blacklist { BlacklistId = "BL-1", BlacklistTime = new DateTime(2024, 3, 1, 9, 30, 0), Cause = "多次旷工", AddName = "张三", IsRemove = 0, PersonId = "P-1" });
            dal.Add(new Tb_Pm_Blacklist { BlacklistId = "BL-2", BlacklistTime = new DateTime(2024, 3, 2), Cause = "Fraud", AddName = "Li", IsRemove = 0, PersonId = "P-2" });

            Assert.True(dal.Exists("BL-1"));
            Assert.False(dal.Exists("BL-9"));
            Tb_Pm_Blacklist model = dal.GetModel("BL-1");
            Assert.Equal("多次旷工", model.Cause);
            Assert.Equal("张三", model.AddName);
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), model.BlacklistTime);
            Assert.Null(dal.GetModel("BL-9"));

            model.IsRemove = 1;
            model.RemoveCause = "已改正";
            dal.Update(model);
            model = dal.GetModel("BL-1");
            Assert.Equal(1, model.IsRemove);
            Assert.Equal("已改正", model.RemoveCause);

            Assert.Equal(new[] { "BL-2" }, Values(dal.GetList("PersonId = 'p-2'"), "BlacklistId"));
            Assert.Equal(new[] { "BL-2" }, Values(dal.GetList(1, "BlacklistId like 'BL-%'", "BlacklistTime desc"), "BlacklistId"));

            DataSet page = dal.GetList(out int pageCount, out int counts, " and BlacklistId like 'BL-%'", 2, 1, "BlacklistId", 0);
            Assert.Equal(2, pageCount);
            Assert.Equal(2, counts);
            Assert.Equal(new[] { "BL-2" }, Values(page, "BlacklistId"));
            page = dal.GetList(out pageCount, out counts, " and BlacklistId like 'BL-%'", 2, 1, "BlacklistId", 1);
            Assert.Equal(new[] { "BL-1" }, Values(page, "BlacklistId"));

            dal.Delete("BL-1");
            Assert.False(dal.Exists("BL-1"));
            Assert.True(dal.Exists("BL-2"));
        }

        [Fact]
        public void GetList_WithMissingColumn_RaisesSqlException()
        {
            Assert.Throws<SqlException>(() => new Dal_Tb_Pm_Blacklist().GetList("NoSuchColumn = 1"));
        }
    }
}
