/*
 * A dockable browse window lists the header rows of one kind of inbound purchase document, chosen
 * by the key given to the constructor. From this list the user adds, edits, voids or restores a
 * document, prints, records payments and views settlement history. Load sets captions, help and
 * print indices and search fields for the kind, builds the SELECT, then loads the rows and filters
 * them. ButQueryClick fills _dtRkZb, which reaches the grid through _bsRkZb, and RadioButton4Click
 * filters that binding source. The edit, payment and settlement actions read the binding source's
 * current row and refuse voided rows.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Dzwgl;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using SkqExtensions;
#endregion

namespace Inventory.DocumentSelection
{
    public class FrmCgRkBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        /// <summary>
        /// Result of the last query, replaced on every ButQueryClick; ButAddClick uses its schema,
        /// so it must have been loaded first.
        /// </summary>
        private DataTable _dtRkZb;
        /// <summary>
        /// Shared by the grid, the status filter and the void helpers, which receive it by
        /// reference.
        /// </summary>
        private BindingSource _bsRkZb;
        /// <summary>
        /// SELECT text built in Load and reused by every query, the grid helper and the column
        /// settings dialog.
        /// </summary>
        private string _strZb;
        private readonly string _strKt;
        /// <summary>
        /// Title prefix for the kind; empty for unknown kinds, so the title becomes just "查询".
        /// </summary>
        private string _strLx;
        /// <summary>
        /// Help topic index passed to JxcMyCommon.GetHelp; 0 for unknown kinds.
        /// </summary>
        private int _iHelp;
        /// <summary>
        /// Print template index passed to ZnGeneral.MyPrint; 0 for unknown kinds.
        /// </summary>
        private int _iPrint;
        /// <summary>
        /// Passed to the payment and settlement forms: "S" for BJCGRKD, "C" for QYGHRKD, empty
        /// otherwise.
        /// </summary>
        private string _strFs;
        #endregion
        #region 窗体
        public FrmCgRkBrow(string strKt)
        {
            _dtRkZb = null;
            _bsRkZb = new BindingSource();
            _strZb = "";
            _strKt = "";
            _strLx = "";
            _iHelp = 0;
            _iPrint = 0;
            _strFs = "";
            components = null;
            // The key is upper-cased and trimmed so " bjcgrkd " still matches the cases below; a
            // null key throws here.
            _strKt = strKt.ToUpper().Trim();
            InitializeComponent();
        }

        private void FrmCgRkBrowLoad(object sender, EventArgs e)
        {
            // The search control is given the grid before the query below fills that same grid.
            myQuery1.MyC1FlexGrid1 = McfgRkzb;
            // Maps each search caption shown to the user to its column name; BJCGRKD and QYGHRKD
            // add two more entries below.
            var query = new Dictionary<string, string>
            {
                { "发票号", "SHDH" },
                { "采购日期", "XSRQ" },
                { "部门", "DQDM" },
                { "来往帐", "GUIDID" },
                { "经手人", "SHR" },
                { "金额", "JE" },
                { "折扣金额", "SE" },
                { "折扣后金额", "CBJE" },
                { "实付金额", "JFJE" },
                { "应付款", "YFJE" }
            };
            // Any other kind leaves the title prefix empty, help and print index at 0, and the
            // payment button with its designer text.
            switch (_strKt)
            {
                case "BJCGRKD":
                    _strLx = "[总笔]经销商采购入库";
                    _iHelp = 57;
                    _iPrint = 1;
                    ButFk.Text = "付款记录";
                    _strFs = "S";
                    query.Add("经销商名称", "LWDH");
                    query.Add("合同编号", "GUIDHTBH");
                    break;
                case "QYGHRKD":
                    _strLx = "[总笔]企业供货入库";
                    _iHelp = 65;
                    _iPrint = 6;
                    ButFk.Text = "收款记录";
                    _strFs = "C";
                    query.Add("经销商名称", "LWDH");
                    query.Add("合同编号", "GUIDHTBH");
                    break;
                // PFKHRKD hides the payment button, the settlement button and the payment status
                // panel. radioButton3 stays checked after the query, so the filter gets no yfje
                // clause, while the still visible "显示已确认" box keeps working.
                case "PFKHRKD":
                    _strLx = "[总笔]批发客户采购";
                    _iHelp = 62;
                    _iPrint = 4;
                    ButFk.Text = "";
                    _strFs = "";
                    ButFk.Visible = false;
                    toolStripButton1.Visible = false;
                    panel4.Visible = false;
                    break;
            }
            // Voided rows (sfzf) are loaded too, so that they can be restored, and the table name
            // comes from the document kind, e.g. "BJCGRKD" gives d_BJCGRKD_input_master.
            _strZb = $@" SELECT * from d_{_strKt}_input_master WITH(NOLOCK) ";
            Text = _strLx + "查询";
            // Order matters: the query clears the search text and selects "全部", then the
            // dictionary is set and RadioButton4Click builds the filter from that reset state.
            ButQueryClick(sender, e);
            // Starts from an unfiltered list; RadioButton4Click sets the filter again below.
            _bsRkZb.RemoveFilter();
            Qx();
            myQuery1.MyDictFiels = query;
            RadioButton4Click(sender, e);
        }

        /// <summary>
        /// Applies permission checks to the toolbar; called once, from Load, after the first query.
        /// </summary>
        private void Qx()
        {
            // Only these two kinds have their void button tied to the "采购入库作废" permission; PFKHRKD
            // keeps its designer state.
            if (_strKt == "BJCGRKD" || _strKt == "QYGHRKD")
            {
                ButDel.Enabled = JxcMyCommon.FindTsqx("采购入库作废");
            }
        }
        #endregion
        #region 按钮事件

        //查询
        private void ButQueryClick(object sender, EventArgs e)
        {
            myQuery1.TextQuery.Text = "";
            // Setting Checked in code does not raise Click, so the filter is not rebuilt here.
            radioButton3.Checked = true;
            // The date range in mydatetime011 becomes a condition on XSRQ, passed with the SELECT
            // to MySql.GetDataTable.
            var strQz = ZnGeneral.GetQzrq(mydatetime011, "XSRQ");
            _dtRkZb = MySql.GetDataTable("Text", _strZb, strQz);
            _bsRkZb.DataSource = _dtRkZb;
            // The loaded table must contain an XH column for this sort.
            _bsRkZb.Sort = "xh"; // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            // The same SELECT text also goes to ButGrColSet through ButGridClick, so both calls
            // receive identical text.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsRkZb, _strZb);
        }
        //新增
        private void ButAddClick(object sender, EventArgs e)
        {
            // The new row is only created from the table's schema, not added to it here.
            var fmEdit = new FrmCgRkEdit(_dtRkZb.NewRow(), "，添加", _strKt);
            // The list is not reloaded after this dialog closes, unlike after a payment.
            fmEdit.ShowDialog();
            fmEdit.Dispose();
        }
        //修改
        private void ButEditClick(object sender, EventArgs e)
        {
            // IsBsCurrent gives null when there is no current row, and then nothing happens.
            var dr = MyC1GridClass.IsBsCurrent(_bsRkZb);
            if (dr != null)
            {
                // Voided documents cannot be edited.
                if (dr["SFZF"].GetValueBool())
                {
                    "单据已作废，不允许修改".Message();
                    return;
                }
                // The edit form receives the existing row itself together with the kind key.
                var fmEdit = new FrmCgRkEdit(dr, "，修改", _strKt);
                fmEdit.ShowDialog();
                fmEdit.Dispose();
            }
        }
        //本单作废
        private void 本单作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Voids the current document; the binding source is passed by reference, and the list
            // is not requeried here. This item sits under ButDel, whose Enabled state comes from
            // Qx.
            JxcClass.DelDjTrue(ref _bsRkZb, _strKt);
        }
        //取消作废
        private void 取消作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores a voided document; voided rows stay in the list because the SELECT does not
            // exclude them.
            JxcClass.DelDjFalse(ref _bsRkZb, _strKt);
        }
        //设置
        private void ButGridClick(object sender, EventArgs e)
        {
            // The list is reloaded only when the column settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strZb, McfgRkzb) == DialogResult.OK) ButQueryClick(sender, e);
        }

        //付款记录
        private void ButFkClick(object sender, EventArgs e)
        {
            var dr = MyC1GridClass.IsBsCurrent(_bsRkZb);
            if (dr != null)
            {
                if (dr["SFZF"].GetValueBool())
                {
                    "单据已作废，不允许修改".Message();
                    return;
                }
                // A null row opens a new payment, linked to the selected document through its
                // GUIDID.
                var fmEdit = new FrmFkdEdit(null, "A", _strFs, dr["GUIDID"].ToString());
                fmEdit.ShowDialog();
                fmEdit.Dispose();
                // Requery so amounts paid and still owing reflect the payment just recorded.
                ButQueryClick(sender, e);
            }
        }
        //帮助
        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(_iHelp);
        }
        //退出
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region grid 事件
        //结束刷新增行合计
        private void McfgRkzbAfterDataRefresh(object sender,
            System.ComponentModel.ListChangedEventArgs e)
        {
            // The totals row is rebuilt after every data refresh, so sorting or filtering keeps it
            // matching the visible rows.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { "SL", "JE", "SE", "CBJE", "QTFY", "JFJE", "YFJE" });
        }
        //打印
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var htbl = new Hashtable();
            // The print template receives the selected date range under the key "XSRQ".
            htbl.Add("XSRQ", mydatetime011.Value);
            // The grid's visible rows, the template index and the date range are handed to the
            // shared print routine.
            ZnGeneral.MyPrint(McfgRkzb, _iPrint, htbl);
        }

        //结算历程
        private void 结算历程ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var dr = MyC1GridClass.IsBsCurrent(_bsRkZb);
            if (dr != null)
            {
                // Voided documents show no settlement history.
                if (dr["SFZF"].GetValueBool())
                {
                    "单据已作废，不允许修改".Message();
                    return;
                }
                // Receives the row and the same side marker as the payment form.
                JxcClass.ShowSettlementForm(dr, _strFs);
            }
        }

        private void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Checks Current directly; ButEditClick then reads the current row again through
            // IsBsCurrent.
            var dr = _bsRkZb.Current as DataRowView;
            // Double-click edits only when the binding source has a current row.
            if (dr != null) ButEditClick(sender, e);
        }

        //单选按钮
        private void RadioButton4Click(object sender, EventArgs e)
        {
            // Search condition built by the query control from its text and the caption-to-column
            // dictionary set in Load.
            var strTj = myQuery1.StrFilter;
            if (string.IsNullOrEmpty(strTj))
            {
                strTj = " 1=1 ";
            }
            // An empty search filter becomes " 1=1 " so the "and" clauses below always have
            // something to attach to, e.g. no text plus "未付清" gives " 1=1  and isnull(cwqr,0)=0
            // and isnull(yfje,0)>0 ".
            strTj = $" {strTj} ";
            // Unless "显示已确认" is ticked, rows with a nonzero cwqr are hidden.
            if (!checkBox1.Checked) strTj += @" and isnull(cwqr,0)=0 ";
            // "未付清" keeps rows still owing (yfje>0), "已付清" keeps rows with yfje=0, and "全部" adds
            // no clause.
            if (radioButton1.Checked)
                strTj += "  and isnull(yfje,0)>0 ";
            else if (radioButton2.Checked) strTj += "  and isnull(yfje,0)=0 ";
            _bsRkZb.Filter = strTj;
            // The current row goes back to the top of the filtered list, so the next edit or
            // payment acts on a visible row.
            _bsRkZb.MoveFirst();
        }
        #endregion
        #region 设计器
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private ToolStripButton ButFk;
        private MyPanel myPanel1;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel3;
        private MyQuery myQuery1;
        private Panel panel4;
        private RadioButton radioButton1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private Label label2;
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private CheckBox checkBox1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Drop-down holding the void and restore items; Qx sets whether it is enabled.
        /// </summary>
        private ToolStripDropDownButton ButDel;
        private ToolStripMenuItem 本单作废ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 取消作废ToolStripMenuItem;

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two docked regions: myPanel1 on top holds the date range and both toolstrips,
        /// and myPanel2 fills the rest with the search bar above the grid. The checkbox and all
        /// three radio buttons send Click to RadioButton4Click, and the grid's AfterDataRefresh and
        /// double-click go to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCgRkBrow));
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
            this.ButFk = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.ButQuery = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.myPanel3 = new MyPanel();
            this.checkBox1 = new CheckBox();
            this.myQuery1 = new MyQuery();
            this.panel4 = new Panel();
            this.radioButton1 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label2 = new Label();
            this.McfgRkzb = new MyC1FlexGrid();
            this.myPanel2 = new MyPanel();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ErpMain.Properties.Resources.tool;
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
            this.mydatetime011.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.mydatetime011.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(16, 1);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(262, 27);
            this.mydatetime011.StrRq = "采购日期";
            this.mydatetime011.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButPrint,
            this.ButFk,
            this.toolStripButton1,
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
            this.ButAdd.Image = ErpMain.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 19);
            this.ButAdd.Text = "新增";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = ErpMain.Properties.Resources.jbedit;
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
            this.ButDel.Image = ErpMain.Properties.Resources.jbno;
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
            this.本单作废ToolStripMenuItem.Click += new EventHandler(this.本单作废ToolStripMenuItem_Click);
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
            this.取消作废ToolStripMenuItem.Click += new EventHandler(this.取消作废ToolStripMenuItem_Click);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 19);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButFk
            // 
            this.ButFk.AutoToolTip = false;
            this.ButFk.Image = ErpMain.Properties.Resources.jbok;
            this.ButFk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButFk.Margin = new Padding(5);
            this.ButFk.Name = "ButFk";
            this.ButFk.Size = new System.Drawing.Size(78, 19);
            this.ButFk.Text = "付款记录";
            this.ButFk.Click += new EventHandler(this.ButFkClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = ErpMain.Properties.Resources.a09984;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(91, 19);
            this.toolStripButton1.Text = "结算历程";
            this.toolStripButton1.Click += new EventHandler(this.结算历程ToolStripMenuItemClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ErpMain.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 19);
            this.toolStripButton2.Text = "设置";
            this.toolStripButton2.Click += new EventHandler(this.ButGridClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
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
            this.ButQuery.Image = ErpMain.Properties.Resources.jbcx;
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
            this.toolStripButton7.Image = ErpMain.Properties.Resources.jbhelp;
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
            this.toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "退出";
            this.toolStripButton8.Click += new EventHandler(this.ButExitClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.checkBox1);
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Controls.Add(this.panel4);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(962, 36);
            this.myPanel3.TabIndex = 5;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(849, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(99, 21);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "显示已确认";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new EventHandler(this.RadioButton4Click);
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new System.Drawing.Point(16, 2);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(367, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.radioButton3);
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(591, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(252, 30);
            this.panel4.TabIndex = 7;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(67, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(62, 21);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.Text = "未付清";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new EventHandler(this.RadioButton4Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(195, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 21);
            this.radioButton3.TabIndex = 5;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "全部";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new EventHandler(this.RadioButton4Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(131, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(62, 21);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "已付清";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new EventHandler(this.RadioButton4Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "付款情况";
            // 
            // McfgRkzb
            // 
            this.McfgRkzb.AutoClipboard = true;
            this.McfgRkzb.BackColor = System.Drawing.Color.White;
            this.McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.McfgRkzb.Dock = DockStyle.Fill;
            this.McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            this.McfgRkzb.FocusRect = FocusRectEnum.None;
            this.McfgRkzb.Font = new System.Drawing.Font("宋体", 9F);
            this.McfgRkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            this.McfgRkzb.Location = new System.Drawing.Point(0, 36);
            this.McfgRkzb.Name = "McfgRkzb";
            this.McfgRkzb.Rows.Count = 10;
            this.McfgRkzb.Rows.DefaultSize = 20;
            this.McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            this.McfgRkzb.Size = new System.Drawing.Size(962, 368);
            this.McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            this.McfgRkzb.TabIndex = 6;
            this.McfgRkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgRkzbAfterDataRefresh);
            this.McfgRkzb.MouseDoubleClick += new MouseEventHandler(this.McfgRkzbMouseDoubleClick);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgRkzb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 60);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(962, 404);
            this.myPanel2.TabIndex = 6;
            // 
            // FrmCgRkBrow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(962, 464);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCgRkBrow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "采购入库查询";
            this.Load += new EventHandler(this.FrmCgRkBrowLoad);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
