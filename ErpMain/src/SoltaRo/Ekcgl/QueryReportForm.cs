/*
 * Shows rows read by MySql.GetKcdtb in a grid through a binding source, filtered by bill date (on
 * or before today, or after today plus an optional number of days) and by warehouse. A category
 * tree then narrows the bound rows. The load handler fills the warehouse list, builds the tree,
 * and creates the table and grid layout under key 550043000. Each refresh rebuilds the SQL filter,
 * refills that same table, rebinds it, and reapplies the tree filter. Tree clicks and refreshes
 * filter the binding source, not the table, so they never reload data.
 */
namespace SoltaRo.Ekcgl
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnTcProc.MyClass;
    using SoltaRo.Properties;

    /// <summary>
    /// A dockable form whose only data is _dtQuery. Tree clicks filter through _bsQuery, so the
    /// grid can be narrowed without another database read.
    /// </summary>
    public class QueryReportForm : DockContent
    {
        /// <summary>
        /// Assigned in the load handler, and ButRefClick clears its rows first, so the form must
        /// have loaded before any refresh.
        /// </summary>
        private DataTable _dtQuery;
        private readonly BindingSource _bsQuery;
        /// <summary>
        /// Category rows for the tree, ordered by wgbh; the query drops rows whose li002 is empty.
        /// </summary>
        private DataTable _dtLb;
        private IContainer components;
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
        private Label label2;
        private NumericUpDown numericUpDown1;
        private CheckBox checkBox1;
        private Panel panel2;
        private MyTreeViewEx myTreeViewEx1;

        public QueryReportForm()
        {
            this._bsQuery = new BindingSource();
            this.components = null;
            this.InitializeComponent();
            // One click on a node can raise both events, and each applies the tree filter with its
            // own column name.
            this.myTreeViewEx1.MyTree.MouseClick += new MouseEventHandler(this.MyTree_MouseClick);
            this.myTreeViewEx1.MyTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.MyTreeView1NodeMouseClick);
        }

        private void QueryReportFormLoad(object sender, EventArgs e)
        {
            // The search box needs the grid and this field-to-caption map; the computed keys are
            // SQL expressions over alias AA.
            this.myQuery1.MyC1FlexGrid1 = this.myC1FlexGrid1;
            this.myQuery1.MyDictFiels = new Dictionary<string, string>
            {
                { "AA.SL", "实际进出数量" },
                { "AA.TAXJ", "税单价" },
                { "(AA.SL * AA.TAXJ)", "税金额" },
                { "AA.JG", "单价" },
                { "(AA.SL * AA.JG)", "金额" },
                { "(AA.JHJ + AA.TOTALFY)", "进货价" },
                { "(AA.SL * (AA.JHJ + AA.TOTALFY))", "进货额" }
            };
            // Fills the warehouse list from dictionary V_SY_CK before the all-warehouses entry is
            // added.
            JxcMyCommon.GetDict(this.ComboCk, (int)GridDict.V_SY_CK);
            // Added after the dictionary items, so this entry comes last; any other text is
            // treated as a real warehouse name in the filter.
            this.ComboCk.Items.Add("所有仓库");
            this.ComboCk.Text = "所有仓库";
            this._dtLb = MySql.GetDataTable("select li002 ,wgbh,wgmc from o_cldlbqy where li002<>'' order by wgbh");
            this.myTreeViewEx1.DtTreeDict = this._dtLb;
            this.myTreeViewEx1.MyGetTree();
            // Table, grid layout, refresh and column setup all use key 550043000; a different key
            // here would bind a layout that refresh does not rebuild.
            this._dtQuery = MySql.GetSY_SYSGRIDSEU("550043000");
            this._bsQuery.DataSource = this._dtQuery;
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsQuery, "550043000", null, null);
        }

        /// <summary>
        /// Handler for the refresh button ButSum.
        /// </summary>
        private void ButFzClick(object sender, EventArgs e)
        {
            this.ButRefClick();
        }

        private void ButRefClick()
        {
            // Detach the binding before clearing the rows so the grid does not redraw from a
            // half-emptied table.
            this._bsQuery.DataSource = null;
            this._dtQuery.Rows.Clear();
            this.myQuery1.TextQuery.Text = "";
            // Today's date in format 10, used as the date bound in both branches below.
            string tmpDate = JxcMyCommon.DateTimeToString(DateTime.Now, 10);
            string strWhere = "";
            if (this.radioButton1.Checked)
            {
                // Today view: every row with AA.BILLDT on or before today, including days already
                // past; both bounds compare as strings, so DateTimeToString format 10 must sort in
                // date order.
                strWhere = string.Format("AA.BILLDT<='{0}'", tmpDate);
            }
            else
            {
                if (this.checkBox1.Checked)
                {
                    // Moves the lower bound forward, so the future view starts after today plus N
                    // days. Example: today the 10th with N = 3 gives BILLDT > the 13th. Only used
                    // when the checkbox is ticked; unticked, the bound is today.
                    tmpDate = JxcMyCommon.DateTimeToString(DateTime.Now.AddDays((int)this.numericUpDown1.Value), 10);
                }
                strWhere = string.Format("AA.BILLDT>'{0}'", tmpDate);
            }
            if (this.ComboCk.Text != "所有仓库")
            {
                // Doubling single quotes keeps a warehouse name containing ' from ending the SQL
                // literal early.
                strWhere = strWhere + string.Format(" and AA.WGXC='{0}'", this.ComboCk.Text.Replace("'", "''"));
            }
            // Fills _dtQuery by reference from the built filter. The binding and grid layout are
            // set again afterwards because the reference may change.
            MySql.GetKcdtb(ref this._dtQuery, strWhere);
            this._bsQuery.DataSource = this._dtQuery;
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsQuery, "550043000", null, null);
            // After a reload the tree filter is reapplied from the root node, so any earlier
            // category selection is dropped.
            if (this.myTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                this.myTreeViewEx1.MyTree.SelectedNode = this.myTreeViewEx1.MyTree.Nodes[0];
                ZnGeneral.TreeFilter(this.myTreeViewEx1.MyTree.SelectedNode, this._bsQuery, "BM");
            }
        }

        /// <summary>
        /// Closing goes through the normal form close, so Dispose below releases components.
        /// </summary>
        private void ButExitClick(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ButPrtClick(object sender, EventArgs e)
        {
            Hashtable myHashtable = new Hashtable();
            // The print parameter takes the combo text as it is, so the all-warehouses entry
            // prints under that label.
            myHashtable["AA.WGXC"] = this.ComboCk.Text;
            // The key "DQ'" includes a trailing quote; it must match the key MyPrint uses for
            // report 70.
            myHashtable["DQ'"] = this.radioButton1.Checked ? "当天" : "未来";
            ZnGeneral.MyPrint(this.myC1FlexGrid1, 70, myHashtable);
        }

        /// <summary>
        /// Filters the bound rows on column BM below the clicked node.
        /// </summary>
        private void MyTreeView1NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ZnGeneral.TreeFilter(e.Node, this._bsQuery, "BM");
        }

        private void ButGridColSetClick(object sender, EventArgs e)
        {
            // The dialog edits the layout stored for 550043000; any other result leaves the grid
            // unchanged.
            if (MyC1GridClass.ButGridColSet("550043000", this.myC1FlexGrid1, null) == DialogResult.OK)
            {
                // Reload only when the column dialog returns OK, so the grid picks up the new
                // layout for 550043000.
                this.ButRefClick();
            }
        }

        /// <summary>
        /// Opens help topic 100.
        /// </summary>
        private void ToolStripButton3Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(100);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The exclude-days controls apply only to the future view, so they are disabled while
            // the today view is selected.
            this.panel2.Enabled = !this.radioButton1.Checked;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling only changes the input; the refresh reads the day count only while the box
            // is ticked.
            this.numericUpDown1.Enabled = this.checkBox1.Checked;
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            Point ClickPoint = new Point(e.X, e.Y);
            // GetNodeAt uses the click's client coordinates; a click on empty space returns null
            // and leaves the filter unchanged.
            TreeNode CurrentNode = this.myTreeViewEx1.MyTree.GetNodeAt(ClickPoint);
            if (CurrentNode != null)
            {
                this.myTreeViewEx1.MyTree.SelectedNode = CurrentNode;
                // A plain mouse click filters on THIRD_BM, while NodeMouseClick and a refresh
                // filter on BM; changing either column name changes which rows the tree filter
                // keeps.
                ZnGeneral.TreeFilter(CurrentNode, this._bsQuery, "THIRD_BM");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer code assigns it, so the check avoids a
            // call on null.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree and grid sit in a split container under a top panel with the
        /// filters, toolbar and search box. Here radioButton1.Checked is set before its
        /// CheckedChanged handler is attached, so that handler does not run at startup. This is why
        /// panel2 and numericUpDown1 are explicitly created disabled, to match the today view. The
        /// Load handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryReportForm));
            this.splitContainer2 = new SplitContainer();
            this.panel1 = new Panel();
            this.myTreeViewEx1 = new MyTreeViewEx();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.panel2 = new Panel();
            this.checkBox1 = new CheckBox();
            this.label2 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.ComboCk = new MyComboBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label1 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.ButSum = new ToolStripButton();
            this.ButPrt = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.ButHelp = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.myQuery1 = new MyQuery();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.myC1FlexGrid1.BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.numericUpDown1.BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer2.BackColor = Color.Transparent;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(0, 0x76);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Size = new Size(0x39b, 0x14e);
            this.splitContainer2.SplitterDistance = 0xae;
            this.splitContainer2.TabIndex = 0;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.myTreeViewEx1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xae, 0x14e);
            this.panel1.TabIndex = 1;
            this.myTreeViewEx1.Dock = DockStyle.Fill;
            this.myTreeViewEx1.DtTreeDict = null;
            this.myTreeViewEx1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myTreeViewEx1.IsSel = false;
            this.myTreeViewEx1.Location = new Point(0, 0);
            this.myTreeViewEx1.Name = "myTreeViewEx1";
            this.myTreeViewEx1.RunStrBmMc = null;
            this.myTreeViewEx1.Size = new Size(170, 330);
            this.myTreeViewEx1.TabIndex = 2;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = resources.GetString("myC1FlexGrid1.ColumnInfo");
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new Font("宋体", 9f);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new Point(0, 0);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(0x2e9, 0x14e);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myPanel1.BackgroundImage = Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myQuery1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(0x39b, 0x76);
            this.myPanel1.TabIndex = 4;
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(0x39b, 0x4d);
            this.myPanel2.TabIndex = 5;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.toolStrip1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(0x39b, 0x4b);
            this.myPanel3.TabIndex = 4;
            this.myPanel4.BackgroundImage = Resources.tool;
            this.myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel4.Controls.Add(this.panel2);
            this.myPanel4.Controls.Add(this.ComboCk);
            this.myPanel4.Controls.Add(this.radioButton2);
            this.myPanel4.Controls.Add(this.radioButton1);
            this.myPanel4.Controls.Add(this.label1);
            this.myPanel4.Dock = DockStyle.Top;
            this.myPanel4.Location = new Point(0, 0);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(0x39b, 0x25);
            this.myPanel4.TabIndex = 1;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.numericUpDown1);
            this.panel2.Enabled = false;
            this.panel2.Location = new Point(0x138, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0xe5, 0x1f);
            this.panel2.TabIndex = 7;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(6, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x75, 0x15);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "排除天数：";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xb5, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 0x11);
            this.label2.TabIndex = 6;
            this.label2.Text = "天";
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new Point(0x7f, 5);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(0x30, 0x17);
            this.numericUpDown1.TabIndex = 5;
            this.ComboCk.DropDownHeight = 300;
            this.ComboCk.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboCk.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ComboCk.FormattingEnabled = true;
            this.ComboCk.IntegralHeight = false;
            this.ComboCk.Location = new Point(0x3d, 6);
            this.ComboCk.Name = "ComboCk";
            this.ComboCk.Size = new Size(0x5e, 0x19);
            this.ComboCk.TabIndex = 2;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(0xf4, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(62, 0x15);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "未来";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(0xaf, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(62, 0x15);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "当天";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2c, 0x11);
            this.label1.TabIndex = 3;
            this.label1.Text = "仓   库";
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.ButSum, this.ButPrt, this.ButGrid, this.ButHelp, this.ButExit });
            this.toolStrip1.Location = new Point(0, 0x28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x39b, 0x23);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.ButSum.AutoToolTip = false;
            this.ButSum.Image = Resources.a02018;
            this.ButSum.ImageTransparentColor = Color.Magenta;
            this.ButSum.Margin = new Padding(15, 5, 5, 5);
            this.ButSum.Name = "ButSum";
            this.ButSum.Size = new Size(0x43, 0x19);
            this.ButSum.Text = "刷新(&R)";
            this.ButSum.Click += new EventHandler(this.ButFzClick);
            this.ButPrt.AutoToolTip = false;
            this.ButPrt.Image = Resources.jbprint;
            this.ButPrt.ImageTransparentColor = Color.Magenta;
            this.ButPrt.Margin = new Padding(5);
            this.ButPrt.Name = "ButPrt";
            this.ButPrt.Size = new Size(0x43, 0x19);
            this.ButPrt.Text = "打印(&P)";
            this.ButPrt.Click += new EventHandler(this.ButPrtClick);
            this.ButGrid.AccessibleRole = AccessibleRole.None;
            this.ButGrid.Image = Resources.jb988;
            this.ButGrid.ImageTransparentColor = Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new Size(0x45, 0x19);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new EventHandler(this.ButGridColSetClick);
            this.ButHelp.AccessibleRole = AccessibleRole.None;
            this.ButHelp.Image = Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = Color.Magenta;
            this.ButHelp.Margin = new Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new Size(0x45, 0x19);
            this.ButHelp.Text = "帮助(&H)";
            this.ButHelp.Click += new EventHandler(this.ToolStripButton3Click);
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = Resources.exit;
            this.ButExit.ImageTransparentColor = Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(0x43, 0x19);
            this.ButExit.Text = "退出(&X)";
            this.ButExit.Click += new EventHandler(this.ButExitClick);
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = Color.Transparent;
            this.myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myQuery1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myQuery1.Location = new Point(0x12, 0x51);
            this.myQuery1.MyC1FlexGrid1 = this.myC1FlexGrid1;
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new Size(0x177, 0x20);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 3;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x39b, 0x1c4);
            base.Controls.Add(this.splitContainer2);
            base.Controls.Add(this.myPanel1);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmYshRep_YjRq";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "即将到期的应收货款明细";
            base.Load += new EventHandler(this.QueryReportFormLoad);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.myC1FlexGrid1.EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.numericUpDown1.EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
