/*
 * Edits one month's detail rows in a grid, paired with a header row from the caller's table. In
 * ADD mode, Load seeds one detail row per parameter row; in any other mode it loads the stored
 * rows for the header's YGGZ_RQ. Save and Print both go through DataSave, which runs DataCheck,
 * refuses a month already held by another header, writes the header with column totals from
 * GetDrzb, stamps the date on undated detail rows and pushes the detail table. After a successful
 * save the mode becomes "MOD", so later saves update the header instead of inserting another one.
 * AfterEdit keeps three per-row subtotals current as cells change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace SoltaRo.Elnovio
{
    /// <summary>
    /// 员工工资-Edit
    /// </summary>
    public class FrmYggzEdit : Form
    {      

        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Kept so the first save in ADD mode can create a new header row and append it to the
        /// caller's table.
        /// </summary>
        private readonly DataTable _dtZb;
        /// <summary>
        /// Replaced by a new row on the first ADD save; its YGGZ_ID then comes from RunDataAdd.
        /// </summary>
        private DataRow _drZb;
        /// <summary>
        /// Trimmed and upper-cased: "ADD" selects the insert path, and any other value selects the
        /// edit path.
        /// </summary>
        private string _strAe;
        /// <summary>
        /// Assigned only in Load, so handlers that run before Load see null.
        /// </summary>
        private DataTable _dtMx;
        private readonly BindingSource _bsMx;
        /// <summary>
        /// Filled on EnterCell and compared in AfterEdit, so an edit that leaves the text unchanged
        /// triggers no recompute.
        /// </summary>
        private string _strCellOldValue;

        private System.ComponentModel.IContainer components = null;
        private MyPanel myPanel2;
        private ToolStrip toolStrip2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDelete;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyDateTimePicker TxtRq;
        private Panel panel2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ButGrid;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton ButSave;

        /// <summary>
        /// drZb and strAe must be non-null, because drZb.Table and strAe.Trim() are read here.
        /// </summary>
        public FrmYggzEdit(DataRow drZb, string strAe)
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _bsMx = new BindingSource();
            _drZb = drZb;
            _dtZb = _drZb.Table;
            _strAe = strAe.Trim().ToUpper();
        }

        private void FrmYggzEditLoad(object sender, EventArgs e)
        {
            if (_strAe == "ADD")
            {
                this.Text = this.Text + "-录入";

                DataTable dtZb = MySql.GetDataTable("YGGZCS_ZSXM,YGGZ_SE", "DDJ_JXC.T_ELNOVIO_YGGZCS", "", "YGGZCS_ZSXM");
                // The "1=2" filter matches no rows, so this returns an empty table that has only
                // the detail schema.
                _dtMx = MySql.GetDataTable("DDJ_JXC.T_ELNOVIO_YGGZSET", "DDJ_JXC.T_ELNOVIO_YGGZ", "1=2");
                // One detail row per parameter row, ordered by YGGZCS_ZSXM; for example, 3
                // parameter rows give 3 rows with only name and SE filled.
                for (int i = 0; i < dtZb.Rows.Count; i++)
                {
                    DataRow dr = _dtMx.NewRow();
                    dr["YGGZCS_ZSXM"] = dtZb.Rows[i]["YGGZCS_ZSXM"];
                    dr["YGGZ_SE"] = dtZb.Rows[i]["YGGZ_SE"];
                    _dtMx.Rows.Add(dr);
                }     
            }
            else
            {            
                // The filter is built by formatting the header's own YGGZ_RQ value into the text.
                _dtMx = MySql.GetDataTable("DDJ_JXC.T_ELNOVIO_YGGZSET", "DDJ_JXC.T_ELNOVIO_YGGZ", string.Format("YGGZ_RQ={0}", _drZb["YGGZ_RQ"]));
                this.Text = this.Text + "-修改";
                TxtRq.Text = _drZb["YGGZ_RQ"].ToString();
                // The month is locked in edit mode, so the stored rows stay tied to one date.
                TxtRq.Enabled = false;
            }
           
            _bsMx.DataSource = _dtMx; 
            GridRef();
        }

        private void GridRef()
        {
            // The three listed columns are the ones AfterEdit computes.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "DDJ_JXC.T_ELNOVIO_YGGZSET", new[] { "YGGZ_XJSR", "YGGZ_XJSC", "YGGZ_XJYE" });
        }

        private void ButSaveClick(object sender, EventArgs e)
        {
            if (DataSave())
            {
                // Without this switch, a second click on Save would run the ADD path and report
                // the month as already entered.
                _strAe = "MOD";
                this.Text = this.Text.Replace("-录入","-修改");
                TxtRq.Enabled = false;
                SkqMess.Message("保存成功", 1, null);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool DataSave()
        {
            if (!DataCheck())
            {
                return false;
            }

            //增加保存的时候重新计算合计
            string strRq = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtRq, enumDateTimeType.SqlDateCon);

            if (_strAe == "ADD")
            {                
                // ADD rejects any existing header with the same date.
                DataTable dtYggzZb = MySql.GetDataTable("YGGZ_RQ", "DDJ_JXC.T_ELNOVIO_YGGZZB", string.Format("YGGZ_RQ={0}", strRq));
                if (dtYggzZb.Rows.Count > 0)
                {
                    SkqMess.Message("当前月份员工工资已经录入，请在当前月份工资修改");
                    return false;
                }
                // The row is added to _dtZb before RunDataAdd so that the caller's table also
                // holds it.
                _drZb = _dtZb.NewRow();            
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["YGGZ_ID"] = _runsqlcommon.RunDataAdd(_drZb);    
            }
            else
            {
                // Edit mode excludes its own YGGZ_ID, so saving the same month again passes this
                // check.
                DataTable dtYggzZb = MySql.GetDataTable("YGGZ_RQ", "DDJ_JXC.T_ELNOVIO_YGGZZB", string.Format("YGGZ_RQ={0} and YGGZ_ID<>{1}", strRq, _drZb["YGGZ_ID"]));
                if (dtYggzZb.Rows.Count > 0)
                {
                    SkqMess.Message("当前月份员工工资已经录入，请在当前月份工资修改");
                    return false;
                }
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);
            }

            //除了录入日期 其他信息均不做修改
            foreach (DataRow dr in _dtMx.Rows)
            {
                // Deleted rows are skipped, because reading a field of a deleted row throws; rows
                // that already have a date keep it.
                if (dr.RowState != DataRowState.Deleted && string.IsNullOrEmpty(dr["YGGZ_RQ"].ToString().Trim()))
                {
                    dr["YGGZ_RQ"] = strRq;
                }
            }
            _runsqlcommon.RunUpData(ref _dtMx, string.Format("YGGZ_RQ={0}", _drZb["YGGZ_RQ"]));                         
            return true;
        }

        /// <summary>
        /// Each header total is a DataTable.Compute sum over the detail table, which DataCheck has
        /// already stripped of blank-name rows; Compute gives DBNull when no values are summed.
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {          
            // Reads TxtRq.Value, while DataSave formats TxtRq itself; both use the SqlDateCon
            // form.
            drZb["YGGZ_RQ"] = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtRq.Value, enumDateTimeType.SqlDateCon);
            drZb["YGGZ_XSRYGZ"] = _dtMx.Compute("sum(YGGZ_XJSR)", ""); 
            drZb["YGGZ_XSCYGZ"] = _dtMx.Compute("sum(YGGZ_XJSC)", "");
            drZb["YGGZ_XSRXZ"] = _dtMx.Compute("sum(YGGZ_XSRXZ)", "");    
            drZb["YGGZ_XSCXZ"] = _dtMx.Compute("sum(YGGZ_XSCXZ)", "");
            drZb["YGGZ_XSTZF"] = _dtMx.Compute("sum(YGGZ_XSTZF)", "");
            drZb["YGGZ_XSTBF"] = _dtMx.Compute("sum(YGGZ_XSTBF)", "");
            drZb["YGGZ_XSRYE"] = _dtMx.Compute("sum(YGGZ_XSRYE)", "");
            drZb["YGGZ_XSCYE"] = _dtMx.Compute("sum(YGGZ_XSCYE)", "");
            drZb["YGGZ_XSASR"] = _dtMx.Compute("sum(YGGZ_XSASR)", "");
            drZb["YGGZ_XSASC"] = _dtMx.Compute("sum(YGGZ_XSASC)", "");
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        private bool DataCheck()
        {                        
            // Grid edits are first flushed into the binding source, so the blank-name test sees
            // the latest values.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMx, this);          
            // isnull treats DBNull and "" alike; matching rows are removed from the table
            // outright, not marked deleted.
            var dr = _dtMx.Select("isnull(YGGZCS_ZSXM,'')=''");
            foreach (DataRow t in dr)
            {
                _dtMx.Rows.Remove(t);
            }
            if (_dtMx.Rows.Count == 0)
            {               
                SkqMess.Message("请全部录入完员工信息");
                return false;
            }
            return true;
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Printing saves first, so what is printed matches what is stored, and a later save
            // edits the month. If the save fails, nothing is printed.
            if (DataSave())
            {
                _strAe = "MOD";
                TxtRq.Enabled = false;
                ZnGeneral.MyPrint(myC1FlexGrid1, 108, null);
            }
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // The layout is rebuilt only when the settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet("DDJ_JXC.T_ELNOVIO_YGGZSET", myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef();
            }
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            DataRow dr = _dtMx.NewRow();
            // The empty name makes this row one that DataCheck drops if it is left unfilled.
            dr["YGGZCS_ZSXM"] = "";
            _dtMx.Rows.Add(dr);
            // EndEdit commits the new row so the grid shows it before focus moves to its name
            // cell.
            _bsMx.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "YGGZCS_ZSXM", "");
        }

        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsMx, myC1FlexGrid1); 
        }

        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // SaveOldValues stores the entered cell's text in _strCellOldValue; when it returns
            // true, a new row is appended.
            if (ZnTcProc.MyClass.MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YGGZCS_ZSXM"))
            {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            // A null cell returns early, so nothing is recomputed for it.
            if (myC1FlexGrid1[e.Row, e.Col] == null) return;
            // The current row of the binding source is used as the edited row.
            var drv = _bsMx.Current as DataRowView;
            if (drv == null) return;
            if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
            {
                string s = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                switch (s)
                {
                    // A change to name or SE runs the repeat check instead of recomputing
                    // subtotals.
                    case "YGGZCS_ZSXM":
                    case "YGGZ_SE":
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                        break;
                    default:
                        // With XJBZ 100, JBGZ 2000, JBJTF 50 and JJGZ 300, XJSR becomes 2450; with
                        // XJKK 0, XJSB 200, XJGJJ 150 and XJSF 100, XJSC becomes 450, and XJYE
                        // becomes 2000.
                        drv["YGGZ_XJSR"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJBZ"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_JBGZ"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_JBJTF"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_JJGZ"]);

                        drv["YGGZ_XJSC"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJKK"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJSB"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJGJJ"])
                            + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJSF"]);

                        // XJYE reads the XJSR and XJSC just written, so it has to come after them.
                        drv["YGGZ_XJYE"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJSR"])
                            - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YGGZ_XJSC"]);
                        break; 
                }                             
            } 
        }

        private void FrmYggzEditShown(object sender, EventArgs e)
        {
            myC1FlexGrid1.Focus();
        }

        private void FrmYggzEditFormClosing(object sender, FormClosingEventArgs e)
        {
            // The helper receives the event args, so it can cancel the close based on _dtMx.
            ZnTcProc.MyClass.JxcMyCommon.FrmCloseSave(_dtMx, e);
        }

        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ZnTcProc.MyClass.MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YGGZCS_ZSXM"))
            {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The pending edit is committed first, so the totals row added next includes the
            // latest values.
            _bsMx.EndEdit();
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new string[] { "YGGZ_XSRXZ", "YGGZ_XJBZ", "YGGZ_JBGZ", "YGGZ_JBJTF", "YGGZ_XJSR", "YGGZ_XJKK", "YGGZ_XJSB", "YGGZ_XJGJJ", "YGGZ_XJSC", "YGGZ_XJYE", "YGGZ_JJGZ", "YGGZ_XJSF" }, true);
        } 

        /// <summary>
        /// Disposes designer components when disposing is true, then defers to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TxtRq shows "yyyy-MM" with up-down arrows, so only month and year are picked; in the
        /// grid, Enter moves across and Tab moves down, and every event handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYggzEdit));
            this.panel2 = new Panel();
            this.myPanel2 = new MyPanel();
            this.TxtRq = new MyDateTimePicker();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.ButSave = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.ButAdd = new ToolStripButton();
            this.ButDelete = new ToolStripButton();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 413);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.TxtRq);
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(768, 413);
            this.myPanel2.TabIndex = 2;
            // 
            // TxtRq
            // 
            this.TxtRq.CustomFormat = "yyyy-MM";
            this.TxtRq.Format = DateTimePickerFormat.Custom;
            this.TxtRq.Location = new System.Drawing.Point(50, 6);
            this.TxtRq.Name = "TxtRq";
            this.TxtRq.ShowUpDown = true;
            this.TxtRq.Size = new System.Drawing.Size(68, 21);
            this.TxtRq.TabIndex = 0;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(768, 380);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.EnterCell += new EventHandler(this.MyC1FlexGrid1EnterCell);
            this.myC1FlexGrid1.AfterEdit += new RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.KeyPress += new KeyPressEventHandler(this.MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.ButSave,
            this.toolStripButton2,
            this.ButGrid,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.ButAdd,
            this.ButDelete});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(768, 33);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new Padding(15, 5, 5, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 23);
            this.toolStripLabel1.Text = "月份";
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = global::SoltaRo.Properties.Resources.save;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new Padding(75, 5, 5, 5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(67, 23);
            this.ButSave.Text = "保存";
            this.ButSave.Click += new EventHandler(this.ButSaveClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Image = global::SoltaRo.Properties.Resources.print;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(67, 23);
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 23);
            this.ButGrid.Text = "设置";
            this.ButGrid.Click += new EventHandler(this.ButGridClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = global::SoltaRo.Properties.Resources.exit;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(67, 23);
            this.toolStripButton1.Text = "退出";
            this.toolStripButton1.Click += new EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.j00137;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new Padding(5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 23);
            this.ButAdd.Text = "增加";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            // 
            // ButDelete
            // 
            this.ButDelete.AutoToolTip = false;
            this.ButDelete.Image = global::SoltaRo.Properties.Resources.j00138;
            this.ButDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDelete.Margin = new Padding(5);
            this.ButDelete.Name = "ButDelete";
            this.ButDelete.Size = new System.Drawing.Size(69, 23);
            this.ButDelete.Text = "删除";
            this.ButDelete.Click += new EventHandler(this.ButDeleteClick);
            // 
            // FrmYggzEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(768, 413);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmYggzEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工工资";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FrmYggzEditFormClosing);
            this.Load += new EventHandler(this.FrmYggzEditLoad);
            this.Shown += new EventHandler(this.FrmYggzEditShown);
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }  
}
