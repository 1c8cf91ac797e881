/*
 * Shows outgoing documents of one kind (W6, W8 or W0) in a grid, loads their header rows into a
 * table, and offers add, edit, void, delivery, settlement, print and column-layout actions on
 * them. The Load handler picks the kind's title, help and print numbers and delivery mode, then
 * loads the data, applies permissions, hands the query control its field map, and applies the
 * default filter. ButQueryClick reloads the table behind the shared BindingSource, and
 * RadioButton4Click builds that source's filter from the query text, the voided checkbox and the
 * approval radio buttons. Actions on an existing document read the source's current row, refuse
 * voided ones, and some reload the list afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using SkqExtensions;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using SoltaRo.ZnClass;
using System.Collections;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;

namespace SoltaRo.Cxsgl
{
    /// <summary>
    /// Outgoing-document list window. The document kind comes from the constructor code, which sets
    /// the title, help page, print layout, delivery mode and which controls are shown.
    /// </summary>
    public class FrmXsCkBrow:DockContent
    {
        /// <summary>
        /// Replaced on each query. ButAddClick builds its blank row from this table, so the editor
        /// gets the same columns the list shows.
        /// </summary>
        private DataTable _dtCkZb;
        /// <summary>
        /// Created once and kept for the form's life. Queries swap its DataSource, and the sort,
        /// filter and current-row actions all work through it.
        /// </summary>
        private BindingSource _bsCkZb=new BindingSource();

        private string _strZb = "";
        /// <summary>
        /// Set only in the constructor, so every kind-dependent branch and StrEditKt see the same
        /// code.
        /// </summary>
        private readonly string _strKt = "";
        /// <summary>
        /// These four keep their defaults for a code other than W6, W8 or W0. The title then
        /// becomes "列表", the help and print numbers stay 0, and StrEditKt gives "4".
        /// </summary>
        private string _strLx = "";
        private int _iHelp =0;
        private int _iPrint =0;
        private string _strFs = "";
        // The editor's kind for this list's kind: W6 → 1, W8 → 3, W0 → 4 (the editor's help and
        // print numbers follow the list's: 74/75, 76/77; 12/13, 14/15, 44/45).
        private string StrEditKt => _strKt == "W6" ? "1" : _strKt == "W8" ? "3" : "4";
        /// <summary>
        /// 出库单列表
        /// </summary>
        /// <param name="strKt">W6销售出库，W8委外发料，W0生产加工</param>
        public FrmXsCkBrow(String strKt)
        {
            // A null strKt throws at the ToUpper call below, because it is dereferenced without a
            // check.
            InitializeComponent();

            // Upper-cased and trimmed so that a code such as " w6" still matches the "W6", "W8"
            // and "W0" checks below.
            _strKt = strKt.ToUpper().Trim();
        }

        /// <summary>
        /// The order matters: labels and numbers first, then loading, permissions, the field map,
        /// and finally the filter.
        /// </summary>
        private void FrmXsCkBrowLoad(object sender, EventArgs e)
        {
            // Links the query control to this grid, so its search text can build StrFilter over
            // the grid's columns.
            myQuery1.MyC1FlexGrid1 = McfgCkzb;
            // Given to myQuery1.MyDictFiels near the end of Load. Only W6 and W8 add the two
            // settlement-day entries.
            var dictHjzd = new Dictionary<string, string>
            {
                {"ClCpBh","材料编号"},
                {"ClNumber","CkD_Rq"},
                {"CpCbDj","成品成本单价"},
                {"CpCbJe","CkD_DjH"},
                {"ClDj","材料单价"},
                {"ClJe","材料金额"},
                {"WgGs","完工工时"},
            };
            if (_strKt == "W6")//销售出库单
            {
                _strLx = "销售出库单";
                _iHelp = 74;
                _iPrint = 12;
                ButFk.Text = "销售发货";
                _strFs = "C";
                dictHjzd.Add("JshjTs", "结算合计天数");
                dictHjzd.Add("JshjTsWclsj", "结算天数_未完成流水");
            }
            else if (_strKt == "W8")//委外发料单
            {
                _strLx = "委外发料单";
                _iHelp = 76;
                _iPrint = 14;
                ButFk.Text = "委外发料收货";
                _strFs = "S";
                dictHjzd.Add("JshjTs", "结算合计天数");
                dictHjzd.Add("JshjTsWclsj", "结算天数_未完成流水");
            }
            else if (_strKt == "W0")//商品生产单
            {
                _strLx = "生产加工单";
                _iHelp = 69;
                _iPrint = 44;
                // For W0, the delivery and settlement buttons and the approval radio panel are
                // hidden. radioButton3 stays checked, so the filter gets no approval clause.
                ButFk.Text = "";
                _strFs = "";
                ButFk.Visible = false;
                toolStripButton1.Visible = false;
                panel4.Visible = false;
            }
            // This key is passed both to the stored procedure and to the grid layout calls, for
            // example "CkZb-W6-列表".
            _strZb = $"CkZb-{_strKt}-列表";
            
            Text = $"{_strLx}列表";
            
            // The data is loaded before the filter is built, so the first filter applies to real
            // rows.
            ButQueryClick(sender, e);

            // Clears any filter left on the source before permissions and the default filter are
            // applied.
            _bsCkZb.RemoveFilter();
            
            // Only W6 and W8 change ButDel. For W0 the button keeps its designer state.
            Qx();

            myQuery1.MyDictFiels = dictHjzd;

            // Runs last, so the default filter (voided documents hidden, all approval states)
            // applies to data that is already loaded and to the query field map set just above.
            RadioButton4Click(sender, e);
        }

        //权限控制整体框架为（true允許,false不允許）
        private void Qx()
        {
            //销售出库单
            if (_strKt == "W6"||_strKt=="W8")
            {
                // Enabled only when the permission lookup returns true for this key.
                ButDel.Enabled = JxcMyCommon.FindTsqx("Qx_XsCkDel");//删除(true允許,false不允許)
            }
        }

        //查询
        private void ButQueryClick(object sender, EventArgs e)
        {
            myQuery1.TextQuery.Text = "";
            // A new query clears the search text and sets the radio choice back to "全部", but it
            // does not rebuild the filter string itself.
            radioButton3.Checked = true;//全部
            //取得权限公共方式（1日期联的情况）
            var jzrqStr = ZnGeneral.GetQzrq(mydatetime011, "CkD_Rq");

            // The list reads the editor's header table, so Add and Edit write the rows it shows.
            _dtCkZb = MySql.GetDataTable("*", $"cxckzb{StrEditKt}", jzrqStr);
            // Swapping the source's data rebinds the grid to the newly loaded rows.
            _bsCkZb.DataSource = _dtCkZb;

            // Newest date first; within one date, the highest document number first.
            _bsCkZb.Sort = @"ckd_rq DESC,ckd_djh DESC"; // as PostgreSQL names them: Mono's BindingSource sorts by the exact name

            // Binds the grid with the layout saved under _strZb, the same key that ButGridClick
            // saves the column dialog under.
            MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsCkZb, _strZb);
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // The new row comes from the loaded table so it carries the same columns. "A" is
            // passed here, and "E" is passed for an existing row.
            FrmXsCkEdit myDialog = new FrmXsCkEdit(_dtCkZb.NewRow(), "A" ,StrEditKt);
            myDialog.ShowDialog();
            myDialog.Dispose();
        }
        //修改
        private void ButEditClick(object sender, EventArgs e)
        {
            // Gives the current row, or null. With null, the click does nothing.
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (dr != null)
            {
                // Voided documents cannot be edited. Delivery and settlement history apply the
                // same check.
                if (DataConversion.GetValueBool(dr["CkD_bDel"]))
                {
                    SkqMess.Message("本单已经作废状态");
                    return;
                }
                // The bound row itself is passed with "E", so the editor works on the row shown in
                // the list.
                FrmXsCkEdit myDialog = new FrmXsCkEdit(dr, "E" ,StrEditKt);
                myDialog.ShowDialog();
                myDialog.Dispose();
            }
        }
        //删除
        private void ButDelClick(object sender, EventArgs e)
        {
            // The 本单作废 menu item runs this. It passes the list code, such as "W6", rather than the
            // editor code from StrEditKt.
            JxcClass.DelDjTrue(ref _bsCkZb, _strKt);
        }
        /// <summary>
        /// 本单取消作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消作废ToolStripMenuItemClick(object sender, EventArgs e)
        {
            JxcClass.DelDjFalse(ref _bsCkZb, _strKt);
        }

        //自定义列
        private void ButGridClick(object sender, EventArgs e)
        {
            // Opens the column dialog for the layout key _strZb.
            if (MyC1GridClass.ButGridColSet(_strZb, McfgCkzb) == DialogResult.OK)
            {
                // Reloads only when the column dialog is confirmed, so the grid is rebuilt with
                // the saved layout.
                ButQueryClick(sender, e);
            }
        }

        //销售发货
        private void ButFkClick(object sender, EventArgs e)
        {
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (dr != null)
            {
                if (DataConversion.GetValueBool(dr["CkD_bDel"]))
                {
                    SkqMess.Message("本单已经作废状态");
                    return;
                }

                // The delivery dialog opens in add mode with the delivery mode _strFs: "C" for W6
                // and "S" for W8. W0 hides ButFk, so its empty mode is not reached from the
                // toolbar.
                using (Dzwgl.FrmFkdEdit myDialog = new Dzwgl.
                    FrmFkdEdit(null, "A", _strFs, dr["JKDW"].ToString())) // the partner (客户单位), not the number
                {
                    myDialog.ShowDialog();
                    // Reloads after the dialog closes so that changes made by the delivery show in
                    // the list.
                    ButQueryClick(sender, e);
                }
            }
        }

        //帮助
        private void ButHelpClick(object sender, EventArgs e)
        {
            // Help number 74, 76 or 69, set in Load by kind.
            JxcMyCommon.GetHelp(_iHelp);
        }
        //关闭
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        #region 自定义事件
        //合计
        private void McfgCkzbAfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Rebuilds the totals row over these columns whenever the grid data refreshes,
            // including after each filter change.
            MyC1GridClass.AddRowHj(
                McfgCkzb,
                new[]
                {
                    "CkZl",
                    "CkSL",
                    "Hjshsje",
                    "HjsCb",
                    "Hsje",
                    "HjAll",
                    "WgGs",
                    "Zfl"
                },
                true);
        }
        #endregion

        //单据打印
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Prints the grid with layout 12, 14 or 44, and adds the date control's value to the
            // header under "查询时间：".
            ZnGeneral.MyPrint(
                McfgCkzb,
                _iPrint,
                new Hashtable {{"查询时间：", mydatetime011.Value}}
            );
        }

        /// <summary>
        /// 本单结算历程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 结算历程ToolStripMenuItemClick(object sender, EventArgs e)
        {
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (dr != null)
            {
                if (DataConversion.GetValueBool(dr["CkD_bDel"]))
                {
                    SkqMess.Message("本单已经作废状态");
                    return;
                }

                // Uses the same delivery mode as ButFkClick for this kind.
                JxcClass.ShowSettlementForm(dr, _strFs);

                // Reloads after the settlement form closes so the row reflects any settlement made
                // there.
                ButQueryClick(sender,e);
            }
        }

        /// <summary>
        /// 双击打开单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no current row does nothing.
            var drv = _bsCkZb.Current as DataRowView;
            if (drv != null)
            {
                ButEditClick(sender, e);
            }
        }

        /// <summary>
        /// Shared by the three radio buttons and the checkbox, and also called at the end of Load.
        /// It rebuilds the whole filter each time instead of adding to the old one.
        /// </summary>
        private void RadioButton4Click(object sender, EventArgs e)
        {
            var filterStr = myQuery1.StrFilter;

            // StrFilter is null until the query control sets it. The designer assigns null here.
            if (String.IsNullOrEmpty(filterStr))
            {
                // With no query text the base clause is 1=1, so the appended "and" clauses still
                // form a valid filter expression.
                filterStr = "1=1";
            }
            // Wrapping the query filter in parentheses keeps any OR inside it from binding to the
            // appended conditions, which follow the closing bracket directly. For example, "A or
            // B" becomes "(A or B)and CkD_bDel=0".
            filterStr = $"({filterStr})";

            if (!checkBox1.Checked)
            {
                // Voided documents are hidden unless the checkbox is ticked.
                filterStr += "and CkD_bDel=0";//0 显示未作废，1显示作废单
            }

            // radioButton1 keeps CkD_bShhs=1 rows, radioButton2 keeps CkD_bShhs=0 rows, and
            // radioButton3 (全部) adds nothing.
            if (radioButton1.Checked)
            {
                filterStr += "and CkD_bShhs=1";
            }
            else if (radioButton2.Checked)
            {
                filterStr += "and CkD_bShhs=0";
            }


            // For example, with no query text, the checkbox ticked and radioButton2 chosen, the
            // filter is "(1=1)and CkD_bShhs=0".
            _bsCkZb.Filter = filterStr;
            // After the filter changes, the current row moves to the first visible row, so the
            // edit, delivery and settlement actions act on a document that is shown.
            _bsCkZb.MoveFirst();
        }

        #region 窗体设计

        /// <summary>
        /// Stays null unless the designer adds components, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private System.Windows.Forms.ToolStripButton ButFk;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButQuery;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        /// <summary>
        /// Supplies the date range to ZnGeneral.GetQzrq for loading and the value printed in the
        /// report header.
        /// </summary>
        private ZnCommon.MyControl.MyDateTime10 mydatetime011;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private ZnCommon.MyControl.MyQuery myQuery1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyC1FlexGrid McfgCkzb;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripButton ButPrint;
        /// <summary>
        /// Ticking it shows voided documents as well, because the CkD_bDel clause is then left out.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Drop-down holding the void (本单作废) and unvoid (取消作废) items. Its Enabled state comes from
        /// Qx.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton ButDel;
        private System.Windows.Forms.ToolStripMenuItem 本单作废ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消作废ToolStripMenuItem;
        /// <summary>
        /// Holds the approval radio buttons and is hidden for W0.
        /// </summary>
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release the rest.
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
        /// Wires the form's Load to FrmXsCkBrowLoad and all approval radios to RadioButton4Click.
        /// It starts with radioButton3 checked, and connects checkBox1 to both CheckedChanged and
        /// Click, so one click runs the filter handler on each event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXsCkBrow));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.McfgCkzb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.myQuery1 = new ZnCommon.MyControl.MyQuery();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripDropDownButton();
            this.本单作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.取消作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButFk = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.McfgCkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.McfgCkzb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McfgCkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.McfgCkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.McfgCkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgCkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.McfgCkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.McfgCkzb.Location = new System.Drawing.Point(0, 36);
            this.McfgCkzb.Name = "McfgCkzb";
            this.McfgCkzb.Rows.Count = 10;
            this.McfgCkzb.Rows.DefaultSize = 20;
            this.McfgCkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.McfgCkzb.Size = new System.Drawing.Size(962, 368);
            this.McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            this.McfgCkzb.TabIndex = 6;
            this.McfgCkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgCkzbAfterDataRefresh);
            this.McfgCkzb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.McfgCkzbMouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Controls.Add(this.panel1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(962, 36);
            this.myPanel3.TabIndex = 5;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.Location = new System.Drawing.Point(16, 2);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(416, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(591, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 36);
            this.panel1.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Controls.Add(this.radioButton3);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Location = new System.Drawing.Point(0, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(248, 25);
            this.panel4.TabIndex = 9;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(130, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(62, 21);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.RadioButton4Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(196, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 21);
            this.radioButton3.TabIndex = 5;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "全部";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.RadioButton4Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 6;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(64, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(62, 21);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.RadioButton4Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(256, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(99, 21);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "显示作废单";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.RadioButton4Click);
            this.checkBox1.Click += new System.EventHandler(this.RadioButton4Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.mydatetime011);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.toolStrip2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(962, 60);
            this.myPanel1.TabIndex = 5;
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.mydatetime011.Location = new System.Drawing.Point(16, 1);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(262, 27);
            this.mydatetime011.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 19);
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new System.Windows.Forms.Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 19);
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new System.EventHandler(this.ButEditClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本单作废ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.取消作废ToolStripMenuItem});
            this.ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new System.Windows.Forms.Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(78, 19);
            this.ButDel.Text = "删除";
            // 
            // 本单作废ToolStripMenuItem
            // 
            this.本单作废ToolStripMenuItem.Name = "本单作废ToolStripMenuItem";
            this.本单作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.本单作废ToolStripMenuItem.Text = "本单作废";
            this.本单作废ToolStripMenuItem.Click += new System.EventHandler(this.ButDelClick);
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
            this.取消作废ToolStripMenuItem.Click += new System.EventHandler(this.取消作废ToolStripMenuItemClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 19);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButFk
            // 
            this.ButFk.AutoToolTip = false;
            this.ButFk.Image = global::SoltaRo.Properties.Resources.jbok;
            this.ButFk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButFk.Margin = new System.Windows.Forms.Padding(5);
            this.ButFk.Name = "ButFk";
            this.ButFk.Size = new System.Drawing.Size(78, 19);
            this.ButFk.Text = "销售发货";
            this.ButFk.Click += new System.EventHandler(this.ButFkClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = global::SoltaRo.Properties.Resources.a09984;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(91, 19);
            this.toolStripButton1.Text = "结算历程";
            this.toolStripButton1.Click += new System.EventHandler(this.结算历程ToolStripMenuItemClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::SoltaRo.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 19);
            this.toolStripButton2.Text = "自定义列";
            this.toolStripButton2.Click += new System.EventHandler(this.ButGridClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.ButQuery.Margin = new System.Windows.Forms.Padding(290, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 21);
            this.ButQuery.Text = "查询";
            this.ButQuery.Click += new System.EventHandler(this.ButQueryClick);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoToolTip = false;
            this.toolStripButton7.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton7.Text = "帮助";
            this.toolStripButton7.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = global::SoltaRo.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "关闭";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // FrmXsCkBrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(962, 464);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmXsCkBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmXsCkBrowLoad);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
