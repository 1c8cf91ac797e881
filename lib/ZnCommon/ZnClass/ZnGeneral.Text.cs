using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>
        /// The next code after this one: the number at its end is raised by one and keeps its
        /// width ("00007" gives "00008", "A09" gives "A10", "99" gives "100"); a code without a
        /// number at its end gets a 1 ("" gives "1").
        /// </summary>
        public static string StrAdder1(this string strBm)
        {
            string s = (strBm ?? "").Trim();
            int i = s.Length;
            while (i > 0 && char.IsDigit(s[i - 1]) && s[i - 1] < 128) i--;
            string head = s.Substring(0, i), digits = s.Substring(i);
            if (digits == "") return head + "1";
            var sb = new StringBuilder(digits);
            int k = sb.Length - 1;
            while (k >= 0)
            {
                if (sb[k] == '9')
                {
                    sb[k] = '0';
                    k--;
                    continue;
                }
                sb[k] = (char)(sb[k] + 1);
                break;
            }
            if (k < 0) sb.Insert(0, '1');
            return head + sb;
        }

        /// <summary>
        /// The input codes of a name: [0] the pinyin initials, [1] the wubi code. Each Chinese
        /// character of the first GB2312 level gives its pinyin initial (by the level's code
        /// ranges, which follow pinyin order); letters and digits are kept, upper-cased; other
        /// characters give nothing. dtPywb keeps the characters' codes (columns HZ, PY, WB): first
        /// those of the input-code table PYWB (五笔拼音码设置), whose codes go before the rule's,
        /// then the characters looked up. No wubi codes come with the program: [1] holds those
        /// the table gives.
        /// </summary>
        public static string[] StrToWbPy(ref DataTable dtPywb, string strText)
        {
            if (dtPywb == null)
            {
                dtPywb = MySql.GetDataTable("PYWB");
                dtPywb.PrimaryKey = new[] { dtPywb.Columns["HZ"] };
            }
            var py = new StringBuilder();
            var wb = new StringBuilder();
            foreach (char ch in strText ?? "")
            {
                if (ch < 128)
                {
                    if (char.IsLetterOrDigit(ch)) py.Append(char.ToUpperInvariant(ch));
                    continue;
                }
                string hz = ch.ToString();
                DataRow dr = dtPywb.Rows.Find(hz);
                if (dr == null)
                {
                    dr = dtPywb.Rows.Add(hz, PyInitial(ch));
                }
                py.Append(dr["PY"]);
                wb.Append(dr["WB"]);
            }
            return new[] { py.ToString(), wb.ToString() };
        }

        /// <summary>The first GB2312 codes of each pinyin initial (A..Z without I, U, V).</summary>
        private static readonly int[] PyBounds = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };

        private const string PyLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private static string PyInitial(char ch)
        {
            if (ch >= 'Ａ' && ch <= 'Ｚ' || ch >= 'ａ' && ch <= 'ｚ' || ch >= '０' && ch <= '９')
            {
                return char.ToUpperInvariant((char)(ch - 0xFEE0)).ToString();
            }
            byte[] b = Encoding.GetEncoding(936).GetBytes(ch.ToString());
            if (b.Length != 2) return "";
            int code = b[0] * 256 + b[1];
            for (int i = 0; i < PyLetters.Length; i++)
            {
                if (code >= PyBounds[i] && code < PyBounds[i + 1]) return PyLetters[i].ToString();
            }
            return "";
        }

        /// <summary>
        /// Shows only the rows under the tree node: those whose field begins with the node's code
        /// (its Name). A node without a code, or no node, shows all rows.
        /// </summary>
        public static void TreeFilter(TreeNode tNode, BindingSource bs, string strFiel)
        {
            string code = tNode == null ? "" : tNode.Name.Trim();
            if (code == "")
            {
                bs.RemoveFilter();
                return;
            }
            DataTable dt = (bs.List as DataView)?.Table;
            bool isText = dt == null || !dt.Columns.Contains(strFiel) || dt.Columns[strFiel].DataType == typeof(string);
            string col = "[" + strFiel.Replace("]", "\\]") + "]";
            var like = new StringBuilder();
            foreach (char ch in code)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') like.Append('[').Append(ch).Append(']');
                else if (ch == '\'') like.Append("''");
                else like.Append(ch);
            }
            bs.Filter = (isText ? col : "Convert(" + col + ", 'System.String')") + " like '" + like + "%'";
        }

        /// <summary>The database server's time as text, in the form of the given length (10 "yyyy-MM-dd", 19 "yyyy-MM-dd HH:mm:ss", 14 "yyyyMMddHHmmss", 8 "yyyyMMdd").</summary>
        public static string GetServerTime(int intLength)
        {
            var time = (DateTime)new RunSqlCommon().ExecuteScalar("select localtimestamp");
            return TimeText(time, intLength);
        }

        /// <summary>A time as text of the given length: 8 and 14 are the compact forms, other lengths cut "yyyy-MM-dd HH:mm:ss.fff".</summary>
        private static string TimeText(DateTime time, int length)
        {
            if (length == 8) return time.ToString("yyyyMMdd");
            if (length == 14) return time.ToString("yyyyMMddHHmmss");
            string s = time.ToString("yyyy-MM-dd HH:mm:ss.fff");
            return length > 0 && length < s.Length ? s.Substring(0, length) : s;
        }
    }
}
