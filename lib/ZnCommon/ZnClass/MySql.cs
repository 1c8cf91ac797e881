using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// Query helpers that build the SELECT from its parts. The first argument of the part forms is
    /// a field list, a "select ..." clause, a connection key (DB, SJDB, CW, MasterConn, Text: all name the
    /// one database) or a layout key that is no column of the table; the last two read all fields.
    /// </summary>
    public static class MySql
    {
        /// <summary>What a save does: adds a row or edits one.</summary>
        public enum SqlAddEdit
        {
            Add,
            Edit
        }

        /// <summary>The connection keys the code passes where the fields go; there is one database.</summary>
        private static readonly string[] ConnectionKeys = { "DB", "SJDB", "CW", "MasterConn", "Text" };

        /// <summary>The logged-in operator's name.</summary>
        public static string UserXm => ZnPublicClass.StrCzy;
        /// <summary>
        /// Whether another row of the row's table holds the same value in one of the fields: says
        /// which and returns true. In add mode ("A", "ADD") every stored row counts, else all but
        /// the row itself (by the table's key).
        /// </summary>
        public static bool CheckCfz(string[] strFiels, string strAe, DataRow dr)
        {
            string table = dr.Table.TableName;
            bool add = strAe == "A" || strAe == "ADD";
            string[] keys = add ? new string[0] : dr.Table.PrimaryKey.Select(c => c.ColumnName).DefaultIfEmpty("id").ToArray();
            foreach (string f in strFiels)
            {
                var values = new System.Collections.Generic.List<object> { dr[f] };
                string sql = "select count(*) from " + table + " where " + f + "=@p0";
                foreach (string k in keys.Where(k => dr.Table.Columns.Contains(k)))
                {
                    values.Add(dr[k]);
                    sql += " and " + k + "<>@p" + (values.Count - 1);
                }
                if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(new RunSqlCommon().ExecuteScalar(sql, values.ToArray())) > 0)
                {
                    SkqExtensions.SkqMess.Message(string.Format("{0}[{1}]已存在！", f, dr[f]));
                    return true;
                }
            }
            return false;
        }

        /// <summary>A whole SELECT, or a table name whose rows are all read.</summary>
        public static DataTable GetDataTable(string sqlOrTable)
        {
            string s = sqlOrTable.Trim();
            bool isSql = s.IndexOf(' ') > 0;
            return new RunSqlCommon().GetDataTableSql(isSql ? s : "select * from " + s, isSql ? FromTable(s) : s);
        }

        /// <summary>A connection key and a whole SELECT.</summary>
        public static DataTable GetDataTable(string connection, string sql)
        {
            return GetDataTable(sql);
        }

        /// <summary>
        /// Fields, table and condition: the fields may be empty (all), a field list or a
        /// "select ..." clause; the condition may be empty, start with WHERE or AND, be a bare
        /// predicate, or be a whole SELECT that is run as it stands.
        /// </summary>
        public static DataTable GetDataTable(string fields, string table, string where)
        {
            return GetDataTable(fields, table, where, "");
        }

        public static DataTable GetDataTable(string fields, string table, string where, string order)
        {
            return GetDataTable(fields, table, where, "", order);
        }

        /// <summary>
        /// Fields, table, condition, GROUP BY list and ORDER BY list. Fields that are a whole
        /// SELECT with the places {0}..{3} take the table (a SELECT of its own is read as a
        /// derived table), the condition, the GROUP BY and the ORDER BY lists.
        /// </summary>
        public static DataTable GetDataTable(string fields, string table, string where, string group, string order)
        {
            if ((fields ?? "").Contains("{0}"))
            {
                string source = (table ?? "").Trim().StartsWith("select ", StringComparison.OrdinalIgnoreCase) ? "(" + table + ") t" : table;
                return new RunSqlCommon().GetDataTableSql(string.Format(fields, source, where, group, order), FromTable(table));
            }
            string w = (where ?? "").Trim();
            if (w.StartsWith("select ", StringComparison.OrdinalIgnoreCase))
            {
                return new RunSqlCommon().GetDataTableSql(w, TableOf(table));
            }
            string t = (table ?? "").Trim();
            string sql;
            if (t.StartsWith("select ", StringComparison.OrdinalIgnoreCase))
            {
                // A whole SELECT in the table's place (FrmCgRkBrow's list): the condition becomes
                // its WHERE (or joins the one it has), and the rows are named after the table it
                // reads, where DelDrMain and the editors write them back.
                string cond = Where(where);
                if (cond != "" && Regex.IsMatch(t, @"\bwhere\b", RegexOptions.IgnoreCase)) cond = " and (" + cond.Trim().Substring(6) + ")";
                sql = t + cond;
                table = FromTable(t);
            }
            else
            {
                if (!t.StartsWith("from ", StringComparison.OrdinalIgnoreCase)) t = "from " + t;
                sql = SelectClause(fields, table) + " " + t + Where(where);
            }
            if (!string.IsNullOrEmpty(group) && group.Trim() != "")
            {
                sql += group.Trim().StartsWith("group ", StringComparison.OrdinalIgnoreCase) ? " " + group.Trim() : " group by " + group.Trim();
            }
            if (!string.IsNullOrEmpty(order) && order.Trim() != "")
            {
                sql += order.Trim().StartsWith("order ", StringComparison.OrdinalIgnoreCase) ? " " + order.Trim() : " order by " + order.Trim();
            }
            return new RunSqlCommon().GetDataTableSql(sql, TableOf(table));
        }

        /// <summary>"select ..." for the first argument of the part forms.</summary>
        private static string SelectClause(string fields, string table)
        {
            string f = (fields ?? "").Trim();
            if (f.StartsWith("select ", StringComparison.OrdinalIgnoreCase)) return f;
            if (f == "" || f == "*" || ConnectionKeys.Contains(f, StringComparer.OrdinalIgnoreCase)) return "select *";
            // A single name that is no column of the table is a key of the caller's (a grid
            // layout, a query name or a package's procedure), not a field.
            if (Regex.IsMatch(f, @"^\[?[A-Za-z_\u4e00-\u9fa5][A-Za-z0-9_\.\u4e00-\u9fa5]*\]?$") && !RunSqlCommon.HasColumn(TableOf(table), f.Trim('[', ']')))
            {
                return "select *";
            }
            // A lone unnamed function call is named by its own text, as the code reads it back
            // (CounterpartySelectForm: Rows[0]["COUNT(*)"]).
            if (Regex.IsMatch(f, @"^\w+\s*\([^()]*\)$")) return "select " + f + " as \"" + f + "\"";
            return "select " + f;
        }

        /// <summary>The bare name of the first table a whole SELECT reads ("" when it has no FROM).</summary>
        private static string FromTable(string sql)
        {
            Match m = Regex.Match(sql, @"\bfrom\s+([\w\.\[\]]+)", RegexOptions.IgnoreCase);
            return m.Success ? TableOf(m.Groups[1].Value) : "";
        }

        /// <summary>The bare table name of a FROM part: "[dbo].[x] a" gives "x".</summary>
        private static string TableOf(string table)
        {
            string t = (table ?? "").Trim();
            if (t.StartsWith("from ", StringComparison.OrdinalIgnoreCase)) t = t.Substring(5).Trim();
            int space = t.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
            if (space > 0) t = t.Substring(0, space);
            t = t.Replace("[", "").Replace("]", "");
            if (t.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) t = t.Substring(4);
            return t;
        }

        /// <summary>" where ..." for a condition that is empty, starts with WHERE or AND, or is bare.</summary>
        internal static string Where(string where)
        {
            string w = (where ?? "").Trim();
            if (w == "") return "";
            if (w.StartsWith("where ", StringComparison.OrdinalIgnoreCase)) return " " + w;
            if (Regex.IsMatch(w, @"^and\s", RegexOptions.IgnoreCase)) return " where 1=1 " + w;
            return " where " + w;
        }

        /// <summary>A flag literal as the database stores it.</summary>
        public static string SqlBit(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>The database's substring function, for SQL and for DataTable filters alike.</summary>
        public static string SqlSubString()
        {
            return "SUBSTRING";
        }

        /// <summary>The part of a field from a 1-based start, as SQL: substring(field,start,length).</summary>
        public static string SqlSubString(string field, int start, int length)
        {
            return string.Format("{0}({1},{2},{3})", SqlSubString(), field, start, length);
        }

        /// <summary>The last characters of a field, as SQL: right(field,length).</summary>
        public static string SqlRightStr(string field, int length)
        {
            return string.Format("RIGHT({0},{1})", field, length);
        }

        /// <summary>The table's columns as a field list ("a,b,c"), each behind the prefix when one is given ("p.a,p.b").</summary>
        public static string GetFiels(string strTable, string strBs = "")
        {
            DataTable dt = GetDataTable("*", strTable, "1=0");
            string bs = string.IsNullOrEmpty(strBs) ? "" : strBs + ".";
            return string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => bs + c.ColumnName));
        }

        /// <summary>
        /// The product list (ypxxb) for the line pickers, read anew into dt, ordered by code. Each
        /// product's id is also given as YPID, the column by which the print lists (DrugPrintForm)
        /// name the product their rows are copied from; the prices also under the names of the
        /// price adjustment (YP_KCBQ_YPXXB).
        /// </summary>
        public static void GetYpxxb(ref DataTable dt)
        {
            dt = new RunSqlCommon().GetDataTableSql("select * from YP_KCBQ_YPXXB order by ypdm", "ypxxb");
        }

        /// <summary>
        /// The product list with each product's stock in the warehouse (KCSL, from 联系_KqKcmx by
        /// 仓库名 and 商品名称), its code, size and id also as the stock lines name them (ypbm, ypgg, YPID). Products without stock there are left out unless zeroStock allows them.
        /// </summary>
        public static void GetYpxxb(ref DataTable dt, string strCkmc, bool zeroStock)
        {
            dt = new RunSqlCommon().GetDataTableSql(
                "select y.*, y.ypdm as ypbm, y.GG as ypgg, y.id as YPID, coalesce(k.KCSL, 0) as KCSL from ypxxb y " +
                "left join (select 商品名称, sum(数量合计) as KCSL from 联系_KqKcmx where 仓库名=@p0 group by 商品名称) k on k.商品名称=y.YPMC" +
                (zeroStock ? "" : " where coalesce(k.KCSL, 0)>0") + " order by y.ypdm", "ypxxb", strCkmc ?? "");
        }

        /// <summary>The product list for the price-label print: every product with its prices (and its id as YPID), ordered by code.</summary>
        public static DataTable GetJjYpxxb()
        {
            DataTable dt = null;
            GetYpxxb(ref dt);
            return dt;
        }

        /// <summary>
        /// The opening-stock detail of the kind (C: AB documents, D: auxiliary quantities) for a
        /// warehouse, all warehouses when it is empty: the rows of the stock-cost table KCKCDTB
        /// with each product's name and category (the first two letters of its code). The kind is
        /// the row's cb: 1 the cost rows that 更新库存成本 sums from the opening documents (C), 0
        /// the others (D).
        /// </summary>
        public static DataTable KcFzmx(string strZm, string strCkmc)
        {
            return new RunSqlCommon().GetDataTableSql(
                "select k.*, y.YPMC, left(y.ypdm, 2) as SCBH from KCKCDTB k left join ypxxb y on y.id=k.YPID where (@p0='' or k.CKID=@p0) and k.cb=@p1 order by k.YPID",
                "KCKCDTB", strCkmc ?? "", strZm == "C" ? 1 : 0);
        }

        /// <summary>
        /// The stock rows into dt: a whole SELECT runs as it stands; a condition filters the lines
        /// of the unpaid sales issues with their due dates (KCKCDTB_DUE, read as AA).
        /// </summary>
        public static void GetKcdtb(ref DataTable dt, string strSql)
        {
            string s = (strSql ?? "").Trim();
            dt = s.StartsWith("select ", StringComparison.OrdinalIgnoreCase)
                ? new RunSqlCommon().GetDataTableSql(s, FromTable(s))
                : new RunSqlCommon().GetDataTableSql("select * from KCKCDTB_DUE AA" + Where(s), "KCKCDTB_DUE");
        }

        /// <summary>
        /// An empty table named after the layout key with the layout's saved columns in order
        /// (SY_SYSGRIDSET.FIELNAME, typed by COLTYPE; an unknown type gives text); a key that is a
        /// whole SELECT gives the columns of its result.
        /// </summary>
        public static DataTable GetSY_SYSGRIDSEU(string strKey)
        {
            // a whole SELECT as the key (StockSummaryForm's "select * from T where ... and 1<>1"): its empty result
            if ((strKey ?? "").TrimStart().StartsWith("select ", StringComparison.OrdinalIgnoreCase)) return new RunSqlCommon().GetDataTableSql(strKey, FromTable(strKey));
            var layout = new RunSqlCommon().GetDataTableSql(
                "select FIELNAME, COLTYPE from SY_SYSGRIDSET where TABLENAME=@p0 order by XH, ID", "SY_SYSGRIDSET", strKey ?? "");
            var dt = new DataTable(strKey ?? "");
            foreach (DataRow dr in layout.Rows)
            {
                string name = dr["FIELNAME"].ToString().Trim();
                if (name == "" || dt.Columns.Contains(name)) continue;
                Type type = Type.GetType(dr["COLTYPE"].ToString().Trim(), false, true) ?? typeof(string);
                dt.Columns.Add(name, type);
            }
            return dt;
        }
    }
}
