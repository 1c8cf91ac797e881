/*
 * A docked browse form for fixed asset records. On load it builds a category tree from zd_gdzclb,
 * then loads the assets joined with their category names and binds them through a BindingSource to
 * a flex grid. Clicking a tree node filters that binding by lbid. The toolbar opens an edit dialog
 * for a new detached row or for the current row, deletes the current row from the database and
 * then from the local table, prints, or changes column settings and reloads. _dtMain and _bsMain
 * are shared state for all handlers, and the handlers expect Load to have run first.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;

namespace SoltaRo.Elnovio
{
    public class AssetBrowseForm : DockContent
    {
        /// <summary>
        /// Runs the asset select in ButRefClick and the delete in ButDel_Click.
        /// </summary>
        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Holds the joined asset rows plus lbmc and lbid. ButRefClick replaces it on every reload,
        /// and ButNew_Click and ButDel_Click work on whichever table is current.
        /// </summary>
        private System.Data.DataTable _dtMain;
        /// <summary>
        /// Created once and kept for the form's life. A reload only swaps its DataSource, so the
        /// grid binding and TreeFilter keep using the same object.
        /// </summary>
        private readonly BindingSource _bsMain;
        /// <summary>
        /// The category rows that the tree is built from.
        /// </summary>
        private System.Data.DataTable _dtLb;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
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

        /// <summary>
        /// The runner and binding source are created before the controls, so both are ready when
        /// Load fires.
        /// </summary>
        public AssetBrowseForm()
        {
            _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
            _bsMain = new BindingSource();
            InitializeComponent();
            // Subscribed here rather than in InitializeComponent, after the tree control has been
            // created.
            myTreeViewEx1.MyTree.MouseClick += MyTree_MouseClick;
        }

        private void AssetBrowseFormLoad(object sender, EventArgs e)
        {
            // Gives the query control the grid it works on. The dictionary below maps each field
            // key to the same name.
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;

            myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string>
                                       {
                                           {"gdzc_bm", "gdzc_bm"},
                                           {"gdzc_id", "gdzc_id"},
                                           {"gdzc_mc", "gdzc_mc"},
                                           {"lbid", "lbid"},
                                           {"lbmc", "lbmc"}
                                       };

            // The category tree must be built before ButRefClick, which selects and filters by the
            // first tree node.
            _dtLb = ZnCommon.ZnClass.MySql.GetDataTable("zd_gdzclb");
            myTreeViewEx1.DtTreeDict = _dtLb;
            myTreeViewEx1.MyGetTree();
            ButRefClick();
        }

        private void ButRefClick()
        {
            // The left join keeps assets whose lbid matches no category row; for those, lbmc comes
            // back as DBNull.
            _dtMain = _runsqlcommon.GetDataTableSql(string.Format("select z.*,d.名称 as lbmc,d.编码 as lbid from {0} z left join {1} d on z.lbid=d.编码",
                                                                  ZnGeneral.Report.Brinonex_report_gdzc,
                                                                  "zd_gdzclb"), "");

            // Names the table after the report key that GetC1FlexGrid and ButGridColSet also
            // receive.
            _dtMain.TableName = ZnGeneral.Report.Brinonex_report_gdzc;
            foreach (System.Data.DataRow dr in _dtMain.Rows)
            {
                // Copies the category name into the custom column for every row, including DBNull
                // for assets without a category.
                dr["COL_TC_自定义列"] = dr["lbmc"];
            }
            _bsMain.DataSource = _dtMain;

            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, ZnGeneral.Report.Brinonex_report_gdzc, new string[0]);
            // With an empty category tree, no filter is applied and every asset is shown.
            if (myTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                myTreeViewEx1.MyTree.SelectedNode = myTreeViewEx1.MyTree.Nodes[0];
                ZnCommon.ZnClass.ZnGeneral.TreeFilter(myTreeViewEx1.MyTree.SelectedNode, _bsMain, "lbid");
            }

        }
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ButPrint_Click(object sender, EventArgs e)
        {
            ZnCommon.ZnClass.ZnGeneral.MyPrint(myC1FlexGrid1, 106);
        }

        private void ButNew_Click(object sender, EventArgs e)
        {
            // NewRow creates a detached row. It is not added to _dtMain here.
            var dr = _dtMain.NewRow();
            // The new row is created before the node check, so when no node is selected it is
            // simply dropped.
            var node = myTreeViewEx1.MyTree.SelectedNode;
            if (node == null)
            {
                SkqExtensions.SkqMess.Message("请选择固定资产类别");
                return;
            }
            // The node's Name is the category code that TreeFilter matches against lbid.
            dr["ZvCode"] = node.Name;
            dr["ZvName"] = node.Text;
            // The dialog gets the detached row in Add mode. This method neither adds the row to
            // _dtMain nor reloads afterwards.
            using (var ft = new FrmGdzcEdit(dr, ZnGeneral.Operate.Add))
            {
                ft.ShowDialog();
            }
        }
        private void ButEdit_Click(object sender, EventArgs e)
        {
            // Current is null when the filtered view has no rows.
            var dr = _bsMain.Current as System.Data.DataRowView;
            if (dr != null)
            {
                // Passes the bound DataRow itself, so any change the dialog makes to that row
                // shows through _bsMain without a reload.
                using (var ft = new FrmGdzcEdit(dr.Row, ZnGeneral.Operate.Edit))
                {
                    ft.ShowDialog();
                }
            }
            else
                SkqExtensions.SkqMess.Message("请选择固定资产类别");
        }

        private void ButDel_Click(object sender, EventArgs e)
        {

            // Confirmation is asked before checking for a current row. With an empty view, the
            // user confirms first and then sees the selection message.
            if (SkqExtensions.SkqMess.MessageOKCancel("确定删除?"))
            {
                var dr = _bsMain.Current as System.Data.DataRowView;
                if (dr != null)
                {
                    // The ID is written into a quoted filter string, so single quotes are doubled.
                    // The database delete runs first; if it throws, the local row stays in place.
                    _runsqlcommon.RunDataDel(ZnGeneral.Report.Brinonex_report_gdzc, string.Format("gdzc_id='{0}'", Convert.ToString(dr["gdzc_id"]).Replace("'", "''")));
                    _dtMain.Rows.Remove(dr.Row);
                    _bsMain.EndEdit();
                    SkqExtensions.SkqMess.Message("删除成功", 1);
                }
                else
                    SkqExtensions.SkqMess.Message("请选择固定资产类别");
            }

        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ButEdit_Click(sender, e);
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {

            // MouseClick reports coordinates relative to the tree, so they can be passed straight
            // to GetNodeAt.
            var point = new System.Drawing.Point(e.X, e.Y);
            // Clicks on empty tree space return null and leave the selection and filter unchanged.
            var node = myTreeViewEx1.MyTree.GetNodeAt(point);

            if (node != null)
            {
                myTreeViewEx1.MyTree.SelectedNode = node;
                ZnCommon.ZnClass.ZnGeneral.TreeFilter(node, _bsMain, "lbid");
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Totals are recomputed after every data refresh, including filter changes.
            string[] strhj = { "gdzc_bm", "mrjz" };
            // Only gdzc_bm and mrjz get a totals row.
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1, strhj, true);
        }

        private void ButGrid_Click(object sender, EventArgs e)
        {
            // Only an OK result reloads. Any other result leaves the data, the tree selection and
            // the filter as they were.
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet(ZnGeneral.Report.Brinonex_report_gdzc, myC1FlexGrid1) == DialogResult.OK)
            {
                // A full reload applies the new column settings, and it resets the tree selection
                // to the first node.
                ButRefClick();
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer. Base
        /// disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar on top, the query panel below it, then a split with the
        /// category tree fixed at 174 pixels on the left and the grid filling the right. It wires
        /// the Load, grid and toolbar events; the tree click is wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetBrowseForm));
            this.splitContainer2 = new SplitContainer();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myTreeViewEx1 = new ZnCommon.MyControl.MyTreeViewEx();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myQuery1 = new ZnCommon.MyControl.MyQuery();
            this.toolStrip1 = new ToolStrip();
            this.ButNew = new ToolStripButton();
            this.ButEdit = new ToolStripButton();
            this.ButDel = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 66);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.myPanel2);
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Size = new System.Drawing.Size(869, 386);
            this.splitContainer2.SplitterDistance = 174;
            this.splitContainer2.TabIndex = 0;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.myTreeViewEx1);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(174, 386);
            this.myPanel2.TabIndex = 0;
            // 
            // myTreeViewEx1
            // 
            this.myTreeViewEx1.Dock = DockStyle.Fill;
            this.myTreeViewEx1.DtTreeDict = null;
            this.myTreeViewEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTreeViewEx1.IsSel = false;
            this.myTreeViewEx1.Location = new System.Drawing.Point(0, 0);
            this.myTreeViewEx1.Name = "myTreeViewEx1";
            this.myTreeViewEx1.RunStrBmMc = null;
            this.myTreeViewEx1.Size = new System.Drawing.Size(174, 386);
            this.myTreeViewEx1.TabIndex = 0;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 4;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(691, 386);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.myC1FlexGrid1.MouseDoubleClick += new MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myQuery1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new System.Drawing.Point(17, 3);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(416, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ButNew,
            this.ButEdit,
            this.ButDel,
            this.ButGrid,
            this.toolStripButton3,
            this.ButExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(869, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = ErpMain.Properties.Resources.a05896;
            this.ButNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButNew.Margin = new Padding(15, 5, 5, 5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new System.Drawing.Size(68, 21);
            this.ButNew.Text = "新增";
            this.ButNew.Click += new EventHandler(this.ButNew_Click);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = ErpMain.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 21);
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new EventHandler(this.ButEdit_Click);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = ErpMain.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(69, 21);
            this.ButDel.Text = "删除";
            this.ButDel.Click += new EventHandler(this.ButDel_Click);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new EventHandler(this.ButGrid_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Image = ErpMain.Properties.Resources.jbprint;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new Padding(5);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.Click += new EventHandler(this.ButPrint_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = ErpMain.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 21);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new EventHandler(this.ButExit_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 31);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(869, 35);
            this.myPanel3.TabIndex = 5;
            // 
            // AssetBrowseForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(869, 452);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetBrowseForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "固定资产";
            this.Load += new EventHandler(this.AssetBrowseFormLoad);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
