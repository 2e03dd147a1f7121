// Example: keeps a personnel blacklist through Dal_Tb_Pm_Blacklist.
// Usage: dotnet run --project example -- "<connection string>"
using System.Data;
using ELBELIA.DAL.Pm;
using ELBELIA.DBUtility;
using ELBELIA.Model.Pm;

// Exactly one argument, the connection string, is required; any other count prints usage and ends
// with exit code 1.
if (args.Length != 1)
{
    Console.WriteLine("usage: dotnet run --project example -- \"<connection string>\"");
    return 1;
}
// This must run before the first data call, because DbHelperSQL.ConnectionString falls back to
// PubConstant.PrivateConnectionString until its own setter has been used.
PubConstant.PrivateConnectionString = args[0];
var blacklist = new Dal_Tb_Pm_Blacklist();

// Guid "N" format gives 32 hex digits and the first 8 are kept, so ids look like EX-1a2b3c4d and
// EX-1a2b3c4d-2, and repeated runs don't clash with rows from earlier runs.
string first = "EX-" + Guid.NewGuid().ToString("N").Substring(0, 8), second = first + "-2";
blacklist.Add(new Tb_Pm_Blacklist { BlacklistId = first, BlacklistTime = DateTime.Today, Cause = "连续旷工三天", AddName = "张三", IsRemove = 0, PersonId = "P001" });
blacklist.Add(new Tb_Pm_Blacklist { BlacklistId = second, BlacklistTime = DateTime.Today, Cause = "伪造考勤", AddName = "李四", IsRemove = 0, PersonId = "P002" });
Console.WriteLine($"added {first} and {second}");

Tb_Pm_Blacklist entry = blacklist.GetModel(first);
Console.WriteLine($"read {entry.BlacklistId}: {entry.Cause}, added by {entry.AddName}, removed {entry.IsRemove}");

entry.IsRemove = 1;
entry.RemoveCause = "已改正";
blacklist.Update(entry);
entry = blacklist.GetModel(first);
Console.WriteLine($"updated {entry.BlacklistId}: removed {entry.IsRemove}, {entry.RemoveCause}");

// Both ids begin with first, so the like pattern first% matches the two rows added above.
DataSet page = blacklist.GetList(out int pageCount, out int counts, $" and BlacklistId like '{first}%'", 1, 10, "BlacklistId", 0);
Console.WriteLine($"page 1 of {pageCount}, {counts} records:");
foreach (DataRow row in page.Tables[0].Rows)
{
    Console.WriteLine($"  {row["BlacklistId"]}  {row["Cause"]}  {row["AddName"]}  {row["IsRemove"]}");
}

blacklist.Delete(second);
Console.WriteLine($"deleted {second}; still there: {blacklist.Exists(second)}");
return 0;
