/*
 * Queries supply records and shows them in three grids: a detail list, a summary list, and
 * per-category totals with a chart. ButQuery_Click builds a filter with GetWhere and loads the
 * detail and summary tables through FtjClass. It then sums the detail rows by INETID into _dtCypfl
 * and fills in names from _dtLb. FrmCypLoad must run before any query, because it loads those two
 * tables. The AfterDataRefresh handlers add total rows to each grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnTcProc.MyClass;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnForm;

namespace App.Reports
{
    public partial class FrmCyp : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable _dtCypmx;
        private readonly BindingSource _bsCypmx;
        /// <summary>
        /// Per-INETID totals table; its schema comes from the "jxcgyhzfl" grid settings, and it is
        /// cleared and refilled on every query.
        /// </summary>
        private DataTable _dtCypzb;
        private readonly BindingSource _bsCypzb;
        private DataTable _dtCypfl;
        private readonly BindingSource _bsCypfl;
        /// <summary>
        /// True only until the first query inside FrmCypLoad has finished.
        /// </summary>
        private bool isLoad;
        private DataTable _dtLb;

        public FrmCyp()
        {
            InitializeComponent();
            _bsCypmx = new BindingSource();
            _bsCypzb = new BindingSource();
            _bsCypfl = new BindingSource();
            isLoad = true;
            // Overrides the designer's splitter distance of 157, giving the category grid 350
            // pixels.
            splitContainer3.SplitterDistance = 350;
        }

        private void FrmCypLoad(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(Tck, (int)GridDict.V_SY_CK);
            // "全部" is the no-filter choice; GetWhere skips the WHNAME condition when it is
            // selected.
            Tck.Items.Add("全部");
            Tck.Text = "全部";

            Tghs._myMenuIdCs = 83;
            // Replaces the designer's five-entry MyGrid setting with two entries for menu 83.
            Tghs.MyGrid = new[] { "0", "0" };
            // Both tables must be loaded before ButQuery_Click below, which reads them.
            _dtCypfl = MySql.GetSY_SYSGRIDSEU("jxcgyhzfl");
            _dtLb = MySql.GetDataTable("SY_SYSBM");

            // Runs with isLoad still true, so the grids get their column layouts but no rows until
            // the user queries.
            ButQuery_Click(sender, e);
            isLoad = false;
        }

        private void Bexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Print(MyC1FlexGrid mcfg, int iPrint)
        {
            // The date range in Trq is passed as "ShowTime" for the printed header; callers pass
            // 99 for the detail grid and 96 for the summary grid.
            ZnGeneral.MyPrint(mcfg, iPrint, new Hashtable { { "ShowTime", Trq.Value } });
        }

        private void ButQuery_Click(object sender, EventArgs e)
        {
            // GetWhere is still called during load, but its result is replaced by "1=0", which
            // matches no rows.
            string s = GetWhere();
            if (isLoad)
            {
                s = "1=0";
            }

            _dtCypmx = FtjClass.GetAccountDetail(s, "JXC_GYHHZ");
            _bsCypmx.DataSource = _dtCypmx;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsCypmx, "jxcgyhzmx", new string[0], "POINTBB|POINTJE|POINTSL");
            _dtCypzb = FtjClass.GetAuxiliaryDetail(s, "JXC_GYHHZ");
            _bsCypzb.DataSource = _dtCypzb;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsCypzb, "myc1flexgridbb", new string[0], "POINTBB|POINTJE|POINTSL");  //供货汇总

           
           // Unbinds the grid before the table is cleared and rebuilt, then rebinds it once all
           // rows are ready.
           _bsCypfl.DataSource = null;
            _dtCypfl.Clear();
            // Groups detail rows by INETID: two rows for 'A' with SL 2/JE 10 and SL 3/JE 5 give
            // one row with SL 5 and JE 15.
            foreach (DataRow dataRow in _dtCypmx.Rows)
            {
                DataRow[] dataRows = _dtCypfl.Select(string.Format("INETID='{0}'", dataRow["INETID"]));
                DataRow dr;
                if (dataRows.Length == 0)
                {
                    dr = _dtCypfl.NewRow();
                    dr["INETID"] = dataRow["INETID"];
                    _dtCypfl.Rows.Add(dr);
                }
                else
                {
                    dr = dataRows[0];
                }
                dr["SL"] = dataRow["SL"].GetValueDecimal() + dr["SL"].GetValueDecimal();
                dr["JE"] = dataRow["JE"].GetValueDecimal() + dr["JE"].GetValueDecimal();
            }
            // Looks up category names; a row whose INETID has no match in _dtLb keeps NAME unset.
            foreach (DataRow dataRow in _dtCypfl.Rows)
            {
                DataRow[] dataRows = _dtLb.Select(string.Format("INETID='{0}'", dataRow["INETID"]));
                if (dataRows.Length == 0)
                {
                    continue;
                }
                dataRow["NAME"] = dataRows[0]["NAME"];
            }
            _bsCypfl.DataSource = _dtCypfl;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsCypfl, "jxcgyhzfl", new string[0], "POINTBB|POINTJE|POINTSL");

            //图形
            DataTable dataTableFw = new DataTable();
            dataTableFw.Columns.Add("NAME", typeof(string));
            dataTableFw.Columns.Add("JE", typeof(decimal));
            // Builds the chart data, one bar per category. JE is rounded to two decimals as text
            // and converted back by the decimal column, so 15.456 becomes 15.46.
            foreach (DataRow dataRow in _dtCypfl.Rows)
            {
                DataRow dr = dataTableFw.NewRow();
                dr["NAME"] = dataRow["NAME"];
                dr["JE"] = dataRow["JE"].GetValueDecimal().ToString("F2");
                dataTableFw.Rows.Add(dr);
            }
            //创建图形
            myChar1.CharAxisYText = "金额";
            myChar1.CharHeaderText = Trq.Value + "→供货分类(按金额)";
            myChar1.CharData = dataTableFw;
            myChar1.CharAxisXLabel = true;
        }

        private string GetWhere()
        {
            // Starts from the date condition on RQ. Each later filter is appended with "and", and
            // single quotes in user text are doubled.
            string s = ZnGeneral.GetQzrq(Trq, "RQ");
            string text = Tck.Text.Trim();
            if (!string.IsNullOrEmpty(text) && text != "全部")
            {
                s += string.Format(" and WHNAME='{0}'", text.Replace("'", "''"));
            }
            string text2;
            // Tag holds the department code chosen in textBox1_Click, and the displayed text is
            // not used. The condition compares a substring of BMID as long as that code, so the
            // code "0102" gives a length of 4.
            if (textBox1.Tag == null)
            {
                text2 = "";
            }
            else
            {
                text2 = textBox1.Tag.ToString().Trim();
            }
            if (!string.IsNullOrEmpty(text2))
            {
                s += string.Format(" and {0}='{1}'", MySql.SqlSubString("BMID", 1, text2.Length), text2.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(textBox2.Text.Trim()))
            {
                s += string.Format(" and GHDH='{0}'", textBox2.Text.Trim().Replace("'", "''"));
            }
            // Reads the supplier text from Tghs's inner text box and matches it against DWNAME.
            text = Tghs.myTextBox1.Text.Trim();
            if (!string.IsNullOrEmpty(text) && text != "全部")
            {
                s += string.Format(" and DWNAME='{0}'", text.Replace("'", "''"));
            }

            return s;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // textBox1 is read-only, so this browser is the only way to set a department; element
            // 1 is shown to the user and element 0 is kept in Tag.
            var frmToo = new FrmTreeViewBrow("SY_SYSBM", "供货部门", true);
            if (frmToo.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = frmToo.RunStrBmMc[1];
                textBox1.Tag = frmToo.RunStrBmMc[0];
            }
        }

        private void 打印销售明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid2, 99);
        }

        private void myC1FlexGrid2_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Adds a totals row for these columns each time the bound data refreshes.
            MyC1GridClass.AddRowHj(myC1FlexGrid2, new[] { "SL", "JE", "MLR", "MLL" }, true);
        }

        private void 销售明细表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reapplies the layout only when the column-settings dialog returns OK, using the same
            // layout key and binding source.
            if (MyC1GridClass.ButGridColSet("jxcgyhzmx", myC1FlexGrid2, "POINTBB|POINTJE|POINTSL") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsCypmx, "jxcgyhzmx", new string[0], "POINTBB|POINTJE|POINTSL");
            }
        }

        private void 销售汇总表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("myc1flexgridbb", myC1FlexGrid1, "POINTBB|POINTJE|POINTSL") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsCypzb, "myc1flexgridbb", new string[0], "POINTBB|POINTJE|POINTSL");
            }
        }

        private void 打印销售汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid1, 96);
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "SL", "JE", "MLR", "MLL" }, true);
        }

        private void myC1FlexGrid3_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The category grid totals only SL and JE, the two columns the aggregation fills.
            MyC1GridClass.AddRowHj(myC1FlexGrid3, new[] { "SL", "JE" }, true);
        }
    }
}
