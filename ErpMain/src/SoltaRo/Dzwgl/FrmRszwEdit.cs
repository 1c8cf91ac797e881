/*
 * Provides one docked form that adds or edits rows of the rsgldzwgl table, for either income (SR)
 * or expense (ZC). The constructor fixes the kind and the mode and points the lookup pickers at
 * their menu ids. Load fills the dropdowns, sets the titles, picks the target DataTable, and then
 * either blanks the fields or copies the passed row in. Save runs CheckCf, copies the fields into
 * a row through TextToDr, and passes that row to RunDataAdd or RunDataEdit. Save uses _dtZb, which
 * is set only in Load, so Load must run first.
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
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;

namespace SoltaRo.Dzwgl
{
    public class FrmRszwEdit : DockContent
    {
        /// <summary>
        /// A single instance is kept for the form's life and is used for both the insert and the
        /// update calls in ButSave_Click.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly ZnCommon.ZnClass.MyContClass mcc = new MyContClass();
        /// <summary>
        /// This is null when adding, until the first save. After each add it holds the row just
        /// inserted. In edit mode it is the caller's row, which TextToDr overwrites in place.
        /// </summary>
        private DataRow _drZb = null;
        /// <summary>
        /// This is assigned in Load, and Save adds new rows to it, so it must not be used before
        /// Load has run.
        /// </summary>
        private DataTable _dtZb = null;
        /// <summary>
        /// The upper-cased kind picks the titles and the type lookup. It is written into the SZ
        /// column and is part of the serial key used in TextEmpty.
        /// </summary>
        private readonly string _strSz;
        /// <summary>
        /// Only "A" means add. Every other value takes the edit path.
        /// </summary>
        private string _strAe;

        private IContainer components = null;
        private Label label3;
        private MyPanel myPanel2;
        private PictureBox pictureBox1;
        private Button ButExit;
        private Button ButSave;
        private MyTextNumBox TxtJe;
        private MyTextButton TxtLx;
        private MyTextButton TxtDwmc;
        private Label label7;
        private MyDateTimePicker TxtRq;
        private Label label8;
        private Label label10;
        private MyComboBox TxtJbr;
        private Label label11;
        private MyComboBox TxtZf;
        private MyTextButton TxtXmlr;
        private Label label13;
        private MyTextBox TxtBz;
        private Label label14;
        private Label label15;
        private MyComboBox TxtKx;
        private Label label18;
        private MyComboBox TxtPz;
        private Label label1;
        private MyTextBox TxtDh;

        public FrmRszwEdit(DataRow drZb, string strSz, string strAe)
        {
            InitializeComponent();
            _drZb = drZb;
            // SZ and AE are compared upper-cased, so "sr" and "SR" behave alike; a null argument
            // throws here. Any SZ other than SR or ZC leaves the type picker and titles at their
            // designer defaults.
            _strSz = strSz.ToUpper();
            _strAe = strAe.ToUpper();

            if (_strSz == "SR")
            {
                // Each kind gets its own lookup menu id for the type picker, so income and expense
                // types come from separate lists.
                TxtLx._myMenuIdCs = 999020;
                TxtLx.MyGrid = new string[] { "0", "1" };
            }
            else if (_strSz == "ZC")
            {
                TxtLx._myMenuIdCs = 999021;
                TxtLx.MyGrid = new string[] { "0", "1" };
            }

            // The unit and the project/recipient pickers use the same lookups for both kinds.
            TxtDwmc._myMenuIdCs = 999027;
            TxtDwmc.MyGrid = new string[] { "0", "1" };
            TxtXmlr._myMenuIdCs = 999024;
            TxtXmlr.MyGrid = new string[] { "0", "1" };
            mcc.ControlEnter(this);
        }

        private void FrmFkdEditLoad(object sender, EventArgs e)
        {
            // Dropdowns are filled before TextValue runs so the stored values can be matched in
            // these drop-down lists.
            JxcClass.SetYgDict(new [] { TxtJbr });
            JxcMyCommon.GetDict(TxtZf, 999022);
            JxcMyCommon.GetDict(TxtKx, 999025);
            JxcMyCommon.GetDict(TxtPz, 999026);
            string strUserId = DataPublic._znrw.IniReadN("Login", "UserName");

            if (_strSz == "SR")
            {
                Text = "收入登账";
                pictureBox1.Image = Properties.Resources.SRJE;
                label3.Text = "收入金额";
                label11.Text = "收入类别";
                label8.Text = "收入日期";
            }
            else if (_strSz == "ZC")
            {
                Text = "支出登账";
                pictureBox1.Image = Properties.Resources.ZCJE;
                label3.Text = "支出金额";
                label11.Text = "支出类别";
                label8.Text = "支出日期";
            }

            if (_drZb == null)
            {
                // With no row passed in, the table is loaded for this SZ only, so new rows land in
                // a table holding only this kind; the single quote is doubled before it goes into
                // the SQL literal.
                _dtZb = ZnCommon.ZnClass.MySql.GetDataTable("rsgldzwgl",
                    $"select * from rsgldzwgl Where SZ='{_strSz.Replace("'", "''")}'", "");
            }
            else
            {
                // When editing, the row's own table is reused so the change appears in whatever
                // view owns that table.
                _dtZb = _drZb.Table;
            }

            // Any AE other than "A" is treated as edit, which needs a non-null row or TextValue
            // throws.
            if (_strAe == "A")
            {
                TextEmpty();
                Text += "--新增";
            }
            else
            {
                TextValue(_drZb);
                Text += "--修改";
            }
        }

        /// <summary>
        /// This resets the form for the next new record. TxtJbr, TxtZf, TxtKx and TxtPz are not
        /// touched, so their selections carry over between consecutive adds.
        /// </summary>
        private void TextEmpty()
        {
            // The record number comes from a serial keyed per kind, e.g. "RSGLDZWGLSR" for income,
            // so income and expense numbers run separately.
            TxtDh.Text = ZnGeneralSql.GetXlh($"RSGLDZWGL{_strSz}", "TxdhXl", $"RSGLDZWGL{_strSz}");
            TxtLx.myTextBox1.Text = "";
            TxtDwmc.myTextBox1.Text = "";
            TxtRq.Text = "";
            TxtJe.Text = "";
            TxtXmlr.myTextBox1.Text = "";
            TxtBz.Text = "";
            // Focus returns to the amount after each reset, ready for the next entry.
            TxtJe.Focus();
        }

        /// <summary>
        /// This copies the row's columns into the controls by column name, so the row must come
        /// from a table that has these columns. A DBNull column turns into an empty string through
        /// ToString.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtDh.Text = drv["pzid"].ToString();
            TxtLx.myTextBox1.Text = drv["xmdl"].ToString();
            TxtDwmc.myTextBox1.Text = drv["dwmc"].ToString();
            TxtRq.Text = drv["ywrq"].ToString();
            TxtJe.Text = drv["je"].ToString();
            TxtJbr.Text = drv["ywy"].ToString();
            TxtZf.Text = drv["zffs"].ToString();
            TxtXmlr.myTextBox1.Text = drv["xm"].ToString();
            TxtBz.Text = drv["bz"].ToString();
            TxtPz.Text = drv["fjs"].ToString();
            TxtKx.Text = drv["kx"].ToString();
            TxtJe.Focus();
        }

        /// <summary>
        /// This writes every field back as trimmed text, and SZ is rewritten from the form's kind.
        /// pzid keeps the number that TextEmpty or TextValue put into the hidden TxtDh. Converting
        /// je to the column's type is left to the DataRow.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr["SZ"] = _strSz;
            dr["xmdl"] = TxtLx.myTextBox1.Text.Trim();
            dr["pzid"] = TxtDh.Text.Trim();
            dr["dwmc"] = TxtDwmc.myTextBox1.Text.Trim();
            // The date is written as a string through DateTimeToString with length 10 rather than
            // as a DateTime value.
            dr["ywrq"] = JxcMyCommon.DateTimeToString(TxtRq.Value, 10);
            dr["je"] = TxtJe.Text.Trim();
            dr["ywy"] = TxtJbr.Text.Trim();
            dr["zffs"] = TxtZf.Text.Trim();
            dr["xm"] = TxtXmlr.myTextBox1.Text.Trim();
            dr["bz"] = TxtBz.Text.Trim();
            dr["fjs"] = TxtPz.Text.Trim();
            dr["kx"] = TxtKx.Text.Trim();
        }

        /// <summary>
        /// Focus is set again once the form is visible, because focus calls made during Load can
        /// have no effect while the form is still hidden.
        /// </summary>
        private void FrmFkdEditShown(object sender, EventArgs e)
        {
            TxtJe.Focus();
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            // CheckCf returns true when validation fails, so a true result skips saving; it has
            // already shown a message and moved focus.
            if (CheckCf()) { }
            else if (_strAe == "A")
            {
                // The new row is added to the table before RunDataAdd, so the grid bound to this
                // table shows it at once; the returned value is stored in zdsj afterwards.
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["zdsj"] = _runsqlcommon.RunDataAdd(_drZb);
                SkqMess.Message("保存成功！", 1, null);
                // Add mode stays open and clears the fields with a fresh serial number so several
                // records can be entered in a row; edit mode closes after one save.
                TextEmpty();
            }
            else
            {
                // In edit mode the caller's row is changed before RunDataEdit runs, so the bound
                // view shows the new values by the time the call is made.
                TextToDr(_drZb);
                _runsqlcommon.RunDataEdit(_drZb);
                SkqMess.Message("保存成功！", 1, null);
                Close();
            }
        }

        /// <summary>
        /// This checks the amount, type, unit and project in on-screen order and stops at the first
        /// failure, so each save attempt shows at most one message. The date, the dropdowns and the
        /// remarks are not checked.
        /// </summary>
        private bool CheckCf()
        {
            // Zero is rejected as well as negatives, so an empty amount cannot be saved.
            if (TxtJe.Value <= 0)
            {
                SkqMess.Message("填写金额不能小于或等于零");
                TxtJe.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(TxtLx.myTextBox1.Text.Trim()))
            {
                SkqMess.Message("请填写类型");
                TxtLx.myTextBox1.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(TxtDwmc.myTextBox1.Text.Trim()))
            {
                SkqMess.Message("请填写单位名称");
                TxtDwmc.myTextBox1.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(TxtXmlr.myTextBox1.Text.Trim()))
            {
                SkqMess.Message("请填写项目名称/领用人");
                TxtXmlr.myTextBox1.Focus();
                return true;
            }

            return false;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtJe_Validated(object sender, EventArgs e)
        {
            // Only negatives are cleared here; zero is left for CheckCf to reject at save time.
            if (TxtJe.Value < 0)
            {
                TxtJe.Text = "";
                TxtJe.Focus();
            }
        }
    

        /// <summary>
        /// Clicking a blue label opens the editor for that dropdown's list; each uses the same
        /// dictionary id that Load used to fill it.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtZf, 999022);
        }

        private void label18_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtPz, 999026);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            // The handler list is edited through its own helper rather than through a dictionary
            // id, which matches the SetYgDict call that fills it in Load.
            JxcClass.EditYgDict(new [] { TxtJbr });
        }

        private void label15_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtKx, 999025);
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal does any work here.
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
        /// This builds the layout with income titles and the income image as defaults, which Load
        /// replaces for ZC. The picker menu ids set to 0 here are overwritten in the constructor,
        /// which calls this method first. TxtDh holds the record number but is hidden, so users
        /// cannot edit it. The form's minimum and maximum size are both 560 by 369, so it cannot be
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            label3 = new Label();
            label7 = new Label();
            label8 = new Label();
            label10 = new Label();
            label11 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label18 = new Label();
            label1 = new Label();
            TxtPz = new MyComboBox();
            TxtKx = new MyComboBox();
            TxtBz = new MyTextBox();
            TxtXmlr = new MyTextButton();
            TxtZf = new MyComboBox();
            TxtJbr = new MyComboBox();
            TxtRq = new MyDateTimePicker();
            TxtDwmc = new MyTextButton();
            TxtLx = new MyTextButton();
            myPanel2 = new MyPanel();
            ButExit = new Button();
            ButSave = new Button();
            TxtJe = new MyTextNumBox();
            pictureBox1 = new PictureBox();
            TxtDh = new MyTextBox();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(43, 79);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 27;
            label3.Text = "收入金额";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(301, 79);
            label7.Name = "label7";
            label7.Size = new Size(56, 17);
            label7.TabIndex = 41;
            label7.Text = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(301, 112);
            label8.Name = "label8";
            label8.Size = new Size(56, 17);
            label8.TabIndex = 43;
            label8.Text = "收入日期";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.Blue;
            label10.Location = new Point(301, 156);
            label10.Name = "label10";
            label10.Size = new Size(52, 17);
            label10.TabIndex = 46;
            label10.Text = "";
            label10.Click += new EventHandler(label10_Click);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(43, 112);
            label11.Name = "label11";
            label11.Size = new Size(56, 17);
            label11.TabIndex = 48;
            label11.Text = "收入类别";
            label11.Click += new EventHandler(label11_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(43, 156);
            label13.Name = "label13";
            label13.Size = new Size(56, 17);
            label13.TabIndex = 49;
            label13.Text = "";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(43, 220);
            label14.Name = "label14";
            label14.Size = new Size(56, 17);
            label14.TabIndex = 52;
            label14.Text = "";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ForeColor = Color.Blue;
            label15.Location = new Point(43, 189);
            label15.Name = "label15";
            label15.Size = new Size(56, 17);
            label15.TabIndex = 54;
            label15.Text = "";
            label15.Click += new EventHandler(label15_Click);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = Color.Blue;
            label18.Location = new Point(301, 189);
            label18.Name = "label18";
            label18.Size = new Size(56, 17);
            label18.TabIndex = 56;
            label18.Text = "";
            label18.Click += new EventHandler(label18_Click);
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(101, 147, 207);
            label1.ForeColor = Color.FromArgb(101, 147, 207);
            label1.Location = new Point(34, 143);
            label1.Name = "label1";
            label1.Size = new Size(480, 1);
            label1.TabIndex = 57;
            label1.Text = "";
            // 
            // TxtPz
            // 
            TxtPz.DropDownHeight = 300;
            TxtPz.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtPz.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtPz.FormattingEnabled = true;
            TxtPz.IntegralHeight = false;
            TxtPz.Location = new Point(362, 185);
            TxtPz.Name = "TxtPz";
            TxtPz.Size = new Size(143, 25);
            TxtPz.TabIndex = 8;
            // 
            // TxtKx
            // 
            TxtKx.DropDownHeight = 300;
            TxtKx.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtKx.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtKx.FormattingEnabled = true;
            TxtKx.IntegralHeight = false;
            TxtKx.Location = new Point(104, 185);
            TxtKx.Name = "TxtKx";
            TxtKx.Size = new Size(143, 25);
            TxtKx.TabIndex = 7;
            // 
            // TxtBz
            // 
            TxtBz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtBz.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBz.Location = new Point(104, 220);
            TxtBz.Multiline = true;
            TxtBz.Name = "TxtBz";
            TxtBz.ScrollBars = ScrollBars.Vertical;
            TxtBz.Size = new Size(401, 98);
            TxtBz.TabIndex = 9;
            // 
            // TxtXmlr
            // 
            TxtXmlr.BackColor = Color.Transparent;
            TxtXmlr.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtXmlr.Location = new Point(104, 154);
            TxtXmlr.MyGrid = new string[] { "", "1", "", "", "" };
            TxtXmlr._myMenuIdCs = 0;
            TxtXmlr.MyQueryFiels = new string[] { "", "", "", "", "" };
            TxtXmlr.Name = "TxtXmlr";
            TxtXmlr.Size = new Size(143, 21);
            TxtXmlr.TabIndex = 5;
            // 
            // TxtZf
            // 
            TxtZf.DropDownHeight = 300;
            TxtZf.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtZf.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtZf.FormattingEnabled = true;
            TxtZf.IntegralHeight = false;
            TxtZf.Location = new Point(104, 108);
            TxtZf.Name = "TxtZf";
            TxtZf.Size = new Size(143, 25);
            TxtZf.TabIndex = 3;
            // 
            // TxtJbr
            // 
            TxtJbr.DropDownHeight = 300;
            TxtJbr.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtJbr.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtJbr.FormattingEnabled = true;
            TxtJbr.IntegralHeight = false;
            TxtJbr.Location = new Point(362, 152);
            TxtJbr.Name = "TxtJbr";
            TxtJbr.Size = new Size(143, 25);
            TxtJbr.TabIndex = 6;
            // 
            // TxtRq
            // 
            TxtRq.CalendarFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtRq.CustomFormat = "";
            TxtRq.Format = DateTimePickerFormat.Custom;
            TxtRq.Location = new Point(362, 109);
            TxtRq.Name = "TxtRq";
            TxtRq.ShowUpDown = true;
            TxtRq.Size = new Size(143, 23);
            TxtRq.TabIndex = 4;
            // 
            // TxtDwmc
            // 
            TxtDwmc.BackColor = Color.Transparent;
            TxtDwmc.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtDwmc.Location = new Point(362, 77);
            TxtDwmc.MyGrid = new string[] { "", "1", "", "", "" };
            TxtDwmc._myMenuIdCs = 0;
            TxtDwmc.MyQueryFiels = new string[] { "", "", "", "", "" };
            TxtDwmc.Name = "TxtDwmc";
            TxtDwmc.Size = new Size(143, 21);
            TxtDwmc.TabIndex = 2;
            // 
            // TxtLx
            // 
            TxtLx.BackColor = Color.Transparent;
            TxtLx.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtLx.Location = new Point(104, 77);
            TxtLx.MyGrid = new string[] { "", "1", "", "", "" };
            TxtLx._myMenuIdCs = 0;
            TxtLx.MyQueryFiels = new string[] { "", "", "", "", "" };
            TxtLx.Name = "TxtLx";
            TxtLx.Size = new Size(143, 21);
            TxtLx.TabIndex = 1;
            // 
            // myPanel2
            // 
            myPanel2.BackgroundImage = Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(ButExit);
            myPanel2.Controls.Add(ButSave);
            myPanel2.Controls.Add(TxtJe);
            myPanel2.Controls.Add(pictureBox1);
            myPanel2.Controls.Add(TxtDh);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(544, 59);
            myPanel2.TabIndex = 0;
            // 
            // ButExit
            // 
            ButExit.Image = Properties.Resources.exit;
            ButExit.Location = new Point(432, 15);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(81, 30);
            ButExit.TabIndex = 0;
            ButExit.Text = "";
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += new EventHandler(ButExit_Click);
            // 
            // ButSave
            // 
            ButSave.Image = Properties.Resources.save;
            ButSave.Location = new Point(316, 15);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(100, 30);
            ButSave.TabIndex = 1;
            ButSave.Text = "";
            ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButSave.UseVisualStyleBackColor = true;
            ButSave.Click += new EventHandler(ButSave_Click);
            // 
            // TxtJe
            // 
            TxtJe.DecimalLength = 2;
            TxtJe.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtJe.ForeColor = Color.Black;
            TxtJe.Location = new Point(106, 14);
            TxtJe.Name = "TxtJe";
            TxtJe.Size = new Size(143, 36);
            TxtJe.TabIndex = 2;
            TxtJe.Text = "";
            TxtJe.Version = "";
            TxtJe.Validated += new EventHandler(TxtJe_Validated);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = Properties.Resources.SRJE;
            pictureBox1.Location = new Point(16, 18);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(80, 25);
            pictureBox1.TabIndex = 29;
            pictureBox1.TabStop = false;
            // 
            // TxtDh
            // 
            TxtDh.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtDh.Location = new Point(432, 25);
            TxtDh.Name = "TxtDh";
            TxtDh.Size = new Size(109, 23);
            TxtDh.TabIndex = 30;
            TxtDh.Visible = false;
            // 
            // FrmRszwEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(544, 330);
            Controls.Add(label1);
            Controls.Add(label18);
            Controls.Add(TxtPz);
            Controls.Add(label15);
            Controls.Add(TxtKx);
            Controls.Add(TxtBz);
            Controls.Add(label14);
            Controls.Add(TxtXmlr);
            Controls.Add(label13);
            Controls.Add(label11);
            Controls.Add(TxtZf);
            Controls.Add(label10);
            Controls.Add(TxtJbr);
            Controls.Add(TxtRq);
            Controls.Add(label8);
            Controls.Add(TxtDwmc);
            Controls.Add(label7);
            Controls.Add(TxtLx);
            Controls.Add(label3);
            Controls.Add(myPanel2);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(560, 369);
            MinimizeBox = false;
            MinimumSize = new Size(560, 369);
            Name = "FrmRszwEdit";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(FrmFkdEditLoad);
            Shown += new EventHandler(FrmFkdEditShown);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
