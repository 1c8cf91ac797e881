using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using ZnDatabaseConnection.ZnPub;

namespace ZnDatabaseConnection
{
    /// <summary>
    /// The data layer over PostgreSQL. The connection comes from the [Database] section of
    /// dbconfig.ini beside the program. Rows are written to the table named by the DataTable.
    /// </summary>
    public class RunSqlCommon
    {
        private static readonly Dictionary<string, string[]> Columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public static string ConnectionString
        {
            get
            {
                var ini = DataPublic._znrw;
                string Get(string key, string def)
                {
                    var v = ini.IniReadN("Database", key);
                    return v == "" ? def : v;
                }
                return new NpgsqlConnectionStringBuilder
                {
                    Host = Get("Server", "127.0.0.1"),
                    Port = int.Parse(Get("Port", "5432")),
                    Database = Get("Database", "erp"),
                    Username = Get("User", "erp"),
                    Password = Get("Password", ""),
                    Timeout = 5
                }.ConnectionString;
            }
        }

        /// <summary>The connection of this instance: dbconfig.ini's database, or the one given.</summary>
        private readonly string _connectionString;

        public RunSqlCommon()
        {
        }

        /// <summary>
        /// A data layer on another database of the same kind (the POS's server): its address
        /// ("host" or "host:port"; without a port, dbconfig.ini's), database, user and password.
        /// </summary>
        public RunSqlCommon(string server, string database, string user, string password)
        {
            string[] hp = server.Split(':');
            var b = new NpgsqlConnectionStringBuilder(ConnectionString) { Host = hp[0], Database = database, Username = user, Password = password };
            if (hp.Length > 1) b.Port = int.Parse(hp[1]);
            _connectionString = b.ConnectionString;
        }

