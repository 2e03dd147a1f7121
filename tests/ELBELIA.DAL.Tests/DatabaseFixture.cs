using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using SqlServerStandIn;

namespace ELBELIA.DAL.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in-process with db/ELBELIA.sql, once for all tests, and points the library at it
    /// as the host application would, through PubConstant.PrivateConnectionString.
    /// </summary>
    public sealed class DatabaseFixture
    {
        /// <summary>
        /// Static, so the one server outlives every test class and starts once per test run.
        /// </summary>
        private static readonly SqlServer Server;

        static DatabaseFixture()
        {
            Server = new SqlServer(0, Path.Combine(AppContext.BaseDirectory, "ELBELIA.sql"));
            Server.Start();
            // Server.Port is read only after Start. Every DAL call reads this connection string,
            // so it must be set before any test touches the library.
            PubConstant.PrivateConnectionString = $"Data Source=127.0.0.1,{Server.Port};Initial Catalog=ELBELIA;User ID=sa;Password=stand-in;Encrypt=False";
        }

        /// <summary>Runs a statement on the test database, as a caller of DbHelperSQLP would.</summary>
        public static void Exec(string sql, params SqlParameter[] parameters)
        {
            new DbHelperSQLP(PubConstant.PrivateConnectionString).ExecuteSql(sql, parameters);
        }

        /// <summary>The values of one column of the first table, as text, in the order the rows came.</summary>
        public static string[] Values(DataSet ds, string column)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }
    }
}
