/*
 * Adds or edits one trading-partner record, either a sales account or a merchant depending on
 * strJg, in a DataTable the caller owns. Load picks the database table and category root, then
 * either proposes the next code (add) or fills the controls from the passed row (edit). On save,
 * DataSave runs CheckCf, copies the controls into _drZb with TextToDr, and hands a detached
 * one-row copy from UpDataRow to RunSqlCommon for insert or update. _drZb is the shared state: it
 * is the caller's row when editing and is replaced by a fresh row on every add. TextToDr must run
 * before UpDataRow, because the copy is imported from _drZb.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace SoltaRo.Meltavex
{
    /// <summary>
    /// _strAe "A" selects add mode in Load and DataSave, and any other value is treated as edit
    /// there. CheckCf excludes the record's own ZBJID only when _strAe is "E".
    /// </summary>
    public class FrmJxsGhsEdit : DockContent
    {
        /// <summary>
        /// Runs the insert or update for the detached row that UpDataRow builds.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// _strMain is the database table used by the duplicate-code query and given as the copied
        /// row's TableName. _strLb is the category root used by the picker query.
        /// </summary>
        private string
            _strLb = "",
            _strMain = "";

        private readonly DataTable _dtZb;

        /// <summary>
        /// In edit mode this stays the caller's row. In add mode DataSave points it at each newly
        /// added row, so after Save and Add it refers to the record just inserted.
        /// </summary>
        private DataRow _drZb;
        private readonly string _strAe;
        /// <summary>
        /// Starts null and is passed by ref to StrToWbPy, so whatever that call stores here is
        /// reused on later name changes.
        /// </summary>
        private DataTable _dtPywb = null;
        private readonly string _strJg;
        private DataTable _dtSyList = null;

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButSave;
        private MyPanel myPanel2;
        private MyTextBox TxtWb;
        private Label label7;
        private MyTextBox TxtPy;
        private Label label5;
        private MyTextBox TxtMc;
        private Label label2;
        private Label label1;
        private MyTextBox TxtBm;
        private MyTextBox TxtZb;
        private Label label28;
        private Label label27;
        private Label label26;
        private CheckBox TxtQy;
        private MyTreeViewSel TxtLb;
        private ToolStripButton ButSaveAdd;
        private Label label11;
        private MyComboBox TxtMrsj;
        private MyDateTimePicker TxtDjrq;
        private Label label8;
        private MyTextBox TxtBz;
        private Label label3;
        private MyTextBox TxtWebsite;
        private Label label35;
        private MyTextBox TxtSh;
        private Label label34;
        private MyTextBox TxtZyyw;
        private Label label33;
        private MyTextBox TxtYhzh;
        private Label label32;
        private MyComboBox TxtKhyh;
        private Label label10;
        private MyTextBox TxtEmail;
        private Label label12;
        private MyTextBox TxtCz;
        private Label label9;
        private MyTextBox TxtSj;
        private Label label6;
        private MyTextBox TxtDh;
        private Label label4;
        private MyTextBox TxtDz;

        /// <summary>
        /// drZb must be non-null and attached to a table, since its Table is read here. In add mode
        /// its LBBM and LBMC seed the category, and its table's BM column seeds the code.
        /// </summary>
        public FrmJxsGhsEdit(DataRow drZb, string strAe, string strJg)
        {
            InitializeComponent();
            // New rows are created from and added to the caller's table, so they share its
            // columns.
            _dtZb = drZb.Table;
            _drZb = drZb;
            _strAe = strAe;
            _strJg = strJg;
        }

        private void FrmJxsGhsEditLoad(object sender, EventArgs e)
        {
            // _strJg picks the target table and category root; any other value leaves _strMain and
            // _strLb empty.
            if (_strJg == StaticName.Xiaoshou)
            {
                _strMain = TableName.ZjXsh;
                _strLb = StaticName.Xiaoshou;
                Text = @"销售户管理";
            }
            else if (_strJg == StaticName.ShangGhs)
            {
                _strMain = TableName.ZjShh;
                _strLb = StaticName.ShangGhs;
                Text = @"商户管理";
                // Merchants have no default tax rate, so the box and its label are hidden.
                TxtMrsj.Visible = false;
                label11.Visible = false;
            }

            // The category picker lists entries under this form's category root, ordered by code.
            TxtLb.MyLbCs = string.Format("SELECT LBBM+'.'+MC FROM {0} WHERE IsNull(FJBM,'') <> '' AND LBBM LIKE '{1}%' OR MC IN('客商类别') ORDER BY LBBM", _strLb, Text);
            // This runs before the mode branch, so the tax-rate list is in place when TextValue or
            // TextEmpty assign TxtMrsj.Text. With DropDownList style, text that matches no item is
            // not shown.
            JxcMyCommon.GetDict(ref _dtSyList, StaticName.Syssz, TxtMrsj);
            if (_strAe == "A")
            {
                // Seeds the code from the largest BM in the loaded rows. On an empty table Compute
                // yields DBNull, whose text is empty, so TextEmpty takes the padded branch.
                TxtBm.Text = _drZb.Table.Compute("MAX(BM)", "").ToString();
                // The category is built as "code.name", the shape that CheckCf and TextToDr split
                // on '.'.
                TxtLb.Text = _drZb[@"LBBM"]?.ToString() + @"." + _drZb[@"LBMC"]?.ToString();
                // Passing 0 clears every field and then advances TxtBm from the maximum code just
                // placed there.
                TextEmpty(0);
                Text += @"新增";

            }
            else
            {
                // The code stays editable when editing; CheckCf leaves out this record's own ZBJID
                // when it looks for duplicates.
                TextValue(_drZb);
                Text += @"编辑";
                ButSave.Text = @"修改(&S)";
                // Save and Add applies to new records only.
                ButSaveAdd.Visible = false;
            }
        }


        /// <summary>
        /// i == 0 clears all fields; any other value keeps the contact, bank, tax, notes, date and
        /// rate boxes. TxtLb is never cleared, so the category carries over. The new code is
        /// derived from whatever TxtBm holds, so after Save and Add it follows on from the code
        /// just saved.
        /// </summary>
        private void TextEmpty(int i)
        {
            // Proposes the next code. Only when the box is empty is the result left-padded to five
            // characters with '0'; a non-empty code keeps the width StrAdder1 gives it.
            TxtBm.Text = string.IsNullOrEmpty(TxtBm.Text.Trim()) ? ZnGeneral.StrAdder1(TxtBm.Text).PadLeft(5, '0') : ZnGeneral.StrAdder1(TxtBm.Text);
            TxtMc.Text = "";
            TxtPy.Text = "";
            TxtWb.Text = "";
            TxtZb.Text = "";
            // New records start enabled.
            TxtQy.Checked = true;
            if (i == 0)
            {
                TxtDz.Text = "";
                TxtDh.Text = "";
                TxtSj.Text = "";
                TxtCz.Text = "";
                TxtEmail.Text = "";
                TxtKhyh.Text = "";
                TxtYhzh.Text = "";
                TxtZyyw.Text = "";
                TxtSh.Text = "";
                TxtWebsite.Text = "";
                TxtBz.Text = "";
                TxtDjrq.Text = "";
                TxtMrsj.Text = "";
            }

            TxtBm.Focus();
        }

        /// <summary>
        /// Column values are shown with ToString, so DBNull fields appear as empty text. The
        /// category is read from _drZb, which is the same row the single call passes in.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtBm.Text = drv[@"BM"].ToString();
            TxtMc.Text = drv[@"MC"].ToString();
            TxtDz.Text = drv[@"DZ"].ToString();
            TxtDh.Text = drv[@"DH"].ToString();
            TxtSj.Text = drv[@"SJ"].ToString();
            TxtCz.Text = drv[@"CZ"].ToString();
            TxtEmail.Text = drv[@"EMAIL"].ToString();
            TxtKhyh.Text = drv[@"KHYH"].ToString();
            TxtYhzh.Text = drv[@"YHZH"].ToString();
            TxtZyyw.Text = drv[@"ZYYW"].ToString();
            TxtSh.Text = drv[@"SH"].ToString();
            TxtWebsite.Text = drv[@"WEBSITE"].ToString();
            TxtBz.Text = drv[@"BZ"].ToString();
            TxtPy.Text = drv[@"PY"].ToString();
            TxtWb.Text = drv[@"WB"].ToString();
            TxtZb.Text = drv[@"ZB"].ToString();
            TxtLb.Text = _drZb[@"LBBM"]?.ToString() + @"." + _drZb[@"LBMC"]?.ToString();
            // QY is converted through GetValueBool rather than cast, so the checkbox is set from
            // whatever value the column holds.
            TxtQy.Checked = DataConversion.GetValueBool(drv[@"QY"]);
            TxtDjrq.Text = drv[@"DJRQ"].ToString();
            TxtMrsj.Text = drv[@"MRSJBH"].ToString();
        }
        /// <summary>
        /// Writes trimmed control text into the row. Every column named here must exist in the
        /// row's table, or the DataRow indexer throws ArgumentException.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr[@"BM"] = TxtBm.Text.Trim();
            dr[@"MC"] = TxtMc.Text.Trim();
            dr[@"DZ"] = TxtDz.Text.Trim();
            dr[@"DH"] = TxtDh.Text.Trim();
            dr[@"SJ"] = TxtSj.Text.Trim();
            dr[@"CZ"] = TxtCz.Text.Trim();
            dr[@"EMAIL"] = TxtEmail.Text.Trim();
            dr[@"KHYH"] = TxtKhyh.Text.Trim();
            dr[@"YHZH"] = TxtYhzh.Text.Trim();
            dr[@"ZYYW"] = TxtZyyw.Text.Trim();
            dr[@"SH"] = TxtSh.Text.Trim();
            dr[@"WEBSITE"] = TxtWebsite.Text.Trim();
            dr[@"BZ"] = TxtBz.Text.Trim();
            dr[@"PY"] = TxtPy.Text.Trim();
            dr[@"WB"] = TxtWb.Text.Trim();
            dr[@"ZB"] = TxtZb.Text.Trim();
            dr[@"LBBM"] = TxtLb.Text.Split('.')[0];

            dr[@"QY"] = TxtQy.Checked;
            dr[@"DJRQ"] = DataConversion.GetDateTimeToString(TxtDjrq.Value, 10);
            dr[@"MRSJBH"] = TxtMrsj.Text.Trim();
            dr[@"LBBM"] = TxtLb.Text.Split('.')[0];
            // Index 1 exists because CheckCf has already rejected category text without a '.'.
            dr[@"LBMC"] = TxtLb.Text.Split('.')[1];
        }

        /// <summary>
        /// Focus set during Load can be lost while the form is not yet visible, so the cursor is
        /// placed in the code box again once the form is shown.
        /// </summary>
        private void FrmJxsGhsEdit_Shown(object sender, EventArgs e)
        {
            TxtBm.Focus();
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            DataSave(0);
        }

        /// <summary>
        /// Wired to ButSaveAdd, and passes 1 so TextEmpty keeps the contact details.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataSave(1);
        }

        /// <summary>
        /// i is forwarded unchanged to TextEmpty after an add; it has no effect when editing.
        /// </summary>
        private void DataSave(int i)
        {
            // CheckCf returns true when a check failed; it has already shown the message and moved
            // focus, so nothing is saved.
            if (CheckCf())
            {
            }
            else if (_strAe == "A")
            {
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                _dtZb.Rows.Add(_drZb);
                // The row joins _dtZb before the insert so the caller's table shows it at once;
                // the key returned by RunDataAdd is then written back into ZBJID.
                _drZb[@"ZBJID"] = _runsqlcommon.RunDataAdd(UpDataRow(ref _drZb));

                SkqMess.Message(@"保存成功！", 1, null);
                // i comes from the button: 0 (Save) clears every field, 1 (Save and Add) keeps
                // address, contact, bank, tax, notes, date and rate so similar partners can be
                // entered in a row.
                TextEmpty(i);
            }
            else
            {
                // Editing writes into the row the caller passed in, so its grid reflects the
                // change.
                TextToDr(_drZb);
                // The copy carries the row's ZBJID and CHANGE_TYPE, but not LBBM or LBMC.
                _runsqlcommon.RunDataEdit(UpDataRow(ref _drZb));
                SkqMess.Message(@"保存成功！", 1, null);
                // Only editing closes the form; adding keeps it open for the next entry.
                Close();
            }
        }
        /// <summary>
        /// Builds a one-row copy named after _strMain, so the row handed to RunDataAdd/RunDataEdit
        /// is detached from _dtZb. LBBM and LBMC are dropped from the copy only; the form's own row
        /// keeps both.
        /// </summary>
        private DataRow UpDataRow(ref DataRow drUp)
        {
            // Clone copies only the schema, so after ImportRow the table holds exactly one row at
            // index 0.
            DataTable dt = _dtZb.Clone();
            // CHANGE_TYPE is set before the import so the copy includes it; because the call
            // passes _drZb, the caller's row gets the value too.
            drUp[@"CHANGE_TYPE"] = _drZb[@"LBMC"];
            dt.ImportRow(_drZb);
            // The columns are removed after the import, so only the copy loses them.
            dt.Columns.Remove(@"LBBM");
            dt.Columns.Remove(@"LBMC");
            dt.TableName = _strMain;
            return dt.Rows[0];
        }

        /// <summary>
        /// Checks run in this order: code, category, name, then the duplicate query. The first
        /// failure shows its message and returns true.
        /// </summary>
        private bool CheckCf()
        {
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                SkqMess.Message("编码不能为空！");
                TxtBm.Focus();
                return true;
            }

            // The category text has the form "code.name"; both parts are required because TextToDr
            // reads index 1 for LBMC.
            string[] strLb = TxtLb.Text.Split('.');
            // For example, "0101.Retail" splits into two parts and passes. Empty text splits into
            // one part and fails, and ".Retail" fails because its code part is empty.
            if (strLb.Length < 2 || string.IsNullOrEmpty(strLb[0]))
            {
                SkqMess.Message("类别不能为空！");
                TxtLb.myTextBox1.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                SkqMess.Message("名称不能为空！");
                TxtMc.Focus();
                return true;
            }

            // Single quotes are doubled so a code containing ' stays inside the SQL string
            // literal.
            string strWhere = string.Format("  BM ='{0}'", TxtBm.Text.Trim().Replace("'", "''"));
            if (_strAe == "E")
            {
                // When editing, the record's own ZBJID is excluded so keeping an unchanged code is
                // not reported as a duplicate.
                strWhere += string.Format(" AND ZBJID <> '{0}'", _drZb[@"ZBJID"]);
            }

            // The query runs against the database table _strMain, not the in-memory _dtZb, so
            // codes that the caller's grid never loaded are also caught.
            var dtbb = MySql.GetDataTable(string.Format(@"SELECT ZBJID FROM {0} WHERE {1}", _strMain, strWhere));
            if (dtbb.Rows.Count > 0)
            {
                SkqMess.Message(string.Format(@"编码为【{0}】已使用，请重新输入！", TxtBm.Text.Trim()));
                TxtBm.Focus();
                return true;
            }
            return false;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Pinyin and wubi are regenerated from the name each time it validates, replacing anything
        /// typed into those boxes. _dtPywb is passed by ref so the lookup table can be kept between
        /// calls.
        /// </summary>
        private void TxtMc_Validated(object sender, EventArgs e)
        {
            string[] wbPy = ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text.Trim());
            TxtPy.Text = wbPy[0];
            TxtWb.Text = wbPy[1];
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
        /// Builds the fixed layout, with equal minimum and maximum sizes so the form cannot be
        /// resized. It also wires Load, Shown, the name box's Validated handler and the three
        /// toolbar buttons. Tab order runs from code (0) and name (1) down to the enable checkbox
        /// (19).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmJxsGhsEdit));
            myPanel2 = new MyPanel();
            TxtMrsj = new MyComboBox();
            TxtDjrq = new MyDateTimePicker();
            label8 = new Label();
            TxtBz = new MyTextBox();
            label3 = new Label();
            TxtWebsite = new MyTextBox();
            TxtSh = new MyTextBox();
            label34 = new Label();
            TxtZyyw = new MyTextBox();
            TxtYhzh = new MyTextBox();
            TxtKhyh = new MyComboBox();
            label10 = new Label();
            TxtEmail = new MyTextBox();
            TxtCz = new MyTextBox();
            TxtSj = new MyTextBox();
            label6 = new Label();
            TxtDh = new MyTextBox();
            TxtDz = new MyTextBox();
            TxtLb = new MyTreeViewSel();
            label27 = new Label();
            label26 = new Label();
            TxtZb = new MyTextBox();
            TxtWb = new MyTextBox();
            label7 = new Label();
            TxtPy = new MyTextBox();
            TxtMc = new MyTextBox();
            label1 = new Label();
            TxtBm = new MyTextBox();
            toolStrip1 = new ToolStrip();
            ButSave = new ToolStripButton();
            ButSaveAdd = new ToolStripButton();
            ButExit = new ToolStripButton();
            label35 = new Label();
            label32 = new Label();
            label9 = new Label();
            label4 = new Label();
            label5 = new Label();
            label11 = new Label();
            label33 = new Label();
            label12 = new Label();
            TxtQy = new CheckBox();
            label28 = new Label();
            label2 = new Label();
            myPanel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(TxtMrsj);
            myPanel2.Controls.Add(TxtDjrq);
            myPanel2.Controls.Add(TxtBz);
            myPanel2.Controls.Add(TxtWebsite);
            myPanel2.Controls.Add(TxtSh);
            myPanel2.Controls.Add(TxtZyyw);
            myPanel2.Controls.Add(TxtYhzh);
            myPanel2.Controls.Add(TxtKhyh);
            myPanel2.Controls.Add(TxtEmail);
            myPanel2.Controls.Add(TxtCz);
            myPanel2.Controls.Add(TxtSj);
            myPanel2.Controls.Add(TxtDh);
            myPanel2.Controls.Add(TxtDz);
            myPanel2.Controls.Add(TxtLb);
            myPanel2.Controls.Add(label27);
            myPanel2.Controls.Add(TxtZb);
            myPanel2.Controls.Add(TxtWb);
            myPanel2.Controls.Add(TxtPy);
            myPanel2.Controls.Add(TxtMc);
            myPanel2.Controls.Add(TxtBm);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Controls.Add(label35);
            myPanel2.Controls.Add(label32);
            myPanel2.Controls.Add(label9);
            myPanel2.Controls.Add(label4);
            myPanel2.Controls.Add(label5);
            myPanel2.Controls.Add(label8);
            myPanel2.Controls.Add(label3);
            myPanel2.Controls.Add(label34);
            myPanel2.Controls.Add(label10);
            myPanel2.Controls.Add(label6);
            myPanel2.Controls.Add(label26);
            myPanel2.Controls.Add(label7);
            myPanel2.Controls.Add(label1);
            myPanel2.Controls.Add(label11);
            myPanel2.Controls.Add(label33);
            myPanel2.Controls.Add(label12);
            myPanel2.Controls.Add(TxtQy);
            myPanel2.Controls.Add(label28);
            myPanel2.Controls.Add(label2);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(473, 292);
            myPanel2.TabIndex = 5;

            TxtMrsj.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtMrsj.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtMrsj.DropDownHeight = 300;
            TxtMrsj.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtMrsj.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtMrsj.FormattingEnabled = true;
            TxtMrsj.IntegralHeight = false;
            TxtMrsj.Location = new Point(356, 162);
            TxtMrsj.Name = "TxtMrsj";
            TxtMrsj.Size = new Size(100, 25);
            TxtMrsj.TabIndex = 12;

            TxtDjrq.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtDjrq.CustomFormat = "yyyy-MM-dd";
            TxtDjrq.Format = DateTimePickerFormat.Custom;
            TxtDjrq.Location = new Point(356, 242);
            TxtDjrq.Name = "TxtDjrq";
            TxtDjrq.ShowUpDown = true;
            TxtDjrq.Size = new Size(100, 23);
            TxtDjrq.TabIndex = 18;

            label8.AutoSize = true;
            label8.Location = new Point(11, 245);
            label8.Name = "label8";
            label8.Size = new Size(32, 17);
            label8.TabIndex = 86;
            label8.Text = "备注";

            TxtBz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBz.Location = new Point(46, 242);
            TxtBz.Name = "TxtBz";
            TxtBz.Size = new Size(252, 23);
            TxtBz.TabIndex = 17;

            label3.AutoSize = true;
            label3.Location = new Point(11, 85);
            label3.Name = "label3";
            label3.Size = new Size(32, 17);
            label3.TabIndex = 84;
            label3.Text = "网址";

            TxtWebsite.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtWebsite.Location = new Point(46, 82);
            TxtWebsite.Name = "TxtWebsite";
            TxtWebsite.Size = new Size(100, 23);
            TxtWebsite.TabIndex = 2;

            TxtSh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtSh.Location = new Point(198, 163);
            TxtSh.Name = "TxtSh";
            TxtSh.Size = new Size(100, 23);
            TxtSh.TabIndex = 11;

            label34.AutoSize = true;
            label34.Location = new Point(11, 166);
            label34.Name = "label34";
            label34.Size = new Size(32, 17);
            label34.TabIndex = 80;
            label34.Text = "主营";

            TxtZyyw.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtZyyw.Location = new Point(46, 163);
            TxtZyyw.Name = "TxtZyyw";
            TxtZyyw.Size = new Size(100, 23);
            TxtZyyw.TabIndex = 10;

            TxtYhzh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtYhzh.Location = new Point(356, 109);
            TxtYhzh.Name = "TxtYhzh";
            TxtYhzh.Size = new Size(100, 23);
            TxtYhzh.TabIndex = 6;

            TxtKhyh.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtKhyh.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtKhyh.DropDownHeight = 300;
            TxtKhyh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtKhyh.FormattingEnabled = true;
            TxtKhyh.IntegralHeight = false;
            TxtKhyh.Items.AddRange(new object[]
            {
                "中国银行",
                "工商银行",
                "建设银行",
                "农业银行",
                "交通银行",
                "招商银行",
                "邮政储蓄"
            });
            TxtKhyh.Location = new Point(198, 108);
            TxtKhyh.Name = "TxtKhyh";
            TxtKhyh.Size = new Size(100, 25);
            TxtKhyh.TabIndex = 5;

            label10.AutoSize = true;
            label10.Location = new Point(11, 112);
            label10.Name = "label10";
            label10.Size = new Size(32, 17);
            label10.TabIndex = 70;
            label10.Text = "邮箱";

            TxtEmail.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtEmail.Location = new Point(46, 109);
            TxtEmail.Name = "TxtEmail";
            TxtEmail.Size = new Size(100, 23);
            TxtEmail.TabIndex = 4;

            TxtCz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtCz.Location = new Point(356, 136);
            TxtCz.Name = "TxtCz";
            TxtCz.Size = new Size(100, 23);
            TxtCz.TabIndex = 9;

            TxtSj.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtSj.Location = new Point(198, 136);
            TxtSj.Name = "TxtSj";
            TxtSj.Size = new Size(100, 23);
            TxtSj.TabIndex = 8;

            label6.AutoSize = true;
            label6.Location = new Point(11, 139);
            label6.Name = "label6";
            label6.Size = new Size(32, 17);
            label6.TabIndex = 64;
            label6.Text = "电话";

            TxtDh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtDh.Location = new Point(46, 136);
            TxtDh.Name = "TxtDh";
            TxtDh.Size = new Size(100, 23);
            TxtDh.TabIndex = 7;

            TxtDz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtDz.Location = new Point(198, 82);
            TxtDz.Name = "TxtDz";
            TxtDz.Size = new Size(258, 23);
            TxtDz.TabIndex = 3;

            TxtLb.BackColor = Color.Transparent;
            TxtLb.Location = new Point(46, 190);
            TxtLb.MyLbCs = null;
            TxtLb.Name = "TxtLb";
            TxtLb.Size = new Size(251, 21);
            TxtLb.TabIndex = 13;

            label27.AutoSize = true;
            label27.Location = new Point(168, 218);
            label27.Name = "label27";
            label27.Size = new Size(32, 17);
            label27.TabIndex = 54;
            label27.Text = "五笔";

            label26.AutoSize = true;
            label26.Location = new Point(11, 218);
            label26.Name = "label26";
            label26.Size = new Size(32, 17);
            label26.TabIndex = 53;
            label26.Text = "拼音";

            TxtZb.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtZb.Location = new Point(356, 215);
            TxtZb.Name = "TxtZb";
            TxtZb.Size = new Size(100, 23);
            TxtZb.TabIndex = 16;

            TxtWb.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtWb.Location = new Point(202, 215);
            TxtWb.Name = "TxtWb";
            TxtWb.Size = new Size(96, 23);
            TxtWb.TabIndex = 15;

            label7.AutoSize = true;
            label7.Location = new Point(11, 192);
            label7.Name = "label7";
            label7.Size = new Size(32, 17);
            label7.TabIndex = 14;
            label7.Text = "类别";

            TxtPy.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtPy.Location = new Point(46, 215);
            TxtPy.Name = "TxtPy";
            TxtPy.Size = new Size(100, 23);
            TxtPy.TabIndex = 14;

            TxtMc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtMc.Location = new Point(198, 55);
            TxtMc.Name = "TxtMc";
            TxtMc.Size = new Size(258, 23);
            TxtMc.TabIndex = 1;
            TxtMc.Validated += TxtMc_Validated;

            label1.AutoSize = true;
            label1.Location = new Point(11, 58);
            label1.Name = "label1";
            label1.Size = new Size(32, 17);
            label1.TabIndex = 2;
            label1.Text = "编码";

            TxtBm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBm.Location = new Point(46, 55);
            TxtBm.Name = "TxtBm";
            TxtBm.Size = new Size(100, 23);
            TxtBm.TabIndex = 0;

            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSave, ButSaveAdd, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(473, 31);
            toolStrip1.TabIndex = 20;
            toolStrip1.Text = "toolStrip1";

            ButSave.AutoToolTip = false;
            ButSave.Image = Properties.Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(15, 5, 5, 5);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(91, 21);
            ButSave.Text = "保存(&S)";
            ButSave.Click += ButSave_Click;

            ButSaveAdd.AutoToolTip = false;
            ButSaveAdd.Image = Properties.Resources.b1936;
            ButSaveAdd.ImageTransparentColor = Color.Magenta;
            ButSaveAdd.Margin = new Padding(5);
            ButSaveAdd.Name = "ButSaveAdd";
            ButSaveAdd.Size = new Size(116, 21);
            ButSaveAdd.Text = "保存并新增(&A)";
            ButSaveAdd.Click += toolStripButton1_Click;

            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出(&X)";
            ButExit.Click += ButExit_Click;

            label35.AutoSize = true;
            label35.Location = new Point(164, 166);
            label35.Name = "label35";
            label35.Size = new Size(32, 17);
            label35.TabIndex = 82;
            label35.Text = "税号";

            label32.AutoSize = true;
            label32.ForeColor = Color.Blue;
            label32.Location = new Point(152, 112);
            label32.Name = "label32";
            label32.Size = new Size(44, 17);
            label32.TabIndex = 76;
            label32.Text = "开户行";
            label32.TextAlign = ContentAlignment.MiddleCenter;

            label9.AutoSize = true;
            label9.Location = new Point(164, 139);
            label9.Name = "label9";
            label9.Size = new Size(32, 17);
            label9.TabIndex = 66;
            label9.Text = "手机";

            label4.AutoSize = true;
            label4.Location = new Point(164, 85);
            label4.Name = "label4";
            label4.Size = new Size(32, 17);
            label4.TabIndex = 62;
            label4.Text = "地址";

            label5.AutoSize = true;
            label5.Location = new Point(164, 58);
            label5.Name = "label5";
            label5.Size = new Size(32, 17);
            label5.TabIndex = 10;
            label5.Text = "名称";

            label11.AutoSize = true;
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(301, 166);
            label11.Name = "label11";
            label11.Size = new Size(56, 17);
            label11.TabIndex = 89;
            label11.Text = "默认税率";
            label11.TextAlign = ContentAlignment.MiddleCenter;

            label33.AutoSize = true;
            label33.Location = new Point(301, 112);
            label33.Name = "label33";
            label33.Size = new Size(56, 17);
            label33.TabIndex = 78;
            label33.Text = "银行账号";
            label33.TextAlign = ContentAlignment.MiddleCenter;

            label12.AutoSize = true;
            label12.Location = new Point(325, 139);
            label12.Name = "label12";
            label12.Size = new Size(32, 17);
            label12.TabIndex = 68;
            label12.Text = "传真";

            TxtQy.AutoSize = true;
            TxtQy.CheckAlign = ContentAlignment.MiddleRight;
            TxtQy.Location = new Point(320, 190);
            TxtQy.Name = "TxtQy";
            TxtQy.Size = new Size(51, 21);
            TxtQy.TabIndex = 19;
            TxtQy.Text = "启用";
            TxtQy.UseVisualStyleBackColor = true;

            label28.AutoSize = true;
            label28.Location = new Point(325, 218);
            label28.Name = "label28";
            label28.Size = new Size(32, 17);
            label28.TabIndex = 55;
            label28.Text = "自编";

            label2.AutoSize = true;
            label2.Location = new Point(301, 245);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 4;
            label2.Text = "登记日期";

            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(473, 292);
            Controls.Add(myPanel2);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(489, 331);
            MinimizeBox = false;
            MinimumSize = new Size(489, 331);
            Name = "FrmJxsGhsEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "往来单位";
            Load += FrmJxsGhsEditLoad;
            Shown += FrmJxsGhsEdit_Shown;
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
