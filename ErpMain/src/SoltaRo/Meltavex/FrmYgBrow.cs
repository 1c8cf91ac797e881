/*
 * Shows the yginfo table in a dockable grid with a query box and toolbar actions. Load fetches the
 * table once into _dtZb, binds it through _bsZb and builds the grid from that binding. Add, edit
 * and delete all work on that same table and binding source, and edits open the FrmYgEdit dialog.
 * Delete removes the database row first and then the local row. The column dialog and DataRef
 * share the key "yginfo" to rebuild the grid.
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
using ZnCommon;
namespace SoltaRo.Meltavex
{
    /// <summary>
    /// Dockable staff browser over yginfo; edit and delete act on the current row of _bsZb.
    /// </summary>
    public class FrmYgBrow : DockContent
    {
        /// <summary>
        /// Used here only by the delete action.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Stays null until Load runs, so the add and delete handlers depend on Load having run
        /// first.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// Shared by the grid, the query box's grid and the current-row lookups in edit and delete.
        /// </summary>
        private readonly BindingSource _bsZb;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButEdit;
        private MyPanel myPanel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDel;
        private ToolStripButton ButGrid;
        private ToolStripButton ButPrint;
        private MyQuery myQuery1;

        public FrmYgBrow()
        {

            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
            InitializeComponent();
        }

        /// <summary>
        /// Loads yginfo and binds it, then wires the query box before the grid is built.
        /// </summary>
        private void FrmYgBrowLoad(object sender, EventArgs e)
        {
            // The table is read once here, and nothing in this form reloads it after an add or
            // edit dialog closes.
            _dtZb = MySql.GetDataTable("yginfo");
            _bsZb.DataSource = _dtZb;

            // The query box is given the grid before its field map, and the grid is built last.
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;

            // Keys are captions shown in the query box; values name the matching yginfo columns.
            myQuery1.MyDictFiels = new Dictionary<string, string>
                                      {
                                          {"员工编码","ygcode"},
                                          {"员工姓名","ygname"},
                                          {"部门","bmname"},
                                          {"性别","sex"},
                                          {"身份证号","idnumber"},
                                          {"联系电话","tellphone"},
                                          {"家庭住址","address"}
                                      };
            DataRef();
        }

        private void DataRef()
        {
            // Rebuilds the grid from _bsZb under the same "yginfo" key that the column dialog
            // uses.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZb, "yginfo");
        }

        private void MyC1FlexGrid1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click edits, and it takes the same path as the edit button.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)    ButEdit_Click(sender, e);
        }

        private void ButAdd_Click(object sender, EventArgs e)
        {
            // NewRow gives a detached row with the table's columns, and "A" marks add mode where
            // edit passes "E".
            var fmEdit = new FrmYgEdit(_dtZb.NewRow(), "A");
            fmEdit.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fmEdit.Dispose();
        }

        private void ButEdit_Click(object sender, EventArgs e)
        {
            // With no current row, nothing opens.
            var dr = MyC1GridClass.IsBsCurrent(_bsZb);
            if (dr != null)
            {
                var fmEdit = new FrmYgEdit(dr, "E");
                fmEdit.ShowDialog();
                fmEdit.Dispose();
            }
        }

        private void ButDel_Click(object sender, EventArgs e)
        {
            var dr = MyC1GridClass.IsBsCurrent(_bsZb);
            if (dr != null)
            {
                // Cancelling the prompt leaves the row untouched in both the database and the
                // grid.
                if (!SkqMess.MessageOKCancel(string.Format("确定要删除【{0}】的基础信息数据吗？", dr["ygname"]))) return;
                // Quotes are doubled to keep the code inside the SQL literal, so A'1 becomes A''1.
                // The database row goes before the local row, so an exception here leaves the grid
                // unchanged.
                _runsqlcommon.RunDataDel("yginfo", string.Format("ygcode='{0}' ", Convert.ToString(dr["ygcode"]).Replace("'", "''")));
                // Removing the row from _dtZb is what takes it out of the bound grid.
                _dtZb.Rows.Remove(dr);
                // Commits any pending edit on the binding source after the removal.
                _bsZb.EndEdit();
                SkqMess.Message("数据删除成功！", 1);
            }

        }

        private void ButGrid_Click(object sender, EventArgs e)
        {

            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet("yginfo", myC1FlexGrid1) == DialogResult.OK)
            {
                DataRef();
            }
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid exactly as it is currently shown.
            ZnGeneral.MyPrint(myC1FlexGrid1, 17);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components only on an explicit dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added after the grid, so it docks to the top first and the grid fills the
        /// space below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYgBrow));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.myQuery1 = new ZnCommon.MyControl.MyQuery();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripButton();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 67);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(755, 337);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyC1FlexGrid1MouseDoubleClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myQuery1);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(755, 67);
            this.myPanel1.TabIndex = 4;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new System.Drawing.Point(12, 34);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(384, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 9;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButGrid,
            this.ButPrint,
            this.ButExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(755, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = SoltaRo.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 21);
            this.ButAdd.Text = "新增";
            this.ButAdd.Click += new System.EventHandler(this.ButAdd_Click);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new System.Windows.Forms.Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 21);
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new System.EventHandler(this.ButEdit_Click);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = SoltaRo.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new System.Windows.Forms.Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(69, 21);
            this.ButDel.Text = "删除";
            this.ButDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new System.EventHandler(this.ButGrid_Click);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 21);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.ButPrint_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 21);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // FrmYgBrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(755, 404);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYgBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工信息";
            this.Load += new System.EventHandler(this.FrmYgBrowLoad);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
