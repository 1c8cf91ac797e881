/*
 * Shows the rows of one mapping view in a grid, with a unit tree on the left that filters them by
 * DWBM, and edits, deletes, prints or picks those rows. Load chooses the view and dictionary table
 * from _strJg, builds the tree, and then calls ButRefClick. ButRefClick reloads _dtMain, rebinds
 * it through _bsMain, and filters on the first node. The edit, delete and select handlers all act
 * on _bsMain.Current. In picking mode, ButSel_Click stores the chosen row in RunDrv and closes the
 * form with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SoltaRo.Properties;

namespace SoltaRo.Meltavex
{
    public class RecordBrowseForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// When this equals "YES", picking mode is on: the 选择 button is shown and a double-click
        /// returns the row instead of opening the editor.
        /// </summary>
        private readonly string _strSelTf;

        /// <summary>
        /// Only ButSel_Click sets this, so it stays null when the form is closed any other way.
        /// </summary>
        public DataRow RunDrv { get; set; }

        /// <summary>
        /// _strMain names the view that is read, the table that deletes run against, and the key of
        /// the grid layout. _strLb names the dictionary table that both builds the tree and limits
        /// which view rows load.
        /// </summary>
        private string _strMain = "";
        private string _strLb = "";

        private DataTable _dtMain;
        private readonly BindingSource _bsMain = new BindingSource();
        private DataTable _dtLb;
        private int _iPrint;
        /// <summary>
        /// Besides choosing the view pair on Load, this value is passed unchanged to every
        /// FrmJxsGhsEdit opened here.
        /// </summary>
        private readonly string _strJg;

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtGridTs;
        private MyQuery MyQuery1;
        private ToolStripButton toolStripButton3;
        private MyPanel myPanel2;
        private MyTreeViewEx MyTreeViewEx1;
        private ToolStripButton ButNew;
        private ToolStripButton ButEdit;
        private ToolStripButton ButDel;
        private MyC1FlexGrid MyC1FlexGrid1;
        private MyPanel myPanel3;
        private ToolStripButton ButGrid;
        private ToolStripButton ButSel;

        public RecordBrowseForm(string strJg, string strSelTf)
        {
            InitializeComponent();
            _strJg = strJg;
            // Upper-cased so that "yes" or "Yes" also turns on picking mode in the "YES" checks
            // below. A null argument throws here.
            _strSelTf = strSelTf.ToUpper();
            // The tree's click handler is attached here rather than in InitializeComponent, so
            // every instance subscribes exactly once.
            MyTreeViewEx1.MyTree.MouseClick += MyTree_MouseClick;
        }

        private void RecordBrowseFormLoad(object sender, EventArgs e)
        {
            ButSel.Visible = _strSelTf == "YES";

            // Any other _strJg leaves the view and dictionary names empty and the print index at
            // 0.
            if (_strJg == "JXS")
            {
                _strMain = "View_JXS_GYSDY";
                _strLb = "JXS_DY";
                Text = "进销商-供货商对应查询";
                _iPrint = 25;
            }
            else if (_strJg == "JSJG")
            {
                _strMain = "View_JXS_JSJGYSDY";
                _strLb = "JSJG_DY";
                Text = "进销商-结算机构对应查询";
                _iPrint = 22;
            }
            // The query bar filters this grid. Each key is a caption offered for searching, and
            // each value is the column it matches.
            MyQuery1.MyC1FlexGrid1 = MyC1FlexGrid1;
            MyQuery1.MyDictFiels = new Dictionary<string, string>
            {
                 {"单位编码", "id"},
                 {"进销商编码", "JXSBM"}, 
                {"名称", "JXSMC"},
                 {"供货商编码", "GHSBM"},
                  {"简拼", "JPM"},
                   {"全拼", "QPM"}             
            };
            // The tree must be built before ButRefClick, because that method selects the first
            // node and filters on it.
            _dtLb = MySql.GetDataTable(_strLb);
            MyTreeViewEx1.DtTreeDict = _dtLb;
            MyTreeViewEx1.MyGetTree();
            ButRefClick();
        }

        private void ButRefClick()
        {
            // Only view rows whose DWBM appears in the dictionary table are loaded, so a unit
            // missing from the tree has no rows here.
            _dtMain = _runsqlcommon.GetDataTableSql($@"select *from {_strMain} WHERE DWBM in (select dwbm from {_strLb})", "");
            _dtMain.TableName = _strMain;

            // Copies DWBM into the 单位编码 column, which the query dictionary searches. The view must
            // expose both columns.
            foreach (DataRow dr in _dtMain.Rows)
                dr["单位编码"] = dr["DWBM"];

            // Rebinding to the new table replaces the previous _dtMain, so edits held only in
            // memory are dropped on refresh.
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.GetC1FlexGrid(MyC1FlexGrid1, _bsMain, _strMain, new string[0]);

            // With an empty tree, no filter is applied and every loaded row stays visible.
            if (MyTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                MyTreeViewEx1.MyTree.SelectedNode = MyTreeViewEx1.MyTree.Nodes[0];
                ZnGeneral.TreeFilter(MyTreeViewEx1.MyTree.SelectedNode, _bsMain, "DWBM");
            }
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ButPrintClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(MyC1FlexGrid1, _iPrint);
        }

        private void ButNewClick(object sender, EventArgs e)
        {
            // NewRow only creates a detached row with the table's schema. It is not added to
            // _dtMain here.
            var dr = _dtMain.NewRow();
            var node = MyTreeViewEx1.MyTree.SelectedNode;
            if (node == null)
            {
                SkqMess.Message("请先选择单位!");
                return;
            }
            else
            {
                // The node's Name holds the unit code stored in DWBM, and its Text is the label
                // shown in the grid.
                dr["DWBM"] = node.Name;
                dr["单位编码"] = node.Text;
            }

            // "A" opens the editor on the detached row. No reload runs after it closes.
            var frm = new FrmJxsGhsEdit(dr, "A",_strJg);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frm.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            var dr = _bsMain.Current as DataRowView;
            if (dr != null)
            {
                // "E" hands the editor the bound row itself, so changes it makes to that row show
                // in the grid without a reload.
                var frm = new FrmJxsGhsEdit(dr.Row, "E",_strJg);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                SkqMess.Message("当前没有记录!");
            }
        }

        private void ButDelClick(object sender, EventArgs e)
        {
            if (SkqMess.MessageOKCancel("真的要删除选定记录吗?"))
            {
                var dr = _bsMain.Current as DataRowView;
                if (dr != null)
                {
                        // Single quotes are doubled so an id containing an apostrophe stays inside
                        // the SQL literal. The database delete runs first, so if it throws, the
                        // local row is kept.
                        _runsqlcommon.RunDataDel(_strMain, $"delete from {_strMain} where id='{dr["id"].ToString().Replace("'", "''")}'");

                    // The row is removed rather than deleted, so _dtMain keeps no trace of it for
                    // a later update.
                    _dtMain.Rows.Remove(dr.Row);
                    // Commits the binding source so the grid and the record counts reflect the
                    // removed row.
                    _bsMain.EndEdit();
                    SkqMess.Message("删除完毕!", 1, null);
                }
                else
                {
                    SkqMess.Message("当前没有记录!");
                }
            }
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // In picking mode a double-click returns the row. Otherwise it opens the editor.
            if (_strSelTf == "YES")
                ButSel_Click(sender, e);
            else
                ButEditClick(sender, e);
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the tree, which is the coordinate space GetNodeAt
            // expects.
            Point ptCurrent = new Point(e.X, e.Y);
            // 获取指定点的节点  
            TreeNode current = MyTreeViewEx1.MyTree.GetNodeAt(ptCurrent);
            // GetNodeAt returns null on empty space, so clicking there keeps the current selection
            // and filter.
            if (current != null)
            {
                MyTreeViewEx1.MyTree.SelectedNode = current;
                ZnGeneral.TreeFilter(current, _bsMain, "DWBM");
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The current count is the rows left after the tree or query filter. The total is
            // every row loaded into _dtMain.
            TxtGridTs.Text = $@"当前记录:{_bsMain.Count}    总记录:{_dtMain.Rows.Count}";
        }

        private void ButGrid_Click(object sender, EventArgs e)
        {
            // Reloads only when the column dialog is confirmed, so the grid is rebuilt with the
            // saved layout.
            if (MyC1GridClass.ButGridColSet(_strMain, MyC1FlexGrid1) == DialogResult.OK)
            {
                ButRefClick();
            }
        }

        private void ButSel_Click(object sender, EventArgs e)
        {
            var dr = _bsMain.Current as DataRowView;
            if (dr != null)
            {
                // The whole bound row is returned, including columns that are hidden in the grid.
                RunDrv = dr.Row;
                // The caller can read either the full row from RunDrv or the trimmed JXSBM from
                // Tag once DialogResult is OK.
                Tag = RunDrv["JXSBM"].ToString().Trim();
                // On a form opened with ShowDialog, setting DialogResult ends the modal loop.
                // Close also covers the case where the form is shown as a docked window.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                SkqMess.Message("请选择!");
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
        /// Builds the layout: a toolbar at the top, the query panel below it, then a split
        /// container with the tree on the left and the grid plus status bar on the right. Panel1 is
        /// fixed at 174 pixels, so resizing the form widens only the grid. The split container is
        /// added to Controls first, so it docks last and fills whatever space the two top-docked
        /// bars leave.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RecordBrowseForm));
            this.splitContainer2 = new SplitContainer();
            this.myPanel2 = new MyPanel();
            this.MyTreeViewEx1 = new MyTreeViewEx();
            this.MyC1FlexGrid1 = new MyC1FlexGrid();
            this.statusStrip1 = new StatusStrip();
            this.TxtGridTs = new ToolStripStatusLabel();
            this.MyQuery1 = new MyQuery();
            this.toolStrip1 = new ToolStrip();
            this.ButSel = new ToolStripButton();
            this.ButNew = new ToolStripButton();
            this.ButEdit = new ToolStripButton();
            this.ButDel = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.myPanel3 = new MyPanel();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((ISupportInitialize)this.MyC1FlexGrid1).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = Color.Transparent;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(0, 66);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.myPanel2);
            this.splitContainer2.Panel2.Controls.Add(this.MyC1FlexGrid1);
            this.splitContainer2.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer2.Size = new Size(869, 386);
            this.splitContainer2.SplitterDistance = 174;
            this.splitContainer2.TabIndex = 0;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.MyTreeViewEx1);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(174, 386);
            this.myPanel2.TabIndex = 0;
            // 
            // MyTreeViewEx1
            // 
            this.MyTreeViewEx1.Dock = DockStyle.Fill;
            this.MyTreeViewEx1.DtTreeDict = null;
            this.MyTreeViewEx1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MyTreeViewEx1.IsSel = false;
            this.MyTreeViewEx1.Location = new Point(0, 0);
            this.MyTreeViewEx1.Name = "MyTreeViewEx1";
            this.MyTreeViewEx1.RunStrBmMc = null;
            this.MyTreeViewEx1.Size = new Size(174, 386);
            this.MyTreeViewEx1.TabIndex = 0;
            // 
            // MyC1FlexGrid1
            // 
            this.MyC1FlexGrid1.AutoClipboard = true;
            this.MyC1FlexGrid1.BackColor = Color.White;
            this.MyC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.MyC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.MyC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.MyC1FlexGrid1.Dock = DockStyle.Fill;
            this.MyC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.MyC1FlexGrid1.Font = new Font("宋体", 9F);
            this.MyC1FlexGrid1.ForeColor = Color.Black;
            this.MyC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.MyC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.MyC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.MyC1FlexGrid1.Location = new Point(0, 0);
            this.MyC1FlexGrid1.Name = "MyC1FlexGrid1";
            this.MyC1FlexGrid1.Rows.Count = 4;
            this.MyC1FlexGrid1.Rows.DefaultSize = 20;
            this.MyC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.MyC1FlexGrid1.Size = new Size(691, 363);
            this.MyC1FlexGrid1.StyleInfo = resources.GetString("MyC1FlexGrid1.StyleInfo");
            this.MyC1FlexGrid1.TabIndex = 2;
            this.MyC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.MyC1FlexGrid1.MouseDoubleClick += new MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = Resources.tool;
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.TxtGridTs });
            this.statusStrip1.Location = new Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(691, 23);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TxtGridTs
            // 
            this.TxtGridTs.Margin = new Padding(15, 3, 3, 3);
            this.TxtGridTs.Name = "TxtGridTs";
            this.TxtGridTs.Size = new Size(44, 17);
            this.TxtGridTs.Text = "记录数";
            // 
            // MyQuery1
            // 
            this.MyQuery1.AutoSize = true;
            this.MyQuery1.BackColor = Color.Transparent;
            this.MyQuery1.BackgroundImage = Resources.tool;
            this.MyQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            this.MyQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.MyQuery1.Location = new Point(17, 2);
            this.MyQuery1.MyDictFiels = null;
            this.MyQuery1.Name = "MyQuery1";
            this.MyQuery1.Size = new Size(416, 32);
            this.MyQuery1.StrFilter = null;
            this.MyQuery1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.ButSel, this.ButNew, this.ButEdit, this.ButDel, this.ButGrid, this.toolStripButton3, this.ButExit });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(869, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButSel
            // 
            this.ButSel.AutoToolTip = false;
            this.ButSel.Image = Resources.jbok;
            this.ButSel.ImageTransparentColor = Color.Magenta;
            this.ButSel.Margin = new Padding(15, 5, 5, 5);
            this.ButSel.Name = "ButSel";
            this.ButSel.Size = new Size(67, 21);
            this.ButSel.Text = "选择";
            this.ButSel.Click += new EventHandler(this.ButSel_Click);
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = Resources.a05896;
            this.ButNew.ImageTransparentColor = Color.Magenta;
            this.ButNew.Margin = new Padding(5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new Size(68, 21);
            this.ButNew.Text = "新增";
            this.ButNew.Click += new EventHandler(this.ButNewClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = Resources.jbedit;
            this.ButEdit.ImageTransparentColor = Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new Size(72, 21);
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new EventHandler(this.ButEditClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = Resources.jbno;
            this.ButDel.ImageTransparentColor = Color.Magenta;
            this.ButDel.Margin = new Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new Size(69, 21);
            this.ButDel.Text = "删除";
            this.ButDel.Click += new EventHandler(this.ButDelClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = Resources.jb988;
            this.ButGrid.ImageTransparentColor = Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new Size(69, 21);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new EventHandler(this.ButGrid_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Image = Resources.jbprint;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Margin = new Padding(5);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(67, 21);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.ButPrintClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = Resources.exit;
            this.ButExit.ImageTransparentColor = Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(67, 21);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new EventHandler(this.ButExitClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.MyQuery1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 31);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(869, 35);
            this.myPanel3.TabIndex = 5;
            // 
            // RecordBrowseForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(869, 452);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "RecordBrowseForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "进销商对应查询";
            this.Load += new EventHandler(this.RecordBrowseFormLoad);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.MyC1FlexGrid1).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
