/*
 * Runs SQL Server text queries and stored procedures through static methods, each of which opens
 * its own SqlConnection and disposes it before returning. Query fills a DataSet whose table is
 * named "ds". One RunProcedure path reports the procedure's return value and the affected row
 * count, and the other fills a table under a name the caller chooses. Every path adds its
 * parameters through AddParameters, which turns null values into DBNull.Value. The connection
 * string is read on each call from ConnectionString, which uses
 * PubConstant.PrivateConnectionString until its setter is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// 数据访问抽象基础类（静态）
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// Static, so one value is shared by every caller in the process; while it is null, the
        /// getter falls back to PubConstant.
        /// </summary>
        private static string connectionString;

        /// <summary>
        /// 数据库连接字符串，未设置时用 PubConstant.PrivateConnectionString
        /// </summary>
        public static string ConnectionString
        {
            get { return connectionString ?? PubConstant.PrivateConnectionString; }
            set { connectionString = value; }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            // An empty array sends the call through the parameterized overload with no parameters
            // added.
            return Query(SQLString, new SqlParameter[0]);
        }

        /// <summary>
        /// 执行带参数的查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(SQLString, connection);
                AddParameters(cmd, cmdParms);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it again, which is why this
                // path has no connection.Open call.
                new SqlDataAdapter(cmd).Fill(ds, "ds");
                // Clearing detaches the SqlParameter objects so a caller can add them to another
                // command; a parameter already in one SqlParameterCollection is rejected by
                // another.
                cmd.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>
        /// 执行存储过程，返回存储过程的返回值
        /// </summary>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            int rowsAffected;
            return RunProcedure(storedProcName, parameters, out rowsAffected);
        }

        /// <summary>
        /// 执行存储过程，rowsAffected 为影响的行数，返回存储过程的返回值
        /// </summary>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                // Added after the caller's parameters with ParameterDirection.ReturnValue; after
                // ExecuteNonQuery it holds the integer from the procedure's RETURN statement.
                SqlParameter returnValue = command.Parameters.Add(new SqlParameter("ReturnValue", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Default, null));
                connection.Open();
                // ExecuteNonQuery reports -1 when the procedure runs with SET NOCOUNT ON, so
                // rowsAffected can be -1 even when rows changed.
                rowsAffected = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return (int)returnValue.Value;
            }
        }

        /// <summary>
        /// 执行存储过程，结果集放入名为 tableName 的表
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                DataSet dataSet = new DataSet();
                SqlDataAdapter sqlDA = new SqlDataAdapter(BuildQueryCommand(connection, storedProcName, parameters));
                // Extra result sets land in tables named tableName1, tableName2 and so on; with
                // tableName "T" and two result sets, the DataSet holds T and T1.
                sqlDA.Fill(dataSet, tableName);
                sqlDA.SelectCommand.Parameters.Clear();
                return dataSet;
            }
        }

        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            AddParameters(command, parameters);
            return command;
        }

        /// <summary>
        /// Internal so that DbHelperSQLP shares the same null handling.
        /// </summary>
        internal static void AddParameters(SqlCommand command, IDataParameter[] parameters)
        {
            foreach (IDataParameter parameter in parameters)
            {
                // A SqlParameter whose Value is null is not sent at all, so the procedure would
                // see it as missing; DBNull.Value sends SQL NULL instead. The caller's parameter
                // object is changed in place.
                if (parameter.Value == null)
                {
                    parameter.Value = DBNull.Value;
                }
                command.Parameters.Add(parameter);
            }
        }
    }
}
