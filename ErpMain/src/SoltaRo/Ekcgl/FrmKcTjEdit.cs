/*
 * Edits one drug price-adjustment document, which is a header row (warehouse, date, four staff
 * names, remark) plus grid lines that carry new prices for drugs. Load picks new or edit mode from
 * the mode string and binds the line table `_dtRkmx` to the grid through `_bsRkmx`. Saving runs
 * `DataCheck`, writes the header through `RunSqlCommon`, stamps each line with the header's DH and
 * pushes any differing prices into `YP_KCBQ_YPXXB`. It then batch-saves the lines. `_strAe` is the
 * shared mode flag: load, `ButNew_Click` and `SaveDocument` switch it, and `GetDrzb` reads it to
 * decide whether a number is generated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;

namespace SoltaRo.Ekcgl
{
    /// <summary>
    /// Docked form that works on one header row at a time; `_drZb` always points at the header
    /// being edited, inside the caller's table `_dtZb`.
    /// </summary>
    public class FrmKcTjEdit : DockContent
    {
        /// <summary>
        /// One instance serves the header add/edit, the batch save of lines and the raw price
        /// UPDATE statements.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// In edit mode this is the row passed in; on the first save of a new document `DataSave`
        /// replaces it with a freshly created row of `_dtZb`.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// The table that owns the passed row; new headers are added to it, so the caller's table
        /// gains the saved row.
        /// </summary>
        private readonly DataTable _dtZb;
        private Hashtable _hsValue;
        /// <summary>
        /// Line rows bound to the grid via `_bsRkmx`; both load paths fill it and `DataSave` writes
        /// it back in one batch.
        /// </summary>
        private DataTable _dtRkmx;
        private BindingSource _bsRkmx = new BindingSource();
        private readonly string _strColRead = "";
        /// <summary>
        /// Set by `SaveOldValues` when a cell is entered and compared in `AfterEdit` to tell a real
        /// change from re-entering the same value.
        /// </summary>
        private string _strCellOldValue = "";
        /// <summary>
        /// Mode flag; "NEW" means the next save creates a document, and any other value is treated
        /// as editing an existing one.
        /// </summary>
        private string _strAe = "";
        /// <summary>
        /// Drug table refreshed in `DataRef`; `UpJg` looks drugs up in it by BH to compare prices.
        /// </summary>
        private DataTable _dtYp;
        /// <summary>
        /// Staff name read from the ini file once per form; new documents prefill all four staff
        /// boxes with it.
        /// </summary>
        private readonly string _strUserXm = DataPublic._znrw.IniReadN("group", "USERXM");
        private readonly MyContClass mcc = new MyContClass();
        /// <summary>
        /// The mode is normalised, so " new" becomes "NEW" and matches the checks below. drZb must
        /// belong to a table, because its Table is kept for adding new headers.
        /// </summary>
        public FrmKcTjEdit(DataRow drZb, string strAe)
        {
            _drZb = drZb;
            _dtZb = drZb.Table;
            _strAe = strAe.Trim().ToUpper();
            // Columns shown in the grid; DataRef strips the DCMX. prefix before passing them on.
            _strColRead = "DCMX.DH,DCMX.PH,DCMX.XH,DCMX.YPID,DCMX.YPBH,DCMX.YPMC,DCMX.YPGG,DCMX.CDMC,DCMX.YPDW,DCMX.YPSB,DCMX.SCRQ,DCMX.YXRQ,DCMX.DWJG,DCMX.JHJG,DCMX.YSJE,DCMX.JSHJ,DCMX.BZ";
            InitializeComponent();
            // Runs after `InitializeComponent`, since the four staff boxes must exist before their
            // lists are set.
            JxcClass.SetYgDict(new[] { TxtJbr, TxtYsr, TxtShr, TxtZdr });
        }

        private void FrmKcTjEditLoad(object sender, EventArgs e)
        {
            // The warehouse list is filled before `TextValue` sets `TxtCkmc.Text`, because that
            // box is a DropDownList and its text is matched against its items.
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);
            if (_strAe == "NEW")
            {
                // In new mode the table is loaded only for its schema.
                _dtRkmx = MySql.GetDataTable("DCZB", "YP_KCBQ_DCZB", "1=2");
                Text += "新增";
                TxtJbr.Text = TxtShr.Text = TxtYsr.Text = TxtZdr.Text = _strUserXm;
                // Clears the header fields and lines and switches to new mode; the staff fields
                // filled just above are not cleared by it.
                ButNew_Click(sender, e);
            }
            else
            {
                // Quotes in the document number are doubled because it is concatenated into the
                // filter text.
                _dtRkmx = MySql.GetDataTable("DCZB", "YP_KCBQ_DCZB", "DH = '" + _drZb["DH"].ToString().Replace("'", "''") + "'");
                Text += "修改";
                TextValue(_drZb);
                // An opened document cannot be turned into a new one from this form.
                ButNew.Enabled = false;
            }
            // The binding source must point at the line table before `DataRef` binds the grid to
            // it.
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();
            mcc.ControlEnter(this);
        }

        /// <summary>
        /// Rebinds the grid after load and after column settings change. The column list loses its
        /// prefix, e.g. "DCMX.YPMC" becomes "YPMC".
        /// </summary>
        private void DataRef()
        {
            // The drug table is reloaded on every refresh so UpJg compares against current stored
            // prices.
            MySql.GetYpxxb(ref _dtYp);            
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, "DCZB", _strColRead.Replace("DCMX.", "").Split(','));
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
        }
        /// <summary>
        /// DH comes from `_drZb` and the other fields from drv; in the call from load both are the
        /// same row.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtDh.Text = _drZb["DH"].ToString();
            TxtRq.Text = drv["RQ"].ToString();
            TxtCkmc.Text = drv["CKMC"].ToString();
            TxtJbr.Text = drv["YGXM"].ToString();
            TxtShr.Text = drv["SHRXM"].ToString();
            TxtYsr.Text = drv["YSRXM"].ToString();
            TxtZdr.Text = drv["ZDRXM"].ToString();
            TxtBz.Text = drv["BZ"].ToString();
        }

        /// <summary>
        /// Warehouse and staff boxes are left as they were, so a new document keeps the previous
        /// selections.
        /// </summary>
        private void TextEmpty()
        {
            TxtDh.Text = "";
            TxtRq.Text = "";
            TxtBz.Text = "";
            // Clearing the rows removes them outright rather than marking them deleted, so nothing
            // is deleted in the database for them.
            _dtRkmx.Rows.Clear();
            TxtCkmc.Focus();
        }

        private void ButSaveClick(object sender, EventArgs e)
        {
            SaveDocument();
        }

        //保存单据
        private bool SaveDocument()
        {
            // Returns true only when `DataSave` got past the checks; the print handler relies on
            // this to skip printing.
            if (DataSave())
            {
                // Once saved the form is in edit mode, so a second save updates the same document
                // instead of creating another number.
                _strAe = "EDIT";
                Text = Text.Replace("新增", "修改");
                SkqMess.Message("单据保存成功", 1, null);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The order is checks, header, then lines. The header must be written first because lines
        /// take its DH, and the batch filter uses it. Returns false only when `DataCheck` fails.
        /// </summary>
        private bool DataSave()
        {
            if (!DataCheck())
            {
                return false;
            }
            if (_strAe == "NEW")
            {
                _drZb = _dtZb.NewRow();
                // `_strAe` is still "NEW" at this point, so `GetDrzb` generates a fresh DH for the
                // new row.
                GetDrzb(ref _drZb);
                // The new header row is added to the shared table before RunDataAdd so the stored
                // row carries the generated ID back into _drZb.
                _dtZb.Rows.Add(_drZb);
                _drZb["ID"] = _runsqlcommon.RunDataAdd(_drZb);
            }
            else
            {
                GetDrzb(ref _drZb);
                // Edit mode rewrites the existing header row in place; its DH is unchanged.
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // The number shown must be refreshed after the header is written, since for a new
            // document GetDrzb has just generated it.
            TxtDh.Text = _drZb["DH"].ToString();

            //保存从表数据
            foreach (DataRow drMx in _dtRkmx.Rows)
            {
                if (drMx.RowState == DataRowState.Deleted) continue;
                // Lines already marked Deleted are skipped here because reading their columns
                // would throw; new lines with an empty DH inherit the header's number so they are
                // stored under this document.
                if (drMx.RowState != DataRowState.Deleted && string.IsNullOrEmpty(drMx["DH"].ToString().Trim()))
                {
                    drMx["DH"] = _drZb["DH"];
                }
                // Prices are written back for every line, including ones loaded unchanged from an
                // earlier save; UpJg decides per drug whether anything differs.
                UpJg(drMx);
            }
            // Lines are saved as a batch filtered by the header number, after every line has its
            // DH set above.
            _runsqlcommon.RunUpData(ref _dtRkmx, "DCMX.DH = '" + _drZb["DH"].ToString().Replace("'", "''") + "'");
            return true;
        }

        /// <summary>
        /// Finds the drug whose BH equals the line's YPID and uses only the first match. A line
        /// whose drug is not found changes nothing in the drug table.
        /// </summary>
        private void UpJg(DataRow drMx)
        {
            //更新药品表价格
            DataRow[] drYp = _dtYp.Select("BH = '" + drMx["YPID"] + "'");
            if (drYp.Length != 0)
            {
                // Only when at least one of the eight line prices differs from the drug record is
                // the UPDATE issued, so saving an unchanged document writes nothing to
                // YP_KCBQ_YPXXB. Column names differ between the two tables: JHJG maps to DWJJ,
                // SJPFJ to SJCBJ, JXPFJ to FJJ, JXLSJ to FJLSJ and QTJG to QTJ.
                if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JHJG"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["DWJJ"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["LSJG"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["LSJG"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["SJPFJ"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["SJCBJ"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JXPFJ"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["FJJ"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["SJLSJ"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["SJLSJ"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JXLSJ"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["FJLSJ"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["HPJG"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["HPJG"])
                 || ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["QTJG"]) != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["QTJ"])
                    )
                {
                    // Targets the drug by its ID and writes all eight prices even if only one
                    // differed. `_dtYp` itself is not updated here, so until the next `DataRef` a
                    // later save compares against the prices read earlier.
                    _runsqlcommon.ExecuteNonQuery("UPDATE YP_KCBQ_YPXXB SET DWJJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JHJG"])
                        + ",LSJG = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["LSJG"])
                        + ",SJCBJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["SJPFJ"])
                        + ",FJJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JXPFJ"])
                        + ",SJLSJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["SJLSJ"])
                        + ",FJLSJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["JXLSJ"])
                        + ",HPJG = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["HPJG"])
                        + ",QTJ = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["QTJG"])
                        + " WHERE ID = " + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drYp[0]["ID"]));
                }
            }
        }

        /// <summary>
        /// Copies the header boxes into the row; only the DH step depends on the mode, and the
        /// other fields are overwritten on every save.
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {
            if (_strAe == "NEW")
            {
                // A document number is generated only for a new document; an edited one keeps its
                // existing DH.
                drZb["DH"] = ZnGeneralSql.GetXlh("ZB", "DH", "DCZB");
            }
            // The date is stored as a 10-character string, e.g. 2024-03-05 from the picker value.
            drZb["RQ"] = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtRq.Value,10);
            drZb["CKMC"] = TxtCkmc.Text.Trim();
            drZb["YGXM"] = TxtJbr.Text.Trim();
            drZb["BZ"] = TxtBz.Text.Trim();
            drZb["YSRXM"] = TxtYsr.Text.Trim();
            drZb["ZDRXM"] = TxtZdr.Text.Trim();
            drZb["SHRXM"] = TxtShr.Text.Trim();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each one focusing the offending box.
        /// Warehouse comes first, then handler, then `CkmcCheck`, then the lines.
        /// </summary>
        private bool DataCheck()
        {
            // The grid's pending edit is committed into the binding source first, otherwise the
            // last typed cell would be missing from the checks and the save.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim()))
            {
                SkqMess.Message("请输入仓库名称！");
                TxtCkmc.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(TxtJbr.Text.Trim()))
            {
                SkqMess.Message("请输入经办人！");
                TxtJbr.Focus();
                return false;
            }
            // Unlike the two checks above, no message is shown here when the warehouse check
            // fails.
            if (!JxcClass.CkmcCheck(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                return false;
            }
            // Rows the user added but never filled with a drug have an empty or null YPID; they are
            // removed before the count check so a grid of only blank rows counts as empty.
            DataRow[] objRows = _dtRkmx.Select("YPID IS NULL OR YPID = ''");
            foreach (DataRow t in objRows)
            {
                _dtRkmx.Rows.Remove(t);
            }
            // Reached only after blank rows are gone, e.g. three added rows with no drug chosen
            // leave zero rows and the save stops.
            if (_dtRkmx.Rows.Count == 0)
            {
                SkqMess.Message("你还没有输入单据明细数据！");
                return false;
            }
            return true;
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Printing always saves first as the save button does, so the printout matches the
            // stored document and has a number; if the checks fail nothing is printed.
            if (SaveDocument())
            {
                // Uses `_drZb` after the save, so for a new document it is the row just added,
                // with its generated DH.
                ZnGeneral.MyPrint(myC1FlexGrid1, 68, JxcMyCommon.GetPrintHs("DCZB", _drZb));
            }
        }

        /// <summary>
        /// Only an OK result rebinds the grid, which also reloads the drug table.
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("DCZB", myC1FlexGrid1) == DialogResult.OK)
            {
                DataRef();
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(98);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            // Closing raises `FormClosing`, which hands the line table to `FrmCloseSave` together
            // with the event arguments.
            Close();
        }

        /// <summary>
        /// The new row has no YPID, so unless a drug is chosen, `DataCheck` removes it before
        /// saving. `EndEdit` commits it to the binding source before focus moves to its YPMC cell.
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            DataRow dr = _dtRkmx.NewRow();
            dr["YPMC"] = "";
            _dtRkmx.Rows.Add(dr);
            _bsRkmx.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "YPMC", "");
        }

        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }

        /// <summary>
        /// Besides recording the old value, the helper may ask for a new line; when it returns true
        /// an empty row is appended.
        /// </summary>
        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }
        /// <summary>
        /// Runs after each cell edit. The trimmed new text is compared with the value saved on
        /// entry, so if "X" was saved and the cell now reads "X ", nothing is reset.
        /// </summary>
        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                var dr = _bsRkmx.Current as DataRowView;
                if (dr == null) return;
                // Price defaults are reset only when the cell value really changed, so re-entering
                // the same drug keeps prices the user already edited.
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
                {
                    string strColName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    if (strColName == "YPMC")
                    {
                        // The duplicate check runs before the price columns are copied, for the
                        // row the binding source reports as current.
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                        // After a drug is picked, the line's new prices start from that drug's
                        // current prices so the user only edits the ones to change. Each target
                        // column takes the value of a source column on the same row.
                        dr["JHJG"] = dr["WLJJ"];
                        dr["LSJG"] = dr["WLLSJG"];
                        dr["SJPFJ"] = dr["SJCBJ"];
                        dr["JXPFJ"] = dr["FJJ"];
                        dr["SJLSJ"] = dr["SJLSJ"];
                        dr["JXLSJ"] = dr["FJLSJ"];
                        dr["HPJG"] = dr["HPJG"];
                        dr["QTJG"] = dr["QTJ"];
                    }
                }
            }
        }

        /// <summary>
        /// Focus goes to the warehouse box once the form is visible, since the first field to fill
        /// is the warehouse.
        /// </summary>
        private void FrmKcTjEditShown(object sender, EventArgs e)
        {
            TxtCkmc.Focus();
        }
        private void FrmKcTjEditFormClosing(object sender, FormClosingEventArgs e)
        {
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        /// <summary>
        /// A key in the grid can append a line; the helper decides from the key and the YPMC
        /// column.
        /// </summary>
        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        /// <summary>
        /// Clears the header text and lines before switching to "NEW". The title swap is a no-op
        /// when the title has no "修改", as happens during a new-mode load where "新增" was just
        /// appended.
        /// </summary>
        private void ButNew_Click(object sender, EventArgs e)
        {
            TextEmpty();
            _strAe = "NEW";
            Text = Text.Replace("修改", "新增");
        }

        /// <summary>
        /// Clicking the warehouse label runs `SetDict` on the warehouse box, whereas load only runs
        /// `GetDict`.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtCkmc, (int)GridDict.V_SY_CK);
        }

        /// <summary>
        /// Releases the designer's component container when disposing; `components` stays null
        /// unless the designer adds components to it.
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
        /// Builds the layout and wires every handler in this form. These are the grid's EnterCell,
        /// AfterEdit and KeyPress, the toolbar buttons, the warehouse label click and the form's
        /// Load, Shown and FormClosing. `TxtRq` sits directly on the form over the top toolbar,
        /// beside the date label. `TxtDh` is read-only, so the number changes only through code.
        /// `TxtCkmc` is a DropDownList, so only listed warehouses can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKcTjEdit));
            this.panel2 = new System.Windows.Forms.Panel();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.TxtCkmc = new ZnCommon.MyControl.MyComboBox();
            this.TxtShr = new ZnCommon.MyControl.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtZdr = new ZnCommon.MyControl.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtYsr = new ZnCommon.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtJbr = new ZnCommon.MyControl.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtBz = new ZnCommon.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtRq = new ZnCommon.MyControl.MyDateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButNew = new System.Windows.Forms.ToolStripButton();
            this.ButSave = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButHelp = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LabDh = new System.Windows.Forms.ToolStripLabel();
            this.TxtDh = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Controls.Add(this.myPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 380);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 67);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(768, 313);
            this.myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(768, 280);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.EnterCell += new System.EventHandler(this.MyC1FlexGrid1EnterCell);
            this.myC1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = Properties.Resources.tool;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButDelete,
            this.toolStripSeparator2,
            this.ButGrid});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(768, 33);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = Properties.Resources.j00137;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 23);
            this.ButAdd.Text = "增行";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButDelete
            // 
            this.ButDelete.AutoToolTip = false;
            this.ButDelete.Image = Properties.Resources.j00138;
            this.ButDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDelete.Margin = new System.Windows.Forms.Padding(5);
            this.ButDelete.Name = "ButDelete";
            this.ButDelete.Size = new System.Drawing.Size(69, 23);
            this.ButDelete.Text = "删行";
            this.ButDelete.Click += new System.EventHandler(this.ButDeleteClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ButGrid
            // 
            this.ButGrid.Image = Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 23);
            this.ButGrid.Text = "表格";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.TxtCkmc);
            this.myPanel1.Controls.Add(this.TxtShr);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.TxtZdr);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.TxtYsr);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.TxtJbr);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Controls.Add(this.TxtBz);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(768, 67);
            this.myPanel1.TabIndex = 0;
            // 
            // TxtCkmc
            // 
            this.TxtCkmc.DropDownHeight = 300;
            this.TxtCkmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtCkmc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtCkmc.FormattingEnabled = true;
            this.TxtCkmc.IntegralHeight = false;
            this.TxtCkmc.Location = new System.Drawing.Point(61, 6);
            this.TxtCkmc.Name = "TxtCkmc";
            this.TxtCkmc.Size = new System.Drawing.Size(90, 25);
            this.TxtCkmc.TabIndex = 0;
            // 
            // TxtShr
            // 
            this.TxtShr.DropDownHeight = 300;
            this.TxtShr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtShr.FormattingEnabled = true;
            this.TxtShr.IntegralHeight = false;
            this.TxtShr.Location = new System.Drawing.Point(208, 36);
            this.TxtShr.Name = "TxtShr";
            this.TxtShr.Size = new System.Drawing.Size(90, 25);
            this.TxtShr.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(159, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 30;
            this.label5.Text = "审核人";
            // 
            // TxtZdr
            // 
            this.TxtZdr.DropDownHeight = 300;
            this.TxtZdr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZdr.FormattingEnabled = true;
            this.TxtZdr.IntegralHeight = false;
            this.TxtZdr.Location = new System.Drawing.Point(502, 36);
            this.TxtZdr.Name = "TxtZdr";
            this.TxtZdr.Size = new System.Drawing.Size(90, 25);
            this.TxtZdr.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(453, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "制单人";
            // 
            // TxtYsr
            // 
            this.TxtYsr.DropDownHeight = 300;
            this.TxtYsr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYsr.FormattingEnabled = true;
            this.TxtYsr.IntegralHeight = false;
            this.TxtYsr.Location = new System.Drawing.Point(355, 36);
            this.TxtYsr.Name = "TxtYsr";
            this.TxtYsr.Size = new System.Drawing.Size(90, 25);
            this.TxtYsr.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(306, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "验收人";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(12, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "仓　库";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // TxtJbr
            // 
            this.TxtJbr.DropDownHeight = 300;
            this.TxtJbr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtJbr.FormattingEnabled = true;
            this.TxtJbr.IntegralHeight = false;
            this.TxtJbr.Location = new System.Drawing.Point(61, 36);
            this.TxtJbr.Name = "TxtJbr";
            this.TxtJbr.Size = new System.Drawing.Size(90, 25);
            this.TxtJbr.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(159, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "备　注";
            // 
            // TxtBz
            // 
            this.TxtBz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtBz.Location = new System.Drawing.Point(208, 7);
            this.TxtBz.Name = "TxtBz";
            this.TxtBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtBz.Size = new System.Drawing.Size(384, 23);
            this.TxtBz.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "经办人";
            // 
            // TxtRq
            // 
            this.TxtRq.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRq.CustomFormat = "yyyy-MM-dd";
            this.TxtRq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtRq.Location = new System.Drawing.Point(646, 5);
            this.TxtRq.Name = "TxtRq";
            this.TxtRq.ShowUpDown = true;
            this.TxtRq.Size = new System.Drawing.Size(90, 23);
            this.TxtRq.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButNew,
            this.ButSave,
            this.ButPrint,
            this.ButHelp,
            this.ButExit,
            this.toolStripSeparator1,
            this.LabDh,
            this.TxtDh,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(768, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = Properties.Resources.a01607;
            this.ButNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButNew.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new System.Drawing.Size(70, 23);
            this.ButNew.Text = "新单";
            this.ButNew.Click += new System.EventHandler(this.ButNew_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = Properties.Resources.save;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new System.Windows.Forms.Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(67, 23);
            this.ButSave.Text = "保存";
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = Properties.Resources.print;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 23);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 23);
            this.ButHelp.Text = "帮助";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 23);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // LabDh
            // 
            this.LabDh.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.LabDh.Name = "LabDh";
            this.LabDh.Size = new System.Drawing.Size(44, 23);
            this.LabDh.Text = "单号：";
            // 
            // TxtDh
            // 
            this.TxtDh.AutoSize = false;
            this.TxtDh.Margin = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.TxtDh.Name = "TxtDh";
            this.TxtDh.ReadOnly = true;
            this.TxtDh.Size = new System.Drawing.Size(120, 21);
            this.TxtDh.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 30);
            this.toolStripLabel1.Text = "日期：";
            // 
            // FrmKcTjEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(768, 413);
            this.Controls.Add(this.TxtRq);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmKcTjEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存调价";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmKcTjEditFormClosing);
            this.Load += new System.EventHandler(this.FrmKcTjEditLoad);
            this.Shown += new System.EventHandler(this.FrmKcTjEditShown);
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButSave;
        private System.Windows.Forms.ToolStripButton ButHelp;
        private System.Windows.Forms.ToolStripButton ButExit;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButDelete;
        /// <summary>
        /// Bound to `_bsRkmx` by `DataRef`; its EnterCell, AfterEdit and KeyPress handlers add
        /// lines and reset prices.
        /// </summary>
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripLabel LabDh;
        private ZnCommon.MyControl.MyDateTimePicker TxtRq;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private ZnCommon.MyControl.MyTextBox TxtBz;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private ZnCommon.MyControl.MyComboBox TxtJbr;
        private System.Windows.Forms.ToolStripButton ButNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ButGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox TxtDh;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ZnCommon.MyControl.MyComboBox TxtShr;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyComboBox TxtZdr;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyComboBox TxtYsr;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyComboBox TxtCkmc;
    }
}
