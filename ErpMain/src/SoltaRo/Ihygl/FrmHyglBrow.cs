/*
 * A docked browse form for the TWLS_HYGL member table. It loads the whole table into one
 * DataTable, binds it through one BindingSource to the flex grid, and hands that grid to the query
 * bar for filtering. The toolbar and menu handlers read the binding source's current row. They
 * pass its DataRow to a modal dialog to edit, top up, merge, add points or cash out points, or
 * they open a history grid keyed by the row's vwLsgs value. After each grid data refresh, a total
 * row and three sums of qk are written to the status strip. Every handler that touches _dtMain
 * relies on the Load handler having run first.
 */
#region 须引用的命名空间
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using SoltaRo.Ihygl;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using ZnCommon.ZnForm;


#endregion

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 会员管理
    /// </summary>
    public class FrmHyglBrow : DockContent
    {
        /// <summary>
        /// 执行SQL基类
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// 1.menu 传来对待用户名称
        /// </summary>
        public string RunStrMc { get; set; }
        /// <summary>
        /// 主表DataTable
        /// </summary>
        private DataTable _dtMain;
        /// <summary>
        /// 主表绑定
        /// </summary>
        private readonly BindingSource _bsMain = new BindingSource();


        
        #region 2.窗体初始化
        /// <summary>
        /// Only the controls are built here. _dtMain stays null until the Load event fires when the
        /// form is first shown.
        /// </summary>
        public FrmHyglBrow()
        {
            InitializeComponent();
        }
        #endregion
 
        #region 3.1加载数据表
        private void FrmHyglBrowLoad(object sender, EventArgs e)
        {
            // The query bar filters this grid. Each dictionary entry maps a label shown to the
            // user to a column name used in the filter.
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            //查询条件中的常用查询条件
            myQuery1.MyDictFiels = new Dictionary<string, string>
            {
                {"可视名称", "vwLsgs"},
                {"代码", "VWcode"},
                {"电话", "VWdhhm"},
                {"电子邮件", "VWdzyj"},
                {"联系人", "VWlxr"},
                { "详情", "VWScdwxx"},
                {"地址", "VWdzh"},
                {"账号","VWzh"},
                {"开户行","VWkhaq"},
                {"税号","VWsh"},
                {"配货地","VWphDd"}
            };
            // The first load runs only after the query bar is wired to the grid and given its
            // fields.
            ButRefClick();
        }
        #endregion

        #region 3.2数据表刷新用的方法
        private void ButRefClick()
        {
            // Reloads the whole TWLS_HYGL table and rebinds it, so the grid shows the stored rows
            // and any previous table object is simply replaced.
            _dtMain = MySql.GetDataTable("TWLS_HYGL");
            // The table is renamed to TWLS_HYGL whatever name the loader gave it, so it matches
            // the key passed to the grid setup below.
            _dtMain.TableName = "TWLS_HYGL";
            // Every handler reads Current from this binding source, so it must point at the
            // freshly loaded table rather than the one it replaced.
            _bsMain.DataSource = _dtMain;
            // The grid layout is looked up by the same key string that ButGridClick passes to the
            // column settings dialog, so the two must stay in step.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, "TWLS_HYGL");
        }
        #endregion

        #region 3.2退出按钮
        private void ButExitClick(object sender, EventArgs e)
        {
            // On a DockContent this closes the form, whether it is docked or floating.
            Close();
        }
        #endregion

        #region 3.3.1打印选中的行
        private void ButPrintClick(object sender, EventArgs e)
        {
            // Prints the grid through the shared print routine, using print setting 28.
            ZnGeneral.MyPrint(myC1FlexGrid1, 28);
        }
        #endregion

        #region 3.3.2双击编辑记录
        private void MyC1FlexGrid1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click acts like the Edit button, including the message when no row is
            // current.
            ButEditClick(sender, e);
        }
        #endregion

        #region 3.4表格设置
        private void ButGridClick(object sender, EventArgs e)
        {
            // The column dialog uses the same key as ButRefClick. On cancel, the grid keeps its
            // current columns and data.
            if (MyC1GridClass.ButGridColSet("TWLS_HYGL", myC1FlexGrid1) == DialogResult.OK)
            {
                // Column settings only take effect after the grid is rebuilt from a fresh load, so
                // the reload runs only when the dialog returns OK.
                ButRefClick(); //重新加载，不然没用啊
            }
        }
        #endregion

        #region 3.5.1帮助说明
        private void ButHelpClick(object sender, EventArgs e)
        {
            // Opens help topic 101.
            JxcMyCommon.GetHelp(101);
        }
        #endregion

        #region 3.6.1新增记录
        private void ButAddClick(object sender, EventArgs e)
        {
            // The new row is created from the main table's schema but is not added here;
            // FrmHyglEdit receives it in the AddRow mode.
            DataRow drNew = _dtMain.NewRow();
            // The mode string tells FrmHyglEdit the row is new. No reload follows, so whatever the
            // dialog does with drNew is all that reaches the grid.
            var frm = new FrmHyglEdit(drNew, "AddRow");
            frm.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes. Every dialog
            // in this class is therefore disposed explicitly right after it returns.
            frm.Dispose();
        }
        #endregion

        #region 3.6.2编辑记录
        private void ButEditClick(object sender, EventArgs e)
        {
            // Edit and every per-member action work on the binding source's current row, so with
            // an empty list or no selection they show a message and do nothing.
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // The bound DataRow itself is passed, so edits the dialog makes show in the grid
                // through the binding. Unlike the top-up handlers, no EndEdit follows here.
                var frm = new FrmHyglEdit(ddr.Row, "EditRow");
                frm.ShowDialog();
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        #endregion

        #region 3.汇总统计
        /// <summary>
        /// Totals are recomputed from the whole of _dtMain each time the grid reports a data
        /// refresh, never updated incrementally. They are not limited to the rows the query bar
        /// leaves visible.
        /// </summary>
        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The total row covers only the zhuljsl and moren columns; the money totals go to the
            // status bar text below.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "zhuljsl", "moren" }, true);
            // Three sums over column qk: all rows, rows with jds>0 shown as the top-up amount, and
            // rows with jds<=0 shown as the remaining amount. Rows with a null jds match neither
            // filter, so the last two need not add up to the first. If no row matches, Compute
            // returns DBNull and the slot prints empty.
            TxtTs.Text = string.Format("欠款总计：{0:#0.00};充值金额：{1:#0.00};剩余金额：{2:#0.00}", _dtMain.Compute("SUM(qk)", ""), _dtMain.Compute("SUM(qk)", "jds>0"), _dtMain.Compute("SUM(qk)", "jds<=0"));
        }
        #endregion
        //积分兑现
        private void ButJfdxClick(object sender, EventArgs e)
        {
            // Points cash-out: the member takes points items; the list is read again after it.
            var ddr = _bsMain.Current as DataRowView;
            // With no current row, the dialog is never opened and no reload happens.
            if (ddr == null)
            {
                SkqMess.Message("请选择需要操作的行！");
                return;
            }
            var frm = new ChargeItemForm(ddr.Row, null);
            frm.ShowDialog();
            frm.Dispose();
            // Unlike the top-up handlers, the whole table is reloaded whatever the dialog
            // returned. The bound row is replaced by fresh data rather than committed with
            // EndEdit.
            ButRefClick();
        }

        #region 充值历程
        private void 历史充值ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            // The member key is read as ddr["vwLsgs"] and trimmed before it goes to the history
            // query, so trailing spaces in the stored key do not affect the lookup.
            if (ddr != null)
            {
                // The history lists the member's rows of a journal: RunLsCz the top-ups, RunLsJfdx
                // and RunLsJf below the points cash-outs and the points top-ups.
                var frm = new FrmGridSel(0, 0, "历史充值", "", _runsqlcommon.GetDataTableSql(RunInfo.RunLsCz, "", ddr["vwLsgs"].ToString().Trim()));
                frm.ShowDialog();
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        private void 历史积分兑现ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // This is the same lookup as the top-up history, keyed by the same trimmed vwLsgs.
                // Only the RunInfo entry and the window title differ.
                var frm = new FrmGridSel(0, 0, "历史积分兑现", "", _runsqlcommon.GetDataTableSql(RunInfo.RunLsJfdx, "", ddr["vwLsgs"].ToString().Trim()));
                frm.ShowDialog();
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }
        #endregion

        #region 3.0删除记录
        private void ButDelClick(object sender, EventArgs e)
        {

            // The confirmation is asked before checking the selection, so with no current row the
            // user is asked to confirm and then told to pick a row.
            if (!"确定删除吗？".MessageOKCancel()) return;
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                //删除记录
                var key = ddr["vwLsgs"].ToString();
                // Every key is quoted as text, with single quotes doubled. For example, key 1002
                // gives VWlsgs='1002', and key O'Neil gives VWlsgs='O''Neil'.
                var where = string.Format("VWlsgs='{0}'", key.Replace("'", "''"));
                // RunDataDel is given the table name and the built where clause, so exactly the
                // rows matching that key are targeted in the database.
                _runsqlcommon.RunDataDel("TWLS_HYGL", where);
                // The row is taken out of the local table only after the database delete call, so
                // the grid drops it without a reload.
                _dtMain.Rows.Remove(ddr.Row);
                // Rows.Remove drops the row outright instead of marking it deleted, so the
                // DataTable holds no pending delete. The database change rests only on RunDataDel
                // above. EndEdit then commits anything still pending on the binding source.
                _bsMain.EndEdit();
                "删除记录成功！".Message();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }
        #endregion

        #region 会员充值
        /// <summary>
        /// 充卡
        /// </summary>
        private void ButCzClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // The recharge dialog gets the bound row, so amounts it writes into the row show
                // in the grid at once.
                var frm = new MemberRechargeForm(ddr.Row);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The current edit is committed only when the dialog returns OK; on cancel,
                    // whatever the dialog did to the row stays pending.
                    _bsMain.EndEdit();
                }
                // Disposal runs on both paths, whether the dialog returned OK or not.
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        /// <summary>
        /// 计次卡
        /// </summary>
        private void 计次卡充值ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // This follows the same pattern as the card top-up. The bound row goes to
                // RecordEditorForm, and EndEdit runs only when it returns OK.
                var frm = new RecordEditorForm(ddr.Row);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _bsMain.EndEdit();
                }
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        #endregion

        #region  会员合卡
        private void ToolStripButton3Click(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // Only the current row goes to the merge dialog, and no reload follows. Any other
                // row the dialog changes keeps its old values in the grid until the next load.
                var frm = new FrmHyHk(ddr.Row);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _bsMain.EndEdit();
                }
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }
        #endregion

 
        #region 3.9 积分充值
        /// <summary>
        /// 充积分
        /// </summary>
        private void 积分充值ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // Points top-up works on the bound row in the same way. The edit is committed only
                // on OK, and the table is not reloaded.
                var frm = new FrmHyJfAdd(ddr.Row);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _bsMain.EndEdit();
                }
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        /// <summary>
        /// 积分充值历程
        /// </summary>
        private void 积分充值历程ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ddr = _bsMain.Current as DataRowView;
            if (ddr != null)
            {
                // The points top-up history uses RunLsJf with the same trimmed vwLsgs key as the
                // other two history views.
                var frm = new FrmGridSel(0, 0, "积分充值历程", "", _runsqlcommon.GetDataTableSql(RunInfo.RunLsJf, "", ddr["vwLsgs"].ToString().Trim()));
                frm.ShowDialog();
                frm.Dispose();
            }
            else SkqMess.Message("请选择需要操作的行！");
        }

        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButHelp;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyQuery myQuery1;
        private ToolStripButton ButPrint;
        private MyPanel myPanel2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip2;
        private ToolStripButton ButJfdx;
        private ToolStripDropDownButton ButLlxf;
        private ToolStripMenuItem 历史充值ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 历史积分兑现ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ButGrid;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtTs;
        private ToolStripButton ButDel;
        private ToolStripDropDownButton ButCz;
        private ToolStripMenuItem 会员卡充值ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 计次卡充值ToolStripMenuItem;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 积分充值ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 积分充值历程ToolStripMenuItem;

        /// <summary>
        /// components is only disposed when it was created and the call comes from Dispose rather
        /// than a finalizer.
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
        /// Builds the layout. The grid fills the area between the top panel (two tool strips plus
        /// the query bar docked right) and the status strip. All click handlers, the grid's refresh
        /// and double-click events and the form's Load event are attached here. Layout is suspended
        /// while controls are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmHyglBrow));
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel2 = new MyPanel();
            toolStrip2 = new ToolStrip();
            ButCz = new ToolStripDropDownButton();
            会员卡充值ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            计次卡充值ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            积分充值ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            ButLlxf = new ToolStripDropDownButton();
            历史充值ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            历史积分兑现ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            积分充值历程ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            ButJfdx = new ToolStripButton();
            myQuery1 = new MyQuery();
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            TxtTs = new ToolStripStatusLabel();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel2.SuspendLayout();
            toolStrip2.SuspendLayout();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("宋体", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 66);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(982, 327);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 0;
            myC1FlexGrid1.AfterDataRefresh += MyC1FlexGrid1AfterDataRefresh;
            myC1FlexGrid1.MouseDoubleClick += MyC1FlexGrid1MouseDoubleClick;
            // 
            // myPanel2
            // 
            myPanel2.BackgroundImage = Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Controls.Add(myQuery1);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(982, 66);
            myPanel2.TabIndex = 4;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Properties.Resources.tool;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButCz, toolStripSeparator2, ButLlxf, toolStripSeparator3, toolStripButton3, ButJfdx });
            toolStrip2.Location = new Point(0, 33);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(629, 33);
            toolStrip2.TabIndex = 5;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButCz
            // 
            ButCz.AutoToolTip = false;
            ButCz.DropDownItems.AddRange(new ToolStripItem[] { 会员卡充值ToolStripMenuItem, toolStripMenuItem1, 计次卡充值ToolStripMenuItem, toolStripMenuItem3, 积分充值ToolStripMenuItem });
            ButCz.Image = Properties.Resources.a09169;
            ButCz.ImageTransparentColor = Color.Magenta;
            ButCz.Margin = new Padding(15, 5, 5, 5);
            ButCz.Name = "ButCz";
            ButCz.Size = new Size(101, 23);
            ButCz.Text = "会员充值";
            // 
            // 会员卡充值ToolStripMenuItem
            // 
            会员卡充值ToolStripMenuItem.Name = "会员卡充值ToolStripMenuItem";
            会员卡充值ToolStripMenuItem.Size = new Size(136, 22);
            会员卡充值ToolStripMenuItem.Text = "会员卡充值";
            会员卡充值ToolStripMenuItem.Click += ButCzClick;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(133, 6);
            // 
            // 计次卡充值ToolStripMenuItem
            // 
            计次卡充值ToolStripMenuItem.Name = "计次卡充值ToolStripMenuItem";
            计次卡充值ToolStripMenuItem.Size = new Size(136, 22);
            计次卡充值ToolStripMenuItem.Text = "计次卡充值";
            计次卡充值ToolStripMenuItem.Click += 计次卡充值ToolStripMenuItemClick;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(133, 6);
            // 
            // 积分充值ToolStripMenuItem
            // 
            积分充值ToolStripMenuItem.Name = "积分充值ToolStripMenuItem";
            积分充值ToolStripMenuItem.Size = new Size(136, 22);
            积分充值ToolStripMenuItem.Text = "积分充值";
            积分充值ToolStripMenuItem.Click += 积分充值ToolStripMenuItemClick;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(5);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 23);
            // 
            // ButLlxf
            // 
            ButLlxf.AutoToolTip = false;
            ButLlxf.DropDownItems.AddRange(new ToolStripItem[] { 历史充值ToolStripMenuItem, toolStripMenuItem2, 历史积分兑现ToolStripMenuItem, toolStripMenuItem4, 积分充值历程ToolStripMenuItem });
            ButLlxf.Image = Properties.Resources.a09984;
            ButLlxf.ImageTransparentColor = Color.Magenta;
            ButLlxf.Margin = new Padding(5);
            ButLlxf.Name = "ButLlxf";
            ButLlxf.Size = new Size(101, 23);
            ButLlxf.Text = "充值历程";
            // 
            // 历史充值ToolStripMenuItem
            // 
            历史充值ToolStripMenuItem.Name = "历史充值ToolStripMenuItem";
            历史充值ToolStripMenuItem.Size = new Size(160, 22);
            历史充值ToolStripMenuItem.Text = "历史充值";
            历史充值ToolStripMenuItem.Click += 历史充值ToolStripMenuItemClick;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(157, 6);
            // 
            // 历史积分兑现ToolStripMenuItem
            // 
            历史积分兑现ToolStripMenuItem.Name = "历史积分兑现ToolStripMenuItem";
            历史积分兑现ToolStripMenuItem.Size = new Size(160, 22);
            历史积分兑现ToolStripMenuItem.Text = "历史积分兑现";
            历史积分兑现ToolStripMenuItem.Click += 历史积分兑现ToolStripMenuItemClick;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(157, 6);
            // 
            // 积分充值历程ToolStripMenuItem
            // 
            积分充值历程ToolStripMenuItem.Name = "积分充值历程ToolStripMenuItem";
            积分充值历程ToolStripMenuItem.Size = new Size(160, 22);
            积分充值历程ToolStripMenuItem.Text = "积分充值历程";
            积分充值历程ToolStripMenuItem.Click += 积分充值历程ToolStripMenuItemClick;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new Padding(5);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 23);
            // 
            // toolStripButton3
            // 
            toolStripButton3.AutoToolTip = false;
            toolStripButton3.Image = Properties.Resources.a09169;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Margin = new Padding(5);
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(92, 23);
            toolStripButton3.Text = "会员合卡";
            toolStripButton3.Click += ToolStripButton3Click;
            // 
            // ButJfdx
            // 
            ButJfdx.AutoToolTip = false;
            ButJfdx.Image = Properties.Resources.a01807;
            ButJfdx.ImageTransparentColor = Color.Magenta;
            ButJfdx.Margin = new Padding(5);
            ButJfdx.Name = "ButJfdx";
            ButJfdx.Size = new Size(92, 23);
            ButJfdx.Text = "积分兑现";
            ButJfdx.Click += ButJfdxClick;
            // 
            // myQuery1
            // 
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.BackgroundImage = Properties.Resources.tool;
            myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            myQuery1.Dock = DockStyle.Right;
            myQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myQuery1.Location = new Point(629, 33);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(353, 33);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 4;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButAdd, ButEdit, ButDel, toolStripSeparator1, ButPrint, ButGrid, ButHelp, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(982, 33);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Properties.Resources.a05896;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(92, 23);
            ButAdd.Text = "新增会员";
            ButAdd.Click += ButAddClick;
            // 
            // ButEdit
            // 
            ButEdit.AutoToolTip = false;
            ButEdit.Image = Properties.Resources.jbedit;
            ButEdit.ImageTransparentColor = Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new Size(72, 23);
            ButEdit.Text = "编辑";
            ButEdit.Click += ButEditClick;
            // 
            // ButDel
            // 
            ButDel.AutoToolTip = false;
            ButDel.Image = Properties.Resources.jbno;
            ButDel.ImageTransparentColor = Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "ButDel";
            ButDel.Size = new Size(69, 23);
            ButDel.Text = "删除";
            ButDel.Click += ButDelClick;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(5);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 23);
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Properties.Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 23);
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrintClick;
            // 
            // ButGrid
            // 
            ButGrid.AutoToolTip = false;
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 23);
            ButGrid.Text = "表格";
            ButGrid.Click += ButGridClick;
            // 
            // ButHelp
            // 
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 23);
            ButHelp.Text = "帮助";
            ButHelp.Click += ButHelpClick;
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 23);
            ButExit.Text = "退出";
            ButExit.Click += ButExitClick;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = Properties.Resources.tool;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { TxtTs });
            statusStrip1.Location = new Point(0, 393);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(982, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // TxtTs
            // 
            TxtTs.Margin = new Padding(11, 3, 0, 2);
            TxtTs.Name = "TxtTs";
            TxtTs.Size = new Size(32, 17);
            TxtTs.Text = "提示";
            // 
            // FrmHyglBrow
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(982, 415);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(statusStrip1);
            Controls.Add(myPanel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmHyglBrow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "会员管理";
            Load += FrmHyglBrowLoad;
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion


    }
}
