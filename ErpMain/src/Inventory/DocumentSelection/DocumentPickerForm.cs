/*
 * Implements a dialog that lets the user pick one header document and copy its detail lines into a
 * table owned by the caller. The constructor stores the document type, trading unit, warehouse and
 * target table. Load uses the type to choose the header table, the detail table and an extra
 * filter, then runs the query once. The query fills the grid with header rows. Confirming, by
 * button or double-click, reads the chosen document's detail rows, appends copies to the caller's
 * table and closes with OK. Exit closes with Cancel and a null RunDr.
 */
#region 批量调单

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using ErpMain.Properties;
using ZnTcProc.MyClass;
using ZnTcProc.MyControl;

namespace Inventory.DocumentSelection
{
    public class DocumentPickerForm : Form
    {
        private DataTable _dtDhzb;
        private readonly BindingSource _bsDhzb = new BindingSource();
        private readonly string _strCkmc;
        private readonly string _strWldw;
        /// <summary>
        /// The caller's detail table. The picker appends rows to it and never clears it.
        /// </summary>
        private readonly DataTable _dtMxb;
        private readonly string _strLx;
        /// <summary>
        /// strZb, strMxb and _strWhere are set only in Load, and only for the five known types.
        /// Query and confirm both depend on them, so Load must run first.
        /// </summary>
        private string strZb;
        private string strMxb;
        private string _strWhere;

        private IContainer components = null;
        private MyPanel myPanel1;
        private MyButton ButQuery;
        private MyDateTime10 mydatetime011;
        private MyButton ButExit;
        private MyButton ButDdhd;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private MyButton myButton1;
        private MyQuery myQuery1;
        private Panel panel1;
        private Panel panel2;

        public DataRow RunDr { get; set; }

        /// <summary>
        /// The type is trimmed and upper-cased, so " cgd" selects the CGD branch. A null strLx
        /// throws here.
        /// </summary>
        public DocumentPickerForm(string strLx, string strCkmc, string strWldw, ref DataTable dtMxb)
        {
            InitializeComponent();
            _strLx = strLx.ToUpper().Trim();
            _strWldw = strWldw;
            _strCkmc = strCkmc;
            _dtMxb = dtMxb;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, a'b
        /// becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 窗口初始化
        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void DocumentPickerForm_Load(object sender, EventArgs e)
        {
            // Links the quick-search control to the grid. The dictionary below maps its Chinese
            // labels to the header table's field names.
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            if (_strLx == "QT")
            {
                myQuery1.MyDictFiels = new Dictionary<string, string>()
                                            {
                                                {@"单据编号","zdh"},
                                                {@"制单日期","rq"},
                                                {@"源单单号","ydd_no"},
                                                {@"往来单位","wldw_mc"},
                                                {@"部门","bm_mc"},
                                                {@"经手人","jsr_mc"},
                                            };
            }
            else
            {
                myQuery1.MyDictFiels = new Dictionary<string, string>()
                                            {
                                                {@"单据编号","zdh"},
                                                {@"日期","rdate"},
                                                {@"客户","khdw_mc"},
                                                {@"业务员","ywy_mc"},
                                            };
            }
            switch (_strLx)
            {
                case "CGD":
                    Text = @"单据引用[采购订单]";
                    strZb = "u9_cgddmst";
                    strMxb = "u9_cgddmx";
                    // The filter starts with "and" because it is appended to the date condition.
                    // It keeps headers that match the trading unit and warehouse, or that leave
                    // them empty, are not finished, and whose recordno is not yet listed in u9_ydd
                    // for this type.
                    _strWhere = string.Format(@"and (wldw_no='{0}' or wldw_no='') and (ck_no='{1}' or ck_no='') and iffinish=0 and recordno not in (select sydd_id from u9_ydd where yddlx='CGD')", SqlText(_strWldw), SqlText(_strCkmc));
                    break;
                case "CGF":
                    Text = @"单据引用[采购发票]";
                    strZb = "u9_cgzmst";
                    strMxb = "u9_cgzmx";
                    _strWhere = string.Format(@"and (wldw_no='{0}' or wldw_no='') and (ck_no='{1}' or ck_no='') and iffinish=0 and recordno not in (select sydd_id from u9_ydd where yddlx='CGF')", SqlText(_strWldw), SqlText(_strCkmc));
                    break;
                case "XSD":
                    Text = @"单据引用[销售订单]";
                    strZb = "u9_xsddmst";
                    strMxb = "u9_xsddmx";
                    _strWhere = string.Format(@"and (wldw_no='{0}' or wldw_no='') and (ck_no='{1}' or ck_no='') and iffinish=0 and recordno not in (select sydd_id from u9_ydd where yddlx='XSD')", SqlText(_strWldw), SqlText(_strCkmc));
                    break;
                case "XSF":
                    Text = @"单据引用[销售终端]";
                    strZb = "pos_mst";
                    strMxb = "pos_table";
                    _strWhere = string.Format(@"and (wldw_no='{0}' or wldw_no='') and (ck_no='{1}' or ck_no='') and iffinish=0 and recordno not in (select sydd_id from u9_ydd where yddlx='XSF')", SqlText(_strWldw), SqlText(_strCkmc));
                    break;
                case "QT":
                    Text = @"单据引用[采购订单]";
                    strZb = "u9_other_mst";
                    strMxb = "u9_other_table";
                    // QT has no extra filter. The date panel is hidden, and the query below skips
                    // the date condition for this type, so the condition passed on is empty.
                    _strWhere = "";
                    mydatetime011.StrRq = @"本月";
                    panel1.Visible = false;
                    panel2.Dock = DockStyle.Left;
                    break;
            }
            // Runs the query at once, so the grid is already filled when the form appears.
            ButQuery_Click(sender, e);
        }
        #endregion

        #region 查询按钮
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void ButQuery_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            if (_strLx != "QT")
            {
                // Builds the date range on rdate from the picker, then adds the type-specific
                // fragment.
                strWhere = ZnGeneral.GetQzrq(mydatetime011, @"rdate", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.工作站) + _strWhere;
            }

            // Each query replaces the bound table. The grid layout is keyed by the header table
            // name.
            _dtDhzb = MySql.GetDataTable("", strZb, strWhere);
            _bsDhzb.DataSource = _dtDhzb;
            _bsDhzb.Sort = "zdh desc";
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsDhzb, strZb);
        }
        #endregion

