using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnTcProc.MyClass
{
    public static partial class JxcMyCommon
    {
        /// <summary>The kinds of partner account (往来账).</summary>
        public enum Dzwgl
        {
            客户
        }

        /// <summary>The kinds of sales document (销售管理).</summary>
        public enum Xsgl
        {
            销售订单,
            销售单
        }

        /// <summary>
        /// Opens the help page of the number (Help\number.htm beside the program); the help files
        /// don't come with the program, so nothing opens when the page is missing.
        /// </summary>
        public static void GetHelp(int intHelp)
        {
            SkqSystem.RunFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", intHelp + ".htm"));
        }

        /// <summary>
        /// The value of a system setting (t_Config, Ord 1: BM the key, Setval the value); "" when
        /// it is not set. dtSySet keeps the settings once read.
        /// </summary>
        public static string FindSySet(ref DataTable dtSySet, string strBm)
        {
            if (dtSySet == null)
            {
                dtSySet = new RunSqlCommon().GetDataTableSql("select * from t_Config where Ord=1", "t_Config");
            }
            foreach (DataRow dr in dtSySet.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && string.Equals(dr["BM"].ToString().Trim(), strBm, StringComparison.OrdinalIgnoreCase))
                {
                    return dr["Setval"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Whether the logged-in operator holds the special right (an administrator holds all;
        /// others the rights listed in their QX).
        /// </summary>
        public static bool FindTsqx(string strQx)
        {
            if (MyMenuClass.StrUserLx == MyMenuClass.Admin) return true;
            return (MyMenuClass.StrQx ?? "").Split(',').Select(s => s.Trim()).Contains((strQx ?? "").Trim(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>As FindTsqx(right); without the right the grid's columns strColHide are hidden.</summary>
        public static bool FindTsqx(string strQx, MyC1FlexGrid myC1FlexGrid1, string[] strColHide)
        {
            return FindTsqx(strQx, myC1FlexGrid1, null, strColHide);
        }

        /// <summary>
        /// As FindTsqx(right); without the right the grid's columns strColRead become read-only
        /// and the columns strColHide are hidden. A null grid or list changes nothing.
        /// </summary>
        public static bool FindTsqx(string strQx, MyC1FlexGrid myC1FlexGrid1, string[] strColRead, string[] strColHide)
        {
            bool right = FindTsqx(strQx);
            if (right || myC1FlexGrid1 == null) return right;
            foreach (string name in strColRead ?? new string[0])
            {
                var col = myC1FlexGrid1.Cols[name];
                if (col != null) col.AllowEditing = false;
            }
            foreach (string name in strColHide ?? new string[0])
            {
                var col = myC1FlexGrid1.Cols[name];
                if (col != null) col.Visible = false;
            }
            return false;
        }

        /// <summary>
        /// Before an edit form closes: when the table holds changes not yet saved, the user is
        /// asked, and the closing is cancelled unless they confirm.
        /// </summary>
        public static void FrmCloseSave(DataTable dt, FormClosingEventArgs e)
        {
            if (dt == null || dt.GetChanges() == null) return;
            if (!"数据已经修改但尚未保存，确定要退出吗？".MessageOKCancel()) e.Cancel = true;
        }

        /// <summary>
        /// The header fields of a document for printing: caption → value of each column of the
        /// row, with the captions and visibility of the layout saved under the key; no row gives none.
        /// </summary>
        public static Hashtable GetPrintHs(string strKey, DataRow dr)
        {
            var hs = new Hashtable();
            if (dr == null) return hs;
            DataTable layout = new RunSqlCommon().GetDataTableSql(
                "select FIELNAME, CAPTION, VISIBLE from SY_SYSGRIDSET where TABLENAME=@p0 and GRIDLB='' order by XH, ID", "SY_SYSGRIDSET", strKey ?? "");
            foreach (DataColumn dc in dr.Table.Columns)
            {
                DataRow set = layout.Rows.Cast<DataRow>().FirstOrDefault(x => string.Equals(x["FIELNAME"].ToString().Trim(), dc.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (set != null && set["VISIBLE"].ToString() == "0") continue;
                string caption = set == null || set["CAPTION"].ToString().Trim() == "" ? dc.ColumnName : set["CAPTION"].ToString().Trim();
                object v = dr.RowState == DataRowState.Deleted ? null : dr[dc];
                hs[caption] = v is DateTime t ? t.DateTimeToString(t.TimeOfDay == TimeSpan.Zero ? 10 : 19) : v.ToStr();
            }
            return hs;
        }

        /// <summary>
        /// A time as text of the given length: 10 "yyyy-MM-dd" (the default), 19 "yyyy-MM-dd
        /// HH:mm:ss", 8 "yyyyMMdd", 14 "yyyyMMddHHmmss"; other lengths cut "yyyy-MM-dd HH:mm:ss.fff".
        /// </summary>
        public static string DateTimeToString(this DateTime time, int intLength = 10)
        {
            if (intLength == 8) return time.ToString("yyyyMMdd");
            if (intLength == 14) return time.ToString("yyyyMMddHHmmss");
            string s = time.ToString("yyyy-MM-dd HH:mm:ss.fff");
            return intLength > 0 && intLength < s.Length ? s.Substring(0, intLength) : s;
        }
    }
}
