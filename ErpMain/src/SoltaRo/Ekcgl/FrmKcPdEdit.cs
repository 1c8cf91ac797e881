/*
 * Edits a stock-count sheet made of one header row and its lines from yp_kcpdmx, which are shown
 * in a grid. The form works in add mode ("+") or edit mode ("*"). Lines come from typing drug
 * codes in the grid or from ButDhd, which copies a warehouse's current stock with the counted
 * quantity set to the book quantity. Each changed cell recomputes its line in Hj. Saving runs
 * DataCheck, writes the header with its totals and pushes the lines. It then reverses the stock
 * posted by the previous save and posts the new lines; _dtRkmxBak and _strOldCkmc carry that
 * previous save forward. After a successful save the form stays open in edit mode.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.ZnForm;
using SoltaRo.ZnClass;
using ZnCommon;
using ZnTcProc.MyClass;

namespace SoltaRo.Ekcgl
{
    /// <summary>
    /// Opened with a header row and the mode string; the row's table is where any new header rows
    /// are added.
    /// </summary>
    public class FrmKcPdEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Runs the header add and edit, the line update and the stock query in ButDhd_Click.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// The header row being edited; each add-mode save replaces it with the newly added row.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// Table of the row passed to the constructor; it never changes, and new header rows are
        /// added to it.
        /// </summary>
        private readonly DataTable _dtZb;
        /// <summary>
        /// Code-to-name column pair handed to JxcClass.YpButton; DataRef rebuilds it on every call.
        /// </summary>
        private Hashtable _hsValue;
        /// <summary>
        /// Lines of the sheet, bound to the grid through _bsRkmx; every line calculation and save
        /// reads from here.
        /// </summary>
        private DataTable _dtRkmx;
        private BindingSource _bsRkmx=new BindingSource();   //数据列源
        /// <summary>
        /// Column names passed to JxcClass.DataRef when the grid is laid out.
        /// </summary>
        private readonly string _strColRead;
        private string _strCellOldValue = ""; //编辑细胞之前的数值备份
        private string _strAe = ""; //保存修改传过来的参数，看是添加还是修改
        /// <summary>
        /// Drug list for the selected warehouse, filled by MySql.GetYpxxb in DataRef.
        /// </summary>
        private DataTable _dtYp; //药品表
        /// <summary>
        /// Current user's name, read once when the form is built; add mode fills all four people
        /// with it.
        /// </summary>
        private readonly string _strUserXm = MySql.UserXm;
        /// <summary>
        /// Copy of the lines as last stored; null in add mode until the first save.
        /// </summary>
        private DataTable _dtRkmxBak;
        /// <summary>
        /// Warehouse the backup lines were posted to; read only in edit mode.
        /// </summary>
        private string _strOldCkmc = "";
        /// <summary>
        /// Used once, after loading, through ControlEnter on the whole form.
        /// </summary>
        private readonly MyContClass _mcc = new MyContClass();

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButSave;
        private ToolStripButton ButHelp;
        private ToolStripButton ButExit;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private ToolStrip toolStrip2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDelete;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripLabel LabDh;
        private MyDateTimePicker TxtRq;
        private Label label8;
        private Label label12;
        private MyTextBox TxtBz;
        private Panel panel2;
        private Label label4;
        private ToolStripButton ButPrint;
        private MyComboBox TxtJbr;
        private ToolStripButton ButNew;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ButDhd;
        private ToolStripButton ButGrid;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox TxtDh;
        private ToolStripLabel toolStripLabel1;
        private MyComboBox TxtShr;
        private Label label5;
        private MyComboBox TxtZdr;
        private Label label3;
        private MyComboBox TxtYsr;
        private Label label1;
        private MyComboBox TxtCkmc;


        public FrmKcPdEdit(DataRow drZb, string strAe)
        {
            _drZb = drZb;
            _dtZb = drZb.Table;
            // "+" means add and "*" means edit. Every later branch compares against these exact
            // trimmed, upper-cased values.
            _strAe = strAe.Trim().ToUpper();
            // The list repeats XSFS. The Replace in DataRef only strips "djmxbh,", which this
            // string never contains.
            _strColRead = "GFDJ,BGFS,XSFS,YBJG,HAQRXS,HAQHS,XSFS";
            InitializeComponent();
            // Must follow InitializeComponent, since the four combo boxes exist only after it.
            JxcClass.SetYgDict(new[] { TxtJbr, TxtYsr, TxtShr, TxtZdr });
        }

        /// <summary>
        /// The warehouse list is filled first, so TextValue can select the stored warehouse name in
        /// the drop-down list.
        /// </summary>
        private void FrmKcPdEditLoad(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);

            if (_strAe == "+")
            {
                // The condition 1=2 matches no row, so this yields an empty table with the line
                // columns.
                _dtRkmx = MySql.GetDataTable("*", "yp_kcpdmx", "1=2", "djmxbh");
                Text = Text + "【添加】";
                // A new sheet names the current user as all four people; the fields stay editable.
                TxtJbr.Text = _strUserXm;
                TxtShr.Text = _strUserXm;
                TxtYsr.Text = _strUserXm;
                TxtZdr.Text = _strUserXm;
                // Entering add mode clears the header fields and the lines. It also empties any
                // backup, so the first save has nothing to reverse.
                ButNew_Click(sender, e);
            }
            else
            {
                // The lines are loaded by sheet number. The backup copy is taken before any edit,
                // so that saving can reverse exactly what was stored.
                _dtRkmx = MySql.GetDataTable("*", "yp_kcpdmx", $"djbh='{_drZb["djbh"].ToString().Replace("'", "''")}'", "djmxbh");
                Text = Text + "【修改】";
                TextValue(_drZb);
               
                ButDhd.Visible = false;
                ButNew.Enabled = false;
                _dtRkmxBak = _dtRkmx.Copy();
                // Records the warehouse the stored sheet was booked against. If the user later
                // picks another warehouse, the reversal still hits the original one.
                _strOldCkmc = TxtCkmc.Text.Trim();
            }

            // Binding comes after _dtRkmx is settled for either mode; DataRef then lays the grid
            // over it.
            _bsRkmx.DataSource = _dtRkmx;

            DataRef();
            _mcc.ControlEnter(this);
        }

        /// <summary>
        /// The only call passes _drZb, so the sheet number and the other fields come from the same
        /// row.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtDh.Text = _drZb["djbh"].ToString();
            TxtRq.Text = drv["kcpdrq"].ToString();
            TxtCkmc.Text = drv["ckmc"].ToString();
            TxtJbr.Text = drv["jbr"].ToString();
            TxtShr.Text = drv["shr"].ToString();
            TxtYsr.Text = drv["ysr"].ToString();
            TxtZdr.Text = drv["zdr"].ToString();
            TxtBz.Text = drv["bz"].ToString();
        }

        /// <summary>
        /// The warehouse and the four people are kept, so a new sheet starts with the same choices.
        /// </summary>
        private void TextEmpty()
        {
            TxtDh.Text = "";
            TxtRq.Text = "";
            TxtBz.Text = "";
            _dtRkmx.Rows.Clear();
            TxtCkmc.Focus();
        }

        /// <summary>
        /// Called at load, after the column dialog returns OK and on each warehouse change.
        /// </summary>
        private void DataRef()
        {
            // The drug list depends on the selected warehouse, so it is reloaded whenever the
            // warehouse changes.
            MySql.GetYpxxb(ref _dtYp, TxtCkmc.Text.Trim(), true);
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, "yp_kcpdmx", _strColRead.Replace("djmxbh,", "").Split(','));
            // Pairs the code column ypbm with the name column ypmc.
            _hsValue = new Hashtable { { "ypbm", "ypmc" } };
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);             
        }

        private void ButSaveClick(object sender, EventArgs e)
        {
            SaveDocument();
        }

        //保存单据与库存
        private bool SaveDocument()
        {
            // DataSave returns false only when DataCheck fails, before anything is written, so a
            // false result leaves database and stock untouched.
            if (DataSave())
            {
                //先修改原来的操作部门库存
                if (_strAe == "*")
                {//反库存
                    // Reverses the stock effect of the sheet as last saved, using the backup lines
                    // and the warehouse they were saved against. It must run before the new lines
                    // are applied, so that a changed warehouse or changed quantities never count
                    // twice.
                    JxcClass.UpdateStockByDirection(_dtRkmxBak.Copy(), _strOldCkmc, "-");
                }
                // Applies the lines just saved to the warehouse now selected. This runs only after
                // DataSave returned true, so stock never moves for a sheet that failed the checks.
                JxcClass.UpdateStockByDirection(_dtRkmx.Copy(), TxtCkmc.Text.Trim(), "*");

                // After the first save the form switches to edit mode. The lines just applied
                // become the backup that the next save reverses.
                _strAe = "*";
                Text = Text.Replace("【添加】", "【修改】");
                // DataTable.Copy takes a separate copy, so later grid edits do not change what the
                // next save reverses.
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmc = TxtCkmc.Text.Trim();
                ButDhd.Visible = false;
                SkqMess.Message("保存成功！", 1, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The header is written before the lines, because new lines take its sheet number.
        /// </summary>
        private bool DataSave()
        {
            if (!DataCheck())
                return false;

            if (_strAe == "+")
            {
                // A new row is made on each add-mode save. Afterwards _drZb points at the row just
                // added.
                _drZb = _dtZb.NewRow();             
                GetDrzb(ref _drZb);       
                _dtZb.Rows.Add(_drZb);
                // RunDataAdd is called only after the row is in _dtZb, and the id it returns is
                // written back into the row.
                _drZb["zbid"] = _runsqlcommon.RunDataAdd(_drZb);
            }
            else
            {
                GetDrzb(ref _drZb);        
                // Edit mode reuses the same row and sends its changed values.
                _runsqlcommon.RunDataEdit(_drZb);
            }

            // Shows the number drawn by GetDrzb when adding, or the one already stored when
            // editing.
            TxtDh.Text = _drZb["djbh"].ToString();
            // Only new lines are stamped with the sheet number, and only after the header has one.
            // Rows marked deleted are skipped, since reading their fields would throw.
            foreach (DataRow drv in _dtRkmx.Rows)
            {
                if (drv.RowState == DataRowState.Deleted) continue;
                // The stock posting moves a line's difference under its 商品名称.
                drv["数量"] = drv["slcz"];
                drv["商品名称"] = drv["ypmc"];
                if (drv["djbh"].ToString().Trim() == "")
                    drv["djbh"] = _drZb["djbh"];
            }

            // Pushes inserts, edits and deletions of the lines in one call. The filter scopes the
            // update to this sheet number.
            _runsqlcommon.RunUpData(ref _dtRkmx, $"djbh={_drZb["djbh"]}");

            return true;
        }

        /// <summary>
        /// Called only from DataSave, after DataCheck has passed.
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {
            if (_strAe == "+")
            {
                // The sheet number is drawn only when adding. An edit keeps the number already
                // stored.
                drZb["djbh"] = ZnGeneralSql.GetXlh("DJLX", "djbh", "yp_kcpd");
                drZb["SFSC"] = false;
            }

            drZb["kcpdrq"] = TxtRq.Value.GetDateTimeToString(10);
            drZb["ckmc"] = TxtCkmc.Text.Trim();
            drZb["jbr"] = TxtJbr.Text.Trim();
            drZb["bz"] = TxtBz.Text.Trim();
            drZb["ysr"] = TxtYsr.Text.Trim();
            drZb["zdr"] = TxtZdr.Text.Trim();
            drZb["shr"] = TxtShr.Text.Trim();

            // These totals are computed from every line, including rows added but not yet saved.
            // DataCheck has already removed rows with an empty ypbm. DataTable.Compute sums a
            // single column only, so each line's term is summed here; an empty value reads as 0.
            var lines = _dtRkmx.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            Func<DataRow, string, decimal> v = (r, c) => r[c].GetValueDecimal();
            // For example, lines with pksl 10, byjgbl 1 and pksl 4, byjgbl 2 give slhj 10 + 8 =
            // 18.
            drZb["slhj"] = lines.Sum(r => v(r, "pksl") * v(r, "byjgbl"));
            // Each line is rounded to cents before summing. For example, hqhscbj 1.234 times pksl
            // 3 adds 3.70.
            drZb["pkhjje"] = lines.Sum(r => Math.Round(v(r, "hqhscbj") * v(r, "pksl"), 2));
            // The counted amount is divided by hqhsbl line by line; a line without hqhsbl adds
            // nothing (its term is null in the database's sum).
            drZb["ckhsje"] = lines.Where(r => v(r, "hqhsbl") != 0).Sum(r => Math.Round(v(r, "hqhscbj") * v(r, "cksl"), 2) / v(r, "hqhsbl"));
            // Same form as slhj, with the counted quantity cksl in place of pksl.
            drZb["cksl2"] = lines.Sum(r => v(r, "cksl") * v(r, "byjgbl"));
            // The sum of rounded quantities is multiplied by the sum of rounded prices, not summed
            // per line. For example, lines (2 qty, 1.50) and (3 qty, 2.00) give 5 × 3.50 = 17.50,
            // where a per-line sum would give 9.00.
            drZb["kctp"] = lines.Sum(r => Math.Round(v(r, "cksl") * v(r, "byjgbl"), 0)) * lines.Sum(r => Math.Round(v(r, "hqhscbj") * v(r, "byjgbl"), 2));
        }


        /// <summary>
        /// Checks run in the order warehouse, handler, warehouse check, then lines. The first
        /// failure stops the save and puts focus on its field.
        /// </summary>
        private bool DataCheck()
        {
            // Commits any cell still being edited in the grid into _dtRkmx before the header and
            // lines are validated.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);

            if (TxtCkmc.Text.Trim() == "")
            {
                SkqMess.Message("【部门】不能为空！");
                TxtCkmc.Focus();
                return false;
            }
            if (TxtJbr.Text.Trim() == "")
            {
                SkqMess.Message("【经办人】不能为空！");
                TxtJbr.Focus();
                return false;
            }

            // No message is shown here when this check fails; only the focus moves.
            if (!JxcClass.CkmcCheck(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                return false;
            }

            // Blank placeholder rows made by ButAddClick are dropped before the empty check. A
            // sheet made only of such rows is therefore rejected.
            DataRow[] drs = _dtRkmx.Select("ypbm=''");
            // Select returns a separate array, so rows can be removed while looping without
            // altering the collection being enumerated.
            foreach (DataRow drv in drs)
            {
                _dtRkmx.Rows.Remove(drv);
            }

            if (_dtRkmx.Rows.Count == 0)
            {
                SkqMess.Message("盘点单需要药品明细");
                return false;
            }
            return true;
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (SaveDocument())
            {
                // Printing saves first as the save button does, stock included. A sheet that fails
                // validation is never printed.
                ZnGeneral.MyPrint(myC1FlexGrid1, 59, JxcMyCommon.GetPrintHs("djbh", _drZb));
            }
        }

        /// <summary>
        /// Opens the column settings for yp_kcpdmx and rebuilds the grid only when they are
        /// confirmed.
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("yp_kcpdmx", myC1FlexGrid1) == DialogResult.OK)
                DataRef();
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(93);
        }
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The new line's ypbm is an empty string rather than null, so DataCheck's ypbm='' filter
        /// removes it if it is left blank.
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            DataRow drv = _dtRkmx.NewRow();
            drv["ypbm"] = "";
            _dtRkmx.Rows.Add(drv);
            _bsRkmx.EndEdit();   //将当前控件上的单元完成执行的编辑传递到数据列源，系统会自动检测验证数据源
            // Moves the cursor to the line's ypbm cell, where entering a code fills the line.
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "ypbm", "");
        }

        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }


        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // Stores the cell value before editing so AfterEdit can tell whether it changed. A
            // true result adds a new line.
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YPBM"))
                ButAddClick(sender, e);
        }

        /// <summary>
        /// A line is recomputed only when the edited cell's text differs from the value saved in
        /// EnterCell; an unchanged edit does nothing.
        /// </summary>
        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                // The line is taken from the binding source's current row, not looked up from
                // e.Row.
                DataRowView drv = _bsRkmx.Current as DataRowView;
                if (drv == null) return;
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim()) //表示值有变化
                {
                    string strFieldName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    // Picking a new drug resets the counted quantity to the book quantity and the
                    // unit price to hqhscbj. The difference therefore starts at zero.
                    if (strFieldName == "YPBM")
                    {
                        // Duplicate drugs are only flagged here and are not removed.
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);//检查药品是否重复，不删除重复的行）
                        drv["yjjgbl"] = drv["hqhscbj"];
                        drv["cksl"] = drv["kcsl"];
                    }
                    // Hj runs after a change in any column, so the difference and amounts follow
                    // every edit of quantity or price.
                    Hj(drv.Row);
                }
            }
        }


        /// <summary>
        /// Changes only the given line; the header totals are computed later, in GetDrzb.
        /// </summary>
        private void Hj(DataRow drv)
        {
            // The difference is counted minus book quantity. For example, book 10 and counted 8
            // give slcz -2; at yjjgbl 3.50 that makes kctp -7.00. Null values read as 0 through
            // GetValueDecimal.
            drv["slcz"] = drv["cksl"].GetValueDecimal() - drv["kcsl"].GetValueDecimal();
            drv["kctp"] = decimal.Round(drv["slcz"].GetValueDecimal() * drv["yjjgbl"].GetValueDecimal(), 2);
            // hscbj uses hqhscbj while kctp uses yjjgbl. Lines from ButDhd or a new ypbm set
            // yjjgbl from hqhscbj, so there both give -7.00 for slcz -2 at 3.50.
            drv["hscbj"] = decimal.Round(drv["slcz"].GetValueDecimal() * drv["hqhscbj"].GetValueDecimal(), 2);
        }


        private void FrmKcPdEditShown(object sender, EventArgs e)
        {
            TxtCkmc.Focus();
        }

        private void FrmKcPdEditFormClosing(object sender, FormClosingEventArgs e)
        {
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        /// <summary>
        /// A true result from KeyPressRowAdd appends a blank line, the same as pressing ButAdd.
        /// </summary>
        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "ypbm"))
                ButAddClick(sender, e);
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>
        /// Called from Load in add mode and from the ButNew button.
        /// </summary>
        private void ButNew_Click(object sender, EventArgs e)
        {
            TextEmpty();
            // Switches to add mode without touching _drZb. The next save creates a new header row.
            _strAe = "+";
            // _strOldCkmc is left as it is, because it is read only in edit mode and the next save
            // writes it before switching to that mode.
            if (_dtRkmxBak != null && _dtRkmxBak.Rows.Count > 0)
                _dtRkmxBak.Rows.Clear();

            // ButDhd is visible only while in add mode; edit-mode Load and every save hide it.
            ButDhd.Visible = true;
            Text = Text.Replace("【修改】", "【添加】");
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // Uses the same warehouse dictionary id as the GetDict call in Load.
            JxcMyCommon.SetDict(TxtCkmc, (int)GridDict.V_SY_CK);
        }

        /// <summary>
        /// Replaces the lines with the stock of the chosen warehouse for a department picked in
        /// FrmTreeViewBrow. Since the button is shown only in add mode, the cleared lines are never
        /// stored ones.
        /// </summary>
        private void ButDhd_Click(object sender, EventArgs e)
        {
            string strCkmc = TxtCkmc.Text.Trim();
            if (string.IsNullOrEmpty(strCkmc))
            {
                SkqMess.Message("需要先设定一个仓库！");
                return;
            }
            // The second query is only the browse layout shown in the dialog. The actual rows are
            // loaded by strSql below.
            FrmTreeViewBrow frm = new FrmTreeViewBrow("SELECT bmbh,BMMC,SFZY FROM dbo.t_base_bmb WHERE BMSX='药库'", "SELECT ypbm,ypmc,bzsl,yfdw,ypgg,hwbh,sccj,zbsl,cksl FROM dbo.UF_yp_ypkcb('PD','CKMC')", true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string strBmbh = frm.RunStrBmMc[0];
                // RunStrBmMc[0] holds the department code and [1] its display name.
                if (!SkqMess.MessageOKCancel($"确认为【{strCkmc}】生成【{frm.RunStrBmMc[1]}】库存盘点单？"))
                    return;

                // Quotes are doubled because both values are spliced into the SQL text. Only rows
                // with stock greater than zero are loaded.
                // The lines take py, wb, yzid, cqzq, cqzqdw, hqhscbj, kcsl and hscbj as well.
                string strSql = $"SELECT ypbm,py,wb,yzid,cqzq,cqzqdw,ypmc,bzsl,yfdw,ypgg,hwbh,sccj,zbsl,hqhscbj,kcsl,cksl,hscbj FROM dbo.UF_yp_ypkcb('{strBmbh.Replace("'", "''")}','{strCkmc.Replace("'", "''")}') WHERE cksl>0";

                DataTable dt = _runsqlcommon.GetDataTableSql(strSql, "");
                // Loading stock replaces every current line. The counted quantity starts equal to
                // the book quantity, so each difference begins at zero.
                _dtRkmx.Rows.Clear();
                // Only the columns set below are filled; every other column keeps the value NewRow
                // gives it.
                foreach (DataRow drv in dt.Rows)
                {
                    DataRow drNew = _dtRkmx.NewRow();
                    drNew["ypbm"] = drv["ypbm"];
                    drNew["py"] = drv["py"];
                    drNew["wb"] = drv["wb"];
                    drNew["yzid"] = drv["yzid"];
                    drNew["cqzq"]= drv["cqzq"];
                    drNew["cqzqdw"] = drv["cqzqdw"];
                    drNew["ypmc"] = drv["ypmc"];
                    drNew["ypgg"] = drv["ypgg"];
                    drNew["sccj"] = drv["sccj"];
                    drNew["yjjgbl"] = drv["hqhscbj"];
                    // Zeros match what Hj would compute, since cksl is set equal to kcsl below.
                    drNew["slcz"] = 0;
                    drNew["kctp"] = 0;
                    drNew["kcsl"] = drv["kcsl"];
                    drNew["cksl"] = drv["kcsl"];
                    drNew["hscbj"] = drv["hscbj"];
                    drNew["SFSC"] = false;
                    drNew["hwbh"] = drv["hwbh"];
                    drNew["bz"] = "";
                    drNew["hqhscbj"] = drv["hqhscbj"];
                    // The names the header's totals read (GetDrzb): the book quantity, and the
                    // unit ratios, 1 where the stock is kept in one unit.
                    drNew["pksl"] = drv["kcsl"];
                    drNew["byjgbl"] = 1;
                    drNew["hqhsbl"] = 1;
                    _dtRkmx.Rows.Add(drNew);

                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Reloads the drug list and the grid for the new warehouse; lines already entered are
        /// kept.
        /// </summary>
        private void TxtCkmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRef();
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
        /// Builds the two toolbars, the header panel and the grid, and wires every event handler
        /// used above. TxtRq is added to the form itself, not to myPanel1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKcPdEdit));
            panel2 = new System.Windows.Forms.Panel();
            myPanel2 = new ZnCommon.MyControl.MyPanel();
            myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            ButAdd = new System.Windows.Forms.ToolStripButton();
            ButDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ButDhd = new System.Windows.Forms.ToolStripButton();
            ButGrid = new System.Windows.Forms.ToolStripButton();
            myPanel1 = new ZnCommon.MyControl.MyPanel();
            TxtCkmc = new ZnCommon.MyControl.MyComboBox();
            TxtShr = new ZnCommon.MyControl.MyComboBox();
            label5 = new System.Windows.Forms.Label();
            TxtZdr = new ZnCommon.MyControl.MyComboBox();
            label3 = new System.Windows.Forms.Label();
            TxtYsr = new ZnCommon.MyControl.MyComboBox();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            TxtJbr = new ZnCommon.MyControl.MyComboBox();
            label12 = new System.Windows.Forms.Label();
            TxtBz = new ZnCommon.MyControl.MyTextBox();
            label8 = new System.Windows.Forms.Label();
            TxtRq = new ZnCommon.MyControl.MyDateTimePicker();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            ButNew = new System.Windows.Forms.ToolStripButton();
            ButSave = new System.Windows.Forms.ToolStripButton();
            ButPrint = new System.Windows.Forms.ToolStripButton();
            ButHelp = new System.Windows.Forms.ToolStripButton();
            ButExit = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            LabDh = new System.Windows.Forms.ToolStripLabel();
            TxtDh = new System.Windows.Forms.ToolStripTextBox();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            panel2.SuspendLayout();
            myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip2.SuspendLayout();
            myPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(myPanel2);
            panel2.Controls.Add(myPanel1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 33);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(768, 380);
            panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = System.Drawing.Color.Transparent;
            myPanel2.Controls.Add(myC1FlexGrid1);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            myPanel2.Location = new System.Drawing.Point(0, 70);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new System.Drawing.Size(768, 310);
            myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid1.Font = new System.Drawing.Font("", 9F);
            myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new System.Drawing.Size(768, 277);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            myC1FlexGrid1.EnterCell += new System.EventHandler(MyC1FlexGrid1EnterCell);
            myC1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(MyC1FlexGrid1AfterEdit);
            myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(MyC1FlexGrid1AfterDataRefresh);
            myC1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ButAdd,
            ButDelete,
            toolStripSeparator2,
            ButDhd,
            ButGrid});
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(768, 33);
            toolStrip2.TabIndex = 0;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = global::SoltaRo.Properties.Resources.j00137;
            ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new System.Drawing.Size(68, 23);
            ButAdd.Text = "";
            ButAdd.Click += new System.EventHandler(ButAddClick);
            // 
            // ButDelete
            // 
            ButDelete.AutoToolTip = false;
            ButDelete.Image = global::SoltaRo.Properties.Resources.j00138;
            ButDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButDelete.Margin = new System.Windows.Forms.Padding(5);
            ButDelete.Name = "ButDelete";
            ButDelete.Size = new System.Drawing.Size(69, 23);
            ButDelete.Text = "";
            ButDelete.Click += new System.EventHandler(ButDeleteClick);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ButDhd
            // 
            ButDhd.Image = global::SoltaRo.Properties.Resources.a09984;
            ButDhd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButDhd.Margin = new System.Windows.Forms.Padding(5);
            ButDhd.Name = "ButDhd";
            ButDhd.Size = new System.Drawing.Size(125, 23);
            ButDhd.Text = "";
            ButDhd.Click += new System.EventHandler(ButDhd_Click);
            // 
            // ButGrid
            // 
            ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButGrid.Margin = new System.Windows.Forms.Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new System.Drawing.Size(69, 23);
            ButGrid.Text = "";
            ButGrid.Click += new System.EventHandler(ButGridClick);
            // 
            // myPanel1
            // 
            myPanel1.BackColor = System.Drawing.Color.Transparent;
            myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            myPanel1.Controls.Add(TxtCkmc);
            myPanel1.Controls.Add(TxtShr);
            myPanel1.Controls.Add(label5);
            myPanel1.Controls.Add(TxtZdr);
            myPanel1.Controls.Add(label3);
            myPanel1.Controls.Add(TxtYsr);
            myPanel1.Controls.Add(label1);
            myPanel1.Controls.Add(label4);
            myPanel1.Controls.Add(TxtJbr);
            myPanel1.Controls.Add(label12);
            myPanel1.Controls.Add(TxtBz);
            myPanel1.Controls.Add(label8);
            myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            myPanel1.Location = new System.Drawing.Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new System.Drawing.Size(768, 70);
            myPanel1.TabIndex = 0;
            // 
            // TxtCkmc
            // 
            TxtCkmc.DropDownHeight = 300;
            TxtCkmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TxtCkmc.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtCkmc.FormattingEnabled = true;
            TxtCkmc.IntegralHeight = false;
            TxtCkmc.Location = new System.Drawing.Point(61, 7);
            TxtCkmc.Name = "TxtCkmc";
            TxtCkmc.Size = new System.Drawing.Size(90, 25);
            TxtCkmc.TabIndex = 0;
            TxtCkmc.SelectedIndexChanged += new System.EventHandler(TxtCkmc_SelectedIndexChanged);
            // 
            // TxtShr
            // 
            TxtShr.DropDownHeight = 300;
            TxtShr.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtShr.FormattingEnabled = true;
            TxtShr.IntegralHeight = false;
            TxtShr.Location = new System.Drawing.Point(208, 38);
            TxtShr.Name = "TxtShr";
            TxtShr.Size = new System.Drawing.Size(90, 25);
            TxtShr.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(159, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 17);
            label5.TabIndex = 30;
            label5.Text = "";
            // 
            // TxtZdr
            // 
            TxtZdr.DropDownHeight = 300;
            TxtZdr.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtZdr.FormattingEnabled = true;
            TxtZdr.IntegralHeight = false;
            TxtZdr.Location = new System.Drawing.Point(502, 38);
            TxtZdr.Name = "TxtZdr";
            TxtZdr.Size = new System.Drawing.Size(90, 25);
            TxtZdr.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(453, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 17);
            label3.TabIndex = 28;
            label3.Text = "";
            // 
            // TxtYsr
            // 
            TxtYsr.DropDownHeight = 300;
            TxtYsr.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtYsr.FormattingEnabled = true;
            TxtYsr.IntegralHeight = false;
            TxtYsr.Location = new System.Drawing.Point(355, 38);
            TxtYsr.Name = "TxtYsr";
            TxtYsr.Size = new System.Drawing.Size(90, 25);
            TxtYsr.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(306, 42);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 17);
            label1.TabIndex = 26;
            label1.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Blue;
            label4.Location = new System.Drawing.Point(12, 11);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 17);
            label4.TabIndex = 8;
            label4.Text = "";
            label4.Click += new System.EventHandler(label4_Click);
            // 
            // TxtJbr
            // 
            TxtJbr.DropDownHeight = 300;
            TxtJbr.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtJbr.FormattingEnabled = true;
            TxtJbr.IntegralHeight = false;
            TxtJbr.Location = new System.Drawing.Point(61, 38);
            TxtJbr.Name = "TxtJbr";
            TxtJbr.Size = new System.Drawing.Size(90, 25);
            TxtJbr.TabIndex = 2;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(159, 11);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(44, 17);
            label12.TabIndex = 24;
            label12.Text = "";
            // 
            // TxtBz
            // 
            TxtBz.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtBz.Location = new System.Drawing.Point(208, 8);
            TxtBz.Name = "TxtBz";
            TxtBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TxtBz.Size = new System.Drawing.Size(384, 23);
            TxtBz.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(12, 42);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(44, 17);
            label8.TabIndex = 16;
            label8.Text = "";
            // 
            // TxtRq
            // 
            TxtRq.CalendarFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TxtRq.CustomFormat = "";
            TxtRq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            TxtRq.Location = new System.Drawing.Point(646, 5);
            TxtRq.Name = "TxtRq";
            TxtRq.ShowUpDown = true;
            TxtRq.Size = new System.Drawing.Size(90, 23);
            TxtRq.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ButNew,
            ButSave,
            ButPrint,
            ButHelp,
            ButExit,
            toolStripSeparator1,
            LabDh,
            TxtDh,
            toolStripLabel1});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(768, 33);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            ButNew.AutoToolTip = false;
            ButNew.Image = global::SoltaRo.Properties.Resources.a01607;
            ButNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButNew.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            ButNew.Name = "ButNew";
            ButNew.Size = new System.Drawing.Size(70, 23);
            ButNew.Text = "";
            ButNew.Click += new System.EventHandler(ButNew_Click);
            // 
            // ButSave
            // 
            ButSave.AutoToolTip = false;
            ButSave.Image = global::SoltaRo.Properties.Resources.save;
            ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButSave.Margin = new System.Windows.Forms.Padding(5);
            ButSave.Name = "ButSave";
            ButSave.Size = new System.Drawing.Size(67, 23);
            ButSave.Text = "";
            ButSave.Click += new System.EventHandler(ButSaveClick);
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = global::SoltaRo.Properties.Resources.print;
            ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButPrint.Margin = new System.Windows.Forms.Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new System.Drawing.Size(67, 23);
            ButPrint.Text = "";
            ButPrint.Click += new System.EventHandler(打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = global::SoltaRo.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButHelp.Margin = new System.Windows.Forms.Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new System.Drawing.Size(69, 23);
            ButHelp.Text = "";
            ButHelp.Click += new System.EventHandler(ButHelpClick);
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            ButExit.Margin = new System.Windows.Forms.Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new System.Drawing.Size(67, 23);
            ButExit.Text = "";
            ButExit.Click += new System.EventHandler(ButExitClick);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // LabDh
            // 
            LabDh.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            LabDh.Name = "LabDh";
            LabDh.Size = new System.Drawing.Size(44, 23);
            LabDh.Text = "";
            // 
            // TxtDh
            // 
            TxtDh.AutoSize = false;
            TxtDh.Margin = new System.Windows.Forms.Padding(0, 5, 5, 5);
            TxtDh.Name = "TxtDh";
            TxtDh.ReadOnly = true;
            TxtDh.Size = new System.Drawing.Size(120, 21);
            TxtDh.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(44, 30);
            toolStripLabel1.Text = "";
            // 
            // FrmKcPdEdit
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(768, 413);
            Controls.Add(TxtRq);
            Controls.Add(panel2);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Name = "FrmKcPdEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmKcPdEditFormClosing);
            Load += new System.EventHandler(FrmKcPdEditLoad);
            Shown += new System.EventHandler(FrmKcPdEditShown);
            panel2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
