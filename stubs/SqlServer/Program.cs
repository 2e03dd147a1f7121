// Stand-in for Microsoft SQL Server (not the real server): runs the given T-SQL scripts into a new, empty
// SQLite database and serves it over TDS on 127.0.0.1 until stopped.
// Usage: dotnet run --project stubs/SqlServer -- [--port N] script.sql ...
using SqlServerStandIn;

int port = 1433;
var scripts = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else scripts.Add(args[i]);
}
using var server = new SqlServer(port, scripts.ToArray());
server.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{server.Port}");
Thread.Sleep(Timeout.Infinite);
