/*
 * Lets a user enter or edit a receipt or payment voucher against one partner: header fields for a
 * main-table row, plus a grid of that partner's open items, each with an amount settled this time
 * (本次结算). The constructor stores the row, the mode (A add, E edit) and the type letter. Load turns
 * the type letter into the table names and fills the grid, either from the detail rows stored
 * under the voucher number or from the partner's open items, reloaded whenever the partner text
 * changes. Js keeps TxtJe equal to the sum of the settled amounts after edits. Saving writes the
 * main row first, then stamps its number on the detail rows and saves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;

namespace SoltaRo.Dzwgl {
    public partial class FrmFkdEdit : Form {
        /// <summary>
        /// 数据库类
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// 主表名
        /// </summary>
        private string _strTableZb;
        /// <summary>
        /// 主表记录
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// 主表数据表
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// 明细表名
        /// </summary>
        private string _strTableMx;
        /// <summary>
        /// 明细Datable
        /// </summary>
        private DataTable _dtRkmx;
        /// <summary>
        /// 明细BindSource
        /// </summary>
        private BindingSource _bsRkmx;
        /// <summary>
        /// A新增 E修改
        /// </summary>
        private string _strAe;
        /// <summary>
        /// 用户姓名
        /// </summary>
        private readonly string _strUserXm;
        /// <summary>
        /// 打印视图号
        /// </summary>
        private int _iPrint;
        /// <summary>
        /// 帮助视图号
        /// </summary>
        private int _iHelp;
        /// <summary>
        /// 明细表备份
        /// </summary>
        private DataTable _dtRkmxBak;
        /// <summary>
        /// 收付类型
        /// </summary>
        private readonly string _strFs;
        /// <summary>
        /// 往来单位
        /// </summary>
        private readonly string _strWldw;
        /// <summary>
        /// ControlEnter is applied to the whole form once, after the controls exist.
        /// </summary>
        private readonly MyContClass mcc = new MyContClass();

        /// <summary>
        /// 新增对象
        /// </summary>
        public FrmFkdEdit(DataRow drZb, string strAe, string strFs, string strWldw) {
            _runsqlcommon = new RunSqlCommon();
            _bsRkmx = new BindingSource();
            _strAe = "";
            _strUserXm = DataPublic._znrw.IniReadN("用户", "用户姓名");
            _strFs = "";
            _drZb = drZb;
            // The mode is trimmed and upper-cased, so "a " counts as "A"; the type letter is only
            // upper-cased.
            _strAe = strAe.Trim().ToUpper();
            _strWldw = strWldw;
            _strFs = strFs.ToUpper();
            // This must run before the next lines, which use controls it creates; Load later sets
            // the combo's text, and myComboBox1_SelectedIndexChanged then repeats SetMyTextButton
            // with that choice.
            InitializeComponent();

            JxcClass.SetYgDict(new[] { TxtJbr });
            JxcClass.SetMyTextButton(myComboBox1.Text, TxtDwmc);
            // Hooked on Leave of the inner text box, so the open items reload as soon as focus
            // leaves the partner field.
            TxtDwmc.myTextBox1.Leave += TxtDwmcValidated;
            mcc.ControlEnter(this);
        }

        /// <summary>
        /// Partner whose items are in the grid; leaving the field without changing it keeps the
        /// rows and any allocations the user typed.
        /// </summary>
        private string _strOldWldw = "";

        /// <summary>
        /// On a partner change the grid is refilled from scratch. Each open item's 支款数 is copied
        /// into both 支款数 and 本次结算, so every item starts fully settled. Rows.Clear removes rows
        /// outright rather than marking them deleted. In edit mode the partner box is read-only, so
        /// the text stays the same and no reload happens.
        /// </summary>
        void TxtDwmcValidated(object sender, EventArgs e) {
            if (_strOldWldw != TxtDwmc.myTextBox1.Text.Trim()) {
                DataTable dt;
                if (_strFs == "S") {
                    dt = GetDtFs(new[] { "支款数", "付款数" });
                } else {
                    dt = GetDtFs(new[] { "付款数", "支款数" });
                }
                _dtRkmx.Rows.Clear();
                foreach (DataRow dr in dt.Rows) {
                    DataRow drr = _dtRkmx.NewRow();
                    drr["单号"] = dr["单号"];
                    drr["日期"] = dr["日期"];
                    drr["原单号"] = dr["原单号"];
                    drr["经手人"] = dr["经手人"];
                    drr["支款数"] = dr["支款数"];
                    drr["往来单位"] = dr["往来单位"];
                    drr["本次结算"] = dr["支款数"];
                    _dtRkmx.Rows.Add(drr);
                }
            }
            // Recorded after the branch and followed by Js, so the total is recomputed even when
            // nothing reloads.
            _strOldWldw = TxtDwmc.myTextBox1.Text.Trim();
            Js();
        }

        /// <summary>
        /// 得到往来单位记录
        /// </summary>
        /// <param name="strKc"></param>
        /// <returns></returns>
        private DataTable GetDtFs(IEnumerable<string> strKc) {
            string sql = "";
            foreach (string s in strKc) {
                // Both views are queried for the same partner, with single quotes doubled, and the
                // results are joined by union all into one statement; the order of strKc decides
                // which view is read first.
                sql += string.Format(@"union all Select * From View_{0}_Kcmx Where 往来单位='{1}' ", s, TxtDwmc.myTextBox1.Text.Trim().Replace("'", "''"));
            }
            // Each loop pass prepends "union all", and Substring(9) drops the first one. The
            // trailing filter binds only to the last SELECT's WHERE, so rows from the earlier view
            // are not filtered on non-zero amounts here.
            sql = sql.Substring(9) + " and (付款数<>0 or 支款数<>0)";
            return _runsqlcommon.GetDataTableSql(sql, "");
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmFkdEditLoad(object sender, EventArgs e) {
            JxcMyCommon.GetDict(TxtJsfs, 999018);
            // "S" gives a 付款单 titled form and selects the first partner kind; "C" gives a 收款单 and
            // the second. The help and print numbers are passed to GetHelp and MyPrint. Any other
            // letter leaves both at 0 and the title unchanged.
            if (_strFs == "S") {
                Text = "付款单";
                _iHelp = 72;
                _iPrint = 10;
                myComboBox1.Text = myComboBox1.Items[0].ToString();
            } else if (_strFs == "C") {
                Text = "收款单";
                _iHelp = 82;
                _iPrint = 38;
                myComboBox1.Text = myComboBox1.Items[1].ToString();
            }
            // For example, "S" gives tSkc and tSmx, and GetDrzb then draws numbers from
            // XD_S_DH.NEXTVAL.
            _strTableZb = string.Format("t{0}kc", _strFs);
            _strTableMx = string.Format("t{0}mx", _strFs);
            if (_drZb == null) {
                // With no row passed in, the main table is read with the filter id=0, and DataSave
                // adds the new row to it.
                _dtZb = MySql.GetDataTable("*", _strTableZb, "id=0");
            } else {
                _dtZb = _drZb.Table;
            }
            if (_strAe == "A") {
                Text += "(新增)";
                _dtRkmx = MySql.GetDataTable("*", _strTableMx, "id=0");
                // A partner passed in loads its open items at once; otherwise ButNew_Click clears
                // the header fields, including the date.
                if (!string.IsNullOrEmpty(_strWldw)) {
                    TxtDwmc.myTextBox1.Text = _strWldw;
                    TxtDwmcValidated(sender, e);
                } else {
                    ButNew_Click(sender, e);
                }
                TxtJbr.Text = _strUserXm;
            } else {
                // Edit mode loads the lines stored under this voucher number, with quotes doubled,
                // keeps a copy, and locks the partner kind and partner. Changing the partner would
                // otherwise replace the stored lines with open items.
                _dtRkmx = MySql.GetDataTable("*", _strTableMx, string.Format("单号='{0}'", _drZb["单号"].ToString().Replace("'", "''")));
                Text += "(修改)";
                TextValue(_drZb);
                ButNew.Visible = false;
                _dtRkmxBak = _dtRkmx.Copy();
                myComboBox1.Enabled = false;
                TxtDwmc.myTextBox1.ReadOnly = true;
            }
            _bsRkmx.DataSource = _dtRkmx;
            // Removing "Id," before splitting leaves seven column names for the grid.
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strTableMx,
                "Id,交易单号,往来单位,交易日期,支款数,付款数,本次结算,原单号".Replace("Id,", "").Split(','));
            // Set after loading so the first Leave only reloads if the user edits the partner.
            _strOldWldw = TxtDwmc.myTextBox1.Text;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="drv"></param>
        private void TextValue(DataRow drv) {
            // The number is read from _drZb and the rest from drv; Load only calls this with
            // _drZb. TxtJe shows the stored header total until Js runs.
            TxtDh.Text = _drZb["单号"].ToString();
            TxtRq.Text = drv["日期"].ToString();
            TxtDwmc.myTextBox1.Text = drv["往来单位"].ToString();
            TxtJbr.Text = drv["经手人"].ToString();
            TxtBz.Text = drv["备注"].ToString();
            TxtJsfs.Text = drv["结算方式"].ToString();
            TxtJe.Text = drv["本次结算"].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ButSaveClick(object sender, EventArgs e) {
            if (DataSave()) {
                // After a successful save the form is in edit mode with a fresh backup, then it
                // closes, which runs FrmFkdEditFormClosing.
                _strAe = "E";
                Text = Text.Replace("新增", "修改");
                _dtRkmxBak = _dtRkmx.Copy();
                SkqExtensions.SkqMess.Message("保存成功", 1);
                Close();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool DataSave() {
            // Commits a pending grid edit so DataCheck and the total see the last typed value.
            _bsRkmx.EndEdit();
            if (!DataCheck()) return false;
            // A new voucher gets its number in GetDrzb before the row is added; the ID returned by
            // RunDataAdd is written back into the row.
            if (_strAe == "A") {
                _drZb = _dtZb.NewRow();
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["ID"] = _runsqlcommon.RunDataAdd(_drZb);
            } else {
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);
            }
            TxtDh.Text = _drZb["单号"].ToString();
            // Only new lines lack a number. Deleted rows are skipped because reading their fields
            // throws.
            foreach (DataRow drv in _dtRkmx.Rows) {
                if (drv.RowState != DataRowState.Deleted && string.IsNullOrEmpty(drv["单号"].ToString().Trim())) {
                    drv["单号"] = _drZb["单号"];
                }
            }
            _runsqlcommon.RunUpData(ref _dtRkmx, string.Format("单号='{0}'", _drZb["单号"].ToString().Replace("'", "''")));
            return true;
        }

        /// <summary>
        /// 把数据保存到DataRow
        /// </summary>
        /// <param name="drZb"></param>
        private void GetDrzb(ref DataRow drZb) {
            // The number and the 关闭 flag are set only for a new voucher; the other fields are
            // overwritten on every save, including the current user and time.
            if (_strAe == "A") {
                drZb["单号"] = ZnGeneralSql.GetXlh(string.Format("XD_{0}_DH.NEXTVAL", _strFs), "单号", _strTableZb);
                drZb["关闭"] = false;
            }
            drZb["往来单位"] = TxtDwmc.myTextBox1.Text.Trim();
            drZb["日期"] = TxtRq.Text.Trim();
            drZb["本次结算"] = TxtJe.Text.Trim();
            drZb["经手人"] = TxtJbr.Text.Trim();
            drZb["备注"] = TxtBz.Text.Trim();
            drZb["结算方式"] = TxtJsfs.Text.Trim();
            drZb["交易者"] = _strUserXm;
            drZb["交易时间"] = JxcMyCommon.DateTimeToString(DateTime.Now, 19);
        }

        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns></returns>
        private bool DataCheck() {
            // The grid is saved and the total recomputed before checking, so the zero check uses
            // the grid's sum. Checks run in order: partner, handler, total; the first failure
            // shows a message and stops.
            ZnCommon.ZnClass.MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);
            Js();
            if (string.IsNullOrEmpty(TxtDwmc.myTextBox1.Text.Trim())) {
                SkqExtensions.SkqMess.Message("请录入往来单位");
                TxtDwmc.myTextBox1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(TxtJbr.Text.Trim())) {
                SkqExtensions.SkqMess.Message("请录入经办人");
                TxtJbr.Focus();
                return false;
            }
            // An empty grid makes the SUM come back as DBNull, which leaves TxtJe's text empty.
            if (TxtJe.Value == 0) {
                SkqExtensions.SkqMess.Message("金额不能为空");
                return false;
            }
            // Rows with a zero allocation are marked deleted before saving, so only items actually
            // settled are stored and a stored line set to zero is deleted. This runs after the
            // zero-total check, so at least one row has a non-zero value in total.
            DataRow[] drs = _dtRkmx.Select("本次结算=0");
            foreach (DataRow dr in drs) {
                dr.Delete();
            }
            return true;
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e) {
            // Printing saves first, so a voucher is always stored before it is printed; a later
            // save edits it.
            if (DataSave()) {
                _strAe = "E";
                ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, JxcMyCommon.GetPrintHs(_strTableZb, _drZb));
            }
        }

        /// <summary>
        /// 相关设置
        /// </summary>
        private void ButGridClick(object sender, EventArgs e) {
            // After the column settings dialog returns OK, the grid is rebound with the same
            // column list.
            if (MyC1GridClass.ButGridColSet(_strTableMx, myC1FlexGrid1) == DialogResult.OK) {
                JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strTableMx,
                    "Id,交易单号,往来单位,交易日期,支款数,付款数,本次结算,原单号".Replace("Id,", "").Split(','));
            }
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void ButHelpClick(object sender, EventArgs e) {
            JxcMyCommon.GetHelp(_iHelp);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ButExitClick(object sender, EventArgs e) {
            Close();
        }

        private void MyC1FlexGrid1AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (myC1FlexGrid1[e.Row, e.Col] != null) {
                var drv = _bsRkmx.Current as DataRowView;
                if (drv == null) { return; }
                // Only edits to 本次结算 matter here. The value is capped at the item's 支款数, for
                // example 650 typed against 500 becomes 500, and then the total is recomputed.
                string strName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                if (strName == "本次结算") {
                    if (DataConversion.GetValueDecimal(drv["本次结算"]) > DataConversion.GetValueDecimal(drv["支款数"])) drv["本次结算"] = drv["支款数"];
                    Js();
                }
            }
        }

        private void Js() {
            // Compute sums 本次结算 over the table; with no rows it returns DBNull, so TxtJe's text
            // becomes empty.
            TxtJe.Text = _dtRkmx.Compute("SUM(本次结算)", "").ToString();
        }

        private void FrmFkdEditShown(object sender, EventArgs e) {
            TxtDwmc.myTextBox1.Focus();
        }

        private void FrmFkdEditFormClosing(object sender, FormClosingEventArgs e) {
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e) {

        }
        /// <summary>
        /// Clears the header and both tables and switches to add mode; the title swap only has an
        /// effect after an edit.
        /// </summary>
        private void ButNew_Click(object sender, EventArgs e) {
            TxtDwmc.myTextBox1.Text = "";
            TxtBz.Text = "";
            TxtJe.Text = "";
            TxtDh.Text = "";
            TxtRq.Text = "";
            _strAe = "A";
            if (_dtRkmxBak != null && _dtRkmxBak.Rows.Count > 0) {
                _dtRkmxBak.Rows.Clear();
            }
            if (_dtRkmx != null && _dtRkmx.Rows.Count > 0) {
                _dtRkmx.Rows.Clear();
            }
            _bsRkmx.EndEdit();
            Text = Text.Replace("修改", "新增");
        }

        private void label16_Click(object sender, EventArgs e) {
            // The blue label opens the editor for the payment-method dictionary used in Load.
            JxcMyCommon.SetDict(TxtJsfs, 999018);
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            // Switches which partner list the lookup button searches.
            JxcClass.SetMyTextButton(myComboBox1.Text, TxtDwmc);
        }

        private void ButDhd_Click(object sender, EventArgs e) {
            // Spreads the typed total over the lines in grid order, giving each at most its 支款数.
            // For a total of 800 and items of 500, 400 and 200: 500 leaves 300, then 300 leaves 0,
            // then 0. Js is not called, so a total of 1000 over items of 500 and 400 sets them to
            // 500 and 400 while TxtJe shows 1000 until DataCheck recomputes it to 900.
            decimal d = TxtJe.Value;
            for (int i = 0; i < _dtRkmx.Rows.Count; i++) {
                DataRow dr = _dtRkmx.Rows[i];
                if (DataConversion.GetValueDecimal(dr["支款数"]) <= d) {
                    dr["本次结算"] = dr["支款数"];
                } else {
                    dr["本次结算"] = d;
                }
                d -= DataConversion.GetValueDecimal(dr["本次结算"]);
                if (d <= 0) {
                    d = 0;
                }
            }
        }

        private void label8_Click(object sender, EventArgs e) {
            // The blue label opens the employee dictionary behind the handler list.
            JxcClass.EditYgDict(new[] { TxtJbr });
        }
    }
}
