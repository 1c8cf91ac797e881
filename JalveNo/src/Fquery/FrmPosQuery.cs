/*
 * Queries POS sales for a date range and shows the result in a flex grid. The query button builds
 * a filter from the date control and two radio groups, picks one of three source tables, loads it
 * into a DataTable behind one shared BindingSource and rebinds the grid. The other buttons rely on
 * the table name and print layout number that the last query stored. The detail button opens a
 * dialog on the current row, print uses the layout number, and the grid button reapplies or edits
 * the column setup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using Inventory.Pos;
using JalveNo.Properties;
using SkqExtensions;

// ReSharper disable once CheckNamespace
namespace JalveNo.Fquery
{
    public class FrmPosQuery : Form
    {
        /// <summary>
        /// Used only by the per-dish query; the other two queries go through the static
        /// MySql.GetDataTable.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Each query sets this to "#csyyejb", "#posyye" or "#poscjmx". The detail, grid and totals
        /// handlers branch on it, so it must name the table that is currently bound.
        /// </summary>
        private string _strTable; //主表
        private DataTable _dtQuery;
        /// <summary>
        /// One BindingSource is kept for the form's lifetime and only its DataSource is swapped.
        /// Its Current row is the one the detail button opens.
        /// </summary>
        private readonly BindingSource _bsQuery;
        /// <summary>
        /// The print layout number is set together with _strTable. It stays 0 until the first
        /// query.
        /// </summary>
        private int _iPrint;

        private IContainer components;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton ButExit;
        private MyDateTime10 mydatetime011;
        private MyC1FlexGrid McfgCkzb;
        private MyPanel myPanel4;
        private MyPanel myPanel5;
        private GroupBox groupBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private GroupBox groupBox3;
        private ToolStripButton ButPrint;
        private ToolStripButton ButMx;
        private ToolStripButton ButGrid;

        public FrmPosQuery()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsQuery = new BindingSource();
        }

        private void FrmPosQueryLoad(object sender, EventArgs e)
        {
            // Clears the 10 placeholder rows from the designer, so the grid is empty until a query
            // runs.
            McfgCkzb.Rows.Count = 0;
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            // The date condition is built on "q.sj". The "q." prefix is later changed to "a." for
            // the per-dish subquery, or removed for the plain tables.
            var strWhere = ZnGeneral.GetQzrq(mydatetime011, "q.sj");
            // Delivery/reservation matches either of two yye values. One radio button per group is
            // always checked.
            if (radioButton1.Checked)
                strWhere += " and (q.yye='营业额(电话订)' or q.yye='营业额(预订)')";
            else if (radioButton2.Checked)
                strWhere += " and q.yye='营业额(堂食)'";

            if (radioButton5.Checked) //查看菜品营业额
            {
                // The filter applies inside the subquery to alias a, so every "q." becomes "a.".
                // The outer select only returns the grouped columns.
                _strTable = "#csyyejb";
                _iPrint = 71;
                // Amounts are rounded per line before summing, so totals equal the sum of rounded
                // lines. Example: jz 12.50, bjjg 7.333, sl 3 gives 37.50 revenue, 22.00 cost and
                // 15.50 margin. Only rows for the pos_dw entry with the largest bh where bz='国进'
                // are counted.
                _dtQuery = _runsqlcommon.GetDataTableSql(string.Format(@"
select {0}
from (select 营业额=sum(round(a.jz*a.sl,2)),
             进价= sum(round(a.bjjg*a.sl,2)),
             毛利=sum(round(a.jz*a.sl,2)-Round(a.bjjg*a.sl,2)),
             csbm=b.csbm,
             cpmc=b.cpmc
      from {1} as a
      join v_cp as b on a.cpbh=b.cpbh
      where {2} and a.dwbh=(select max(bh) from pos_dw where bz='国进')
      group by b.csbm,b.cpmc
     ) as q ", "*", _strTable, strWhere.Replace("q.", "a.")), "");
                _bsQuery.DataSource = _dtQuery;
                ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsQuery, _strTable, new string[] { }, "csbm");
            }
            else
            {
                // These tables are read without an alias.
                strWhere = strWhere.Replace("q.", "");
                if (radioButton3.Checked)
                {
                    _strTable = "#posyye";
                    _iPrint = 83;
                }
                else if (radioButton4.Checked)
                {
                    _strTable = "#poscjmx";
                    _iPrint = 84;
                }
                // Rows come back sorted by bh, newest first.
                _dtQuery = ZnCommon.ZnClass.MySql.GetDataTable("*", _strTable, strWhere, "bh desc");
                _bsQuery.DataSource = _dtQuery;
                ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsQuery, _strTable, new string[] { });
            }

            "查询成功！".Message(1, null);
        }

        private void ButMx_Click(object sender, EventArgs e)
        {
            // Per-dish rows are grouped totals, so they have no single row to open.
            if (_strTable == "#csyyejb")
            {
                "此项暂不支持查看明细！".Message();
                return;
            }

            // Before any query Current is null, so nothing opens.
            if (_bsQuery.Current is DataRowView dataRowView)
            {
                // The first argument is the character after '#': "#posyye" and "#poscjmx" both
                // give "p".
                using (FrmPosXsQuery frmPosXsQuery = new FrmPosXsQuery(_strTable.Substring(1, 1), dataRowView.Row))
                {
                    // The dialog is modal, and the using block disposes it after it closes.
                    frmPosXsQuery.ShowDialog();
                }
            }
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            // The date control's value is sent under the "#日期" key, along with the layout number
            // chosen by the last query.
            ZnGeneral.MyPrint(McfgCkzb, _iPrint, new Hashtable { { "#日期", mydatetime011.Value } });
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void McfgCkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The totals columns must match the column names of whichever table is bound. This
            // runs after every rebind, including column changes.
            if (_strTable == "#csyyejb")
                MyC1GridClass.AddRowHj(McfgCkzb, "营业额,进价,毛利".Split(','), true);
            else
                MyC1GridClass.AddRowHj(McfgCkzb, "ajinE,bjinE,cjinE,yfid,discount,pojine,sjine,danzhn,discountJe,payyse".Split(','), true);
        }

        private void ButGrid_Click(object sender, EventArgs e)
        {
            // The per-dish view is rebuilt directly, without the column dialog, and passes "csbm"
            // as the query does.
            if (_strTable == "#csyyejb")
                MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsQuery, _strTable, new string[] { }, "csbm");
            else
            {
                // The grid is rebuilt only when the column dialog returns OK.
                if (MyC1GridClass.ButGridColSet(_strTable, McfgCkzb) == DialogResult.OK)
                    MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsQuery, _strTable, new string[] { });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// radioButton1 and radioButton3 start checked, and the date control starts at "今天". A
        /// first query with no changes therefore reads "#posyye" with the delivery/reservation
        /// filter.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmPosQuery));
            McfgCkzb = new MyC1FlexGrid();
            mydatetime011 = new MyDateTime10();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButMx = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel4 = new MyPanel();
            myPanel5 = new MyPanel();
            groupBox3 = new GroupBox();
            groupBox2 = new GroupBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            groupBox1 = new GroupBox();
            radioButton3 = new RadioButton();
            radioButton5 = new RadioButton();
            radioButton4 = new RadioButton();
            ((ISupportInitialize)McfgCkzb).BeginInit();
            toolStrip2.SuspendLayout();
            myPanel4.SuspendLayout();
            myPanel5.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // McfgCkzb
            McfgCkzb.AutoClipboard = true;
            McfgCkzb.BackColor = Color.White;
            McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgCkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgCkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgCkzb.Dock = DockStyle.Fill;
            McfgCkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgCkzb.FocusRect = FocusRectEnum.None;
            McfgCkzb.Font = new Font("宋体", 9f);
            McfgCkzb.ForeColor = Color.Black;
            McfgCkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgCkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgCkzb.Location = new Point(0, 90);
            McfgCkzb.Name = "McfgCkzb";
            McfgCkzb.Rows.Count = 10;
            McfgCkzb.Rows.DefaultSize = 20;
            McfgCkzb.SelectionMode = SelectionModeEnum.Row;
            McfgCkzb.Size = new Size(770, 374);
            McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            McfgCkzb.TabIndex = 6;
            McfgCkzb.AfterDataRefresh += McfgCkzbAfterDataRefresh;
            // mydatetime011
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(3, 16);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(270, 27);
            mydatetime011.StrRq = "日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "今天";
            // toolStrip2
            toolStrip2.BackgroundImage = Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButMx, ButPrint, ButGrid, ButExit });
            toolStrip2.Location = new Point(0, 55);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(770, 35);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // ButQuery
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Resources.ToolbarIconD;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 25);
            ButQuery.Text = "开始查询";
            ButQuery.Click += ButQueryClick;
            // ButMx
            ButMx.AutoToolTip = false;
            ButMx.Image = Resources.ToolbarIconC;
            ButMx.ImageTransparentColor = Color.Magenta;
            ButMx.Margin = new Padding(5);
            ButMx.Name = "ButMx";
            ButMx.Size = new Size(96, 25);
            ButMx.Text = "查看明细";
            ButMx.Click += ButMx_Click;
            // ButPrint
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Resources.print;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 25);
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrint_Click;
            // ButGrid
            ButGrid.AutoToolTip = false;
            ButGrid.Image = Resources.ToolbarIconE;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 25);
            ButGrid.Text = "表格";
            ButGrid.Click += ButGrid_Click;
            // ButExit
            ButExit.AutoToolTip = false;
            ButExit.Image = Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 25);
            ButExit.Text = "退出";
            ButExit.Click += ButExitClick;
            // myPanel4
            myPanel4.BackgroundImage = Resources.tool;
            myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel4.Controls.Add(toolStrip2);
            myPanel4.Controls.Add(myPanel5);
            myPanel4.Dock = DockStyle.Top;
            myPanel4.Location = new Point(0, 0);
            myPanel4.Name = "myPanel4";
            myPanel4.Size = new Size(770, 90);
            myPanel4.TabIndex = 7;
            // myPanel5
            myPanel5.BackgroundImage = Resources.tool;
            myPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel5.Controls.Add(groupBox3);
            myPanel5.Controls.Add(groupBox2);
            myPanel5.Controls.Add(groupBox1);
            myPanel5.Dock = DockStyle.Top;
            myPanel5.Location = new Point(0, 0);
            myPanel5.Name = "myPanel5";
            myPanel5.Size = new Size(770, 55);
            myPanel5.TabIndex = 7;
            // groupBox3
            groupBox3.BackColor = Color.Transparent;
            groupBox3.Controls.Add(mydatetime011);
            groupBox3.Location = new Point(9, 6);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(274, 42);
            groupBox3.TabIndex = 7;
            groupBox3.TabStop = false;
            groupBox3.Text = "日期";
            // groupBox2
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(radioButton1);
            groupBox2.Controls.Add(radioButton2);
            groupBox2.Location = new Point(291, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(185, 42);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "类型";
            // radioButton1
            radioButton1.AutoSize = true;
            radioButton1.BackColor = Color.Transparent;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(9, 19);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(86, 21);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "外送预订";
            radioButton1.UseVisualStyleBackColor = false;
            // radioButton2
            radioButton2.AutoSize = true;
            radioButton2.BackColor = Color.Transparent;
            radioButton2.Location = new Point(98, 19);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(86, 21);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "堂食营业";
            radioButton2.UseVisualStyleBackColor = false;
            // groupBox1
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(radioButton3);
            groupBox1.Controls.Add(radioButton5);
            groupBox1.Controls.Add(radioButton4);
            groupBox1.Location = new Point(484, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(275, 42);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "查询内容";
            // radioButton3
            radioButton3.AutoSize = true;
            radioButton3.BackColor = Color.Transparent;
            radioButton3.Checked = true;
            radioButton3.Location = new Point(9, 19);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(86, 21);
            radioButton3.TabIndex = 2;
            radioButton3.TabStop = true;
            radioButton3.Text = "营业汇总";
            radioButton3.UseVisualStyleBackColor = false;
            // radioButton5
            radioButton5.AutoSize = true;
            radioButton5.BackColor = Color.Transparent;
            radioButton5.Location = new Point(187, 19);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new Size(86, 21);
            radioButton5.TabIndex = 4;
            radioButton5.Text = "菜品营业";
            radioButton5.UseVisualStyleBackColor = false;
            // radioButton4
            radioButton4.AutoSize = true;
            radioButton4.BackColor = Color.Transparent;
            radioButton4.Location = new Point(98, 19);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(86, 21);
            radioButton4.TabIndex = 3;
            radioButton4.Text = "成交明细";
            radioButton4.UseVisualStyleBackColor = false;
            // FrmPosQuery
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(770, 464);
            Controls.Add(McfgCkzb);
            Controls.Add(myPanel4);
            Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmPosQuery";
            StartPosition = FormStartPosition.CenterParent;
            Text = "营业查询";
            WindowState = FormWindowState.Maximized;
            Load += FrmPosQueryLoad;
            ((ISupportInitialize)McfgCkzb).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel4.ResumeLayout(false);
            myPanel4.PerformLayout();
            myPanel5.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
