/*
 * Shows two linked grids for one of two modes chosen by the constructor string, RK or CK: a
 * summary with one row per voucher, and the lines of the selected voucher. Load sets the captions,
 * the print template ids and the two table names, then binds both grids to empty schema tables. A
 * query builds the date, SFSH and YFQ filter, keeps it in strWhere and fills the summary. A mouse
 * click on a summary row extends that same filter with the row's RECID and PZHM to fill the detail
 * grid. The payment button opens a dialog for the current row's RECID and then runs the query
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnTcProc.MyClass;
using ZnDatabaseConnection.Model;
using ZnCommon.ZnClass;

namespace SoltaRo.Dzwgl
{
    /// <summary>
    /// 复式分析
    /// </summary>
    public class StatementDetailForm : DockContent
    {
        /// <summary>
        /// One helper runs both the summary and the detail queries.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Each query replaces this table with a new one, and _bsQueryZ is pointed at the new table
        /// each time.
        /// </summary>
        private DataTable _dtQueryZ;
        private readonly BindingSource _bsQueryZ = new BindingSource();
        /// <summary>
        /// This is the layout key for the summary grid. It is passed unchanged to every
        /// GetC1FlexGrid and ButGridColSet call for that grid.
        /// </summary>
        private string _strQueryZ;

        private DataTable _dtQueryM;
        private readonly BindingSource _bsQueryM = new BindingSource();
        private string _strQueryM;

        /// <summary>
        /// These two table names are set only in Load and are placed by string.Format into both SQL
        /// statements.
        /// </summary>
        private string _strQzbk;
        private string _strQzbt;

        /// <summary>
        /// This mode string is fixed at construction. It picks the captions, tables and print ids
        /// in Load and the type letter passed to the payment dialog.
        /// </summary>
        readonly string _strFs;

        /// <summary>
        /// These print template ids stay 0 until Load sets them.
        /// </summary>
        private int _iPrintZ;
        private int _iPrintM;

        /// <summary>
        /// This holds the filter from the most recent summary query. A detail click appends to it,
        /// so detail rows always match the date and flag conditions that produced the summary.
        /// </summary>
        private string strWhere;

        private IContainer components = null;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton ButHelp;
        private ToolStripButton ButExit;
        private MyDateTime10 mydatetime011;
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private ToolStripDropDownButton ButPrint;
        private ToolStripMenuItem PrintZb;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem PrintMx;
        private ToolStripDropDownButton ButGrid;
        private ToolStripMenuItem GridZb;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem GridMx;
        private SplitContainer splitContainer1;
        private MyPanel myPanel1;
        private Label label1;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel4;
        private Label label2;
        private CheckBox CheYfq;
        private ToolStripButton ButSfk;

        /// <summary>
        /// 复式分析
        /// </summary>
        public StatementDetailForm(string strFs)
        {
            // The controls exist before _strFs is assigned, and Load, which reads _strFs, runs
            // only later when the form is first shown.
            InitializeComponent();
            // Upper-casing and trimming lets "rk" or " CK " select a mode; a null argument throws
            // here.
            this._strFs = strFs.ToUpper().Trim();
        }

        /// <summary>
        /// This runs once, on first display, after the constructor has set _strFs.
        /// </summary>
        private void StatementDetailFormLoad(object sender, EventArgs e)
        {
            // Any value other than RK or CK leaves the table names null and the print ids at 0, so
            // querying and printing have nothing valid to work with.
            if (_strFs == "RK")
            {
                this.Text = @"入库复式统计";
                label1.Text = @"入库复式统计主表";
                label2.Text = @"入库复式统计明细";
                ButSfk.Text = @"应付款";
                // Print template ids for the main grid and the detail grid; RK uses 53/54 and CK
                // uses 55/56.
                _iPrintZ = 53;
                _iPrintM = 54;

                // These are the table names used in the SQL. In RK mode SF_XSBZ is the summary
                // table. In CK mode the same table is the detail source.
                _strQzbk = @"SF_XSBZ";
                _strQzbt = @"SF_RKDZB";

            }
            else if (_strFs == "CK")
            {
                this.Text = @"出库复式统计";
                label1.Text = @"出库复式统计主表";
                label2.Text = @"出库复式统计明细";
                ButSfk.Text = @"应收款";
                _iPrintZ = 55;
                _iPrintM = 56;
                _strQzbk = @"SF_XSCKDZ";
                _strQzbt = @"SF_XSBZ";
            }

            // WHERE 1=0 returns no rows, only the column schema, so both grids start empty with
            // the right columns. The same string is the key for the saved column layout, so it
            // must stay identical in every later GetC1FlexGrid call.
            _strQueryZ = string.Format("select * from SY_SYSGRIDSEU WHERE 1=0", _strFs);
            _strQueryM = string.Format("select * from SY_SYSGRIDSEU WHERE 1=0", _strFs);

            _dtQueryZ = MySql.GetSY_SYSGRIDSEU(_strQueryZ);
            _bsQueryZ.DataSource = _dtQueryZ;
            // Binding the empty table applies the saved column layout before any data is loaded.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsQueryZ, _strQueryZ, new string[] { }, "系统列表字体");

            _dtQueryM = MySql.GetSY_SYSGRIDSEU(_strQueryM);
            _bsQueryM.DataSource = _dtQueryM;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQueryM, _strQueryM, new string[] { }, "系统列表字体");

        }

        /// <summary>
        /// This is also called after a column-layout change and after the payment dialog closes, so
        /// the summary always reflects the current filter controls.
        /// </summary>
        private void ButQueryClick(object sender, EventArgs e)
        {
            // The grid is unbound before the rows are cleared, so it does not redraw once for each
            // removed row.
            _bsQueryZ.DataSource = null;
            _dtQueryZ.Rows.Clear();
            // The detail grid is still bound to _bsQueryM, so clearing its table empties it until
            // the next summary click.
            _dtQueryM.Rows.Clear();

            // The date filter is kept in the field so that a later click on a voucher reuses
            // exactly the same range.
            strWhere = ZnGeneral.GetQzrq(mydatetime011, @"SF_BBHJD.RQ", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.DateOnly);

            // Only rows whose SFSH is false are counted.
            strWhere = strWhere + string.Format(" AND SF_BBHJD.SFSH={0}", MySql.SqlBit(false));

            // With the box unchecked, rows with a nonzero YFQ are hidden; a null YFQ counts as 0
            // and stays visible.
            if (CheYfq.Checked == false)
            {
                strWhere = strWhere + " AND ISNULL(SF_BBHJD.YFQ,0)=0";
            }

            // Grouping by PZHM and RECID gives one summary row per voucher, which shows them for the
            // drill-down and the payment. SD_PS is the count of joined rows in that voucher.
            var strSql =
                string.Format(
                "select SUM(ISNULL({0}.SF_SL,0)) SF_SL,SUM(ISNULL({0}.SF_JJ,0)) SF_JJ,SUM(ISNULL({0}.SF_JE,0)) SF_JE,SUM(ISNULL({0}.SF_SE,0)) SF_SE," +
                           "SUM(ISNULL({0}.SF_JSJE,0)) SF_JSJE,COUNT({0}.RWID) AS SD_PS,{0}.PZHM,{0}.RECID FROM di1.{0} inner join {0}M on {0}.RWID=" +
                           "{0}M.RWID inner join SF_BBHJD on SF_BBHJD.RECID={0}.RECID WHERE {1} GROUP BY {0}.PZHM, {0}.RECID",
                _strQzbk,
                strWhere,
                _strQzbt);
            // A new table is assigned here rather than filling the old one, so anything still
            // holding the previous reference keeps the stale rows.
            _dtQueryZ = _runsqlcommon.GetDataTableSql(strSql, "");
            // Rebinding raises AfterDataRefresh on the grid, where the totals row is added again.
            _bsQueryZ.DataSource = _dtQueryZ;
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsQueryZ, _strQueryZ, new string[] { }, "系统列表字体");

        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(90);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // A totals row is added after every rebind, because rebinding removes it.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { "PZHM", "SF_SL", "SF_JJ" }, true);
        }

        private void PrintZb_Click(object sender, EventArgs e)
        {
            // The selected date range is handed to the print template under the key 开始日期.
            var ht = new Hashtable { { "开始日期", mydatetime011.Value } };
            // Both print menus pass the same date hashtable and differ only in the grid and the
            // template id.
            ZnGeneral.MyPrint(McfgRkzb, _iPrintZ, ht);
        }

        private void PrintMx_Click(object sender, EventArgs e)
        {
            var ht = new Hashtable { { "开始日期", mydatetime011.Value } };
            ZnGeneral.MyPrint(myC1FlexGrid1, _iPrintM, ht);
        }

        private void GridZb_Click(object sender, EventArgs e)
        {
            // The dialog edits the layout stored under _strQueryZ, and only OK triggers a refresh.
            if (MyC1GridClass.ButGridColSet(_strQueryZ, McfgRkzb, "系统列表字体") == DialogResult.OK)
            {
                // After a layout change the main grid is re-queried so the new columns are filled
                // with fresh data. The detail grid is only rebound.
                ButQueryClick(sender, e);
            }
        }

        private void GridMx_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strQueryM, myC1FlexGrid1, "系统列表字体") == DialogResult.OK)
            {
                // The detail grid gets the new layout over its current rows, without another
                // database round trip.
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQueryM, _strQueryM, new string[] { }, "系统列表字体");
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "PZHM", "SF_JCDH", "SF_JSDH", "SF_SL", "SF_BJ", "SF_JJ" }, true);
        }

        /// <summary>
        /// Only mouse clicks are wired to this handler, so moving the summary selection with the
        /// keyboard does not reload the details.
        /// </summary>
        private void McfgRkzb_MouseClick(object sender, MouseEventArgs e)
        {
            // The detail grid is cleared first, so a click with no current summary row leaves it
            // empty.
            _bsQueryM.DataSource = null;
            // The binding source's Current follows the selected grid row. Before any query the
            // table has no rows, so Current is null and nothing loads.
            var drv = _bsQueryZ.Current as DataRowView;
            if (drv != null)
            {
                // This local variable shadows the field. It extends the last query's filter with
                // the chosen RECID (quotes doubled, embedded as a literal) and the chosen voucher.
                var strWhere = this.strWhere +
                               string.Format(" AND SF_BBHJD.RECID='{0}' AND {1}.PZHM=@p0", drv["RECID"].ToString().Replace("'", "''"), _strQzbk);

                // If the box was unchecked during the last query, the field already holds this
                // condition, so here it appears twice; that does not change the result.
                if (CheYfq.Checked == false)
                {
                    strWhere = strWhere + " AND ISNULL(SF_BBHJD.YFQ,0)=0";
                }

                // In RK mode {2} is SF_RKDZB and {0} is SF_XSBZ. JSHJ is JE+SE, for example
                // 100+13=113. SF_ZHL is JE−CKHSL×JJ+SE, for example 100−2×10+13=93; when that
                // product part is null it counts as 0. The left join keeps lines that have no HH=0
                // row, and their MJBM/MMBM columns come back null.
                var strSql =
                    string.Format(
                    "select {2}.SFSH,{2}.RQ,{2}.PZHM,{2}.BM,{0}.DWBM,{0}.DWMC," +
                               "{0}.JC,{0}.JS,{0}.TEXT,{2}.MCDM,{2}.MCMC,ISNULL({2}.HH,0) HH," +
                               "CONVERT(decimal(15, 4), {2}.SL) SF_SL,{2}.BJ,{2}.JJ,{2}.SJ,{2}.CPJ," +
                               "ISNULL({2}.BY1,2) XSBZ,ISNULL({2}.SE,0) SF_SE,ISNULL({2}.JSJE,0) SF_JSJE,CONVERT(decimal(15, 2), {2}.JE) SF_JE," +
                               "ISNULL({2}.JZJJ,0) JZJJ,ISNULL({2}.JE,0)+ISNULL({2}.SE,0) JSHJ,ISNULL({2}.SUMSL,0) SUMSL," +
                               "ISNULL({2}.CKHSL,0) CKHSL,ISNULL({2}.JE-[{2}].[CKHSL]*[{2}].[JJ],0)+ISNULL({2}.SE,0) AS SF_ZHL," +
                               "{2}.TXM,{2}.MJDM,{2}.MGDM,{2}.GG,{2}.LB,{2}.XS,{2}.HH,{2}.DEF0,{0}.BY2," +
                               "XT_XTCS.PZID,TCS_MC.MCBH,TCS_MC.RECID,TCS_MC.MCMC,TCS_MC.GG,TCS_MC.LB,TCS_MC.TXM,TCS_MC.XS,M.MJBM,M.MMBM,M.MJMC,M.MMMC" +
                               " from {2} INNER JOIN " +
                               "{0} ON {0}.RWID = {2}.RWID INNER JOIN XT_XTCS ON {2}.PZID = XT_XTCS.PZID INNER JOIN " +
                               "TCS_MC ON {2}.MCDM = TCS_MC.MCDM AND TCS_MC.RECID = {0}.RECID inner join {2}M on {2}.RWID=" +
                               "{2}M.RWID LEFT OUTER JOIN" +
                               "(SELECT RWID, MJDM AS MJBM, MJMC, MGDM AS MMBM, MGMC AS MMMC FROM " +
                               "{2}MD WHERE (HH = 0)) M ON {2}.RWID = M.RWID inner join SF_BBHJD on SF_BBHJD.RECID={0}.RECID WHERE {1}",
                    _strQzbk,
                    strWhere,
                    _strQzbt);
                // drv["PZHM"] is the extra argument and supplies the value for @p0 in the WHERE
                // clause.
                _dtQueryM = _runsqlcommon.GetDataTableSql(strSql, "", drv["PZHM"]);
                _bsQueryM.DataSource = _dtQueryM;
                // The detail grid uses its own layout key, _strQueryM, not the summary key.
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQueryM, _strQueryM, new string[] { }, "系统列表字体");
            }
        }

        private void ButSfk_Click(object sender, EventArgs e)
        {
            // Nothing opens when no summary row is current.
            var drv = MyC1GridClass.IsBsCurrent(_bsQueryZ);

            if (drv != null)
            {
                // The type argument is "S" in RK mode and "C" otherwise. The RECID comes from the
                // current summary row.
                var frm = new FrmFkdEdit(null, "A", _strFs == "RK" ? "S" : "C", drv["RECID"].ToString());
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
                // The totals are re-queried after the dialog closes, so an entry it records can
                // change or hide that voucher's row.
                ButQueryClick(sender, e);
            }
        }

        /// <summary>
        /// The designer container is released before the base DockContent cleanup.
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
        /// Builds the layout and wires the handlers: Load, the toolbar and menu clicks,
        /// AfterDataRefresh on both grids, and MouseClick on the summary grid only. The label texts
        /// set here are the RK captions, and Load overwrites them. Panel1 is fixed, so resizing the
        /// form widens only the detail grid.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(StatementDetailForm));
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButSfk = new ToolStripButton();
            ButPrint = new ToolStripDropDownButton();
            PrintZb = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            PrintMx = new ToolStripMenuItem();
            ButGrid = new ToolStripDropDownButton();
            GridZb = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            GridMx = new ToolStripMenuItem();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel2 = new MyPanel();
            myPanel3 = new MyPanel();
            CheYfq = new CheckBox();
            mydatetime011 = new MyDateTime10();
            splitContainer1 = new SplitContainer();
            McfgRkzb = new MyC1FlexGrid();
            myPanel1 = new MyPanel();
            label1 = new Label();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel4 = new MyPanel();
            label2 = new Label();
            toolStrip2.SuspendLayout();
            myPanel2.SuspendLayout();
            myPanel3.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Properties.Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButSfk, ButPrint, ButGrid, ButHelp, ButExit });
            toolStrip2.Location = new Point(0, 31);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(1124, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Properties.Resources.a02018;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = @"查询";
            ButQuery.Click += ButQueryClick;
            // 
            // ButSfk
            // 
            ButSfk.AutoToolTip = false;
            ButSfk.Image = Properties.Resources.a00960;
            ButSfk.ImageTransparentColor = Color.Magenta;
            ButSfk.Margin = new Padding(5);
            ButSfk.Name = "ButSfk";
            ButSfk.Size = new Size(98, 21);
            ButSfk.Text = @"收付款";
            ButSfk.Click += ButSfk_Click;
            // 
            // ButPrint
            // 
            ButPrint.DropDownItems.AddRange(new ToolStripItem[] { PrintZb, toolStripMenuItem2, PrintMx });
            ButPrint.Image = Properties.Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(76, 21);
            ButPrint.Text = @"打印";
            // 
            // PrintZb
            // 
            PrintZb.Name = "PrintZb";
            PrintZb.Size = new Size(136, 22);
            PrintZb.Text = @"打印主表";
            PrintZb.Click += PrintZb_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(133, 6);
            // 
            // PrintMx
            // 
            PrintMx.Name = "PrintMx";
            PrintMx.Size = new Size(136, 22);
            PrintMx.Text = @"打印明细";
            PrintMx.Click += PrintMx_Click;
            // 
            // ButGrid
            // 
            ButGrid.DropDownItems.AddRange(new ToolStripItem[] { GridZb, toolStripMenuItem1, GridMx });
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(78, 21);
            ButGrid.Text = @"列设置";
            // 
            // GridZb
            // 
            GridZb.Name = "GridZb";
            GridZb.Size = new Size(160, 22);
            GridZb.Text = @"主表列设置";
            GridZb.Click += GridZb_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(157, 6);
            // 
            // GridMx
            // 
            GridMx.Name = "GridMx";
            GridMx.Size = new Size(160, 22);
            GridMx.Text = @"明细列设置";
            GridMx.Click += GridMx_Click;
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = @"帮助";
            ButHelp.Click += ButHelpClick;
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = @"退出";
            ButExit.Click += ButExitClick;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(1124, 62);
            myPanel2.TabIndex = 6;
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(CheYfq);
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(1124, 31);
            myPanel3.TabIndex = 8;
            // 
            // CheYfq
            // 
            CheYfq.AutoSize = true;
            CheYfq.Location = new Point(284, 5);
            CheYfq.Name = "CheYfq";
            CheYfq.Size = new Size(87, 21);
            CheYfq.TabIndex = 8;
            CheYfq.Text = @"含已付清";
            CheYfq.UseVisualStyleBackColor = true;
            // 
            // mydatetime011
            // 
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.BackgroundImage = Properties.Resources.tool;
            mydatetime011.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            mydatetime011.Location = new Point(18, 2);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(261, 27);
            mydatetime011.StrRq = @"日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "";
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 62);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(McfgRkzb);
            splitContainer1.Panel1.Controls.Add(myPanel1);
            splitContainer1.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer1.Panel2.Controls.Add(myPanel4);
            splitContainer1.Size = new Size(1124, 501);
            splitContainer1.SplitterDistance = 341;
            splitContainer1.TabIndex = 9;
            // 
            // McfgRkzb
            // 
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.Font = new Font("宋体", 9F);
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Language = (C1.Util.Localization.Language)20;
            McfgRkzb.Location = new Point(0, 32);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(341, 469);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            McfgRkzb.MouseClick += McfgRkzb_MouseClick;
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(label1);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(341, 32);
            myPanel1.TabIndex = 7;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(341, 32);
            label1.TabIndex = 0;
            label1.Text = @"入库复式统计主表";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("宋体", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            myC1FlexGrid1.Location = new Point(0, 32);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(779, 469);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 7;
            myC1FlexGrid1.AfterDataRefresh += myC1FlexGrid1_AfterDataRefresh;
            // 
            // myPanel4
            // 
            myPanel4.BackgroundImage = Properties.Resources.tool;
            myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel4.Controls.Add(label2);
            myPanel4.Dock = DockStyle.Top;
            myPanel4.Location = new Point(0, 0);
            myPanel4.Name = "myPanel4";
            myPanel4.Size = new Size(779, 32);
            myPanel4.TabIndex = 8;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(0, 0);
            label2.Name = "label2";
            label2.Size = new Size(779, 32);
            label2.TabIndex = 0;
            label2.Text = @"入库复式统计明细";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // StatementDetailForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1124, 563);
            Controls.Add(splitContainer1);
            Controls.Add(myPanel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "StatementDetailForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = @"复式统计";
            Load += StatementDetailFormLoad;
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
