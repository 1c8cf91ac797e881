using System.Data;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    /// <summary>Query helpers that build the SELECT from its parts.</summary>
    public static class MySql
    {
        /// <summary>A whole SELECT, or a table name whose rows are all read.</summary>
        public static DataTable GetDataTable(string sqlOrTable)
        {
            string s = sqlOrTable.Trim();
            bool isSql = s.IndexOf(' ') > 0;
            return new RunSqlCommon().GetDataTableSql(isSql ? s : "select * from " + s, isSql ? "" : s);
        }

        /// <summary>
        /// Fields, table and condition: the fields may be empty (all), a field list or a
        /// "select ..." clause; the condition may be empty, start with WHERE or be a bare predicate.
        /// </summary>
        public static DataTable GetDataTable(string fields, string table, string where)
        {
            return GetDataTable(fields, table, where, "");
        }

        public static DataTable GetDataTable(string fields, string table, string where, string order)
        {
            string f = (fields ?? "").Trim();
            string t = (table ?? "").Trim();
            if (!t.StartsWith("from ", System.StringComparison.OrdinalIgnoreCase)) t = "from " + t;
            string sql = (f.StartsWith("select ", System.StringComparison.OrdinalIgnoreCase) ? f : "select " + (f == "" ? "*" : f))
                         + " " + t + Where(where);
            if (!string.IsNullOrEmpty(order) && order.Trim() != "")
            {
                sql += order.Trim().StartsWith("order ", System.StringComparison.OrdinalIgnoreCase) ? " " + order : " order by " + order;
            }
            return new RunSqlCommon().GetDataTableSql(sql, table.Trim());
        }

        internal static string Where(string where)
        {
            string w = (where ?? "").Trim();
            if (w == "") return "";
            return w.StartsWith("where ", System.StringComparison.OrdinalIgnoreCase) ? " " + w : " where " + w;
        }

        /// <summary>A flag literal as the database stores it.</summary>
        public static string SqlBit(bool value)
        {
            return value ? "1" : "0";
        }
    }
}