        #region 引用
        /// <summary>
        /// 引用
        /// </summary>
        private void ButDdhd_Click(object sender, EventArgs e)
        {
            // Current is the bound row under the grid cursor. It is null when the result is empty.
            var drv = _bsDhzb.Current as DataRowView;
            if (drv == null)
            {
                SkqMess.Message("请选择要转换的采购订单或销售订单!");
                return;
            }
            var myProg = new MyProgressBar();
            // Detail rows are linked to the header through ydd_no, which must equal the header's
            // zdh.
            DataTable dtDdhd = MySql.GetDataTable("", strMxb, string.Format(" (ydd_no='{0}') ", SqlText(drv["zdh"])));
            int n = 0;
            decimal dm = dtDdhd.Rows.Count;
            foreach (DataRow tmpDr in dtDdhd.Rows)
            {
                DataRow drNew = _dtMxb.NewRow();
                foreach (DataColumn tmpDc in _dtMxb.Columns)
                {
                    // TH_ID, in any case, is left unset even when the source has it. Every other
                    // column present in both tables is copied by name.
                    if (tmpDc.ColumnName.ToUpper() == "TH_ID" && dtDdhd.Columns.Contains(tmpDc.ColumnName))
                    {
                    }
                    else if (tmpDc.ColumnName.ToUpper() == "zdh")
                    {
                    }
                    else if (dtDdhd.Columns.Contains(tmpDc.ColumnName))
                    {
                        drNew[tmpDc.ColumnName] = tmpDr[tmpDc.ColumnName];
                    }
                }
                // Requires the target table to have a zdh column, or the indexer throws. The
                // copied line is left without its own number.
                drNew["zdh"] = "";
                _dtMxb.Rows.Add(drNew);
                n = n + 1;
                // Uses decimal division, so with 3 rows the steps are 33, 66 and 100. With no
                // detail rows the loop is skipped, and the form still returns OK without adding
                // any rows.
                myProg.PtValue((int)((n/dm)*100));
            }
            myProg.PtValue(100);
            // Passes the chosen header row back to the caller along with the OK result.
            RunDr = drv.Row;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region 退出按钮
        /// <summary>
        /// 退出按钮
        /// </summary>
        private void ButExit_Click(object sender, EventArgs e)
        {
            // Clearing RunDr lets the caller treat null as "nothing picked".
            RunDr = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region 双击
        /// <summary>
        /// 双击
        /// </summary>
        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click runs the same path as the confirm button.
            ButDdhd_Click(sender, e);
        }
        #endregion

        private void myButton1_Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(0x40);
        }

