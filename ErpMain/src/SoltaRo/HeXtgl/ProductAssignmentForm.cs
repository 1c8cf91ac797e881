/*
 * Lets the user give definitions to items from a left list and remove definitions from a right
 * list. Load fetches active items and all existing definitions, then drops from the item table
 * each ypbm that already has a definition, before binding the two tables to their grids through
 * two BindingSources. Adding passes the current item row and the definition table to a dialog.
 * Deleting removes the database row, reads the item again and adds it back to the item table
 * before removing the definition row. Each search box filters its own list and steers it with the
 * arrow, Home, End and Enter keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace SoltaRo.HeXtgl
{
    /// <summary>
    /// 维护复方用的计费定义
    /// </summary>
    public class ProductAssignmentForm : Form
    {
        /// <summary>
        /// Used only in ButDelClick, to delete definition rows from the database.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon;    //创建执行SQL类的对象
        /// <summary>
        /// _dtYpxxb holds the active items that have no definition yet. _dtJfxmb holds the existing
        /// definitions. An item should never be in both at once.
        /// </summary>
        DataTable _dtYpxxb,_dtJfxmb;            //计费项目表
        /// <summary>
        /// Both grids, both search boxes and the key handlers work through these, so the current
        /// row the buttons act on is the row the grid and the keys have moved to.
        /// </summary>
        readonly BindingSource _bsYpxxb, _bsJfxmb;
        private System.ComponentModel.IContainer components;
        private MyPanel myPanel1;
        private SplitContainer splitContainer1;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private MyC1FlexGrid myC1FlexGrid2;
        private MyPanel myPanel3;
        private Label label1;
        private Label label2;
        private Button ButOk;
        private Label label21;
        private TextBox TxtXmQuery;
        private Button ButDel;
        private Label label3;
        private TextBox textBox1;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductAssignmentForm()
        {
            // InitializeComponent runs first to build the controls; the BindingSources are only
            // created here and get their tables in the Load handler.
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsYpxxb = new BindingSource();
            _bsJfxmb = new BindingSource();
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductAssignmentFormLoad(object sender, EventArgs e)
        {
            // Only items whose yptybz flag is true are loaded.
            _dtYpxxb=ZnCommon.ZnClass.MySql.GetDataTable("ypbm,ypmc,ypgg,yptydj","药品信息表", string.Format("yptybz={0}", ZnCommon.ZnClass.MySql.SqlBit(true)));
            // The whole definition table is read with no filter; the right grid later expects
            // ypbm, ypmc, ypgg and jfbl in it.
            _dtJfxmb = ZnCommon.ZnClass.MySql.GetDataTable("复方计费定义表");    //计费项目表
            //删除已经定义过的
            foreach (DataRow dr in _dtJfxmb.Rows)
            {
                // DataTable.Select takes a filter expression, so single quotes in ypbm are doubled
                // to keep the string literal intact.
                DataRow[] drs = _dtYpxxb.Select(string.Format("ypbm='{0}'", Convert.ToString(dr["ypbm"]).Replace("'", "''")));
                // Only the first matching item row is removed, so every ypbm that already has a
                // definition drops out of the left list.
                if (drs.Length > 0) { _dtYpxxb.Rows.Remove(drs[0]); }
            }
            // Binding happens after the removal loop, so the left grid starts with the trimmed
            // list and needs no refresh.
            _bsYpxxb.DataSource = _dtYpxxb;
            _bsJfxmb.DataSource = _dtJfxmb;
            // The grid is bound to the BindingSource rather than the table, so the grid's row and
            // _bsYpxxb.Current stay in step.
            myC1FlexGrid1.DataSource = _bsYpxxb;
            // Binding the grid creates a column for each field. Cutting the count back to 1 keeps
            // only the fixed column, so the grid shows just the columns added below.
            myC1FlexGrid1.Cols.Count = 1;
            //添加一列显示项目
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid1, _bsYpxxb, false, "ypbm", "项目编码", 0, "c","");    
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid1, _bsYpxxb, false, "ypmc", "项目名称", 55, "c","");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid1, _bsYpxxb, false, "ypgg", "规格", 150, "c","");
            // ExtendLastCol stretches the spec column to the grid's right edge.
            myC1FlexGrid1.ExtendLastCol = true;
            // OwnerDraw makes the grid raise OwnerDrawCell, which MyC1FlexGrid1OwnerDrawCell
            // handles for the row colours. AllowEditing false keeps the cells read-only, so
            // changes go through the buttons only.
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.AllowEditing = false;

            // Same setup as the left grid, bound through _bsJfxmb, with one more column for jfbl.
            myC1FlexGrid2.DataSource = _bsJfxmb;
            myC1FlexGrid2.Cols.Count = 1;
            //添加一列显示项目
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid2, _bsJfxmb, false, "ypbm", "项目编码", 0, "c", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid2, _bsJfxmb, false, "ypmc", "项目名称", 55, "c", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid2, _bsJfxmb, false, "ypgg", "规格", 130, "c", "");
            // jfbl comes from the definition table only; the item table loaded above has no such
            // column.
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(ref myC1FlexGrid2, _bsJfxmb, false, "jfbl", "计费比例", 55, "r", "");
            myC1FlexGrid2.ExtendLastCol = true;
            myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid2.AllowEditing = false;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButOkClick(object sender, EventArgs e)
        {
            // Current is null when the list is empty, for example when a search has filtered out
            // every row.
            DataRowView drv = _bsYpxxb.Current as DataRowView;
            if (drv == null)
            {
                // Shows the status message for "no row" and leaves without opening the dialog.
                SkqExtensions.SkqMess.Message(ZnCommon.ZnClass.EnumInfos.StatuStr.没有行);
                return;
            }
            // drv.Row is the DataRow inside _dtYpxxb, so the dialog receives the item row itself.
            DataRow dr = drv.Row;
            // The dialog is given the selected item row and the definition table itself. Rows it
            // adds to _dtJfxmb show up in the right grid, which is bound to the same table.
            Ihygl.FrmYpJfAdd frm = new Ihygl.FrmYpJfAdd(ref dr,ref _dtJfxmb);
            // ShowDialog blocks until the dialog closes, so the Dispose below only runs after the
            // user is done with it.
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }
        /// <summary>
        /// 菜单删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButDelClick(object sender, EventArgs e)
        {
            // Acts on the right list's current row. As in ButOkClick, Current is null when that
            // list is empty or filtered to nothing.
            DataRowView drv = _bsJfxmb.Current as DataRowView;
            if (drv == null)
            {
                SkqExtensions.SkqMess.Message(ZnCommon.ZnClass.EnumInfos.StatuStr.没有行);
                return;
            }
            // The database delete runs first, and only then is the item put back into the left
            // list.
            _runsqlcommon.RunDataDel("复方计费定义表", string.Format("ypbm='{0}'", Convert.ToString(drv["ypbm"]).Replace("'", "''")));
            // Quote doubling turns a ypbm of A'1 into the filter ypbm='A''1'. This read looks the
            // item up by ypbm only, with no yptybz condition.
            DataTable dtTemp = ZnCommon.ZnClass.MySql.GetDataTable("ypbm,ypmc,ypgg,yptydj", "药品信息表", string.Format("ypbm='{0}'", Convert.ToString(drv["ypbm"]).Replace("'", "''")));
            // The values are added by position, so the column list here must stay the same as the
            // one used at load: ypbm, ypmc, ypgg, yptydj. The item is looked up by ypbm alone; if
            // no row comes back, the left list is left as it is.
            if (dtTemp.Rows.Count > 0) { _dtYpxxb.Rows.Add(dtTemp.Rows[0].ItemArray); }
            // The definition row is removed last, after its ypbm has been read for both queries
            // above.
            _dtJfxmb.Rows.Remove(drv.Row);
        }
        /// <summary>
        /// 绘制行为不同颜色，行转换一种颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyC1FlexGrid1OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Row colouring is delegated to MyC1FlexGridRowColor, keyed on the ypbm field of
            // _bsYpxxb, with DarkOrchid as the colour.
            ZnCommon.ZnClass.MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "ypbm", _bsYpxxb, e, Color.DarkOrchid);
        }
        /// <summary>
        /// 绘制行为不同颜色，行转换一种颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyC1FlexGrid2OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Same colouring for the right grid, keyed on the ypbm field of _bsJfxmb.
            ZnCommon.ZnClass.MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid2, "ypbm", _bsJfxmb, e, Color.DarkOrchid);
        }
        /// <summary>
        ///  按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtXmQueryKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Moving _bsYpxxb moves the bound grid's current row, so the user can type a search
            // and pick a row without leaving the box.
            if (e.KeyCode == Keys.Up)
            {
                _bsYpxxb.MovePrevious();
            }
            else if (e.KeyCode == Keys.Down)
            {
                _bsYpxxb.MoveNext();
            }
            else if (e.KeyCode == Keys.Home)
            {
                _bsYpxxb.MoveFirst();
            }
            else if (e.KeyCode == Keys.End)
            {
                _bsYpxxb.MoveLast();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // ButOkClick reads neither sender nor e, so passing the key event arguments
                // changes nothing in it.
                ButOkClick(sender, e);
            }
            // Handled is set for every key, so Up, Down, Home and End move the list and not the
            // caret in the search box.
            e.Handled = true;
        }
        /// <summary>
        /// 按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox1KeyDown(object sender, KeyEventArgs e)
        {
            // Same key handling as TxtXmQueryKeyDown, but it drives _bsJfxmb, and Enter deletes
            // instead of opening the dialog.
            if (e.KeyCode == Keys.Up)
            {
                _bsJfxmb.MovePrevious();
            }
            else if (e.KeyCode == Keys.Down)
            {
                _bsJfxmb.MoveNext();
            }
            else if (e.KeyCode == Keys.Home)
            {
                _bsJfxmb.MoveFirst();
            }
            else if (e.KeyCode == Keys.End)
            {
                _bsJfxmb.MoveLast();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter in this box deletes the current definition right away, the same as the
                // delete button.
                ButDelClick(sender, e);
            }
            // As in the left box, every key is marked handled.
            e.Handled = true;
        }
        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtXmQueryTextChanged(object sender, EventArgs e)
        {
            // Runs on each text change with the box's whole text, so the left list is searched
            // again across the listed fields after every keystroke.
            ZnCommon.ZnClass.MyC1GridClass.MyQuery(_bsYpxxb, TxtXmQuery.Text, new[] { "ypbm", "ypmc", "ypgg", "ypzddj", "ypzgdj", "yptydj" });
        }
        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox1TextChanged(object sender, EventArgs e)
        {
            // Same search for the right list, driven by textBox1 and _bsJfxmb.
            ZnCommon.ZnClass.MyC1GridClass.MyQuery(_bsJfxmb, textBox1.Text, new[] { "ypbm", "ypmc", "ypgg", "ypzddj", "ypzgdj", "yptydj" });
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyC1FlexGrid1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the left grid opens the dialog for the current item, as
            // the 修改 button does.
            ButOkClick(sender, e);
        }
        /// <summary>
        /// 菜单删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyC1FlexGrid2MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the right grid deletes the current definition.
            ButDelClick(sender, e);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 窗体设计器生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAssignmentForm));
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.ButOk = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.TxtXmQuery = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.ButDel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.splitContainer1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(607, 397);
            this.myPanel1.TabIndex = 17;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel1.Controls.Add(this.myPanel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel3);
            this.splitContainer1.Size = new System.Drawing.Size(607, 397);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 22;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = ((C1.Util.Localization.Language)(resources.GetObject("myC1FlexGrid1.Language")));
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 65);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 4;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(300, 332);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.MyC1FlexGrid1OwnerDrawCell);
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyC1FlexGrid1MouseDoubleClick);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myPanel2.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.ButOk);
            this.myPanel2.Controls.Add(this.label21);
            this.myPanel2.Controls.Add(this.TxtXmQuery);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(300, 65);
            this.myPanel2.TabIndex = 0;
            // 
            // ButOk
            // 
            this.ButOk.Image = global::ErpMain.Properties.Resources.a05896;
            this.ButOk.Location = new System.Drawing.Point(202, 29);
            this.ButOk.Name = "ButOk";
            this.ButOk.Size = new System.Drawing.Size(78, 28);
            this.ButOk.TabIndex = 27;
            this.ButOk.Text = "修改";
            this.ButOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButOk.UseVisualStyleBackColor = true;
            this.ButOk.Click += new System.EventHandler(this.ButOkClick);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(17, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 26;
            this.label21.Text = "查找：";
            // 
            // TxtXmQuery
            // 
            this.TxtXmQuery.Location = new System.Drawing.Point(76, 32);
            this.TxtXmQuery.Name = "TxtXmQuery";
            this.TxtXmQuery.Size = new System.Drawing.Size(120, 23);
            this.TxtXmQuery.TabIndex = 23;
            this.TxtXmQuery.TextChanged += new System.EventHandler(this.TxtXmQueryTextChanged);
            this.TxtXmQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtXmQueryKeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 25);
            this.label1.TabIndex = 22;
            this.label1.Text = "物品信息览表";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = ((C1.Util.Localization.Language)(resources.GetObject("myC1FlexGrid2.Language")));
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 65);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 4;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(303, 332);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 3;
            this.myC1FlexGrid2.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.MyC1FlexGrid2OwnerDrawCell);
            this.myC1FlexGrid2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyC1FlexGrid2MouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.ButDel);
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Controls.Add(this.textBox1);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(303, 65);
            this.myPanel3.TabIndex = 2;
            // 
            // ButDel
            // 
            this.ButDel.Image = global::ErpMain.Properties.Resources.jbno;
            this.ButDel.Location = new System.Drawing.Point(205, 29);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(78, 28);
            this.ButDel.TabIndex = 30;
            this.ButDel.Text = "删除";
            this.ButDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButDel.UseVisualStyleBackColor = true;
            this.ButDel.Click += new System.EventHandler(this.ButDelClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 29;
            this.label3.Text = "查找：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(79, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 23);
            this.textBox1.TabIndex = 28;
            this.textBox1.TextChanged += new System.EventHandler(this.TextBox1TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox1KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(303, 25);
            this.label2.TabIndex = 23;
            this.label2.Text = "复方计费";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProductAssignmentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(607, 397);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(623, 436);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(623, 436);
            this.Name = "FrmJfdfSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "复方计费定义";
            this.Load += new System.EventHandler(this.ProductAssignmentFormLoad);
            this.myPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion   
    }
}
