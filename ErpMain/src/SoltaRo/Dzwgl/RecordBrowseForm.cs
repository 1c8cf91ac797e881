/*
 * Lists the paper receipt or issue entries (ZNXSD_DRZW rows of one kind code) in a docked window
 * and lets the user add, edit, void and print them. The load handler links the quick-search
 * control to the grid, maps column names to display labels and builds the base select in _strZb;
 * ButQueryClick then adds the date filter, loads a new table and binds it through _bsZb. Edit,
 * void and double click all act on _bsZb's current row. Add and edit open FrmRszwEdit as a modal
 * dialog, and this form does not requery when it closes. The grid's AfterDataRefresh handler keeps
 * a total row for amounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using SkqExtensions;
using ErpMain.Properties;

namespace SoltaRo.Dzwgl {
    public class RecordBrowseForm : DockContent {
        /// <summary>
        /// Used here only for the void update; queries go through MySql.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Replaced by a new table on every query; voiding removes rows from it in place.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// Kept for the form's life; each query swaps its DataSource, so the grid and the Current
        /// row follow the latest table.
        /// </summary>
        private readonly BindingSource _bsZb;
        /// <summary>
        /// Base select without the date filter; it is also passed to the grid helpers as the key
        /// for column layout settings.
        /// </summary>
        private string _strZb = "";
        /// <summary>
        /// Stays 0 unless the kind code is R or Z.
        /// </summary>
        private int _iPrint;
        private readonly String _strSz;
        private IContainer components;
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
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton toolStripButton2;
        private ToolStripButton ButDel;

        public RecordBrowseForm(String strSz) {
            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
            // The kind code is normalised here so the comparisons in the load handler match
            // regardless of case or surrounding spaces.
            _strSz = strSz.ToUpper().Trim();
            InitializeComponent();
        }

        private void RecordBrowseFormLoad(object sender, EventArgs e) {
            myQuery1.MyC1FlexGrid1 = McfgRkzb;
            // Maps result column names to the labels the query control offers; several keys are
            // the isnull aliases in _strZb, which return empty text rather than null.
            Dictionary<string, string> di = new Dictionary<string, string> {
                                                                               {"DRZW_RQ", "日期"},
                                                                               {"DRZW_WH", "单号"},
                                                                               {"DRZW_KH", "客户"},
                                                                               {"DRZW_YG", "业务员"},
                                                                               {"DRZW_BM", "部门"},
                                                                               {"DRZW_HW", "介质"},
                                                                               {"DRZW_BZ", "备注"},
                                                                               {"DRZW_SL", "数量"},
                                                                               {"DRZW_JE", "金额"}
                                                                           };

            // Only "R" and "Z" set a title and print layout; any other code keeps the designer
            // title and leaves _iPrint at zero.
            if (_strSz == "R") {
                Text = @"日收纸";
                _iPrint = 78;
            } else if (_strSz == "Z") {
                Text = @"支纸单列表";
                _iPrint = 79;
            }

            // The kind code goes into the query text with single quotes doubled; the where clause
            // from ButQueryClick is appended later, so this string must stay a single select with
            // its own where.
            _strZb = string.Format(@"select *,isnull(XZFKJL_YWY,'') as DRZW_YG,isnull(XZFKJL_DW,'') as DRZW_KH,isnull(XZFKJL_BM,'') as DRZW_BM,isnull(XZFKJL_CP,'') as DRZW_HW,isnull(XZFKJL_BZ,'') as DRZW_BZ from ZNXSD_DRZW where DRZW_KZ='{0}'", _strSz.Replace("'", "''"));
            myQuery1.MyDictFiels = di;
            // Runs only after _strZb and the label map are set, because the query appends its
            // filter to that select.
            ButQueryClick(sender, e);
        }

        private void ButQueryClick(object sender, EventArgs e) {
            // Clears the quick search text so a stale filter is not applied to the freshly loaded
            // rows.
            myQuery1.TextQuery.Text = @"";
            // Rebuilds the filter each time from the date control and keeps only rows with a
            // nonzero amount that are not voided, so voided entries never reach the grid.
            String strWhere = ZnGeneral.GetQzrq(mydatetime011, "DRZW_RQ", SkqEnum.DateTimeType.GetYMD) + string.Format(" and DRZW_JE<>0 and DRZW_SC={0}", MySql.SqlBit(false));
            _dtZb = MySql.GetDataTable(ZnTcProc.MyClass.MyProc.gland, _strZb, strWhere);
            _bsZb.DataSource = _dtZb;
            _bsZb.Sort = @"drzw_rq desc"; // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            // Uses the same _strZb key as ButGridClick, so saved column settings apply to this
            // list.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, _strZb);
        }

        private void ButAddClick(object sender, EventArgs e) {
            // The new row is created from the current table so it carries the same columns, but it
            // is not added to the table here.
            FrmRszwEdit fr = new FrmRszwEdit(_dtZb.NewRow(), _strSz == "R" ? "SR" : "ZC", @"A");
            fr.ShowDialog();
            fr.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e) {
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsZb);
            // Nothing happens when the helper returns no current row.
            if (dr != null) {
                // Voided entries are refused before the dialog opens, since editing them would
                // bring them back into view.
                if (DataConversion.GetValueBool(dr["DRZW_SC"])) {
                    SkqMess.Message(@"该单据已经作废不能修改！");
                } else {
                    FrmRszwEdit fr = new FrmRszwEdit(dr, _strSz == "R" ? "SR" : "ZC", @"EDIT");
                    fr.ShowDialog();
                    fr.Dispose();
                }
            }
        }

        private void 本单作废ToolStripMenuItem_Click(object sender, EventArgs e) {
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsZb);

            if (dr != null) {
                if (DataConversion.GetValueBool(dr["DRZW_SC"])) {
                    SkqMess.Message(@"已经是作废单据了！");
                } else {
                    // Cancelling the confirmation leaves both the database and the grid unchanged.
                    if (!SkqMess.MessageOKCancel("确实要删除此帐？")) return;
                    // The row leaves the in-memory table after the update succeeds, so the grid
                    // drops it without a requery; the database row is kept and flagged, not
                    // deleted.
                    _runsqlcommon.ExecuteNonQuery(string.Format("update {0} set DRZW_SC={1} where DRZW_Id={2}", "ZNXSD_DRZW", MySql.SqlBit(true), dr["DRZW_Id"]));
                    _dtZb.Rows.Remove(dr);
                    // Commits the binding source after the removal so the grid shows the shorter
                    // list at once.
                    _bsZb.EndEdit();
                    SkqMess.Message("作废成功！");
                }
            }
        }

        private void ButGridClick(object sender, EventArgs e) {
            // The grid is rebuilt only when the column settings dialog is confirmed.
            if (MyC1GridClass.ButGridColSet(_strZb, McfgRkzb) == DialogResult.OK) {
                MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, _strZb);
            }
        }

        private void ButHelpClick(object sender, EventArgs e) {
            // The help view number is fixed and does not depend on the kind code.
            JxcMyCommon.GetHelp(104);
        }

        private void ButExitClick(object sender, EventArgs e) {
            Close();
        }

        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e) {
            // Recomputes the total row for amounts after every rebind, including after a column
            // layout change or a requery.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] {"DRZW_JE"});
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e) {
            // The chosen date range is passed along so the printout shows the period.
            ZnGeneral.MyPrint(McfgRkzb, _iPrint, new Hashtable { { "Sign", mydatetime011.Value } });
        }

        private void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e) {
            // Ignores double clicks when no row is current, such as on an empty grid.
            DataRowView drv = _bsZb.Current as DataRowView;
            if (drv == null) return;
            ButEditClick(sender, e);
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only
        /// base.Dispose does work.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows reverse order of addition: myPanel1 is added last and takes the top
        /// strip, and myPanel2 fills the rest. Inside myPanel2, toolStrip1 docks first at the top,
        /// myPanel3 sits below it, and the grid fills the remaining area. The toolbar buttons, the
        /// grid events and Load are all wired here, with ButDel sharing the void handler.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordBrowseForm));
            myQuery1 = new MyQuery();
            myPanel3 = new MyPanel();
            myPanel1 = new MyPanel();
            mydatetime011 = new MyDateTime10();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            toolStripButton7 = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButPrint = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            McfgRkzb = new MyC1FlexGrid();
            myPanel2 = new MyPanel();
            myPanel3.SuspendLayout();
            myPanel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel2.SuspendLayout();
            SuspendLayout();
            // myQuery1
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myQuery1.Location = new Point(16, 2);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(367, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 8;
            // myPanel3
            myPanel3.BackgroundImage = Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(myQuery1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 31);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(816, 37);
            myPanel3.TabIndex = 5;
            // myPanel1
            myPanel1.BackgroundImage = Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(mydatetime011);
            myPanel1.Controls.Add(toolStrip2);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(816, 31);
            myPanel1.TabIndex = 5;
            // mydatetime011
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.BackgroundImage = Resources.tool;
            mydatetime011.BackgroundImageLayout = ImageLayout.Stretch;
            mydatetime011.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(16, 1);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(263, 27);
            mydatetime011.StrRq = "日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "本月";
            // toolStrip2
            toolStrip2.BackgroundImage = Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] {ButQuery, toolStripButton7, toolStripButton8});
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(816, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // ButQuery
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Resources.jbcx;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(290, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = "查询";
            ButQuery.Click += ButQueryClick;
            // toolStripButton7
            toolStripButton7.AutoToolTip = false;
            toolStripButton7.Image = Resources.jbhelp;
            toolStripButton7.ImageTransparentColor = Color.Magenta;
            toolStripButton7.Margin = new Padding(5);
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new Size(69, 21);
            toolStripButton7.Text = "帮助";
            toolStripButton7.Click += ButHelpClick;
            // toolStripButton8
            toolStripButton8.AutoToolTip = false;
            toolStripButton8.Image = Resources.exit;
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(67, 21);
            toolStripButton8.Text = "退出";
            toolStripButton8.Click += ButExitClick;
            // toolStrip1
            toolStrip1.BackgroundImage = Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {ButAdd, ButEdit, ButDel, ButPrint, toolStripButton2});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(816, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // ButAdd
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Resources.a05896;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(68, 21);
            ButAdd.Text = "新增";
            ButAdd.Click += ButAddClick;
            // ButEdit
            ButEdit.AutoToolTip = false;
            ButEdit.Image = Resources.jbedit;
            ButEdit.ImageTransparentColor = Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new Size(72, 21);
            ButEdit.Text = "修改";
            ButEdit.Click += ButEditClick;
            // ButDel
            ButDel.AutoToolTip = false;
            ButDel.Image = Resources.jbno;
            ButDel.ImageTransparentColor = Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "ButDel";
            ButDel.Size = new Size(69, 21);
            ButDel.Text = "作废";
            ButDel.Click += 本单作废ToolStripMenuItem_Click;
            // ButPrint
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 21);
            ButPrint.Text = "打印";
            ButPrint.Click += 打印ToolStripMenuItemClick;
            // toolStripButton2
            toolStripButton2.Image = Resources.jb988;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Margin = new Padding(5);
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(69, 21);
            toolStripButton2.Text = "表格设置";
            toolStripButton2.Click += ButGridClick;
            // McfgRkzb
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.Font = new Font("宋体", 9F);
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            McfgRkzb.Location = new Point(0, 68);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(816, 365);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            McfgRkzb.MouseDoubleClick += McfgRkzbMouseDoubleClick;
            // myPanel2
            myPanel2.BackColor = Color.Transparent;
            myPanel2.BackgroundImage = Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(McfgRkzb);
            myPanel2.Controls.Add(myPanel3);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 31);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(816, 433);
            myPanel2.TabIndex = 6;
            // RecordBrowseForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(816, 464);
            Controls.Add(myPanel2);
            Controls.Add(myPanel1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "RecordBrowseForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "收支纸列表";
            Load += RecordBrowseFormLoad;
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