        public bool IsDataConnection()
        {
            try
            {
                using (var conn = new NpgsqlConnection(ConnectionString))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Runs a query; values, where given, bind to @p0, @p1, ... in the text.</summary>
        public DataTable GetDataTableSql(string sql, string tableName, params object[] values)
        {
            var dt = new DataTable(string.IsNullOrEmpty(tableName) ? "Table" : tableName);
            using (var conn = Open(_connectionString))
            using (var cmd = Command(conn, sql, values))
            using (var da = new NpgsqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (var conn = Open(_connectionString))
            using (var cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql, params object[] values)
        {
            using (var conn = Open(_connectionString))
            using (var cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Inserts the row into its table and returns the new key (or the row's key value). A row of
        /// a table is then saved: later edits of it are written as changes (RunDataEdit).
        /// </summary>
        public object RunDataAdd(DataRow row)
        {
            using (var conn = Open(_connectionString))
            {
                object key = Insert(conn, row.Table.TableName, row);
                if (row.RowState == DataRowState.Added) row.AcceptChanges();
                return key;
            }
        }

        public void RunDataAddAll(DataTable dt)
        {
            using (var conn = Open(_connectionString))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState != DataRowState.Deleted) Insert(conn, dt.TableName, row);
                }
            }
        }

        /// <summary>Updates the row in its table by the table's primary key.</summary>
        public void RunDataEdit(DataRow row)
        {
            using (var conn = Open(_connectionString))
            {
                Update(conn, row.Table.TableName, row);
            }
        }

        /// <summary>Deletes from a table: the second argument is a condition, a WHERE clause or a whole DELETE.</summary>
        public void RunDataDel(string table, string where)
        {
            string w = (where ?? "").Trim();
            string sql;
            if (w.StartsWith("delete", StringComparison.OrdinalIgnoreCase)) sql = w;
            else if (w.StartsWith("where", StringComparison.OrdinalIgnoreCase)) sql = "delete from " + table + " " + w;
            else if (w == "") sql = "delete from " + table;
            else sql = "delete from " + table + " where " + w;
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Saves a DataTable's changes: added rows inserted, changed rows updated and deleted rows
        /// deleted by primary key. The second argument names the table when it is a bare table
        /// name, else the DataTable's own name is used.
        /// </summary>
        public void RunUpData(ref DataTable dt, string table)
        {
            string t = table != null && Regex.IsMatch(table.Trim(), @"^[A-Za-z_][A-Za-z0-9_\.]*$") ? table.Trim() : dt.TableName;
            using (var conn = Open(_connectionString))
            using (var tr = conn.BeginTransaction())
            {
                foreach (DataRow row in dt.Rows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            Insert(conn, t, row);
                            break;
                        case DataRowState.Modified:
                            Update(conn, t, row);
                            break;
                        case DataRowState.Deleted:
                            Delete(conn, t, row);
                            break;
                    }
                }
                tr.Commit();
            }
            dt.AcceptChanges();
        }

        private static NpgsqlConnection Open(string connectionString = null)
        {
            var conn = new NpgsqlConnection(connectionString ?? ConnectionString);
            conn.Open();
            return conn;
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] values)
        {
            var cmd = new NpgsqlCommand(Adapt(sql), conn);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// The T-SQL that no database function can stand in for, rewritten for PostgreSQL:
        /// "select top N ..." becomes "... limit N"; "with(nolock)" and the "dbo." prefix are
        /// dropped; [bracketed] names lose their brackets; convert(type, x) becomes cast(x as type)
        /// (bit as boolean); cast(x as nvarchar(n)) casts to varchar; a temporary table's name (from #x,
        /// join #x) loses its #; a select list's "name=expr" becomes "expr as name"; a quoted alias
        /// (as '名称') becomes a quoted name (as "名称"); "outer apply (select top N ...) x" becomes
        /// "left join lateral (select ... limit N) x on true".
        /// </summary>
        public static string Adapt(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = Regex.Replace(sql, @"\bwith\s*\(\s*nolock\s*\)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\[([^\]'\r\n]+)\]", "$1");
            sql = Regex.Replace(sql, @"\bas\s+nvarchar\b", "as varchar", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bconvert\s*\(\s*(n?varchar|varchar|char|int|decimal|numeric|datetime|date|bit)\s*(\(\s*\d+(\s*,\s*\d+)?\s*\))?\s*,\s*([^(),]+(\([^()]*\))?)\s*(,\s*\d+\s*)?\)",
                m => "cast(" + m.Groups[4].Value + " as " + PgType(m.Groups[1].Value) + m.Groups[2].Value + ")", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(from|join)\s+#(\w+)", "$1 $2", RegexOptions.IgnoreCase);
            if (Regex.IsMatch(sql, @"\bselect\s+[\w\u4e00-\u9fa5]+\s*=[^=]", RegexOptions.IgnoreCase)) sql = SelectAliases(sql);
            sql = Regex.Replace(sql, @"\bas\s*'([^'\r\n]+)'", "as \"$1\"", RegexOptions.IgnoreCase);
            sql = OuterApply(sql);
            var top = Regex.Match(sql, @"^\s*select\s+(distinct\s+)?top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = "select " + top.Groups[1].Value + sql.Substring(top.Length) + " limit " + top.Groups[2].Value;
            }
            return sql;
        }

        private static string OuterApply(string sql)
        {
            var m = Regex.Match(sql, @"\bouter\s+apply\s*\(", RegexOptions.IgnoreCase);
            if (!m.Success) return sql;
            int open = m.Index + m.Length - 1, depth = 0, close = open;
            for (; close < sql.Length; close++)
            {
                if (sql[close] == '(') depth++;
                else if (sql[close] == ')' && --depth == 0) break;
            }
            string inner = sql.Substring(open + 1, close - open - 1);
            var top = Regex.Match(inner, @"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success) inner = "select " + inner.Substring(top.Length) + " limit " + top.Groups[1].Value;
            var alias = Regex.Match(sql.Substring(close + 1), @"^\s*(as\s+)?\w+");
            return OuterApply(sql.Substring(0, m.Index) + "left join lateral (" + inner + ")" + alias.Value + " on true" + sql.Substring(close + 1 + alias.Length));
        }

        /// <summary>Each select list's items "name=expr" (at the list's own depth, up to its FROM) as "expr as name".</summary>
        private static string SelectAliases(string sql)
        {
            var sb = new System.Text.StringBuilder();
            int i = 0;
            foreach (Match m in Regex.Matches(sql, @"\bselect\b", RegexOptions.IgnoreCase))
            {
                if (m.Index < i) continue;
                int start = m.Index + m.Length, depth = 0, item = start, end = start;
                var items = new List<string>();
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '(') depth++;
                    else if (c == ')') { if (depth-- == 0) break; }
                    else if (depth == 0 && c == ',') { items.Add(sql.Substring(item, end - item)); item = end + 1; }
                    else if (depth == 0 && Regex.IsMatch(sql.Substring(end), @"^from\b", RegexOptions.IgnoreCase) && !char.IsLetterOrDigit(sql[end - 1])) break;
                }
                items.Add(sql.Substring(item, end - item));
                sb.Append(sql, i, start - i);
                sb.Append(string.Join(",", items.Select(t =>
                {
                    var a = Regex.Match(t, @"^(\s*)([\w\u4e00-\u9fa5]+)\s*=(?!=)(.*?)(\s*)$", RegexOptions.Singleline);
                    return a.Success ? a.Groups[1].Value + a.Groups[3].Value.Trim() + " as " + a.Groups[2].Value + a.Groups[4].Value : t;
                })));
                i = end;
            }
            return sb.Append(sql.Substring(i)).ToString();
        }

        private static string PgType(string t)
        {
            switch (t.ToLower())
            {
                case "nvarchar": return "varchar";
                case "datetime": return "timestamp";
                case "bit": return "boolean";
                default: return t;
            }
        }

        /// <summary>Whether the table or view has the column; a table it cannot find has none.</summary>
        public static bool HasColumn(string table, string column)
        {
            lock (Columns)
            {
                if (Columns.TryGetValue(Bare(table), out var cols)) return cols.Contains(column, StringComparer.OrdinalIgnoreCase);
            }
            using (var conn = Open())
            {
                return TableColumns(conn, table).Contains(column, StringComparer.OrdinalIgnoreCase);
            }
        }

        private static string[] TableColumns(NpgsqlConnection conn, string table)
        {
            table = Bare(table);
            // a schema's table (DDJ_JXC.T_...) is found in its schema, any other in the current one
            string name = table.Substring(table.LastIndexOf('.') + 1);
            string schema = table.Contains(".") ? table.Substring(0, table.LastIndexOf('.')).ToLower() : null;
            lock (Columns)
            {
                if (!Columns.TryGetValue(table, out var cols))
                {
                    var list = new List<string>();
                    var keys = new List<string>();
                    // A generated column is the database's to fill: it is neither inserted nor updated.
                    using (var cmd = new NpgsqlCommand("select column_name from information_schema.columns where table_name=@t and table_schema=coalesce(@s, current_schema()) and is_generated='NEVER' order by ordinal_position", conn))
                    {
                        cmd.Parameters.AddWithValue("t", name.ToLower());
                        cmd.Parameters.AddWithValue("s", (object)schema ?? DBNull.Value);
                        using (var r = cmd.ExecuteReader()) while (r.Read()) list.Add(r.GetString(0));
                    }
                    // A view takes the primary key of the table it shows.
                    using (var cmd = new NpgsqlCommand(
                        "select k.column_name from information_schema.table_constraints c join information_schema.key_column_usage k " +
                        "on c.constraint_name=k.constraint_name and c.table_name=k.table_name where c.constraint_type='PRIMARY KEY' and " +
                        "(c.table_name=@t or c.table_name in (select table_name from information_schema.view_table_usage where view_name=@t)) " +
                        "order by c.table_name=@t desc, k.ordinal_position", conn))
                    {
                        cmd.Parameters.AddWithValue("t", name.ToLower());
                        using (var r = cmd.ExecuteReader()) while (r.Read()) if (list.Contains(r.GetString(0))) keys.Add(r.GetString(0));
                    }
                    cols = list.ToArray();
                    Columns[table] = cols;
                    Keys[table] = keys.ToArray();
                }
                return cols;
            }
        }

        private static string[] KeyColumns(NpgsqlConnection conn, string table)
        {
            TableColumns(conn, table);
            lock (Columns)
            {
                var keys = Keys[Bare(table)];
                if (keys.Length == 0) throw new InvalidOperationException("table " + table + " has no primary key");
                return keys;
            }
        }

        private static string Bare(string table)
        {
            table = table.Trim();
            return table.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? table.Substring(4) : table;
        }

        private static object Insert(NpgsqlConnection conn, string table, DataRow row)
        {
            var cols = TableColumns(conn, table)
                .Where(c => row.Table.Columns.Contains(c) && row[c] != DBNull.Value).ToList();
            var keys = Keys[Bare(table)];
            string sql = "insert into " + Bare(table) + " (" + string.Join(",", cols) + ") values (" +
                         string.Join(",", cols.Select((c, i) => "@p" + i)) + ") returning *";
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("p" + i, Value(row[cols[i]]));
                object key = null;
                using (var r = cmd.ExecuteReader())
                {
                    for (int i = 0, n = r.Read() ? r.FieldCount : 0; i < n; i++)
                    {
                        string name = r.GetName(i);
                        object v = r.GetValue(i);
                        if (keys.Length == 1 && string.Equals(name, keys[0], StringComparison.OrdinalIgnoreCase)) key = v;
                        // The row takes what the database gave the columns it left empty (the key, defaults,
                        // a view's other name of a column), so that it can be edited and deleted at once.
                        var dc = row.Table.Columns[name];
                        if (dc != null && !dc.ReadOnly && row[dc] == DBNull.Value && v != DBNull.Value && dc.DataType == v.GetType()) row[dc] = v;
                    }
                }
                return keys.Length == 1 ? key : null;
            }
        }

        private static void Update(NpgsqlConnection conn, string table, DataRow row)
        {
            var keys = KeyColumns(conn, table);
            // Only the changed columns are set, so that a view showing one column under two names
            // gets one assignment.
            bool changed = row.HasVersion(DataRowVersion.Original);
            var cols = TableColumns(conn, table)
                .Where(c => row.Table.Columns.Contains(c) && !keys.Contains(c, StringComparer.OrdinalIgnoreCase)
                            && (!changed || !Equals(row[c, DataRowVersion.Original], row[c]))).ToList();
            if (cols.Count == 0) return;
            string sql = "update " + Bare(table) + " set " + string.Join(",", cols.Select((c, i) => c + "=@p" + i)) +
                         " where " + string.Join(" and ", keys.Select((k, i) => k + "=@k" + i));
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("p" + i, Value(row[cols[i]]));
                for (int i = 0; i < keys.Length; i++)
                {
                    var version = row.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current;
                    cmd.Parameters.AddWithValue("k" + i, Value(row[keys[i], version]));
                }
                cmd.ExecuteNonQuery();
            }
        }

        private static void Delete(NpgsqlConnection conn, string table, DataRow row)
        {
            var keys = KeyColumns(conn, table);
            string sql = "delete from " + Bare(table) + " where " + string.Join(" and ", keys.Select((k, i) => k + "=@k" + i));
            using (var cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < keys.Length; i++) cmd.Parameters.AddWithValue("k" + i, Value(row[keys[i], DataRowVersion.Original]));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Flags are smallint 0/1 in the database.</summary>
        private static object Value(object v)
        {
            return v is bool b ? (object)(short)(b ? 1 : 0) : v;
        }
    }

    public static class DataConnectionClass
    {
        /// <summary>Checks the database; without it the program cannot go on and ends.</summary>
        public static bool IsDataConnection()
        {
            if (new RunSqlCommon().IsDataConnection()) return true;
            System.Windows.Forms.MessageBox.Show("Database connection failed: " + ZnPub.DataPublic._znrw.IniReadN("Database", "Server"));
            return false;
        }
    }
}
