/*
 * Edits one requisition or write-off slip for a store room: a header row plus item lines shown in
 * a grid, with stock moved on each save. The constructor takes the header row and a mode, A for a
 * new slip and other values for loading an existing one, and derives the header and line table
 * names from the header table. Load fills the header fields and lines. DataRef loads the store
 * room's item list and binds the grid, and grid events keep each line's amount current.
 * SaveDocument runs DataCheck and DataSave, then adjusts stock through KcUpdate and keeps a
 * snapshot of the lines and store room so the next save can undo this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Meltavex;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using C1.Win.C1FlexGrid;
using SkqExtensions;

namespace SoltaRo.Ekcgl
{
    /// <summary>
    /// A dockable form that works on one header table; after the first save of a new slip it keeps
    /// editing that same slip.
    /// </summary>
    public class FrmKcBsyEdit : DockContent
    {
        #region Fields

        /// <summary>
        /// Writes the header row and the line table to the database.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Header row being edited; on a new slip DataSave replaces it with a freshly added row of
        /// _dtZb.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// Table the caller's header row belongs to; new header rows are added to this same table
        /// object.
        /// </summary>
        private readonly DataTable _dtZb;
        /// <summary>
        /// Filled by JxcClass.YpButton on each DataRef.
        /// </summary>
        private Hashtable _hsValue;
        /// <summary>
        /// Lines of this slip, shared by the grid binding, the checks, the save and the stock
        /// updates.
        /// </summary>
        private DataTable _dtRkmx;
        /// <summary>
        /// Binding between _dtRkmx and the grid; its Current row is the one AfterEdit recalculates.
        /// </summary>
        private BindingSource _bsRkmx = new BindingSource();
        private readonly string _strZb;
        private readonly string _strMx;
        /// <summary>
        /// Cell text captured on cell entry by SaveOldValues; AfterEdit compares against it.
        /// </summary>
        private string _strCellOldValue = "";
        /// <summary>
        /// "A" while the slip is new and unsaved, "W" after a save; it chooses insert or update and
        /// whether stock is restored first.
        /// </summary>
        private string _strAe;
        /// <summary>
        /// Item list for the selected store room, reloaded by DataRef.
        /// </summary>
        private DataTable _dtYp;
        /// <summary>
        /// Current user's name from the ini file, used as the default for the four person fields of
        /// a new slip.
        /// </summary>
        private readonly string _strUserXm = DataPublic._znrw.IniReadN("SysIni", "UsrXm");
        private readonly string _strKt;
        /// <summary>
        /// Print template number, 66 for requisition and 64 for write-off, set in Load.
        /// </summary>
        private int _iPrint;
        /// <summary>
        /// Lines as of the last load or save; KcUpdate puts these back before the current lines are
        /// booked.
        /// </summary>
        private DataTable _dtRkmxBak;
        /// <summary>
        /// Store room of the last load or save, paired with _dtRkmxBak.
        /// </summary>
        private string _strOldCkmc = "";
        private MyContClass mcc = new MyContClass();

        #endregion

        #region Constructors

        /// <summary>
        /// strAe is trimmed and upper-cased, so "a" also opens add mode; a null strAe throws.
        /// </summary>
        public FrmKcBsyEdit(DataRow drZb, string strAe)
        {
            InitializeComponent();
            _drZb = drZb;
            _dtZb = drZb.Table;
            _strAe = strAe.Trim().ToUpper();
            // The table name carries the slip kind in its second character: "r" means requisition,
            // anything else is write-off. The table name must be at least two characters long, or
            // Substring throws. Example: a table named "trkzb" gives "r", so _strZb = "trrkzb" and
            // _strMx = "trrkmx".
            _strKt = drZb.Table.TableName.Substring(1, 1);
            _strZb = string.Format("t{0}rkzb", _strKt);
            _strMx = string.Format("t{0}rkmx", _strKt);
            // The person combos get their dictionary lists before Load fills their text.
            JxcClass.SetYgDict(new[] {TxtJbr, TxtYsr, TxtShr, TxtZdr});
        }

        #endregion

        /// <summary>
        /// Sets captions by slip kind, then either starts an empty slip or loads the stored one,
        /// and finally binds the grid.
        /// </summary>
        private void FrmKcBsyEditLoad(object sender, EventArgs e)
        {
            // The store room combo uses DropDownList style, so setting its Text only selects an
            // existing item; the list must be filled before TextValue sets it.
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);
            if (_strKt == "r")
            {
                Text = "领用单";
                ButYySet.Text = "科室使用";
                _iPrint = 66;
            }
            else
            {
                Text = "报损单";
                ButYySet.Text = "报损原因";
                _iPrint = 64;
            }
            if (_strAe == "A")
            {
                // The filter 1=2 matches no row, giving an empty table that has the line columns.
                _dtRkmx = MySql.GetDataTable("*", _strMx, "1=2");
                Text = Text + "－增加";
                TxtJbr.Text = _strUserXm;
                TxtShr.Text = _strUserXm;
                TxtYsr.Text = _strUserXm;
                TxtZdr.Text = _strUserXm;
                // In add mode the slip starts out empty through the same path as the New button.
                // That also sets _strAe to "A" and clears any snapshot.
                ButNew_Click(sender, e);
            }
            else
            {
                // Only lines with this slip number are loaded; quotes are doubled as in DataSave.
                _dtRkmx = MySql.GetDataTable("*", _strMx, string.Format("dh='{0}'", _drZb["dh"].ToString().Replace("'", "''")));
                Text = Text + "－修改";
                TextValue(_drZb);
                ButNew.Enabled = false;
                // Snapshot of the lines as loaded, so the first save can put their quantities back
                // into stock before booking the edited lines.
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmc = TxtCkmc.Text.Trim();
            }
            // The binding source must point at the lines before DataRef hands it to the grid.
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();
            mcc.ControlEnter(this);
        }
        /// <summary>
        /// Copies header values to the controls; the slip number is always taken from _drZb,
        /// whatever row is passed.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtDh.Text = _drZb["dh"].ToString();
            TxtRq.Text = drv["rq"].ToString();
            TxtCkmc.Text = drv["ckmc"].ToString();
            TxtJbr.Text = drv["jbr"].ToString();
            TxtShr.Text = drv["shr"].ToString();
            TxtYsr.Text = drv["ysr"].ToString();
            TxtZdr.Text = drv["zdr"].ToString();
            TxtBz.Text = drv["bz"].ToString();
        }

        /// <summary>
        /// Clears the number, date, note and lines; store room and the person fields keep their
        /// values for the next slip.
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
        /// Runs on load and whenever the store room, the column setup or the reason dialog changes
        /// what the grid shows.
        /// </summary>
        private void DataRef()
        {
            MySql.GetYpxxb(ref _dtYp, TxtCkmc.Text, true);
            // Replace looks for a tab-separated pattern that this comma list never contains, so it
            // changes nothing. The names that go into Split are the read-only columns; the
            // quantity sl and the price ckdj stay open for entry.
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strMx, "ypbm,ypmc,ypgg,lrrq,je".Replace("\t1\tlrrq\t进价\t进价\t8\t20\t20\r", "").Split(new[] { ',' }));
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
        }
        private void ButSaveClick(object sender, EventArgs e)
        {
            SaveDocument();
        }

        //保存单据与库存
        private bool SaveDocument()
        {
            if (DataSave())
            {
                if (_strAe == "W")
                {
                    JxcClass.KcUpdate(_dtRkmxBak, _strOldCkmc, "1");
                }
                // Stock moves only after DataSave returned true. On an edit, the quantities booked
                // by the previous save are first put back ("1"), using the snapshot and the old
                // store room. Then the current lines are taken out ("-1") from the current store
                // room. Swapping these two calls, or skipping the restore, would count an edited
                // slip twice.
                JxcClass.KcUpdate(_dtRkmx, TxtCkmc.Text.Trim(), "-1");
                _strAe = "W";
                Text = Text.Replace("－增加", "－修改");
                // The snapshot and store room taken here become the "previous save" for the next
                // save of this form. They must be set after both stock updates, or the next
                // restore uses the wrong lines or room.
                _dtRkmxBak = _dtRkmx.Copy();
                _strOldCkmc = TxtCkmc.Text.Trim();
                SkqMess.Message("保存成功!");
                return true;
            }
            return false;
        }

        /// <summary>
        ///     检查并保存单据
        /// </summary>
        private bool DataSave()
        {
            // Nothing is written unless every check passes.
            if (!DataCheck()) return false;
            if (_strAe == "A")
            {
                // The header row is added to the in-memory table before it is inserted, and the id
                // returned by the insert is written back. Later saves go through the edit branch
                // once _strAe becomes "W".
                _drZb = _dtZb.NewRow();
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["id"] = _runsqlcommon.RunDataAdd(_drZb);
            }
            else
            {
                // This is the row as loaded or as last inserted, so the update keeps its id and
                // slip number.
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);
            }
            // Header values are written before the lines. The slip number comes from the saved
            // header, and lines added since the last save take it over. Rows marked deleted are
            // skipped because reading their fields would throw. KcUpdate posts a line's zsl under
            // its 商品名称, so both follow sl and ypmc.
            TxtDh.Text = _drZb["dh"].ToString();
            foreach (DataRow drv in _dtRkmx.Rows)
            {
                if (drv.RowState != DataRowState.Deleted)
                {
                    drv["zsl"] = drv["sl"];
                    drv["商品名称"] = drv["ypmc"];
                }
                if ((drv.RowState != DataRowState.Deleted) && (string.IsNullOrEmpty(drv["dh"].ToString().Trim())))
                {
                    drv["dh"] = _drZb["dh"];
                }
            }
            // Lines are written after every dh is filled. The filter limits the update to this
            // slip's lines, with quotes doubled so a slip number containing ' stays inside the
            // literal.
            _runsqlcommon.RunUpData(ref _dtRkmx, string.Format("dh='{0}'", _drZb["dh"].ToString().Replace("'", "''")));
            return true;
        }

        /// <summary>
        ///     得到_drZB的值
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {
            if (_strAe == "A")
            {
                // The sequence number is generated only for a new slip. Editing never renumbers.
                // The prefix is the first two characters of the header table name followed by a
                // wildcard.
                drZb["dh"] = ZnGeneralSql.GetXlh(string.Format("{0}%", _strZb.Substring(0, 2)), "dh", _strZb);
                drZb["djlx"] = false;
            }
            // The date is stored as year-month-day text.
            drZb["rq"] = DataConversion.GetDateTimeToString(TxtRq.Value, DateType.YMD);
            drZb["ckmc"] = TxtCkmc.Text.Trim();
            drZb["jbr"] = TxtJbr.Text.Trim();
            drZb["bz"] = TxtBz.Text.Trim();
            drZb["ysr"] = TxtYsr.Text.Trim();
            drZb["zdr"] = TxtZdr.Text.Trim();
            drZb["shr"] = TxtShr.Text.Trim();
            // Header totals are summed from the lines on every save. With no lines Compute returns
            // DBNull, but DataCheck has already rejected an empty slip.
            drZb["sl"] = _dtRkmx.Compute("sum(sl)", "");
            drZb["je"] = _dtRkmx.Compute("sum(je)", "");
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing the control at fault;
        /// blank lines removed here stay removed even if a later check fails.
        /// </summary>
        private bool DataCheck()
        {
            // Pending grid edits are committed into the table first, so the checks below see the
            // latest cell values.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsRkmx, this);
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim()))
            {
                SkqMess.Message("出库库房不能为空!");
                TxtCkmc.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(TxtJbr.Text.Trim()))
            {
                SkqMess.Message("经办人不能为空");
                TxtJbr.Focus();
                return false;
            }
            if (!JxcClass.CkmcCheck(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                return false;
            }
            // Lines with an empty name or code are dropped before the count check. A slip made
            // only of blank rows is therefore rejected as having no lines.
            DataRow[] dr = _dtRkmx.Select("ypmc='' or ypbm=''");
            foreach (DataRow drv in dr)
            {
                _dtRkmx.Rows.Remove(drv);
            }
            if (_dtRkmx.Rows.Count == 0)
            {
                SkqMess.Message("请输入单据明细!");
                return false;
            }
            // Amounts are checked through the grid after blank rows are gone.
            if (!JxcClass.CheckGridAmounts(myC1FlexGrid1)) return false;
            return true;
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Printing saves first as the save button does, so the printout always matches the
            // stored slip and stock. If the check fails, nothing prints.
            if (SaveDocument())
            {
                // The print template number chosen in Load and the saved header row are passed to
                // the print routine.
                ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, JxcMyCommon.GetPrintHs(_strZb, _drZb));
            }
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strMx, myC1FlexGrid1) == DialogResult.OK)
            {
                DataRef();
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(96);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lines cannot be added without a store room, because the item list is loaded per store
        /// room.
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtCkmc.Text.Trim()))
            {
                TxtCkmc.Focus();
                SkqMess.Message("不能增加出库库房为空的明细！");
                return;
            }
            // A new line starts with an empty code. If left unfilled, DataCheck removes it on
            // save.
            DataRow newRow = _dtRkmx.NewRow();
            newRow["ypbm"] = "";
            _dtRkmx.Rows.Add(newRow);
            // EndEdit commits the new row to the binding before focus moves to its code cell.
            _bsRkmx.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "ypbm", "");
        }

        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsRkmx, myC1FlexGrid1);
        }

        /// <summary>
        /// Records the entered cell's value for AfterEdit; when SaveOldValues returns true, a blank
        /// line is appended.
        /// </summary>
        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "ypbm"))
            {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            // Recalculation runs only when the cell really changed against the value saved on cell
            // entry, so moving through cells does not rewrite amounts.
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                var drv = _bsRkmx.Current as DataRowView;
                if (drv == null) return;
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
                {
                    // Column names are compared upper-cased, so a column named ypbm matches YPBM.
                    string colName = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    if (colName == "YPBM")
                    {
                        // Duplicate codes in the grid are checked before the price is reset.
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                        // When a line's code changes, the line's unit price is reset from its lrrq
                        // field. The amount is then recalculated below.
                        drv["ckdj"] = drv["lrrq"];
                    }
                    // Any other changed column, such as sl or ckdj, also triggers the amount
                    // recalculation.
                    Hj(drv.Row);
                }
            }
        }

        private void Hj(DataRow drv)
        {
            // Amount is price × quantity, rounded to 2 places. Example: 3.335 × 2 = 6.67. Blank
            // values pass through GetValueDecimal and give 0.
            drv["je"] = Math.Round(DataConversion.GetValueDecimal(drv["ckdj"])* DataConversion.GetValueDecimal(drv["sl"]), 2);
        }

        /// <summary>
        /// Focus starts on the store room, which must be set before lines can be added.
        /// </summary>
        private void FrmKcBsyEditShown(object sender, EventArgs e)
        {
            TxtCkmc.Focus();
        }

        /// <summary>
        /// FrmCloseSave gets the line table and the closing event args, and decides with them how
        /// closing proceeds.
        /// </summary>
        private void FrmKcBsyEditFormClosing(object sender, FormClosingEventArgs e)
        {
            JxcMyCommon.FrmCloseSave(_dtRkmx, e);
        }

        /// <summary>
        /// When KeyPressRowAdd returns true, a blank line is added as with the Add button.
        /// </summary>
        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "ypbm"))
            {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>
        /// Starts a new slip on the same form; store room and people carry over from the previous
        /// one.
        /// </summary>
        private void ButNew_Click(object sender, EventArgs e)
        {
            TextEmpty();
            _strAe = "A";
            // Clearing the snapshot keeps the restore step in ButSaveClick from acting on the
            // previous slip's lines.
            if ((_dtRkmxBak != null) && (_dtRkmxBak.Rows.Count > 0))
            {
                _dtRkmxBak.Rows.Clear();
            }
            Text = Text.Replace("－修改", "－增加");
        }

        /// <summary>
        /// Clicking the store room label passes the combo to SetDict with the dictionary code used
        /// to fill it in Load.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtCkmc, (int)GridDict.V_SY_CK);
        }

        private void TxtCkmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item list depends on the store room, so it is reloaded whenever the store room
            // changes.
            DataRef();
        }

        private void ButYySet_Click(object sender, EventArgs e)
        {
            // Pressing this button overwrites its caption set in Load, for a requisition slip. The
            // caption is also passed to the settings dialog as its first argument.
            if (_strKt == "r") ButYySet.Text = "科室";
            // The dialog works on the line table with a DjNo=@dh condition; on OK the grid is
            // rebuilt to show any changes.
            var frmCset = new FrmComSet(ButYySet.Text, "Code1", _strMx, "DjNo=@dh");
            if (frmCset.ShowDialog()==DialogResult.OK)
            {
                DataRef();
            }
        }

        #region Designer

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
        private ToolStripButton ButYySet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler above; the designer sets the form
        /// caption and the reason button to the write-off texts, and Load overwrites both for
        /// either slip kind.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmKcBsyEdit));
            panel2 = new Panel();
            myPanel2 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip2 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButDelete = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            ButYySet = new ToolStripButton();
            ButGrid = new ToolStripButton();
            myPanel1 = new MyPanel();
            TxtCkmc = new MyComboBox();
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
            LabDh = new ToolStripLabel();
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
            myPanel2.Location = new Point(0, 69);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(768, 311);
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
            myC1FlexGrid1.Size = new Size(768, 278);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            myC1FlexGrid1.EnterCell += MyC1FlexGrid1EnterCell;
            myC1FlexGrid1.AfterEdit += MyC1FlexGrid1AfterEdit;
            myC1FlexGrid1.AfterDataRefresh += MyC1FlexGrid1AfterDataRefresh;
            myC1FlexGrid1.KeyPress += MyC1FlexGrid1KeyPress;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Properties.Resources.tool;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] {ButAdd, ButDelete, toolStripSeparator2, ButYySet, ButGrid});
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(768, 33);
            toolStrip2.TabIndex = 0;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Properties.Resources.j00137;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(68, 23);
            ButAdd.Text = "增加";
            ButAdd.Click += ButAddClick;
            // 
            // ButDelete
            // 
            ButDelete.AutoToolTip = false;
            ButDelete.Image = Properties.Resources.j00138;
            ButDelete.ImageTransparentColor = Color.Magenta;
            ButDelete.Margin = new Padding(5);
            ButDelete.Name = "ButDelete";
            ButDelete.Size = new Size(69, 23);
            ButDelete.Text = "删除";
            ButDelete.Click += ButDeleteClick;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(5);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 23);
            // 
            // ButYySet
            // 
            ButYySet.Image = Properties.Resources.jb988;
            ButYySet.ImageTransparentColor = Color.Magenta;
            ButYySet.Margin = new Padding(5);
            ButYySet.Name = "ButYySet";
            ButYySet.Size = new Size(91, 23);
            ButYySet.Text = "报损原因";
            ButYySet.Click += ButYySet_Click;
            // 
            // ButGrid
            // 
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 23);
            ButGrid.Text = "列设置";
            ButGrid.Click += ButGridClick;
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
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
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(768, 69);
            myPanel1.TabIndex = 0;
            // 
            // TxtCkmc
            // 
            TxtCkmc.DropDownHeight = 300;
            TxtCkmc.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtCkmc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtCkmc.FormattingEnabled = true;
            TxtCkmc.IntegralHeight = false;
            TxtCkmc.Location = new Point(61, 7);
            TxtCkmc.Name = "TxtCkmc";
            TxtCkmc.Size = new Size(90, 25);
            TxtCkmc.TabIndex = 0;
            TxtCkmc.SelectedIndexChanged += TxtCkmc_SelectedIndexChanged;
            // 
            // TxtShr
            // 
            TxtShr.DropDownHeight = 300;
            TxtShr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtShr.FormattingEnabled = true;
            TxtShr.IntegralHeight = false;
            TxtShr.Location = new Point(208, 38);
            TxtShr.Name = "TxtShr";
            TxtShr.Size = new Size(90, 25);
            TxtShr.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(159, 42);
            label5.Name = "label5";
            label5.Size = new Size(44, 17);
            label5.TabIndex = 30;
            label5.Text = "审核人";
            // 
            // TxtZdr
            // 
            TxtZdr.DropDownHeight = 300;
            TxtZdr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtZdr.FormattingEnabled = true;
            TxtZdr.IntegralHeight = false;
            TxtZdr.Location = new Point(502, 38);
            TxtZdr.Name = "TxtZdr";
            TxtZdr.Size = new Size(90, 25);
            TxtZdr.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(453, 42);
            label3.Name = "label3";
            label3.Size = new Size(44, 17);
            label3.TabIndex = 28;
            label3.Text = "制单人";
            // 
            // TxtYsr
            // 
            TxtYsr.DropDownHeight = 300;
            TxtYsr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtYsr.FormattingEnabled = true;
            TxtYsr.IntegralHeight = false;
            TxtYsr.Location = new Point(355, 38);
            TxtYsr.Name = "TxtYsr";
            TxtYsr.Size = new Size(90, 25);
            TxtYsr.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(306, 42);
            label1.Name = "label1";
            label1.Size = new Size(44, 17);
            label1.TabIndex = 26;
            label1.Text = "验收人";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.Blue;
            label4.Location = new Point(12, 11);
            label4.Name = "label4";
            label4.Size = new Size(44, 17);
            label4.TabIndex = 8;
            label4.Text = "库 房";
            label4.Click += label4_Click;
            // 
            // TxtJbr
            // 
            TxtJbr.DropDownHeight = 300;
            TxtJbr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtJbr.FormattingEnabled = true;
            TxtJbr.IntegralHeight = false;
            TxtJbr.Location = new Point(61, 38);
            TxtJbr.Name = "TxtJbr";
            TxtJbr.Size = new Size(90, 25);
            TxtJbr.TabIndex = 2;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(159, 11);
            label12.Name = "label12";
            label12.Size = new Size(44, 17);
            label12.TabIndex = 24;
            label12.Text = "备 注";
            // 
            // TxtBz
            // 
            TxtBz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TxtBz.Location = new Point(208, 8);
            TxtBz.Name = "TxtBz";
            TxtBz.ScrollBars = ScrollBars.Vertical;
            TxtBz.Size = new Size(384, 23);
            TxtBz.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(12, 42);
            label8.Name = "label8";
            label8.Size = new Size(44, 17);
            label8.TabIndex = 16;
            label8.Text = "经办人";
            // 
            // TxtRq
            // 
            TxtRq.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {ButNew, ButSave, ButPrint, ButHelp, ButExit, toolStripSeparator1, LabDh, TxtDh, toolStripLabel1});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(768, 33);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            ButNew.AutoToolTip = false;
            ButNew.Image = Properties.Resources.a01607;
            ButNew.ImageTransparentColor = Color.Magenta;
            ButNew.Margin = new Padding(15, 5, 5, 5);
            ButNew.Name = "ButNew";
            ButNew.Size = new Size(70, 23);
            ButNew.Text = "新单据";
            ButNew.Click += ButNew_Click;
            // 
            // ButSave
            // 
            ButSave.AutoToolTip = false;
            ButSave.Image = Properties.Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(5);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(67, 23);
            ButSave.Text = "保存";
            ButSave.Click += ButSaveClick;
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Properties.Resources.print;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 23);
            ButPrint.Text = "打印";
            ButPrint.Click += 打印ToolStripMenuItemClick;
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 23);
            ButHelp.Text = "帮助";
            ButHelp.Click += ButHelpClick;
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 23);
            ButExit.Text = "退出";
            ButExit.Click += ButExitClick;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(5);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 23);
            // 
            // LabDh
            // 
            LabDh.Margin = new Padding(15, 5, 5, 5);
            LabDh.Name = "LabDh";
            LabDh.Size = new Size(44, 23);
            LabDh.Text = "单号";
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
            toolStripLabel1.Text = "日期";
            // 
            // FrmKcBsyEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(768, 413);
            Controls.Add(TxtRq);
            Controls.Add(panel2);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Name = "FrmKcBsyEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "报损单";
            WindowState = FormWindowState.Maximized;
            FormClosing += FrmKcBsyEditFormClosing;
            Load += FrmKcBsyEditLoad;
            Shown += FrmKcBsyEditShown;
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

        #endregion
    }
}
