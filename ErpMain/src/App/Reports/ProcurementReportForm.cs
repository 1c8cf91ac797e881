/*
 * A docked report window that queries goods-receipt summaries, purchase summaries and
 * per-salesperson totals for one period, customer and salesperson, and shows each in its own tab.
 * ButQuery_Click drives everything. GetWquery turns the filter controls into a SQL condition,
 * FtjClass calls fetch the two summary tables, and the salesperson table is built in memory from
 * the goods summary rows and joined with commission rates from coYG. The iCs flag keeps the two
 * EnterCell handlers from fetching detail rows until all sources are rebound. After that, each
 * handler refills a detail table that is bound to its grid only once. The print and layout menu
 * items reuse the grids and layout keys that the query sets up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model.SkqEnum;
using ZnTcProc.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;

namespace App.Reports
{
    /// <summary>
    /// 业务员汇总表
    /// </summary>
    public class ProcurementReportForm : DockContent
    {
        public ProcurementReportForm()
        {
            // Builds every control and attaches all handlers, including Load, which runs the first
            // query later.
            InitializeComponent();

            // Set again after InitializeComponent, so both upper grids open at 230 pixels whatever
            // size the form has at that point.
            this.splitContainer1.SplitterDistance = 230;

            this.splitContainer2.SplitterDistance = 230;
        }

        #region 变量
        /// <summary>
        /// Replaced on each query. It feeds MrktZ, and its khmc, je, cgsl and hzdj columns are the
        /// input for the salesperson totals.
        /// </summary>
        DataTable _dtRktZ;//入库主表
        readonly BindingSource _bsRktZ = new BindingSource();//入库主表

        /// <summary>
        /// Starts null and is filled through the ref argument of GetMx. It is bound to _bsRktM on
        /// the first call that finds the source unset.
        /// </summary>
        DataTable _dtRktM;//入库明细表
        readonly BindingSource _bsRktM = new BindingSource();//入库明细表

        /// <summary>
        /// Rows of the purchase summary grid. GYSID and REMARKS of the current row select and label
        /// the purchase detail.
        /// </summary>
        DataTable _dtRypZ;//采购汇总表
        readonly BindingSource _bsRypZ = new BindingSource();//采购汇总表

        /// <summary>
        /// Filled through the ref argument of GetDetailsByDepartment and bound to _bsRypM only
        /// once, like _dtRktM.
        /// </summary>
        DataTable _dtRypM;//采购明细表
        readonly BindingSource _bsRypM = new BindingSource();//采购明细表

        /// <summary>
        /// Fetched fresh on every query with GetSY_SYSGRIDSEU. Rows are then added or updated in
        /// memory by the aggregation loop before the table is bound.
        /// </summary>
        DataTable _dtZW_XSYWY;
        readonly BindingSource _bsZW_XSYWY = new BindingSource();
        #endregion

        /// <summary>
        /// Salesperson names with their Xscb rate. The name column is aliased to 业务员, so the Select
        /// filter in ButQuery_Click must use that name.
        /// </summary>
        DataTable dtYg;

        /// <summary>
        /// 0 while sources are rebound and 1 once detail lookups are allowed. Only ButQuery_Click
        /// sets it, so it is still 0 before the first query and any EnterCell during start-up does
        /// nothing.
        /// </summary>
        private int iCs;

        /// <summary>
        /// True only until the query run by Load finishes. While true, ButQuery_Click replaces the
        /// condition with one that matches no rows.
        /// </summary>
        private bool isLoad = true;

        #region ProcurementReportFormLoad
        /// <summary>
        /// Fills the filter controls and the search box, then builds the grids. The combos are
        /// filled first because GetWquery reads them even on the empty first run.
        /// </summary>
        private void ProcurementReportFormLoad(object sender, EventArgs e)
        {
            //客户
            JxcMyCommon.GetDict(Tck, (int)GridDict.V_SY_CK);
            // The customer list is filled first, and "全部" is added after it as the default choice.
            Tck.Items.Add("全部");
            // Tck is a DropDownList, so this selects the added item. GetWquery then adds no
            // customer condition.
            Tck.Text = "全部";

            //推广业务员
            FtjClass.SetComJbr(Tjbr, MySys._Convert.MyType.AllKhdm);

            //入库汇总表
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            // These are the fields the search box can filter the purchase summary grid on, with
            // the caption shown for each.
            myQuery1.MyDictFiels = new Dictionary<string, string>
             {
                 {"ckmc", "供应商"},
                 {"xp", "商品"},
                 {"ggxh", "规格型号"},
                 {"sccj", "生产厂家"},
                 {"dw", "单位"},
                 {"dj", "单价"},
                 {"bz", "备注"}
             };

            // Runs the query once with isLoad still true, which builds the empty grids before the
            // flag is cleared.
            ButQuery_Click(sender, e);

            // From here on, the query button uses the real conditions.
            this.isLoad = false;
        }
        #endregion

        #region 退出
        private void Bexit_Click(object sender, EventArgs e)
        {
            // Closing the window leads to Dispose below.
            Close();
        }
        #endregion

        #region GetWquery
        /// <summary>
        /// 得到查询条件 
        /// </summary>
        /// <returns></returns>
        private string GetWquery()
        {
            // The period condition on Djny comes first. The customer and salesperson conditions
            // are each appended with AND.
            string wquery = ZnCommon.ZnClass.ZnGeneral.GetQzrq(Trq, "Djny", DateTimeType.Month);
  
            //客户
            var t = Tck.Text.Trim();
            // "全部" is an item added by this form to mean no customer filter. An empty selection
            // also means no filter.
            if (!string.IsNullOrEmpty(t) && t != "全部")
            {
                // Single quotes are doubled so a name containing a quote stays inside the SQL
                // string literal.
                wquery += string.Format(" AND dwmc='{0}'", t.Replace("'", "''"));
            }

            //推广员
            t = Tjbr.Text.Trim();
            if (!string.IsNullOrEmpty(t) && t != "全部")
            {
                wquery += string.Format(" AND Tjbr='{0}'", t.Replace("'", "''"));
            }

            // For example, customer "ab'c" with salesperson "全部" gives the period condition
            // followed by " AND dwmc='ab''c'" and no Tjbr part.
            return wquery;
        }
        #endregion

        #region 采购明细表
        private void 打印采购明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the goods summary grid with print id 97 and the form's current filter values.
            Print(this.MrktZ, 97);
        }
        #endregion

        #region 打印采购汇总表
        private void 打印采购汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the purchase summary grid with print id 96.
            Print(this.myC1FlexGrid1, 96);
        }
        #endregion

        #region 采购明细表样式设置
        private void 采购明细表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog is confirmed. The layout key must
            // match the one used in ButQuery_Click.
            if (MyC1GridClass.ButGridColSet("Rkzb", MrktZ) == DialogResult.OK)
            {
                // Rebinds the existing _bsRktZ with the new layout, so the loaded rows stay and no
                // query runs.
                MyC1GridClass.GetC1FlexGrid(MrktZ, _bsRktZ, "Rkzb", new string[0]);
            }
        }
        #endregion

        #region 采购汇总表样式设置
        private void 采购汇总表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "rypz" argument goes with the "RypZ" key here and in ButQuery_Click. Both calls
            // must pass the same pair for the saved layout to apply.
            if (MyC1GridClass.ButGridColSet("RypZ", myC1FlexGrid1, "rypz") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypZ, "RypZ", new string[0], "rypz");
            }
        }
        #endregion

        #region ButQuery_Click
        /// <summary>
        /// Rebuilds all three tabs in a fixed order. Detail lookups are disabled, the goods summary
        /// is loaded and its filter reset, the purchase summary is loaded, the salesperson totals
        /// are computed and bound, and then the details are refreshed for the current rows.
        /// </summary>
        private void ButQuery_Click(object sender, EventArgs e)
        {
            // Computed even on the first run. When isLoad is set, the result is discarded just
            // below.
            var wquery = GetWquery();

            if (this.isLoad)
            {
                // On the first run from Load the condition matches no rows, so every grid gets its
                // columns and bindings without fetching data. Later clicks use the real period,
                // customer and salesperson filter.
                wquery = "1=-1";
            }

            // Keeps both EnterCell handlers idle while the sources are rebound. Otherwise each
            // position change during rebinding would start its own detail lookup.
            this.iCs = 0;

            //1.入库商品汇总
            _dtRktZ = FtjClass.GetAccountSummary(wquery, MySys._Convert.MyType.AllKhdm);
            // Assigning the source can move the current row and raise EnterCell. That has no
            // effect here because iCs is 0.
            _bsRktZ.DataSource = _dtRktZ;
            MyC1GridClass.GetC1FlexGrid(MrktZ, _bsRktZ, "Rkzb", new string[0]);

            // Selecting "所有" only raises CheckedChanged if it was not already checked, so the
            // handler is also called directly. This clears any leftover sl filter on the new data
            // and moves to the first row.
            this.radioButton3.Checked = true;
            // The handler reads only the radio buttons, so a dummy sender is enough.
            radioButton1_CheckedChanged(new object(), new EventArgs());

            //清空搜索条件
            myQuery1.TextQuery.Text = "";

            //2.入库表（如果有退库在里面减退库）
            _dtRypZ = FtjClass.GetAuxiliaryDetail(wquery, MySys._Convert.MyType.AllKhdm);
            // The purchase summary uses the same condition as the goods summary, so both tabs
            // always cover the same filter.
            _bsRypZ.DataSource = _dtRypZ;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypZ, "RypZ", new string[0], "rypz");

            //业务员业务统计表
            _dtZW_XSYWY = MySql.GetSY_SYSGRIDSEU("ZW_XSYWY");
            // Merges every goods summary row into one row per khmc. A khmc not yet in the table
            // gets a new row with only khmc set.
            foreach (DataRow dr in _dtRktZ.Rows)
            {
                //业务员
                var drs = _dtZW_XSYWY.Select(string.Format("khmc='{0}'", Convert.ToString(dr["khmc"]).Replace("'", "''")));
                DataRow ddr;
                if (drs.Length == 0)
                {
                    ddr = _dtZW_XSYWY.NewRow();
                    ddr["khmc"] = dr["khmc"];
                    _dtZW_XSYWY.Rows.Add(ddr);
                }
                else
                {
                    // If the table already holds several rows with this khmc, only the first one
                    // collects the totals.
                    ddr = drs[0];
                }

                // The sign of je alone decides below whether the row counts as a purchase or a
                // return.
                var je = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["je"]);

                // A positive amount counts as a purchase. Zero or negative amounts count as
                // returns and are stored as positive. For example, rows of 500 and -120 give cgje
                // 500, thje 120 and zdrje 380.
                if (je > 0)
                {
                    ddr["cgje"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["cgje"]) + je;
                }
                else
                {
                    ddr["thje"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["thje"]) + je*-1;
                }

                // The net amount is recomputed after every row, so it always equals cgje minus
                // thje for the totals so far.
                ddr["zdrje"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["cgje"]) -
                               ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["thje"]);

                // Quantity and hzdj are summed across all rows of the same khmc.
                ddr["cgsl"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["cgsl"]) +
                              ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["cgsl"]);

                ddr["hzdj"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(ddr["hzdj"]) +
                              ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["hzdj"]);
            }

            //业务员业绩
            dtYg = ZnCommon.ZnClass.MySql.GetDataTable("Select Yg As 业务员,Xscb FROM coYG");
            // Commission is set only for salespersons found in coYG. The others keep an empty Xscb
            // and yjje.
            foreach (DataRow dr in _dtZW_XSYWY.Rows)
            {
                // Matches khmc against the 业务员 alias, doubling quotes as in GetWquery so that a
                // name containing a quote still matches.
                var drs = dtYg.Select(string.Format("业务员='{0}'", Convert.ToString(dr["khmc"]).Replace("'", "''")));
                if (drs.Length == 0)
                {
                    continue;
                }

                // The rate is copied as stored so the grid can show it next to the computed
                // commission.
                dr["Xscb"] = drs[0]["Xscb"];

                // Xscb is a percentage. For example, a net amount of 380 at Xscb 3 gives 380 * 3 /
                // 100 = 11.40. decimal.Round with no mode rounds a midpoint to the even digit.
                dr["yjje"] = decimal.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["zdrje"]) *
                                           ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["Xscb"])/100, 2);
            }


            // Bound only after every row is final, so the grid's totals row sums the finished
            // figures.
            _bsZW_XSYWY.DataSource = _dtZW_XSYWY;
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsZW_XSYWY, "ZW_XSYWY", new string[0], "rypz");
            
            // Detail lookups are allowed only from here on. The two calls below fill the detail
            // grids for whatever row is current after the rebind.
            this.iCs = 1;
            // Purchase detail first, then goods detail. Each reads the current row of its own
            // source after the rebind.
            myC1FlexGrid1_EnterCell(new object(), new EventArgs());
            MrktZ_EnterCell(new object(), new EventArgs());
        }
        #endregion

        #region Mrkt1指针事件
        /// <summary>
        /// Refills the lower goods detail grid for the current goods summary row whenever the
        /// selection changes, once iCs is 1.
        /// </summary>
        private void MrktZ_EnterCell(object sender, EventArgs e)
        {
            if (this.iCs == 1)
            {
                //明细
                var drv = _bsRktZ.Current as DataRowView;
                // The caption is reset on each call so the row suffix does not pile up.
                label4.Text = "入库商品明细";
                if (drv != null)
                {
                    label4.Text += string.Format("[{0}]->[{1}]->[{2}]", drv["ggxh"], drv["ckmc"], drv["xp"]);
                    // GetMx gets the binding source, not the row, and replaces the contents of
                    // _dtRktM through the ref argument.
                    FtjClass.GetMx(_bsRktZ, ref _dtRktM);
                }
                else
                {
                    // With no current summary row, the detail table is emptied so the lower grid
                    // does not keep rows from an earlier selection.
                    if (_dtRktM != null && _dtRktM.Rows.Count > 0)
                    {
                        _dtRktM.Rows.Clear();
                    }
                }

                // Commits any pending edit on the detail source before the grid is bound or
                // refreshed.
                _bsRktM.EndEdit();
                // The detail source is bound and its columns are built only once. Later calls
                // refill the same table through the ref argument, so the grid picks up the new
                // rows without a rebind.
                if (_bsRktM.DataSource == null)
                {
                    _bsRktM.DataSource = _dtRktM;
                    // "RpRkmx" is the saved layout key for the goods detail grid.
                    ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(MrktM, _bsRktM, "RpRkmx", new string[0]);
                }
            }
        }
        #endregion

        #region 显示明细
        /// <summary>
        /// The same handler serves all three radio buttons. It reads the Checked state of each
        /// button rather than the sender, so every call applies the filter for the state at that
        /// moment.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            string wquery = "";
            if (this.radioButton1.Checked)
            {
                wquery += " sl>0";
            }
            else if (this.radioButton2.Checked)
            {
                wquery += " sl<0";
            }

            // "sl>0" shows purchase rows and "sl<0" shows return rows. An empty filter shows all
            // rows, and rows with sl of zero appear only then.
            _bsRktZ.Filter = wquery;
            // Moving to the first row of the filtered view can raise EnterCell, which refreshes
            // the goods detail when iCs is 1.
            _bsRktZ.MoveFirst();
        }
        #endregion

        #region 刷新时
        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Adds a totals row over these columns every time the goods grid's data changes. A
            // column missing from the current layout is passed along as listed.
            MyC1GridClass.AddRowHj(MrktZ, new[] { "sl", "hzdj", "dj", "je", "hzdj1", "cgje", "cgsl" }, true);
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Same totals row as on the goods grid, over the four amount columns of the purchase
            // summary.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "sl", "hzdj", "dj", "je" }, true);
        }
        #endregion

        #region 打印
        private void Print(MyC1FlexGrid mcfg, int iPrint)
        {
            // The period, customer and salesperson shown on the form are passed to the print
            // template, so a printout shows the conditions it was made with.
            ZnGeneral.MyPrint(mcfg, iPrint, new Hashtable{
                                                        {"qzrq",Trq.Value},
                                                        {"dwmc",Tck.Text},
                                                        {"yg",Tjbr.Text},
                     });
        }
        #endregion

        #region myC1FlexGrid1_EnterCell
        /// <summary>
        /// Refills the purchase detail grid for the current purchase summary row, using the same
        /// iCs gate as MrktZ_EnterCell.
        /// </summary>
        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            if (this.iCs == 1)
            {
                var drv = _bsRypZ.Current as DataRowView;
                this.label5.Text = "入库单";
                if (drv != null)
                {
                  
                    // The conditions are read from the controls at this moment, not taken from the
                    // last query.
                    var wquery = GetWquery();
                    // The caption shows the supplier id, the remark and the selected customer
                    // text.
                    label5.Text += string.Format("[{0}]->[{1}]->[{2}]",  drv["GYSID"],  drv["REMARKS"],Tck.Text.Trim());
                    // The detail uses the supplier of the current row combined with the same
                    // period, customer and salesperson conditions as the main query.
                    FtjClass.GetDetailsByDepartment(drv["GYSID"].ToString(), wquery, MySys._Convert.MyType.AllKhdm, ref _dtRypM);
                }
                else
                {
                    if (_dtRypM != null && _dtRypM.Rows.Count > 0)
                    {
                        _dtRypM.Rows.Clear();
                    }
                }

                // Commits any pending edit on the purchase detail source before binding.
                _bsRypM.EndEdit();
                // Bound only once, like the goods detail. The extra 单据号 column is added right
                // after the columns are built, so it is not added twice.
                if (_bsRypM.DataSource == null)
                {
                    _bsRypM.DataSource = _dtRypM;
                    ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsRypM, "RypM", new string[0]);
                    ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsRypM, false, "ggxh", "单据号", 125, "djh", "");
                }
            }
        }
        #endregion

        #region 打印
        private void 打印业务员业务统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the salesperson statistics grid with print id 98.
            Print(this.myC1FlexGrid3, 98);
        }

        private void 业务员设置业务统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same "ZW_XSYWY" and "rypz" pair as the bind in ButQuery_Click.
            if (MyC1GridClass.ButGridColSet("ZW_XSYWY", myC1FlexGrid3, "rypz") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsZW_XSYWY, "ZW_XSYWY", new string[0], "rypz");
            }
        }
        #endregion

        private void myC1FlexGrid3_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Xscb is left out of the list, so no total is shown for the rate column, while
            // commission and amounts are summed.
            MyC1GridClass.AddRowHj(myC1FlexGrid3, new[] { "yjje","cgje","cgsl","zdrje", "thje", "hzdj" }, true);
        }

        #region 窗体设计
        private IContainer components = null;

        /// <summary>
        /// Disposes the container only when called from Dispose, not from the finalizer, and then
        /// lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's Controls are added as tabControl1, toolStrip1, then myPanel3. Because
        /// later-added controls dock first, the filter bar is at the top, the toolbar is under it
        /// and the tabs fill the rest. radioButton3 is checked before its handler is attached, so
        /// no filter runs while the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ProcurementReportForm));
            this.toolStrip1 = new ToolStrip();
            this.ButQuery = new ToolStripButton();
            this.ButPrint = new ToolStripDropDownButton();
            this.打印采购明细表ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.打印采购汇总表ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.打印业务员业务统计ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton2 = new ToolStripDropDownButton();
            this.采购明细表设置ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.采购汇总表设置ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.业务员设置业务统计ToolStripMenuItem = new ToolStripMenuItem();
            this.ButEdit = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.myPanel1 = new MyPanel();
            this.splitContainer2 = new SplitContainer();
            this.MrktZ = new MyC1FlexGrid();
            this.panel3 = new Panel();
            this.panel5 = new Panel();
            this.label3 = new Label();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label4 = new Label();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.myPanel4 = new MyPanel();
            this.MrktM = new MyC1FlexGrid();
            this.tabPage2 = new TabPage();
            this.myPanel2 = new MyPanel();
            this.splitContainer1 = new SplitContainer();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel2 = new Panel();
            this.myQuery1 = new MyQuery();
            this.label5 = new Label();
            this.tabControl3 = new TabControl();
            this.tabPage4 = new TabPage();
            this.myPanel5 = new MyPanel();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.tabPage5 = new TabPage();
            this.myPanel6 = new MyPanel();
            this.myC1FlexGrid3 = new MyC1FlexGrid();
            this.myPanel3 = new MyPanel();
            this.Tjbr = new MyComboBox();
            this.label12 = new Label();
            this.Trq = new MyDateTime10();
            this.Tck = new MyComboBox();
            this.label2 = new Label();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)this.MrktZ).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((ISupportInitialize)this.MrktM).BeginInit();
            this.tabPage2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.panel2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.myPanel5.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid2).BeginInit();
            this.tabPage5.SuspendLayout();
            this.myPanel6.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid3).BeginInit();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.ButQuery,
                this.ButPrint,
                this.toolStripButton2,
                this.ButEdit});
            this.toolStrip1.Location = new Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(964, 31);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = ErpMain.Properties.Resources.a02018;
            this.ButQuery.ImageTransparentColor = Color.Magenta;
            this.ButQuery.Margin = new Padding(5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new Size(92, 21);
            this.ButQuery.Text = "查询";
            this.ButQuery.Click += new EventHandler(this.ButQuery_Click);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.DropDownItems.AddRange(new ToolStripItem[] {
                this.打印采购明细表ToolStripMenuItem,
                this.toolStripMenuItem1,
                this.打印采购汇总表ToolStripMenuItem,
                this.toolStripMenuItem3,
                this.打印业务员业务统计ToolStripMenuItem});
            this.ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new Size(76, 21);
            this.ButPrint.Text = "打印";
            // 
            // 打印采购明细表ToolStripMenuItem
            // 
            this.打印采购明细表ToolStripMenuItem.Name = "打印采购明细表ToolStripMenuItem";
            this.打印采购明细表ToolStripMenuItem.Size = new Size(184, 22);
            this.打印采购明细表ToolStripMenuItem.Text = "打印采购明细表";
            this.打印采购明细表ToolStripMenuItem.Click += new EventHandler(this.打印采购明细表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(181, 6);
            // 
            // 打印采购汇总表ToolStripMenuItem
            // 
            this.打印采购汇总表ToolStripMenuItem.Name = "打印采购汇总表ToolStripMenuItem";
            this.打印采购汇总表ToolStripMenuItem.Size = new Size(184, 22);
            this.打印采购汇总表ToolStripMenuItem.Text = "打印采购汇总表";
            this.打印采购汇总表ToolStripMenuItem.Click += new EventHandler(this.打印采购汇总表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(181, 6);
            // 
            // 打印业务员业务统计ToolStripMenuItem
            // 
            this.打印业务员业务统计ToolStripMenuItem.Name = "打印业务员业务统计ToolStripMenuItem";
            this.打印业务员业务统计ToolStripMenuItem.Size = new Size(184, 22);
            this.打印业务员业务统计ToolStripMenuItem.Text = "打印业务员业务统计";
            this.打印业务员业务统计ToolStripMenuItem.Click += new EventHandler(this.打印业务员业务统计ToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new ToolStripItem[] {
                this.采购明细表设置ToolStripMenuItem,
                this.toolStripMenuItem2,
                this.采购汇总表设置ToolStripMenuItem,
                this.toolStripMenuItem4,
                this.业务员设置业务统计ToolStripMenuItem});
            this.toolStripButton2.Image = ErpMain.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(78, 21);
            this.toolStripButton2.Text = "设置";
            // 
            // 采购明细表设置ToolStripMenuItem
            // 
            this.采购明细表设置ToolStripMenuItem.Name = "采购明细表设置ToolStripMenuItem";
            this.采购明细表设置ToolStripMenuItem.Size = new Size(184, 22);
            this.采购明细表设置ToolStripMenuItem.Text = "采购明细表设置";
            this.采购明细表设置ToolStripMenuItem.Click += new EventHandler(this.采购明细表设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(181, 6);
            // 
            // 采购汇总表设置ToolStripMenuItem
            // 
            this.采购汇总表设置ToolStripMenuItem.Name = "采购汇总表设置ToolStripMenuItem";
            this.采购汇总表设置ToolStripMenuItem.Size = new Size(184, 22);
            this.采购汇总表设置ToolStripMenuItem.Text = "采购汇总表设置";
            this.采购汇总表设置ToolStripMenuItem.Click += new EventHandler(this.采购汇总表设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(181, 6);
            // 
            // 业务员设置业务统计ToolStripMenuItem
            // 
            this.业务员设置业务统计ToolStripMenuItem.Name = "业务员设置业务统计ToolStripMenuItem";
            this.业务员设置业务统计ToolStripMenuItem.Size = new Size(184, 22);
            this.业务员设置业务统计ToolStripMenuItem.Text = "业务员业务统计设置";
            this.业务员设置业务统计ToolStripMenuItem.Click += new EventHandler(this.业务员设置业务统计ToolStripMenuItem_Click);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = ErpMain.Properties.Resources.exit;
            this.ButEdit.ImageTransparentColor = Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new Size(67, 21);
            this.ButEdit.Text = "退出";
            this.ButEdit.Click += new EventHandler(this.Bexit_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(120, 22);
            this.tabControl1.Location = new Point(0, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(964, 440);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myPanel1);
            this.tabPage1.Location = new Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(956, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "采购明细表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.splitContainer2);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(3, 3);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(950, 404);
            this.myPanel1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = Color.Transparent;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.MrktZ);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Size = new Size(950, 404);
            this.splitContainer2.SplitterDistance = 230;
            this.splitContainer2.TabIndex = 0;
            // 
            // MrktZ
            // 
            this.MrktZ.AutoClipboard = true;
            this.MrktZ.BackColor = Color.White;
            this.MrktZ.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.MrktZ.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.MrktZ.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.MrktZ.Dock = DockStyle.Fill;
            this.MrktZ.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.MrktZ.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.MrktZ.Font = new Font("微软雅黑", 9F);
            this.MrktZ.ForeColor = Color.Black;
            this.MrktZ.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.MrktZ.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.MrktZ.Language = C1.Util.Localization.Language.Chinese;
            this.MrktZ.Location = new Point(0, 30);
            this.MrktZ.Name = "MrktZ";
            this.MrktZ.Rows.Count = 10;
            this.MrktZ.Rows.DefaultSize = 20;
            this.MrktZ.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.MrktZ.Size = new Size(950, 200);
            this.MrktZ.StyleInfo = resources.GetString("MrktZ.StyleInfo");
            this.MrktZ.TabIndex = 2;
            this.MrktZ.EnterCell += new EventHandler(this.MrktZ_EnterCell);
            this.MrktZ.AfterDataRefresh += new ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(950, 30);
            this.panel3.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.radioButton3);
            this.panel5.Controls.Add(this.radioButton2);
            this.panel5.Controls.Add(this.radioButton1);
            this.panel5.Dock = DockStyle.Left;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(275, 30);
            this.panel5.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(23, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "显示方式";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new Point(214, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(50, 21);
            this.radioButton3.TabIndex = 5;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "所有";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(150, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(62, 21);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "退货单";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(86, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(62, 21);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.Text = "采购单";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(154, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "入库商品明细";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.ItemSize = new Size(120, 22);
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(950, 170);
            this.tabControl2.SizeMode = TabSizeMode.Fixed;
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel4);
            this.tabPage3.Location = new Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(942, 140);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "入库商品明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel4
            // 
            this.myPanel4.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel4.Controls.Add(this.MrktM);
            this.myPanel4.Dock = DockStyle.Fill;
            this.myPanel4.Location = new Point(3, 3);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(936, 134);
            this.myPanel4.TabIndex = 0;
            // 
            // MrktM
            // 
            this.MrktM.AutoClipboard = true;
            this.MrktM.BackColor = Color.White;
            this.MrktM.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.MrktM.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.MrktM.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.MrktM.Dock = DockStyle.Fill;
            this.MrktM.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.MrktM.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.MrktM.Font = new Font("微软雅黑", 9F);
            this.MrktM.ForeColor = Color.Black;
            this.MrktM.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.MrktM.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.MrktM.Language = C1.Util.Localization.Language.Chinese;
            this.MrktM.Location = new Point(0, 0);
            this.MrktM.Name = "MrktM";
            this.MrktM.Rows.Count = 10;
            this.MrktM.Rows.DefaultSize = 20;
            this.MrktM.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.MrktM.Size = new Size(936, 134);
            this.MrktM.StyleInfo = resources.GetString("MrktM.StyleInfo");
            this.MrktM.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myPanel2);
            this.tabPage2.Location = new Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(956, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "采购汇总表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.splitContainer1);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(3, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(950, 404);
            this.myPanel2.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.Transparent;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer1.Size = new Size(950, 404);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 7;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(0, 30);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(950, 200);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.EnterCell += new EventHandler(this.myC1FlexGrid1_EnterCell);
            this.myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.myQuery1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(950, 30);
            this.panel2.TabIndex = 1;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = Color.Transparent;
            this.myQuery1.Dock = DockStyle.Left;
            this.myQuery1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new Point(0, 0);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new Size(357, 30);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(154, 4);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "入库单";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Dock = DockStyle.Fill;
            this.tabControl3.ItemSize = new Size(125, 21);
            this.tabControl3.Location = new Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new Size(950, 170);
            this.tabControl3.TabIndex = 7;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myPanel5);
            this.tabPage4.Location = new Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(942, 141);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "入库单";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myPanel5
            // 
            this.myPanel5.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel5.Controls.Add(this.myC1FlexGrid2);
            this.myPanel5.Dock = DockStyle.Fill;
            this.myPanel5.Location = new Point(3, 3);
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(936, 135);
            this.myPanel5.TabIndex = 0;
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new Point(0, 0);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 10;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new Size(936, 135);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 3;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.myPanel6);
            this.tabPage5.Location = new Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(956, 410);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "业务员业务统计";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // myPanel6
            // 
            this.myPanel6.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel6.Controls.Add(this.myC1FlexGrid3);
            this.myPanel6.Dock = DockStyle.Fill;
            this.myPanel6.Location = new Point(3, 3);
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new Size(950, 404);
            this.myPanel6.TabIndex = 1;
            // 
            // myC1FlexGrid3
            // 
            this.myC1FlexGrid3.AutoClipboard = true;
            this.myC1FlexGrid3.BackColor = Color.White;
            this.myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid3.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid3.Dock = DockStyle.Fill;
            this.myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid3.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid3.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid3.ForeColor = Color.Black;
            this.myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid3.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid3.Location = new Point(0, 0);
            this.myC1FlexGrid3.Name = "myC1FlexGrid3";
            this.myC1FlexGrid3.Rows.Count = 10;
            this.myC1FlexGrid3.Rows.DefaultSize = 20;
            this.myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid3.Size = new Size(950, 404);
            this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            this.myC1FlexGrid3.TabIndex = 2;
            this.myC1FlexGrid3.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid3_AfterDataRefresh);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.Tjbr);
            this.myPanel3.Controls.Add(this.label12);
            this.myPanel3.Controls.Add(this.Tck);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Controls.Add(this.Trq);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(964, 31);
            this.myPanel3.TabIndex = 12;
            // 
            // Tjbr
            // 
            this.Tjbr.DropDownHeight = 300;
            this.Tjbr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Tjbr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tjbr.FormattingEnabled = true;
            this.Tjbr.IntegralHeight = false;
            this.Tjbr.Location = new Point(471, 3);
            this.Tjbr.Name = "Tjbr";
            this.Tjbr.Size = new Size(80, 25);
            this.Tjbr.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(388, 7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(76, 17);
            this.label12.TabIndex = 17;
            this.label12.Text = "推广业务员";
            // 
            // Trq
            // 
            this.Trq.BackColor = Color.Transparent;
            this.Trq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Trq.Location = new Point(3, 2);
            this.Trq.Name = "Trq";
            this.Trq.Size = new Size(267, 27);
            this.Trq.StrRq = "日期";
            this.Trq.TabIndex = 9;
            this.Trq.Value = "";
            // 
            // Tck
            // 
            this.Tck.DropDownHeight = 300;
            this.Tck.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Tck.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tck.FormattingEnabled = true;
            this.Tck.IntegralHeight = false;
            this.Tck.Location = new Point(301, 3);
            this.Tck.Name = "Tck";
            this.Tck.Size = new Size(71, 25);
            this.Tck.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(266, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "客户";
            // 
            // ProcurementReportForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(964, 502);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.myPanel3);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProcurementReportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "业务员汇总表";
            this.Load += new EventHandler(this.ProcurementReportFormLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)this.MrktZ).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            ((ISupportInitialize)this.MrktM).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            ((ISupportInitialize)this.myC1FlexGrid2).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            ((ISupportInitialize)this.myC1FlexGrid3).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SplitContainer splitContainer2;
        private MyC1FlexGrid MrktZ;
        /// <summary>
        /// Customer combo, read by GetWquery, by the purchase detail caption and by Print.
        /// </summary>
        private MyComboBox Tck;
        private Label label2;
        /// <summary>
        /// Period picker. GetWquery turns it into the Djny condition, and Print passes its Value
        /// unchanged.
        /// </summary>
        private MyDateTime10 Trq;
        private MyPanel myPanel3;
        private MyC1FlexGrid MrktM;
        private RadioButton radioButton1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private Label label3;
        private SplitContainer splitContainer1;
        private Panel panel2;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyQuery myQuery1;
        private Label label4;
        private Label label5;
        private Panel panel3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private MyPanel myPanel1;
        private TabPage tabPage2;
        private MyPanel myPanel2;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private MyPanel myPanel4;
        private TabControl tabControl3;
        private TabPage tabPage4;
        private MyPanel myPanel5;
        private MyC1FlexGrid myC1FlexGrid2;
        private Panel panel5;
        /// <summary>
        /// Salesperson combo, read by GetWquery as the Tjbr condition and passed to Print.
        /// </summary>
        private MyComboBox Tjbr;
        private Label label12;
        private ToolStrip toolStrip1;
        private ToolStripButton ButQuery;
        private ToolStripDropDownButton ButPrint;
        private ToolStripMenuItem 打印采购明细表ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 打印采购汇总表ToolStripMenuItem;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem 采购明细表设置ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 采购汇总表设置ToolStripMenuItem;
        private ToolStripButton ButEdit;
        private TabPage tabPage5;
        private MyPanel myPanel6;
        private MyC1FlexGrid myC1FlexGrid3;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 打印业务员业务统计ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 业务员设置业务统计ToolStripMenuItem;
        #endregion
    }
}
