/*
 * Lists stock count documents from kc_pd for the period chosen in the date control, and lets each
 * one be added, edited, voided or restored. On load the rows are queried into _dtCkZb and wrapped
 * by the shared _bsCkZb, sorted by pddh descending. The check box then filters them on the chbz
 * flag, so the query has to run before the filter. Add and edit open FrmKcPdEdit with a new or an
 * existing row. Voiding and restoring write chbz to both the header table and the detail table,
 * update the bound row, and then adjust stock from the detail rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;

namespace SoltaRo.Ekcgl
{
    public class FrmKcPdBrow : DockContent
    {
        /// <summary>
        /// Runs the raw update statements that flip the void flag in DataDel.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Replaced on every query. ButAddClick uses it only as a schema for NewRow, so it must be
        /// loaded before that handler runs.
        /// </summary>
        private System.Data.DataTable _dtCkZb;
        /// <summary>
        /// Created once and shared by the grid, the check box filter, editing and voiding. Each
        /// query swaps its DataSource.
        /// </summary>
        private readonly BindingSource _bsCkZb;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private MyPanel myPanel1;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel3;
        private MyQuery myQuery1;
        private MyC1FlexGrid McfgCkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton ButDel;
        private ToolStripMenuItem 本单作废ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 取消作废ToolStripMenuItem;
        private Panel panel1;
        private CheckBox checkBox1;

        /// <summary>
        /// The BindingSource is created here because Load binds and filters through it.
        /// </summary>
        public FrmKcPdBrow()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsCkZb = new BindingSource();
        }

        void FrmKcPdBrowLoad(object sender, EventArgs e)
        {
            // The query box needs the grid and its field-to-caption map before it is used.
            myQuery1.MyC1FlexGrid1 = McfgCkzb;
            var dictFiels = new Dictionary<string, string>
            {
                {"jsr","经手人"},
                {"pdrq","日期"},
                {"chbz","备注"},
                {"pddh","单号"}
            };
            myQuery1.MyDictFiels = dictFiels;
            // The load must run before the filter is applied, because the filter goes onto the
            // BindingSource that holds the loaded data.
            ButQueryClick(sender, e);
            RadioButton4Click(sender, e);
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void ButQueryClick(object sender, EventArgs e)
        {
            // Clearing the text search keeps it from narrowing the newly loaded period.
            myQuery1.TextQuery.Text = "";
            var strBeginDt1 = ZnGeneral.GetQzrq(mydatetime011, "日期", SkqEnum.DateTimeType.Day);
            // The third argument is a where condition, like the pddh condition used for kc_pdfl in
            // DataDel. Here GetQzrq builds it from the range in mydatetime011, whose designer
            // default is 本月.
            _dtCkZb = MySql.GetDataTable("*", "kc_pd", strBeginDt1);
            _bsCkZb.DataSource = _dtCkZb;
            // Sorting by pddh in descending order puts the highest document number first.
            _bsCkZb.Sort = "pddh desc";
            // The layout key kc_pd is the same one that ButGridClick edits, so saved column
            // settings take effect here.
            MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsCkZb, "kc_pd");
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            // The new row is only created from the table's schema and is not added to it here.
            var frmAdd = new FrmKcPdEdit(_dtCkZb.NewRow(), "+");
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void ButEditClick(object sender, EventArgs e)
        {
            // dr is null when no row is current, and then the click does nothing.
            var dr = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (dr != null)
            {
                //已经作废无法编辑
                if (DataConversion.GetValueBool(dr["chbz"]))
                {
                    SkqMess.Message("单据已经作废,请取消作废后再次修改。");
                    return;
                }
                // The bound row itself is passed to the dialog together with the edit mode "*".
                var frmEdit = new FrmKcPdEdit(dr, "*");
                frmEdit.ShowDialog();
                frmEdit.Dispose();
            }
        }
        /// <summary>
        /// 单击作废
        /// </summary>
        private void ButDelClick(object sender, EventArgs e)
        {
            DataDel(true);
        }
        /// <summary>
        /// 作废盘点单 更新库存
        /// </summary>
        private void DataDel(bool isDel)
        {
            // isDel true voids the document and false restores it; the two menu items share this
            // path. Single quotes in pddh are doubled in each statement so the value stays inside
            // the SQL string literal.
            var dr = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (dr == null) return;
            //只能反操作
            if (DataConversion.GetValueBool(dr["chbz"]) == isDel)
            {
                SkqMess.Message(isDel ? "该盘点单已作废" : "该盘点单尚未作废");
                // Example: a row with chbz true and isDel true stops here with the already-voided
                // message. Both tables and the stock stay unchanged, so a void cannot be applied
                // twice.
                return;
            }
            //修改单据状态
            _runsqlcommon.ExecuteNonQuery(string.Format("update {0} SET chbz={1} WHERE pddh='{2}'", "kc_pd",
                MySql.SqlBit(isDel), dr["pddh"].ToString().Replace("'", "''")));
            //修改分录状态
            _runsqlcommon.ExecuteNonQuery(string.Format("update {0} SET chbz={1} WHERE pddh='{2}'", "kc_pdfl",
                MySql.SqlBit(isDel), dr["pddh"].ToString().Replace("'", "''")));
            //改变成员
            dr["chbz"] = isDel;
            // Detail rows are read after their flag is written, so stock is adjusted from the rows
            // that now carry the new state.
            var dtPdFl = MySql.GetDataTable("*", "kc_pdfl", string.Format("pddh='{0}'", dr["pddh"].ToString().Replace("'", "''")));
            // Voiding passes "k" and undoing passes "j", so an undo applies the opposite direction
            // to the warehouse in ckdm and reverses the stock change the void made.
            string strPd = isDel ? "k" : "j";
            // Stock is changed for the warehouse in the header row's ckdm, using every detail row
            // read for this pddh.
            JxcClass.UpdateStockByDirection(dtPdFl, dr["ckdm"].ToString(), strPd);
            // dr now carries the new chbz. Under the chbz filter on _bsCkZb, the row leaves the
            // current view without a reload.
            SkqMess.Message("成功作废该盘点单！", 1, null);
        }
        /// <summary>
        /// 取消作废
        /// </summary>
        void 取消作废ToolStripMenuItemClick(object sender, EventArgs e)
        {
            DataDel(false);
        }
        /// <summary>
        /// 表格设置
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            // Only an OK result reloads; a cancelled dialog leaves the grid as it was.
            if (MyC1GridClass.ButGridColSet("kc_pd", McfgCkzb) == System.Windows.Forms.DialogResult.OK)
            {
                // Reloading applies the column setup that was just saved.
                ButQueryClick(sender, e);
            }
        }
        /// <summary>
        /// 帮助文档
        /// </summary>
        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(92);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 重算合计
        /// </summary>
        private void McfgCkzbAfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Totals for these columns are rebuilt each time the grid rebinds or its data changes.
            MyC1GridClass.AddRowHj(McfgCkzb, new[] { "pks", "pkzje", "kypkzje", "yk", "hllr" }, true);
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The print call receives the date control's current Value under the key 单据日期,
            // together with the grid.
            var ht = new Hashtable { { "单据日期", mydatetime011.Value } };
            ZnGeneral.MyPrint(McfgCkzb, 58, ht);
        }

        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Current is null when the filtered list is empty, and the as-cast then yields null as
            // well.
            var dr = _bsCkZb.Current as DataRowView;
            // Double-clicking with no current row does nothing.
            if (dr != null)
            {
                ButEditClick(sender, e);
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        private void RadioButton4Click(object sender, EventArgs e)
        {
            // Both Load and the check box Click arrive here. The checked state alone decides the
            // final filter, so clicking again simply switches between voided and live rows.
            _bsCkZb.Filter = "chbz=0";
            // When checked, the list shows only voided counts. When unchecked, it shows only live
            // ones. The flag is 0/1.
            if (checkBox1.Checked)
            {
                _bsCkZb.Filter = "chbz<>0";
            }
            else
            {
                _bsCkZb.Filter = "chbz=0";
            }
            // Moving to the first row keeps the current row inside the filtered rows.
            _bsCkZb.MoveFirst();
        }

        /// <summary>
        /// components is disposed only when disposing is true, before the base DockContent cleanup.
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
        /// Builds the toolbar, query bar, check box and grid layout. It also wires the buttons, the
        /// void and restore menu items, the check box, the grid's refresh and double-click events,
        /// and the form's Load event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKcPdBrow));
            this.myPanel2 = new MyPanel();
            this.McfgCkzb = new MyC1FlexGrid();
            this.myPanel3 = new MyPanel();
            this.myQuery1 = new MyQuery();
            this.panel1 = new Panel();
            this.checkBox1 = new CheckBox();
            this.myPanel1 = new MyPanel();
            this.mydatetime011 = new MyDateTime10();
            this.toolStrip1 = new ToolStrip();
            this.ButAdd = new ToolStripButton();
            this.ButEdit = new ToolStripButton();
            this.ButDel = new ToolStripDropDownButton();
            this.本单作废ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.取消作废ToolStripMenuItem = new ToolStripMenuItem();
            this.ButPrint = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.ButQuery = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgCkzb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 60);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(962, 404);
            this.myPanel2.TabIndex = 6;
            // 
            // McfgCkzb
            // 
            this.McfgCkzb.AutoClipboard = true;
            this.McfgCkzb.BackColor = System.Drawing.Color.White;
            this.McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgCkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.McfgCkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.McfgCkzb.Dock = DockStyle.Fill;
            this.McfgCkzb.DrawMode = DrawModeEnum.OwnerDraw;
            this.McfgCkzb.FocusRect = FocusRectEnum.None;
            this.McfgCkzb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.McfgCkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgCkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.McfgCkzb.KeyActionTab = KeyActionEnum.MoveDown;
            this.McfgCkzb.Language = C1.Util.Localization.Language.Chinese;
            this.McfgCkzb.Location = new System.Drawing.Point(0, 37);
            this.McfgCkzb.Name = "McfgCkzb";
            this.McfgCkzb.Rows.Count = 10;
            this.McfgCkzb.Rows.DefaultSize = 20;
            this.McfgCkzb.SelectionMode = SelectionModeEnum.Row;
            this.McfgCkzb.Size = new System.Drawing.Size(962, 367);
            this.McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            this.McfgCkzb.TabIndex = 6;
            this.McfgCkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgCkzbAfterDataRefresh);
            this.McfgCkzb.MouseDoubleClick += new MouseEventHandler(this.McfgCkzbMouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Controls.Add(this.panel1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(962, 37);
            this.myPanel3.TabIndex = 5;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new System.Drawing.Point(16, 2);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(416, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(835, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 37);
            this.panel1.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(99, 21);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "显示作废单据";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new EventHandler(this.RadioButton4Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.mydatetime011);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.toolStrip2);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(962, 60);
            this.myPanel1.TabIndex = 5;
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.mydatetime011.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(16, 1);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(260, 27);
            this.mydatetime011.StrRq = "盘点日期";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = "本月";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButPrint,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(962, 29);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 19);
            this.ButAdd.Text = "增加";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 19);
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new EventHandler(this.ButEditClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.DropDownItems.AddRange(new ToolStripItem[] {
            this.本单作废ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.取消作废ToolStripMenuItem});
            this.ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(78, 19);
            this.ButDel.Text = "作废";
            // 
            // 本单作废ToolStripMenuItem
            // 
            this.本单作废ToolStripMenuItem.Name = "本单作废ToolStripMenuItem";
            this.本单作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.本单作废ToolStripMenuItem.Text = "本单作废";
            this.本单作废ToolStripMenuItem.Click += new EventHandler(this.ButDelClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // 取消作废ToolStripMenuItem
            // 
            this.取消作废ToolStripMenuItem.Name = "取消作废ToolStripMenuItem";
            this.取消作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消作废ToolStripMenuItem.Text = "取消作废";
            this.取消作废ToolStripMenuItem.Click += new EventHandler(this.取消作废ToolStripMenuItemClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 19);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::SoltaRo.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 19);
            this.toolStripButton2.Text = "表格设置";
            this.toolStripButton2.Click += new EventHandler(this.ButGridClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.ButQuery,
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(962, 31);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = global::SoltaRo.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButQuery.Margin = new Padding(290, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 21);
            this.ButQuery.Text = "查询";
            this.ButQuery.Click += new EventHandler(this.ButQueryClick);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoToolTip = false;
            this.toolStripButton7.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new Padding(5);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton7.Text = "帮助";
            this.toolStripButton7.Click += new EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = global::SoltaRo.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "退出";
            this.toolStripButton8.Click += new EventHandler(this.ButExitClick);
            // 
            // FrmKcPdBrow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(962, 464);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKcPdBrow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "库存盘点";
            this.Load += new EventHandler(this.FrmKcPdBrowLoad);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
