/*
 * Edits a list of drug rows for printing, in a docked window. The mode string given to the
 * constructor is checked at load: it picks the backing table, the print template number and, in
 * the "打印磁条" mode, adds a PRINT_ZT column to the grid. The table is loaded into a DataTable that
 * is bound through a BindingSource to the flex grid, and a drug lookup table is loaded next to it.
 * Rows are typed in or pulled from the lookup table by code prefix. Saving drops rows with an
 * empty YPMC and writes the table back, and printing saves first and then repeats each row
 * PRINT_ZT times.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Properties;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;

namespace SoltaRo.Meltavex
{
    public class DrugPrintForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Filled by JxcClass.YpButton, which gets it by ref in DataRef.
        /// </summary>
        private Hashtable _hsValue;
        private readonly string _strJt;
        private string _strMain;
        private DataTable _dtMain;
        private BindingSource _bsMain;
        /// <summary>
        /// Comma-separated grid column list; the load handler appends ",PRINT_ZT" only in the
        /// "打印磁条" mode.
        /// </summary>
        private string _strColRead;
        /// <summary>
        /// Cell text captured when a cell is entered, so AfterEdit can tell whether the edit
        /// changed anything.
        /// </summary>
        private string _strCellOldValue;
        /// <summary>
        /// Drug lookup table: the source for ButTq_Click and the target of the PRINT_ZT copy in
        /// DataSave.
        /// </summary>
        private DataTable _dtYp;
        /// <summary>
        /// Template number passed to ZnGeneral.MyPrint; the load handler sets it per mode, together
        /// with _strMain.
        /// </summary>
        private int _iPrint;
        private readonly string _strLb;

        private IContainer components;
        private MyPanel myPanel2;
        private ToolStrip toolStrip2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDelete;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel2;
        private ToolStripButton ButGrid;
        private ToolStripButton ButSave;
        private ToolStripButton ButQk;
        private ToolStripButton ButTq;
        private ToolStripButton ButPrint;
        private ToolStripButton ButExit;
        private ToolStripSeparator toolStripSeparator2;

        public DrugPrintForm(string strJt,string strLb)
        {
            _runsqlcommon = new RunSqlCommon();
            _bsMain = new BindingSource();
            _strColRead = "ID,YPMC,XMXLM,YBZJDW,YBCD,YBHP,BZDW,SYDW,GCDW,SL,GG,GHJ,CCJ,PFJ,SYJ,GCJ,ZG,JJBJ,BZ";
            _strCellOldValue = "";
            InitializeComponent();
            _strLb = strLb;
            _strJt = strJt;
        }

        private void DrugPrintFormLoad(object sender, EventArgs e)
        {
            if (_strJt == "打印磁条")
            {
                Text = "条码打印";
                _iPrint = 104;
                _strMain = "ajthyp_print";
                _strColRead += ",PRINT_ZT";
            }
            else if (_strJt == "打印标签")
            {
                Text = "标签打印";
                _iPrint = 105;
                _strMain = "ajthyp2_print";
            }
            // This must run before DataRef, because the grid setup binds to _bsMain and uses
            // _strMain as the layout key.
            _dtMain = MySql.GetDataTable(_strMain);
            _bsMain.DataSource = _dtMain;
            DataRef();
        }

        private void DataRef()
        {
            // "铭标" builds the grid without the "MX" tag and fills _dtYp by ref; any other value
            // uses the "MX" layout and a different lookup query.
            if (_strLb == "铭标")
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strMain, _strColRead.Replace(" as PRINT_ZT", "").Split(','));
                MySql.GetYpxxb(ref _dtYp);
            }
            else
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strMain, _strColRead.Replace(" as PRINT_ZT", "").Split(','), "MX");
                _dtYp = MySql.GetJjYpxxb();
            }

            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
        }



        private void ButSaveClick(object sender, EventArgs e)
        {
            if (DataSave())
            {
                SkqMess.Message("数据保存成功！", 1);
            }
        }

        private bool DataSave()
        {
            // Grid edits are committed first, so that blank names typed in the grid are seen by
            // the Select below.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMain, this);
            // Matches are collected into an array first, because removing rows while enumerating
            // _dtMain.Rows would throw.
            DataRow[] dataRows = _dtMain.Select("YPMC is null or YPMC=''");

            foreach (DataRow row in dataRows)
            {
                _dtMain.Rows.Remove(row);
            }

            if (_dtMain.Rows.Count == 0)
            {
                SkqMess.Message("不能保存空数据");
                return false;
            }

            // In the "打印磁条" mode, each saved row's PRINT_ZT is copied to the lookup row whose ID
            // equals its YPID. For example, YPID 7 with PRINT_ZT 3 sets that lookup row to 3 and
            // runs "update ajthyp2 set PRINT_ZT=3 where id=7".
            _runsqlcommon.RunUpData(ref _dtMain, _strMain);

            if (_strJt == "打印磁条")
            {
                foreach (DataRow dataRow in _dtMain.Rows)
                {
                    dataRows = _dtYp.Select(string.Format("ID={0}", dataRow["YPID"]));

                    if (dataRows.Length != 0)
                    {
                        dataRows[0]["PRINT_ZT"] = dataRow["PRINT_ZT"];
                        _runsqlcommon.ExecuteNonQuery(string.Format("update ajthyp2 set PRINT_ZT={0} where id={1}", dataRow["PRINT_ZT"], dataRow["YPID"]));
                    }
                }
            }
            return true;
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            DataRow row = _dtMain.NewRow();
            // YPMC starts empty, so an unfilled new row is dropped by the next DataSave. EndEdit
            // commits the row before focus moves to its YPMC cell.
            row["YPMC"] = "";
            _dtMain.Rows.Add(row);
            _bsMain.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "YPMC", "");
        }

        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsMain, myC1FlexGrid1);
        }

        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // When the helper returns true, a row is appended the same way as with the Add button.
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                DataRowView dataRow = _bsMain.Current as DataRowView;

                if (dataRow == null)
                {
                    return;
                }

                // Only a real change counts. Changing YPMC runs the grid duplicate check and
                // resets the copy count to 1.
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
                {
                    // ReSharper disable once PossibleNullReferenceException
                    string colName = (myC1FlexGrid1.Cols[e.Col].Name).ToUpper();

                    if (colName == "YPMC")
                    {
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                        dataRow["PRINT_ZT"] = 1;
                    }
                }
            }
        }

        private void DrugPrintFormFormClosing(object sender, FormClosingEventArgs e)
        {
            JxcMyCommon.FrmCloseSave(_dtMain, e);
        }

        private void myC1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YPMC"))
            {
                ButAddClick(sender, e);
            }
        }

        private void ButQk_Click(object sender, EventArgs e)
        {
            if (SkqMess.MessageOKCancel("确定要删除所有数据吗？"))
            {
                // This deletes every row of the backing table in the database at once, without
                // going through DataSave, and then empties the local table to match.
                _runsqlcommon.ExecuteNonQuery(string.Format("delete from {0}", _strMain));
                _dtMain.Rows.Clear();
                _bsMain.EndEdit();
                SkqMess.Message("数据清空成功！");
            }
        }

        private void ButTq_Click(object sender, EventArgs e)
        {
            FrmTreeViewBrow frmTreeViewBrow = new FrmTreeViewBrow("跟踪筛选", "药品名称", true);

            if (frmTreeViewBrow.ShowDialog() == DialogResult.OK)
            {
                string sBm = frmTreeViewBrow.RunStrBmMc[0];

                // Prefix match on zjm. For example, the code "ab" becomes
                // "SUBSTRING(zjm,1,2)='ab'".
                DataRow[] dataRows = _dtYp.Select(string.Format("SUBSTRING(zjm,1,{0})='{1}'", sBm.Length, sBm));

                if (dataRows.Length != 0)
                {
                    MyProgressBar myProgressBar = new MyProgressBar();

                    decimal d = dataRows.Length;

                    for (int i = 0; i < d; i++)
                    {
                        DataRow dataRow = _dtMain.NewRow();

                        foreach (DataColumn dataColumn in _dtMain.Columns)
                        {
                            // Same-named columns are copied, except ID, so that each new row keeps
                            // its own key.
                            if (_dtYp.Columns.Contains(dataColumn.ColumnName) && dataColumn.ColumnName.ToUpper() != "ID")
                            {
                                dataRow[dataColumn.ColumnName] = dataRows[i][dataColumn.ColumnName];
                            }
                        }

                        dataRow["PRINT_ZT"] = 1;
                        _dtMain.Rows.Add(dataRow);
                        // The division is done in decimal. With 4 matches the bar reads 25, 50, 75
                        // and 100. The added rows reach the database only on the next save.
                        myProgressBar.PtValue((int)((i + 1) / d * 100));
                    }
                    myProgressBar.PtValue(100);
                    SkqMess.Message(string.Format("添加【{0}】项成功！", dataRows.Length), 1);
                }
            }
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            if (DataSave())
            {
                // A null sort is replaced with "" so that Select accepts it. The rows are then
                // taken in the grid's current sort order.
                string strSort = _bsMain.Sort;

                if (string.IsNullOrEmpty(_bsMain.Sort))
                {
                    strSort = "";
                }

                DataRow[] dataRows = _dtMain.Select("YPMC is not null and YPMC<>''", strSort);
                DataTable dt = _dtMain.Clone();
                // The clone keeps the schema but drops the key, so that duplicate copies of the
                // same row can be added.
                dt.PrimaryKey = null;

                for (int i = 0; i < dataRows.Length; i++)
                {
                    // PRINT_ZT sets the number of copies. A value of 3 adds the row three times,
                    // and 0 leaves it out of the printout.
                    for (int ik = 0; ik < DataConversion.GetValueInt(dataRows[i]["PRINT_ZT"]); ik++)
                    {
                        dt.Rows.Add(dataRows[i].ItemArray);
                    }
                }

                ZnGeneral.MyPrint(dt, _iPrint, null);
            }
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // Uses the same "铭标" layout split as DataRef. The grid is rebuilt only when the column
            // dialog returns OK.
            if (_strLb == "铭标")
            {
                if (MyC1GridClass.ButGridColSet(_strMain, myC1FlexGrid1) == DialogResult.OK)
                {
                    DataRef();
                }
            }
            else
            {
                if (MyC1GridClass.ButGridColSet(_strMain, myC1FlexGrid1, "MX") == DialogResult.OK)
                {
                    DataRef();
                }
            }
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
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
        /// Designer layout. Besides the toolbar clicks, it wires the grid's EnterCell, AfterEdit
        /// and KeyPress handlers and the form's Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DrugPrintForm));
            panel2 = new Panel();
            myPanel2 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip2 = new ToolStrip();
            ButSave = new ToolStripButton();
            ButQk = new ToolStripButton();
            ButTq = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButExit = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            ButAdd = new ToolStripButton();
            ButDelete = new ToolStripButton();
            panel2.SuspendLayout();
            myPanel2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(myPanel2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(768, 413);
            panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.Controls.Add(myC1FlexGrid1);
            myPanel2.Controls.Add(toolStrip2);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(768, 413);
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
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 33);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(768, 380);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 0;
            myC1FlexGrid1.EnterCell += MyC1FlexGrid1EnterCell;
            myC1FlexGrid1.AfterEdit += MyC1FlexGrid1AfterEdit;
            myC1FlexGrid1.KeyPress += myC1FlexGrid1_KeyPress;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Resources.tool;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButAdd, ButDelete, toolStripSeparator2, ButSave, ButQk, ButTq, ButPrint, ButGrid, ButExit });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(768, 33);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButSave
            // 
            ButSave.AutoToolTip = false;
            ButSave.Image = Resources.save;
            ButSave.ImageTransparentColor = Color.Magenta;
            ButSave.Margin = new Padding(5);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(67, 23);
            ButSave.Text = "保存";
            ButSave.Click += ButSaveClick;
            // 
            // ButQk
            // 
            ButQk.AutoToolTip = false;
            ButQk.Image = Resources.jbno;
            ButQk.ImageTransparentColor = Color.Magenta;
            ButQk.Margin = new Padding(5);
            ButQk.Name = "ButQk";
            ButQk.Size = new Size(70, 23);
            ButQk.Text = "清空";
            ButQk.Click += ButQk_Click;
            // 
            // ButTq
            // 
            ButTq.AutoToolTip = false;
            ButTq.Image = Resources.jbcx;
            ButTq.ImageTransparentColor = Color.Magenta;
            ButTq.Margin = new Padding(5);
            ButTq.Name = "ButTq";
            ButTq.Size = new Size(91, 23);
            ButTq.Text = "提取药品";
            ButTq.Click += ButTq_Click;
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 23);
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrint_Click;
            // 
            // ButGrid
            // 
            ButGrid.Image = Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 23);
            ButGrid.Text = "设置";
            ButGrid.Click += ButGridClick;
            // 
            // ButExit
            // 
            ButExit.Image = Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 23);
            ButExit.Text = "退出";
            ButExit.Click += ButExit_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(5);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 23);
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Resources.j00137;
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
            ButDelete.Image = Resources.j00138;
            ButDelete.ImageTransparentColor = Color.Magenta;
            ButDelete.Margin = new Padding(5);
            ButDelete.Name = "ButDelete";
            ButDelete.Size = new Size(69, 23);
            ButDelete.Text = "删除";
            ButDelete.Click += ButDeleteClick;
            // 
            // DrugPrintForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(768, 413);
            Controls.Add(panel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "DrugPrintForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "药品打印";
            WindowState = FormWindowState.Maximized;
            FormClosing += DrugPrintFormFormClosing;
            Load += DrugPrintFormLoad;
            panel2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
