/*
 * Edits one row of a table the caller already holds, in either add or edit mode as chosen by the
 * constructor's mode string. Load fills the controls, from the row in edit mode or from the
 * table's highest code and the template's category in add mode. Each save runs CheckCf, copies the
 * controls into a row with TextToDr, and hands a one-row copy from UpDataRow to RunDataAdd or
 * RunDataEdit. In add mode the form stays open and TextEmpty advances the code for the next entry,
 * while edit mode closes after one save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace SoltaRo.Meltavex
{
    public class FrmSccjEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// This is the caller's table itself, so rows added here also appear in the caller's table.
        /// </summary>
        private readonly DataTable _dtZb;
        /// <summary>
        /// In edit mode this is the row being edited and it is changed in place; in add mode it is
        /// replaced by each newly created row.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// Load and DataSave take the edit path for any value other than _数据添加, but CheckCf
        /// excludes the record's own Id only when the value equals _数据修改.
        /// </summary>
        private readonly string _strAe;
        private DataTable _dtPywb;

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
        private Label label1;
        private MyTextBox TxtBm;
        private MyTextBox TxtZb;
        private Label label28;
        private Label label27;
        private Label label26;
        private CheckBox TxtQy;
        private ToolStripButton ButSaveAdd;
        private Label label3;
        private MyTextBox TxtWebsite;
        private Label label10;
        private MyTextBox TxtEmail;
        private Label label6;
        private MyTextBox TxtDh;
        private Label label4;
        private MyTextBox TxtDz;
        private Label label9;
        private MyTextBox TxtLxr;
        private MyTreeViewSel TxtLb;

        public FrmSccjEdit(DataRow drZb, string strAe)
        {
            // In add mode drZb is only a template: its table supplies the next code and the new
            // row, and its category becomes the default.
            _dtZb = drZb.Table;
            _drZb = drZb;
            _strAe = strAe;
            InitializeComponent();
        }

        private void FrmSccjEditLoad(object sender, EventArgs e)
        {
            // This runs before the mode suffix is appended to Text, so MyLbCs gets the form's bare
            // title.
            TxtLb.MyLbCs = string.Format(StrAppName._AppPath, (int)Systemflag.系统产地, Text);
            if (_strAe == StrAppName._数据添加)
            {
                // Seeds the code box with the table's current maximum code; TextEmpty below
                // increments it, so a new record starts one past the highest existing code.
                TxtBm.Text = (_drZb.Table.Compute(StrAppName._BmMax, "")).ToString();
                TxtLb.Text = _drZb[StrAppName._Dm] + StrAppName._Dot + _drZb[StrAppName._Mc];
                // Passing 0 both advances the seeded code and clears every field, including the
                // address and contact boxes.
                TextEmpty(0);
                Text = Text + StrAppName._添加;
            }
            else
            {
                TextValue(_drZb);
                Text = Text + StrAppName._修改;
                ButSave.Text = StrAppName._修改;
                // Hidden because an edit save closes the form, which leaves nothing to add
                // afterwards.
                ButSaveAdd.Visible = false;
            }
        }
        /// <summary>
        /// i is 0 for Save, which clears every field, and 1 for Save-and-add, which keeps address,
        /// phone, contact, website and e-mail for the next entry. The category and the old code are
        /// never cleared, so the next code follows the one just saved.
        /// </summary>
        private void TextEmpty(int i)
        {
            // When the box is empty, the incremented value is zero-padded to five characters, so a
            // result of "1" becomes "00001".
            TxtBm.Text = string.IsNullOrEmpty(TxtBm.Text.Trim())
                         ? ZnGeneral.StrAdder1(TxtBm.Text).PadLeft(5, '0')
                         : ZnGeneral.StrAdder1(TxtBm.Text);
            TxtMc.Text = "";
            TxtPy.Text = "";
            TxtWb.Text = "";
            TxtZb.Text = "";
            // New entries default to enabled.
            TxtQy.Checked = true;
            if (i == 0)
            {
                TxtDz.Text = "";
                TxtDh.Text = "";
                TxtLxr.Text = "";
                TxtWebsite.Text = "";
                TxtEmail.Text = "";
            }
            // During Load the form is not yet visible, so this focus call may not take effect, and
            // the Shown handler sets focus again.
            TxtBm.Focus();
        }
        private void TextValue(DataRow drv)
        {
            // The name comes from _Mc1, while _Mc holds the category name that is joined with _Dm
            // for the category box.
            TxtBm.Text = drv[StrAppName._Bm].ToString();
            TxtMc.Text = drv[StrAppName._Mc1].ToString();
            TxtDz.Text = drv[StrAppName._Dz].ToString();
            TxtDh.Text = drv[StrAppName._Dh].ToString();
            TxtLxr.Text = drv[StrAppName._Lxr].ToString();
            TxtWebsite.Text = drv[StrAppName._Website].ToString();
            TxtEmail.Text = drv[StrAppName._Email].ToString();
            TxtPy.Text = drv[StrAppName._Py].ToString();
            TxtWb.Text = drv[StrAppName._Wb].ToString();
            TxtZb.Text = drv[StrAppName._Zb].ToString();
            TxtLb.Text = drv[StrAppName._Dm] + StrAppName._Dot + drv[StrAppName._Mc];
            // The stored enabled flag is converted with GetValueBool rather than cast.
            TxtQy.Checked = DataConversion.GetValueBool(drv[StrAppName._Qy]);
        }
        /// <summary>
        /// Callers must run CheckCf first: it ensures the category text contains a '.', without
        /// which the [1] index below throws.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr[StrAppName._Bm] = TxtBm.Text.Trim();
            dr[StrAppName._Mc1] = TxtMc.Text.Trim();
            dr[StrAppName._Dz] = TxtDz.Text.Trim();
            dr[StrAppName._Dh] = TxtDh.Text.Trim();
            dr[StrAppName._Lxr] = TxtLxr.Text.Trim();
            dr[StrAppName._Website] = TxtWebsite.Text.Trim();
            dr[StrAppName._Email] = TxtEmail.Text.Trim();
            // The category code goes into both _Dm1 and _Dm; _Dm and _Mc are the display copies
            // that UpDataRow drops before writing.
            dr[StrAppName._Dm1] = TxtLb.Text.Split('.')[0];
            dr[StrAppName._Py] = TxtPy.Text.Trim();
            dr[StrAppName._Wb] = TxtWb.Text.Trim();
            dr[StrAppName._Zb] = TxtZb.Text.Trim();
            // The enabled flag is stored as a bool.
            dr[StrAppName._Qy] = TxtQy.Checked;
            // Only the segments around the first '.' are used: "01.A.B" gives _Dm "01" and _Mc
            // "A".
            dr[StrAppName._Dm] = TxtLb.Text.Split('.')[0];
            dr[StrAppName._Mc] = TxtLb.Text.Split('.')[1];
        }

        private void FrmSccjEdit_Shown(object sender, EventArgs e)
        {
            // Returns focus to the code box once the form is visible.
            TxtBm.Focus();
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            DataSave(0);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // This handler is wired to ButSaveAdd, so the fields shared across entries are kept.
            DataSave(1);
        }
        /// <summary>
        /// CheckCf must pass before any row is created, so a failed check leaves the table
        /// untouched.
        /// </summary>
        private void DataSave(int i)
        {
            // True means a check failed, and its message has already been shown.
            if (CheckCf()) return;
            if (_strAe == StrAppName._数据添加)
            {
                // The row joins the local table before the insert so the list shows it, then
                // receives the Id that RunDataAdd returns.
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                _dtZb.Rows.Add(_drZb);
                // The _Py1 assignment in UpDataRow happens after the import, so it changes only
                // _drZb and not the copy that is returned for writing.
                _drZb[StrAppName._Id] = _runsqlcommon.RunDataAdd(UpDataRow(ref _drZb));
                SkqMess.Message("保存成功", 1, null);
                // TxtBm still holds the saved code, so TextEmpty moves on to the code after it.
                TextEmpty(i);
            }
            else
            {
                TextToDr(_drZb);
                // The local row is already updated, so the caller's list shows the new values
                // whatever the database call does.
                _runsqlcommon.RunDataEdit(UpDataRow(ref _drZb));
                SkqMess.Message("保存成功", 1, null);
                // Edit mode closes after one save; Save-and-add is hidden in this mode.
                Close();
            }
        }
        /// <summary>
        /// Writes go through a one-row copy, because the table's _Dm and _Mc columns must not reach
        /// the database table named _TableName.
        /// </summary>
        private DataRow UpDataRow(ref DataRow drUp)
        {
            // Clone copies only the schema; ImportRow then copies the values and the row state
            // into the empty copy.
            DataTable dataTable = _dtZb.Clone();
            dataTable.ImportRow(drUp);
            dataTable.Columns.Remove(StrAppName._Dm);
            dataTable.Columns.Remove(StrAppName._Mc);
            drUp[StrAppName._Py1] = drUp[StrAppName._Mc];
            // This is the same table name that CheckCf queries for duplicate codes.
            dataTable.TableName = StrAppName._TableName;
            // The copy holds exactly one row, the imported one.
            return dataTable.Rows[0];
        }
        /// <summary>
        /// Returns true on the first failure, after showing a message and focusing the offending
        /// field; the checks run as code, category, name, then duplicate code.
        /// </summary>
        private bool CheckCf()
        {
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                SkqMess.Message("编码不能为空");
                TxtBm.Focus();
                return true;
            }
            // For "01.X" ss is {"01","X"}, which passes. "01" gives a single element and ".X"
            // gives an empty first part, and both fail. "01." passes with an empty name part.
            string[]ss= TxtLb.Text.Split('.');
            if (ss.Length<2 || string.IsNullOrEmpty(ss[0]))
            {
                SkqMess.Message("类别不能为空");
                // Focus goes to the selector's inner text box.
                TxtLb.myTextBox1.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                SkqMess.Message("名称不能为空");
                TxtMc.Focus();
                return true;
            }
            // Single quotes are doubled because the code is placed inside an SQL string literal.
            string strWhere = string.Format(StrAppName._编码检查1, TxtBm.Text.Trim().Replace("'", "''"));
            if (_strAe == StrAppName._数据修改)
            {
                // When editing, the record's own Id is excluded so keeping an unchanged code is
                // not reported as a duplicate.
                strWhere += string.Format(StrAppName._Cf1, _drZb[StrAppName._Id]);
            }
            // Any row returned counts as a duplicate.
            DataTable dt = MySql.GetDataTable(StrAppName._数据获取, StrAppName._TableName, strWhere);
            if (dt.Rows.Count > 0)
            {
                SkqMess.Message(string.Format("编码{0}已存在", TxtBm.Text.Trim()));
                TxtBm.Focus();
                return true;
            }
            return false;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            // Closes without saving; rows already added in this session stay in the table and the
            // database.
            Close();
        }

        /// <summary>
        /// Leaving the name box regenerates both input codes, overwriting anything typed there by
        /// hand. _dtPywb is passed by ref so the lookup table can be held across calls.
        /// </summary>
        private void TxtMc_Validated(object sender, EventArgs e)
        {
            string[] strPywb = ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text.Trim());
            // Element 0 fills the pinyin box and element 1 fills the wubi box.
            TxtPy.Text = strPywb[0];
            TxtWb.Text = strPywb[1];
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps components from being touched during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout, with the minimum and maximum size equal, and sets the tab
        /// order from code (0) and name (1) through category (10) and enabled (11). It also wires
        /// TxtMc.Validated, the three button clicks, Load and Shown to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSccjEdit));
            myPanel2 = new MyPanel();
            TxtLxr = new MyTextBox();
            label3 = new Label();
            TxtWebsite = new MyTextBox();
            label10 = new Label();
            TxtEmail = new MyTextBox();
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
            label4 = new Label();
            label5 = new Label();
            TxtQy = new CheckBox();
            label9 = new Label();
            label28 = new Label();
            myPanel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(TxtLxr);
            myPanel2.Controls.Add(label3);
            myPanel2.Controls.Add(TxtWebsite);
            myPanel2.Controls.Add(label10);
            myPanel2.Controls.Add(TxtEmail);
            myPanel2.Controls.Add(label6);
            myPanel2.Controls.Add(TxtDh);
            myPanel2.Controls.Add(TxtDz);
            myPanel2.Controls.Add(TxtLb);
            myPanel2.Controls.Add(label27);
            myPanel2.Controls.Add(label26);
            myPanel2.Controls.Add(TxtZb);
            myPanel2.Controls.Add(TxtWb);
            myPanel2.Controls.Add(label7);
            myPanel2.Controls.Add(TxtPy);
            myPanel2.Controls.Add(TxtMc);
            myPanel2.Controls.Add(label1);
            myPanel2.Controls.Add(TxtBm);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Controls.Add(label4);
            myPanel2.Controls.Add(label5);
            myPanel2.Controls.Add(TxtQy);
            myPanel2.Controls.Add(label9);
            myPanel2.Controls.Add(label28);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(473, 229);
            myPanel2.TabIndex = 5;
            // 
            // TxtLxr
            // 
            TxtLxr.Location = new Point(348, 117);
            TxtLxr.Name = "TxtLxr";
            TxtLxr.Size = new Size(100, 21);
            TxtLxr.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(19, 90);
            label3.Name = "label3";
            label3.Size = new Size(29, 12);
            label3.TabIndex = 84;
            label3.Text = "网址";
            // 
            // TxtWebsite
            // 
            TxtWebsite.Location = new Point(54, 86);
            TxtWebsite.Name = "TxtWebsite";
            TxtWebsite.Size = new Size(100, 21);
            TxtWebsite.TabIndex = 2;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(19, 121);
            label10.Name = "label10";
            label10.Size = new Size(29, 12);
            label10.TabIndex = 70;
            label10.Text = "邮箱";
            // 
            // TxtEmail
            // 
            TxtEmail.Location = new Point(54, 117);
            TxtEmail.Name = "TxtEmail";
            TxtEmail.Size = new Size(100, 21);
            TxtEmail.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(160, 121);
            label6.Name = "label6";
            label6.Size = new Size(29, 12);
            label6.TabIndex = 64;
            label6.Text = "电话";
            // 
            // TxtDh
            // 
            TxtDh.Location = new Point(195, 117);
            TxtDh.Name = "TxtDh";
            TxtDh.Size = new Size(100, 21);
            TxtDh.TabIndex = 5;
            // 
            // TxtDz
            // 
            TxtDz.Location = new Point(195, 86);
            TxtDz.Name = "TxtDz";
            TxtDz.Size = new Size(253, 21);
            TxtDz.TabIndex = 3;
            // 
            // TxtLb
            // 
            TxtLb.BackColor = Color.Transparent;
            TxtLb.Location = new Point(195, 179);
            TxtLb.MyLbCs = null;
            TxtLb.Name = "TxtLb";
            TxtLb.Size = new Size(253, 21);
            TxtLb.TabIndex = 10;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(160, 152);
            label27.Name = "label27";
            label27.Size = new Size(29, 12);
            label27.TabIndex = 54;
            label27.Text = "五笔";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(19, 152);
            label26.Name = "label26";
            label26.Size = new Size(29, 12);
            label26.TabIndex = 53;
            label26.Text = "拼音";
            // 
            // TxtZb
            // 
            TxtZb.Location = new Point(348, 148);
            TxtZb.Name = "TxtZb";
            TxtZb.Size = new Size(100, 21);
            TxtZb.TabIndex = 9;
            // 
            // TxtWb
            // 
            TxtWb.Location = new Point(195, 148);
            TxtWb.Name = "TxtWb";
            TxtWb.Size = new Size(100, 21);
            TxtWb.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(160, 183);
            label7.Name = "label7";
            label7.Size = new Size(29, 12);
            label7.TabIndex = 14;
            label7.Text = "类别";
            // 
            // TxtPy
            // 
            TxtPy.Location = new Point(54, 148);
            TxtPy.Name = "TxtPy";
            TxtPy.Size = new Size(100, 21);
            TxtPy.TabIndex = 7;
            // 
            // TxtMc
            // 
            TxtMc.Location = new Point(195, 55);
            TxtMc.Name = "TxtMc";
            TxtMc.Size = new Size(253, 21);
            TxtMc.TabIndex = 1;
            TxtMc.Validated += new EventHandler(TxtMc_Validated);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(19, 59);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 2;
            label1.Text = "编码";
            // 
            // TxtBm
            // 
            TxtBm.Location = new Point(54, 55);
            TxtBm.Name = "TxtBm";
            TxtBm.Size = new Size(100, 21);
            TxtBm.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSave, ButSaveAdd, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(473, 31);
            toolStrip1.TabIndex = 12;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButSave
            // 
            ButSave.AutoToolTip = false;
            ButSave.Image = SoltaRo.Properties.Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(15, 5, 5, 5);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(91, 21);
            ButSave.Text = "保存";
            ButSave.Click += new EventHandler(ButSave_Click);
            // 
            // ButSaveAdd
            // 
            ButSaveAdd.AutoToolTip = false;
            ButSaveAdd.Image = SoltaRo.Properties.Resources.b1936;
            ButSaveAdd.ImageTransparentColor = Color.Magenta;
            ButSaveAdd.Margin = new Padding(5);
            ButSaveAdd.Name = "ButSaveAdd";
            ButSaveAdd.Size = new Size(116, 21);
            ButSaveAdd.Text = "保存并新增";
            ButSaveAdd.Click += new EventHandler(toolStripButton1_Click);
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = SoltaRo.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += new EventHandler(ButExit_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(160, 90);
            label4.Name = "label4";
            label4.Size = new Size(29, 12);
            label4.TabIndex = 62;
            label4.Text = "地址";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(160, 59);
            label5.Name = "label5";
            label5.Size = new Size(29, 12);
            label5.TabIndex = 10;
            label5.Text = "名称";
            // 
            // TxtQy
            // 
            TxtQy.AutoSize = true;
            TxtQy.CheckAlign = ContentAlignment.MiddleRight;
            TxtQy.Location = new Point(19, 181);
            TxtQy.Name = "TxtQy";
            TxtQy.Size = new Size(48, 16);
            TxtQy.TabIndex = 11;
            TxtQy.Text = "启用";
            TxtQy.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(301, 121);
            label9.Name = "label9";
            label9.Size = new Size(41, 12);
            label9.TabIndex = 88;
            label9.Text = "联系人";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(301, 152);
            label28.Name = "label28";
            label28.Size = new Size(41, 12);
            label28.TabIndex = 55;
            label28.Text = "自编码";
            // 
            // FrmSccjEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = SoltaRo.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(473, 229);
            Controls.Add(myPanel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(489, 267);
            MinimizeBox = false;
            MinimumSize = new Size(489, 267);
            Name = "FrmSccjEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "生产厂家";
            Load += new EventHandler(FrmSccjEditLoad);
            Shown += new EventHandler(FrmSccjEdit_Shown);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
