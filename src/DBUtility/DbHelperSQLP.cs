/*
 * Instance counterpart of DbHelperSQL that runs against the connection string passed to its
 * constructor rather than the shared static one. Query returns a DataSet with a table named "ds",
 * and ExecuteSql runs a parameterized statement and returns the affected row count. Each call
 * opens and disposes its own connection. ExecuteSql borrows DbHelperSQL.AddParameters, so null
 * parameter values go out as DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// 数据访问类（实例），连接字符串由调用者给出
    /// </summary>
    public class DbHelperSQLP
    {
        private readonly string connectionString;

        public DbHelperSQLP(string ConnectionString)
        {
            connectionString = ConnectionString;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public DataSet Query(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                // The adapter opens and closes the connection itself during Fill.
                new SqlDataAdapter(SQLString, connection).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(SQLString, connection);
                DbHelperSQL.AddParameters(cmd, cmdParms);
                connection.Open();
                int rows = cmd.ExecuteNonQuery();
                // Clearing lets the caller's SqlParameter objects be added to another command
                // later.
                cmd.Parameters.Clear();
                return rows;
            }
        }
    }
}
