/*
 * Shows a docked report of running balances for each business partner. Load sets up the search box
 * and the region and contract dropdowns, then binds the grid to a saved layout table. Each query
 * builds a where clause from the date, search text and dropdowns, and runs one grouped SQL
 * statement. The result replaces _dtZb, and GridRef rebinds the grid through the shared
 * BindingSource. After each rebind the grid's AfterDataRefresh handler adds a totals row. Printing
 * reads the filter controls again instead of the values used in the last query.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnTcProc.MyClass;

namespace App.Consumption
{
    /// <summary>
    /// Derives from the docking library's DockContent, so the form can be hosted as a pane in a
    /// dock panel.
    /// </summary>
    public class RecordQueryForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Holds whatever the grid shows: first the saved layout table from Load, then each query
        /// result, replaced whole on every query.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// One binding source is reused for every rebind; GridRef swaps its DataSource instead of
        /// creating a new source.
        /// </summary>
        private readonly BindingSource _bsZb;
        /// <summary>
        /// Assigned only in the constructor, to null, and passed to the search control in Load.
        /// </summary>
        private readonly DataTable _myDtGrid;
        /// <summary>
        /// Filled by reference in Load, together with the contract dropdown.
        /// </summary>
        private DataTable _dtSyList;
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
        private MyComboBox myComboBox2;
        private MyComboBox myComboBox1;
        private Label label3;
        private Label label2;

        public RecordQueryForm()
        {
            // The controls are created before the fields below are set, and Load and the handlers
            // rely on them existing.
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
            _myDtGrid = null;
        }

        private void RecordQueryFormLoad(object sender, EventArgs e)
        {
            // Sets the search control's caption, its jxc_csxx table and the columns it lists. Its
            // text box is read later by both the query and the print handlers.
            myGridQuery1.MyCaption = @"合约往来统计";

            myGridQuery1.MyDtGrid = _myDtGrid;
            myGridQuery1.MyGridCs = "";
            myGridQuery1.MyShowFiel = @"序号,select,客户代码,客户名称,期初余额,金额1,金额2,期末余额";
            myGridQuery1.MyStrTable = @"jxc_csxx";

            // The 全部 items must be added after the dictionary fill, so that they remain in the
            // list and can be set as the default text.
            JxcMyCommon.GetDict(myComboBox1, 999013);
            JxcMyCommon.GetDict(ref _dtSyList, "合同", myComboBox2);
            myComboBox1.Items.Add(@"全部");
            myComboBox1.Text = @"全部";
            myComboBox2.Items.Add(@"全部");
            myComboBox2.Text = @"全部";
            // Before any query, the grid is bound to the table returned for the "往来统计" name, so
            // the saved layout shows on open.
            _dtZb = MySql.GetSY_SYSGRIDSEU("往来统计");
            GridRef();
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            // The date condition comes first and is never empty, so every filter added after it
            // can begin with " and ".
            string strWhere = ZnGeneral.GetQzrq(mydatetime011, "a.czrq", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.End);
            // For example, search text 张, region 全部 and contract A give strWhere as: the date
            // condition, then the five-column LIKE group on 张, then 合同='A', then the group by.
            if (!String.IsNullOrEmpty(myGridQuery1.myTextBox1.Text.Trim()))
            {
                // The search text is placed inside a LIKE pattern with single quotes doubled, so a
                // quote in it cannot end the literal. A % or _ typed by the user still acts as a
                // wildcard.
                strWhere += string.Format(" and (客户代码 like '%{0}%' or 客户名称 like '%{0}%' or 联系人 like '%{0}%' or 地址 like '%{0}%' or 联系电话 like '%{0}%') ", myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''"));
            }
            // 全部 means no region filter. It is added as an item in Load, so the text compares
            // equal when the user leaves the default.
            if (myComboBox1.Text != @"全部")
                strWhere += string.Format(" and 地区='{0}' ", myComboBox1.Text.Replace("'", "''"));
            // Uses the same 全部 rule as the region filter, applied to the 合同 column.
            if (myComboBox2.Text != @"全部")
                strWhere += string.Format(" and 合同='{0}' ", myComboBox2.Text.Replace("'", "''"));
            // The group by must come last, because strWhere is placed at the end of the inner
            // query's where clause. Any filter appended after this line would land after the group
            // by and break the SQL.
            strWhere += " group by ct.csid,ct.客户代码,ct.客户名称,ct.地区,ct.合同,jj.CsLb ";

            // Each row is one partner. The closing balance flips by partner kind: for 供应商 it is
            // 期初余额+金额1-金额2, otherwise 期初余额-金额1+金额2. For example, opening 100, 金额1 30, 金额2 10 gives
            // 120 for a 供应商 and 60 for anyone else.
            _dtZb = _runsqlcommon.GetDataTableSql(string.Format(@"select '' as 序号,CAST(0 as bit) as ""select"",ct.csid,ct.客户代码,ct.客户名称,地区,合同,sum(期初余额) as 期初余额 ,sum(金额1) as 金额1,sum(金额2) as 金额2,case when md.CsLb='供应商' then sum(期初余额)+sum(金额1)-sum(金额2) else sum(期初余额)-sum(金额1)+sum(金额2) end as 期末余额 from (select ct.csid,jj.CsLb,sum(case when a.czlx in ('期初(应收)','初期(应收)','期初(预收)','期初(付款)','期初(预付款)') then ymny else 0 end) as 期初余额,sum(case when (jj.CsLb='供应商' and a.czlx in ('入库单','收款冲正','预收款')) or (jj.CsLb<>'供应商' and a.czlx in ('发货单','付款冲正','预付款')) then ymny+isnull(je,0) else 0 end) as 金额1,sum(case when (jj.CsLb='供应商' and a.czlx in ('入库冲正','付款单','预付款冲正')) or (jj.CsLb<>'供应商' and a.czlx in ('发货冲正','收款单','预收款冲正')) then ymny+isnull(je,0) else 0 end) as 金额2,case when jj.CsLb='供应商' then sum(case when a.czlx in ('期初(应收)','初期(应收)','期初(预收)','入库单','付款冲正','预付款','期初(付款)','期初(预付款)') then ymny+(case when a.czlx='入库单' and fkfs='预付款' then 0 else isnull(je,0) end) else 0 end)-sum(case when a.czlx in ('收款冲正','付款单','预收款冲正','入库冲正','预收款') or (a.czlx='入库单' and fkfs='预付款') then ymny+(case when a.czlx='入库冲正' and fkfs='预付款' then 0 else isnull(je,0) end) else 0 end) else sum(case when a.czlx in ('入库冲正','付款单','期初(预收)','入库冲正','期初(预付款)','预收款冲正') or (a.czlx='入库单' and fkfs='预付款') then ymny+(case when a.czlx='入库冲正' and fkfs='预付款' then 0 else isnull(je,0) end) else 0 end)-sum(case when a.czlx in ('期初(应收)','初期(应收)','期初(预收)','收款冲正','预收款','期初(付款)','期初(预付款)') or (a.czlx='发货单' and fkfs='预付款') then ymny+(case when a.czlx='发货单' and fkfs='预付款' then 0 else isnull(je,0) end) else 0 end) end as 期末余额  from (((jxc_kcll a left join 财务_ZcFwGz jj on a.spid=jj.spid and a.gzmc='往来预收应付' and a.glh=0) left join 财务_ZcFwSpMx b on a.spid=b.spid and a.czid=b.czid and a.glh=b.glh and a.gzmc=b.gzmc) left join  jxc_kcll_fkfs f on a.czid=f.czid and a.czlx=f.czlx and a.spmch=f.spmch left join 财务_ZcFwCw c on b.gzid=c.gzid and c.zcfwmc='期初余额' and c.cwfx='借' left join jxc_csxx ct on a.csid=ct.csid) where  a.czlx in ('期初(应收)','初期(应收)','期初(预收)','期初(付款)','期初(预付款)','应收单','收款冲正','发货单','收款单','预收款','付款冲正','预收款冲正','入库单','付款冲正','入库冲正','付款单','期初(预收)','入库冲正','预收款冲正','入库冲正','预收款冲正','期初(付款)','期初(预付款)') and " +
"{0}) md left join jxc_csxx ct on md.csid=ct.csid group by ct.csid,ct.客户代码,ct.客户名称,ct.地区,ct.合同,md.CsLb",
            strWhere), "");
            // Rebinding after the assignment points the binding source at the new table. The
            // totals row then comes from the AfterDataRefresh handler.
            GridRef();
        }

        /// <summary>
        /// Rebinds the grid under the "往来统计" layout, sorted by 客户代码. Load calls this with the saved
        /// layout table, before any query has run.
        /// </summary>
        private void GridRef()
        {
            // The sort is set again on each call because the data source has just been replaced.
            // The "往来统计" grid layout is then applied to the grid by name.
            _bsZb.DataSource = _dtZb;
            _bsZb.Sort = "客户代码";
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "往来统计", new string[0], "");
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // Only rebind when the column dialog is confirmed, so a cancel leaves the grid as it
            // is.
            if (MyC1GridClass.ButGridColSet("往来统计", McfgRkzb, "") == DialogResult.OK)
            {
                GridRef();
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(103);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // After every rebind, a totals row is rebuilt over the opening balance and the two
            // amount columns. 期末余额 is not in that list, so it gets no total.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { "期初余额", "金额1", "金额2" }, true);
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The print header takes its values from the controls as they stand now. If a filter
            // is changed after querying without querying again, the header can differ from the
            // rows shown.
            ZnGeneral.MyPrint(McfgRkzb, 114, new Hashtable { { "日期", mydatetime011.Value }, { "头名", myGridQuery1.myTextBox1.Text.Trim() }, { "地区", myComboBox1.Text }, { "合同", myComboBox2.Text } });
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The filter bar holds the date, region, contract and search box and
        /// docks at the top, the toolbar sits below it, and the grid fills the rest. It also
        /// attaches each button's click handler, the form's Load handler and the grid's
        /// AfterDataRefresh handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RecordQueryForm));
            myPanel2 = new MyPanel();
            McfgRkzb = new MyC1FlexGrid();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            myPanel3 = new MyPanel();
            myComboBox2 = new MyComboBox();
            myComboBox1 = new MyComboBox();
            myGridQuery1 = new MyGridQuery();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            mydatetime011 = new MyDateTime10();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            toolStrip2.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel2
            // 
            myPanel2.BackColor = System.Drawing.Color.Transparent;
            myPanel2.Controls.Add(McfgRkzb);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new System.Drawing.Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new System.Drawing.Size(704, 476);
            myPanel2.TabIndex = 6;
            // 
            // McfgRkzb
            // 
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = System.Drawing.Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            McfgRkzb.Font = new System.Drawing.Font("微软雅黑", 9F);
            McfgRkzb.ForeColor = System.Drawing.Color.Black;
            McfgRkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            McfgRkzb.Location = new System.Drawing.Point(0, 67);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            McfgRkzb.Size = new System.Drawing.Size(704, 409);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButPrint, ButGrid, ButHelp, toolStripButton8 });
            toolStrip2.Location = new System.Drawing.Point(0, 36);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(704, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            ButQuery.AutoToolTip = false;
            ButQuery.Image = ErpMain.Properties.Resources.jbcx;
            ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new System.Drawing.Size(94, 21);
            ButQuery.Text = "查询统计";
            ButQuery.Click += ButQueryClick;
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new System.Drawing.Size(67, 21);
            ButPrint.Text = "打印";
            ButPrint.Click += 打印ToolStripMenuItemClick;
            // 
            // ButGrid
            // 
            ButGrid.AutoToolTip = false;
            ButGrid.Image = ErpMain.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new System.Drawing.Size(69, 21);
            ButGrid.Text = "表格";
            ButGrid.Click += ButGridClick;
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = ErpMain.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new System.Drawing.Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += ButHelpClick;
            // 
            // toolStripButton8
            // 
            toolStripButton8.AutoToolTip = false;
            toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new System.Drawing.Size(67, 21);
            toolStripButton8.Text = "退出";
            toolStripButton8.Click += ButExitClick;
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myComboBox2);
            myPanel3.Controls.Add(myComboBox1);
            myPanel3.Controls.Add(myGridQuery1);
            myPanel3.Controls.Add(label3);
            myPanel3.Controls.Add(label2);
            myPanel3.Controls.Add(label1);
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new System.Drawing.Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new System.Drawing.Size(704, 36);
            myPanel3.TabIndex = 5;
            // 
            // myComboBox2
            // 
            myComboBox2.DropDownHeight = 300;
            myComboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myComboBox2.FormattingEnabled = true;
            myComboBox2.IntegralHeight = false;
            myComboBox2.Location = new System.Drawing.Point(462, 5);
            myComboBox2.Name = "myComboBox2";
            myComboBox2.Size = new System.Drawing.Size(83, 25);
            myComboBox2.TabIndex = 13;
            // 
            // myComboBox1
            // 
            myComboBox1.DropDownHeight = 300;
            myComboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myComboBox1.FormattingEnabled = true;
            myComboBox1.IntegralHeight = false;
            myComboBox1.Location = new System.Drawing.Point(332, 5);
            myComboBox1.Name = "myComboBox1";
            myComboBox1.Size = new System.Drawing.Size(83, 25);
            myComboBox1.TabIndex = 11;
            // 
            // myGridQuery1
            // 
            myGridQuery1.BackColor = System.Drawing.Color.Transparent;
            myGridQuery1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myGridQuery1.Location = new System.Drawing.Point(604, 7);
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
            myGridQuery1.Size = new System.Drawing.Size(83, 21);
            myGridQuery1.TabIndex = 10;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(418, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 17);
            label3.TabIndex = 14;
            label3.Text = "合同";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(276, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(56, 17);
            label2.TabIndex = 12;
            label2.Text = "地区";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(548, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 17);
            label1.TabIndex = 8;
            label1.Text = "头名";
            // 
            // mydatetime011
            // 
            mydatetime011.BackColor = System.Drawing.Color.Transparent;
            mydatetime011.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            mydatetime011.Location = new System.Drawing.Point(3, 2);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new System.Drawing.Size(267, 30);
            mydatetime011.StrRq = "统计日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "2012-04-05";
            // 
            // RecordQueryForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(704, 476);
            Controls.Add(myPanel2);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "RecordQueryForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "客户往来统计";
            Load += RecordQueryFormLoad;
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
