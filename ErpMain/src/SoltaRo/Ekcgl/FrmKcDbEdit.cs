/*
 * Edits one stock transfer between two warehouses: a header row belonging to the caller's table,
 * plus its detail lines from ZNKC_KCDBB. Mode "A" starts an empty document, which gets its number
 * on first save. Any other mode loads the lines of the given DH and keeps a copy of them and of
 * both warehouse names. Saving runs DataCheck, writes the header and the lines, then posts stock.
 * In edit mode the saved copy is first posted back with "-" under the old warehouse names, and
 * then the current lines are posted with "+". Printing saves the same way first, and the shortage
 * button fills the lines from open transfer requests of the outbound warehouse.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using SoltaRo.ZnClass;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon;

//出入库维护
namespace SoltaRo.Ekcgl
{
    public class FrmKcDbEdit : DockContent
    {
        /// <summary>
        /// Shared helper for the header insert and update, the detail write-back and the shortage
        /// query.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Header row being edited; in add mode it is replaced by a new row of _dtZb on first save.
        /// </summary>
        DataRow _drZb = null;               //主表
        /// <summary>
        /// Table of the header row passed in; new headers are added to it before they are inserted,
        /// so the caller's table holds them.
        /// </summary>
        readonly DataTable _dtZb = null;    //主表
        /// <summary>
        /// Filled and used by JxcClass.YpButton in DataRef.
        /// </summary>
        Hashtable _hsValue = null;          //参数表
        /// <summary>
        /// Detail lines bound to the grid through _bsRkmx; loaded in FrmKcDbEditLoad and written
        /// back in DataSave.
        /// </summary>
        DataTable _dtRkmx = null;           //入库明细
        BindingSource _bsRkmx = new BindingSource();     //入库明细绑定源
        /// <summary>
        /// Comma list of grid columns passed to JxcClass.DataRef as read-only; spaces are stripped
        /// before splitting.
        /// </summary>
        readonly string _strColRead = "";
        /// <summary>
        /// Cell text captured on entering a cell; AfterEdit compares against it to skip edits that
        /// change nothing.
        /// </summary>
        string _strCellOldValue = "";       //网格之前值
        /// <summary>
        /// "A" for a new document, any other value for editing; set to "M" after every successful
        /// save.
        /// </summary>
        string _strAe = "";
        DataTable _dtYp = null;             //药品信息表
        /// <summary>
        /// Current user's name from the ini key System/GH_XM, used as the default for the four
        /// person fields of a new document.
        /// </summary>
        readonly string _strUserXm = DataPublic._znrw.IniReadN("System", "GH_XM");     //库位姓名
        /// <summary>
        /// Lines as last saved; SaveDocument posts them back with "-" before posting the current
        /// lines, so a re-save does not count the movement twice.
        /// </summary>
        DataTable _dtRkmxBak = null;        //入库明细备用
        /// <summary>
        /// Inbound and outbound warehouse names as last saved, paired with _dtRkmxBak for that
        /// reversal.
        /// </summary>
        string _strOldCkmcR = "";
        string _strOldCkmcC = "";
        readonly MyContClass mcc = new MyContClass();

        /// <summary>
        /// strAe is trimmed and upper-cased, so " a" counts as add mode; drZb must not be null,
        /// since its Table is read here.
        /// </summary>
        public FrmKcDbEdit(DataRow drZb, string strAe)
        {
            _drZb = drZb;
            _dtZb = drZb.Table;
            _strAe = strAe.Trim().ToUpper();
            _strColRead = "KCXH,YPID,YPMC,PZWH,YPBZM,SCCJ,YPDW,PHAR,PHAR,SPECIFICATION,GGXH,BZGG,ZDGG,SFJG,KCJE,SFJGZJ,KCJEZJ,BZ";//只读列
            InitializeComponent();

            // Fills the four person combos from the staff dictionary.
            JxcClass.SetYgDict(new MyComboBox[] { TxtJbr, TxtYsr, TxtShr, TxtZdr });
        }

        void FrmKcDbEditLoad(object sender, EventArgs e)
        {
            MyComboBox[] cbo = { TxtRckmc, TxtCckmc };
            // Both warehouse combos use the same warehouse dictionary.
            JxcMyCommon.GetDict(cbo, (int)GridDict.V_SY_CK);

            if (_strAe == "A")
            {
                // The filter 1=2 matches no row, giving an empty table with the ZNKC_KCDBB
                // columns.
                _dtRkmx = MySql.GetDataTable("*", "ZNKC_KCDBB", "1=2");
                Text += "(新增)";

                TxtJbr.Text = _strUserXm;
                TxtShr.Text = _strUserXm;
                TxtYsr.Text = _strUserXm;
                TxtZdr.Text = _strUserXm;

                // Clears fields and lines and shows the shortage button; _dtRkmxBak is still null
                // at this point.
                ButNew_Click(sender, e);
            }
            else
            {
                // Quotes in DH are doubled before it goes into the filter.
                _dtRkmx = MySql.GetDataTable("*", "ZNKC_KCDBB", $"DH = '{_drZb["DH"].ToString().Replace("'", "''")}'");
                Text += "(修改)";
                TextValue(_drZb);
                // In edit mode the shortage and new buttons are unavailable.
                ButDhd.Visible = false;
                ButNew.Enabled = false;

                //数据备用
                _dtRkmxBak = _dtRkmx.Copy();
                // Backup of the loaded lines and warehouses, used to reverse their posting on the
                // first save.
                _strOldCkmcR = TxtRckmc.Text.Trim();
                _strOldCkmcC = TxtCckmc.Text.Trim();
            }
            // Bound only after _dtRkmx is set in either branch, because DataRef needs _bsRkmx to
            // carry the lines.
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();
            mcc.ControlEnter(this);
        }

        /// <summary>
        /// Copies the stored header fields into the controls as text.
        /// </summary>
        void TextValue(DataRow drv)
        {
            TxtDh.Text = drv["DH"].ToString();
            TxtRq.Text = drv["RQ"].ToString();
            TxtRckmc.Text = drv["RCKMC"].ToString();
            TxtCckmc.Text = drv["CCKMC"].ToString();
            TxtJbr.Text = drv["JBR"].ToString();
            TxtBz.Text = drv["BZ"].ToString();
            TxtYsr.Text = drv["YSR"].ToString();
            TxtZdr.Text = drv["ZDR"].ToString();
            TxtShr.Text = drv["SHR"].ToString();
        }

        /// <summary>
        /// Clears only number, date and remark plus all lines; warehouses and person fields keep
        /// their values.
        /// </summary>
        void TextEmpty()
        {
            TxtDh.Text = "";
            TxtRq.Text = "";
            TxtBz.Text = "";
            _dtRkmx.Rows.Clear();
            TxtRckmc.Focus();
        }

        /// <summary>
        /// 药品检索窗设置数据
        /// </summary>
        void DataRef()
        {
            // Loads the drug list for the current outbound warehouse into _dtYp.
            MySql.GetYpxxb(ref _dtYp, TxtCckmc.Text.Trim(), true);
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, "ZNKC_KCDBB", _strColRead.Replace(" ", "").Split(','));    //网格显示数据设置
            // Wires the grid's drug lookup to _dtYp, with _hsValue as its parameter table.
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
        }


        /// <summary>
        /// 保存按钮
        /// </summary>
        void ButSaveClick(object sender, EventArgs e)
        {
            SaveDocument();
        }

        //保存单据与库存
        private bool SaveDocument()
        {
            // Nothing is posted when DataSave fails, so stock only changes after a stored
            // document.
            if (DataSave())
            {
                //产生入库单时、反向减去出库单库存
                if (_strAe == "M")
                {
                    // Undoes the previous posting with the backup lines and old warehouse names;
                    // this must run before the new posting, which uses the current values.
                    JxcClass.UpdateStockTransfer(_dtRkmxBak, _strOldCkmcR, _strOldCkmcC, "-");
                }

                DataTable dt = _dtRkmx.Copy();
                dt.Columns.Add("DBDH", typeof(string));
                dt.Columns.Add("DBRQ", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["DBDH"] = _drZb["DBDH"];
                    dr["DBRQ"] = _drZb["DBRQ"];
                }
                //出入库减去相应数量库存
                JxcClass.UpdateStockTransfer(_dtRkmx, TxtRckmc.Text.Trim(), TxtCckmc.Text.Trim(), "+");

                // After any successful save the form is in edit mode, so the next save reverses
                // this posting first.
                _strAe = "M";       //置修改未产生订货单状态
                Text = Text.Replace("(新增)", "(修改)");

                //数据备用
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmcR = TxtRckmc.Text.Trim();
                _strOldCkmcC = TxtCckmc.Text.Trim();
                ButDhd.Visible = false;
                SkqMess.Message("保存成功！", 1, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 数据保存
        /// </summary>
        bool DataSave()
        {
            // DataCheck also deletes blank and zero lines, which must happen before GetDrzb
            // computes the totals.
            if (!DataCheck()) return false;


            if (_strAe == "A")
            {
                // The new row joins _dtZb before RunDataAdd, and the value that call returns is
                // stored as XH.
                _drZb = _dtZb.NewRow();
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["XH"] = _runsqlcommon.RunDataAdd(_drZb);
            }
            else
            {
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // Shows the document number, which is new in add mode.
            TxtDh.Text = _drZb["DH"].ToString();
            foreach (DataRow dr in _dtRkmx.Rows)
            {
                // Only lines without a DH get the header number. Deleted rows are skipped, because
                // reading a field of a deleted DataRow throws. The stock posting moves a line's
                // zsl under its 商品名称, so both follow KCSL and YPMC.
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["zsl"] = dr["KCSL"];
                    dr["商品名称"] = dr["YPMC"];
                }
                if (dr.RowState != DataRowState.Deleted && string.IsNullOrEmpty(dr["DH"].ToString().Trim()))
                {
                    dr["DH"] = _drZb["DH"];
                }
            }
            // Writes the detail table back, scoped by a filter on this DH with quotes doubled.
            _runsqlcommon.RunUpData(ref _dtRkmx, $"DH = '{_drZb["DH"].ToString().Replace("'", "''")}'");

            return true;
        }

        void GetDrzb(ref DataRow drZb)
        {
            // Only a new document gets a number from ZnGeneralSql.GetXlh over ZNKC_KCDBZ and YJSC
            // false; an edited document keeps its DH.
            if (_strAe == "A")
            {
                drZb["DH"] = ZnGeneralSql.GetXlh("RQA", "DH", "ZNKC_KCDBZ");
                drZb["YJSC"] = false;
            }
            drZb["RQ"] = DataConversion.GetDateTimeToString(TxtRq.Value, 10);
            drZb["RCKMC"] = TxtRckmc.Text.Trim();
            drZb["CCKMC"] = TxtCckmc.Text.Trim();
            drZb["JBR"] = TxtJbr.Text.Trim();
            // Totals over the lines: amounts 7.5 and 2.5 give ZJE 10, and quantities 3 and 5 give
            // ZSL 8.
            drZb["ZJE"] = _dtRkmx.Compute("SUM(KCJE)", "");
            drZb["ZSL"] = _dtRkmx.Compute("SUM(KCSL)", "");
            drZb["BZ"] = TxtBz.Text.Trim();
            drZb["YSR"] = TxtYsr.Text.Trim();
            drZb["ZDR"] = TxtZdr.Text.Trim();
            drZb["SHR"] = TxtShr.Text.Trim();
        }

        /// <summary>
        /// Must run before any write. It commits pending grid edits, validates the header fields,
        /// and then marks blank or non-positive lines deleted, so that stored ones are deleted on save.
        /// </summary>
        bool DataCheck()
        {
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);
            if (string.IsNullOrEmpty(TxtCckmc.Text.Trim()))
            {
                SkqMess.Message("调拨出库仓库为空，请检查！");
                TxtCckmc.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(TxtRckmc.Text.Trim()))
            {
                SkqMess.Message("调拨入库仓库为空，请检查！");
                TxtRckmc.Focus();
                return false;
            }

            // Names are compared after trimming, so "A " and "A" count as the same warehouse.
            if (TxtRckmc.Text.Trim() == TxtCckmc.Text.Trim())
            {
                SkqMess.Message("调拨出入库仓库不能一样，请检查！");
                TxtRckmc.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(TxtJbr.Text.Trim()))
            {
                SkqMess.Message("经办人为空，请检查！");
                TxtJbr.Focus();
                return false;
            }

            // CkmcCheck runs on the outbound warehouse first, then the inbound one; focus goes to
            // the one that fails.
            if (!JxcClass.CkmcCheck(TxtCckmc.Text.Trim()))
            {
                TxtCckmc.Focus();
                return false;
            }
            if (!JxcClass.CkmcCheck(TxtRckmc.Text.Trim()))
            {
                TxtRckmc.Focus();
                return false;
            }

            // A line is dropped when it has no drug name or a quantity of zero or less, e.g. KCSL
            // 0 or -1.
            DataRow[] drs = _dtRkmx.Select("YPMC IS NULL OR YPMC = '' OR KCSL <= 0 ");
            foreach (DataRow dr in drs)
            {
                dr.Delete();
            }

            // Select() with no arguments leaves out deleted rows, so this counts the lines that
            // remain; the deleted lines stay marked even when this check fails.
            if (_dtRkmx.Select().Length == 0)
            {
                SkqMess.Message("药品对象为空或数量为零，请检查！");
                return false;
            }
            return true;
        }

        void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Printing saves first as the save button does, so the printout always reflects stored
            // data and stock. A failed check cancels the print.
            if (SaveDocument())
            {
                ZnGeneral.MyPrint(myC1FlexGrid1, 62, JxcMyCommon.GetPrintHs("ZNKC_KCDBZ", _drZb));
            }
        }

        /// <summary>
        /// Reloads the grid setup only when the column dialog returns OK.
        /// </summary>
        void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("ZNKC_KCDBB", myC1FlexGrid1) == DialogResult.OK)
            {
                DataRef();
            }
        }

        void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(94);
        }

        void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new line starts with an empty drug name, so DataCheck drops it if it is left blank;
        /// focus moves to its YPMC cell.
        /// </summary>
        void ButAddClick(object sender, EventArgs e)
        {
            DataRow dr = _dtRkmx.NewRow();
            dr["YPMC"] = "";
            _dtRkmx.Rows.Add(dr);
            _bsRkmx.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "YPMC", "");
        }

        void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }

        /// <summary>
        /// 进入网格单元格
        /// </summary>
        void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // SaveOldValues records the cell value into _strCellOldValue; a true result adds a new
            // line.
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            // Ignores empty cells, a missing current row, and text unchanged from the value saved
            // on entry.
            DataRowView drv = _bsRkmx.Current as DataRowView;
            if (myC1FlexGrid1[e.Row, e.Col] == null)
            {
                return;
            }
            if (drv == null)
            {
                return;
            }
            if (_strCellOldValue == myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
            {
                return;
            }

            string strCol = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
            switch (strCol)
            {
                case "YPMC":   //药品名称
                    // Changing the drug runs the repeat check and takes KCJG as the unit price
                    // KCDJ.
                    MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                    drv["KCDJ"] = drv["KCJG"];
                    break;
            }

            // Every accepted edit recomputes the line amount.
            Hj(drv.Row);
        }

        /// <summary>
        /// 合计统计
        /// </summary>
        void Hj(DataRow drv)
        {
            // KCJE is KCSL times KCDJ rounded to 2 places; Math.Round on decimal rounds half to
            // even, so 3 × 1.255 = 3.765 gives 3.76.
            drv["KCJE"] = Math.Round(DataConversion.GetValueDecimal(drv["KCSL"]) * DataConversion.GetValueDecimal(drv["KCDJ"]), 2);
        }

        void FrmKcDbEditShown(object sender, EventArgs e)
        {
            TxtCckmc.Focus();
        }

        void FrmKcDbEditFormClosing(object sender, FormClosingEventArgs e)
        {
            // On close, FrmCloseSave receives the lines and the event args, so it can act on the
            // close.
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>
        /// Switches to add mode; the backup is emptied, and reversal only runs in edit mode.
        /// </summary>
        void ButNew_Click(object sender, EventArgs e)
        {
            TextEmpty();
            _strAe = "A";
            //新增置空备用
            if (_dtRkmxBak != null && _dtRkmxBak.Rows.Count > 0)
            {
                _dtRkmxBak.Rows.Clear();
            }

            ButDhd.Visible = true;
            Text = Text.Replace("(修改)", "(新增)");
        }

        /// <summary>
        /// Both warehouse labels call this; it passes the two warehouse combos to
        /// JxcMyCommon.SetDict with the warehouse dictionary.
        /// </summary>
        void label4_Click(object sender, EventArgs e)
        {
            MyComboBox[] cbo = { TxtRckmc, TxtCckmc };
            JxcMyCommon.SetDict(cbo, (int)GridDict.V_SY_CK);
        }

        void ButDhd_Click(object sender, EventArgs e)
        {
            string ckmc = TxtCckmc.Text.Trim();
            if (string.IsNullOrEmpty(ckmc))
            {
                SkqMess.Message("出库仓库名称为空,请检查！");
                TxtCckmc.Focus();
                return;
            }

            // Cancel leaves the current lines untouched.
            if (!SkqMess.MessageOKCancel($"是否生成{ckmc}【缺货单】？点击【确定】生成缺货单，点【取消】取消生成！"))
            {
                return;
            }

            // Selects ZNKC_DBZB requests for this outbound warehouse with RK = 0, a non-blank DH
            // and no ZNKC_KCDBZ document of the same DH, joined to their ZNKC_DBMX lines.
            string strSql = $@"SELECT * FROM (SELECT * FROM ZNKC_DBZB WHERE CCKMC = '{ckmc.Replace("'", "''")}' AND DH NOT IN (SELECT DH FROM ZNKC_KCDBZ) AND LTRIM(DH) <> '' AND RK = 0 ) A
INNER JOIN (SELECT XH YPXH,DH,YPID,PZWH,GGXH,YPDW,YPSL,SFDJZJ FROM ZNKC_DBMX) B ON A.DH = B.DH";
            DataTable dt = _runsqlcommon.GetDataTableSql(strSql, "");

            // The current lines are replaced, not merged.
            _dtRkmx.Rows.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                DataRow drkc = _dtRkmx.NewRow();
                drkc["YPMC"] = dr["YPMC"];
                drkc["YPID"] = dr["YPID"];
                drkc["PZWH"] = dr["PZWH"];
                drkc["GGXH"] = dr["GGXH"];
                drkc["YPDW"] = dr["YPDW"];
                drkc["KCXH"] = dr["KCXH"];
                drkc["SCCJ"] = dr["SCCJ"];
                drkc["YPBZM"] = dr["YPBZM"];
                drkc["SFJGZJ"] = dr["SFJGZJ"];
                // KCJG fills both the unit price KCDJ and KCJG, as in AfterEdit.
                drkc["KCDJ"] = dr["KCJG"];
                drkc["KCSL"] = dr["KCSL"];
                drkc["KCJE"] = dr["KCJE"];
                drkc["YJSC"] = false;
                drkc["KCJG"] = dr["KCJG"];
                _dtRkmx.Rows.Add(drkc);
            }
        }


        void TxtCckmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the outbound warehouse reloads the drug list and the grid setup.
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

        IContainer components = null;
        ToolStrip toolStrip1;
        ToolStripButton ButSave;
        ToolStripButton ButHelp;
        ToolStripButton ButExit;
        MyPanel myPanel1;
        MyPanel myPanel2;
        ToolStrip toolStrip2;
        ToolStripButton ButAdd;
        ToolStripButton ButDelete;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStripLabel Label123;
        MyDateTimePicker TxtRq;
        Label label8;
        Label label12;
        MyTextBox TxtBz;
        Panel panel2;
        Label label4;
        ToolStripButton ButPrint;
        MyComboBox TxtJbr;
        ToolStripButton ButNew;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton ButDhd;
        ToolStripButton ButGrid;
        ToolStripSeparator toolStripSeparator1;
        ToolStripTextBox TxtDh;
        ToolStripLabel toolStripLabel1;
        MyComboBox TxtShr;
        Label label5;
        MyComboBox TxtZdr;
        Label label3;
        MyComboBox TxtYsr;
        Label label1;
        Label label2;
        MyComboBox TxtRckmc;
        MyComboBox TxtCckmc;

        /// <summary>
        /// Designer layout; it wires the grid's EnterCell, AfterEdit and KeyPress, both warehouse
        /// labels to label4_Click, and TxtCckmc's selection change to the drug-list reload.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKcDbEdit));
            panel2 = new Panel();
            myPanel2 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip2 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButDelete = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            ButDhd = new ToolStripButton();
            ButGrid = new ToolStripButton();
            myPanel1 = new MyPanel();
            label2 = new Label();
            TxtRckmc = new MyComboBox();
            TxtCckmc = new MyComboBox();
            TxtShr = new MyComboBox();
            label5 = new Label();
            TxtZdr = new MyComboBox();
            label3 = new Label();
            TxtYsr = new MyComboBox();
            label1 = new Label();
            label4 = new Label();
            TxtJbr = new MyComboBox();
            label12 = new Label();
            TxtBz = new MyTextBox();
            label8 = new Label();
            TxtRq = new MyDateTimePicker();
            toolStrip1 = new ToolStrip();
            ButNew = new ToolStripButton();
            ButSave = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Label123 = new ToolStripLabel();
            TxtDh = new ToolStripTextBox();
            toolStripLabel1 = new ToolStripLabel();
            panel2.SuspendLayout();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip2.SuspendLayout();
            myPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(myPanel2);
            panel2.Controls.Add(myPanel1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 33);
            panel2.Name = "panel2";
            panel2.Size = new Size(768, 380);
            panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(myC1FlexGrid1);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 67);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(768, 313);
            myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 33);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(768, 280);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            myC1FlexGrid1.EnterCell += new EventHandler(MyC1FlexGrid1EnterCell);
            myC1FlexGrid1.AfterEdit += new RowColEventHandler(MyC1FlexGrid1AfterEdit);
            myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(MyC1FlexGrid1AfterDataRefresh);
            myC1FlexGrid1.KeyPress += new KeyPressEventHandler(MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = SoltaRo.Properties.Resources.tool;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButAdd, ButDelete, toolStripSeparator2, ButDhd, ButGrid });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(768, 33);
            toolStrip2.TabIndex = 0;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = SoltaRo.Properties.Resources.j00137;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(68, 23);
            ButAdd.Text = "增加";
            ButAdd.Click += new EventHandler(ButAddClick);
            // 
            // ButDelete
            // 
            ButDelete.AutoToolTip = false;
            ButDelete.Image = SoltaRo.Properties.Resources.j00138;
            ButDelete.ImageTransparentColor = Color.Magenta;
            ButDelete.Margin = new Padding(5);
            ButDelete.Name = "ButDelete";
            ButDelete.Size = new Size(69, 23);
            ButDelete.Text = "删除";
            ButDelete.Click += new EventHandler(ButDeleteClick);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(5);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 23);
            // 
            // ButDhd
            // 
            ButDhd.Image = SoltaRo.Properties.Resources.a05896;
            ButDhd.ImageTransparentColor = Color.Magenta;
            ButDhd.Margin = new Padding(5);
            ButDhd.Name = "ButDhd";
            ButDhd.Size = new Size(89, 23);
            ButDhd.Text = "生成缺货单";
            ButDhd.Click += new EventHandler(ButDhd_Click);
            // 
            // ButGrid
            // 
            ButGrid.Image = SoltaRo.Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 23);
            ButGrid.Text = "网格";
            ButGrid.Click += new EventHandler(ButGridClick);
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(label2);
            myPanel1.Controls.Add(TxtRckmc);
            myPanel1.Controls.Add(TxtCckmc);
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
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(768, 67);
            myPanel1.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(12, 11);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 33;
            label2.Text = "出库仓库";
            label2.Click += new EventHandler(label4_Click);
            // 
            // TxtRckmc
            // 
            TxtRckmc.DropDownHeight = 300;
            TxtRckmc.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtRckmc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtRckmc.FormattingEnabled = true;
            TxtRckmc.IntegralHeight = false;
            TxtRckmc.Location = new Point(223, 7);
            TxtRckmc.Name = "TxtRckmc";
            TxtRckmc.Size = new Size(90, 25);
            TxtRckmc.TabIndex = 1;
            // 
            // TxtCckmc
            // 
            TxtCckmc.DropDownHeight = 300;
            TxtCckmc.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtCckmc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtCckmc.FormattingEnabled = true;
            TxtCckmc.IntegralHeight = false;
            TxtCckmc.Location = new Point(70, 7);
            TxtCckmc.Name = "TxtCckmc";
            TxtCckmc.Size = new Size(90, 25);
            TxtCckmc.TabIndex = 0;
            TxtCckmc.SelectedIndexChanged += new EventHandler(TxtCckmc_SelectedIndexChanged);
            // 
            // TxtShr
            // 
            TxtShr.DropDownHeight = 300;
            TxtShr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtShr.FormattingEnabled = true;
            TxtShr.IntegralHeight = false;
            TxtShr.Location = new Point(223, 37);
            TxtShr.Name = "TxtShr";
            TxtShr.Size = new Size(90, 25);
            TxtShr.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(165, 41);
            label5.Name = "label5";
            label5.Size = new Size(52, 17);
            label5.TabIndex = 30;
            label5.Text = "审核人：";
            // 
            // TxtZdr
            // 
            TxtZdr.DropDownHeight = 300;
            TxtZdr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtZdr.FormattingEnabled = true;
            TxtZdr.IntegralHeight = false;
            TxtZdr.Location = new Point(529, 37);
            TxtZdr.Name = "TxtZdr";
            TxtZdr.Size = new Size(90, 25);
            TxtZdr.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(471, 41);
            label3.Name = "label3";
            label3.Size = new Size(52, 17);
            label3.TabIndex = 28;
            label3.Text = "制单人：";
            // 
            // TxtYsr
            // 
            TxtYsr.DropDownHeight = 300;
            TxtYsr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtYsr.FormattingEnabled = true;
            TxtYsr.IntegralHeight = false;
            TxtYsr.Location = new Point(376, 37);
            TxtYsr.Name = "TxtYsr";
            TxtYsr.Size = new Size(90, 25);
            TxtYsr.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(318, 41);
            label1.Name = "label1";
            label1.Size = new Size(52, 17);
            label1.TabIndex = 26;
            label1.Text = "验收人：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(165, 11);
            label4.Name = "label4";
            label4.Size = new Size(56, 17);
            label4.TabIndex = 8;
            label4.Text = "入库仓库";
            label4.Click += new EventHandler(label4_Click);
            // 
            // TxtJbr
            // 
            TxtJbr.DropDownHeight = 300;
            TxtJbr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtJbr.FormattingEnabled = true;
            TxtJbr.IntegralHeight = false;
            TxtJbr.Location = new Point(70, 37);
            TxtJbr.Name = "TxtJbr";
            TxtJbr.Size = new Size(90, 25);
            TxtJbr.TabIndex = 3;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(318, 11);
            label12.Name = "label12";
            label12.Size = new Size(48, 17);
            label12.TabIndex = 24;
            label12.Text = "备注：";
            // 
            // TxtBz
            // 
            TxtBz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBz.Location = new Point(376, 8);
            TxtBz.Name = "TxtBz";
            TxtBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TxtBz.Size = new Size(243, 23);
            TxtBz.TabIndex = 2;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(12, 41);
            label8.Name = "label8";
            label8.Size = new Size(52, 17);
            label8.TabIndex = 16;
            label8.Text = "经办人：";
            // 
            // TxtRq
            // 
            TxtRq.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtRq.CustomFormat = "yyyy-MM-dd";
            TxtRq.Format = DateTimePickerFormat.Custom;
            TxtRq.Location = new Point(646, 5);
            TxtRq.Name = "TxtRq";
            TxtRq.ShowUpDown = true;
            TxtRq.Size = new Size(90, 23);
            TxtRq.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButNew, ButSave, ButPrint, ButHelp, ButExit, toolStripSeparator1, Label123, TxtDh, toolStripLabel1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(768, 33);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            ButNew.AutoToolTip = false;
            ButNew.Image = SoltaRo.Properties.Resources.a01607;
            ButNew.ImageTransparentColor = Color.Magenta;
            ButNew.Margin = new Padding(15, 5, 5, 5);
            ButNew.Name = "ButNew";
            ButNew.Size = new Size(70, 23);
            ButNew.Text = "新增";
            ButNew.Click += new EventHandler(ButNew_Click);
            // 
            // ButSave
            // 
            ButSave.AutoToolTip = false;
            ButSave.Image = SoltaRo.Properties.Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(5);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(67, 23);
            ButSave.Text = "保存";
            ButSave.Click += new EventHandler(ButSaveClick);
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = SoltaRo.Properties.Resources.print;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 23);
            ButPrint.Text = "打印";
            ButPrint.Click += new EventHandler(打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = SoltaRo.Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 23);
            ButHelp.Text = "帮助";
            ButHelp.Click += new EventHandler(ButHelpClick);
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = SoltaRo.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 23);
            ButExit.Text = "退出";
            ButExit.Click += new EventHandler(ButExitClick);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(5);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 23);
            // 
            // Label123
            // 
            Label123.Margin = new Padding(15, 5, 5, 5);
            Label123.Name = "Label123";
            Label123.Size = new Size(44, 23);
            Label123.Text = "单号：";
            // 
            // TxtDh
            // 
            TxtDh.AutoSize = false;
            TxtDh.Margin = new Padding(0, 5, 5, 5);
            TxtDh.Name = "TxtDh";
            TxtDh.ReadOnly = true;
            TxtDh.Size = new Size(120, 21);
            TxtDh.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(44, 30);
            toolStripLabel1.Text = "日期：";
            // 
            // FrmKcDbEdit
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(768, 413);
            Controls.Add(TxtRq);
            Controls.Add(panel2);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "FrmKcDbEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "库存调拨";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(FrmKcDbEditFormClosing);
            Load += new EventHandler(FrmKcDbEditLoad);
            Shown += new EventHandler(FrmKcDbEditShown);
            panel2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }//class
}
