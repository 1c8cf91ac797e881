/*
 * A docked report window that shows sales totals per product for a chosen date range, optionally
 * filtered by part of the product name. Loading the window sets up the name lookup control and
 * shows a first table fetched under the key V_SP_JTTJ03. Each query replaces the shared _dtZb
 * table, and GridRef rebinds it to the grid through _bsZb. After every rebind the grid gets a
 * totals row. Printing sends the grid along with the current date range and name filter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ErpMain.Properties;
using ZnTcProc.MyClass;

namespace App.Consumption
{
    public class GridBrowseForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;

        public GridBrowseForm()
        {
            _runsqlcommon = new RunSqlCommon();
            // The binding source is created once and kept; GridRef only swaps its DataSource.
            _bsZb = new BindingSource();
            InitializeComponent();
        }

        /// <summary>DataTable</summary>
        private DataTable _dtZb;

        /// <summary>绑定数据源--列表</summary>
        private readonly BindingSource _bsZb;

        private readonly DataTable _myDtGrid;

        private IContainer components;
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
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;

        #region 窗体事件

        /// <summary>展现窗体载入</summary>
        private void GridBrowseFormLoad(object sender, EventArgs e)
        {
            myGridQuery1.MyCaption = "FrmSpJttj__商品进销统计表_蓝色框_货物名称";
            myGridQuery1.MyDtGrid = _myDtGrid;
            myGridQuery1.MyGridCs = "F_WZMC,F_GGXH,F_CD";
            myGridQuery1.MyShowFiel = "F_WZMC,F_GGXH,F_CD";
            myGridQuery1.MyStrTable = "V_KC";
            // This table stays on screen until the first query replaces _dtZb.
            _dtZb = MySql.GetSY_SYSGRIDSEU("V_SP_JTTJ03");
            GridRef();
        }

        #endregion

        #region 查询

        private void ButQueryClick(object sender, EventArgs e)
        {
            //进销存商品销售统计报表
            var whereSql = ZnGeneral.GetQzrq(mydatetime011, "R.e_tbsj", SkqEnum.DateTimeType.Day);
            // Single quotes in the filter are doubled so the text stays inside the LIKE literal;
            // for example, a'b becomes a''b.
            if (!string.IsNullOrEmpty(myGridQuery1.myTextBox1.Text.Trim()))
                whereSql += $@" and G.F_WZMC like '%{myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''")}%'";
            // {1} is the same column list in select, group by and order by, and {0} is the date
            // condition. Grouping also by G.f_spbm keeps products that share name, spec and origin
            // as separate rows. In SQL, desc applies only to the last ordered column, G.F_CD.
            _dtZb = _runsqlcommon.GetDataTableSql(string.Format(@"select {1},sum(D.f_sl)as '累计销售数量',sum(D.f_je)as '累计销售金额',sum(D.f_tfje)as '累计退货金额',sum(D.f_ckje)as '累计盘亏金额' from KC_YLXX_M R,KC_YLXX_D D,GY_SPZL G,GY_KC P where R.f_dbm=D.f_dbm and D.f_tfm=G.F_SPBM and R.F_THDM=P.F_DM and {0} group by {1},G.f_spbm order by  {1} desc ", whereSql, "G.F_WZMC,G.F_GGXH,G.F_CD"), "");
            GridRef();
        }

        #endregion
        #region 数据处理
        /// <summary>加载Grid</summary>
        private void GridRef()
        {
            _bsZb.DataSource = _dtZb;
            // The same layout key is used in ButGridClick, so saved column settings apply here.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "V_SP_JTTJ03", new string[] { }, "Sys_ProductName");
        }

        /// <summary>设置列</summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebound only when the dialog returns OK, so the changed columns show at
            // once.
            if (MyC1GridClass.ButGridColSet("V_SP_JTTJ03", McfgRkzb, "Sys_ProductName") == DialogResult.OK)
                GridRef();
        }

        #endregion
        #region 帮助

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(103);
        }

        #endregion
        #region 关闭窗体
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        /// <summary>Grid刷新完成后触发</summary>
        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs after every rebind, so the totals row is rebuilt for each new result; only the
            // quantity and sales amount columns are listed.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { "累计销售数量", "累计销售金额" }, true);
        }
        /// <summary>打印</summary>
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The date range value and the trimmed name filter are passed as named values next to
            // the grid.
            ZnGeneral.MyPrint(McfgRkzb, 118, new Hashtable { { GState.QzRq, mydatetime011.Value },{"f_wzmc",myGridQuery1.myTextBox1.Text.Trim()} });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid's AfterDataRefresh, the load event and each toolbar
        /// Click; the date picker starts at 本月.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(GridBrowseForm));
            myPanel2 = new MyPanel();
            McfgRkzb = new MyC1FlexGrid();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            myPanel3 = new MyPanel();
            myGridQuery1 = new MyGridQuery();
            label1 = new Label();
            mydatetime011 = new MyDateTime10();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // myPanel2
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(McfgRkzb);
            myPanel2.Controls.Add(statusStrip1);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(704, 476);
            myPanel2.TabIndex = 6;
            // McfgRkzb
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.Font = new Font("微软雅黑", 9F);
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            McfgRkzb.Location = new Point(0, 67);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(704, 387);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            // statusStrip1
            statusStrip1.BackgroundImage = Resources.tool;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 454);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(704, 22);
            statusStrip1.TabIndex = 7;
            statusStrip1.Text = "statusStrip1";
            // toolStripStatusLabel1
            toolStripStatusLabel1.BackgroundImage = Resources.tool;
            toolStripStatusLabel1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStripStatusLabel1.Margin = new Padding(11, 3, 0, 2);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(248, 17);
            toolStripStatusLabel1.Text = "提示：可按货物名称模糊查询";
            // toolStrip2
            toolStrip2.BackgroundImage = Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButPrint, ButGrid, ButHelp, toolStripButton8 });
            toolStrip2.Location = new Point(0, 36);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(704, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // ButQuery
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Resources.jbcx;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = "查询";
            ButQuery.Click += ButQueryClick;
            // ButPrint
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 21);
            ButPrint.Text = "打印";
            ButPrint.Click += 打印ToolStripMenuItemClick;
            // ButGrid
            ButGrid.AutoToolTip = false;
            ButGrid.Image = Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "设置列";
            ButGrid.Click += ButGridClick;
            // ButHelp
            ButHelp.AutoToolTip = false;
            ButHelp.Image = Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += ButHelpClick;
            // toolStripButton8
            toolStripButton8.AutoToolTip = false;
            toolStripButton8.Image = Resources.exit;
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(67, 21);
            toolStripButton8.Text = "关闭";
            toolStripButton8.Click += ButExitClick;
            // myPanel3
            myPanel3.BackgroundImage = Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myGridQuery1);
            myPanel3.Controls.Add(label1);
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(704, 36);
            myPanel3.TabIndex = 5;
            // myGridQuery1
            myGridQuery1.BackColor = Color.Transparent;
            myGridQuery1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myGridQuery1.Location = new Point(340, 7);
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
            myGridQuery1.Size = new Size(152, 21);
            myGridQuery1.TabIndex = 10;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(281, 9);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 8;
            label1.Text = "货物名称";
            // mydatetime011
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(3, 5);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(267, 30);
            mydatetime011.StrRq = "日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "本月";
            // GridBrowseForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(704, 476);
            Controls.Add(myPanel2);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmSpJttj";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "商品进销统计表";
            Load += GridBrowseFormLoad;
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