        private void DocumentPickerForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the query box exists and is visible when it takes focus.
            myQuery1.TextQuery.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top panel with the search box, the date range and the buttons, and a grid
        /// that fills the rest. It also wires every event handler, including Load and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DocumentPickerForm));
            myPanel1 = new MyPanel();
            myQuery1 = new MyQuery();
            myPanel2 = new MyPanel();
            panel2 = new Panel();
            ButDdhd = new MyButton();
            myButton1 = new MyButton();
            ButExit = new MyButton();
            panel1 = new Panel();
            mydatetime011 = new MyDateTime10();
            ButQuery = new MyButton();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            SuspendLayout();
            // myPanel1
            myPanel1.BackColor = Color.Transparent;
            myPanel1.BackgroundImage = Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myQuery1);
            myPanel1.Controls.Add(myPanel2);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(740, 71);
            myPanel1.TabIndex = 0;
            // myQuery1
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myQuery1.Location = new Point(11, 36);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(416, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 5;
            // myPanel2
            myPanel2.BackgroundImage = Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(panel2);
            myPanel2.Controls.Add(panel1);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(740, 34);
            myPanel2.TabIndex = 4;
            // panel2
            panel2.Controls.Add(ButDdhd);
            panel2.Controls.Add(myButton1);
            panel2.Controls.Add(ButExit);
            panel2.Location = new Point(372, 1);
            panel2.Name = "panel2";
            panel2.Size = new Size(280, 32);
            panel2.TabIndex = 1;
            // ButDdhd
            ButDdhd.BackColor = Color.Transparent;
            ButDdhd.FlatAppearance.BorderSize = 0;
            ButDdhd.FlatStyle = FlatStyle.Flat;
            ButDdhd.Image = Resources.jbok;
            ButDdhd.Location = new Point(8, 5);
            ButDdhd.Name = "ButDdhd";
            ButDdhd.Size = new Size(75, 23);
            ButDdhd.TabIndex = 2;
            ButDdhd.Text = @"引用";
            ButDdhd.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButDdhd.UseVisualStyleBackColor = true;
            ButDdhd.Click += ButDdhd_Click;
            // myButton1
            myButton1.BackColor = Color.Transparent;
            myButton1.FlatAppearance.BorderSize = 0;
            myButton1.FlatStyle = FlatStyle.Flat;
            myButton1.Image = Resources.jbhelp;
            myButton1.Location = new Point(95, 5);
            myButton1.Name = "myButton1";
            myButton1.Size = new Size(75, 23);
            myButton1.TabIndex = 4;
            myButton1.Text = @"帮助";
            myButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            myButton1.UseVisualStyleBackColor = true;
            myButton1.Click += myButton1_Click;
            // ButExit
            ButExit.BackColor = Color.Transparent;
            ButExit.FlatAppearance.BorderSize = 0;
            ButExit.FlatStyle = FlatStyle.Flat;
            ButExit.Image = Resources.exit;
            ButExit.Location = new Point(182, 5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(75, 23);
            ButExit.TabIndex = 3;
            ButExit.Text = @"退出";
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += ButExit_Click;
            // panel1
            panel1.Controls.Add(mydatetime011);
            panel1.Controls.Add(ButQuery);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(397, 34);
            panel1.TabIndex = 0;
            // mydatetime011
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(14, 4);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(270, 27);
            mydatetime011.StrRq = @"本日";
            mydatetime011.TabIndex = 0;
            mydatetime011.Value = "";
            // ButQuery
            ButQuery.BackColor = Color.Transparent;
            ButQuery.FlatAppearance.BorderSize = 0;
            ButQuery.FlatStyle = FlatStyle.Flat;
            ButQuery.Image = Resources.jbcx;
            ButQuery.Location = new Point(285, 6);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(75, 23);
            ButQuery.TabIndex = 1;
            ButQuery.Text = @"查询";
            ButQuery.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButQuery.UseVisualStyleBackColor = true;
            ButQuery.Click += ButQuery_Click;
            // myC1FlexGrid1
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
            myC1FlexGrid1.Location = new Point(0, 71);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(740, 324);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            myC1FlexGrid1.MouseDoubleClick += myC1FlexGrid1_MouseDoubleClick;
            // DocumentPickerForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(740, 395);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(myPanel1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DocumentPickerForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = @"单据引用";
            Load += DocumentPickerForm_Load;
            Shown += DocumentPickerForm_Shown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            myPanel2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            ResumeLayout(false);
        }
    }
}
#endregion
