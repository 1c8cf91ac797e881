/*
 * Edits one header row and its detail lines for a document whose kind comes from the constructor's
 * third argument; the kind picks the table names, the visible buttons, and the help and print
 * numbers. Load fills the dictionaries, loads the detail lines (by a fixed condition in add mode,
 * by the header's document number in edit mode) and binds them to the grid through _bsRkmx. Grid
 * edits recompute each line in MyC1FlexGrid1AfterEdit, and MyC1FlexGrid1_AfterDataRefresh sums the
 * columns into the footer boxes, from which Js derives TxtHj. Saving runs DataCheck, GetDrzb, the
 * header add or edit and RunUpData for the lines. For some kinds ButSaveClick then writes back
 * changed price fields and calls KcUpdate and UpdateExpenseRecord. After a save the form switches
 * to edit mode and keeps a copy of the lines for the next stock update.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using Strings = StringTable.StringTable;

namespace Inventory.DocumentSelection {
    public partial class FrmCgRkEdit : Form {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Header row being edited; in add mode DataSave replaces it with a new row of _dtZb.
        /// </summary>
        private DataRow _drZb = null;
        /// <summary>
        /// Table that owns the header row passed in, so new header rows created in add mode join
        /// the caller's table.
        /// </summary>
        private readonly DataTable _dtZb = null;
        /// <summary>
        /// Passed by reference to YpButton in DataRef; nothing else in this form reads it.
        /// </summary>
        private Hashtable _hsValue = null;
        /// <summary>
        /// Detail lines shown in the grid through _bsRkmx; RunUpData sends its pending changes when
        /// the document is saved.
        /// </summary>
        private DataTable _dtRkmx = null;
        private BindingSource _bsRkmx = new BindingSource();
        private readonly string _strTableZb = "";
        private readonly string _strTableMx = "";
        /// <summary>
        /// Source selector handed to DocumentPickerForm by ButDhdClick; it is set per kind in Load.
        /// </summary>
        private string _strDhMx = "";
        /// <summary>
        /// Column list read once in Load; DataRef removes one substring from it and splits the rest
        /// on commas to get the grid columns.
        /// </summary>
        private string _strColRead = "";
        /// <summary>
        /// Cell text saved on EnterCell; AfterEdit compares against it so an edit that leaves the
        /// text unchanged recomputes nothing.
        /// </summary>
        private string _strCellOldValue = "";
        /// <summary>
        /// Mode string: the 5754 value takes the add path (new header row, SqlAddEdit.Add), the
        /// 5760 value the edit path.
        /// </summary>
        private string _strAe = "";
        /// <summary>
        /// Item table for the selected warehouse, reloaded by DataRef; ButSaveClick looks detail
        /// lines up in it by id.
        /// </summary>
        private DataTable _dtYp = null;
        private readonly string _strUserXm = DataPublic._znrw.IniReadN(Strings.GetString(0), Strings.GetString(42146));
        private readonly string _strKt = "";
        private string _strLb = "";
        private int _iPrint = 0;
        private int _iHelp = 0;
        /// <summary>
        /// Settings cache passed by reference to FindSySet, so it is filled on first use and reused
        /// after.
        /// </summary>
        private DataTable _dtSySet = null;
        /// <summary>
        /// Copy of the lines as last loaded or saved; in edit mode it goes to KcUpdate before the
        /// current lines, and ButNew_Click clears it.
        /// </summary>
        private DataTable _dtRkmxBak = null;
        /// <summary>
        /// Warehouse name that belongs with _dtRkmxBak, captured at load and after each save.
        /// </summary>
        private string _strOldCkmc = "";
        /// <summary>
        /// Passed by reference to UpdateExpenseRecord on every save of the first two kinds.
        /// </summary>
        private DataTable _dtFkSk = null;
        private readonly string _strFs = "";
        private readonly MyContClass mcc = new MyContClass();

        public FrmCgRkEdit(DataRow drZb, string strAe, string strKt) {
            _drZb = drZb;
            _dtZb = drZb.Table;
            // Mode and kind are trimmed and upper-cased here, so every later equality test against
            // the string constants ignores the caller's casing and spacing.
            _strAe = strAe.Trim().ToUpper();
            _strKt = strKt.ToUpper().Trim();
            // Each kind gets its own header and detail table, since the kind is inserted into the
            // format strings for both names.
            _strTableZb = string.Format(Strings.GetString(50736), _strKt);
            _strTableMx = string.Format(Strings.GetString(50792), _strKt);
            _strFs = _strKt == Strings.GetString(7972) ? Strings.GetString(45978) : Strings.GetString(44158);
            // The controls exist only after this call, so the person combo boxes, the supplier
            // text button and ControlEnter must be set up after it.
            InitializeComponent();
            SoltaRo.ZnClass.JxcClass.SetYgDict(new MyComboBox[] { TxtJbr, TxtYsr, TxtShr, TxtZdr });
            SoltaRo.ZnClass.JxcClass.SetMyTextButton(Strings.GetString(8654), myTextButton1);
            mcc.ControlEnter(this);
        }

        private void FrmCgRkEditLoad(object sender, EventArgs e) {
            // Rows[0] is read without a row count check, so this query must return at least one
            // row or Load throws.
            _strColRead = MySql.GetDataTable(Strings.GetString(26098), Strings.GetString(49848), Strings.GetString(50810)).Rows[0][Strings.GetString(26098)].ToString();
            JxcMyCommon.GetDict(TxtRkfs, 999008);
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);
            JxcMyCommon.GetDict(TxtPjlx, 999015);
            // Each kind branch sets the title, picker source, help and print numbers and hides the
            // buttons that kind does not use; a kind matching no branch keeps empty strings and
            // zeros.
            if (_strKt == Strings.GetString(7972)) {
                _strLb = Strings.GetString(50692);
                ButDhd.Text = "导单(F5)";
                _strDhMx = Strings.GetString(8174);
                _iHelp = 59;
                _iPrint = 3;
                ButScdd.Visible = false;
            } else if (_strKt == Strings.GetString(7978)) {
                _strLb = Strings.GetString(50712);
                ButDhd.Text = Strings.GetString(50832);
                label11.Text = Strings.GetString(49938);
                label4.Text = Strings.GetString(49950);
                _strDhMx = Strings.GetString(8158);
                _iHelp = 66;
                _iPrint = 7;
                ButDtc.Visible = false;
                ButScdd.Visible = false;
            } else if (_strKt == Strings.GetString(6806)) {
                _strLb = Strings.GetString(50724);
                _iHelp = 63;
                _iPrint = 5;
                _strDhMx = Strings.GetString(8174);
                panel3.Visible = false;
                ButDhd.Visible = false;
            }
            this.Text = _strLb;
            // Add mode: the four person boxes default to the name read from the ini file in the
            // field initializer, and ButNew_Click clears the form and adds the first empty line.
            if (_strAe == Strings.GetString(5754)) {
                _dtRkmx = MySql.GetDataTable(Strings.GetString(5708), _strTableMx, Strings.GetString(7072));
                this.Text = this.Text + Strings.GetString(23004);
                TxtZdr.Text = _strUserXm;
                TxtJbr.Text = _strUserXm;
                TxtShr.Text = _strUserXm;
                TxtYsr.Text = _strUserXm;
                ButNew_Click(sender, e);
            } else {
                // Edit mode loads only the lines carrying this header's document number; single
                // quotes are doubled so the value stays inside its quoted literal.
                _dtRkmx = MySql.GetDataTable(Strings.GetString(5708), _strTableMx, string.Format(Strings.GetString(5988), _drZb[Strings.GetString(6008)].ToString().Replace("'", "''")));
                this.Text = this.Text + Strings.GetString(23018);
                TextValue(_drZb, 0);
                ButDhd.Visible = false;
                ButNew.Visible = false;
                TxtBcfk.Visible = false;
                label17.Visible = false;
                myTextButton1.Enabled = false;
                // The copy and the warehouse name taken here are what KcUpdate receives as the old
                // state when this document is saved.
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmc = TxtCkmc.Text.Trim();
            }
            // The binding source gets the table only after one of the branches above has loaded
            // it, and DataRef builds the grid from that source.
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();
            // Qx2 runs last so that its disabling is not undone by the earlier setup steps.
            Qx2();
        }

        private void Qx2() {
            // Only for the first two kinds in edit mode: when FindTsqx returns false, the save
            // button, header panel, grid toolbar, grid editing, date and footer are all disabled.
            if (_strKt == Strings.GetString(7972) || _strKt == Strings.GetString(7978)) {
                if (!JxcMyCommon.FindTsqx(Strings.GetString(49962)) && _strAe == Strings.GetString(5760)) {
                    ButSave.Enabled = false;
                    myPanel1.Enabled = false;
                    toolStrip2.Enabled = false;
                    myC1FlexGrid1.AllowEditing = false;
                    TxtRq.Enabled = false;
                    panel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies header fields into the controls; iLx 0 also sets the document number and date,
        /// and ButDhdClick passes 1 so a picked row never overwrites them.
        /// </summary>
        private void TextValue(DataRow drv, int iLx) {
            if (iLx == 0) {
                // The number is read from _drZb and not from drv, so it always shows the edited
                // header's own number.
                TxtDh.Text = _drZb[Strings.GetString(6008)].ToString();
                TxtRq.Text = drv[Strings.GetString(6666)].ToString();
            }
            TxtRkfs.Text = drv[Strings.GetString(50018)].ToString();
            TxtCkmc.Text = drv[Strings.GetString(42260)].ToString();
            myTextButton1.myTextBox1.Text = drv[Strings.GetString(7142)].ToString();
            TxtJbr.Text = drv[Strings.GetString(7182)].ToString();
            TxtYsr.Text = drv[Strings.GetString(42282)].ToString();
            TxtZdr.Text = drv[Strings.GetString(42292)].ToString();
            TxtShr.Text = drv[Strings.GetString(42272)].ToString();
            TxtFkqz.Text = drv[Strings.GetString(50054)].ToString();
            TxtPjlx.Text = drv[Strings.GetString(50066)].ToString();
            TxtPjhm.Text = drv[Strings.GetString(50078)].ToString();
            TxtSy.Text = drv[Strings.GetString(13510)].ToString();
            TxtSl.Text = drv[Strings.GetString(5608)].ToString();
            TxtJe.Text = drv[Strings.GetString(8540)].ToString();
            TxtZkk.Text = drv[Strings.GetString(13366)].ToString();
            // Setting TxtTje fires TxtXjs_TextChanged, which recomputes TxtHj; the next line then
            // replaces that result with the stored value.
            TxtTje.Text = drv[Strings.GetString(13154)].ToString();
            TxtHj.Text = drv[Strings.GetString(7082)].ToString();
        }

        /// <summary>
        /// Clears the fields that differ per document and all detail lines; warehouse, entry kind
        /// and the person boxes are kept, so the next document reuses them.
        /// </summary>
        private void TextEmpty() {
            TxtDh.Text = "";
            TxtRq.Text = "";
            myTextButton1.myTextBox1.Text = "";
            TxtPjlx.Text = "";
            TxtPjhm.Text = "";
            TxtSy.Text = "";
            TxtBcfk.Text = "";
            _dtRkmx.Rows.Clear();
            myTextButton1.myTextBox1.Focus();
        }

        /// <summary>
        /// The item table depends on the selected warehouse, so this runs on load, on every
        /// warehouse change and after a grid column change.
        /// </summary>
        private void DataRef() {
            MySql.GetYpxxb(ref _dtYp, TxtCkmc.Text.Trim(), true);
            SoltaRo.ZnClass.JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strTableMx, _strColRead.Replace(Strings.GetString(30924), "").Split(new char[] { ',' }));
            SoltaRo.ZnClass.JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
            JxcMyCommon.FindTsqx(Strings.GetString(6230), myC1FlexGrid1, new string[] { Strings.GetString(22812) }, null);
        }

        private void ButSaveClick(object sender, EventArgs e) {
            // Nothing below runs unless DataSave succeeds, so a failed check leaves stock, prices
            // and mode untouched.
            if (DataSave()) {
                if (_strKt == Strings.GetString(7972)) {
                    // Each entry is a pair split on '|': pair[0] names the column in _dtYp and
                    // pair[1] the column in the detail line copied into it.
                    string[] priceFields = new string[] { Strings.GetString(50852), Strings.GetString(50866), Strings.GetString(50888), Strings.GetString(50910), Strings.GetString(50924), Strings.GetString(50942), Strings.GetString(50960) };
                    DataTable changedDrugs = _dtYp.Clone();
                    SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar progressBar = new SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar();
                    int done = 0;
                    // total is a decimal so done / total is a fractional division; with 3 lines
                    // the first step gives 1 / 3 × 50 = 16.67, shown as 16, and this loop fills 0
                    // to 50.
                    decimal total = _dtRkmx.Rows.Count;
                    foreach (DataRow detailRow in _dtRkmx.Rows) {
                        // Only the first matching item row is used; lines with no match are
                        // skipped but still advance the progress bar.
                        DataRow[] drugRows = _dtYp.Select(string.Format(Strings.GetString(9254), detailRow[Strings.GetString(5692)]));
                        if (drugRows.Length != 0) {
                            DataRow drugRow = drugRows[0];
                            bool changed = false;
                            foreach (string field in priceFields) {
                                string[] pair = field.Split(new char[] { '|' });
                                if (drugRow[pair[0]].ToString().Trim() != detailRow[pair[1]].ToString().Trim()) {
                                    drugRow[pair[0]] = detailRow[pair[1]];
                                    changed = true;
                                }
                            }
                            if (changed) {
                                // changedDrugs keeps one copy per id, taken when that item first
                                // changes, so an item on several lines is written at most once.
                                DataRow[] existing = changedDrugs.Select(string.Format(Strings.GetString(9254), drugRow[Strings.GetString(5692)]));
                                if (existing.Length == 0) {
                                    changedDrugs.Rows.Add(drugRow.ItemArray);
                                }
                            }
                        }
                        done++;
                        progressBar.PtValue((int)(done / total * 50m));
                    }
                    progressBar.PtValue(50);
                    done = 0;
                    total = changedDrugs.Rows.Count;
                    // The setting is read once; when it is false the loop below only advances the
                    // progress bar from 50 to 100 and runs no SQL.
                    string updatePrice = JxcMyCommon.FindSySet(ref _dtSySet, Strings.GetString(50978));
                    foreach (DataRow changedRow in changedDrugs.Rows) {
                        if (DataConversion.GetValueBool(updatePrice)) {
                            // Every value is quote-doubled before it is formatted into the
                            // statement text.
                            string sql = string.Format(Strings.GetString(50990), new object[] {
                                changedRow[Strings.GetString(22812)].ToString().Replace("'", "''"),
                                changedRow[Strings.GetString(8088)].ToString().Replace("'", "''"),
                                changedRow[Strings.GetString(8098)].ToString().Replace("'", "''"),
                                changedRow[Strings.GetString(8108)].ToString().Replace("'", "''"),
                                changedRow[Strings.GetString(5692)].ToString().Replace("'", "''") });
                            _runsqlcommon.ExecuteNonQuery(sql);
                        }
                        done++;
                        progressBar.PtValue((int)(done / total * 50m) + 50);
                    }
                    progressBar.PtValue(100);
                }
                if (_strKt == Strings.GetString(7972) || _strKt == Strings.GetString(7978)) {
                    // In edit mode KcUpdate gets the saved copy and the old warehouse with one
                    // flag before the current lines and warehouse with another, so a changed
                    // warehouse is handled on both sides.
                    if (_strAe == Strings.GetString(5760)) {
                        SoltaRo.ZnClass.JxcClass.KcUpdate(_dtRkmxBak, _strOldCkmc, Strings.GetString(7984));
                    }
                    SoltaRo.ZnClass.JxcClass.KcUpdate(_dtRkmx, TxtCkmc.Text.Trim(), Strings.GetString(5800));
                    // The add or edit flag is taken from _strAe before the line below switches it
                    // to edit mode.
                    SoltaRo.ZnClass.JxcClass.UpdateExpenseRecord(_strFs, _drZb, (_strAe == Strings.GetString(5754) ? MySql.SqlAddEdit.Add : MySql.SqlAddEdit.Edit).ToString(), ref _dtFkSk, TxtBcfk.Value, myTextButton1.myTextBox1.Text.Trim());
                }
                _strAe = Strings.GetString(5760);
                this.Text = this.Text.Replace(Strings.GetString(23032), Strings.GetString(23040));
                // The copy is refreshed so that the next save passes these lines as the old state;
                // add-only controls are hidden because the document now exists.
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmc = TxtCkmc.Text.Trim();
                ButDhd.Visible = false;
                panel3.Visible = false;
                myTextButton1.Enabled = false;
                SkqExtensions.SkqMess.Message(Strings.GetString(7990), 1, null);
            }
        }

        private bool DataSave() {
            // DataCheck can delete empty lines even when it then fails, so the table may be
            // shorter after a failed save.
            if (!DataCheck()) {
                return false;
            }
            // The payment is capped at the total: with TxtHj at 80 and TxtBcfk at 100, TxtBcfk
            // becomes 80.
            if (TxtBcfk.Value > TxtHj.Value) {
                TxtBcfk.Text = TxtHj.Text;
            }
            if (_strAe == Strings.GetString(5754)) {
                // The new row is filled before it is added to _dtZb, and RunDataAdd's result is
                // stored back into it.
                _drZb = _dtZb.NewRow();
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb[Strings.GetString(21830)] = _runsqlcommon.RunDataAdd(_drZb);
            } else {
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // The document number is read back from the header row so the toolbar shows the stored
            // value.
            TxtDh.Text = _drZb[Strings.GetString(6008)].ToString();
            foreach (DataRow detailRow in _dtRkmx.Rows) {
                // Deleted rows are skipped because reading their values throws; lines that already
                // hold a number keep it.
                if (detailRow.RowState != DataRowState.Deleted && string.IsNullOrEmpty(detailRow[Strings.GetString(6008)].ToString().Trim())) {
                    detailRow[Strings.GetString(6008)] = _drZb[Strings.GetString(6008)];
                }
            }
            // All pending inserts, edits and deletions of the detail lines are sent here, after
            // each new line got the header's number.
            _runsqlcommon.RunUpData(ref _dtRkmx, Strings.GetString(8764));
            return true;
        }

        private void GetDrzb(ref DataRow drZb) {
            // The sequence value and the false flag are written only when the header is new; edits
            // keep the stored ones.
            if (_strAe == Strings.GetString(5754)) {
                drZb[Strings.GetString(6786)] = ZnGeneralSql.GetXlh(string.Format(Strings.GetString(45382), _strKt), Strings.GetString(6008), _strTableZb);
                drZb[Strings.GetString(7592)] = false;
            }
            drZb[Strings.GetString(6666)] = DataConversion.GetDateTimeToString(TxtRq.Value, 10);
            drZb[Strings.GetString(50018)] = TxtRkfs.Text.Trim();
            drZb[Strings.GetString(42260)] = TxtCkmc.Text.Trim();
            drZb[Strings.GetString(7142)] = myTextButton1.myTextBox1.Text.Trim();
            drZb[Strings.GetString(7182)] = TxtJbr.Text.Trim();
            drZb[Strings.GetString(42282)] = TxtYsr.Text.Trim();
            drZb[Strings.GetString(42292)] = TxtZdr.Text.Trim();
            drZb[Strings.GetString(42272)] = TxtShr.Text.Trim();
            drZb[Strings.GetString(50054)] = DataConversion.GetDateTimeToString(TxtFkqz.Value, 10);
            drZb[Strings.GetString(50066)] = TxtPjlx.Text.Trim();
            drZb[Strings.GetString(50078)] = TxtPjhm.Text.Trim();
            drZb[Strings.GetString(5608)] = TxtSl.Text.Trim();
            drZb[Strings.GetString(8540)] = TxtJe.Text.Trim();
            drZb[Strings.GetString(13366)] = TxtZkk.Text.Trim();
            drZb[Strings.GetString(50102)] = TxtTje.Text.Trim();
            drZb[Strings.GetString(7082)] = TxtHj.Text.Trim();
            drZb[Strings.GetString(13510)] = TxtSy.Text.Trim();
            // For the first two kinds, the paid field is set only on add, and the unpaid field is
            // TxtHj minus it, floored at zero: 500 − 200 gives 300, 500 − 600 gives 0.
            if (_strKt == Strings.GetString(7972) || _strKt == Strings.GetString(7978)) {
                if (_strAe == Strings.GetString(5754)) {
                    drZb[Strings.GetString(7294)] = TxtBcfk.Value;
                }
                decimal unpaid = TxtHj.Value - DataConversion.GetValueDecimal(drZb[Strings.GetString(7294)]);
                if (unpaid > decimal.Zero) {
                    drZb[Strings.GetString(7314)] = unpaid;
                } else {
                    drZb[Strings.GetString(7314)] = 0;
                }
            }
        }

        private bool DataCheck() {
            // The grid's pending cell edit is committed first so the checks below see it.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);
            // The entry kind is required only for the first kind; the first failing check shows
            // its message, moves focus and returns false.
            if (_strKt == Strings.GetString(7972) && string.IsNullOrEmpty(TxtRkfs.Text.Trim())) {
                SkqExtensions.SkqMess.Message(Strings.GetString(51124));
                TxtRkfs.Focus();
                return false;
            } else if (string.IsNullOrEmpty(myTextButton1.myTextBox1.Text.Trim())) {
                SkqExtensions.SkqMess.Message(Strings.GetString(51146));
                myTextButton1.myTextBox1.Focus();
                return false;
            } else if (string.IsNullOrEmpty(TxtCkmc.Text.Trim())) {
                SkqExtensions.SkqMess.Message(Strings.GetString(42436));
                TxtCkmc.Focus();
                return false;
            } else if (string.IsNullOrEmpty(TxtJbr.Text.Trim())) {
                SkqExtensions.SkqMess.Message(Strings.GetString(42458));
                TxtJbr.Focus();
                return false;
            } else if (!SoltaRo.ZnClass.JxcClass.CkmcCheck(TxtCkmc.Text.Trim())) {
                TxtCkmc.Focus();
                return false;
            } else {
                // Matching rows are removed outright, not marked deleted, so RunUpData never sends
                // them.
                DataRow[] emptyRows = _dtRkmx.Select(Strings.GetString(23448));
                foreach (DataRow emptyRow in emptyRows) {
                    _dtRkmx.Rows.Remove(emptyRow);
                }
                // Select() without arguments skips deleted rows, so a document whose lines are all
                // deleted or empty fails here.
                if (_dtRkmx.Select().Length == 0) {
                    SkqExtensions.SkqMess.Message(Strings.GetString(23492));
                    return false;
                } else if (!SoltaRo.ZnClass.JxcClass.CheckGridAmounts(myC1FlexGrid1)) {
                    return false;
                } else {
                    return true;
                }
            }
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e) {
            bool saved;
            // In add mode the full ButSaveClick runs, and success shows as the mode turning to
            // edit; in edit mode only DataSave runs, without the stock and payment steps.
            if (_strAe == Strings.GetString(5754)) {
                ButSaveClick(sender, e);
                saved = _strAe == Strings.GetString(5760);
            } else {
                saved = DataSave();
            }
            if (saved) {
                ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, JxcMyCommon.GetPrintHs(_strTableZb, _drZb));
            }
        }

        private void ButGridClick(object sender, EventArgs e) {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTableMx, myC1FlexGrid1) == DialogResult.OK) {
                DataRef();
            }
        }

        private void ButHelpClick(object sender, EventArgs e) {
            JxcMyCommon.GetHelp(_iHelp);
        }

        private void ButExitClick(object sender, EventArgs e) {
            Close();
        }

        private void ButAddClick(object sender, EventArgs e) {
            // A line cannot be added before a warehouse is chosen, since the item list comes from
            // it.
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim())) {
                TxtCkmc.Focus();
                SkqExtensions.SkqMess.Message(Strings.GetString(44280));
            } else {
                DataRow newRow = _dtRkmx.NewRow();
                newRow[Strings.GetString(5692)] = "";
                _dtRkmx.Rows.Add(newRow);
                // EndEdit commits the new row to the binding source before focus moves to its id
                // column.
                _bsRkmx.EndEdit();
                MyC1GridClass.MySetFocus(myC1FlexGrid1, Strings.GetString(5692), "");
            }
        }

        private void ButDeleteClick(object sender, EventArgs e) {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }

        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e) {
            // SaveOldValues stores the cell text for AfterEdit; when it returns true, a new line
            // is appended.
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, Strings.GetString(5692))) {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (myC1FlexGrid1[e.Row, e.Col] != null) {
                DataRowView current = _bsRkmx.Current as DataRowView;
                // With no current row there is nothing to recompute.
                if (current == null) {
                    return;
                }
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim()) {
                    string colName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    // Editing the column TxtJe totals back-computes the unit column as that value
                    // over the TxtSl column, rounded to 4 places; 10 / 4 gives 2.5, and a zero
                    // count is treated as 1, so 10 gives 10.
                    if (colName == Strings.GetString(8540)) {
                        decimal quantity = DataConversion.GetValueDecimal(current[Strings.GetString(5608)]);
                        if (quantity == decimal.Zero) {
                            quantity = decimal.One;
                        }
                        current[Strings.GetString(16590)] = decimal.Round(DataConversion.GetValueDecimal(current[Strings.GetString(8540)]) / quantity, 4);
                    } else {
                        // A new id resets the line: duplicate check, count 1, percent 100, unit
                        // copied from the 22812 column.
                        if (colName == Strings.GetString(5692)) {
                            MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                            current[Strings.GetString(5608)] = 1;
                            current[Strings.GetString(50176)] = 100m;
                            current[Strings.GetString(16590)] = current[Strings.GetString(22812)];
                        }
                        // The TxtJe column becomes count × unit rounded to 2 places: 3 × 2.5 gives
                        // 7.50.
                        current[Strings.GetString(8540)] = decimal.Round(DataConversion.GetValueDecimal(current[Strings.GetString(5608)]) * DataConversion.GetValueDecimal(current[Strings.GetString(16590)]), 2);
                    }
                    // The TxtZkk column is amount × (1 − percent / 100): 200 at 90 gives 20.00, at
                    // 100 gives 0; the 7082 column then holds 200 − 20 = 180.
                    current[Strings.GetString(13366)] = decimal.Round(DataConversion.GetValueDecimal(current[Strings.GetString(8540)]) * (decimal.One - DataConversion.GetValueDecimal(current[Strings.GetString(50176)]) / 100m), 2);
                    current[Strings.GetString(7082)] = DataConversion.GetValueDecimal(current[Strings.GetString(8540)]) - DataConversion.GetValueDecimal(current[Strings.GetString(13366)]);
                }
            }
        }

        /// <summary>
        /// TxtHj = TxtJe − TxtZkk − TxtTje: 1000 − 50 − 30 gives 920.
        /// </summary>
        private void Js() {
            TxtHj.Text = (TxtJe.Value - TxtZkk.Value - TxtTje.Value).ToString();
        }

        private void FrmCgRkEditShown(object sender, EventArgs e) {
            TxtCkmc.Focus();
        }

        private void FrmCgRkEditFormClosing(object sender, FormClosingEventArgs e) {
            // The detail lines and the closing event go to FrmCloseSave.
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        private void TxtXjs_TextChanged(object sender, EventArgs e) {
            Js();
        }

        private void myC1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e) {
            // When KeyPressRowAdd returns true, a new line is appended as with the add button.
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, Strings.GetString(5692))) {
                ButAddClick(sender, e);
            }
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e) {
            // EndEdit first so the row being edited is included in the sums.
            _bsRkmx.EndEdit();
            TxtSl.Text = MyC1GridClass.MyTj(_bsRkmx, Strings.GetString(5608)).ToString();
            TxtJe.Text = MyC1GridClass.MyTj(_bsRkmx, Strings.GetString(8540)).ToString();
            TxtZkk.Text = MyC1GridClass.MyTj(_bsRkmx, Strings.GetString(13366)).ToString();
            // Setting the three boxes above does not fire the TxtTje handler, so Js is called here
            // to keep TxtHj current.
            Js();
        }

        private void ButNew_Click(object sender, EventArgs e) {
            TextEmpty();
            // The form goes back to add mode; the saved copy is cleared since there is no stored
            // state for a new document.
            _strAe = Strings.GetString(5754);
            if (_dtRkmxBak != null && _dtRkmxBak.Rows.Count > 0) {
                _dtRkmxBak.Rows.Clear();
            }
            ButDhd.Visible = true;
            // The payment panel is shown only for the first two kinds, the ones whose save updates
            // payment records.
            if (_strKt == Strings.GetString(7972) || _strKt == Strings.GetString(7978)) {
                panel3.Visible = true;
            }
            myTextButton1.Enabled = true;
            this.Text = this.Text.Replace(Strings.GetString(23040), Strings.GetString(23032));
            // The first empty line is added here, which needs a warehouse to be selected.
            ButAddClick(sender, e);
        }

        private void ButDhdClick(object sender, EventArgs e) {
            string warehouse = TxtCkmc.Text.Trim();
            if (string.IsNullOrEmpty(warehouse)) {
                SkqExtensions.SkqMess.Message(Strings.GetString(42478));
                TxtCkmc.Focus();
            } else {
                string supplier = myTextButton1.myTextBox1.Text.Trim();
                // The second kind also requires a supplier before the picker opens.
                if (_strKt == Strings.GetString(7978) && string.IsNullOrEmpty(supplier)) {
                    SkqExtensions.SkqMess.Message(Strings.GetString(51146));
                    myTextButton1.myTextBox1.Focus();
                } else {
                    // The picker receives the detail table by reference and can add lines to it
                    // directly.
                    DocumentPickerForm picker = new DocumentPickerForm(_strDhMx, warehouse, supplier, ref _dtRkmx);
                    // Only for the first and third kinds, and only on OK, the picked row's header
                    // fields are copied in, keeping the number and date.
                    if (picker.ShowDialog() == DialogResult.OK && (_strKt == Strings.GetString(7972) || _strKt == Strings.GetString(6806))) {
                        TextValue(picker.RunDr, 1);
                    }
                    picker.Dispose();
                }
            }
        }

        private void ButDtc_Click(object sender, EventArgs e) {
            // Barcode picker with empty warehouse and supplier; its only effect here is on the
            // table passed by reference.
            DocumentPickerForm picker = new DocumentPickerForm(Strings.GetString(37704), "", "", ref _dtRkmx);
            picker.ShowDialog();
            picker.Dispose();
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            PurchaseInboundForm orderForm = new PurchaseInboundForm();
            if (orderForm.ShowDialog() == DialogResult.OK) {
                // The existing lines are cleared, and AcceptChanges stops the cleared rows from
                // being sent later as deletes. For a stored document, its lines are marked deleted
                // instead, so they are removed from the database only when the document is saved.
                if (_strAe == Strings.GetString(5760)) {
                    foreach (DataRow oldRow in _dtRkmx.Select()) {
                        oldRow.Delete();
                    }
                } else {
                    _dtRkmx.Rows.Clear();
                    _dtRkmx.AcceptChanges();
                }
                foreach (DataRow receiptRow in orderForm.ReceiptTable.Rows) {
                    // Only receipt rows with a positive value in the 51180 column become lines;
                    // the item row is the first match by id, and a missing match throws.
                    if (DataConversion.GetValueDecimal(receiptRow[Strings.GetString(51180)]) > decimal.Zero) {
                        DataRow drugRow = orderForm.DrugInfoTable.Select(string.Format(Strings.GetString(51194), receiptRow[Strings.GetString(5692)]))[0];
                        DataRow newRow = _dtRkmx.NewRow();
                        newRow[Strings.GetString(6712)] = receiptRow[Strings.GetString(5692)];
                        newRow[Strings.GetString(6658)] = receiptRow[Strings.GetString(6494)];
                        newRow[Strings.GetString(51214)] = receiptRow[Strings.GetString(40002)];
                        newRow[Strings.GetString(51222)] = drugRow[Strings.GetString(51222)];
                        newRow[Strings.GetString(21712)] = receiptRow[Strings.GetString(42948)];
                        newRow[Strings.GetString(51234)] = receiptRow[Strings.GetString(40010)];
                        newRow[Strings.GetString(42302)] = receiptRow[Strings.GetString(51180)];
                        newRow[Strings.GetString(51246)] = drugRow[Strings.GetString(22812)];
                        newRow[Strings.GetString(8540)] = DataConversion.GetValueDecimal(newRow[Strings.GetString(42302)]) * DataConversion.GetValueDecimal(newRow[Strings.GetString(51246)]);
                        newRow[Strings.GetString(7082)] = DataConversion.GetValueDecimal(newRow[Strings.GetString(42302)]) * DataConversion.GetValueDecimal(newRow[Strings.GetString(51246)]);
                        newRow[Strings.GetString(51254)] = 100;
                        newRow[Strings.GetString(51262)] = drugRow[Strings.GetString(51262)];
                        newRow[Strings.GetString(51272)] = drugRow[Strings.GetString(51272)];
                        newRow[Strings.GetString(51282)] = drugRow[Strings.GetString(51282)];
                        // The same discount formula as in MyC1FlexGrid1AfterEdit, applied to the
                        // new line before it is added.
                        newRow[Strings.GetString(13366)] = decimal.Round(DataConversion.GetValueDecimal(newRow[Strings.GetString(8540)]) * (decimal.One - DataConversion.GetValueDecimal(newRow[Strings.GetString(50176)]) / 100m), 2);
                        newRow[Strings.GetString(7082)] = DataConversion.GetValueDecimal(newRow[Strings.GetString(8540)]) - DataConversion.GetValueDecimal(newRow[Strings.GetString(13366)]);
                        _dtRkmx.Rows.Add(newRow);
                    }
                }
            }
            orderForm.Dispose();
        }

        private void TxtCkmc_SelectedIndexChanged(object sender, EventArgs e) {
            // A changed warehouse reloads the item table and rebuilds the grid for it.
            DataRef();
        }

        private void label4_Click(object sender, EventArgs e) {
            // Clicking a blue label opens dictionary editing for the combo box next to it.
            JxcMyCommon.SetDict(TxtCkmc, (int)GridDict.V_SY_CK);
        }

        private void label11_Click(object sender, EventArgs e) {
            JxcMyCommon.SetDict(TxtRkfs, 999008);
        }

        private void label3_Click(object sender, EventArgs e) {
            JxcMyCommon.SetDict(TxtPjlx, 999015);
        }

        private void label6_Click(object sender, EventArgs e) {
            // Each person label passes all four person combo boxes to EditYgDict, with its own
            // combo box first.
            SoltaRo.ZnClass.JxcClass.EditYgDict(new MyComboBox[] { TxtJbr, TxtYsr, TxtShr, TxtZdr });
        }

        private void label9_Click(object sender, EventArgs e) {
            SoltaRo.ZnClass.JxcClass.EditYgDict(new MyComboBox[] { TxtShr, TxtYsr, TxtJbr, TxtZdr });
        }

        private void label7_Click(object sender, EventArgs e) {
            SoltaRo.ZnClass.JxcClass.EditYgDict(new MyComboBox[] { TxtYsr, TxtJbr, TxtShr, TxtZdr });
        }

        private void label8_Click(object sender, EventArgs e) {
            SoltaRo.ZnClass.JxcClass.EditYgDict(new MyComboBox[] { TxtZdr, TxtJbr, TxtYsr, TxtShr });
        }
    }
}
