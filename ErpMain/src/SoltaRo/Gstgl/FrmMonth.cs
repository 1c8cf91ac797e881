/*
 * Keeps one row per month in the table loaded under "gstjszb" and shows it in a grid through a
 * binding source sorted by year and month. The calculate button takes the month chosen in the
 * picker and builds date-range filters for it. FtjClass.FillBalanceTotals fills a hashtable of
 * totals from those filters, and the totals are copied into that month's row, new or existing,
 * which RunSqlCommon then adds or edits. Print and query both copy the grid's current row into a
 * hashtable keyed by report labels. Load must run first, since it creates the table the other
 * handlers use.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using SkqExtensions;
using System.Drawing.Printing;
using ZnDatabaseConnection.Model;
using ZnTcProc.MyClass;
using App.Reports;
using DataTable = System.Data.DataTable;

namespace SoltaRo.Gstgl
{
    public partial class FrmMonth : DockContent
    {
        /// <summary>
        /// Saves rows: RunDataAdd for a new month's row, whose returned id is stored back on the
        /// row, and RunDataEdit for a recalculated one.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Rebuilt on every calculation and read back by key once FillBalanceTotals has filled it.
        /// </summary>
        private Hashtable _hsTj;
        /// <summary>
        /// In-memory rows behind the grid; ButJs_Click searches it by 年月份 to choose between adding
        /// and editing.
        /// </summary>
        private DataTable _dtJs;
        /// <summary>
        /// Its Current row is what printing and querying act on; it is null when the grid is empty.
        /// </summary>
        private readonly BindingSource _bsJs;

        public FrmMonth()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsJs = new BindingSource();
        }

        private void FrmMonth_Load(object sender, EventArgs e)
        {
            // Only the year and month of the picker are ever read, so the day is set to the 1st
            // simply to have a valid date.
            DateTime dtnow = DateTime.Today;
            //起始日期
            dateTimePicker1.Value = new DateTime(dtnow.Year, dtnow.Month, 1);
            // Both the grid and the month lookup in ButJs_Click depend on this table, so every
            // button assumes Load has run.
            _dtJs = MySql.GetDataTable("gstjszb");
            _bsJs.DataSource = _dtJs;
            // 年度 and 月度 are numbers, so the months sort newest first ("10" after "9"); a sort
            // takes column names only, not Convert expressions.
            _bsJs.Sort = "年度 DESC,月度 DESC";
            // Builds the grid's columns from the layout saved under "gstjszb"; ButGrid_Click
            // repeats this after the layout changes.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsJs, "gstjszb");

        }


        //计算当月统计表
        private void ButJs_Click(object sender, EventArgs e)
        {
            // Cancelling here leaves the table and database untouched.
            if (SkqMess.MessageOKCancel("确认要将凭证表内本月的数据统计出来吗？") == false)
                return;
            // The "yyyy-MM" text is the month key written to 年月份 and searched for on the next
            // line.
            var zynd = dateTimePicker1.Value.ToString("yyyy-MM");
            // If several rows share the key, only dr[0] is recalculated.
            var dr = _dtJs.Select(string.Format("年月份='{0}'", zynd));
            if (dr.Length > 0)
            {
                if (SkqMess.MessageOKCancel(string.Format("本月【{0}】统计表已生成，是否重新计算？", zynd)) == false)
                    return;
            }
            // The range spans the whole month: for April, da is April 1, AddMonths(1) gives May 1
            // and AddDays(-1) gives April 30, and leap-year February ends on the 29th the same
            // way.
            DateTime da = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1);
            DateTime db = da.AddMonths(1).AddDays(-1);
            // FillBalanceTotals' documents carry their date in RQ and the 可强制 flag in YSFBZ.
            string qzrq = ZnGeneral.GetQzrq(new[] { da.DateTimeToString(), db.DateTimeToString() }, "RQ");
            // bq keeps only vouchers whose 可强制 flag is false. The third total takes the bare
            // date range qzrq, so it includes the flagged vouchers too.
            string bq = qzrq + " AND YSFBZ='" + MySql.SqlBit(false) + "'";

            // 记录号 starts as the "da～db" range text for the call, then is replaced by the month key
            // so the saved 年月份 matches what the lookup above searches for.
            _hsTj = new Hashtable { { "记录号", da.DateTimeToString() + "～" + db.DateTimeToString() }, { "月份签字", "" } };
            // The hashtable goes in by ref and is reread by key afterwards, so every total must be
            // present under the keys used below.
            FtjClass.FillBalanceTotals(ref _hsTj, bq, bq, qzrq, bq, "");
            _hsTj["记录号"] = zynd;
            _hsTj["月份签字"] = "";
            DataRow row;
            // Reusing the found row makes a recalculation overwrite the month instead of adding a
            // second row for it.
            if (dr.Length > 0)
                row = dr[0];
            else
            {
                // The row joins the table before it is filled, so the grid shows it at once.
                row = _dtJs.NewRow();
                _dtJs.Rows.Add(row);
            }
            // Each column takes the total stored under one hashtable key, and the pairing is fixed
            // by hand, so a renamed key or column must be changed on both sides.
            row["年月份"] = _hsTj["记录号"];
            row["制单日期"] = DateTime.Now.DateTimeToString();
            row["资金借"] = _hsTj["Kt"];
            row["资金贷"] = _hsTj["KtJe"];
            row["贸易借"] = _hsTj["KtCsly"];
            row["贸易贷"] = _hsTj["Xkt"];
            row["自有借"] = _hsTj["XktJe"];
            row["自有贷"] = _hsTj["XktCsly"];
            row["非资TF借"] = _hsTj["XktJec"];
            row["非资TF贷"] = _hsTj["XktCsec"];
            row["期货借"] = _hsTj["Ktcx"];
            row["期货贷"] = _hsTj["KtcxJe"];
            row["RJ借"] = _hsTj["KtcxCsly"];
            row["RJ贷"] = _hsTj["Tkcx"];
            row["TF借"] = _hsTj["TkcxJe"];
            row["TF贷"] = _hsTj["TkcxCsly"];
            row["投行借"] = _hsTj["Jecx"];
            row["投行贷"] = _hsTj["Ccxjec"];
            row["问题借"] = _hsTj["Cxcjec"];
            row["问题贷"] = _hsTj["ZlCc"];
            // Unlike the other columns this one calls ToString, so a missing ZlZl entry throws
            // NullReferenceException; Replace removes that literal label text and keeps the rest.
            row["调汇_2219调整"] = _hsTj["ZlZl"].ToString().Replace("预收账款-期货保证金贷方", "");
            row["损益借"] = _hsTj["Zw"];
            row["损益贷"] = _hsTj["ZwJe"];
            row["调汇借"] = _hsTj["ZwCsly"];
            row["调汇贷"] = _hsTj["Th"];
            row["资金其他借"] = _hsTj["ThJe"];
            row["资金其他贷"] = _hsTj["ThCsly"];
            row["贸易其他借"] = _hsTj["Zw2"];
            row["贸易其他贷"] = _hsTj["Zw2Je"];
            row["预定强制"] = _hsTj["Zw2Csly"];
            row["预定不强制"] = _hsTj["TCd"];
            row["调汇_调增"] = _hsTj["TCdCprice"];
            row["调汇_调减"] = _hsTj["TCdTcs"];
            row["调汇_FBNR"] = _hsTj["CgZrd"];
            row["调汇_FBPR"] = _hsTj["CgZrdTcs"];
            row["调汇_flag"] = _hsTj["CsZrd"];
            row["调汇_浮动盈亏"] = _hsTj["CsZrdTcs"];
            // The id comes back only on add, which is why a new row is saved differently from an
            // existing one.
            if (dr.Length == 0)
                row["id"] = _runsqlcommon.RunDataAdd(row);
            else
                _runsqlcommon.RunDataEdit(row);
            SkqMess.Message("计算完毕");
        }

        //打印
        private void ButPrt_Click(object sender, EventArgs e)
        {
            // Two string columns: aa holds a label and bb its value.
            DataTable dt = new DataTable();
            DataRowView op = _bsJs.Current as DataRowView;
            if (op == null)
            {
                SkqMess.Message("没有数据");
                return;
            }
            // Every value is taken as text from the current row, and 生成日期 is read from the 制单日期
            // column.
            Hashtable hsPrint = new Hashtable
            {
                {"记录号", op["年月份"].ToString()},
                {"月份签字", ""},
                {"生成日期", op["制单日期"].ToString()},
                {"资金借", op["资金借"].ToString()},
                {"资金贷", op["资金贷"].ToString()},
                {"贸易借", op["贸易借"].ToString()},
                {"贸易贷", op["贸易贷"].ToString()},
                {"自有借", op["自有借"].ToString()},
                {"自有贷", op["自有贷"].ToString()},
                {"非资TF借", op["非资TF借"].ToString()},
                {"非资TF贷", op["非资TF贷"].ToString()},
                {"期货借", op["期货借"].ToString()},
                {"期货贷", op["期货贷"].ToString()},
                {"RJ借", op["RJ借"].ToString()},
                {"RJ贷", op["RJ贷"].ToString()},
                {"TF借", op["TF借"].ToString()},
                {"TF贷", op["TF贷"].ToString()},
                {"投行借", op["投行借"].ToString()},
                {"投行贷", op["投行贷"].ToString()},
                {"问题借", op["问题借"].ToString()},
                {"问题贷", op["问题贷"].ToString()},
  {"调汇_2219调整",op["调汇_2219调整"].ToString()},
                {"损益借", op["损益借"].ToString()},
                {"损益贷", op["损益贷"].ToString()},
                {"调汇借", op["调汇借"].ToString()},
                {"调汇贷", op["调汇贷"].ToString()},
                {"资金其他借", op["资金其他借"].ToString()},
                {"资金其他贷", op["资金其他贷"].ToString()},
                {"贸易其他借", op["贸易其他借"].ToString()},
                {"贸易其他贷", op["贸易其他贷"].ToString()},
  {"预定强制",op["预定强制"].ToString()},
  {"预定不强制",op["预定不强制"].ToString()},
                { "调汇_调增",op["调汇_调增"].ToString()},
  {"调汇_调减",op["调汇_调减"].ToString()},
  {"调汇_FBNR",op["调汇_FBNR"].ToString()},
  {"调汇_FBPR",op["调汇_FBPR"].ToString()},
  {"调汇_flag",op["调汇_flag"].ToString()},
  {"调汇_浮动盈亏",op["调汇_浮动盈亏"].ToString()}
            };

            //获取结构
            dt.Columns.Add("aa", typeof(String));
            dt.Columns.Add("bb", typeof(String));
            // Hashtable enumeration order is not insertion order, so the rows of dt come out in
            // hash order rather than in the order listed above.
            foreach (DictionaryEntry de in hsPrint)
            {
                DataRow row = dt.NewRow();
                row["aa"] = de.Key;
                row["bb"] = de.Value;
                dt.Rows.Add(row);
            }
            // The label table and the same hashtable are both passed to the print routine.
            ZnGeneral.MyPrint(dt, 100, hsPrint);
        }

        //表格定义
        private void ButGrid_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet("gstjszb", myC1FlexGrid1) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsJs, "gstjszb");
            }
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same empty-grid guard as printing.
            DataRowView op = _bsJs.Current as DataRowView;
            if (op == null)
            {
                SkqMess.Message("没有数据");
                return;
            }
            // Holds the same keys and values as the print hashtable; any change to a key should be
            // made in both places.
            Hashtable hsZb = new Hashtable
            {
                {"记录号", op["年月份"].ToString()},
                {"月份签字", ""},
                {"生成日期", op["制单日期"].ToString()},
                {"资金借", op["资金借"].ToString()},
                {"资金贷", op["资金贷"].ToString()},
                {"贸易借", op["贸易借"].ToString()},
                {"贸易贷", op["贸易贷"].ToString()},
                {"自有借", op["自有借"].ToString()},
                {"自有贷", op["自有贷"].ToString()},
                {"非资TF借", op["非资TF借"].ToString()},
                {"非资TF贷", op["非资TF贷"].ToString()},
                {"期货借", op["期货借"].ToString()},
                {"期货贷", op["期货贷"].ToString()},
                {"RJ借", op["RJ借"].ToString()},
                {"RJ贷", op["RJ贷"].ToString()},
                {"TF借", op["TF借"].ToString()},
                {"TF贷", op["TF贷"].ToString()},
                {"投行借", op["投行借"].ToString()},
                {"投行贷", op["投行贷"].ToString()},
                {"问题借", op["问题借"].ToString()},
                {"问题贷", op["问题贷"].ToString()},
  {"调汇_2219调整",op["调汇_2219调整"].ToString()},
                {"损益借", op["损益借"].ToString()},
                {"损益贷", op["损益贷"].ToString()},
                {"调汇借", op["调汇借"].ToString()},
                {"调汇贷", op["调汇贷"].ToString()},
                {"资金其他借", op["资金其他借"].ToString()},
                {"资金其他贷", op["资金其他贷"].ToString()},
                {"贸易其他借", op["贸易其他借"].ToString()},
                {"贸易其他贷", op["贸易其他贷"].ToString()},
  {"预定强制",op["预定强制"].ToString()},
  {"预定不强制",op["预定不强制"].ToString()},
                { "调汇_调增",op["调汇_调增"].ToString()},
  {"调汇_调减",op["调汇_调减"].ToString()},
  {"调汇_FBNR",op["调汇_FBNR"].ToString()},
  {"调汇_FBPR",op["调汇_FBPR"].ToString()},
  {"调汇_flag",op["调汇_flag"].ToString()},
  {"调汇_浮动盈亏",op["调汇_浮动盈亏"].ToString()}
            };

            // The form is shown modally and disposed explicitly, because a form closed after
            // ShowDialog is hidden but not disposed.
            FrmJsQuery frw = new FrmJsQuery(hsZb);
            frw.ShowDialog();
            frw.Dispose();
        }
    }
}
