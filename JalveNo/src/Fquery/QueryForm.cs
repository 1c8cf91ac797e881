/*
 * Runs a point-of-sale shift handover for the cashier read from the ini file. On load it totals
 * this cashier's unstamped sale, card and recharge rows into one summary row per category and
 * shows them on the first tab. The second tab lists the last seven days of handovers, with the
 * detail rows of the selected one beside them. Handing over (F1) saves a header row and the
 * summary rows, linked through f_djh. It then stamps f_jbsj on the source rows so the next load
 * starts from zero. Load must run first, because it builds strWhere, which both steps share.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace JalveNo.Fquery
{
    public class QueryForm : Form
    {
        /// <summary>
        /// Writes the handover header and detail rows and runs the stamping updates.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        private readonly MyPos mp;

        /// <summary>
        /// Summary for the current shift, one row per category; emptied after a handover.
        /// </summary>
        private DataTable _dtQuery1;
        private readonly BindingSource _bsQuery1;

        /// <summary>
        /// Handover headers from the last seven days; ButAdd also appends the new header here.
        /// </summary>
        private DataTable _dtQuery3;
        private readonly BindingSource _bsQuery3;

        /// <summary>
        /// Detail rows of the header selected in myC1FlexGrid3; replaced on every click.
        /// </summary>
        private DataTable _dtQuery2;
        private readonly BindingSource _bsQuery2;

        /// <summary>
        /// Cashier name: shown in the title, used in strWhere and saved as f_czy.
        /// </summary>
        private readonly string _strUser;
        /// <summary>
        /// Set in Load and reused unchanged by the update statements in ButAdd_Click.
        /// </summary>
        private string strWhere;

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButPrint;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private MyC1FlexGrid myC1FlexGrid2;
        private SplitContainer splitContainer1;
        private MyC1FlexGrid myC1FlexGrid3;

        public QueryForm()
        {
            _runsqlcommon = new RunSqlCommon();
            mp = new MyPos();
            _bsQuery1 = new BindingSource();
            _bsQuery3 = new BindingSource();
            _bsQuery2 = new BindingSource();
            _strUser = DataPublic._znrw.IniReadN("zh", "userzh");
            InitializeComponent();
        }

        private void FrmQtjb_Load(object sender, EventArgs e)
        {
            Text = Text + @"  " + _strUser;
            // Single quotes are doubled so the name can sit inside the SQL literal. The same
            // filter picks the rows totalled here and the rows stamped in ButAdd_Click, so both
            // touch only this cashier's records.
            // Rows already stamped by an earlier handover belong to that shift.
            strWhere = string.Format(" and f_znjjr='{0}' and f_jbsj is null", (_strUser ?? string.Empty).Replace("'", "''"));

            // Each query sums this shift's rows into the "_tj" columns that QueryRowAdd copies.
            DataTable dtQt3 = MySql.GetDataTable("sum(f_jyje) as f_jyje_tj,sum(f_zl) as f_zl_tj", "T_POS_SALE_MASTER"
                                              , strWhere);
            // A sum with no GROUP BY returns one row even when nothing matches, so Rows[0] below
            // exists; its sums are then null.
            DataTable dtQt4 = MySql.GetDataTable("sum(f_jyje) as f_jyje_tj,sum(f_zl) as f_zl_tj", "T_POS_SALECARD_MASTER"
                                              , strWhere);
            DataTable dtQt9 = MySql.GetDataTable("sum(f_hcje) as f_hcje_tj,sum(f_zl) as f_zl_tj", "T_POS_HCARD_MASTER"
                                              , strWhere);
           DataTable dtQt10 = MySql.GetDataTable("sum(f_hcje) as f_hcje_tj,sum(f_zl) as f_zl_tj", "T_POS_HCARD_MASTER"
                                              , strWhere);


            // The condition 0=1 matches nothing, so only the schema of T_POS_JB_MASTER is loaded
            // as an empty table to fill.
            _dtQuery1 = MySql.GetDataTable("*", "T_POS_JB_MASTER", "0=1");
           
            QueryRowAdd(dtQt3.Rows[0], @"销售");
            QueryRowAdd(dtQt10.Rows[0], @"销售退货");
            QueryRowAdd(dtQt9.Rows[0], @"充值");
            QueryRowAdd(dtQt4.Rows[0], @"赠送充值");
                
            _bsQuery1.DataSource = _dtQuery1;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery1, @"T_POS_JB_MASTER", new string[0]);

            // Clone copies columns but no rows, so myC1FlexGrid2 can be laid out before any header
            // is selected.
            _dtQuery2 = _dtQuery1.Clone();
            _bsQuery2.DataSource = _dtQuery2;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsQuery2, @"T_POS_JB_MASTER", new string[0]);


            // Compares the first 10 characters of f_jbsj, the date part, as strings with the date
            // seven days back.
            _dtQuery3 = MySql.GetDataTable("*", "T_POS_JB_MASTER",
                                            string.Format(" and {0}>='{1}'", MySql.SqlSubString("f_jbsj", 1, 10),
                                                          JxcMyCommon.DateTimeToString(DateTime.Now.AddDays(-7), 10)),
                                           "f_jbsj desc");
            _bsQuery3.DataSource = _dtQuery3;
            // Sorting newest first puts a header added by ButAdd_Click at the top, which
            // ButAdd_Click relies on when it selects row 1.
            _bsQuery3.Sort = "f_jbsj desc";

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsQuery3, @"T_POS_JB_MASTER", new string[0]);

            myC1FlexGrid3.ExtendLastCol = true;
            myC1FlexGrid3.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;

            myC1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            myC1FlexGrid2.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            // Simulates a single left click so the detail grid shows the current header as soon as
            // the form opens.
            myC1FlexGrid3_MouseClick(sender, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));
        }

        /// <summary>
        /// Copies each summary column X from column X_tj of drtj when that column exists, then sets
        /// the paid and refunded amounts by category.
        /// </summary>
        private void QueryRowAdd(DataRow drtj, string strLx)
        {
            DataRow drnew = _dtQuery1.NewRow();
            foreach (DataColumn column in _dtQuery1.Columns)
            {
                string strColName = column.ColumnName;
                // Example: the sales query returns f_jyje_tj and f_zl_tj, so f_jyje and f_zl are
                // filled. Columns with no _tj match stay empty.
                if (drtj.Table.Columns.Contains(strColName + "_tj"))
                    drnew[strColName] = drtj[strColName + "_tj"];
            }
            drnew["f_lb"] = strLx;
            
                // Sales count f_jyje as paid in, returns count f_jyje as paid back, and recharge
                // counts f_zl as paid in. 赠送充值 sets neither.
                if (strLx == "销售") 
                    {
                        drnew["f_jbje_sj"] = drnew["f_jyje"];  
                    }
                    else if (strLx == "销售退货") 
                    {
                        drnew["f_jbje_xt"] = drnew["f_jyje"]; 
                    } 
                    else if (strLx == "充值")
                     {
                        drnew["f_jbje_sj"] = drnew["f_zl"];
                     }
            // Balance is paid in minus paid back. Example: a 销售 row whose f_jyje is 500 gets
            // f_jbje_sj 500 and, with nothing paid back, a balance of 500.
            drnew["f_jbye"] = DataConversion.GetValueDecimal(drnew["f_jbje_sj"]) -
                              DataConversion.GetValueDecimal(drnew["f_jbje_xt"]);
            _dtQuery1.Rows.Add(drnew);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before any grid; each maps to the button
        /// that shows that key.
        /// </summary>
        private void FrmQtjb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    ButAdd_Click(sender, e);
                    break;
                case Keys.F2:
                    ButPrint_Click(sender, e);
                    break;
                case Keys.F3:
                    toolStripButton1_Click(sender, e);
                    break;
                case Keys.F4:
                    toolStripButton3_Click(sender, e);
                    break;
                case Keys.Escape:
                    toolStripButton2_Click(sender, e);
                    break;
            }
        }

        private void ButAdd_Click(object sender, EventArgs e)
        {
            // The summed balance is converted to an integer, and a handover is refused unless it
            // is above zero.
            if (DataConversion.GetValueInt(_dtQuery1.Compute(@"sum(f_jbye)", "")) <= 0)
            {
                "没有数据可以交班!".Message();
                return;
            }
            // Server time goes into the header and into every stamped source row, so both carry
            // the same value.
            string strJbsj = ZnGeneral.GetServerTime(ZnGeneral.enumServerTime.ServerDateTime);
            DataRow drNew = _dtQuery3.NewRow();
            // The new header number is copied below into f_djh of every detail row;
            // myC1FlexGrid3_MouseClick loads the detail by matching the two.
            drNew["f_xh"] = ZnGeneralSql.GetXlh("T_POS_JB_MASTER", "f_djh", "T_POS_JB_MASTER");
            drNew["f_czy"] = _strUser;
            drNew["f_jbsj"] = strJbsj;
            drNew["f_jbsort"] = _dtQuery1.Compute(@"sum(f_jbsort)", "");
            drNew["f_jbpsort"] = _dtQuery1.Compute(@"sum(f_jbpsort)", "");
            drNew["f_jbye"] = _dtQuery1.Compute(@"sum(f_jbye)", "");
            drNew["f_jbcy"] = _dtQuery1.Compute(@"sum(f_jbcy)", "");
            _dtQuery3.Rows.Add(drNew);
         
            _runsqlcommon.RunDataAdd(drNew);
            for (int i = 0; i < _dtQuery1.Rows.Count; i++)
            {
                _dtQuery1.Rows[i]["f_djh"] = drNew["f_xh"];
                _runsqlcommon.RunDataAdd(_dtQuery1.Rows[i]);
            }
            // Emptying the summary means a second F1 has nothing left to total.
            _dtQuery1.Rows.Clear();

            string[] strTableName = new[]
                                        {
                                            "T_POS_SALE_MASTER",
                                           "T_POS_SALECARD_MASTER","T_POS_HCARD_MASTER", "T_POS_HCARD_MASTER",
                                        };
            foreach (string f in strTableName)
            {
                // Stamping with the same strWhere used for the totals makes the next Load skip
                // these rows through its f_jbsj is null condition.
                _runsqlcommon.ExecuteNonQuery(string.Format(@"update {0} set f_jbsj='{1}' where 1=1 {2}", f, strJbsj,strWhere));
            }

            tabControl1.SelectedTab = tabPage2;
            // With the headers sorted newest first, row 1 is the first data row under the header,
            // which is the handover just saved.
            myC1FlexGrid3.Row = 1;
            myC1FlexGrid3_MouseClick(sender, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));
           
            "交班成功".Message(1);
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            // Prints the header selected on the history tab, with myC1FlexGrid2 holding that
            // header's detail rows.
            var drv = _bsQuery3.Current as DataRowView;
            if (drv != null)
            {
                Hashtable ht = JxcMyCommon.GetPrintHs("T_POS_JB_MASTER", drv.Row);
                ZnGeneral.MyPrint(myC1FlexGrid2, 82, ht);
            }
            else
            {
                "没有要打印的交班单".Message();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the cash drawer through MyPos; no data changes.
            mp.OpenDrawer();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Both summary grids use the T_POS_JB_MASTER layout, so after the settings dialog
            // returns OK both are rebuilt.
            if (MyC1GridClass.ButGridColSet("T_POS_JB_MASTER", myC1FlexGrid1) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery1, @"T_POS_JB_MASTER", new string[0]);
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsQuery2, @"T_POS_JB_MASTER", new string[0]);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Calls AddRowHj with this column list each time the grid rebinds, including when rows
            // are added or cleared.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "f_lb","f_jyslsl", "f_jyje", "f_hzzk", "f_jyfkje", "f_jyje", "f_jbje_xt", "f_jyslsl_ys", "f_jbsort", "f_zl", "f_lb", "f_jbpsort", "f_jbje_sj", "f_jbje_xt", "f_jbye"}, true);
        }

        private void myC1FlexGrid2_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid2, new[] {"f_lb", "f_jyslsl", "f_jyje", "f_hzzk", "f_jyfkje", "f_jyje", "f_jbje_xt", "f_jyslsl_ys", "f_jbsort", "f_zl", "f_lb", "f_jbpsort", "f_jbje_sj", "f_jbje_xt", "f_jbye"}, true);
        }

        private void myC1FlexGrid3_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a single left click reloads the detail; Load and ButAdd_Click pass a made-up
            // click of this kind to trigger it.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                var drv = _bsQuery3.Current as DataRowView;
                if (drv != null)
                {
                    // Single quotes in the header number are doubled before it goes into the SQL
                    // literal, as in strWhere.
                    _dtQuery2 = MySql.GetDataTable("*", "T_POS_JB_MASTER",
                                                     string.Format(" and f_djh='{0}' ", Convert.ToString(drv["f_xh"]).Replace("'", "''")));
                    // A new table is assigned on every click, so the grid is rebuilt against it.
                    _bsQuery2.DataSource = _dtQuery2;
                    MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsQuery2, @"T_POS_JB_MASTER", new string[0]);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is turned on here, which FrmQtjb_KeyDown needs. Equal minimum and maximum
        /// sizes keep the window at a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryForm));
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButPrint = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            myC1FlexGrid1 = new MyC1FlexGrid();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            splitContainer1 = new SplitContainer();
            myC1FlexGrid3 = new MyC1FlexGrid();
            myC1FlexGrid2 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid3).BeginInit();
            ((ISupportInitialize)myC1FlexGrid2).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButAdd, ButPrint, toolStripButton1, toolStripButton3, toolStripButton2 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(524, 31);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // ButAdd
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Properties.Resources.OkButtonImage;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(73, 21);
            ButAdd.Text = "交班(F1)";
            ButAdd.Click += ButAdd_Click;
            // ButPrint
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Properties.Resources.print;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(73, 21);
            ButPrint.Text = "打印(F2)";
            ButPrint.Click += ButPrint_Click;
            // toolStripButton1
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.Image = Properties.Resources.ToolbarIconB;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(85, 21);
            toolStripButton1.Text = "开钱箱(F3)";
            toolStripButton1.Click += toolStripButton1_Click;
            // toolStripButton3
            toolStripButton3.Image = Properties.Resources.ToolbarIconE;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Margin = new Padding(5);
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(73, 21);
            toolStripButton3.Text = "设置(F4)";
            toolStripButton3.Click += toolStripButton3_Click;
            // toolStripButton2
            toolStripButton2.Image = Properties.Resources.exit;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Margin = new Padding(5);
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(82, 21);
            toolStripButton2.Text = "退出(Esc)";
            toolStripButton2.Click += toolStripButton2_Click;
            // myC1FlexGrid1
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,85,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("宋体", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(3, 3);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(510, 278);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 5;
            myC1FlexGrid1.AfterDataRefresh += myC1FlexGrid1_AfterDataRefresh;
            // tabControl1
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabControl1.ItemSize = new Size(120, 18);
            tabControl1.Location = new Point(0, 31);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(524, 310);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 6;
            // tabPage1
            tabPage1.BackgroundImage = Properties.Resources.tool;
            tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage1.Controls.Add(myC1FlexGrid1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(516, 284);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "本次交班";
            tabPage1.UseVisualStyleBackColor = true;
            // tabPage2
            tabPage2.BackgroundImage = Properties.Resources.tool;
            tabPage2.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage2.Controls.Add(splitContainer1);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(516, 284);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "交班记录";
            tabPage2.UseVisualStyleBackColor = true;
            // splitContainer1
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(myC1FlexGrid3);
            splitContainer1.Panel2.Controls.Add(myC1FlexGrid2);
            splitContainer1.Size = new Size(510, 278);
            splitContainer1.SplitterDistance = 162;
            splitContainer1.TabIndex = 7;
            // myC1FlexGrid3
            myC1FlexGrid3.AutoClipboard = true;
            myC1FlexGrid3.BackColor = Color.White;
            myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid3.ColumnInfo = "10,1,0,0,0,85,Columns:";
            myC1FlexGrid3.Dock = DockStyle.Fill;
            myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid3.Font = new Font("宋体", 9F);
            myC1FlexGrid3.ForeColor = Color.Black;
            myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid3.Location = new Point(0, 0);
            myC1FlexGrid3.Name = "myC1FlexGrid3";
            myC1FlexGrid3.Rows.Count = 10;
            myC1FlexGrid3.Rows.DefaultSize = 20;
            myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid3.Size = new Size(162, 278);
            myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            myC1FlexGrid3.TabIndex = 7;
            myC1FlexGrid3.MouseClick += myC1FlexGrid3_MouseClick;
            // myC1FlexGrid2
            myC1FlexGrid2.AutoClipboard = true;
            myC1FlexGrid2.BackColor = Color.White;
            myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid2.ColumnInfo = "10,1,0,0,0,85,Columns:";
            myC1FlexGrid2.Dock = DockStyle.Fill;
            myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid2.Font = new Font("宋体", 9F);
            myC1FlexGrid2.ForeColor = Color.Black;
            myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid2.Location = new Point(0, 0);
            myC1FlexGrid2.Name = "myC1FlexGrid2";
            myC1FlexGrid2.Rows.Count = 10;
            myC1FlexGrid2.Rows.DefaultSize = 20;
            myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid2.Size = new Size(344, 278);
            myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            myC1FlexGrid2.TabIndex = 6;
            myC1FlexGrid2.AfterDataRefresh += myC1FlexGrid2_AfterDataRefresh;
            // QueryForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(524, 341);
            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(540, 380);
            MinimizeBox = false;
            MinimumSize = new Size(540, 380);
            Name = "QueryForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "交班";
            Load += FrmQtjb_Load;
            KeyDown += FrmQtjb_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid3).EndInit();
            ((ISupportInitialize)myC1FlexGrid2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
