/*
 * Shows goods consumption statistics in a docked grid, filtered by a date range and an optional
 * supplier. At Load it configures the supplier lookup and binds the grid to the GYJHTJ layout
 * table. The query handler builds a WHERE clause from the date control and the supplier text,
 * loads rows from SP_SPXFTJ into _dtZb and calls GridRef. GridRef is the single rebind path: it
 * points the shared BindingSource at _dtZb, applies the GYJHTJ column layout and the AA11 rule for
 * NUM and PRICE. After every data refresh, the grid's AfterDataRefresh handler rebuilds the totals
 * row.
 */
using System;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace App.Consumption
{
    /// <summary>
    /// Docked report window for goods consumption statistics, filtered by date and optionally by
    /// supplier.
    /// </summary>
    public class QueryReportForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量定义
        /// <summary>
        /// Created once in the constructor and reused for every query.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon;       //实例化数据库
        /// <summary>
        /// Not readonly because each query replaces it. Until the first query it holds the layout
        /// table loaded at Load.
        /// </summary>
        private System.Data.DataTable _dtZb;      //查询列表
        /// <summary>
        /// Created once and reused. GridRef swaps its DataSource instead of creating a new binding,
        /// so the grid keeps the same binding object.
        /// </summary>
        readonly BindingSource _bsZb;               //列表绑定     
        /// <summary>
        /// Set to null in the constructor and never reassigned, so the supplier lookup always
        /// receives null as MyDtGrid.
        /// </summary>
        readonly System.Data.DataTable _myDtGrid;    //选择公式时传值对象
        #endregion

        #region 控件定义
        private System.ComponentModel.IContainer components;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private ZnCommon.MyControl.MyC1FlexGrid McfgRkzb;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton8;
        private ZnCommon.MyControl.MyDateTime10 mydatetime011;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private Label label1;
        /// <summary>
        /// The supplier lookup box. Its myTextBox1 text feeds both the query filter and the print
        /// header.
        /// </summary>
        private ZnCommon.MyControl.MyGridQuery myGridQuery1;
        private ToolStripButton ButHelp;
        #endregion

        public QueryReportForm()
        {
            // Builds the controls and wires the Load, toolbar and AfterDataRefresh handlers.
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();     //实例化数据库
            // The binding source must exist before Load, because Load calls GridRef, which assigns
            // _bsZb.DataSource.
            _bsZb = new BindingSource();            //列表绑定
            _myDtGrid = null;
        }

        private void QueryReportFormLoad(object sender, System.EventArgs e)
        {
            myGridQuery1.MyCaption = ("搜索供应商");  //标题
            // Passes the null table through unchanged.
            myGridQuery1.MyDtGrid = _myDtGrid;
            myGridQuery1.MyGridCs = ("GWL_GYSB|KIND=5");
            myGridQuery1.MyShowFiel = ("GYSBH,BM,NAME");                  //要显示的字段
            myGridQuery1.MyStrTable = ("GWL_GYSB");   //表名
            // Before any query the grid is bound to the GYJHTJ layout table, so the columns appear
            // with no data rows.
            _dtZb = ZnCommon.ZnClass.MySql.GetSY_SYSGRIDSEU(("GYJHTJ"));        //单据布局档
            // Needs _dtZb assigned first, because GridRef binds whatever _dtZb holds at the time
            // of the call.
            GridRef();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void ButQueryClick(object sender, System.EventArgs e)
        {
            //查询条件常规设置  这里设置了日期
            string strWhere = ZnCommon.ZnClass.ZnGeneral.GetQzrq(mydatetime011, ("RQ"));
            //公司编码//公司名称//公司助记码
            if (!string.IsNullOrEmpty(myGridQuery1.myTextBox1.Text.Trim()))
            {
                // The supplier text fills all three comparisons, so a match on code, BM or NAME
                // selects it; single quotes are doubled because the value is spliced into the SQL
                // literal.
                strWhere += string.Format(" AND KHID IN (SELECT GWL_KHXXB.ID FROM GWL_KHXXB WHERE ((GWL_KHXXB.GYSBH=N'{0}') OR (GWL_KHXXB.BM=N'{0}')  OR (GWL_KHXXB.NAME=N'{0}'))) ", myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''"));
            }
            // The date filter always leads the WHERE clause, so the supplier condition can begin
            // with AND; the new table replaces the layout table loaded at startup.
            _dtZb = _runsqlcommon.GetDataTableSql(string.Format(@"select * from SP_SPXFTJ WHERE {0} ", strWhere), ("selectpre"));//查询列表
            // Rebinds so the new result replaces the previous rows and the permission rule is
            // applied again.
            GridRef();
        }
        /// <summary>
        /// 刷新表格
        /// </summary>
        #region 刷新表格
        private void GridRef()
        {
            // Setting DataSource on the existing binding source makes the grid pick up the new
            // table.
            _bsZb.DataSource = _dtZb;//绑定数据源
            // Sorting by KHID keeps each customer's rows together in the grid.
            _bsZb.Sort = ("khid"); // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            // Rebuilds the grid columns from the saved GYJHTJ layout on each call, after the data
            // source is set.
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, ("GYJHTJ"), new string[]{}, ("0"));
            #region 判断单据权限
            // Applied after every rebind because the grid rebuilds its columns from the GYJHTJ
            // layout, which would otherwise show NUM and PRICE again regardless of permission
            // AA11.
            ZnTcProc.MyClass.JxcMyCommon.FindTsqx(("AA11"), McfgRkzb, new string[]{
                ("NUM")
                ,("PRICE")                
            });
            #endregion
        }
        #endregion

        #region 表格设置
        /// <summary>
        /// 表格设置
        /// </summary>
        private void ButGridClick(object sender, System.EventArgs e)
        {
            // Rebinds only on OK, so a cancelled column dialog leaves the current grid untouched.
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet(("GYJHTJ"), McfgRkzb, ("0")) == DialogResult.OK)
            {
                // Rebinds so the saved column settings take effect on the current data.
                GridRef();
            }
        }
        #endregion

        /// <summary>
        /// 帮助
        /// </summary>
        #region 帮助
        private void ButHelpClick(object sender, System.EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.GetHelp(103);//帮助 
        }
        #endregion
        /// <summary>
        /// 退出界面
        /// </summary>
        #region 退出界面
        private void ButExitClick(object sender, System.EventArgs e)
        {
            // Close is enough here because this form does not cancel FormClosing.
            this.Close();
        }
        #endregion

        /// <summary>
        /// 计算合计行
        /// </summary>
        #region 计算合计行
        private void McfgRkzbAfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Runs whenever the bound data refreshes, so the totals row is rebuilt after each
            // query or column change rather than kept from the previous result.
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(McfgRkzb, new string[] { MyPublicD.GetStrDjlb(15), ("NUM"), ("WJJE"), ("HJJE0") });
        }
        #endregion
        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        private void 打印ToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // The print header takes the date range and the supplier text as typed, even if no
            // supplier matched.
            ZnCommon.ZnClass.ZnGeneral.MyPrint(McfgRkzb,115,
                            new System.Collections.Hashtable
                            { 
                                {"QZRQ",mydatetime011.Value},
                                { "QZGS",myGridQuery1.myTextBox1.Text.Trim()}                    
                            });
        }
        #endregion

        #region 窗体设计
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released. The binding source and data tables are not
            // added to it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel with the date picker and the supplier lookup, then the
        /// toolbar, with the grid filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryReportForm));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.McfgRkzb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new ToolStrip();
            this.ButQuery = new ToolStripButton();
            this.ButPrint = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.ButHelp = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.myGridQuery1 = new ZnCommon.MyControl.MyGridQuery();
            this.label1 = new Label();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgRkzb);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(704, 476);
            this.myPanel2.TabIndex = 6;
            // 
            // McfgRkzb
            // 
            this.McfgRkzb.AutoClipboard = true;
            this.McfgRkzb.BackColor = System.Drawing.Color.White;
            this.McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgRkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.McfgRkzb.Dock = DockStyle.Fill;
            this.McfgRkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.McfgRkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.McfgRkzb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.McfgRkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgRkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.McfgRkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            this.McfgRkzb.Location = new System.Drawing.Point(0, 67);
            this.McfgRkzb.Name = "McfgRkzb";
            this.McfgRkzb.Rows.Count = 10;
            this.McfgRkzb.Rows.DefaultSize = 20;
            this.McfgRkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.McfgRkzb.Size = new System.Drawing.Size(704, 409);
            this.McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            this.McfgRkzb.TabIndex = 6;
            this.McfgRkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgRkzbAfterDataRefresh);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.ButQuery,
            this.ButPrint,
            this.ButGrid,
            this.ButHelp,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 36);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(704, 31);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = ErpMain.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButQuery.Margin = new Padding(15, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 21);
            this.ButQuery.Text = "查询";
            this.ButQuery.Click += new System.EventHandler(this.ButQueryClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 21);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "表格设置";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = ErpMain.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 21);
            this.ButHelp.Text = "帮助";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "退出";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myGridQuery1);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.mydatetime011);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(704, 36);
            this.myPanel3.TabIndex = 5;
            // 
            // myGridQuery1
            // 
            this.myGridQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myGridQuery1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGridQuery1.Location = new System.Drawing.Point(340, 7);
            this.myGridQuery1.MyCaption = null;
            this.myGridQuery1.MyDtGrid = null;
            this.myGridQuery1.MyGridCs = null;
            this.myGridQuery1.MyHeight = 0;
            this.myGridQuery1.MyShowFiel = null;
            this.myGridQuery1.MyStrTable = null;
            this.myGridQuery1.MyWhere = null;
            this.myGridQuery1.MyWidth = 0;
            this.myGridQuery1.Name = "myGridQuery1";
            this.myGridQuery1.RunDr = null;
            this.myGridQuery1.Size = new System.Drawing.Size(152, 21);
            this.myGridQuery1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(281, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "供应商：";
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(3, 5);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(267, 30);
            this.mydatetime011.StrRq = "日期";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = "";
            // 
            // QueryReportForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(704, 476);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QueryReportForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品消费统计";
            this.Load += new System.EventHandler(this.QueryReportFormLoad);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
