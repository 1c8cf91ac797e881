/*
 * Lists settled accounts from jxc_xze, filtered by a date range and an optional customer name, in
 * the upper grid. Entering a cell there loads that account's jxc_hymxb lines into the lower grid.
 * Each grid adds a totals row from its AfterDataRefresh handler. The detail table _dtMx is created
 * empty at load and then refilled in place, and the delete handler reads it, so a delete acts on
 * whatever detail the last EnterCell loaded. Deleting books reversing ledger and quantity rows,
 * lowers customer balances, passes negated detail amounts to HyClass.JjKcUpdate, removes the
 * account's records by qxjid and closes the window.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace App.Consumption
{
    /// <summary>
    /// Docked window listing settled accounts from jxc_xze, with their detail lines from jxc_hymxb.
    /// When built with blZf true it offers deletion of the selected account instead of print,
    /// column setup and help.
    /// </summary>
    public class StockDetailForm : DockContent
    {
        /// <summary>
        /// One instance serves every read and write in this form.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Replaced by each query, while _bsZb stays the same instance, so the master grid stays
        /// bound to _bsZb across queries.
        /// </summary>
        private DataTable _dtZb;
        readonly BindingSource _bsZb;
        /// <summary>
        /// Created once in the Load handler with no rows and afterwards only cleared and refilled,
        /// never replaced; the delete handler reads its rows.
        /// </summary>
        private DataTable _dtMx;
        readonly BindingSource _bsMx;
        /// <summary>
        /// Never assigned anything but null; it is handed to myGridQuery1 as MyDtGrid.
        /// </summary>
        readonly DataTable _myDtGrid;
        /// <summary>
        /// Set only by the bool constructor; the parameterless constructor leaves it false, which
        /// gives the normal toolbar.
        /// </summary>
        bool _blZf;

        private IContainer components = null;
        private MyPanel myPanel3;
        private MyC1FlexGrid McfgRkzb;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton8;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private Label label1;
        private MyGridQuery myGridQuery1;
        private ToolStripButton ButHelp;
        private SplitContainer splitContainer1;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel1;
        private Label label2;
        private ToolStripButton toolStripButton1;

        public StockDetailForm()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
            _bsMx = new BindingSource();
            _myDtGrid = null;
        }

        /// <summary>
        /// blZf true opens the window in delete mode.
        /// </summary>
        public StockDetailForm(bool blZf)
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
            _bsMx = new BindingSource();
            _myDtGrid = null;
            _blZf = blZf;
        }

        void StockDetailFormLoad(object sender, EventArgs e)
        {
            // Configures the customer lookup box; its trimmed text is what the query filter and
            // the print values read.
            myGridQuery1.MyCaption = "客户名称";
            myGridQuery1.MyDtGrid = _myDtGrid;
            myGridQuery1.MyGridCs = "TcProc.MyClass.JxcMyCommon.GetKhmc().Tables[0]";
            myGridQuery1.MyShowFiel = "khmc";
            myGridQuery1.MyStrTable = "khdm";

            // The condition 1=2 matches no rows, so this yields an empty table that still has
            // jxc_hymxb's columns, letting the detail grid build its columns before any account is
            // chosen.
            _dtMx = GetHyMx("1=2");
            _bsMx.DataSource = _dtMx;
            //C1FlexGrid明细
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "jxc_hymxb", new string[] { }, "");

            // The first query runs as part of loading, so the list is filled before the window is
            // shown.
            ButQueryClick(sender, e);

            McfgRkzb.ExtendLastCol = true;
            myC1FlexGrid1.ExtendLastCol = true;

            // blZf switches the toolbar between delete mode and the normal reviewing buttons.
            if (_blZf)
            {
                ButPrint.Visible = false;
                ButGrid.Visible = false;
                ButHelp.Visible = false;
            }
            else
            {
                toolStripButton1.Visible = false;
            }
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes for string-built SQL, so a'b becomes a''b. A null value
            // becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// strWhere is placed into the statement verbatim, so callers pass values already run
        /// through SqlText, as EnterCell does.
        /// </summary>
        DataTable GetHyMx(string strWhere)
        {
            return _runsqlcommon.GetDataTableSql(string.Format(@"
                select * from {0} where {1}",
                                                               "jxc_hymxb", strWhere), "");
        }

        void ButQueryClick(object sender, EventArgs e)
        {
            // strOb starts as the date-range condition on qxrq built from mydatetime011; the
            // customer filter, if any, is appended to it.
            string strOb = ZnGeneral.GetQzrq(mydatetime011, "qxrq");

            // The name filter is added only when the box holds non-blank text. Otherwise the
            // filter comes from the date range alone.
            if (!string.IsNullOrEmpty(myGridQuery1.myTextBox1.Text.Trim()))
            {
                // Quotes are doubled, and the % on both sides match any khmc containing the text,
                // so entering 王 matches every name with that character anywhere in it.
                strOb += string.Format("and khmc like '%{0}%'", myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''"));
                    
            }

            _dtZb = _runsqlcommon.GetDataTableSql(string.Format(@"
                        select * from {0} where {1}",
                                                                "jxc_xze",
                                                                strOb), "");
            _bsZb.DataSource = _dtZb;
            // Newest settlement date first.
            _bsZb.Sort = "qxrq desc";
            // Rebinding the grid raises AfterDataRefresh, which adds the totals row.
            GridRef();
        }

        /// <summary>
        /// Shared by the query and the column dialog, so both leave the master grid with the same
        /// column setup and the same FindTsqx call on qxrq and qxr.
        /// </summary>
        void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "jxc_xze", new string[] { }, "");
            JxcMyCommon.FindTsqx("qxrq, qxr", McfgRkzb, new[] { "qxr" }, null);
        }

        void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet("jxc_xze", McfgRkzb, "") == DialogResult.OK)
            {
                GridRef();
            }
        }

        void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(103);
        }

        void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the totals row for the listed master columns after every rebind.
        /// </summary>
        void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(McfgRkzb,
                                   new[]
                                       {
                                           "ydedje",
                                           "ydwkje",
                                           "yeedje",
                                           "yewkje",
                                           "qxr",
                                           "qxrq",
                                           "dj",
                                           "jbr",
                                           "zdrq",
                                           "qxjf",
                                           "hyfl",
                                           "qxjje"
                                       }, true);
        }

        /// <summary>
        /// Prints the master grid with the date range and the customer filter text as report
        /// values.
        /// </summary>
        void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(McfgRkzb, 117,
                              new Hashtable
                                  {
                                      {"dj", mydatetime011.Value},
                                      {"khmc", myGridQuery1.myTextBox1.Text.Trim()}
                                  });
        }

        /// <summary>
        /// Runs each time a master cell is entered, including moves within the same row, so the
        /// detail query repeats on every cell change.
        /// </summary>
        void McfgRkzb_EnterCell(object sender, EventArgs e)
        {
            // Reset first so the text from the previous row does not pile up behind the new one.
            label2.Text = "明细:";
            var dr = _bsZb.Current as DataRowView;
            // With no current row, the label keeps only its prefix and the previous detail rows
            // stay.
            if (dr == null) return;
            // Appends the current row's qxjid, khmc and xsfs after the prefix.
            label2.Text += string.Format("时间：{0}，客户：{1}，结算方式：{2}", dr["qxjid"], dr["khmc"], dr["xsfs"]);

            // The detail grid follows the current master row. It is refilled for that row's qxjid
            // each time a cell is entered.
            DataTable dtTemp = GetHyMx(string.Format("  qxjid ='{0}'", SqlText(dr["qxjid"])));
            // Rows are cleared and copied into the same _dtMx rather than rebinding a new table.
            // This keeps _bsMx and the grid columns set up at load time unchanged.
            _dtMx.Rows.Clear();
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                // ItemArray copies values by position, which works because dtTemp and _dtMx both
                // come from select * on jxc_hymxb and so share column order.
                _dtMx.Rows.Add(dtTemp.Rows[i].ItemArray);
            }
        }

        /// <summary>
        /// Totals row for the detail grid, summing only the four listed amount columns.
        /// </summary>
        void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "qxjje", "ydedje", "sszd", "yeedje" }, true);
        }

        /// <summary>
        /// Delete handler; its button is visible only when the form was built with blZf true.
        /// </summary>
        void ToolStripButton1Click(object sender, EventArgs e)
        {
            // The current master row follows _bsZb, which is sorted by qxrq descending.
            var dr = _bsZb.Current as DataRowView;
            // Null when the last query returned no rows.
            if (dr == null)
            {
                "请选择要删除的账".Message();
                return;
            }

            // Nothing is changed unless the user confirms with OK.
            if (!string.Format("确认要删除客户:{0}\r\n时间：{1}\r\n金额：{2}的账吗？",
                               dr["khmc"], dr["qxrq"], dr["je"]).MessageOKCancel())
            {
                return;
            }

            // Reversing entries are booked only when clid is non-empty. Otherwise the account and
            // its detail are deleted with no balance changes.
            if (dr["clid"].ToString() != "")
            {
                // Only a positive ydwkje is reversed; zero or negative values are skipped. Each
                // reversal writes a negated ledger row and lowers the customer's qxje by the same
                // amount. For example, ydwkje 50 gives je -50 and qxje - 50.
                if (DataConversion.GetValueDecimal(dr["ydwkje"]) > 0)
                {
                    // dt serves only as a source of jxc_khzwgl's columns; the new row is passed to
                    // RunDataAdd rather than added to dt.
                    var dt = MySql.GetDataTable("", "jxc_khzwgl", "");
                    var dr1 =
                        dt.NewRow();
                    dr1["fssj"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
                    dr1["khdm"] = dr["khdm"];
                    dr1["je"] = DataConversion.GetValueDecimal(dr["ydwkje"]) * -1;
                    dr1["jbr"] = ZnPublicClass.StrCzy;
                    dr1["bz"] = "账返回";

                    _runsqlcommon.RunDataAdd(dr1);

                    // khdm is quoted and escaped, while the decimal amount is written into the SQL
                    // text as a plain number.
                    _runsqlcommon.ExecuteNonQuery(string.Format(@"
                        update jxc_khzb set qxje=qxje-{1}  where khdm ='{0}'
                        ", SqlText(dr["khdm"]), DataConversion.GetValueDecimal(dr["ydwkje"])));
                }

                // Same pattern as ydwkje, but the negated ydedje goes into yfje and qymxje is
                // lowered. For example, ydedje 20 gives yfje -20 and qymxje - 20.
                if (DataConversion.GetValueDecimal(dr["ydedje"]) > 0)
                {
                    var dt = MySql.GetDataTable("", "jxc_khzwgl", "");
                    var dr1 =
                        dt.NewRow();
                    dr1["fssj"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
                    dr1["khdm"] = dr["khdm"];
                    dr1["yfje"] = DataConversion.GetValueDecimal(dr["ydedje"]) * -1;
                    dr1["jbr"] = ZnPublicClass.StrCzy;
                    dr1["bz"] = "账返回";

                    _runsqlcommon.RunDataAdd(dr1);

                    _runsqlcommon.ExecuteNonQuery(string.Format(@"
                        update jxc_khzb set qymxje=qymxje-{1}  where khdm ='{0}'
                        ", SqlText(dr["khdm"]), DataConversion.GetValueDecimal(dr["ydedje"])));

                }

                // Only detail rows marked hywybz '800' undo item quantities. Each one writes a
                // negated dj as sl and subtracts dj from qxsl for that customer and hymc item.
                // This reads the detail currently loaded in _dtMx, so it relies on EnterCell
                // having loaded the selected account's lines.
                DataRow[] dw = _dtMx.Select(@" hywybz ='800' ");
                // The jxc_khwlzzb schema is fetched only when at least one matching line exists.
                if (dw.Length > 0)
                {
                    // One schema table supplies the new row for every matching line in the loop.
                    var dt = MySql.GetDataTable("", "jxc_khwlzzb", "");
                    foreach (var t in dw)
                    {
                        var dr1 = dt.NewRow();
                        dr1["qxrq"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
                        dr1["khdm"] = dr["khdm"];
                        dr1["wzdm"] = t["hymc"];
                        dr1["sl"] = DataConversion.GetValueDecimal(t["dj"]) * -1;
                        dr1["jbr"] = ZnPublicClass.StrCzy;
                        dr1["bz"] = "账返回";

                        _runsqlcommon.RunDataAdd(dr1);

                        // The detail line's hymc is used as wzdm both in the inserted row and in
                        // this update's condition.
                        _runsqlcommon.ExecuteNonQuery(string.Format(@"
                        update jxc_khwzzb set qxsl=qxsl-{1}  where khdm ='{0}' and wzdm='{2}'
                        ", SqlText(dr["khdm"]), DataConversion.GetValueDecimal(t["dj"]), SqlText(t["hymc"])));
                    }
                }

                // Passed by reference to JjKcUpdate starting as null; nothing here reads it
                // afterwards.
                DataTable dtHy = null;
                // Work on a copy so the detail grid's bound table keeps its original amounts.
                // Every je is negated, e.g. 30 becomes -30, before the rows go to JjKcUpdate.
                DataTable dtTemp = _dtMx.Copy();
                // The name is set explicitly so JjKcUpdate receives rows whose table is named
                // jxc_hymxb.
                dtTemp.TableName = "jxc_hymxb";
                // An empty filter makes Select return every row of the copy.
                DataRow[] drss = dtTemp.Select("");
                foreach (var t in drss)
                {
                    // For example, je 12.5 becomes -12.5, and a value GetValueDecimal reads as 0
                    // stays 0.
                    t["je"] = DataConversion.GetValueDecimal(t["je"])*-1;
                }
                // Runs only when clid is non-empty, after the ledger and quantity reversals above
                // and before any row is deleted.
                HyClass.JjKcUpdate(drss, ref dtHy);

                
            }
            // Rows are removed by qxjid in this order: jxc_xzecl, then the detail lines, then the
            // account row itself. None of these steps is wrapped in a transaction.
            _runsqlcommon.ExecuteNonQuery(string.Format(@"delete from  jxc_xzecl where qxjid='{0}'",SqlText(dr["qxjid"])));

            // Detail lines go before the account row, so no jxc_hymxb lines are left whose qxjid
            // has no jxc_xze row.
            _runsqlcommon.RunDataDel("jxc_hymxb", string.Format(" qxjid ='{0}' ", SqlText(dr["qxjid"])));
            _runsqlcommon.RunDataDel("jxc_xze", string.Format(" qxjid ='{0}' ", SqlText(dr["qxjid"])));
            ("删除成功！当产生还能产生金额的情况时，将金额自动转入往来账！").Message(1);

            // The window closes after a delete, so the master grid is never left showing the
            // removed account.
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container before the base DockContent cleanup.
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
        /// Builds the layout and wires every handler: Load, the master grid's EnterCell and
        /// AfterDataRefresh, the detail grid's AfterDataRefresh and each toolbar button's Click.
        /// The split container keeps Panel2 fixed, so on resize the master grid grows and the
        /// detail area keeps its height.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(StockDetailForm));
            myPanel2 = new MyPanel();
            splitContainer1 = new SplitContainer();
            McfgRkzb = new MyC1FlexGrid();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel1 = new MyPanel();
            label2 = new Label();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            myPanel3 = new MyPanel();
            myGridQuery1 = new MyGridQuery();
            label1 = new Label();
            mydatetime011 = new MyDateTime10();
            myPanel2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // myPanel2
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(splitContainer1);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(696, 476);
            myPanel2.TabIndex = 6;
            // splitContainer1
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer1.Location = new Point(0, 67);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(McfgRkzb);
            splitContainer1.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer1.Panel2.Controls.Add(myPanel1);
            splitContainer1.Size = new Size(696, 409);
            splitContainer1.SplitterDistance = 201;
            splitContainer1.TabIndex = 7;
            // McfgRkzb
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            McfgRkzb.Location = new Point(0, 0);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(696, 201);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.EnterCell += new EventHandler(McfgRkzb_EnterCell);
            McfgRkzb.AfterDataRefresh += new ListChangedEventHandler(McfgRkzbAfterDataRefresh);
            // myC1FlexGrid1
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 26);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(696, 178);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 7;
            myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(MyC1FlexGrid1AfterDataRefresh);
            // myPanel1
            myPanel1.BackColor = Color.FromArgb(223, 237, 255);
            myPanel1.Controls.Add(label2);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(696, 26);
            myPanel1.TabIndex = 0;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(37, 5);
            label2.Name = "label2";
            label2.Size = new Size(80, 17);
            label2.TabIndex = 0;
            label2.Text = "明细:";
            // toolStrip2
            toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, toolStripButton1, ButPrint, ButGrid, ButHelp, toolStripButton8 });
            toolStrip2.Location = new Point(0, 36);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(696, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // ButQuery
            ButQuery.AutoToolTip = false;
            ButQuery.Image = ErpMain.Properties.Resources.jbcx;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Click += new EventHandler(ButQueryClick);
            // toolStripButton1
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.Image = ErpMain.Properties.Resources.jbno;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(66, 21);
            toolStripButton1.Click += new EventHandler(ToolStripButton1Click);
            // ButPrint
            ButPrint.AutoToolTip = false;
            ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 21);
            ButPrint.Click += new EventHandler(打印ToolStripMenuItemClick);
            // ButGrid
            ButGrid.AutoToolTip = false;
            ButGrid.Image = ErpMain.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Click += new EventHandler(ButGridClick);
            // ButHelp
            ButHelp.AutoToolTip = false;
            ButHelp.Image = ErpMain.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Click += new EventHandler(ButHelpClick);
            // toolStripButton8
            toolStripButton8.AutoToolTip = false;
            toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(67, 21);
            toolStripButton8.Click += new EventHandler(ButExitClick);
            // myPanel3
            myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myGridQuery1);
            myPanel3.Controls.Add(label1);
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(696, 36);
            myPanel3.TabIndex = 5;
            // myGridQuery1
            myGridQuery1.BackColor = Color.Transparent;
            myGridQuery1.Location = new Point(337, 8);
            myGridQuery1.MyCaption = null;
            myGridQuery1.MyDtGrid = null;
            myGridQuery1.MyGridCs = null;
            myGridQuery1.MyHeight = 0;
            myGridQuery1.MyShowFiel = null;
            myGridQuery1.MyStrTable = null;
            myGridQuery1.MyWhere = null;
            myGridQuery1.MyWidth = 0;
            myGridQuery1.Name = "myGridQuery1";
            myGridQuery1.RunDr = null;
            myGridQuery1.Size = new Size(117, 21);
            myGridQuery1.TabIndex = 10;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(276, 10);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 8;
            label1.Text = "khmc";
            // mydatetime011
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Location = new Point(3, 5);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(267, 30);
            mydatetime011.TabIndex = 6;
            // StockDetailForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(696, 476);
            Controls.Add(myPanel2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "StockDetailForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(StockDetailFormLoad);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)McfgRkzb).EndInit();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
