// Stand-in for Microsoft SQL Server (not the real server): runs T-SQL on SQLite. Statements are translated token by
// token (TOP n to LIMIT n, dbo. prefixes dropped, ISNULL to IFNULL, string columns compared without case); stored
// procedures are kept and interpreted statement by statement: DECLARE, SET, SELECT @v = ..., RETURN,
// EXEC sp_executesql / EXEC(@sql), and plain SELECT, INSERT, UPDATE and DELETE.
using System.Data;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class SqlError : Exception
    {
        public SqlError(string message) : base(message) { }
    }

    internal sealed class Column
    {
        public string Name;
        public SqlType Type;
    }

    internal sealed class ResultTable
    {
        public readonly List<Column> Columns = new List<Column>();
        public readonly List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What one statement gives the client: rows (or none), its command token and its row count.</summary>
    internal sealed class StatementResult
    {
        public ResultTable Table;
        public ushort Command;
        public long? Count;
    }

    internal sealed class Variable
    {
        public SqlType Type;
        public object Value;
    }

    internal sealed class Procedure
    {
        public string Name;
        public readonly List<(string Name, SqlType Type, bool HasDefault, object Default, bool Output)> Parameters = new();
        public List<List<Token>> Body;
    }

    internal sealed class Engine : IDisposable
    {
        private const ushort CommandSelect = 0xC1, CommandInsert = 0xC3, CommandDelete = 0xC4, CommandUpdate = 0xC5;
        private static readonly string[] StringTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "uniqueidentifier" };
        /// <summary>
        /// The data lives in a private in-memory SQLite database, so all tables and rows, like the
        /// procedures dictionary, vanish on Dispose, unlike SQL Server, which keeps them on disk.
        /// </summary>
        private readonly SqliteConnection db = new SqliteConnection("Data Source=:memory:");
        private readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Dictionary<string, SqlType>> columnTypes = new Dictionary<string, Dictionary<string, SqlType>>(StringComparer.OrdinalIgnoreCase);
        private readonly object sync = new object();

        public Engine()
        {
            db.Open();
            // getdate here returns local time as text with milliseconds, whereas SQL Server's
            // GETDATE returns a datetime value.
            db.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
        }

        public void Dispose() => db.Dispose();

        /// <summary>
        /// For SQLite failures the text is SQLite's own message with its prefix stripped, so its
        /// wording differs from SQL Server's and carries no SQL Server error number.
        /// </summary>
        public static string Message(Exception e) => e is SqliteException s ? s.Message.Replace("SQLite Error " + s.SqliteErrorCode + ": ", "") : e.Message;

        /// <summary>Runs a script whose batches are separated by lines holding only GO.</summary>
        public void RunScript(string script)
        {
            var batch = new StringBuilder();
            foreach (string line in (script + "\nGO").Split('\n'))
            {
                if (!line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batch.AppendLine(line); continue; }
                ExecuteBatch(batch.ToString(), new List<StatementResult>());
                batch.Clear();
            }
        }

        public void ExecuteBatch(string sql, List<StatementResult> results)
        {
            // Every batch and call runs one at a time under one lock, so callers never run
            // concurrently, unlike SQL Server, which runs sessions side by side.
            lock (sync)
            {
                List<Token> tokens = Token.Parse(sql);
                if (tokens.Count > 2 && tokens[0].Is("CREATE") && (tokens[1].Is("PROC") || tokens[1].Is("PROCEDURE")))
                {
                    DefineProcedure(tokens);
                    return;
                }
                Run(Split(tokens, ";"), new Dictionary<string, Variable>(), results);
            }
        }

        /// <summary>Runs a procedure call (or sp_executesql) and sets its OUTPUT parameters; returns its RETURN value.</summary>
        public int ExecuteRpc(string name, List<RpcParam> args, List<StatementResult> results)
        {
            lock (sync)
            {
                name = name.Split('.').Last().Trim('[', ']');
                var scope = new Dictionary<string, Variable>();
                int status = 0;
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    Declare(args.Count > 1 ? (string)args[1].Value : "", scope);
                    foreach (RpcParam a in args.Skip(2))
                    {
                        Assign(scope, a.Name.ToLowerInvariant(), a.Value);
                    }
                    Run(Split(Token.Parse((string)args[0].Value), ";"), scope, results);
                }
                else
                {
                    if (!procedures.TryGetValue(name, out Procedure proc))
                    {
                        throw new SqlError("Could not find stored procedure '" + name + "'.");
                    }
                    foreach (RpcParam a in args)
                    {
                        var p = proc.Parameters.FirstOrDefault(x => x.Name == a.Name.ToLowerInvariant());
                        if (p.Name == null) throw new SqlError(a.Name + " is not a parameter for procedure " + proc.Name + ".");
                        scope[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(a.Value) };
                    }
                    foreach (var p in proc.Parameters.Where(x => !scope.ContainsKey(x.Name)))
                    {
                        if (!p.HasDefault) throw new SqlError("Procedure or function '" + proc.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
                        scope[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(p.Default) };
                    }
                    status = Run(proc.Body, scope, results) ?? 0;
                }
                foreach (RpcParam a in args.Where(x => x.Output))
                {
                    a.Value = a.Type.Coerce(scope[a.Name.ToLowerInvariant()].Value);
                }
                return status;
            }
        }

        private void DefineProcedure(List<Token> t)
        {
            int i = 2;
            var proc = new Procedure { Name = t[i].Text };
            while (t[i + 1].Text == ".") { i += 2; proc.Name = t[i].Text; }
            i++;
            if (t[i].Text == "(") i++;
            while (t[i].Kind == TokenKind.Variable)
            {
                string name = t[i++].Text;
                int start = i;
                if (t[i].Is("AS")) start = ++i;
                for (int depth = 0; depth > 0 || (t[i].Text != "," && t[i].Text != "=" && t[i].Text != ")" && !t[i].Is("AS") && !t[i].IsOutput); i++)
                {
                    depth += t[i].Text == "(" ? 1 : t[i].Text == ")" ? -1 : 0;
                }
                SqlType type = SqlType.Parse(string.Concat(t.Skip(start).Take(i - start).Select(x => x.Text)));
                object value = null;
                bool hasDefault = t[i].Text == "=";
                if (hasDefault)
                {
                    bool negative = t[++i].Text == "-";
                    if (negative) i++;
                    value = t[i].Is("NULL") ? null : negative ? "-" + t[i].Text : t[i].Text;
                    i++;
                }
                bool output = t[i].IsOutput;
                if (output) i++;
                proc.Parameters.Add((name, type, hasDefault, value, output));
                if (t[i].Text == ",") i++;
            }
            while (!t[i].Is("AS")) i++;
            List<Token> body = t.Skip(i + 1).ToList();
            while (body.Count > 0 && body[body.Count - 1].Text == ";") body.RemoveAt(body.Count - 1);
            if (body.Count > 1 && body[0].Is("BEGIN") && body[body.Count - 1].Is("END")) body = body.GetRange(1, body.Count - 2);
            proc.Body = Split(body, ";");
            procedures[proc.Name] = proc;
        }

        /// <summary>Runs statements in order; returns the RETURN value when one ran.</summary>
        private int? Run(List<List<Token>> statements, Dictionary<string, Variable> scope, List<StatementResult> results)
        {
            foreach (List<Token> s in statements)
            {
                if (s[0].Is("RETURN"))
                {
                    return s.Count > 1 ? Convert.ToInt32(Evaluate(s.Skip(1).ToList(), scope)) : 0;
                }
                if (s[0].Is("DECLARE"))
                {
                    foreach (List<Token> d in Split(s.Skip(1).ToList(), ","))
                    {
                        int eq = d.FindIndex(x => x.Text == "=");
                        var type = SqlType.Parse(string.Concat(d.Skip(1).Take((eq < 0 ? d.Count : eq) - 1).Select(x => x.Text)));
                        scope[d[0].Text] = new Variable { Type = type, Value = eq < 0 ? null : type.Coerce(Evaluate(d.Skip(eq + 1).ToList(), scope)) };
                    }
                }
                else if (s[0].Is("SET") && s[1].Kind == TokenKind.Variable)
                {
                    Assign(scope, s[1].Text, Evaluate(s.Skip(3).ToList(), scope));
                }
                else if (s[0].Is("SET"))
                {
                    // SET NOCOUNT and other session options change nothing here
                }
                else if (s[0].Is("EXEC") || s[0].Is("EXECUTE"))
                {
                    Exec(s, scope, results);
                }
                else if (s[0].Is("SELECT") && IsAssignment(s))
                {
                    AssignSelect(s, scope);
                }
                else
                {
                    // Any statement not matched above goes to SQLite as it is; SQLite has no IF or
                    // WHILE, so such statements fail here while SQL Server runs them.
                    Query(s, scope, results);
                }
            }
            return null;
        }

        private static void Assign(Dictionary<string, Variable> scope, string name, object value)
        {
            Variable v = Lookup(scope, name);
            v.Value = v.Type.Coerce(value);
        }

        private static Variable Lookup(Dictionary<string, Variable> scope, string name)
        {
            return scope.TryGetValue(name, out Variable v) ? v : throw new SqlError("Must declare the scalar variable \"" + name + "\".");
        }

        /// <summary>Declares the variables of a parameter list such as "@a int, @b nvarchar(50) OUTPUT".</summary>
        private static List<string> Declare(string definitions, Dictionary<string, Variable> scope)
        {
            var names = new List<string>();
            foreach (List<Token> d in Split(Token.Parse(definitions), ","))
            {
                var typeTokens = d.Skip(1).Where(x => !x.IsOutput);
                scope[d[0].Text] = new Variable { Type = SqlType.Parse(string.Concat(typeTokens.Select(x => x.Text))) };
                names.Add(d[0].Text);
            }
            return names;
        }

        /// <summary>EXEC(@sql) runs a batch of its own; EXEC sp_executesql @sql, N'defs', args binds them and copies OUTPUT back.</summary>
        private void Exec(List<Token> s, Dictionary<string, Variable> scope, List<StatementResult> results)
        {
            if (s[1].Text == "(")
            {
                string sql = Convert.ToString(Evaluate(s.GetRange(2, s.Count - 3), scope), CultureInfo.InvariantCulture);
                Run(Split(Token.Parse(sql), ";"), new Dictionary<string, Variable>(), results);
                return;
            }
            // EXEC of a stored procedure by name throws here, while SQL Server runs the procedure;
            // only EXEC(...) and sp_executesql are handled.
            if (!s[1].Is("sp_executesql")) throw new SqlError("The stand-in runs no EXEC of " + s[1].Text + ".");
            List<List<Token>> args = Split(s.Skip(2).ToList(), ",");
            var inner = new Dictionary<string, Variable>();
            List<string> names = Declare(args.Count > 1 ? (string)Evaluate(args[1], scope) : "", inner);
            var outputs = new List<(string Inner, string Outer)>();
            for (int i = 2; i < args.Count; i++)
            {
                List<Token> a = args[i];
                bool output = a[a.Count - 1].IsOutput;
                if (output) a = a.GetRange(0, a.Count - 1);
                string target = names[i - 2];
                if (a.Count > 2 && a[0].Kind == TokenKind.Variable && a[1].Text == "=") { target = a[0].Text; a = a.Skip(2).ToList(); }
                Assign(inner, target, Evaluate(a, scope));
                if (output) outputs.Add((target, a[0].Text));
            }
            Run(Split(Token.Parse((string)Evaluate(args[0], scope)), ";"), inner, results);
            foreach (var o in outputs) Assign(scope, o.Outer, inner[o.Inner].Value);
        }

        private static bool IsAssignment(List<Token> s)
        {
            int i = SelectListStart(s);
            return i + 1 < s.Count && s[i].Kind == TokenKind.Variable && s[i + 1].Text == "=";
        }

        private static int SelectListStart(List<Token> s)
        {
            int i = 1;
            if (s[i].Is("DISTINCT")) i++;
            if (s[i].Is("TOP")) i += s[i + 1].Text == "(" ? 4 : 2;
            return i;
        }

        /// <summary>SELECT @a = x, @b = y FROM ...: the variables take the values of the last row.</summary>
        private void AssignSelect(List<Token> s, Dictionary<string, Variable> scope)
        {
            int start = SelectListStart(s), depth = 0, end = start;
            for (; end < s.Count && !(depth == 0 && s[end].Is("FROM")); end++)
            {
                depth += s[end].Text == "(" ? 1 : s[end].Text == ")" ? -1 : 0;
            }
            var items = Split(s.GetRange(start, end - start), ",");
            var query = s.Take(start).ToList();
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) query.Add(new Token(TokenKind.Symbol, ","));
                query.AddRange(items[i].Skip(2));
            }
            query.AddRange(s.Skip(end));
            ResultTable table = Read(query, scope);
            if (table == null || table.Rows.Count == 0) return;
            object[] last = table.Rows[table.Rows.Count - 1];
            for (int i = 0; i < items.Count; i++) Assign(scope, items[i][0].Text, last[i]);
        }

        private object Evaluate(List<Token> expression, Dictionary<string, Variable> scope)
        {
            var query = new List<Token> { new Token(TokenKind.Word, "SELECT") };
            query.AddRange(expression);
            ResultTable table = Read(query, scope);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        private void Query(List<Token> s, Dictionary<string, Variable> scope, List<StatementResult> results)
        {
            ResultTable table = Read(s, scope, out int affected);
            if (table != null)
            {
                results.Add(new StatementResult { Table = table, Command = CommandSelect, Count = table.Rows.Count });
                return;
            }
            if (s[0].Is("CREATE") || s[0].Is("DROP") || s[0].Is("ALTER"))
            {
                columnTypes.Clear();
                return;
            }
            ushort command = s[0].Is("INSERT") ? CommandInsert : s[0].Is("DELETE") ? CommandDelete : CommandUpdate;
            results.Add(new StatementResult { Command = command, Count = affected });
        }

        private ResultTable Read(List<Token> s, Dictionary<string, Variable> scope) => Read(s, scope, out _);

        /// <summary>Runs one statement on SQLite with the variables it names; gives its rows, or null when it has none.</summary>
        private ResultTable Read(List<Token> s, Dictionary<string, Variable> scope, out int affected)
        {
            using SqliteCommand command = db.CreateCommand();
            command.CommandText = Translate(s);
            foreach (string name in s.Where(x => x.Kind == TokenKind.Variable).Select(x => x.Text).Distinct())
            {
                object value = Lookup(scope, name).Value;
                // Decimal values are bound as double, so they lose precision beyond about 15
                // significant digits, unlike SQL Server's exact decimal parameters.
                command.Parameters.AddWithValue(name, value is decimal d ? (double)d : value ?? DBNull.Value);
            }
            using SqliteDataReader reader = command.ExecuteReader();
            affected = reader.RecordsAffected;
            if (reader.FieldCount == 0) return null;
            var table = new ResultTable();
            DataTable schema = reader.GetSchemaTable();
            var origins = schema.Rows.Cast<DataRow>().Select(r => (Table: r["BaseTableName"] as string, Column: r["BaseColumnName"] as string)).ToList();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                table.Rows.Add(row);
            }
            for (int i = 0; i < reader.FieldCount; i++)
            {
                SqlType type = ColumnType(origins[i].Table, origins[i].Column) ?? SqlType.Infer(table.Rows.Select(r => r[i]));
                table.Columns.Add(new Column { Name = reader.GetName(i), Type = type });
            }
            return table;
        }

        /// <summary>The declared type of a table's column, as CREATE TABLE gave it.</summary>
        private SqlType ColumnType(string table, string column)
        {
            if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(column)) return null;
            if (!columnTypes.TryGetValue(table, out var columns))
            {
                columns = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                using SqliteCommand pragma = db.CreateCommand();
                pragma.CommandText = "PRAGMA table_info(\"" + table + "\")";
                using SqliteDataReader r = pragma.ExecuteReader();
                while (r.Read()) columns[r.GetString(1)] = SqlType.Parse(r.GetString(2));
                columnTypes[table] = columns;
            }
            return columns.TryGetValue(column, out SqlType type) ? type : null;
        }

        /// <summary>Writes a T-SQL statement as SQLite SQL.</summary>
        private static string Translate(List<Token> t)
        {
            var sql = new StringBuilder();
            var limits = new List<(int Depth, string Limit)>();
            int depth = 0;
            bool createTable = t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE"), columnStart = false;
            void Flush(int atDepth)
            {
                foreach (var l in limits.Where(l => l.Depth >= atDepth).ToList()) { sql.Append(" LIMIT ").Append(l.Limit); limits.Remove(l); }
            }
            void Emit(string text)
            {
                if (text != "." && sql.Length > 0 && sql[sql.Length - 1] != '.') sql.Append(' ');
                sql.Append(text);
            }
            for (int i = 0; i < t.Count; i++)
            {
                Token x = t[i];
                if (x.Kind == TokenKind.Symbol)
                {
                    if (x.Text == ")") Flush(depth--);
                    if (x.Text == ";") Flush(0);
                    if (x.Text == "(") depth++;
                    columnStart = createTable && depth == 1 && (x.Text == "(" || x.Text == ",");
                    Emit(x.Text);
                    continue;
                }
                if (x.Kind == TokenKind.Word && i + 3 < t.Count && t[i + 1].Text == "." && t[i + 2].Is("dbo") && t[i + 3].Text == ".") { i += 3; continue; }
                if (x.Is("dbo") && i + 1 < t.Count && t[i + 1].Text == ".") { i++; continue; }
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
                if (x.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")))
                {
                    bool paren = t[i + 1].Text == "(";
                    int last = paren ? i + 3 : i + 1;
                    // TOP ... PERCENT is dropped with no LIMIT, so every row comes back, whereas
                    // SQL Server returns only that percentage of them.
                    if (last + 1 < t.Count && t[last + 1].Is("PERCENT")) { i = last + 1; continue; }
                    limits.Add((depth, t[paren ? i + 2 : i + 1].Sql));
                    i = last;
                    continue;
                }
                // ISNULL is the only function renamed; other T-SQL functions pass through
                // unchanged, so ones SQLite lacks, such as DATEADD or CONVERT, fail here though
                // SQL Server supports them.
                Emit(x.Is("ISNULL") && i + 1 < t.Count && t[i + 1].Text == "(" ? "IFNULL" : x.Sql);
                if (columnStart && x.Kind == TokenKind.Word)
                {
                    columnStart = false;
                    if (new[] { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK" }.Any(x.Is)) continue;
                    Token type = t[++i];
                    Emit(type.Sql);
                    if (t[i + 1].Text == "(") { while (t[i].Text != ")") sql.Append(t[++i].Text); }
                    if (StringTypes.Contains(type.Text.ToLowerInvariant())) sql.Append(" COLLATE NOCASE");
                }
            }
            Flush(0);
            return sql.ToString();
        }

        /// <summary>Splits tokens at a separator outside parentheses, leaving out empty parts.</summary>
        private static List<List<Token>> Split(List<Token> tokens, string separator)
        {
            var parts = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            foreach (Token x in tokens)
            {
                if (x.Kind == TokenKind.Symbol) depth += x.Text == "(" ? 1 : x.Text == ")" ? -1 : 0;
                if (depth == 0 && x.Kind == TokenKind.Symbol && x.Text == separator) parts.Add(new List<Token>());
                else parts[parts.Count - 1].Add(x);
            }
            return parts.Where(p => p.Count > 0).ToList();
        }
    }
}
