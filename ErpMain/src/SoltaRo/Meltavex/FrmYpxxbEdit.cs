/*
 * Edits one record of a caller-owned DataTable, or adds new ones to it, through a docked WinForms
 * form. On Load the dictionary combos are filled and optional panels are shown from a system
 * setting. Then either a fresh code is seeded and the fields cleared (add marker), or the given
 * row is copied into the controls. Each save runs CheckCf first, then TextToDr writes the controls
 * into a row of _dtZb, and UpDataRow hands a trimmed copy of that row to RunSqlCommon. _drZb,
 * _dtZb and _strAe are the state all of these methods share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnTcProc.MyClass;


namespace SoltaRo.Meltavex
{
    /// <summary>
    /// Built with a row and a mode string: the value from StringTable entry 5754 selects add mode,
    /// and any other value takes the edit paths in Load and DataSave, while CheckCf adds its extra
    /// condition only for entry 5760.
    /// </summary>
    public class FrmYpxxbEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// One instance per form, used only by DataSave for RunDataAdd and RunDataEdit.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Schema source for new rows (NewRow) and for the cloned table UpDataRow builds, so both
        /// always match the caller's columns.
        /// </summary>
        private readonly DataTable _dtZb;
        /// <summary>
        /// Not readonly because each add in DataSave replaces it with the newly created row.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// Compared against StringTable strings in Load, DataSave and CheckCf to choose between add
        /// and edit behaviour.
        /// </summary>
        private readonly String _strAe;
        /// <summary>
        /// Both start null and are passed by ref, so whatever the helper calls store in them is
        /// reused by later calls: _dtSyDict by every single-combo GetDict in Load, _dtPywb by each
        /// TxtMc validation.
        /// </summary>
        private DataTable _dtPywb, _dtSyDict;

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButSave;
        private ToolStripButton ButHelp;
        private MyPanel myPanel2;
        private Label label10;
        private MyTextBox TxtPzwh;
        private Label label9;
        private MyTextBox TxtWb;
        private Label label8;
        private MyTextBox TxtYjbm;
        private Label label7;
        private MyTextBox TxtPy;
        private Label label6;
        private MyTextBox TxtTymc;
        private Label label5;
        private MyTextBox TxtMc;
        private Label label4;
        private MyTextBox TxtTm;
        private Label label3;
        private MyComboBox TxtGg;
        private Label label2;
        private MyTextNumBox TxtMin_kc;
        private Label label1;
        private MyTextBox TxtBm;
        private Label label11;
        private MyTextBox TxtZb;
        private MyComboBox TxtJldw;
        private Label label12;
        private MyComboBox TxtYs;
        private Label label31;
        private Label label30;
        private MyTextBox TxtGnzy;
        private Label label28;
        private Label label27;
        private Label label26;
        private MyComboBox TxtHwbh;
        private Label label25;
        private Label label24;
        private MyTextNumBox TxtBzxs;
        private MyComboBox TxtBzdw;
        private Label label23;
        private Label label22;
        private MyTextNumBox TxtP5;
        private Label label18;
        private MyTextNumBox TxtP4;
        private Label label19;
        private MyTextNumBox TxtP3;
        private Label label20;
        private MyTextNumBox TxtP2;
        private Label label21;
        private MyTextNumBox TxtP1;
        private Label label17;
        private MyTextNumBox TxtHyj;
        private Label label16;
        private MyTextNumBox TxtLsj;
        private Label label15;
        private MyTextNumBox TxtPfj;
        private Label label14;
        private MyTextNumBox TxtJj;
        private Label label13;
        private MyTextNumBox TxtMax_kc;
        private CheckBox TxtQy;
        private MyPictureBox TxtPic;
        private Panel panel1;
        private MyTreeViewSel TxtLb;
        private MyComboBox TxtCd;
        private MyComboBox TxtJxmc;
        private MyTextButton TxtSccj;
        private ToolStripButton ButSaveAdd;
        private Label label36;
        private Label label35;
        private Label label33;
        private MyTextNumBox myTextNumBox1;
        private Label label34;
        private MyTextNumBox myTextNumBox2;
        private Label label32;
        private MyComboBox myComboBox1;
        private MyComboBox TPP;
        private Label label37;
        private MyComboBox TSM;
        private Label label38;
        private Label label39;
        private MyComboBox TKS;
        private Panel panel2;
        private Label label40;
        private Panel panel3;

        /// <summary>
        /// drZb must not be null because its Table is read at once. Even in add mode the row is
        /// still used, for its table and for the two category columns that prefill TxtLb.
        /// </summary>
        public FrmYpxxbEdit(DataRow drZb, String strAe)
        {
            _runsqlcommon = new RunSqlCommon();
            // New records are appended to the table that owns drZb, so drZb must belong to a table
            // with the same columns TextToDr writes.
            _dtZb = drZb.Table;
            _drZb = drZb;
            _strAe = strAe;
            InitializeComponent();
            // Set after InitializeComponent because the designer code resets this field to 0.
            TxtSccj._myMenuIdCs = 43;
        }

        private void FrmYpxxbEditLoad(object sender, EventArgs e)
        {
            TxtLb.MyLbCs = StringTable.StringTable.GetString(81892);


            // TxtJldw and TxtBzdw share dictionary 999003 and are loaded together.
            JxcMyCommon.GetDict(ref _dtSyDict, TxtGg, 999002);
            JxcMyCommon.GetDict(new[] { TxtJldw, TxtBzdw }, 999003);
            JxcMyCommon.GetDict(ref _dtSyDict, TxtYs, 999019);
            JxcMyCommon.GetDict(ref _dtSyDict, TxtHwbh, 999004);
            JxcMyCommon.GetDict(ref _dtSyDict, TxtJxmc, 999006);
            JxcMyCommon.GetDict(ref _dtSyDict, TxtCd, (int)Systemflag.系统产地);
            JxcMyCommon.GetDict(ref _dtSyDict, TKS, 999041);
            JxcMyCommon.GetDict(ref _dtSyDict, TSM, 999042);
            JxcMyCommon.GetDict(ref _dtSyDict, TPP, 999043);

            DataTable dt = ZnMenuClass.GetSyListSy();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row of the setting table is read. An empty value splits into one
                // element, so value.Length is 1 and no panel is shown.
                string[] value = dt.Rows[0][StringTable.StringTable.GetString(26098)].ToString().Split('|');
                // The setting has the form "x|name,name,...". Only the part after the first '|' is
                // used, and if there is no '|' nothing is shown.
                if (value.Length > 1)
                {
                    // For example, "a|N1,N2" gives two names, shows both matching controls and
                    // keeps the full height. Names are compared exactly, with case and spaces
                    // kept, so "a|N1, N2" matches only N1.
                    string[] kj = value[1].Split(',');
                    // Only direct children of myPanel2 are matched by Name, such as panel1, panel2
                    // and panel3. Matching controls are only made visible and are never hidden.
                    foreach (var control in myPanel2.Controls)
                    {
                        foreach (string s in kj)
                        {
                            if (s == ((Control)control).Name)
                            {
                                ((Control)control).Visible = true;
                                break;
                            }
                        }
                    }
                    // An empty list after '|' still splits into one element, so it shrinks the
                    // form by 30 pixels just like a single name does.
                    if (kj.Length == 1)
                    {
                        // This runs even when the single name matched no control.
                        Height -= 30;
                    }
                }
            }

            if (_strAe == StringTable.StringTable.GetString(5754))
            {
                // The value computed over the whole table is only a seed. TextEmpty passes it
                // through ZnGeneral.StrAdder1 before it is shown.
                TxtBm.Text = _drZb.Table.Compute(StringTable.StringTable.GetString(21636), "").ToString();
                // In add mode this preselects the caller row's category. CheckCf and TextToDr
                // later split TxtLb.Text on '.' to recover its two parts.
                TxtLb.Text = _drZb[StringTable.StringTable.GetString(21140)]?.ToString() + StringTable.StringTable.GetString(21654) + _drZb[StringTable.StringTable.GetString(21128)]?.ToString();
                // Must come after the seed is written to TxtBm, because TextEmpty reads TxtBm to
                // build the new code.
                TextEmpty(0);
                // The suffix is appended to the designer's title, so the two modes differ only in
                // this ending.
                Text += StringTable.StringTable.GetString(21660);
            }
            else
            {
                // ButSaveAdd is hidden below, so DataSave(1) can only be reached in add mode.
                TextValue(_drZb);
                Text += StringTable.StringTable.GetString(21672);
                ButSave.Text = StringTable.StringTable.GetString(21684);
                ButSaveAdd.Visible = false;
            }

            // The combo is a DropDownList, so it starts on its first item when the loaded record
            // gives no matching value.
            if (string.IsNullOrEmpty(myComboBox1.Text.Trim()))
            {
                myComboBox1.Text = StringTable.StringTable.GetString(20632);
            }
            // Centering after the possible Height reduction places the form by its final size.
            CenterToScreen();
        }

        /// <summary>
        /// Called from Load with 0 and from DataSave with 0 or 1. It also produces the next code
        /// from whatever is left in TxtBm.
        /// </summary>
        private void TextEmpty(int i)
        {

            // With no seed, the result is left-padded with '0' to at least five characters, so "7"
            // becomes "00007".
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                TxtBm.Text = ZnGeneral.StrAdder1(TxtBm.Text).PadLeft(5, '0');
            }
            else
            {
                // A code that is already filled is passed through StrAdder1 without padding.
                TxtBm.Text = ZnGeneral.StrAdder1(TxtBm.Text);
            }
            // These identity fields are cleared in both modes. TxtLb, myComboBox1, myTextNumBox1
            // and myTextNumBox2 are never reset here, so their values carry over to the next
            // record even in mode 0.
            TxtTm.Text = "";
            TxtMc.Text = "";
            TxtTymc.Text = "";
            TxtPic.RunPicName = "";
            TxtPy.Text = "";
            TxtWb.Text = "";
            TxtZb.Text = "";
            // A fresh record starts with the check box ticked.
            TxtQy.Checked = true;
            // Mode 0 clears every field. Any other value, such as save-and-add, keeps the spec,
            // unit, stock limits, prices and lookups for the next record and clears only its
            // identity fields.
            if (i == 0)
            {
                TxtGg.Text = "";
                TxtJxmc.Text = "";
                TxtSccj.Text = "";
                TxtPzwh.Text = "";
                TxtJldw.Text = "";
                TxtMin_kc.Text = "";
                TxtMax_kc.Text = "";
                TxtJj.Text = "";
                TxtPfj.Text = "";
                TxtLsj.Text = "";
                TxtHyj.Text = "";
                TxtP1.Text = "";
                TxtP2.Text = "";
                TxtP3.Text = "";
                TxtP4.Text = "";
                TxtP5.Text = "";
                TxtBzdw.Text = "";
                TxtBzxs.Text = "";
                TxtYjbm.Text = "";
                TxtHwbh.Text = "";
                TxtGnzy.Text = "";
                TxtCd.Text = "";
                TxtYs.Text = "";
                TKS.Text = "";
                TSM.Text = "";
                TPP.Text = "";
            }
            // Returns the cursor to the code box so the next record can be typed at once.
            TxtBm.Focus();
        }

        /// <summary>
        /// Every column named here must exist in drv, or the indexer throws. DBNull values convert
        /// to an empty string through ToString.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtBm.Text = drv[StringTable.StringTable.GetString(6712)].ToString();
            TxtTm.Text = drv[StringTable.StringTable.GetString(81924)].ToString();
            TxtMc.Text = drv[StringTable.StringTable.GetString(6658)].ToString();
            TxtTymc.Text = drv[StringTable.StringTable.GetString(81932)].ToString();
            TxtGg.Text = drv[StringTable.StringTable.GetString(51214)].ToString();
            TxtJxmc.Text = drv[StringTable.StringTable.GetString(51222)].ToString();
            TxtSccj.Text = drv[StringTable.StringTable.GetString(21712)].ToString();
            TxtPzwh.Text = drv[StringTable.StringTable.GetString(81944)].ToString();
            TxtJldw.Text = drv[StringTable.StringTable.GetString(51234)].ToString();
            TxtMin_kc.Text = drv[StringTable.StringTable.GetString(81956)].ToString();
            TxtMax_kc.Text = drv[StringTable.StringTable.GetString(81972)].ToString();
            TxtJj.Text = drv[StringTable.StringTable.GetString(23230)].ToString();
            TxtPfj.Text = drv[StringTable.StringTable.GetString(51262)].ToString();
            TxtLsj.Text = drv[StringTable.StringTable.GetString(51272)].ToString();
            TxtHyj.Text = drv[StringTable.StringTable.GetString(51282)].ToString();
            TxtP1.Text = drv[StringTable.StringTable.GetString(81988)].ToString();
            TxtP2.Text = drv[StringTable.StringTable.GetString(81996)].ToString();
            TxtP3.Text = drv[StringTable.StringTable.GetString(82004)].ToString();
            TxtP4.Text = drv[StringTable.StringTable.GetString(82012)].ToString();
            TxtP5.Text = drv[StringTable.StringTable.GetString(82020)].ToString();
            TxtBzdw.Text = drv[StringTable.StringTable.GetString(82028)].ToString();
            TxtBzxs.Text = drv[StringTable.StringTable.GetString(82040)].ToString();
            TxtYjbm.Text = drv[StringTable.StringTable.GetString(82052)].ToString();
            TxtHwbh.Text = drv[StringTable.StringTable.GetString(82064)].ToString();

            // This reads from _drZb rather than drv. The two are the same row only because Load
            // passes _drZb.
            TxtLb.Text = _drZb[StringTable.StringTable.GetString(21140)]?.ToString() + StringTable.StringTable.GetString(21654) + _drZb[StringTable.StringTable.GetString(21128)]?.ToString();
            TxtPy.Text = drv[StringTable.StringTable.GetString(21798)].ToString();
            TxtWb.Text = drv[StringTable.StringTable.GetString(21806)].ToString();
            TxtZb.Text = drv[StringTable.StringTable.GetString(21814)].ToString();
            // The check box is the only field set through a conversion helper instead of ToString.
            TxtQy.Checked = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(drv[StringTable.StringTable.GetString(55022)]);
            TxtGnzy.Text = drv[StringTable.StringTable.GetString(82076)].ToString();
            TxtCd.Text = drv[StringTable.StringTable.GetString(82088)].ToString();
            TxtYs.Text = drv[StringTable.StringTable.GetString(82096)].ToString();
            // Only the picture name is stored. The control is given the name, not the image.
            TxtPic.RunPicName = drv[StringTable.StringTable.GetString(55056)].ToString();
            myComboBox1.Text = drv[StringTable.StringTable.GetString(20620)].ToString();
            myTextNumBox2.Text = drv[StringTable.StringTable.GetString(37692)].ToString();
            myTextNumBox1.Text = drv[StringTable.StringTable.GetString(82104)].ToString();
            TKS.Text = drv[StringTable.StringTable.GetString(82118)].ToString();
            TSM.Text = drv[StringTable.StringTable.GetString(82126)].ToString();
            TPP.Text = drv[StringTable.StringTable.GetString(82134)].ToString();
        }

        /// <summary>
        /// Mirrors TextValue column for column. Most number boxes are stored as their trimmed Text,
        /// so the column's type decides how that string is converted, while the two boxes near the
        /// end store Value.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr[StringTable.StringTable.GetString(6712)] = TxtBm.Text.Trim();
            dr[StringTable.StringTable.GetString(81924)] = TxtTm.Text.Trim();
            dr[StringTable.StringTable.GetString(6658)] = TxtMc.Text.Trim();
            dr[StringTable.StringTable.GetString(81932)] = TxtTymc.Text.Trim();
            dr[StringTable.StringTable.GetString(51214)] = TxtGg.Text.Trim();
            dr[StringTable.StringTable.GetString(51222)] = TxtJxmc.Text.Trim();
            dr[StringTable.StringTable.GetString(21712)] = TxtSccj.Text.Trim();
            dr[StringTable.StringTable.GetString(81944)] = TxtPzwh.Text.Trim();
            dr[StringTable.StringTable.GetString(51234)] = TxtJldw.Text.Trim();
            dr[StringTable.StringTable.GetString(81956)] = TxtMin_kc.Text.Trim();
            dr[StringTable.StringTable.GetString(81972)] = TxtMax_kc.Text.Trim();
            dr[StringTable.StringTable.GetString(23230)] = TxtJj.Text.Trim();
            dr[StringTable.StringTable.GetString(51262)] = TxtPfj.Text.Trim();
            dr[StringTable.StringTable.GetString(51272)] = TxtLsj.Text.Trim();
            dr[StringTable.StringTable.GetString(51282)] = TxtHyj.Text.Trim();
            dr[StringTable.StringTable.GetString(81988)] = TxtP1.Text.Trim();
            dr[StringTable.StringTable.GetString(81996)] = TxtP2.Text.Trim();
            dr[StringTable.StringTable.GetString(82004)] = TxtP3.Text.Trim();
            dr[StringTable.StringTable.GetString(82012)] = TxtP4.Text.Trim();
            dr[StringTable.StringTable.GetString(82020)] = TxtP5.Text.Trim();
            dr[StringTable.StringTable.GetString(82028)] = TxtBzdw.Text.Trim();
            dr[StringTable.StringTable.GetString(82040)] = TxtBzxs.Text.Trim();
            dr[StringTable.StringTable.GetString(82052)] = TxtYjbm.Text.Trim();
            dr[StringTable.StringTable.GetString(82064)] = TxtHwbh.Text.Trim();

            // The first category part is written to two columns, here and again below.
            dr[StringTable.StringTable.GetString(21822)] = TxtLb.Text.Split('.')[0];
            dr[StringTable.StringTable.GetString(21798)] = TxtPy.Text.Trim();
            dr[StringTable.StringTable.GetString(21806)] = TxtWb.Text.Trim();
            dr[StringTable.StringTable.GetString(21814)] = TxtZb.Text.Trim();
            // Stored as a bool, matching the conversion TextValue applies when reading it.
            dr[StringTable.StringTable.GetString(55022)] = TxtQy.Checked;
            dr[StringTable.StringTable.GetString(82076)] = TxtGnzy.Text.Trim();
            dr[StringTable.StringTable.GetString(82088)] = TxtCd.Text.Trim();
            dr[StringTable.StringTable.GetString(82096)] = TxtYs.Text.Trim();
            // Unlike the text fields, the picture name is not trimmed.
            dr[StringTable.StringTable.GetString(55056)] = TxtPic.RunPicName;

            dr[StringTable.StringTable.GetString(21140)] = TxtLb.Text.Split('.')[0];
            // Index [1] exists only because CheckCf has already required at least two
            // '.'-separated parts, so TextToDr must never run before CheckCf passes; otherwise
            // this line throws IndexOutOfRangeException.
            dr[StringTable.StringTable.GetString(21128)] = TxtLb.Text.Split('.')[1];
            // The combo text is stored without trimming. It is a DropDownList, so its text is one
            // of its three items.
            dr[StringTable.StringTable.GetString(20620)] = myComboBox1.Text;
            dr[StringTable.StringTable.GetString(37692)] = myTextNumBox2.Value;
            dr[StringTable.StringTable.GetString(82104)] = myTextNumBox1.Value;

            dr[StringTable.StringTable.GetString(82118)] = TKS.Text.Trim();
            dr[StringTable.StringTable.GetString(82126)] = TSM.Text.Trim();
            dr[StringTable.StringTable.GetString(82134)] = TPP.Text.Trim();
        }

        private void FrmYpxxbEdit_Shown(object sender, EventArgs e)
        {
            // Focus set during Load does not take effect before the form is visible, so it is
            // repeated here.
            TxtBm.Focus();
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            // 0 clears every field after an add. Edits close the form instead.
            DataSave(0);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // 1 keeps the shared fields for entering the next record.
            DataSave(1);
        }

        /// <summary>
        /// i is passed on to TextEmpty after a successful add, and only after it, so it does not
        /// matter in edit mode.
        /// </summary>
        private void DataSave(int i)
        {
            // CheckCf returns true when the input is rejected, so the empty branch stops the save.
            // It has already shown the message and moved focus.
            if (CheckCf())
            {

            }
            else if (_strAe == StringTable.StringTable.GetString(5754))
            {
                // The new row is added to the caller's table before it is written. The value
                // RunDataAdd returns is then stored on that row, so the caller's table holds it
                // too.
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                _dtZb.Rows.Add(_drZb);

                // UpDataRow reads the row that TextToDr filled and Rows.Add attached, so these
                // three steps must stay in this order.
                _drZb[StringTable.StringTable.GetString(21830)] = _runsqlcommon.RunDataAdd(UpDataRow(ref _drZb));
                // The message comes before TextEmpty, so the user confirms the save before the
                // fields change.
                SkqMess.Message(StringTable.StringTable.GetString(21838), 1);

                // Each add replaces _drZb with the newly added row, so later saves in this session
                // start from the last added record, not the row given to the constructor.
                TextEmpty(i);
            }
            else
            {

                // In edit mode the caller's row is changed in place before RunDataEdit runs. Any
                // value other than the add marker takes this branch.
                TextToDr(_drZb);
                // In edit mode _drZb is still the constructor row, so the caller's list shows the
                // new values even before the database call returns.
                _runsqlcommon.RunDataEdit(UpDataRow(ref _drZb));
                SkqMess.Message(StringTable.StringTable.GetString(21838), 1);
                // Edit mode allows one save per opening. Add mode keeps the form open for more
                // records.
                Close();
            }
        }

        /// <summary>
        /// Both callers pass _drZb, so drUp and _drZb are the same row here.
        /// </summary>
        private DataRow UpDataRow(ref DataRow drUp)
        {
            // The row sent to the database is a copy in a cloned table, so the two columns removed
            // below stay on _dtZb's row for the list that shows it. Changes to the returned row do
            // not reach _dtZb.
            var dt = _dtZb.Clone();
            // ImportRow keeps the row's state and original values, so the copy is Added after a
            // new row and Modified after an edit.
            dt.ImportRow(_drZb);
            // These two category columns are filled by TextToDr from the TxtLb text and are
            // dropped only from the copy before it goes to RunDataAdd or RunDataEdit.
            dt.Columns.Remove(StringTable.StringTable.GetString(21140));
            dt.Columns.Remove(StringTable.StringTable.GetString(21128));
            drUp[StringTable.StringTable.GetString(20876)] = _drZb[StringTable.StringTable.GetString(21128)];
            // This name matches the table name CheckCf queries for duplicate codes.
            dt.TableName = StringTable.StringTable.GetString(15622);
            // The clone starts empty and receives exactly one imported row, so index 0 is that
            // row.
            return dt.Rows[0];
        }
        /// <summary>
        /// Checks run in a fixed order (code, category, name, retail price, duplicate code) and the
        /// first failure stops the save. It returns false only when every check passes.
        /// </summary>
        private bool CheckCf()
        {
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                SkqMess.Message(StringTable.StringTable.GetString(21856));
                TxtBm.Focus();
                return true;
            }

            // The category must split on '.' into at least two parts with a non-empty first part.
            // Both TextToDr and UpDataRow's callers depend on this.
            string[] lb = TxtLb.Text.Split('.');
            // For example, "01.0102" passes, "01" fails with one part, ".5" fails on the empty
            // first part, and "01." passes with an empty second part.
            if (lb.Length < 2 || string.IsNullOrEmpty(lb[0]))
            {
                SkqMess.Message(StringTable.StringTable.GetString(21874));
                TxtLb.myTextBox1.Focus();
                return true;
            }

            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                SkqMess.Message(StringTable.StringTable.GetString(21892));
                TxtMc.Focus();
                return true;
            }

            // A zero retail price blocks saving. The other price fields may stay at zero.
            if (TxtLsj.Value == 0)
            {
                SkqMess.Message(StringTable.StringTable.GetString(82142));
                TxtLsj.Focus();
                return true;
            }

            // Single quotes in the code are doubled so the text cannot end the SQL string literal
            // early.
            string strSql = string.Format(StringTable.StringTable.GetString(9254), TxtBm.Text.Trim().Replace("'", "''"));
            // Only the edit marker adds this second condition, built from this record's 6222
            // value. In add mode the plain code match decides.
            if (_strAe == StringTable.StringTable.GetString(5760))
            {
                // In edit mode _drZb is the constructor row, so the extra condition uses that
                // row's stored value.
                strSql += string.Format(StringTable.StringTable.GetString(21910), _drZb[StringTable.StringTable.GetString(6222)]);
            }
            DataTable dt = MySql.GetDataTable(StringTable.StringTable.GetString(21938), StringTable.StringTable.GetString(15622), strSql);
            // Any returned row counts as a duplicate. In add mode this means any existing record
            // with the same code.
            if (dt.Rows.Count > 0)
            {
                SkqMess.Message(string.Format(StringTable.StringTable.GetString(21952), TxtBm.Text.Trim()));
                TxtBm.Focus();
                return true;
            }
            return false;
        }

        private void ButHelp_Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(105);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtMc_Validated(object sender, EventArgs e)
        {
            // Runs each time the name is validated, so any manual edits to TxtPy and TxtWb are
            // overwritten. _dtPywb is a field passed by ref, so whatever the call stores in it
            // carries over to the next call.
            string[] strWbPy = ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text.Trim());
            TxtPy.Text = strWbPy[0];
            TxtWb.Text = strWbPy[1];
        }

        /// <summary>
        /// The labels drawn in blue in InitializeComponent are the clickable ones. Each calls
        /// SetDict with the same dictionary id its combo was loaded with in Load.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtGg, 999002);
        }

        private void label11_Click(object sender, EventArgs e)
        {
            // Both unit combos are passed so each stays in step with the shared dictionary. The
            // clicked label's own combo comes first.
            JxcMyCommon.SetDict(new[] { TxtJldw, TxtBzdw }, 999003);
        }

        private void label23_Click(object sender, EventArgs e)
        {
            // Same dictionary as label11, with the order of the combos reversed.
            JxcMyCommon.SetDict(new[] { TxtBzdw, TxtJldw }, 999003);
        }

        private void label31_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtYs, 999019);
        }

        private void label25_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtHwbh, 999004);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtJxmc, 999006);
        }

        private void label30_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtCd, (int)Systemflag.系统产地);
        }

        /// <summary>
        /// Wired in InitializeComponent. Setting myComboBox1.Text in Load or TextValue can also
        /// raise it, so label36 follows the loaded value. The designer starts label36 with the same
        /// text as the second item.
        /// </summary>
        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item clears label36. Any text outside the three items leaves it unchanged.
            if (myComboBox1.Text == StringTable.StringTable.GetString(20632))
            {
                label36.Text = "";
            }
            else if (myComboBox1.Text == StringTable.StringTable.GetString(20642))
            {
                label36.Text = StringTable.StringTable.GetString(25512);
            }
            else if (myComboBox1.Text == StringTable.StringTable.GetString(20654))
            {
                label36.Text = StringTable.StringTable.GetString(58646);
            }
        }

        private void label39_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TKS, 999041);
        }

        private void label38_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TSM, 999042);
        }

        private void label37_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TPP, 999043);
        }

        /// <summary>
        /// Only the designer container is disposed here. The child controls are disposed by
        /// base.Dispose through the Controls collection.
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
        /// Builds and places every control and wires the Load, Shown, TxtMc.Validated, toolbar and
        /// blue-label click handlers. ButSaveAdd is wired to toolStripButton1_Click. panel1, panel2
        /// and panel3 all start hidden, and panel2 and panel3 sit at the same position, so Load's
        /// setting decides which of them appear. TxtSccj._myMenuIdCs is set to 0 here, which is why
        /// the constructor sets it again afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmYpxxbEdit));
            myPanel2 = new MyPanel();
            panel2 = new Panel();
            label39 = new Label();
            TPP = new MyComboBox();
            TKS = new MyComboBox();
            label37 = new Label();
            label38 = new Label();
            TSM = new MyComboBox();
            label36 = new Label();
            label35 = new Label();
            label33 = new Label();
            myTextNumBox1 = new MyTextNumBox();
            label34 = new Label();
            myTextNumBox2 = new MyTextNumBox();
            label32 = new Label();
            myComboBox1 = new MyComboBox();
            TxtLb = new MyTreeViewSel();
            panel1 = new Panel();
            TxtCd = new MyComboBox();
            TxtJxmc = new MyComboBox();
            TxtYjbm = new MyTextBox();
            label9 = new Label();
            TxtPzwh = new MyTextBox();
            label10 = new Label();
            label12 = new Label();
            label30 = new Label();
            TxtPic = new MyPictureBox();
            TxtSccj = new MyTextButton();
            TxtQy = new CheckBox();
            TxtYs = new MyComboBox();
            label31 = new Label();
            label28 = new Label();
            label27 = new Label();
            label26 = new Label();
            TxtHwbh = new MyComboBox();
            label25 = new Label();
            label24 = new Label();
            TxtBzxs = new MyTextNumBox();
            TxtBzdw = new MyComboBox();
            label23 = new Label();
            label22 = new Label();
            TxtP5 = new MyTextNumBox();
            label18 = new Label();
            TxtP4 = new MyTextNumBox();
            label19 = new Label();
            TxtP3 = new MyTextNumBox();
            label20 = new Label();
            TxtP2 = new MyTextNumBox();
            label21 = new Label();
            TxtP1 = new MyTextNumBox();
            label17 = new Label();
            TxtHyj = new MyTextNumBox();
            label16 = new Label();
            TxtLsj = new MyTextNumBox();
            label15 = new Label();
            TxtPfj = new MyTextNumBox();
            label14 = new Label();
            TxtJj = new MyTextNumBox();
            label13 = new Label();
            TxtMax_kc = new MyTextNumBox();
            TxtJldw = new MyComboBox();
            label11 = new Label();
            TxtZb = new MyTextBox();
            TxtWb = new MyTextBox();
            label8 = new Label();
            label7 = new Label();
            TxtPy = new MyTextBox();
            label6 = new Label();
            TxtTymc = new MyTextBox();
            label5 = new Label();
            TxtMc = new MyTextBox();
            label4 = new Label();
            TxtTm = new MyTextBox();
            label3 = new Label();
            TxtGg = new MyComboBox();
            label2 = new Label();
            TxtMin_kc = new MyTextNumBox();
            label1 = new Label();
            TxtBm = new MyTextBox();
            toolStrip1 = new ToolStrip();
            ButSave = new ToolStripButton();
            ButSaveAdd = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            panel3 = new Panel();
            label40 = new Label();
            TxtGnzy = new MyTextBox();
            myPanel2.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // myPanel2
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(panel2);
            myPanel2.Controls.Add(label36);
            myPanel2.Controls.Add(label35);
            myPanel2.Controls.Add(label33);
            myPanel2.Controls.Add(myTextNumBox1);
            myPanel2.Controls.Add(label34);
            myPanel2.Controls.Add(myTextNumBox2);
            myPanel2.Controls.Add(label32);
            myPanel2.Controls.Add(myComboBox1);
            myPanel2.Controls.Add(TxtLb);
            myPanel2.Controls.Add(panel1);
            myPanel2.Controls.Add(TxtPic);
            myPanel2.Controls.Add(TxtSccj);
            myPanel2.Controls.Add(TxtQy);
            myPanel2.Controls.Add(TxtYs);
            myPanel2.Controls.Add(label31);
            myPanel2.Controls.Add(label28);
            myPanel2.Controls.Add(label27);
            myPanel2.Controls.Add(label26);
            myPanel2.Controls.Add(TxtHwbh);
            myPanel2.Controls.Add(label25);
            myPanel2.Controls.Add(label24);
            myPanel2.Controls.Add(TxtBzxs);
            myPanel2.Controls.Add(TxtBzdw);
            myPanel2.Controls.Add(label23);
            myPanel2.Controls.Add(label22);
            myPanel2.Controls.Add(TxtP5);
            myPanel2.Controls.Add(label18);
            myPanel2.Controls.Add(TxtP4);
            myPanel2.Controls.Add(label19);
            myPanel2.Controls.Add(TxtP3);
            myPanel2.Controls.Add(label20);
            myPanel2.Controls.Add(TxtP2);
            myPanel2.Controls.Add(label21);
            myPanel2.Controls.Add(TxtP1);
            myPanel2.Controls.Add(label17);
            myPanel2.Controls.Add(TxtHyj);
            myPanel2.Controls.Add(label16);
            myPanel2.Controls.Add(TxtLsj);
            myPanel2.Controls.Add(label15);
            myPanel2.Controls.Add(TxtPfj);
            myPanel2.Controls.Add(label14);
            myPanel2.Controls.Add(TxtJj);
            myPanel2.Controls.Add(label13);
            myPanel2.Controls.Add(TxtMax_kc);
            myPanel2.Controls.Add(TxtJldw);
            myPanel2.Controls.Add(label11);
            myPanel2.Controls.Add(TxtZb);
            myPanel2.Controls.Add(TxtWb);
            myPanel2.Controls.Add(label8);
            myPanel2.Controls.Add(label7);
            myPanel2.Controls.Add(TxtPy);
            myPanel2.Controls.Add(label6);
            myPanel2.Controls.Add(TxtTymc);
            myPanel2.Controls.Add(label5);
            myPanel2.Controls.Add(TxtMc);
            myPanel2.Controls.Add(label4);
            myPanel2.Controls.Add(TxtTm);
            myPanel2.Controls.Add(label3);
            myPanel2.Controls.Add(TxtGg);
            myPanel2.Controls.Add(label2);
            myPanel2.Controls.Add(TxtMin_kc);
            myPanel2.Controls.Add(label1);
            myPanel2.Controls.Add(TxtBm);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Controls.Add(panel3);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = StringTable.StringTable.GetString(14112);
            myPanel2.Size = new Size(698, 396);
            myPanel2.TabIndex = 0;
            // panel2
            panel2.Controls.Add(label39);
            panel2.Controls.Add(TPP);
            panel2.Controls.Add(TKS);
            panel2.Controls.Add(label37);
            panel2.Controls.Add(label38);
            panel2.Controls.Add(TSM);
            panel2.Location = new Point(21, 315);
            panel2.Name = StringTable.StringTable.GetString(776);
            panel2.Size = new Size(490, 29);
            panel2.TabIndex = 28;
            panel2.Visible = false;
            // label39
            label39.AutoSize = true;
            label39.ForeColor = Color.Blue;
            label39.Location = new Point(3, 8);
            label39.Name = StringTable.StringTable.GetString(19228);
            label39.Size = new Size(56, 17);
            label39.TabIndex = 72;
            label39.Text = StringTable.StringTable.GetString(82162);
            label39.Click += label39_Click;
            // TPP
            TPP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TPP.AutoCompleteSource = AutoCompleteSource.ListItems;
            TPP.DropDownHeight = 300;
            TPP.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TPP.FormattingEnabled = true;
            TPP.IntegralHeight = false;
            TPP.Location = new Point(387, 4);
            TPP.Name = StringTable.StringTable.GetString(82174);
            TPP.Size = new Size(100, 25);
            TPP.TabIndex = 2;
            // TKS
            TKS.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TKS.AutoCompleteSource = AutoCompleteSource.ListItems;
            TKS.DropDownHeight = 300;
            TKS.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TKS.FormattingEnabled = true;
            TKS.IntegralHeight = false;
            TKS.Location = new Point(61, 4);
            TKS.Name = StringTable.StringTable.GetString(82184);
            TKS.Size = new Size(100, 25);
            TKS.TabIndex = 0;
            // label37
            label37.AutoSize = true;
            label37.ForeColor = Color.Blue;
            label37.Location = new Point(329, 8);
            label37.Name = StringTable.StringTable.GetString(19156);
            label37.Size = new Size(56, 17);
            label37.TabIndex = 74;
            label37.Text = StringTable.StringTable.GetString(82194);
            label37.Click += label37_Click;
            // label38
            label38.AutoSize = true;
            label38.ForeColor = Color.Blue;
            label38.Location = new Point(166, 8);
            label38.Name = StringTable.StringTable.GetString(19174);
            label38.Size = new Size(56, 17);
            label38.TabIndex = 73;
            label38.Text = StringTable.StringTable.GetString(82206);
            label38.Click += label38_Click;
            // TSM
            TSM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TSM.AutoCompleteSource = AutoCompleteSource.ListItems;
            TSM.DropDownHeight = 300;
            TSM.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TSM.FormattingEnabled = true;
            TSM.IntegralHeight = false;
            TSM.Location = new Point(224, 4);
            TSM.Name = StringTable.StringTable.GetString(82218);
            TSM.Size = new Size(100, 25);
            TSM.TabIndex = 1;
            // label36
            label36.AutoSize = true;
            label36.Location = new Point(327, 296);
            label36.Name = StringTable.StringTable.GetString(19120);
            label36.Size = new Size(20, 17);
            label36.TabIndex = 68;
            label36.Text = StringTable.StringTable.GetString(25512);
            // label35
            label35.AutoSize = true;
            label35.Location = new Point(490, 295);
            label35.Name = StringTable.StringTable.GetString(63636);
            label35.Size = new Size(20, 17);
            label35.TabIndex = 67;
            label35.Text = StringTable.StringTable.GetString(25512);
            // label33
            label33.AutoSize = true;
            label33.Location = new Point(349, 296);
            label33.Name = StringTable.StringTable.GetString(19034);
            label33.Size = new Size(56, 17);
            label33.TabIndex = 66;
            label33.Text = StringTable.StringTable.GetString(82228);
            // myTextNumBox1
            myTextNumBox1.DecimalLength = 2;
            myTextNumBox1.ForeColor = Color.Black;
            myTextNumBox1.Location = new Point(407, 292);
            myTextNumBox1.Name = StringTable.StringTable.GetString(12084);
            myTextNumBox1.Size = new Size(76, 23);
            myTextNumBox1.TabIndex = 27;
            myTextNumBox1.Text = StringTable.StringTable.GetString(12114);
            myTextNumBox1.Version = StringTable.StringTable.GetString(12126);
            // label34
            label34.AutoSize = true;
            label34.Location = new Point(186, 296);
            label34.Name = StringTable.StringTable.GetString(19070);
            label34.Size = new Size(56, 17);
            label34.TabIndex = 63;
            label34.Text = StringTable.StringTable.GetString(82240);
            // myTextNumBox2
            myTextNumBox2.DecimalLength = 2;
            myTextNumBox2.ForeColor = Color.Black;
            myTextNumBox2.Location = new Point(244, 292);
            myTextNumBox2.Name = StringTable.StringTable.GetString(58652);
            myTextNumBox2.Size = new Size(77, 23);
            myTextNumBox2.TabIndex = 26;
            myTextNumBox2.Text = StringTable.StringTable.GetString(12114);
            myTextNumBox2.Version = StringTable.StringTable.GetString(12126);
            // label32
            label32.AutoSize = true;
            label32.Location = new Point(23, 296);
            label32.Name = StringTable.StringTable.GetString(63430);
            label32.Size = new Size(56, 17);
            label32.TabIndex = 62;
            label32.Text = StringTable.StringTable.GetString(82252);
            // myComboBox1
            myComboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            myComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            myComboBox1.DropDownHeight = 300;
            myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox1.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            myComboBox1.FormattingEnabled = true;
            myComboBox1.IntegralHeight = false;
            myComboBox1.Items.AddRange(new object[] { StringTable.StringTable.GetString(20632), StringTable.StringTable.GetString(20642), StringTable.StringTable.GetString(20654) });
            myComboBox1.Location = new Point(81, 292);
            myComboBox1.Name = StringTable.StringTable.GetString(15308);
            myComboBox1.Size = new Size(100, 25);
            myComboBox1.TabIndex = 25;
            myComboBox1.SelectedIndexChanged += myComboBox1_SelectedIndexChanged;
            // TxtLb
            TxtLb.BackColor = Color.Transparent;
            TxtLb.Location = new Point(407, 48);
            TxtLb.MyLbCs = null;
            TxtLb.Name = StringTable.StringTable.GetString(22176);
            TxtLb.Size = new Size(263, 21);
            TxtLb.TabIndex = 2;
            // panel1
            panel1.Controls.Add(TxtCd);
            panel1.Controls.Add(TxtJxmc);
            panel1.Controls.Add(TxtYjbm);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(TxtPzwh);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label30);
            panel1.Location = new Point(15, 349);
            panel1.Name = StringTable.StringTable.GetString(4734);
            panel1.Size = new Size(667, 35);
            panel1.TabIndex = 30;
            panel1.Visible = false;
            // TxtCd
            TxtCd.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtCd.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtCd.DropDownHeight = 300;
            TxtCd.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtCd.FormattingEnabled = true;
            TxtCd.IntegralHeight = false;
            TxtCd.Location = new Point(558, 4);
            TxtCd.Name = StringTable.StringTable.GetString(82264);
            TxtCd.Size = new Size(100, 25);
            TxtCd.TabIndex = 3;
            // TxtJxmc
            TxtJxmc.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtJxmc.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtJxmc.DropDownHeight = 300;
            TxtJxmc.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtJxmc.FormattingEnabled = true;
            TxtJxmc.IntegralHeight = false;
            TxtJxmc.Location = new Point(67, 4);
            TxtJxmc.Name = StringTable.StringTable.GetString(82278);
            TxtJxmc.Size = new Size(100, 25);
            TxtJxmc.TabIndex = 0;
            // TxtYjbm
            TxtYjbm.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtYjbm.Location = new Point(394, 5);
            TxtYjbm.Name = StringTable.StringTable.GetString(82296);
            TxtYjbm.Size = new Size(100, 23);
            TxtYjbm.TabIndex = 2;
            // label9
            label9.AutoSize = true;
            label9.ForeColor = Color.Blue;
            label9.Location = new Point(10, 8);
            label9.Name = StringTable.StringTable.GetString(4172);
            label9.Size = new Size(56, 17);
            label9.TabIndex = 18;
            label9.Text = StringTable.StringTable.GetString(82314);
            label9.Click += label9_Click;
            // TxtPzwh
            TxtPzwh.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtPzwh.Location = new Point(231, 5);
            TxtPzwh.Name = StringTable.StringTable.GetString(82326);
            TxtPzwh.Size = new Size(100, 23);
            TxtPzwh.TabIndex = 1;
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(173, 8);
            label10.Name = StringTable.StringTable.GetString(4330);
            label10.Size = new Size(56, 17);
            label10.TabIndex = 20;
            label10.Text = StringTable.StringTable.GetString(82344);
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(336, 8);
            label12.Name = StringTable.StringTable.GetString(3824);
            label12.Size = new Size(56, 17);
            label12.TabIndex = 25;
            label12.Text = StringTable.StringTable.GetString(82356);
            // label30
            label30.AutoSize = true;
            label30.ForeColor = Color.Blue;
            label30.Location = new Point(499, 8);
            label30.Name = StringTable.StringTable.GetString(64088);
            label30.Size = new Size(56, 17);
            label30.TabIndex = 58;
            label30.Text = StringTable.StringTable.GetString(82368);
            label30.Click += label30_Click;
            // TxtPic
            TxtPic.BackColor = Color.White;
            TxtPic.BackgroundImageLayout = ImageLayout.Zoom;
            TxtPic.BorderStyle = BorderStyle.Fixed3D;
            TxtPic.Location = new Point(512, 156);
            TxtPic.Name = StringTable.StringTable.GetString(55562);
            TxtPic.RunPicName = "";
            TxtPic.Size = new Size(158, 183);
            TxtPic.TabIndex = 32;
            // TxtSccj
            TxtSccj.BackColor = Color.Transparent;
            TxtSccj.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtSccj.Location = new Point(81, 130);
            TxtSccj.MyGrid = new string[] { StringTable.StringTable.GetString(6266) };
            TxtSccj._myMenuIdCs = 0;
            TxtSccj.MyQueryFiels = new string[] { StringTable.StringTable.GetString(5692), StringTable.StringTable.GetString(6494), StringTable.StringTable.GetString(6502), StringTable.StringTable.GetString(6510), StringTable.StringTable.GetString(6518) };
            TxtSccj.Name = StringTable.StringTable.GetString(22158);
            TxtSccj.Size = new Size(263, 21);
            TxtSccj.TabIndex = 9;
            // TxtQy
            TxtQy.AutoSize = true;
            TxtQy.CheckAlign = ContentAlignment.MiddleRight;
            TxtQy.Location = new Point(349, 187);
            TxtQy.Name = StringTable.StringTable.GetString(56304);
            TxtQy.Size = new Size(75, 21);
            TxtQy.TabIndex = 31;
            TxtQy.Text = StringTable.StringTable.GetString(82380);
            TxtQy.UseVisualStyleBackColor = true;
            // TxtYs
            TxtYs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtYs.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtYs.DropDownHeight = 300;
            TxtYs.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtYs.FormattingEnabled = true;
            TxtYs.IntegralHeight = false;
            TxtYs.Location = new Point(407, 130);
            TxtYs.Name = StringTable.StringTable.GetString(82392);
            TxtYs.Size = new Size(100, 25);
            TxtYs.TabIndex = 10;
            // label31
            label31.AutoSize = true;
            label31.ForeColor = Color.Blue;
            label31.Location = new Point(349, 134);
            label31.Name = StringTable.StringTable.GetString(63538);
            label31.Size = new Size(56, 17);
            label31.TabIndex = 60;
            label31.Text = StringTable.StringTable.GetString(82406);
            label31.Click += label31_Click;
            // label28
            label28.AutoSize = true;
            label28.Location = new Point(349, 161);
            label28.Name = StringTable.StringTable.GetString(22470);
            label28.Size = new Size(52, 17);
            label28.TabIndex = 55;
            label28.Text = StringTable.StringTable.GetString(22488);
            // label27
            label27.AutoSize = true;
            label27.Location = new Point(186, 161);
            label27.Name = StringTable.StringTable.GetString(22190);
            label27.Size = new Size(52, 17);
            label27.TabIndex = 54;
            label27.Text = StringTable.StringTable.GetString(22208);
            // label26
            label26.AutoSize = true;
            label26.Location = new Point(23, 161);
            label26.Name = StringTable.StringTable.GetString(22222);
            label26.Size = new Size(52, 17);
            label26.TabIndex = 53;
            label26.Text = StringTable.StringTable.GetString(22240);
            // TxtHwbh
            TxtHwbh.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtHwbh.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtHwbh.DropDownHeight = 300;
            TxtHwbh.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtHwbh.FormattingEnabled = true;
            TxtHwbh.IntegralHeight = false;
            TxtHwbh.Location = new Point(570, 130);
            TxtHwbh.Name = StringTable.StringTable.GetString(82418);
            TxtHwbh.Size = new Size(100, 25);
            TxtHwbh.TabIndex = 11;
            // label25
            label25.AutoSize = true;
            label25.ForeColor = Color.Blue;
            label25.Location = new Point(512, 134);
            label25.Name = StringTable.StringTable.GetString(55634);
            label25.Size = new Size(56, 17);
            label25.TabIndex = 51;
            label25.Text = StringTable.StringTable.GetString(30766);
            label25.Click += label25_Click;
            // label24
            label24.AutoSize = true;
            label24.Location = new Point(512, 105);
            label24.Name = StringTable.StringTable.GetString(50272);
            label24.Size = new Size(56, 17);
            label24.TabIndex = 50;
            label24.Text = StringTable.StringTable.GetString(82436);
            // TxtBzxs
            TxtBzxs.DecimalLength = 2;
            TxtBzxs.ForeColor = Color.Black;
            TxtBzxs.Location = new Point(570, 102);
            TxtBzxs.Name = StringTable.StringTable.GetString(82448);
            TxtBzxs.Size = new Size(100, 23);
            TxtBzxs.TabIndex = 8;
            TxtBzxs.Text = StringTable.StringTable.GetString(12114);
            TxtBzxs.Version = StringTable.StringTable.GetString(12126);
            // TxtBzdw
            TxtBzdw.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtBzdw.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtBzdw.DropDownHeight = 300;
            TxtBzdw.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtBzdw.FormattingEnabled = true;
            TxtBzdw.IntegralHeight = false;
            TxtBzdw.Location = new Point(407, 101);
            TxtBzdw.Name = StringTable.StringTable.GetString(82466);
            TxtBzdw.Size = new Size(100, 25);
            TxtBzdw.TabIndex = 7;
            // label23
            label23.AutoSize = true;
            label23.ForeColor = Color.Blue;
            label23.Location = new Point(349, 105);
            label23.Name = StringTable.StringTable.GetString(19002);
            label23.Size = new Size(56, 17);
            label23.TabIndex = 47;
            label23.Text = StringTable.StringTable.GetString(82484);
            label23.Click += label23_Click;
            // label22
            label22.AutoSize = true;
            label22.Location = new Point(349, 269);
            label22.Name = StringTable.StringTable.GetString(62928);
            label22.Size = new Size(52, 17);
            label22.TabIndex = 46;
            label22.Text = StringTable.StringTable.GetString(82496);
            // TxtP5
            TxtP5.DecimalLength = 4;
            TxtP5.ForeColor = Color.Black;
            TxtP5.Location = new Point(407, 265);
            TxtP5.Name = StringTable.StringTable.GetString(82510);
            TxtP5.Size = new Size(100, 23);
            TxtP5.TabIndex = 24;
            TxtP5.Text = StringTable.StringTable.GetString(65034);
            TxtP5.Version = StringTable.StringTable.GetString(12126);
            // label18
            label18.AutoSize = true;
            label18.Location = new Point(186, 269);
            label18.Name = StringTable.StringTable.GetString(19102);
            label18.Size = new Size(52, 17);
            label18.TabIndex = 44;
            label18.Text = StringTable.StringTable.GetString(82524);
            // TxtP4
            TxtP4.DecimalLength = 4;
            TxtP4.ForeColor = Color.Black;
            TxtP4.Location = new Point(244, 265);
            TxtP4.Name = StringTable.StringTable.GetString(82538);
            TxtP4.Size = new Size(100, 23);
            TxtP4.TabIndex = 23;
            TxtP4.Text = StringTable.StringTable.GetString(65034);
            TxtP4.Version = StringTable.StringTable.GetString(12126);
            // label19
            label19.AutoSize = true;
            label19.Location = new Point(23, 269);
            label19.Name = StringTable.StringTable.GetString(18502);
            label19.Size = new Size(52, 17);
            label19.TabIndex = 42;
            label19.Text = StringTable.StringTable.GetString(82552);
            // TxtP3
            TxtP3.DecimalLength = 4;
            TxtP3.ForeColor = Color.Black;
            TxtP3.Location = new Point(81, 265);
            TxtP3.Name = StringTable.StringTable.GetString(82566);
            TxtP3.Size = new Size(100, 23);
            TxtP3.TabIndex = 22;
            TxtP3.Text = StringTable.StringTable.GetString(65034);
            TxtP3.Version = StringTable.StringTable.GetString(12126);
            // label20
            label20.AutoSize = true;
            label20.Location = new Point(349, 242);
            label20.Name = StringTable.StringTable.GetString(18410);
            label20.Size = new Size(52, 17);
            label20.TabIndex = 40;
            label20.Text = StringTable.StringTable.GetString(82580);
            // TxtP2
            TxtP2.DecimalLength = 4;
            TxtP2.ForeColor = Color.Black;
            TxtP2.Location = new Point(407, 238);
            TxtP2.Name = StringTable.StringTable.GetString(82594);
            TxtP2.Size = new Size(100, 23);
            TxtP2.TabIndex = 21;
            TxtP2.Text = StringTable.StringTable.GetString(65034);
            TxtP2.Version = StringTable.StringTable.GetString(12126);
            // label21
            label21.AutoSize = true;
            label21.Location = new Point(186, 242);
            label21.Name = StringTable.StringTable.GetString(18970);
            label21.Size = new Size(52, 17);
            label21.TabIndex = 38;
            label21.Text = StringTable.StringTable.GetString(82608);
            // TxtP1
            TxtP1.DecimalLength = 4;
            TxtP1.ForeColor = Color.Black;
            TxtP1.Location = new Point(244, 238);
            TxtP1.Name = StringTable.StringTable.GetString(82622);
            TxtP1.Size = new Size(100, 23);
            TxtP1.TabIndex = 20;
            TxtP1.Text = StringTable.StringTable.GetString(65034);
            TxtP1.Version = StringTable.StringTable.GetString(12126);
            // label17
            label17.AutoSize = true;
            label17.Location = new Point(23, 242);
            label17.Name = StringTable.StringTable.GetString(18572);
            label17.Size = new Size(52, 17);
            label17.TabIndex = 36;
            label17.Text = StringTable.StringTable.GetString(82636);
            // TxtHyj
            TxtHyj.DecimalLength = 4;
            TxtHyj.ForeColor = Color.Black;
            TxtHyj.Location = new Point(81, 238);
            TxtHyj.Name = StringTable.StringTable.GetString(82650);
            TxtHyj.Size = new Size(100, 23);
            TxtHyj.TabIndex = 19;
            TxtHyj.Text = StringTable.StringTable.GetString(65034);
            TxtHyj.Version = StringTable.StringTable.GetString(12126);
            // label16
            label16.AutoSize = true;
            label16.Location = new Point(349, 215);
            label16.Name = StringTable.StringTable.GetString(19052);
            label16.Size = new Size(52, 17);
            label16.TabIndex = 34;
            label16.Text = StringTable.StringTable.GetString(82666);
            // TxtLsj
            TxtLsj.DecimalLength = 4;
            TxtLsj.ForeColor = Color.Black;
            TxtLsj.Location = new Point(407, 211);
            TxtLsj.Name = StringTable.StringTable.GetString(82680);
            TxtLsj.Size = new Size(100, 23);
            TxtLsj.TabIndex = 18;
            TxtLsj.Text = StringTable.StringTable.GetString(65034);
            TxtLsj.Version = StringTable.StringTable.GetString(12126);
            // label15
            label15.AutoSize = true;
            label15.Location = new Point(186, 215);
            label15.Name = StringTable.StringTable.GetString(19138);
            label15.Size = new Size(52, 17);
            label15.TabIndex = 32;
            label15.Text = StringTable.StringTable.GetString(82696);
            // TxtPfj
            TxtPfj.DecimalLength = 4;
            TxtPfj.ForeColor = Color.Black;
            TxtPfj.Location = new Point(244, 211);
            TxtPfj.Name = StringTable.StringTable.GetString(82710);
            TxtPfj.Size = new Size(100, 23);
            TxtPfj.TabIndex = 17;
            TxtPfj.Text = StringTable.StringTable.GetString(65034);
            TxtPfj.Version = StringTable.StringTable.GetString(12126);
            // label14
            label14.AutoSize = true;
            label14.Location = new Point(23, 215);
            label14.Name = StringTable.StringTable.GetString(2274);
            label14.Size = new Size(56, 17);
            label14.TabIndex = 30;
            label14.Text = StringTable.StringTable.GetString(82726);
            // TxtJj
            TxtJj.DecimalLength = 4;
            TxtJj.ForeColor = Color.Black;
            TxtJj.Location = new Point(81, 211);
            TxtJj.Name = StringTable.StringTable.GetString(80616);
            TxtJj.Size = new Size(100, 23);
            TxtJj.TabIndex = 16;
            TxtJj.Text = StringTable.StringTable.GetString(65034);
            TxtJj.Version = StringTable.StringTable.GetString(12126);
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(186, 188);
            label13.Name = StringTable.StringTable.GetString(4694);
            label13.Size = new Size(56, 17);
            label13.TabIndex = 28;
            label13.Text = StringTable.StringTable.GetString(82738);
            // TxtMax_kc
            TxtMax_kc.DecimalLength = 2;
            TxtMax_kc.ForeColor = Color.Black;
            TxtMax_kc.Location = new Point(244, 184);
            TxtMax_kc.Name = StringTable.StringTable.GetString(82750);
            TxtMax_kc.Size = new Size(100, 23);
            TxtMax_kc.TabIndex = 15;
            TxtMax_kc.Text = StringTable.StringTable.GetString(12114);
            TxtMax_kc.Version = StringTable.StringTable.GetString(12126);
            // TxtJldw
            TxtJldw.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtJldw.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtJldw.DropDownHeight = 300;
            TxtJldw.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtJldw.FormattingEnabled = true;
            TxtJldw.IntegralHeight = false;
            TxtJldw.Location = new Point(244, 101);
            TxtJldw.Name = StringTable.StringTable.GetString(82772);
            TxtJldw.Size = new Size(100, 25);
            TxtJldw.TabIndex = 6;
            // label11
            label11.AutoSize = true;
            label11.ForeColor = Color.Blue;
            label11.Location = new Point(186, 105);
            label11.Name = StringTable.StringTable.GetString(4502);
            label11.Size = new Size(56, 17);
            label11.TabIndex = 22;
            label11.Text = StringTable.StringTable.GetString(82790);
            label11.Click += label11_Click;
            // TxtZb
            TxtZb.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtZb.Location = new Point(407, 157);
            TxtZb.Name = StringTable.StringTable.GetString(22254);
            TxtZb.Size = new Size(100, 23);
            TxtZb.TabIndex = 14;
            // TxtWb
            TxtWb.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtWb.Location = new Point(244, 157);
            TxtWb.Name = StringTable.StringTable.GetString(22268);
            TxtWb.Size = new Size(100, 23);
            TxtWb.TabIndex = 13;
            // label8
            label8.AutoSize = true;
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(23, 105);
            label8.Name = StringTable.StringTable.GetString(3116);
            label8.Size = new Size(56, 17);
            label8.TabIndex = 16;
            label8.Text = StringTable.StringTable.GetString(82802);
            label8.Click += label8_Click;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(349, 50);
            label7.Name = StringTable.StringTable.GetString(1330);
            label7.Size = new Size(56, 17);
            label7.TabIndex = 14;
            label7.Text = StringTable.StringTable.GetString(82814);
            // TxtPy
            TxtPy.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtPy.Location = new Point(81, 157);
            TxtPy.Name = StringTable.StringTable.GetString(22294);
            TxtPy.Size = new Size(100, 23);
            TxtPy.TabIndex = 12;
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(349, 77);
            label6.Name = StringTable.StringTable.GetString(3406);
            label6.Size = new Size(52, 17);
            label6.TabIndex = 12;
            label6.Text = StringTable.StringTable.GetString(82826);
            // TxtTymc
            TxtTymc.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtTymc.Location = new Point(407, 74);
            TxtTymc.Name = StringTable.StringTable.GetString(82840);
            TxtTymc.Size = new Size(263, 23);
            TxtTymc.TabIndex = 4;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(23, 77);
            label5.Name = StringTable.StringTable.GetString(1736);
            label5.Size = new Size(56, 17);
            label5.TabIndex = 10;
            label5.Text = StringTable.StringTable.GetString(66516);
            // TxtMc
            TxtMc.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtMc.Location = new Point(81, 74);
            TxtMc.Name = StringTable.StringTable.GetString(22308);
            TxtMc.Size = new Size(262, 23);
            TxtMc.TabIndex = 3;
            TxtMc.Validated += TxtMc_Validated;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(186, 50);
            label4.Name = StringTable.StringTable.GetString(2638);
            label4.Size = new Size(56, 17);
            label4.TabIndex = 8;
            label4.Text = StringTable.StringTable.GetString(82858);
            // TxtTm
            TxtTm.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtTm.Location = new Point(244, 47);
            TxtTm.Name = StringTable.StringTable.GetString(82870);
            TxtTm.Size = new Size(100, 23);
            TxtTm.TabIndex = 1;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(23, 134);
            label3.Name = StringTable.StringTable.GetString(272);
            label3.Size = new Size(56, 17);
            label3.TabIndex = 6;
            label3.Text = StringTable.StringTable.GetString(22434);
            // TxtGg
            TxtGg.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtGg.AutoCompleteSource = AutoCompleteSource.ListItems;
            TxtGg.DropDownHeight = 300;
            TxtGg.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtGg.FormattingEnabled = true;
            TxtGg.IntegralHeight = false;
            TxtGg.Location = new Point(81, 101);
            TxtGg.Name = StringTable.StringTable.GetString(82884);
            TxtGg.Size = new Size(100, 25);
            TxtGg.TabIndex = 5;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(23, 188);
            label2.Name = StringTable.StringTable.GetString(4750);
            label2.Size = new Size(56, 17);
            label2.TabIndex = 4;
            label2.Text = StringTable.StringTable.GetString(82898);
            // TxtMin_kc
            TxtMin_kc.DecimalLength = 2;
            TxtMin_kc.ForeColor = Color.Black;
            TxtMin_kc.Location = new Point(81, 184);
            TxtMin_kc.Name = StringTable.StringTable.GetString(82910);
            TxtMin_kc.Size = new Size(100, 23);
            TxtMin_kc.TabIndex = 14;
            TxtMin_kc.Text = StringTable.StringTable.GetString(12114);
            TxtMin_kc.Version = StringTable.StringTable.GetString(12126);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(23, 50);
            label1.Name = StringTable.StringTable.GetString(572);
            label1.Size = new Size(56, 17);
            label1.TabIndex = 2;
            label1.Text = StringTable.StringTable.GetString(17354);
            // TxtBm
            TxtBm.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtBm.Location = new Point(81, 47);
            TxtBm.Name = StringTable.StringTable.GetString(22334);
            TxtBm.Size = new Size(100, 23);
            TxtBm.TabIndex = 0;
            // toolStrip1
            toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSave, ButSaveAdd, ButHelp, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = StringTable.StringTable.GetString(21396);
            toolStrip1.Size = new Size(698, 31);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = StringTable.StringTable.GetString(21396);
            // ButSave
            ButSave.AutoToolTip = false;
            ButSave.Image = SoltaRo.Properties.Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(15, 5, 5, 5);
            ButSave.Name = StringTable.StringTable.GetString(22348);
            ButSave.Size = new Size(91, 21);
            ButSave.Text = StringTable.StringTable.GetString(22366);
            ButSave.Click += ButSave_Click;
            // ButSaveAdd
            ButSaveAdd.AutoToolTip = false;
            ButSaveAdd.Image = SoltaRo.Properties.Resources.b1936;
            ButSaveAdd.ImageTransparentColor = Color.Magenta;
            ButSaveAdd.Margin = new Padding(5);
            ButSaveAdd.Name = StringTable.StringTable.GetString(22386);
            ButSaveAdd.Size = new Size(116, 21);
            ButSaveAdd.Text = StringTable.StringTable.GetString(22410);
            ButSaveAdd.Click += toolStripButton1_Click;
            // ButHelp
            ButHelp.AccessibleRole = AccessibleRole.None;
            ButHelp.Image = SoltaRo.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = StringTable.StringTable.GetString(14412);
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = StringTable.StringTable.GetString(14430);
            ButHelp.Click += ButHelp_Click;
            // ButExit
            ButExit.AutoToolTip = false;
            ButExit.Image = SoltaRo.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = StringTable.StringTable.GetString(21554);
            ButExit.Size = new Size(67, 21);
            ButExit.Text = StringTable.StringTable.GetString(14482);
            ButExit.Click += ButExit_Click;
            // panel3
            panel3.Controls.Add(label40);
            panel3.Controls.Add(TxtGnzy);
            panel3.Location = new Point(21, 315);
            panel3.Name = StringTable.StringTable.GetString(2782);
            panel3.Size = new Size(490, 29);
            panel3.TabIndex = 69;
            panel3.Visible = false;
            // label40
            label40.AutoSize = true;
            label40.Location = new Point(3, 8);
            label40.Name = StringTable.StringTable.GetString(19282);
            label40.Size = new Size(56, 17);
            label40.TabIndex = 57;
            label40.Text = StringTable.StringTable.GetString(22586);
            // TxtGnzy
            TxtGnzy.Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            TxtGnzy.Location = new Point(61, 4);
            TxtGnzy.Name = StringTable.StringTable.GetString(82932);
            TxtGnzy.ScrollBars = ScrollBars.Both;
            TxtGnzy.Size = new Size(425, 23);
            TxtGnzy.TabIndex = 29;
            // FrmYpxxbEdit
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = SoltaRo.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(698, 396);
            Controls.Add(myPanel2);
            Font = new Font(StringTable.StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString(5080));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.StringTable.GetString(82950);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.StringTable.GetString(1898);
            Load += FrmYpxxbEditLoad;
            Shown += FrmYpxxbEdit_Shown;
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
