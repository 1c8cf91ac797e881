/*
 * A docked window that lists stock cost rows for one warehouse or for all warehouses, with a
 * material-category tree on the left. Load fills the tree from distinct FLH/FLMC pairs and the
 * warehouse combo from a dictionary plus "全部". It then binds an empty grid built from grid
 * settings saved under "FrmCkKcjs". Refresh queries one of two views, chosen by the radio buttons,
 * and adds two computed cost columns. It then rebinds the grid and hands the first tree node to
 * ZnGeneral.TreeFilter, which tree clicks also call on the same binding source.
 */
namespace SoltaRo.Ekcgl
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.ZnClass;
    using ZnCommon.MyControl;
    using ZnDatabaseConnection.ZnPub;
    using ZnTcProc.MyClass;

    #endregion

    public class ItemQueryForm : DockContent
    {
        /// <summary>
        /// Grid source table. Load creates it from the saved grid settings and each refresh refills
        /// it, so Load must run before ButRefClick.
        /// </summary>
        private DataTable _dtQuery;
        private readonly BindingSource _bsQuery = new BindingSource();
        private DataTable _dtLb;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
        private ToolStripButton ButSum;
        private Panel panel1;
        private ToolStripButton ButHelp;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel1;
        private MyQuery myQuery1;
        private ToolStripButton ButGrid;
        private MyPanel myPanel2;
        private ToolStripButton ButPrt;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private MyComboBox ComboCk;
        private Label label1;
        private MyTreeViewEx myTreeViewEx1;

        public ItemQueryForm()
        {
            InitializeComponent();
            myTreeViewEx1.MyTree.MouseClick += new MouseEventHandler(MyTree_MouseClick);
        }

        private void ItemQueryFormLoad(object sender, EventArgs e)
        {
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = new Dictionary<string, string>
            {
                {"588001", "WZMC"}, //物料名称
                {"588011", "WZBM"}, //物料编码
                {"KCZT", "KCZT"}, //库存状态
                {"588021", "GGXH"}, //规格型号
                {"588031", "WZDW"}, //物料单位
                {"588041", "WZFL"}, //物资分类
                {"588051", "CKMC"}, //仓库名称
            };
            // MIN(ID) collapses the view to one row per FLH/FLMC pair. FLH and FLMC are repeated
            // as CPID and CPMC for the tree's dictionary table.
            _dtLb = ZnCommon.ZnClass.MySql.GetDataTable(@"
            SELECT MIN(ID) ID,FLH,FLMC,FLH as CPID,FLMC AS CPMC FROM View_jxc_wzbm 
            GROUP BY FLH,FLMC 
            ORDER BY FLH");
            myTreeViewEx1.DtTreeDict = _dtLb;
            myTreeViewEx1.MyGetTree();
            ///加载库房信息
            JxcMyCommon.GetDict(ComboCk, (int)GridDict.V_SY_CK);
            // Added after the dictionary entries. ButRefClick reads this text as "no warehouse
            // condition".
            ComboCk.Items.Add("全部");
            ComboCk.Text = "全部";

            _dtQuery = ZnCommon.ZnClass.MySql.GetSY_SYSGRIDSEU("FrmCkKcjs");
            _bsQuery.DataSource = _dtQuery;
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, "FrmCkKcjs");
        }

        //刷新
        private void ButFzClick(object sender, EventArgs e)
        {
            ButRefClick();
        }

        //刷新
        private void ButRefClick()
        {
            // The binding source is detached before the rows are cleared and refilled, and
            // reattached only after the computed columns are filled.
            _bsQuery.DataSource = null;
            _dtQuery.Rows.Clear();
            myQuery1.TextQuery.Text = "";
            // "(1=1)" lets the optional warehouse condition always be appended with " AND".
            string strSql = radioButton1.Checked ? 
            @"SELECT * FROM View_jxc_db_pd_kc_jsz_kw_jlzb D WHERE (1=1)" 
            : @"SELECT * FROM View_jxc_cpkcz_cdkw_jlzb WHERE (1=1)";
            if (ComboCk.Text != "全部")
            {
                // Doubling single quotes keeps a warehouse name that contains a quote inside the
                // SQL literal.
                strSql += string.Format(@" AND CKMC ='{0}'",ComboCk.Text.Replace("'", "''"));
            }
            ZnCommon.ZnClass.MySql.GetKcdtb(ref _dtQuery,strSql);
            // These columns are added only if missing, since the table may already carry them from
            // an earlier refresh.
            if (!_dtQuery.Columns.Contains("N_总SXCB"))
            {
                _dtQuery.Columns.Add("N_总SXCB", typeof(decimal));
            }
            if (!_dtQuery.Columns.Contains("N_单SXCB"))
            {
                _dtQuery.Columns.Add("N_单SXCB", typeof(decimal));
            }
            //计算单价
            foreach (DataRow r in _dtQuery.Rows)
            {
                // Total = N_ZBHZHDJ − I_DHHDJ and unit = total / REAL_QTY, rounded to 2 places
                // with decimal.Round's default to-even midpoint rule. For example, 150 − 30 = 120
                // and 120 / 7 = 17.142… gives 17.14. A zero quantity divides by 1, so the unit
                // value equals the total.
                r["N_总SXCB"] = DataConversion.GetValueDecimal(r["N_ZBHZHDJ"]) - DataConversion.GetValueDecimal(r["I_DHHDJ"]);
               decimal dQty = DataConversion.GetValueDecimal(r["REAL_QTY"]);
                if (dQty == 0)
                {
                    dQty = 1;
                }
                r["N_单SXCB"] = decimal.Round(DataConversion.GetValueDecimal(r["N_总SXCB"]) / dQty,2);
            }

            _bsQuery.DataSource = _dtQuery;
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, "FrmCkKcjs");
            // With an empty tree no node is selected and TreeFilter is not called.
            if (myTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                myTreeViewEx1.MyTree.SelectedNode = myTreeViewEx1.MyTree.Nodes[0];
                ZnGeneral.TreeFilter(myTreeViewEx1.MyTree.SelectedNode, _bsQuery, "WZMC");
            }
        }

        //退出
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ButPrtClick(object sender, EventArgs e)
        {
            // The print call receives the warehouse text and a title that follows the checked
            // radio button, matching the view the grid was last loaded from only if the radio has
            // not changed since.
            ZnGeneral.MyPrint(myC1FlexGrid1, 69, 
            new Hashtable { { "TJMC", ComboCk.Text }, { "TITLE", radioButton1.Checked ? "库存结算表" : "成品库成本库存表" } });
        }

        private void ButGridColSetClick(object sender, EventArgs e)
        {
            // Only a confirmed column-settings dialog reloads the data with the new layout.
            if (MyC1GridClass.ButGridColSet("FrmCkKcjs", myC1FlexGrid1) == DialogResult.OK)
            {
                ButRefClick();
            }
        }

        private void ToolStripButton3Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(99);
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            //获得点到的节点
            var ptShow = new Point(e.X, e.Y);
            // Clicks on blank tree space return null and leave the selection and grid unchanged.
            TreeNode nd = myTreeViewEx1.MyTree.GetNodeAt(ptShow);
            if (nd != null)
            {
                //选中该节点
                myTreeViewEx1.MyTree.SelectedNode = nd;
                ZnGeneral.TreeFilter(nd, _bsQuery, "WZMC");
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
        /// Builds the toolbar and the warehouse/radio panel on top, with the tree and grid split
        /// below, and wires each button Click and Load. radioButton1 starts checked, so the first
        /// refresh uses the View_jxc_db_pd_kc_jsz_kw_jlzb query.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ItemQueryForm));
            splitContainer2 = new SplitContainer();
            panel1 = new Panel();
            myTreeViewEx1 = new MyTreeViewEx();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel1 = new MyPanel();
            myPanel2 = new MyPanel();
            myPanel3 = new MyPanel();
            myPanel4 = new MyPanel();
            ComboCk = new MyComboBox();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label1 = new Label();
            toolStrip1 = new ToolStrip();
            ButSum = new ToolStripButton();
            ButPrt = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            myQuery1 = new MyQuery();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            myPanel3.SuspendLayout();
            myPanel4.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            //
            // splitContainer2
            //
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 104);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(panel1);
            splitContainer2.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer2.Size = new Size(923, 348);
            splitContainer2.SplitterDistance = 174;
            splitContainer2.TabIndex = 0;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(myTreeViewEx1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(174, 348);
            panel1.TabIndex = 1;
            //
            // myTreeViewEx1
            //
            myTreeViewEx1.Dock = DockStyle.Fill;
            myTreeViewEx1.DtTreeDict = null;
            myTreeViewEx1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTreeViewEx1.IsSel = false;
            myTreeViewEx1.Location = new Point(0, 0);
            myTreeViewEx1.Name = "myTreeViewEx1";
            myTreeViewEx1.RunStrBmMc = null;
            myTreeViewEx1.Size = new Size(170, 344);
            myTreeViewEx1.TabIndex = 1;
            //
            // myC1FlexGrid1
            //
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("Microsoft Sans Serif", 9f);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 0);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(745, 348);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 2;
            //
            // myPanel1
            //
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myPanel2);
            myPanel1.Controls.Add(myQuery1);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(923, 104);
            myPanel1.TabIndex = 4;
            //
            // myPanel2
            //
            myPanel2.BackColor = Color.Transparent;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(923, 62);
            myPanel2.TabIndex = 5;
            //
            // myPanel3
            //
            myPanel3.Controls.Add(myPanel4);
            myPanel3.Controls.Add(toolStrip1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(923, 70);
            myPanel3.TabIndex = 4;
            //
            // myPanel4
            //
            myPanel4.BackgroundImage = Properties.Resources.tool;
            myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel4.Controls.Add(ComboCk);
            myPanel4.Controls.Add(radioButton2);
            myPanel4.Controls.Add(radioButton1);
            myPanel4.Controls.Add(label1);
            myPanel4.Dock = DockStyle.Top;
            myPanel4.Location = new Point(0, 0);
            myPanel4.Name = "myPanel4";
            myPanel4.Size = new Size(923, 36);
            myPanel4.TabIndex = 1;
            //
            // ComboCk
            //
            ComboCk.DropDownHeight = 300;
            ComboCk.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboCk.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComboCk.FormattingEnabled = true;
            ComboCk.IntegralHeight = false;
            ComboCk.Location = new Point(57, 5);
            ComboCk.Name = "ComboCk";
            ComboCk.Size = new Size(94, 25);
            ComboCk.TabIndex = 2;
            //
            // radioButton2
            //
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(258, 7);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(74, 21);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "成品库成本";
            radioButton2.UseVisualStyleBackColor = true;
            //
            // radioButton1
            //
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(173, 7);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(74, 21);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "库存结算";
            radioButton1.UseVisualStyleBackColor = true;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(16, 9);
            label1.Name = "label1";
            label1.Size = new Size(44, 17);
            label1.TabIndex = 3;
            label1.Text = "库房";
            //
            // toolStrip1
            //
            toolStrip1.AutoSize = false;
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSum, ButPrt, ButGrid, ButHelp, ButExit });
            toolStrip1.Location = new Point(0, 39);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(923, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            //
            // ButSum
            //
            ButSum.AutoToolTip = false;
            ButSum.Image = Properties.Resources.a02018;
            ButSum.ImageTransparentColor = Color.Magenta;
            ButSum.Margin = new Padding(15, 5, 5, 5);
            ButSum.Name = "ButSum";
            ButSum.Size = new Size(67, 21);
            ButSum.Text = "刷新";
            ButSum.Click += new EventHandler(ButFzClick);
            //
            // ButPrt
            //
            ButPrt.AutoToolTip = false;
            ButPrt.Image = Properties.Resources.jbprint;
            ButPrt.ImageTransparentColor = Color.Magenta;
            ButPrt.Margin = new Padding(5);
            ButPrt.Name = "ButPrt";
            ButPrt.Size = new Size(67, 21);
            ButPrt.Text = "打印";
            ButPrt.Click += new EventHandler(ButPrtClick);
            //
            // ButGrid
            //
            ButGrid.AccessibleRole = AccessibleRole.None;
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "列设置";
            ButGrid.Click += new EventHandler(ButGridColSetClick);
            //
            // ButHelp
            //
            ButHelp.AccessibleRole = AccessibleRole.None;
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += new EventHandler(ToolStripButton3Click);
            //
            // ButExit
            //
            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += new EventHandler(ButExitClick);
            //
            // myQuery1
            //
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            myQuery1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myQuery1.Location = new Point(18, 70);
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(375, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 3;
            //
            // ItemQueryForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(923, 452);
            Controls.Add(splitContainer2);
            Controls.Add(myPanel1);
            Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmBjSxx";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "库存成本查询";
            Load += new EventHandler(ItemQueryFormLoad);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            myPanel2.ResumeLayout(false);
            myPanel3.ResumeLayout(false);
            myPanel4.ResumeLayout(false);
            myPanel4.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
