/*
 * Builds a stock-in summary for one of two report codes passed to the constructor, YRK or ZRK. On
 * load it fills the warehouse list and the supplier tree, and binds an empty result table to the
 * grid. The sum button clears that table and runs one aggregate query per quality status. Each
 * result goes to SumQuery, which merges rows into the shared _dtQuery and recomputes the totals.
 * The grid is then rebound and the supplier-tree filter applied again. _dtQuery and _bsQuery are
 * created in the constructor and load handler, so the form must have loaded before the sum, print
 * or column-setting buttons are used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace App.Reports
{
    public class StockSummaryForm : DockContent
    {
        #region 公共变量
        /// <summary>
        /// Used only by SumQuery to run each status query.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon; //调用数据库语句
        private DataTable _dtQuery; //用此DataTable传到表格
        private readonly BindingSource _bsQuery; //用此BindingSource传到表格
        /// <summary>
        /// Built once in the load handler and passed to every grid setup call and to the
        /// column-settings dialog, so they all refer to the same column definition.
        /// </summary>
        private string _strQuery; //用于传表格栏位设置的SQL语句
        private readonly string _strRc;
        /// <summary>
        /// Template number for ZnGeneral.MyPrint; it is assigned only in the load handler.
        /// </summary>
        private int _iPrint;
        #endregion

        #region 窗体相关
        /// <summary>
        /// 构造函数
        /// </summary>
        public StockSummaryForm(string strRc)
        {
            _runsqlcommon = new RunSqlCommon();
            _bsQuery = new BindingSource();
            // The report code is trimmed and upper-cased so the "YRK"/"ZRK" comparisons and the
            // first-letter checks do not depend on how the caller wrote it.
            _strRc = strRc.Trim().ToUpper();
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void StockSummaryFormLoad(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(ComboCk, (int)GridDict.V_SY_CK);
            // "所有库房" is added after the dictionary items and used as a sentinel: when it is
            // selected, no warehouse condition is added to the query.
            ComboCk.Items.Add("所有库房");
            ComboCk.Text = "所有库房";
            // Any code other than YRK or ZRK keeps the designer title and leaves _iPrint at 0.
            if (_strRc == "YRK")
            {
                Text = "已入库统计报表";
                _iPrint = 51;
            }
            else if (_strRc == "ZRK")
            {
                Text = "暂入库统计报表";
                _iPrint = 52;
            }
            //复合查询
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            // Keys are the captions offered by the composite-query control and values are the
            // column names they map to. The designer sets MyDictFiels to null, so this assignment
            // is what fills it.
            myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string>
                                       {
                                           {"供应商编号", "GYSBH"},
                                           {"供应商名称", "GYSMC"},
                                           {"规格型号", "GGXH"},
                                           {"药品编号", "YPBH"},
                                           {"药品通用名", "TYMMC"},
                                           {"药品商品名", "YPMC"},
                                           {"剂型", "JX"}
                                       };
            //提供商
            var dtGys = MySql.GetDataTable(
                "SELECT '-' BM2,'全部' GYSMC, '-' GYSMC2, '-' GYSBH,1 PX " +
                "UNION " +
                "SELECT JGLX+LXDH BM2,JGMC GYSMC,JGMC+JGLX+LXDH GYSMC2,JGLX+SBLX+SBXH+JGXH GYSBH,2 PX FROM CL_GYS WHERE SYZT=0 " +
                "ORDER BY PX");
            // The first row, "全部" with code '-', sorts first through PX = 1, so it becomes the top
            // tree node that the refresh selects.
            _myZnTreeView1.GetTree(dtGys, "GYSBH", "GYSMC", "GYSMC2");
            //查询表格
            _strQuery = string.Format("select * from JXC_FTJ_RKTJBB where RC='{0}' and 1<>1", _strRc.Replace("'", "''"));
            // The 1<>1 condition matches no rows. _dtQuery therefore starts empty and only
            // supplies the columns that SumQuery writes into, such as RKSLHG and ZKSL.
            _dtQuery = MySql.GetSY_SYSGRIDSEU(_strQuery);
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, _strQuery, new string[] { }, "");
        }
        #endregion

        #region 按钮操作
        /// <summary>
        /// 调用函数
        /// </summary>
        private void ButFzClick(object sender, EventArgs e)
        {
            // Detaches the grid before clearing, so the rows can be removed and refilled without
            // the grid redrawing on every change.
            _bsQuery.DataSource = null;
            _dtQuery.Rows.Clear();
            //查询条件
            var strWhere = ZnGeneral.GetQzrq(mydatetime011, "A.CJSJ", SkqEnum.DateTimeType.In) + string.Format(" and A.ZFBZ={0}", MySql.SqlBit(false));
            // strWhere already holds the date range on A.CJSJ from the date control and the ZFBZ =
            // false condition. The warehouse condition is appended once and then shared by both
            // status passes.
            var strCk = ComboCk.Text.Trim();
            if (strCk != "所有库房")
            {
                // Single quotes are doubled so a warehouse name containing one stays inside the
                // SQL literal.
                strWhere += string.Format(" and A.CKBM='{0}'", strCk.Replace("'", "''"));
            }
            // The order matters only for which pass creates a row. SumQuery treats any status
            // other than 合格 as unqualified.
            var aKtMc = new[] { "合格", "不合格" };
            // Runs one query per status. SumQuery adds each pass into the same rows of _dtQuery,
            // so the qualified and unqualified sums end up side by side.
            foreach (var strKtMc in aKtMc)
            {
                // The first letter of the report code picks the status column, e.g. "Y" for YRK
                // gives YRK = '合格'. Quantities whose status differs from the current pass count as
                // 0, so one SQL row splits by status.
                var strRc = string.Format("CASE WHEN {0}RK = '{1}' THEN RKSL ELSE 0 end",
                                          _strRc.Substring(0, 1), strKtMc);
                // Same split as strRc but for the outgoing quantity CKSL.
                var strCk2 = string.Format("CASE WHEN {0}RK = '{1}' THEN CKSL ELSE 0 end",
                                          _strRc.Substring(0, 1), strKtMc);
                // Grouping by drug and batch gives one row per YPBH/YPPC pair, and MAX picks the
                // descriptive columns within each group. JCSL and XJ are summed without the status
                // CASE, so both passes return the same values for them. The inner joins drop any
                // stock-in line that has no matching drug, supplier, manufacturer or SYS_STATIC
                // row. The manufacturer is matched on characters 14 to 21 of A.CJBH. LB has no
                // ELSE branch, so codes outside the listed ones give NULL.
                var strSql = "SELECT B.YPBH,B.YPPC,max(D.TYMMC) TYMMC,MAX(D.YPMC) YPMC,max(D.GGXH) GGXH, max(D.JX) JX, " +
                             "max(F.GYSMC) GYSMC,max(F.GYSMC2) GYSMC2,max(F.GYSBH) GYSBH,max(G.SCQYMC) SCQYMC,max(G.SCQMC2) SCQMC2,max(G.SCQYBH) SCQYBH, " +
                             "SUM(" + strRc + ") RKSL,SUM(" + strCk2 + ") CKSL,SUM(B.JCSL) JCSL,SUM(B.XJ) XJ,ROUND(SUM(B.XJ)/SUM(B.SL),4) DJ, " +
                             "'123' SBBH,'fgf' SBLX,max(H.SYMC) SBLX2,'fgf' SBXH,'fgf' JGXH,'fgf' JGLX, " +
                             "CASE " +
                                "WHEN MAX(D.SBFLBH) IN ('0101', '0102', '0301', '0302', '0305', '0306', '0307') THEN '医用耗材' " +
                                "WHEN MAX(D.CPLB)=13 THEN '非药品类医疗用品、器械' " +
                                "WHEN MAX(D.FLBH)=1 THEN '中药饮片' " +
                                "WHEN MAX(D.FLBH)=2 THEN '中成药' " +
                                "WHEN MAX(D.FLBH)=3 THEN '化学药品类' " +
                                "WHEN MAX(D.FLBH)=22 THEN '生物制品类（含国家免疫规划项目）' " +
                             "END LB " +
                             "FROM JXC_FTJ_RK A INNER JOIN JXC_FTJ_RK_YP B ON A.RKBH=B.RKBH " +
                             "INNER JOIN YPXX D ON B.YPBH=D.YPBH " +
                             "INNER JOIN CL_GYS F ON F.JGBH=" + MySql.SqlRightStr("A.CJBH", 13) +
                             " INNER JOIN SCQY_GYS G ON SUBSTRING(A.CJBH,14,8)=G.SCQYBH " +
                             "INNER JOIN ZALDARIA_DEPT.SYS_STATIC H ON (CAST(D.SBFLBH AS INT)=H.SYSBNO AND H.SYLX='SBFL') " +
                             "WHERE " + strWhere + 
                             " group by B.YPBH,B.YPPC";
                // Each call merges its rows into _dtQuery and recomputes the totals, so nothing is
                // displayed until both passes finish.
                SumQuery(strSql, strKtMc);
            }
            //重新赋值给表格
            _bsQuery.DataSource = _dtQuery;
            // The grid is rebound only after both passes, so it is set up once with the completed
            // figures.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, _strQuery, new string[] { }, "");
            //刷新过滤
            MyTreeView1NodeMouseClick(new object(), new TreeNodeMouseClickEventArgs(null, MouseButtons.Left, 0, 0, 0));
            _myZnTreeView1.SelectedNode = _myZnTreeView1.Nodes[0];
        }

        /// <summary>
        /// 循环单个SQL汇总数据
        /// </summary>
        private void SumQuery(string strSql, string strKt)
        {
            // Rows from one status pass are merged into _dtQuery by column name. Columns missing
            // from the query result stay empty on new rows.
            var dtTemp = _runsqlcommon.GetDataTableSql(strSql, "");
            //循环放到临时表
            foreach (DataRow dr in dtTemp.Rows)
            {
                DataRow drN;
                // An existing result row is reused when one matches, so each SumQuery call adds
                // into it instead of adding a duplicate row.
                var r =_dtQuery.Select(string.Format("YPPC='{0}'", dr["YPPC"].ToString().Replace("'", "''")));
                // Rows are matched by batch (YPPC) alone. Two query rows with the same batch but
                // different YPBH therefore add into one result row, and its descriptive columns
                // come from whichever row arrived first.
                if (r.Length == 0)
                {
                    drN = _dtQuery.NewRow();
                    foreach (DataColumn dc in _dtQuery.Columns)
                    {
                        var strColName = dc.ColumnName;
                        if (dtTemp.Columns.Contains(strColName))
                        {
                            // Only columns that exist in both tables are copied. Result columns
                            // such as RKSL, CKSL and JCSL, which have no counterpart by name, are
                            // read below instead.
                            drN[strColName] = dr[strColName];
                        }
                    }
                    // The four quantity columns start at zero so the additions below always
                    // operate on a decimal, whichever of the two passes creates the row.
                    drN["RKSLHG"] = 0;
                    drN["CKSLHG"] = 0;
                    drN["RKSLBHG"] = 0;
                    drN["CKSLBHG"] = 0;
                    // ZKSL is zeroed only for codes starting with Z, the same condition under
                    // which it is read and written below.
                    if (_strRc.Substring(0, 1) == "Z") drN["ZKSL"] = 0;
                    _dtQuery.Rows.Add(drN);
                }
                else
                {
                    // When several rows match, the first one takes the sums.
                    drN = r[0];
                }
                // For example, a batch with RKSL 120 in the 合格 pass and 80 in the 不合格 pass ends
                // with RKSLHG 120, RKSLBHG 80 and, after the totals loop, RKSL_SUM 200.
                if (strKt == "合格")
                {
                    drN["RKSLHG"] = DataConversion.GetValueDecimal(drN["RKSLHG"]) + DataConversion.GetValueDecimal(dr["RKSL"]);
                    drN["CKSLHG"] = DataConversion.GetValueDecimal(drN["CKSLHG"]) + DataConversion.GetValueDecimal(dr["CKSL"]);
                }
                else
                {
                    drN["RKSLBHG"] = DataConversion.GetValueDecimal(drN["RKSLBHG"]) + DataConversion.GetValueDecimal(dr["RKSL"]);
                    drN["CKSLBHG"] = DataConversion.GetValueDecimal(drN["CKSLBHG"]) + DataConversion.GetValueDecimal(dr["CKSL"]);
                }

                if (_strRc.Substring(0, 1) == "Z")
                {
                    // JCSL is added on each call. With the two passes, ZKSL ends as the sum of
                    // JCSL across both result sets for that batch.
                    drN["ZKSL"] = DataConversion.GetValueDecimal(drN["ZKSL"]) + DataConversion.GetValueDecimal(dr["JCSL"]);
                }
            }
            //进行统计
            foreach (DataRow drN in _dtQuery.Rows)
            {
                // The totals pass runs over every row of the result table after each SumQuery
                // call. Rows from the earlier pass are therefore recomputed with the latest
                // qualified and unqualified sums, so the last call settles the final values.
                drN["RKSL_SUM"] = DataConversion.GetValueDecimal(drN["RKSLHG"]) + DataConversion.GetValueDecimal(drN["RKSLBHG"]);
                // CKSL_SUM is built the same way, e.g. CKSLHG 30 plus CKSLBHG 10 gives 40.
                drN["CKSL_SUM"] = DataConversion.GetValueDecimal(drN["CKSLHG"]) + DataConversion.GetValueDecimal(drN["CKSLBHG"]);
                if (_strRc.Substring(0, 1) == "Z")
                {
                    // ZKKSL is the total received quantity less the pending quantity, e.g. 200 - 175
                    // = 25. It is computed only for the pending-stock report, which is the only
                    // one that carries ZKSL.
                    drN["ZKKSL"] = DataConversion.GetValueDecimal(drN["RKSL_SUM"]) - DataConversion.GetValueDecimal(drN["ZKSL"]);
                    if (DataConversion.GetValueDecimal(drN["RKSL_SUM"]) != 0)
                    {
                        // ZKTJ is a percentage rounded to two places, e.g. ZKKSL 25 over RKSL_SUM
                        // 200 gives 12.50. It is set only when RKSL_SUM is non-zero, so a zero
                        // base leaves the cell as it was instead of dividing by zero.
                        drN["ZKTJ"] = decimal.Round(DataConversion.GetValueDecimal(drN["ZKKSL"]) / DataConversion.GetValueDecimal(drN["RKSL_SUM"]) * 100, 2);
                    }
                }
            }
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        private void ButExitClick(object sender, EventArgs e)
        {
            // Closing the dock content ends the form. Dispose below releases the designer
            // components.
            Close();
        }
        #endregion

        #region 工具按钮
        /// <summary>
        /// 打印
        /// </summary>
        private void ButPrtClick(object sender, EventArgs e)
        {
            // The print template follows the report code: 51 for YRK and 52 for ZRK.
            ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, new Hashtable { { "strQsrq", mydatetime011.Value }, { "strCk", ComboCk.Text } });
        }

        /// <summary>
        /// TreeView点击节点
        /// </summary>
        private void MyTreeView1NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Filters the bound source on the GYSBH column using the clicked node, or a null node
            // when called after a sum. The grid shows only the supplier's rows without rerunning
            // the queries.
            ZnGeneral.TreeFilter(e.Node, _bsQuery, "GYSBH");
        }
        #endregion

        #region 调整表列宽
        /// <summary>
        /// 调整表列宽
        /// </summary>
        private void ButGridColSetClick(object sender, EventArgs e)
        {
            // When the column settings are confirmed, the report is run again so the grid picks up
            // the new layout.
            if (MyC1GridClass.ButGridColSet(_strQuery, myC1FlexGrid1, "") == DialogResult.OK)
                ButFzClick(sender, e);
        }
        #endregion

        #region 帮助按钮
        /// <summary>
        ///帮助按钮
        /// </summary>
        private void ToolStripButton3Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(88);
        }
        #endregion

        #region 表格汇总
        /// <summary>
        /// 表格汇总
        /// </summary>
        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Appends a total row for the quantity columns. ZKSL and ZKKSL are listed for both
            // reports.
            MyC1GridClass.AddRowHj(myC1FlexGrid1,
                                   new[] { "RKSLHG", "CKSLHG", "RKSLBHG", "CKSLBHG", "RKSL_SUM", "CKSL_SUM", "ZKSL", "ZKKSL" },
                                   true);
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Holds the designer-created components that Dispose releases. No component in
        /// InitializeComponent is added to it.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
        private ToolStripButton ButSum;
        private MyZnTreeView _myZnTreeView1;
        private Panel panel1;
        private ToolStripButton ButHelp;
        /// <summary>
        /// Bound through _bsQuery. Its AfterDataRefresh event adds the total row whenever the bound
        /// data changes.
        /// </summary>
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel1;
        private MyQuery myQuery1;
        private ToolStripButton ButGrid;
        private ToolStripButton ButPrt;
        /// <summary>
        /// A drop-down list, so Text is always one of the dictionary items or the 所有库房 entry added
        /// on load. This is why a plain text comparison can detect the sentinel.
        /// </summary>
        private MyComboBox ComboCk;
        private Label label2;
        /// <summary>
        /// Defaults to 本月. Its range drives the date condition on A.CJSJ, and its Value is passed
        /// to printing as strQsrq.
        /// </summary>
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel2;
        private MyPanel myPanel3;

        /// <summary>
        /// Standard designer disposal: managed components are released only when disposing is true,
        /// then the DockContent base cleans up.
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
        /// Besides laying out the controls, this wires the handlers. Load goes to
        /// StockSummaryFormLoad, ButSum to ButFzClick, ButPrt to ButPrtClick, ButGrid to the
        /// column-settings handler, ButHelp to help and ButExit to close. Tree clicks go to the
        /// filter and grid refreshes to the total row.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(StockSummaryForm));
            splitContainer2 = new SplitContainer();
            panel1 = new Panel();
            _myZnTreeView1 = new MyZnTreeView();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel2 = new MyPanel();
            myQuery1 = new MyQuery();
            myPanel1 = new MyPanel();
            toolStrip1 = new ToolStrip();
            ButSum = new ToolStripButton();
            ButPrt = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel3 = new MyPanel();
            mydatetime011 = new MyDateTime10();
            ComboCk = new MyComboBox();
            label2 = new Label();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel2.SuspendLayout();
            myPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            //
            // splitContainer2
            //
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 62);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(panel1);
            splitContainer2.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer2.Panel2.Controls.Add(myPanel2);
            splitContainer2.Size = new Size(923, 390);
            splitContainer2.SplitterDistance = 174;
            splitContainer2.TabIndex = 0;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(_myZnTreeView1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(174, 390);
            panel1.TabIndex = 1;
            //
            // _myZnTreeView1
            //
            _myZnTreeView1.BorderStyle = BorderStyle.None;
            _myZnTreeView1.Dock = DockStyle.Fill;
            _myZnTreeView1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _myZnTreeView1.HideSelection = false;
            _myZnTreeView1.ImageIndex = 0;
            _myZnTreeView1.ItemHeight = 18;
            _myZnTreeView1.Location = new Point(0, 0);
            _myZnTreeView1.Name = "myZnTreeView1";
            _myZnTreeView1.SelectedImageIndex = 1;
            _myZnTreeView1.ShowRootLines = false;
            _myZnTreeView1.Size = new Size(170, 386);
            _myZnTreeView1.TabIndex = 0;
            _myZnTreeView1.NodeMouseClick += MyTreeView1NodeMouseClick;
            //
            // myC1FlexGrid1
            //
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 36);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(745, 354);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 2;
            myC1FlexGrid1.AfterDataRefresh += MyC1FlexGrid1AfterDataRefresh;
            //
            // myPanel2
            //
            myPanel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(myQuery1);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(745, 36);
            myPanel2.TabIndex = 3;
            //
            // myQuery1
            //
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            myQuery1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myQuery1.Location = new Point(20, 3);
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(375, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 3;
            //
            // myPanel1
            //
            myPanel1.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(toolStrip1);
            myPanel1.Controls.Add(myPanel3);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(923, 62);
            myPanel1.TabIndex = 4;
            //
            // toolStrip1
            //
            toolStrip1.AutoSize = false;
            toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSum, ButPrt, ButGrid, ButHelp, ButExit });
            toolStrip1.Location = new Point(0, 31);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(923, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            //
            // ButSum
            //
            ButSum.AutoToolTip = false;
            ButSum.Image = ErpMain.Properties.Resources.a02018;
            ButSum.ImageTransparentColor = Color.Magenta;
            ButSum.Margin = new Padding(15, 5, 5, 5);
            ButSum.Name = "ButSum";
            ButSum.Size = new Size(91, 21);
            ButSum.Text = "统计汇总";
            ButSum.Click += ButFzClick;
            //
            // ButPrt
            //
            ButPrt.AutoToolTip = false;
            ButPrt.Image = ErpMain.Properties.Resources.jbprint;
            ButPrt.ImageTransparentColor = Color.Magenta;
            ButPrt.Margin = new Padding(5);
            ButPrt.Name = "ButPrt";
            ButPrt.Size = new Size(67, 21);
            ButPrt.Text = "打印";
            ButPrt.Click += ButPrtClick;
            //
            // ButGrid
            //
            ButGrid.AccessibleRole = AccessibleRole.None;
            ButGrid.Image = ErpMain.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "表格";
            ButGrid.Click += ButGridColSetClick;
            //
            // ButHelp
            //
            ButHelp.AccessibleRole = AccessibleRole.None;
            ButHelp.Image = ErpMain.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += ToolStripButton3Click;
            //
            // ButExit
            //
            ButExit.AutoToolTip = false;
            ButExit.Image = ErpMain.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += ButExitClick;
            //
            // myPanel3
            //
            myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Controls.Add(ComboCk);
            myPanel3.Controls.Add(label2);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(923, 31);
            myPanel3.TabIndex = 12;
            //
            // mydatetime011
            //
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(12, 1);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(263, 27);
            mydatetime011.StrRq = "日期";
            mydatetime011.TabIndex = 9;
            mydatetime011.Value = "本月";
            //
            // ComboCk
            //
            ComboCk.DropDownHeight = 300;
            ComboCk.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboCk.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComboCk.FormattingEnabled = true;
            ComboCk.IntegralHeight = false;
            ComboCk.Location = new Point(324, 3);
            ComboCk.Name = "ComboCk";
            ComboCk.Size = new Size(88, 25);
            ComboCk.TabIndex = 11;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(286, 7);
            label2.Name = "label2";
            label2.Size = new Size(32, 17);
            label2.TabIndex = 10;
            label2.Text = "库房";
            //
            // StockSummaryForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(923, 452);
            Controls.Add(splitContainer2);
            Controls.Add(myPanel1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "StockSummaryForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "入库统计报表";
            Load += StockSummaryFormLoad;
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            myPanel1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
