/*
 * Edits one outbound document, a header row plus detail lines in a grid, for one of three kinds
 * chosen by the constructor's strKt. Load reads column and permission settings, fills the header
 * from the passed row or starts a blank document, then binds the detail table to the grid through
 * DataRef. Grid edits go through AfterEdit into Hj, which prices one line. AfterDataRefresh sums
 * the lines into the footer boxes, and Js derives the subtotal from them. A save runs DataCheck
 * and writes the header and detail rows; for kinds "1" and "3" it also reverses the stock of the
 * previous save, applies the current lines and records the payment, then leaves the form on the
 * same document in edit mode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using Inventory.DocumentSelection;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using SkqExtensions;

namespace SoltaRo.Cxsgl
{
    /// <summary>
    /// The form works on one document at a time. _drZb, _dtRkmx and _dtRkmxBak describe the
    /// document being edited, and _strAe switches from "A" to "E" after the first successful save.
    /// </summary>
    public class FrmXsCkEdit : Form
    {

        /// <summary>
        /// Runs the header insert or update and the detail table write-back in DataSave.
        /// </summary>
        readonly private ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();  //数据执行
        /// <summary>
        /// Starts as the row passed in by the caller. On the first save of a new document it is
        /// replaced by a fresh row added to the caller's table.
        /// </summary>
        private DataRow _drZb;                //当前采购单主表DR
        /// <summary>
        /// The passed row's own table, so new header rows are added to the caller's list.
        /// </summary>
        private readonly DataTable _dtZb;       //采购入库主表
        /// <summary>
        /// Filled through ref by JxcClass.YpButton in DataRef.
        /// </summary>
        private Hashtable _hsValue;           //网格的值
        /// <summary>
        /// Detail rows from the table named by _strTableMx. Changes stay in memory until DataSave
        /// writes them back.
        /// </summary>
        private DataTable _dtRkmx;     //采购入库明细表
        /// <summary>
        /// Sits between _dtRkmx and the grid; AfterEdit reprices the row that is its Current.
        /// </summary>
        private BindingSource _bsRkmx = new BindingSource();   //采购入库明细表绑定
        private readonly string _strTableZb; //主表的表名
        private readonly string _strTableMx; //明细表的表名
        /// <summary>
        /// Picker code passed to DocumentPickerForm by ButDhdClick; Load sets it for each kind.
        /// </summary>
        private string _strDhMx = "";
        /// <summary>
        /// Comma list read from hdzccs, which Qx1 then extends with price columns the user may not
        /// see or edit.
        /// </summary>
        private string _strColRead = "";       //明细表不能编辑的列名
        /// <summary>
        /// Saved by SaveOldValues when a cell is entered and compared in AfterEdit, so unchanged
        /// edits are skipped.
        /// </summary>
        private string _strCellOldValue = "";   //单元格的原始值
        /// <summary>
        /// GetDrzb, DataSave and SaveDocument read this to choose between insert and update.
        /// </summary>
        private string _strAe = "";           //是新单还是在原单  A或E
        /// <summary>
        /// Drug list of the current department, reloaded by DataRef whenever the department
        /// changes.
        /// </summary>
        private DataTable _dtYp;         //药品信息表
        private readonly string _strUserXm = DataPublic._znrw.IniReadN("User", "Xm");
        /// <summary>
        /// Upper-cased and trimmed. Load gives settings only to "1", "3" and "4".
        /// </summary>
        private readonly string _strKt;     //进或销
        private string _strLb = "";          //Cg订货   Wgdd 委托订购
        /// <summary>
        /// Print and help ids are set in Load for each kind and stay 0 for any other kind.
        /// </summary>
        private int _iPrint;
        private int _iHelp;
        /// <summary>
        /// Passed by ref to FindSySet when the default price type is read.
        /// </summary>
        private DataTable _dtSySet;  //系统设置
        private bool _bl0Kc;     //零星销售库存为0不受限
        /// <summary>
        /// Name of the detail column whose value is copied into DJ when a drug is chosen or the
        /// price type changes.
        /// </summary>
        private string _strDj = "";   //定价 or 四舍五入后定价
        private DataTable _dtRkmxBak;  //原始入库表
        private string _strOldCkmc = "";    //原始出库名称
        /// <summary>
        /// Passed by ref to UpdateExpenseRecord on each save and not read anywhere else in this
        /// form.
        /// </summary>
        private DataTable _dtFkSk;   //收款付款表
        private readonly string _strFs;  //付款或收款
        private readonly MyContClass mcc = new MyContClass();

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButSave;
        private ToolStripButton ButHelp;
        private ToolStripButton ButExit;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private ToolStrip toolStrip2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDelete;
        private Panel panel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyTextBox TxtPjhm;
        private Label label1;
        private ToolStripLabel LabDh;
        private MyDateTimePicker TxtRq;
        private Label label3;
        private MyComboBox TxtPjlx;
        private Label label5;
        private Label label8;
        private Label label11;
        private MyDateTimePicker TxtFkqz;
        private Label label10;
        private Label label12;
        private MyTextBox TxtBz;
        private Label label14;
        private MyTextNumBox TxtTje;
        private Panel panel2;
        private Label label4;
        private Label label24;
        private MyTextNumBox TxtZkk;
        private MyTextNumBox TxtJe;
        private Label label15;
        private MyTextNumBox TxtHj;
        private ToolStripButton ButPrint;
        private MyComboBox TxtJbr;
        private MyComboBox myComboBox1;
        private Label label16;
        private Label label17;
        private MyTextNumBox TxtBcfk;
        private Label label13;
        private ToolStripButton ButNew;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ButDhd;
        private ToolStripButton ButGrid;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox TxtDh;
        private Label label2;
        private MyTextNumBox TxtSl;
        private MyTextBox TxtSHDZ;
        private Label label7;
        private MyTextBox TxtSHDH;
        private Label label6;
        private Panel panel3;
        private ToolStripButton ButDtc;
        private ToolStripSeparator toolStripSeparator3;
        private MyComboBox TxtRkfs;
        private MyComboBox TxtCkmc;
        private Label label9;
        private MyTextButton myTextButton1;

        public FrmXsCkEdit(DataRow drZb, string strAe, string strKt)
        {
            // Builds the outbound document editor. strAe is "A" for a new document and "E" for an
            // edit; strKt selects the kind ("1", "3" or "4"), the table pair cxckzb/cxckmx plus
            // that suffix, and whether money is 收款 (kind "1") or 付款.
            _drZb = drZb;
            _dtZb = drZb.Table;
            _strAe = strAe.Trim().ToUpper();
            _strKt = strKt.ToUpper().Trim();
            // For kind "3" the pair is cxckzb3 and cxckmx3. The names are fixed here, so a form
            // never changes kind after it is built.
            _strTableZb = string.Format("cxckzb{0}", _strKt);
            _strTableMx = string.Format("cxckmx{0}", _strKt);
            _strFs = _strKt == "1" ? "收款" : "付款";
            InitializeComponent();
            SoltaRo.ZnClass.JxcClass.SetYgDict(new MyComboBox[] { TxtJbr });
            SoltaRo.ZnClass.JxcClass.SetMyTextButton("客户单位", myTextButton1);
            // Leaving the customer box runs the address and phone lookup in TxtDwmcValidated.
            myTextButton1.myTextBox1.Leave += TxtDwmcValidated;
            mcc.ControlEnter(this);
        }

        //加载
        private void FrmXsCkEditLoad(object sender, EventArgs e)
        {
            // Rows[0] requires hdzccs to return at least one row.
            _strColRead = MySql.GetDataTable("ZCDMCOLS", "hdzccs", "").Rows[0]["ZCDMCOLS"].ToString();
            JxcMyCommon.GetDict(TxtRkfs, 999009);
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);
            JxcMyCommon.GetDict(TxtPjlx, 999015);
            // This is read before Qx1 sets the combo's default, and a later change of selection
            // recomputes it in myComboBox1_SelectedIndexChanged.
            _strDj = JxcClass.GetJjFiel(myComboBox1.Text);
            _bl0Kc = JxcMyCommon.FindTsqx("零星销售库存为0不受限");
            // Qx1 must run before DataRef so that the columns it adds to _strColRead become
            // read-only in the grid.
            Qx1();
            // Per-kind settings cover the title, the button text, the picker code and the help and
            // print ids. Some kinds also hide parts of the form.
            if (_strKt == "1")
            {
                _strLb = "采购单";
                ButDhd.Text = "订货单";
                _strDhMx = "XSD";
                _iHelp = 75;
                _iPrint = 13;
            }
            else if (_strKt == "3")
            {
                _strLb = "采购订单";
                ButDhd.Text = "订货单";
                label11.Text = "收货地址";
                label4.Text = "联系人";
                _strDhMx = "CGD";
                _iHelp = 77;
                _iPrint = 15;
                ButDtc.Visible = false;
            }
            else if (_strKt == "4")  //调拨申请单   
            {
                _strLb = "调拨申请单";
                _iHelp = 85;
                _iPrint = 45;
                _strDhMx = "CGDDMX";
                // Kind "4" records no payment in SaveDocument, so the 本次付款 panel is hidden.
                panel3.Visible = false;
                ButDhd.Visible = false;
            }
            Text = _strLb;
            if (_strAe == "A")//新单从订单增加
            {
                // 1<>1 matches no row, so only the column layout of the detail table is loaded.
                _dtRkmx = MySql.GetDataTable("cxdymxb", _strTableMx, "1<>1");
                Text += "新增";
                TxtJbr.Text = _strUserXm;
                // The payment deadline defaults to one year from today.
                TxtFkqz.Value = DateTime.Now.AddYears(1);
                // _dtRkmx must be loaded before this call, because ButNew_Click clears its rows
                // through TextEmpty.
                ButNew_Click(sender, e);
            }
            else//修改
            {
                // Loads the saved lines of this document. Single quotes in the number are doubled
                // for the SQL literal.
                _dtRkmx = MySql.GetDataTable("cxdymxb", _strTableMx, string.Format("DH = '{0}'", _drZb["DH"].ToString().Replace("'", "''")));
                Text += "修改";
                TextValue(_drZb, 0);
                // An opened document cannot pick an order, start a new document, change the
                // payment or change the customer.
                ButDhd.Visible = false;
                ButNew.Visible = false;
                TxtBcfk.Visible = false;
                label17.Visible = false;
                myTextButton1.Enabled = false;
                // This copy and the department name are what the first save subtracts from stock
                // before adding the edited rows.
                _dtRkmxBak = _dtRkmx.Copy();  //原始入库表
                _strOldCkmc = TxtCkmc.Text.Trim();
            }
            // The binding source must point at the detail table before DataRef binds the grid to
            // it.
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();
            // Qx2 runs after every field is filled, so a locked document still shows its values.
            Qx2();
        }

        //取得权限
        private void Qx1()
        {
            // The system setting picks the default price type shown in the combo.
            myComboBox1.Text = ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "出库开单时默认价格");

            bool tsqx = ZnTcProc.MyClass.JxcMyCommon.FindTsqx("出库查看信息时是否显示价格");
            // Without the show-price right, the amount columns join the read-only list.
            if (!tsqx)
            {
                _strColRead = _strColRead + ",JE,TJE,XJ";
            }
            myComboBox1.Enabled = tsqx;

            tsqx = ZnTcProc.MyClass.JxcMyCommon.FindTsqx("出库时单价手工录入");
            if (!tsqx)
            {
                _strColRead = _strColRead + ",DJ";
            }
            myComboBox1.Enabled = tsqx;
        }

        //取得权限2
        private void Qx2()
        {
            // The edit lock applies only to kinds "1" and "3" opened for editing. New documents
            // and kind "4" are never locked here.
            if (_strKt == "1" || _strKt == "3")  //3订货单
            {
                if (!ZnTcProc.MyClass.JxcMyCommon.FindTsqx("修改单据"))
                {
                    // Only saving and the editing areas are disabled. Print, help and exit stay
                    // enabled.
                    if (_strAe == "E")
                    {
                        ButSave.Enabled = false;
                        myPanel1.Enabled = false;
                        toolStrip2.Enabled = false;
                        myC1FlexGrid1.AllowEditing = false;
                        TxtRq.Enabled = false;
                        panel1.Enabled = false;
                    }
                }
            }
        }

        //初始值为订单DR
        private void TextValue(DataRow drv, int iLx)
        {
            // iLx 0 loads a saved document, including its number and date. Other values copy only
            // the header fields from a picked order, so the current number and date stay.
            if (iLx == 0)
            {
                // The number comes from _drZb rather than drv. Load passes _drZb itself, so both
                // are the same row for iLx 0.
                TxtDh.Text = _drZb["DH"].ToString();
                TxtRq.Text = drv["RQ"].ToString();
            }
            // A picked order's DHLX fills the outbound method box.
            TxtRkfs.Text = drv["DHLX"].ToString(); //2订货单
            TxtCkmc.Text = drv["RKMC"].ToString();
            myTextButton1.myTextBox1.Text = drv["JKDW"].ToString();
            TxtSHDZ.Text = drv["SHDZ"].ToString();
            TxtSHDH.Text = drv["SHDH"].ToString();
            TxtJbr.Text = drv["JBR"].ToString();
            TxtFkqz.Text = drv["FKQZ"].ToString();
            TxtPjlx.Text = drv["PJLX"].ToString();
            TxtPjhm.Text = drv["PJHM"].ToString();
            TxtBz.Text = drv["BZ"].ToString();
            // Totals are copied as text. AfterDataRefresh recomputes SL, JE and ZKK from the
            // lines.
            TxtSl.Text = drv["SL"].ToString();
            TxtJe.Text = drv["JE"].ToString();
            TxtZkk.Text = drv["ZKK"].ToString();
            TxtTje.Text = drv["TJE"].ToString();
            TxtHj.Text = drv["XJ"].ToString();
        }

        //清空
        private void TextEmpty()
        {
            // Department, method, handler, price type and ticket type are not cleared, so a new
            // document inherits them from the previous one.
            TxtDh.Text = "";
            TxtRq.Text = "";
            myTextButton1.myTextBox1.Text = "";
            TxtPjhm.Text = "";
            TxtBz.Text = "";
            TxtBcfk.Text = "";
            TxtSHDZ.Text = "";
            TxtSHDH.Text = "";
            _dtRkmx.Rows.Clear();
            myTextButton1.myTextBox1.Focus();
        }

        //各种of数据刷新
        private void DataRef()
        {
            // Reloads the drug list for the chosen department; YpButton below rebuilds the grid's
            // pick list from it.
            MySql.GetYpxxb(ref _dtYp, TxtCkmc.Text.Trim(), _bl0Kc);
            // The "AAAAA," entry is removed before the list is split into read-only column names.
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strTableMx, _strColRead.Replace("AAAAA,", "").Split(','));
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
            JxcMyCommon.FindTsqx("出库时单价手工录入", myC1FlexGrid1, new[] { "PFJ" }, null);
        }

        //保存
        private void ButSaveClick(object sender, EventArgs e)
        {
            // The result is ignored here. Printing uses it to decide whether to print.
            SaveDocument();
        }

        //保存单据、库存与收付款
        private bool SaveDocument()
        {
            // When validation fails, neither stock nor payment records are touched.
            if (DataSave())
            {
                // Stock and payment records change only for kinds "1" and "3". Kind "4" saves the
                // document alone.
                if (_strKt == "1" || _strKt == "3")
                {
                    // On an edit, the stock taken by the previous save is reversed first, using
                    // the old rows and the old department. Then the current rows are applied.
                    // Reversing in the other order, or skipping it, would count the edited
                    // quantities twice.
                    if (_strAe == "E")
                    {
                        JxcClass.KcUpdate(_dtRkmxBak, _strOldCkmc, "-");//恢复库存
                    }
                    // Stock is posted under the department name as it is now.
                    JxcClass.KcUpdate(_dtRkmx, TxtCkmc.Text.Trim(), "");//生成库存
                    // The mode comes from _strAe before it is switched to "E" below, so a first
                    // save records an add and every later save records an edit.
                    JxcClass.UpdateExpenseRecord(_strFs, _drZb, (_strAe == "A" ? MySql.SqlAddEdit.Add : MySql.SqlAddEdit.Edit).ToString(), ref _dtFkSk, TxtBcfk.Value, myTextButton1.myTextBox1.Text.Trim());
                }
                // From here on, every save of this form updates the same header row.
                _strAe = "E";
                Text = Text.Replace("新增", "修改");
                // The backup is refreshed after every save so that the next save reverses exactly
                // this one.
                _dtRkmxBak = _dtRkmx.Copy();     //原始入库表
                _strOldCkmc = TxtCkmc.Text.Trim();
                // After the first save, order picking, payment entry and the customer are locked,
                // as for an opened document.
                ButDhd.Visible = false;
                panel3.Visible = false;
                myTextButton1.Enabled = false;
                SkqMess.Message("保存成功", 1);
                return true;
            }
            return false;
        }

        //数据保存
        private bool DataSave()
        {
            if (!DataCheck()) return false;
            // The payment for this save is capped at the document total. For example, 150 entered
            // against a total of 120 is stored as 120.
            if (TxtBcfk.Value > TxtHj.Value) TxtBcfk.Text = TxtHj.Text;

            if (_strAe == "A")//新
            {
                // A new header row is added to the shared table before the insert. The database
                // insert returns the record number, which is written back into RECNO.
                _drZb = _dtZb.NewRow();
                // GetDrzb runs before Rows.Add so that the row enters the table already carrying
                // its number and values.
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["RECNO"] = _runsqlcommon.RunDataAdd(_drZb);
            }
            else
            {
                GetDrzb(ref _drZb);
                // An edit updates the existing header row in place.
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // Shows the generated number after a first save.
            TxtDh.Text = _drZb["DH"].ToString();
            // Detail rows added since the last save have no document number yet, so they take the
            // header's. Deleted rows are skipped because their values cannot be read. KcUpdate
            // posts a line's zsl under its 商品名称, so both follow SL and YPMC.
            foreach (DataRow drv in _dtRkmx.Rows)
            {
                if (drv.RowState != DataRowState.Deleted)
                {
                    drv["zsl"] = drv["SL"];
                    drv["商品名称"] = drv["YPMC"];
                    if (string.IsNullOrEmpty(drv["DH"].ToString().Trim()))
                    {
                        drv["DH"] = _drZb["DH"];
                    }
                }
            }
            // Writes the detail table back, scoped by the document number, with its quotes
            // doubled.
            _runsqlcommon.RunUpData(ref _dtRkmx, string.Format("DH = '{0}'", _drZb["DH"].ToString().Replace("'", "''")));

            return true;
        }

        /// <summary>
        /// Copies the form fields into the header row. A document number and an unreviewed flag
        /// (SHBZ) are generated only for new documents.
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {
            if (_strAe == "A")
            {
                // The number comes from a sequence keyed by 出库 plus the kind, for example 出库3 for
                // kind "3", on the DH column of the header table.
                drZb["DH"] = ZnGeneralSql.GetXlh(string.Format("出库{0}", _strKt), "DH", _strTableZb);
                drZb["SHBZ"] = false;
            }
            drZb["RQ"] = DataConversion.GetDateTimeToString(TxtRq.Value, 10);
            drZb["DHLX"] = TxtRkfs.Text.Trim();
            drZb["RKMC"] = TxtCkmc.Text.Trim();
            drZb["JKDW"] = myTextButton1.myTextBox1.Text.Trim();
            drZb["SHDZ"] = TxtSHDZ.Text.Trim();
            drZb["JBR"] = TxtJbr.Text.Trim();
            drZb["SHDH"] = TxtSHDH.Text.Trim();
            drZb["FKQZ"] = DataConversion.GetDateTimeToString(TxtFkqz.Value, 10);
            drZb["PJLX"] = TxtPjlx.Text.Trim();
            drZb["PJHM"] = TxtPjhm.Text.Trim();
            // Totals come from the footer boxes, so they match the lines only after
            // AfterDataRefresh has run.
            drZb["SL"] = TxtSl.Text.Trim();
            drZb["JE"] = TxtJe.Text.Trim();
            drZb["ZKK"] = TxtZkk.Text.Trim();
            drZb["TJE"] = TxtTje.Text.Trim();
            drZb["XJ"] = TxtHj.Text.Trim();
            drZb["BZ"] = TxtBz.Text.Trim();
            // HJ sums the line HJ values, which are quantity times PFJ, not the subtotal XJ.
            // Compute's sum skips empty values and returns DBNull when every value is empty.
            drZb["HJ"] = _dtRkmx.Compute("sum(HJ)", "");
            if (_strKt == "1" || _strKt == "3")
            {
                if (_strAe == "A")  //新增
                {
                    // The payment is recorded only when the document is created. On an edit, the
                    // stored BCFK is kept and only the outstanding amount is recalculated.
                    drZb["BCFK"] = TxtBcfk.Value;
                }
                // Outstanding equals total minus paid, floored at zero. For example, a total of
                // 120 with 50 paid gives WFK 70, and 120 paid gives 0.
                decimal decFk = TxtHj.Value - DataConversion.GetValueDecimal(drZb["BCFK"]);
                drZb["WFK"] = decFk > 0 ? decFk : 0;
            }
        }

        /// <summary>
        /// Validates before saving. Returns false, and moves focus to the first problem field, when
        /// anything is missing.
        /// </summary>
        private bool DataCheck()
        {
            // Pending grid edits are committed first so that the checks below see the latest cell
            // values.
            myC1FlexGrid1.MyC1FlexGridSave(_bsRkmx, this);
            //检查填写情况
            if (_strKt == "1")
            {
                // The outbound method is required only for kind "1".
                if (string.IsNullOrEmpty(TxtRkfs.Text.Trim()))
                {
                    SkqMess.Message("出库方式不能为空!");
                    TxtRkfs.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(myTextButton1.myTextBox1.Text.Trim()))
            {
                SkqMess.Message("客户单位不能为空!");
                myTextButton1.myTextBox1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim()))
            {
                SkqMess.Message("出库部门不能为空!");
                TxtCkmc.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(TxtJbr.Text.Trim()))
            {
                SkqMess.Message("经办人不能为空!");
                TxtJbr.Focus();
                return false;
            }
            // No message is shown in this branch; focus moves to the department box.
            if (!JxcClass.CkmcCheck(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                return false;
            }
            // Rows with no drug name are dropped before the count check. A document made only of
            // blank rows is therefore rejected as empty.
            DataRow[] dr = _dtRkmx.Select("YPMC = ''");
            foreach (DataRow drv in dr)
            {
                // Rows are removed from the table outright rather than marked deleted.
                _dtRkmx.Rows.Remove(drv);
            }
            if (_dtRkmx.Rows.Count == 0)
            {
                SkqMess.Message("没有药品信息，不能保存!");
                return false;
            }
            // Final amount check on the grid. A false result stops the save.
            if (!JxcClass.CheckGridAmounts(myC1FlexGrid1)) return false;
            return true;
        }

        //打印
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Printing saves first, so a document that fails validation is not printed.
            if (SaveDocument())
            {
                // The header row that was just saved supplies the print values.
                ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, ZnTcProc.MyClass.JxcMyCommon.GetPrintHs(_strTableZb, _drZb));
            }
        }

        //网格设置
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column settings dialog is confirmed.
            if (MyC1GridClass.ButGridColSet(_strTableMx, myC1FlexGrid1) == DialogResult.OK)
            {
                DataRef();  //网格重画
            }
        }

        //帮助
        private void ButHelpClick(object sender, EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.GetHelp(_iHelp);
        }

        //退出
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        //增加行
        private void ButAddClick(object sender, EventArgs e)
        {
            // A department is required before any line is added, because the drug list and stock
            // come from that department.
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                SkqMess.Message("请先选出库部门！");
            }
            else
            {
                // YPMC starts as an empty string, so DataCheck's YPMC = '' filter drops the line
                // if no drug is chosen.
                DataRow drv = _dtRkmx.NewRow();
                drv["YPMC"] = "";
                _dtRkmx.Rows.Add(drv);
                // The new row is committed before focus moves to its YPMC cell.
                _bsRkmx.EndEdit();
                myC1FlexGrid1.MySetFocus("YPMC", "");
            }
        }

        //删除行
        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }

        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // When SaveOldValues returns true, a new line is appended as if 增加 had been pressed.
            if (ZnTcProc.MyClass.MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        //药品名称改变
        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            // A null cell skips every recalculation.
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                var drv = _bsRkmx.Current as DataRowView;
                if (drv == null) return;
                // Recalculation happens only when the cell value really changed from what was
                // saved on entering the cell.
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
                {
                    string strColName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    // the item picker (JxcClass.YpButton) fills the line through its 商品名称 column
                    if (strColName == "YPMC" || strColName == "商品名称")
                    {
                        myC1FlexGrid1.MyC1FlexGridRepeatCheck(false);//重复检查
                        // A newly chosen drug starts with quantity 1, discount rate 100 (no
                        // discount) and the unit price from the column of the selected price type.
                        drv["SL"] = 1;
                        drv["ZKL"] = 100;
                        drv["DJ"] = drv[_strDj];
                    }
                    // Every changed cell reprices the line, not only the drug name.
                    Hj(drv.Row);
                }
            }
        }

        //计算单条记录
        private void Hj(DataRow drv)
        {
            // Example: SL 3, DJ 10.00 and ZKL 90 give JE 30.00, ZKK 3.00 and XJ 27.00. HJ is 3
            // times PFJ and is not rounded.
            decimal decSl = DataConversion.GetValueDecimal(drv["SL"]);
            drv["HJ"] = decSl * DataConversion.GetValueDecimal(drv["PFJ"]);
            drv["JE"] = decimal.Round(decSl * DataConversion.GetValueDecimal(drv["DJ"]), 2);
            decimal decJe = DataConversion.GetValueDecimal(drv["JE"]);
            // ZKL is a percentage kept, so the discount is JE times (1 − ZKL/100), rounded to 2
            // places.
            drv["ZKK"] = decimal.Round(decJe * (1 - DataConversion.GetValueDecimal(drv["ZKL"]) / 100), 2);
            // XJ is not rounded again, because both parts are already at 2 places.
            drv["XJ"] = decJe - DataConversion.GetValueDecimal(drv["ZKK"]);
        }

        //计算小计
        private void Js()
        {
            // Subtotal = amount − discount − adjustment. For example, 30.00 − 3.00 − 2.00 gives
            // 25.00. A negative adjustment raises the subtotal.
            TxtHj.Text = (TxtJe.Value - TxtZkk.Value - TxtTje.Value).ToString();
        }

        /// <summary>
        /// 开始默认焦点在出库部门
        /// </summary>
        private void FrmXsCkEditShown(object sender, EventArgs e)
        {
            TxtCkmc.Focus();
        }

        /// <summary>
        /// 退出询问
        /// </summary>
        private void FrmXsCkEditFormClosing(object sender, FormClosingEventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        /// <summary>
        /// 小计改变计算合计金额
        /// 由于负数，应收，无法完成网格操作
        /// </summary>
        private void TxtXjsTextChanged(object sender, EventArgs e)
        {
            // In the designer only TxtTje is wired to this handler, so editing the adjustment
            // recomputes the subtotal at once.
            Js();
        }

        //按回车增加行
        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            // A true result appends a line in the same way as the 增加 button.
            if (ZnTcProc.MyClass.MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        //网格刷新完成后重新计算
        private void MyC1FlexGrid1AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The pending edit is ended before summing so that the row being edited is counted in
            // the totals.
            _bsRkmx.EndEdit();
            // MyTj sums the column through the binding source, and the footer boxes then feed Js.
            TxtSl.Text = ZnCommon.ZnClass.MyC1GridClass.MyTj(_bsRkmx, "SL").ToString();
            TxtJe.Text = ZnCommon.ZnClass.MyC1GridClass.MyTj(_bsRkmx, "JE").ToString();
            TxtZkk.Text = ZnCommon.ZnClass.MyC1GridClass.MyTj(_bsRkmx, "ZKK").ToString();
            Js();
        }

        //清空数据刷新
        private void ButNew_Click(object sender, EventArgs e)
        {
            // Resets the form to a fresh new document.
            TextEmpty();
            // A new document is saved first as an insert, even when the form was opened on an
            // existing one.
            _strAe = "A";
            if (_dtRkmxBak != null && _dtRkmxBak.Rows.Count > 0)
            {
                // The backup is emptied so that rows from the previous document do not remain as
                // the stock baseline.
                _dtRkmxBak.Rows.Clear();
            }
            // For kind "4" the order button and the payment panel stay hidden.
            if (_strKt != "4")
            {
                ButDhd.Visible = true;
                panel3.Visible = true;
            }
            myTextButton1.Enabled = true;
            Text = Text.Replace("修改", "新增");
            // Every new document starts with one blank line ready for a drug name.
            ButAddClick(sender, e);
        }

        //客户联系企业改变
        private void TxtDwmcValidated(object sender, EventArgs e)
        {
            // A known customer fills the address and phone from the first matching unit record. An
            // unknown name leaves both fields unchanged.
            string strDwmc = myTextButton1.myTextBox1.Text.Trim();
            // An empty name does no lookup.
            if (!string.IsNullOrEmpty(strDwmc))
            {
                DataTable dt = null;
                // Matches gysdwb on the exact DWMC, with quotes doubled.
                dt = ZnCommon.ZnClass.MySql.GetDataTable("*", "gysdwb", string.Format("DWMC = '{0}'", strDwmc.Replace("'", "''")));
                if (dt != null && dt.Rows.Count > 0)
                {
                    TxtSHDZ.Text = dt.Rows[0]["DWDZ"].ToString().Trim();
                    TxtSHDH.Text = dt.Rows[0]["DH"].ToString().Trim();
                }
            }
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unknown price type gives an empty field name, and no line is repriced.
            _strDj = JxcClass.GetJjFiel(myComboBox1.Text);
            if (!string.IsNullOrEmpty(_strDj))
            {
                if (_dtRkmx != null && _dtRkmx.Rows.Count > 0)
                {
                    for (int i = 0; i < _dtRkmx.Rows.Count; i++)
                    {
                        var drv = _dtRkmx.Rows[i];
                        // Deleted rows are skipped because reading their values throws.
                        if (drv.RowState == DataRowState.Deleted) continue;
                        // Hj then recalculates the line's amount, discount and subtotal from the
                        // new DJ.
                        drv["DJ"] = drv[_strDj];
                        Hj(drv);
                    }
                }
            }
        }

        private void ButDhdClick(object sender, EventArgs e)
        {
            // Orders are listed per department, so it must be chosen first.
            string strRkmcqd = TxtCkmc.Text.Trim();
            if (string.IsNullOrEmpty(strRkmcqd))
            {
                SkqMess.Message("出库部门不能为空!");
                TxtCkmc.Focus();
            }
            else
            {
                var strGhdw = myTextButton1.myTextBox1.Text.Trim();
                // Kind "3" picks orders by customer, so the customer must be chosen first.
                if (_strKt == "3" && string.IsNullOrEmpty(strGhdw))
                {
                    SkqMess.Message("客户单位不能为空!");
                    myTextButton1.myTextBox1.Focus();
                }
                else
                {
                    // The picker receives the detail table by ref, together with the department
                    // and customer.
                    DocumentPickerForm fdd = new DocumentPickerForm(_strDhMx, strRkmcqd, strGhdw, ref _dtRkmx);
                    // Header fields are copied from the picked order only for kinds "1" and "4".
                    // For kind "3" the picker fills only the detail rows.
                    if (fdd.ShowDialog() == DialogResult.OK && (_strKt == "1" || _strKt == "4"))
                    {
                        TextValue(fdd.RunDr, 1);
                    }
                    // The picker is disposed whether or not the dialog was confirmed.
                    fdd.Dispose();
                }
            }
        }

        private void ButDtc_Click(object sender, EventArgs e)
        {
            // Opens the picker with code "QT" and no department or customer. No header field is
            // copied afterwards.
            DocumentPickerForm fdd = new DocumentPickerForm("QT", "", "", ref _dtRkmx);
            fdd.ShowDialog();
            fdd.Dispose();
        }

        private void TxtCkmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new department reloads the drug list and rebuilds the grid.
            DataRef();
        }

        private void label3_Click(object sender, EventArgs e)
        {
            // Uses the same dictionary code that Load uses to fill the ticket type box.
            ZnTcProc.MyClass.JxcMyCommon.SetDict(TxtPjlx, 999015);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // Uses the same dictionary code that Load uses for the department box.
            ZnTcProc.MyClass.JxcMyCommon.SetDict(TxtCkmc, (int)GridDict.V_SY_CK);
        }

        private void label11_Click(object sender, EventArgs e)
        {
            // For kind "3" label11 reads 收货地址, but it still acts on the method box.
            ZnTcProc.MyClass.JxcMyCommon.SetDict(TxtRkfs, 999009);
        }

        private void myComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label8_Click(object sender, EventArgs e)
        {
            // Works on the handler list that the constructor set up.
            JxcClass.EditYgDict(new MyComboBox[] { TxtJbr });
        }

        /// <summary>
        /// Only the designer's container is disposed here.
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
        /// Builds the layout: a top toolbar with the read-only 单号 box, a header panel, the grid
        /// with its own toolbar, and a footer with totals and the payment box. It also wires every
        /// event handler above. In the footer only TxtTje and TxtBcfk accept input, and the other
        /// totals are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmXsCkEdit));
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label13 = new Label();
            this.label24 = new Label();
            this.TxtZkk = new MyTextNumBox();
            this.TxtJe = new MyTextNumBox();
            this.label15 = new Label();
            this.TxtHj = new MyTextNumBox();
            this.label14 = new Label();
            this.TxtTje = new MyTextNumBox();
            this.TxtSl = new MyTextNumBox();
            this.panel3 = new Panel();
            this.label17 = new Label();
            this.TxtBcfk = new MyTextNumBox();
            this.toolStrip1 = new ToolStrip();
            this.ButNew = new ToolStripButton();
            this.ButSave = new ToolStripButton();
            this.ButPrint = new ToolStripButton();
            this.ButHelp = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.LabDh = new ToolStripLabel();
            this.TxtDh = new ToolStripTextBox();
            this.panel2 = new Panel();
            this.myPanel2 = new MyPanel();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip2 = new ToolStrip();
            this.ButAdd = new ToolStripButton();
            this.ButDelete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.ButDtc = new ToolStripButton();
            this.ButDhd = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.ButGrid = new ToolStripButton();
            this.myPanel1 = new MyPanel();
            this.myTextButton1 = new MyTextButton();
            this.label9 = new Label();
            this.TxtRq = new MyDateTimePicker();
            this.TxtRkfs = new MyComboBox();
            this.TxtCkmc = new MyComboBox();
            this.label4 = new Label();
            this.TxtSHDZ = new MyTextBox();
            this.label7 = new Label();
            this.TxtSHDH = new MyTextBox();
            this.label6 = new Label();
            this.myComboBox1 = new MyComboBox();
            this.label16 = new Label();
            this.TxtJbr = new MyComboBox();
            this.label12 = new Label();
            this.TxtBz = new MyTextBox();
            this.label11 = new Label();
            this.TxtFkqz = new MyDateTimePicker();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label5 = new Label();
            this.label3 = new Label();
            this.TxtPjlx = new MyComboBox();
            this.TxtPjhm = new MyTextBox();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.TxtZkk);
            this.panel1.Controls.Add(this.TxtJe);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.TxtHj);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.TxtTje);
            this.panel1.Controls.Add(this.TxtSl);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 345);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(768, 35);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 17);
            this.label2.TabIndex = 66;
            this.label2.Text = "数量合计：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(158, 10);
            this.label13.Name = "label13";
            this.label13.Size = new Size(32, 17);
            this.label13.TabIndex = 62;
            this.label13.Text = "金额";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(272, 10);
            this.label24.Name = "label24";
            this.label24.Size = new Size(44, 17);
            this.label24.TabIndex = 60;
            this.label24.Text = "折扣额";
            // 
            // TxtZkk
            // 
            this.TxtZkk.BackColor = SystemColors.Control;
            this.TxtZkk.DecimalLength = 2;
            this.TxtZkk.ForeColor = Color.Black;
            this.TxtZkk.Location = new Point(318, 7);
            this.TxtZkk.Name = "TxtZkk";
            this.TxtZkk.ReadOnly = true;
            this.TxtZkk.Size = new Size(75, 23);
            this.TxtZkk.TabIndex = 3;
            this.TxtZkk.Text = "0";
            this.TxtZkk.Version = "1.0";
            // 
            // TxtJe
            // 
            this.TxtJe.BackColor = SystemColors.Control;
            this.TxtJe.DecimalLength = 2;
            this.TxtJe.ForeColor = Color.Black;
            this.TxtJe.Location = new Point(192, 7);
            this.TxtJe.Name = "TxtJe";
            this.TxtJe.ReadOnly = true;
            this.TxtJe.Size = new Size(75, 23);
            this.TxtJe.TabIndex = 2;
            this.TxtJe.Text = "0";
            this.TxtJe.Version = "1.0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(512, 10);
            this.label15.Name = "label15";
            this.label15.Size = new Size(32, 17);
            this.label15.TabIndex = 56;
            this.label15.Text = "小计";
            // 
            // TxtHj
            // 
            this.TxtHj.BackColor = SystemColors.Control;
            this.TxtHj.DecimalLength = 2;
            this.TxtHj.ForeColor = Color.Black;
            this.TxtHj.Location = new Point(546, 7);
            this.TxtHj.Name = "TxtHj";
            this.TxtHj.ReadOnly = true;
            this.TxtHj.Size = new Size(75, 23);
            this.TxtHj.TabIndex = 5;
            this.TxtHj.Text = "0";
            this.TxtHj.Version = "1.0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(398, 10);
            this.label14.Name = "label14";
            this.label14.Size = new Size(32, 17);
            this.label14.TabIndex = 19;
            this.label14.Text = "调整";
            // 
            // TxtTje
            // 
            this.TxtTje.DecimalLength = 2;
            this.TxtTje.ForeColor = Color.Black;
            this.TxtTje.Location = new Point(432, 7);
            this.TxtTje.Name = "TxtTje";
            this.TxtTje.Size = new Size(75, 23);
            this.TxtTje.TabIndex = 4;
            this.TxtTje.Text = "0";
            this.TxtTje.Version = "1.0";
            this.TxtTje.TextChanged += new EventHandler(this.TxtXjsTextChanged);
            // 
            // TxtSl
            // 
            this.TxtSl.BackColor = SystemColors.Control;
            this.TxtSl.DecimalLength = 2;
            this.TxtSl.ForeColor = Color.Black;
            this.TxtSl.Location = new Point(78, 7);
            this.TxtSl.Name = "TxtSl";
            this.TxtSl.ReadOnly = true;
            this.TxtSl.Size = new Size(75, 23);
            this.TxtSl.TabIndex = 1;
            this.TxtSl.Text = "0";
            this.TxtSl.Version = "1.0";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.TxtBcfk);
            this.panel3.Location = new Point(623, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(142, 28);
            this.panel3.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = Color.Red;
            this.label17.Location = new Point(6, 7);
            this.label17.Name = "label17";
            this.label17.Size = new Size(56, 17);
            this.label17.TabIndex = 64;
            this.label17.Text = "本次付款";
            // 
            // TxtBcfk
            // 
            this.TxtBcfk.DecimalLength = 2;
            this.TxtBcfk.ForeColor = Color.Red;
            this.TxtBcfk.Location = new Point(64, 3);
            this.TxtBcfk.Name = "TxtBcfk";
            this.TxtBcfk.Size = new Size(75, 23);
            this.TxtBcfk.TabIndex = 0;
            this.TxtBcfk.Text = "0";
            this.TxtBcfk.Version = "1.0";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ButNew,
            this.ButSave,
            this.ButPrint,
            this.ButHelp,
            this.ButExit,
            this.toolStripSeparator1,
            this.LabDh,
            this.TxtDh});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(768, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = SoltaRo.Properties.Resources.a01607;
            this.ButNew.ImageTransparentColor = Color.Magenta;
            this.ButNew.Margin = new Padding(15, 5, 5, 5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new Size(70, 23);
            this.ButNew.Text = "新单";
            this.ButNew.Click += new EventHandler(this.ButNew_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = SoltaRo.Properties.Resources.save;
            this.ButSave.ImageTransparentColor = Color.Magenta;
            this.ButSave.Margin = new Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new Size(67, 23);
            this.ButSave.Text = "保存";
            this.ButSave.Click += new EventHandler(this.ButSaveClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = SoltaRo.Properties.Resources.print;
            this.ButPrint.ImageTransparentColor = Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new Size(67, 23);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = SoltaRo.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = Color.Magenta;
            this.ButHelp.Margin = new Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new Size(69, 23);
            this.ButHelp.Text = "帮助";
            this.ButHelp.Click += new EventHandler(this.ButHelpClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(67, 23);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // LabDh
            // 
            this.LabDh.Margin = new Padding(15, 5, 5, 5);
            this.LabDh.Name = "LabDh";
            this.LabDh.Size = new Size(44, 23);
            this.LabDh.Text = "单号：";
            // 
            // TxtDh
            // 
            this.TxtDh.AutoSize = false;
            this.TxtDh.Margin = new Padding(0, 5, 5, 5);
            this.TxtDh.Name = "TxtDh";
            this.TxtDh.ReadOnly = true;
            this.TxtDh.Size = new Size(120, 21);
            this.TxtDh.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Controls.Add(this.myPanel1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(768, 380);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 96);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(768, 249);
            this.myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(768, 216);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.EnterCell += new EventHandler(this.MyC1FlexGrid1EnterCell);
            this.myC1FlexGrid1.AfterEdit += new RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.KeyPress += new KeyPressEventHandler(this.MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.ButAdd,
            this.ButDelete,
            this.toolStripSeparator2,
            this.ButDtc,
            this.ButDhd,
            this.toolStripSeparator3,
            this.ButGrid});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(768, 33);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = SoltaRo.Properties.Resources.j00137;
            this.ButAdd.ImageTransparentColor = Color.Magenta;
            this.ButAdd.Margin = new Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new Size(68, 23);
            this.ButAdd.Text = "增加";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            // 
            // ButDelete
            // 
            this.ButDelete.AutoToolTip = false;
            this.ButDelete.Image = SoltaRo.Properties.Resources.j00138;
            this.ButDelete.ImageTransparentColor = Color.Magenta;
            this.ButDelete.Margin = new Padding(5);
            this.ButDelete.Name = "ButDelete";
            this.ButDelete.Size = new Size(69, 23);
            this.ButDelete.Text = "删除";
            this.ButDelete.Click += new EventHandler(this.ButDeleteClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 23);
            // 
            // ButDtc
            // 
            this.ButDtc.AutoToolTip = false;
            this.ButDtc.Image = SoltaRo.Properties.Resources.jb590;
            this.ButDtc.ImageTransparentColor = Color.Magenta;
            this.ButDtc.Margin = new Padding(5);
            this.ButDtc.Name = "ButDtc";
            this.ButDtc.Size = new Size(91, 23);
            this.ButDtc.Text = "合同通知单";
            this.ButDtc.Click += new EventHandler(this.ButDtc_Click);
            // 
            // ButDhd
            // 
            this.ButDhd.AutoToolTip = false;
            this.ButDhd.Image = SoltaRo.Properties.Resources.a09984;
            this.ButDhd.ImageTransparentColor = Color.Magenta;
            this.ButDhd.Margin = new Padding(5);
            this.ButDhd.Name = "ButDhd";
            this.ButDhd.Size = new Size(77, 23);
            this.ButDhd.Text = "订货单";
            this.ButDhd.Click += new EventHandler(this.ButDhdClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new Padding(5);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 23);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new Size(69, 23);
            this.ButGrid.Text = "网格设置";
            this.ButGrid.Click += new EventHandler(this.ButGridClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myTextButton1);
            this.myPanel1.Controls.Add(this.label9);
            this.myPanel1.Controls.Add(this.TxtRq);
            this.myPanel1.Controls.Add(this.TxtRkfs);
            this.myPanel1.Controls.Add(this.TxtCkmc);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.TxtSHDZ);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.TxtSHDH);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myPanel1.Controls.Add(this.label16);
            this.myPanel1.Controls.Add(this.TxtJbr);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Controls.Add(this.TxtBz);
            this.myPanel1.Controls.Add(this.label11);
            this.myPanel1.Controls.Add(this.TxtFkqz);
            this.myPanel1.Controls.Add(this.label10);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.TxtPjlx);
            this.myPanel1.Controls.Add(this.TxtPjhm);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(768, 96);
            this.myPanel1.TabIndex = 0;
            // 
            // myTextButton1
            // 
            this.myTextButton1.BackColor = Color.Transparent;
            this.myTextButton1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextButton1.Location = new Point(71, 37);
            this.myTextButton1.MyGrid = new string[] {
            "单位名称",
            "拼音码",
            "地址",
            "电话",
            "联系人"};
            this.myTextButton1._myMenuIdCs = 0;
            this.myTextButton1.MyQueryFiels = new string[] {
            "YPMC",
            "PY",
            "WB",
            "DZ",
            "LX"};
            this.myTextButton1.Name = "myTextButton1";
            this.myTextButton1.Size = new Size(247, 21);
            this.myTextButton1.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(634, 13);
            this.label9.Name = "label9";
            this.label9.Size = new Size(32, 17);
            this.label9.TabIndex = 37;
            this.label9.Text = "日期";
            // 
            // TxtRq
            // 
            this.TxtRq.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtRq.CustomFormat = "yyyy-MM-dd";
            this.TxtRq.Format = DateTimePickerFormat.Custom;
            this.TxtRq.Location = new Point(666, 10);
            this.TxtRq.Name = "TxtRq";
            this.TxtRq.ShowUpDown = true;
            this.TxtRq.Size = new Size(90, 23);
            this.TxtRq.TabIndex = 0;
            // 
            // TxtRkfs
            // 
            this.TxtRkfs.DropDownHeight = 300;
            this.TxtRkfs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TxtRkfs.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtRkfs.FormattingEnabled = true;
            this.TxtRkfs.IntegralHeight = false;
            this.TxtRkfs.Items.AddRange(new object[] {
            "批发",
            "零售出库",
            "其他出库"});
            this.TxtRkfs.Location = new Point(230, 9);
            this.TxtRkfs.Name = "TxtRkfs";
            this.TxtRkfs.Size = new Size(90, 25);
            this.TxtRkfs.TabIndex = 3;
            // 
            // TxtCkmc
            // 
            this.TxtCkmc.DropDownHeight = 300;
            this.TxtCkmc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TxtCkmc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtCkmc.FormattingEnabled = true;
            this.TxtCkmc.IntegralHeight = false;
            this.TxtCkmc.Items.AddRange(new object[] {
            "批发",
            "零售出库",
            "其他出库"});
            this.TxtCkmc.Location = new Point(71, 9);
            this.TxtCkmc.Name = "TxtCkmc";
            this.TxtCkmc.Size = new Size(90, 25);
            this.TxtCkmc.TabIndex = 2;
            this.TxtCkmc.SelectedIndexChanged += new EventHandler(this.TxtCkmc_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(12, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "出库部门";
            this.label4.Click += new EventHandler(this.label4_Click);
            // 
            // TxtSHDZ
            // 
            this.TxtSHDZ.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtSHDZ.Location = new Point(72, 63);
            this.TxtSHDZ.Name = "TxtSHDZ";
            this.TxtSHDZ.Size = new Size(246, 23);
            this.TxtSHDZ.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(327, 66);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 17);
            this.label7.TabIndex = 36;
            this.label7.Text = "联系电话";
            // 
            // TxtSHDH
            // 
            this.TxtSHDH.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtSHDH.Location = new Point(386, 63);
            this.TxtSHDH.Name = "TxtSHDH";
            this.TxtSHDH.Size = new Size(90, 23);
            this.TxtSHDH.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 66);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 17);
            this.label6.TabIndex = 33;
            this.label6.Text = "送货地址";
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Items.AddRange(new object[] {
            "零售价",
            "批发价",
            "会员价",
            "成本价",
            "最低价",
            "最高价",
            "参考价",
            "协议价"});
            this.myComboBox1.Location = new Point(386, 9);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new Size(90, 25);
            this.myComboBox1.TabIndex = 1;
            this.myComboBox1.SelectedIndexChanged += new EventHandler(this.myComboBox1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(327, 13);
            this.label16.Name = "label16";
            this.label16.Size = new Size(56, 17);
            this.label16.TabIndex = 29;
            this.label16.Text = "价格类型";
            // 
            // TxtJbr
            // 
            this.TxtJbr.DropDownHeight = 300;
            this.TxtJbr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtJbr.FormattingEnabled = true;
            this.TxtJbr.IntegralHeight = false;
            this.TxtJbr.Location = new Point(542, 9);
            this.TxtJbr.Name = "TxtJbr";
            this.TxtJbr.Size = new Size(90, 25);
            this.TxtJbr.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(634, 39);
            this.label12.Name = "label12";
            this.label12.Size = new Size(32, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "备注";
            // 
            // TxtBz
            // 
            this.TxtBz.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TxtBz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtBz.Location = new Point(666, 39);
            this.TxtBz.Multiline = true;
            this.TxtBz.Name = "TxtBz";
            this.TxtBz.ScrollBars = ScrollBars.Vertical;
            this.TxtBz.Size = new Size(90, 47);
            this.TxtBz.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(171, 13);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 17);
            this.label11.TabIndex = 21;
            this.label11.Text = "出库方式";
            this.label11.Click += new EventHandler(this.label11_Click);
            // 
            // TxtFkqz
            // 
            this.TxtFkqz.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtFkqz.CustomFormat = "yyyy-MM-dd";
            this.TxtFkqz.Format = DateTimePickerFormat.Custom;
            this.TxtFkqz.Location = new Point(542, 63);
            this.TxtFkqz.Name = "TxtFkqz";
            this.TxtFkqz.ShowUpDown = true;
            this.TxtFkqz.Size = new Size(90, 23);
            this.TxtFkqz.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(482, 66);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 17);
            this.label10.TabIndex = 19;
            this.label10.Text = "付款期限";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(482, 13);
            this.label8.Name = "label8";
            this.label8.Size = new Size(52, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "经办人";
            this.label8.Click += new EventHandler(this.label8_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(482, 39);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "票据号码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(327, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "票据类型";
            this.label3.Click += new EventHandler(this.label3_Click);
            // 
            // TxtPjlx
            // 
            this.TxtPjlx.DropDownHeight = 300;
            this.TxtPjlx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtPjlx.FormattingEnabled = true;
            this.TxtPjlx.IntegralHeight = false;
            this.TxtPjlx.Location = new Point(386, 35);
            this.TxtPjlx.Name = "TxtPjlx";
            this.TxtPjlx.Size = new Size(90, 25);
            this.TxtPjlx.TabIndex = 6;
            // 
            // TxtPjhm
            // 
            this.TxtPjhm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TxtPjhm.Location = new Point(542, 36);
            this.TxtPjhm.Name = "TxtPjhm";
            this.TxtPjhm.Size = new Size(90, 23);
            this.TxtPjhm.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "客户单位";
            // 
            // FrmXsCkEdit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(768, 413);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmXsCkEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销售出库单";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FrmXsCkEditFormClosing);
            this.Load += new EventHandler(this.FrmXsCkEditLoad);
            this.Shown += new EventHandler(this.FrmXsCkEditShown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
