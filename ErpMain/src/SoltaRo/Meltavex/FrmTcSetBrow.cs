/*
 * Lists the rows of AJC_TCSETTING in a grid inside a docking window, with a filter box and buttons
 * to add, edit, delete, print and lay out columns. On Load, the filter control is pointed at the
 * grid and given its caption-to-column map, then DataRef loads the table into _dtZb and shows it
 * in the grid through _bsZb. Add and edit hand _dtZb to the FrmTcSetEdit dialog. Delete removes
 * the current plate's rows from two database tables and then drops the row from memory. Confirming
 * the column dialog runs DataRef again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnTcProc.MyClass;

namespace SoltaRo.Meltavex
{
    /// <summary>
    /// Browse window for package records: filter, add, edit, delete, print and set up grid columns.
    /// </summary>
    public class FrmTcSetBrow : DockContent
    {
        #region 定义变量

        /// <summary>
        /// Created in the constructor and used only by the delete handler.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;         //执行SQL语句共用层
        /// <summary>
        /// Set only by DataRef. The add and edit dialogs and the delete handler all work on
        /// whichever table it holds at that moment.
        /// </summary>
        private DataTable _dtZb;//单头
        /// <summary>
        /// Sits between _dtZb and the grid. Its Current row is the record that edit, delete and
        /// double-click act on.
        /// </summary>
        private readonly BindingSource _bsZb = new BindingSource();

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private ToolStripButton ButHelp;
        private MyPanel myPanel3;
        private MyQuery myQuery1;
        private MyC1FlexGrid DgvZb;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private ToolStripButton ButExit;
        private ToolStripButton ButDel;

        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmTcSetBrow()
        {
            // The user check and data repair run before any control is created.
            DxpCheckUser.JyUser();//检测会是否过期失效
            RepairData.RepData();
            _runsqlcommon = new RunSqlCommon();//实例化
            InitializeComponent();
        }

        #endregion

        #region 窗体事件-FrmTcSetBrow-Load

        /// <summary>
        /// /窗体事件-FrmTcSetBrow-Load
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void FrmTcSetBrowLoad(object sender, EventArgs e)
        {
            

            // The filter control works on this grid, so it is attached before the first DataRef
            // loads any rows.
            myQuery1.MyC1FlexGrid1 = DgvZb;
            // Keys are the captions offered in the filter box and values are the column names the
            // filter is applied to.
            myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"车号", "D_CARNO"},
                {"洗车日期", "D_DATE"},
                {"洗车量(次)", "D_COMPNAME4"},
                {"洗车等级", "D_COMPNAME5"},
                {"价格", "D_COMPNAME6"},
                {"经手人", "D_NAME"}
            };
            // The first load runs only after the filter map is in place.
            DataRef();
        }

        #endregion
        /// <summary>
        /// Loads the table, binds it, and builds the grid columns. Called from Load and again after
        /// the column dialog is confirmed.
        /// </summary>
        private void DataRef()
        {
            // The table is replaced, not refilled, so anything holding the previous _dtZb no
            // longer affects the grid.
            _dtZb = MySql.GetDataTable("AJC_TCSETTING");
            _bsZb.DataSource = _dtZb;
            // Uses the same table name that ButGridClick passes to the column dialog, so column
            // changes made there show up on the next rebuild.
            MyC1GridClass.GetC1FlexGrid(DgvZb, _bsZb, "AJC_TCSETTING");
        }
        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ButAddClick(object sender, EventArgs e)
        {
            // The form's own table is handed over and no reload follows, so the grid shows a new
            // record only if the edit form adds it to _dtZb.
            FrmTcSetEdit cg = new FrmTcSetEdit(_dtZb, null, "Z");
            // ShowDialog blocks until the edit form closes. A form shown modally is not disposed
            // on close, so it is disposed here.
            cg.ShowDialog();
            cg.Dispose();
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ButEditClick(object sender, EventArgs e)
        {
            // Nothing opens when there is no current row.
            DataRow drd = MyC1GridClass.IsBsCurrent(_bsZb);
            if (drd != null)
            {
                // The "EDIT" mode gets the current row, while add passes null with "Z".
                FrmTcSetEdit cg = new FrmTcSetEdit(_dtZb, drd, "EDIT");
                cg.ShowDialog();
                cg.Dispose();
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void ButDel_Click(object sender, EventArgs e)
        {
            DataRow drd = MyC1GridClass.IsBsCurrent(_bsZb);
            if (drd != null)
            {
                // The plate is shown in the prompt. Cancelling leaves both database tables and the
                // grid unchanged.
                if (SkqMess.MessageOKCancel(string.Format("是否确认删除选择的车号: [{0}] 信息?", drd["D_CARNO"])))
                {
                    // Single quotes in the plate are doubled so a plate containing ' stays inside
                    // the SQL literal; the same clause serves both tables.
                    string strWhere = string.Format("CARNO = '{0}'", Convert.ToString(drd["D_CARNO"]).Replace("'", "''"));
                    // The package table is cleared before the history table, and both use the same
                    // CARNO clause.
                    _runsqlcommon.RunDataDel("AJC_TCSETTING",strWhere);
                    // The car's wash history is deleted along with its package record, so no
                    // history row is left for a plate that no longer has a package.
                    _runsqlcommon.RunDataDel("AJC_WASHINGDETIAL", strWhere);
                    // The row is removed from the in-memory table so the grid drops it without a
                    // reload from the database.
                    _dtZb.Rows.Remove(drd);
                    // Commits the binding source after the removal, and the refresh repaints the
                    // grid without the row.
                    _bsZb.EndEdit();
                    DgvZb.Refresh();
                }
            }
        }
        #endregion

        #region 列设置事件-ButGridClick
        /// <summary>
        /// /列设置事件-ButGridClick
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param> 
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog is confirmed; cancel keeps the
            // current layout and data.
            if (MyC1GridClass.ButGridColSet("AJC_TCSETTING", DgvZb) == DialogResult.OK)
            {
                DataRef();
            }
        }

        #endregion

        #region 帮助事件  -ButHelp-Click
        /// <summary>
        /// 帮助事件  -ButHelp-Click
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param> 
        private void ButHelpClick(object sender, EventArgs e)
        {
            // Opens help by a fixed topic number.
            JxcMyCommon.GetHelp(86);
        }

        #endregion

        #region  -ButExit-Click
        /// <summary>
        /// 退出事件  -ButExit-Click
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param> 
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #region 简易打印功能
        /// <summary>
        /// 简易打印功能
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param> 
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Prints the rows the grid already holds, without querying the database again.
            ZnGeneral.MyPrint(DgvZb, 46);
        }

        #endregion

        #region 网格双击事件-McfgCkzbMouseDoubleClick
        /// <summary>
        /// 网格双击事件-McfgCkzbMouseDoubleClick
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click only forwards to edit when the binding source has a current row, so
            // clicking an empty grid does nothing.
            DataRowView drd = _bsZb.Current as DataRowView;
            if (drd != null)
            {
                // Forwards the mouse arguments, which ButEditClick ignores. It checks the current
                // row again itself.
                ButEditClick(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, grid, filter control and toolbar, and attaches every event handler,
        /// including Load. Layout is suspended while the controls are added and resumed at the end,
        /// so the docked panel, grid and toolbar are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTcSetBrow));
            myPanel2 = new MyPanel();
            DgvZb = new MyC1FlexGrid();
            myPanel3 = new MyPanel();
            myQuery1 = new MyQuery();
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)DgvZb).BeginInit();
            myPanel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel2
            // 
            myPanel2.BackColor = System.Drawing.Color.Transparent;
            myPanel2.Controls.Add(DgvZb);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new System.Drawing.Point(0, 31);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new System.Drawing.Size(962, 433);
            myPanel2.TabIndex = 6;
            // 
            // DgvZb
            // 
            DgvZb.AutoClipboard = true;
            DgvZb.BackColor = System.Drawing.Color.White;
            DgvZb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            DgvZb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            DgvZb.Dock = DockStyle.Fill;
            DgvZb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            DgvZb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            DgvZb.Font = new System.Drawing.Font("宋体", 9F);
            DgvZb.ForeColor = System.Drawing.Color.Black;
            DgvZb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            DgvZb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            DgvZb.Location = new System.Drawing.Point(0, 34);
            DgvZb.Name = "DgvZb";
            DgvZb.Rows.Count = 10;
            DgvZb.Rows.DefaultSize = 20;
            DgvZb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            DgvZb.Size = new System.Drawing.Size(962, 399);
            DgvZb.StyleInfo = resources.GetString("DgvZb.StyleInfo");
            DgvZb.TabIndex = 6;
            DgvZb.MouseDoubleClick += new MouseEventHandler(McfgCkzbMouseDoubleClick);
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myQuery1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new System.Drawing.Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new System.Drawing.Size(962, 34);
            myPanel3.TabIndex = 5;
            // 
            // myQuery1
            // 
            myQuery1.AutoSize = true;
            myQuery1.BackColor = System.Drawing.Color.Transparent;
            myQuery1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            myQuery1.Location = new System.Drawing.Point(16, 2);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new System.Drawing.Size(416, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 8;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                ButAdd,
                ButEdit,
                ButDel,
                ButPrint,
                ButGrid,
                ButHelp,
                ButExit});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(962, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = ErpMain.Properties.Resources.a05896;
            ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new System.Drawing.Size(68, 21);
            ButAdd.Text = "新增";
            ButAdd.Click += new EventHandler(ButAddClick);
            // 
            // ButEdit
            // 
            ButEdit.AutoToolTip = false;
            ButEdit.Image = ErpMain.Properties.Resources.jbedit;
            ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new System.Drawing.Size(72, 21);
            ButEdit.Text = "修改";
            ButEdit.Click += new EventHandler(ButEditClick);
            // 
            // ButDel
            // 
            ButDel.AutoToolTip = false;
            ButDel.Image = ErpMain.Properties.Resources.jbno;
            ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "ButDel";
            ButDel.Size = new System.Drawing.Size(69, 21);
            ButDel.Text = "删除";
            ButDel.Click += new EventHandler(ButDel_Click);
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
            ButPrint.Click += new EventHandler(打印ToolStripMenuItemClick);
            // 
            // ButGrid
            // 
            ButGrid.Image = ErpMain.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new System.Drawing.Size(69, 21);
            ButGrid.Text = "列设置";
            ButGrid.Click += new EventHandler(ButGridClick);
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
            ButHelp.Click += new EventHandler(ButHelpClick);
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = ErpMain.Properties.Resources.exit;
            ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new System.Drawing.Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += new EventHandler(ButExitClick);
            // 
            // FrmTcSetBrow
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(962, 464);
            Controls.Add(myPanel2);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "FrmTcSetBrow";
            StartPosition = FormStartPosition.CenterParent;
            Text = "套餐设置";
            Load += new EventHandler(FrmTcSetBrowLoad);
            myPanel2.ResumeLayout(false);
            ((ISupportInitialize)DgvZb).EndInit();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
