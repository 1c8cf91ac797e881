/*
 * Browses manufacturer rows from a database table in a grid, beside a tree built from a category
 * table that narrows the grid to one node. On load the query bar is attached to the grid, the tree
 * is filled, and ButRef_Click loads the rows and applies the first node's filter. The grid, tree
 * filter, status text and the new, edit, delete and pick handlers all share _dtMain and its
 * BindingSource _bsMain. The constructor's flag decides the mode: with "A" the select button shows
 * and a double-click returns the current row through RunDrv and Tag with DialogResult OK;
 * otherwise a double-click opens the edit form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace SoltaRo.Meltavex
{
    /// <summary>
    /// 生产厂家,
    /// </summary>
    public class FrmSccjBrow : DockContent
    {
        /// <summary>
        /// Browse form for manufacturers: a region tree on the left filters the grid on the right.
        /// In pick mode the chosen row is returned through RunDrv and Tag.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Pick-mode flag, compared with "A" on load and on double-click; the constructor needs a
        /// non-null argument because it calls ToUpper on it.
        /// </summary>
        private readonly string _strSelTf;
        /// <summary>
        /// Replaced by each ButRef_Click; ButDel_Click removes rows from it, and its row count is
        /// the total shown in the status bar.
        /// </summary>
        private DataTable _dtMain;
        /// <summary>
        /// Shared binding source: the tree filter acts on it, and Current gives the row for edit,
        /// delete and select.
        /// </summary>
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Category rows for the tree, set once on load and not re-read by ButRef_Click.
        /// </summary>
        private DataTable _dtLb;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtGridTs;
        private ZnCommon.MyControl.MyQuery myQuery1;
        private ToolStripButton toolStripButton3;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private ZnCommon.MyControl.MyTreeViewEx myTreeViewEx1;
        private ToolStripButton ButNew;
        private ToolStripButton ButEdit;
        private ToolStripButton ButDel;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private ToolStripButton ButGrid;
        private ToolStripButton ButSel;

        /// <summary>
        /// Pass "A" for pick mode; any other non-null value gives plain browsing.
        /// </summary>
        public FrmSccjBrow(string strSelTf)
        {
            // The flag is upper-cased once here, so "a" and "A" both turn on pick mode in the
            // later checks.
            _strSelTf = strSelTf.ToUpper();
            InitializeComponent();
            // The tree filters on mouse click only, so moving the selection with the keyboard does
            // not filter the grid.
            myTreeViewEx1.MyTree.MouseClick += MyTree_MouseClick;
        }

        private void FrmSccjLoad(object sender, EventArgs e)
        {

            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            // Each key names a grid column and each value is the text MyQuery reads for it; the
            // quick-search entry lists several columns separated by '|'.
            myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "SXm", "^(*)省市" },
                { "sccjbm", "^(*)编码" },
                { "快速检索", "~sccjmc|lxr|dz|tel|fax|email|shdz" },
                { "sccjmc", "^(*)厂家名称" },
                { "lxr", "^(*)联系人" },
                { "dz", "^(*)地址" },
            };
            // Gives the tree its nodes, ordered by XsxH. It must run before ButRef_Click, which
            // selects the first node and filters on it.
            _dtLb = MySql.GetDataTable("select * From T_sccjmxlb Order By XsxH");
            myTreeViewEx1.DtTreeDict = _dtLb;
            myTreeViewEx1.MyGetTree();
            ButSel.Visible = (_strSelTf == "A");
            ButRef_Click();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void ButRef_Click()
        {
            // Aliases SXM as the tree-name column, so TreeFilter can match grid rows against tree
            // node names.
            _dtMain = _runsqlcommon.GetDataTableSql($"SELECT *,SXM as {MyGeneral.MyTreeName} FROM {Runsqldbtable.GetSccjLbbm} ORDER BY {MyGeneral.MyTreeName}", "");
            // The same table key is passed to GetC1FlexGrid and ButGridColSet, tying the data, the
            // grid setup and the saved column settings together.
            _dtMain.TableName = Runsqldbtable.GetSccjLbbm;
            foreach (DataRow dr in _dtMain.Rows)
            {
                // Copies Sxm into the tree display column so each row shows the region text next
                // to its code.
                dr[MyGeneral.MyTreeMc] = dr["Sxm"];
            }
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, Runsqldbtable.GetSccjLbbm);
            // With an empty category table there is no first node, and the grid stays unfiltered.
            if (myTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                // Every refresh reselects the first node, so after ButGrid_Click the grid shows
                // the first node's rows, not the node picked before.
                myTreeViewEx1.MyTree.SelectedNode = myTreeViewEx1.MyTree.Nodes[0];
                ZnGeneral.TreeFilter(myTreeViewEx1.MyTree.SelectedNode, _bsMain, MyGeneral.MyTreeName);
            }
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void ButPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it stands, so only the rows left by the current filter are
            // printed.
            ZnGeneral.MyPrint(myC1FlexGrid1, 30);
        }

        private void ButNew_Click(object sender, EventArgs e)
        {
            // A new row is created even when no tree node is selected. After the message the edit
            // form still opens, just without a region filled in.
            DataRow dr = _dtMain.NewRow();
            // The code and text of the selected node become the new row's tree-name column and
            // Sxm.
            TreeNode td = myTreeViewEx1.MyTree.SelectedNode;
            if (td == null)
            {
                SkqExtensions.SkqMess.Message("请选择厂家类型.");
            }
            else
            {
                dr[MyGeneral.MyTreeName] = td.Name;
                dr["Sxm"] = td.Text;
            }
            // The row is built from _dtMain's schema but is not added to it here. Any save is left
            // to FrmSccjEdit.
            FrmSccjEdit frmsccjedit = new FrmSccjEdit(dr, "Add");
            frmsccjedit.ShowDialog();
            frmsccjedit.Dispose();
        }

        private void ButEdit_Click(object sender, EventArgs e)
        {
            // Current is null when nothing is selected or the filter leaves no rows, which leads
            // to the message below.
            DataRowView dr = _bsMain.Current as DataRowView;
            if (dr != null)
            {
                // dr.Row is the row bound to the grid, not a copy, so whatever the edit form
                // writes into it shows in the grid without a reload.
                FrmSccjEdit frmsccjedit = new FrmSccjEdit(dr.Row, "Edit");
                frmsccjedit.ShowDialog();
                frmsccjedit.Dispose();
            }
            else
            {
                SkqExtensions.SkqMess.Message("请选择一条有效信息.");
            }
        }

        private void ButDel_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the null check, so the user may confirm and then be told
            // there is no selection.
            if (SkqExtensions.SkqMess.MessageOKCancel("真的要删除吗？"))
            {
                DataRowView dr = _bsMain.Current as DataRowView;
                if (dr != null)
                {
                    // Single quotes in the code are doubled before going into the WHERE text, e.g.
                    // O'B becomes O''B.
                    _runsqlcommon.RunDataDel(Runsqldbtable.GetSccjLbbm, $" Where sccjbm='{dr["sccjbm"].ToString().Replace("'", "''")}'");
                    // Removing the row (rather than Delete()) drops it from the table at once,
                    // without a pending RowState.
                    _dtMain.Rows.Remove(dr.Row);
                    // Commits any pending edit on the binding source after the removal.
                    _bsMain.EndEdit();
                    SkqExtensions.SkqMess.Message("删除成功.", 1);
                }
                else
                {
                    SkqExtensions.SkqMess.Message("请选择一条有效信息.");
                }
            }
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click picks the row in pick mode and edits it otherwise.
            if (_strSelTf == "A")
            {
                ButSel_Click(sender, e);
            }
            else
            {
                ButEdit_Click(sender, e);
            }
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null for a click on empty space, so clicking below the last node
            // leaves the selection and filter unchanged.
            Point poi = new Point(e.X, e.Y);
            TreeNode tNode = myTreeViewEx1.MyTree.GetNodeAt(poi);
            if (tNode != null)
            {
                myTreeViewEx1.MyTree.SelectedNode = tNode;
                ZnGeneral.TreeFilter(tNode, _bsMain, MyGeneral.MyTreeName);
            }
        }

        /// <summary>
        /// Runs on the grid's AfterDataRefresh event; with 40 rows loaded and 12 under the clicked
        /// node it shows 数据：12条，共 40条。
        /// </summary>
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The first count is the rows left after the filter, the second is all rows loaded.
            TxtGridTs.Text = $"数据：{_bsMain.Count}条，共 {_dtMain.Rows.Count}条。";
        }

        /// <summary>
        /// 列排序
        /// </summary>
        private void ButGrid_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(Runsqldbtable.GetSccjLbbm, myC1FlexGrid1) == DialogResult.OK)
            {
                // Reloads the data so the grid is rebuilt with the saved column layout.
                ButRef_Click();
            }
        }

        /// <summary>
        /// Reached from the select button or, in pick mode, from a double-click; without a current
        /// row the form stays open.
        /// </summary>
        private void ButSel_Click(object sender, EventArgs e)
        {
            DataRowView dr = _bsMain.Current as DataRowView;
            if (dr != null)
            {
                // The caller reads RunDrv after the form closes to get every column of the chosen
                // row.
                RunDrv = dr.Row;
                // Tag holds the trimmed code, for callers that only need the manufacturer code.
                Tag = RunDrv["Sccjbm"].ToString().Trim();
                // Setting DialogResult lets a modal caller see OK once the form closes.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                SkqExtensions.SkqMess.Message("请选择厂家.");
            }
        }

        /// <summary>
        /// Stays null unless ButSel_Click ran with a current row, so a caller should check
        /// DialogResult first.
        /// </summary>
        public DataRow RunDrv { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar on top, the query panel under it, and a split container
        /// whose left panel (fixed at 174 pixels) holds the tree and whose right panel holds the
        /// grid above a status strip. The docked controls are added in reverse order, so the
        /// toolbar takes the top edge first, then the query panel, and the split container fills
        /// the rest. Button clicks, grid events and the Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSccjBrow));
            splitContainer2 = new SplitContainer();
            myPanel2 = new ZnCommon.MyControl.MyPanel();
            myTreeViewEx1 = new ZnCommon.MyControl.MyTreeViewEx();
            myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            statusStrip1 = new StatusStrip();
            TxtGridTs = new ToolStripStatusLabel();
            myQuery1 = new ZnCommon.MyControl.MyQuery();
            toolStrip1 = new ToolStrip();
            ButSel = new ToolStripButton();
            ButNew = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButGrid = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel3 = new ZnCommon.MyControl.MyPanel();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // splitContainer2
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 67);
            splitContainer2.Name = "";
            splitContainer2.Panel1.Controls.Add(myPanel2);
            splitContainer2.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer2.Panel2.Controls.Add(statusStrip1);
            splitContainer2.Size = new Size(869, 385);
            splitContainer2.SplitterDistance = 174;
            splitContainer2.TabIndex = 0;
            // myPanel2
            myPanel2.Controls.Add(myTreeViewEx1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "";
            myPanel2.Size = new Size(174, 385);
            myPanel2.TabIndex = 0;
            // myTreeViewEx1
            myTreeViewEx1.Dock = DockStyle.Fill;
            myTreeViewEx1.DtTreeDict = null;
            myTreeViewEx1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myTreeViewEx1.IsSel = false;
            myTreeViewEx1.Location = new Point(0, 0);
            myTreeViewEx1.Name = "";
            myTreeViewEx1.RunStrBmMc = null;
            myTreeViewEx1.Size = new Size(174, 385);
            myTreeViewEx1.TabIndex = 0;
            // myC1FlexGrid1
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 0);
            myC1FlexGrid1.Name = "";
            myC1FlexGrid1.Rows.Count = 4;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(691, 362);
            myC1FlexGrid1.StyleInfo = resources.GetString("");
            myC1FlexGrid1.TabIndex = 2;
            myC1FlexGrid1.AfterDataRefresh += myC1FlexGrid1_AfterDataRefresh;
            myC1FlexGrid1.MouseDoubleClick += myC1FlexGrid1_MouseDoubleClick;
            // statusStrip1
            statusStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { TxtGridTs });
            statusStrip1.Location = new Point(0, 362);
            statusStrip1.Name = "";
            statusStrip1.Size = new Size(691, 23);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "";
            // TxtGridTs
            TxtGridTs.Margin = new Padding(15, 3, 3, 3);
            TxtGridTs.Name = "";
            TxtGridTs.Size = new Size(44, 17);
            TxtGridTs.Text = "";
            // myQuery1
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            myQuery1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myQuery1.Location = new Point(16, 2);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "";
            myQuery1.Size = new Size(416, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 3;
            // toolStrip1
            toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSel, ButNew, ButEdit, ButDel, ButGrid, toolStripButton3, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "";
            toolStrip1.Size = new Size(869, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "";
            // ButSel
            ButSel.AutoToolTip = false;
            ButSel.Image = SoltaRo.Properties.Resources.jbok;
            ButSel.ImageTransparentColor = Color.Magenta;
            ButSel.Margin = new Padding(15, 5, 5, 5);
            ButSel.Name = "";
            ButSel.Size = new Size(67, 21);
            ButSel.Text = "";
            ButSel.Click += ButSel_Click;
            // ButNew
            ButNew.AutoToolTip = false;
            ButNew.Image = SoltaRo.Properties.Resources.a05896;
            ButNew.ImageTransparentColor = Color.Magenta;
            ButNew.Margin = new Padding(5);
            ButNew.Name = "";
            ButNew.Size = new Size(68, 21);
            ButNew.Text = "";
            ButNew.Click += ButNew_Click;
            // ButEdit
            ButEdit.AutoToolTip = false;
            ButEdit.Image = SoltaRo.Properties.Resources.jbedit;
            ButEdit.ImageTransparentColor = Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "";
            ButEdit.Size = new Size(72, 21);
            ButEdit.Text = "";
            ButEdit.Click += ButEdit_Click;
            // ButDel
            ButDel.AutoToolTip = false;
            ButDel.Image = SoltaRo.Properties.Resources.jbno;
            ButDel.ImageTransparentColor = Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "";
            ButDel.Size = new Size(69, 21);
            ButDel.Text = "";
            ButDel.Click += ButDel_Click;
            // ButGrid
            ButGrid.AutoToolTip = false;
            ButGrid.Image = SoltaRo.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "";
            ButGrid.Click += ButGrid_Click;
            // toolStripButton3
            toolStripButton3.AutoToolTip = false;
            toolStripButton3.Image = SoltaRo.Properties.Resources.jbprint;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Margin = new Padding(5);
            toolStripButton3.Name = "";
            toolStripButton3.Size = new Size(67, 21);
            toolStripButton3.Text = "";
            toolStripButton3.Click += ButPrint_Click;
            // ButExit
            ButExit.AutoToolTip = false;
            ButExit.Image = SoltaRo.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "";
            ButExit.Click += ButExit_Click;
            // myPanel3
            myPanel3.BackgroundImage = SoltaRo.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myQuery1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 31);
            myPanel3.Name = "";
            myPanel3.Size = new Size(869, 36);
            myPanel3.TabIndex = 5;
            // FrmSccjBrow
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = SoltaRo.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(869, 452);
            Controls.Add(splitContainer2);
            Controls.Add(myPanel3);
            Controls.Add(toolStrip1);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = (Icon)resources.GetObject("");
            Name = "";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += FrmSccjLoad;
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
