/*
 * Shows a dockable list of stock slips of one of two kinds, picked by the string given to the
 * constructor. On load, the form maps the search box's captions to result columns. It then fixes a
 * table name, a print template number and a caption, queries, and filters to approved or pending
 * slips. The query fills _dtCkZb, which reaches the grid through the single _bsCkZb. Add and Edit
 * open FrmKcBsyEdit modally, while void and restore hand _bsCkZb to JxcClass. _strZb and _iPrint
 * are set once at load and then read by the query, column, void and print actions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using SoltaRo.ZnModel;
using ZnTcProc.MyClass;

namespace SoltaRo.Ekcgl {
    public class FrmKcBsyBrow : WeifenLuo.WinFormsUI.Docking.DockContent {
        #region ToolStrip
        private ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private MyPanel myPanel1;
        private ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButQuery;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        #endregion Toolstrip

        private MyDateTime10 mydatetime011;
        private MyPanel myPanel3;
        /// <summary>
        /// Replaced by each query; Add builds its blank row from this table's columns, which works
        /// because Load queries before any button can be used.
        /// </summary>
        private DataTable _dtCkZb;
        private MyQuery myQuery1;
        private MyC1FlexGrid McfgCkzb;
        /// <summary>
        /// Created with the form and reused for every query, so the grid, filter, edit and void
        /// actions all share one current row and one filter.
        /// </summary>
        private BindingSource _bsCkZb = new BindingSource();
        private MyPanel myPanel2;
        /// <summary>
        /// Stays empty until Load sets it; the query, the grid layout and the column dialog use it
        /// as a key.
        /// </summary>
        private string _strZb = "";
        private System.Windows.Forms.ToolStripButton ButPrint;
        /// <summary>
        /// Template number handed to ZnGeneral.MyPrint.
        /// </summary>
        private int _iPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripDropDownButton ButDel;
        private System.Windows.Forms.ToolStripMenuItem 本单作废ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消作废ToolStripMenuItem;
        /// <summary>
        /// Read only in Load, and only its values "1" and "2" are recognised there.
        /// </summary>
        private readonly string _strYs;
        private Panel panel1;
        private CheckBox checkBox1;
        private IContainer components = null;

        /// <summary>
        /// Only stores the kind; the table choice and the first query wait for the Load event.
        /// </summary>
        public FrmKcBsyBrow(string strYs) {
            InitializeComponent();
            _strYs = strYs;
        }

        private void FrmKcBsyBrowLoad(object sender, EventArgs e) {
            this.myQuery1.MyC1FlexGrid1 = this.McfgCkzb;
            // Pairs each caption shown in the search box with a column name of the query result.
            Dictionary<string, string> v1 = new Dictionary<string, string>() {
                {"单据编码", "cBillCode"},
                {"审核人", "cCheckPeople"},
                {"制单人","cPeoples"},
                {"客户名称","ECD_customerName"},
                {"类别名称","leibieName"},
                {"仓库名称","ckmc1"},
                {"操作员","PeopleName"}
            };
            this.myQuery1.MyDictFiels = v1;
            // Only "1" and "2" are handled; any other value leaves _strZb empty and _iPrint zero,
            // so the query, print and void calls run with those values. The list reads the
            // editor's header table, whose second letter gives the editor its kind: r requisition,
            // b write-off.
            if (_strYs == "1") {
                _strZb = "trrkzb";
                _iPrint = 65;
                this.Text = "跑仓收货";
            }
            else if (_strYs == "2") {
                _strZb = "tbrkzb";
                _iPrint = 63;
                this.Text = "跑仓发货";
            }

            // The query must run before the filter so the binding source already holds data when
            // the approved/pending filter is applied.
            ButQueryClick(sender, e);
            RadioButton4Click(sender,e);
        }

        private void ButQueryClick(object sender, EventArgs e) {
            // The search box is emptied on every requery, so a fresh load never carries a filter
            // typed against the previous result set.
            this.myQuery1.TextQuery.Text = "";
            // Start date taken from the date picker; the query keeps slips from this date.
            string strQzrq = ZnGeneral.GetQzrq(mydatetime011, "Datetimes", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.NoZore);
            // Arguments are the table name and the start date; the returned table replaces the
            // previous one, so rows added elsewhere appear only after this runs.
            _dtCkZb = MySql.GetDataTable("PKG_SOLTARO.p_ptCkZbQuery",_strZb, strQzrq);
            _bsCkZb.DataSource = _dtCkZb;
            _bsCkZb.Sort = "datetimes"; // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            // Rebinds the grid and applies the column layout saved under the table name.
            this.McfgCkzb.GetC1FlexGrid(_bsCkZb, _strZb);
        }


        private void ButAddClick(object sender, EventArgs e) {
            // The new row is created from the loaded table's schema but is not added to it; the
            // list does not show it until the next query.
            FrmKcBsyEdit frm = new FrmKcBsyEdit(_dtCkZb.NewRow(), "A");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e) {
            // Returns null when the view has no current row, for example when the filter hides
            // every row.
            DataRow dr = _bsCkZb.IsBsCurrent();
            if (dr == null) return;
            // Voided documents cannot be edited; the row stays selectable so it can still be
            // restored.
            if (dr["cDelete"].GetValueBool()) {
                "已经做废，不能再修改！".Message();
                return;
            }
            // Unlike Add, which uses a detached row, this passes the list's own row, together with
            // the mode flag "W" instead of "A".
            FrmKcBsyEdit frm = new FrmKcBsyEdit(dr, "W");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void ButDelClick(object sender, EventArgs e) {
            // Passes the second character of the table name, the slip's kind ("r" or "b").
            JxcClass.DelDjTrue(ref _bsCkZb, _strZb.Substring(1,1));
        }

        private void 取消作废ToolStripMenuItemClick(object sender, EventArgs e) {
            JxcClass.DelDjFalse(ref _bsCkZb, _strZb.Substring(1,1));
        }


        private void ButGridClick(object sender, EventArgs e) {
            // Requeries only when the column dialog is confirmed, so the grid is rebuilt with the
            // saved layout.
            if (_strZb.ButGridColSet(McfgCkzb) == DialogResult.OK) {
                ButQueryClick(sender, e);
            }
        }

        private void ButHelpClick(object sender, EventArgs e) {
            JxcMyCommon.GetHelp(95);
        }

        private void ButExitClick(object sender, EventArgs e) {
            Close();
        }


        private void McfgCkzb_AfterDataRefresh(object sender, ListChangedEventArgs e) {
            // Totals rows are rebuilt after each data refresh because sorting, filtering and
            // requerying all replace the grid rows.
            McfgCkzb.AddRowHj(new[] { "dblCkSl","BillNumber"},true);
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e) {
            // Prints the grid rows with template _iPrint and gives the report the picker's date
            // under the key cDate.
            ZnGeneral.MyPrint(this.McfgCkzb, _iPrint, new Hashtable{{"cDate",this.mydatetime011.Value}});
        }

        private void McfgCkzb_MouseDoubleClick(object sender, MouseEventArgs e) {
            // A double-click on an empty grid has no current row, so it is ignored instead of
            // opening the editor.
            DataRowView drw = _bsCkZb.Current as DataRowView;
            if (drw != null) {
                this.ButEditClick(sender, e);
            }
        }

        private void RadioButton4Click(object sender, EventArgs e) {
            // Each assignment replaces the whole Filter, so this one is overwritten at once below;
            // voided rows are hidden only if the sh filter excludes them.
            this._bsCkZb.Filter = "cDelete=0";
            // With the box ticked only rows where sh is 1 stay visible, and unticked only rows
            // where sh is 0, so approved and pending slips never show together. For example, a
            // slip with sh=1 disappears when the box is cleared.
            if (checkBox1.Checked) {
                this._bsCkZb.Filter = "sh=1";
            }
            else {
                this._bsCkZb.Filter = "sh=0";
            }
            // Resets the current row after filtering so Edit and double-click act on a visible row
            // rather than one that dropped out of the view.
            this._bsCkZb.MoveFirst();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks their events. The check box's Click drives the approval
        /// filter, and the grid's data refresh rebuilds the totals.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKcBsyBrow));
            this.myPanel2 = new MyPanel();
            this.McfgCkzb = new MyC1FlexGrid();
            this.myPanel3 = new MyPanel();
            this.myQuery1 = new MyQuery();
            this.panel1 = new Panel();
            this.checkBox1 = new CheckBox();
            this.myPanel1 = new MyPanel();
            this.mydatetime011 = new MyDateTime10();
            this.toolStrip1 = new ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripDropDownButton();
            this.本单作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.取消作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.ButQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.myPanel2.SuspendLayout();
            ((ISupportInitialize)this.McfgCkzb).BeginInit();
            this.myPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgCkzb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 60);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(962, 404);
            this.myPanel2.TabIndex = 6;
            // 
            // McfgCkzb
            // 
            this.McfgCkzb.AutoClipboard = true;
            this.McfgCkzb.BackColor = Color.White;
            this.McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgCkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.McfgCkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.McfgCkzb.Dock = DockStyle.Fill;
            this.McfgCkzb.DrawMode = DrawModeEnum.OwnerDraw;
            this.McfgCkzb.FocusRect = FocusRectEnum.None;
            this.McfgCkzb.Font = new Font("宋体", 9F);
            this.McfgCkzb.ForeColor = Color.Black;
            this.McfgCkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.McfgCkzb.KeyActionTab = KeyActionEnum.MoveDown;
            this.McfgCkzb.Location = new Point(0, 35);
            this.McfgCkzb.Name = "McfgCkzb";
            this.McfgCkzb.Rows.Count = 10;
            this.McfgCkzb.Rows.DefaultSize = 20;
            this.McfgCkzb.SelectionMode = SelectionModeEnum.Row;
            this.McfgCkzb.Size = new Size(962, 369);
            this.McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            this.McfgCkzb.TabIndex = 6;
            this.McfgCkzb.AfterDataRefresh += new ListChangedEventHandler(this.McfgCkzb_AfterDataRefresh);
            this.McfgCkzb.MouseDoubleClick += new MouseEventHandler(this.McfgCkzb_MouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Controls.Add(this.panel1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(962, 35);
            this.myPanel3.TabIndex = 5;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = Color.Transparent;
            this.myQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new Point(16, 2);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new Size(416, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(835, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(127, 35);
            this.panel1.TabIndex = 7;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(12, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(99, 21);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "显示已审核";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new EventHandler(this.RadioButton4Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.mydatetime011);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.toolStrip2);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(962, 60);
            this.myPanel1.TabIndex = 5;
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = Color.Transparent;
            this.mydatetime011.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.mydatetime011.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new Point(16, 1);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new Size(262, 27);
            this.mydatetime011.StrRq = "日期";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = "2014-01-01";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.ButAdd,
                this.ButEdit,
                this.ButDel,
                this.ButPrint,
                this.toolStripButton2});
            this.toolStrip1.Location = new Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(962, 29);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = SoltaRo.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = Color.Magenta;
            this.ButAdd.Margin = new Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new Size(68, 19);
            this.ButAdd.Text = "新增";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new Size(72, 19);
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
            this.ButDel.Image = SoltaRo.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = Color.Magenta;
            this.ButDel.Margin = new Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new Size(78, 19);
            this.ButDel.Text = "作废";
            // 
            // 本单作废ToolStripMenuItem
            // 
            this.本单作废ToolStripMenuItem.Name = "本单作废ToolStripMenuItem";
            this.本单作废ToolStripMenuItem.Size = new Size(124, 22);
            this.本单作废ToolStripMenuItem.Text = "本单作废";
            this.本单作废ToolStripMenuItem.Click += new EventHandler(this.ButDelClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(121, 6);
            // 
            // 取消作废ToolStripMenuItem
            // 
            this.取消作废ToolStripMenuItem.Name = "取消作废ToolStripMenuItem";
            this.取消作废ToolStripMenuItem.Size = new Size(124, 22);
            this.取消作废ToolStripMenuItem.Text = "取消作废";
            this.取消作废ToolStripMenuItem.Click += new EventHandler(this.取消作废ToolStripMenuItemClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new Size(67, 19);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = SoltaRo.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(69, 19);
            this.toolStripButton2.Text = "列设置";
            this.toolStripButton2.Click += new EventHandler(this.ButGridClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.ButQuery,
                this.toolStripButton7,
                this.toolStripButton8});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(962, 31);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = SoltaRo.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = Color.Magenta;
            this.ButQuery.Margin = new Padding(290, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new Size(94, 21);
            this.ButQuery.Text = "查询";
            this.ButQuery.Click += new EventHandler(this.ButQueryClick);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoToolTip = false;
            this.toolStripButton7.Image = SoltaRo.Properties.Resources.jbhelp;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Margin = new Padding(5);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(69, 21);
            this.toolStripButton7.Text = "帮助";
            this.toolStripButton7.Click += new EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = SoltaRo.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Margin = new Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(67, 21);
            this.toolStripButton8.Text = "退出";
            this.toolStripButton8.Click += new EventHandler(this.ButExitClick);
            // 
            // FrmKcBsyBrow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(962, 464);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKcBsyBrow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmKcBsyBrow";
            this.Load += new EventHandler(this.FrmKcBsyBrowLoad);
            this.myPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.McfgCkzb).EndInit();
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
