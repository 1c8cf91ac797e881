/*
 * A modal form lets the user tick staff for one detail row and gives each ticked person a share,
 * then writes the result back into that row. On Load, the row's Gzsjkcts string (pairs "Ygid,Tcbl"
 * joined by '|') sets Xz and Tcbl on each staff row, and the staff table is then bound to the
 * grid. Ticking or unticking, by checkbox or by the Left/Right keys, calls JsTcbl. When Gzsjlx is
 * "洗头" or "足疗" and Wzfwyyfwf is positive, JsTcbl splits Wzfwyyfwf among the ticked staff in
 * proportion to their Tcf. Saving turns the ticked rows back into Gzsjkcts and stores their Tcbl
 * sum in Wzfwyyfwf. Both the caller's row and the staff table passed in are changed in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using C1.Win.C1FlexGrid;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.MyControl;
using SoltaRo.Properties;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 其它服务员选择
    /// </summary>
    public class StaffSelectDialog : Form
    {
        //员工数据
        private readonly DataTable _dtYg;
        /// <summary>
        /// Sits between _dtYg and the grid; its Current row is the one the arrow-key handler edits.
        /// </summary>
        private BindingSource _bsYg = new BindingSource();
        //当前明细记录
        private readonly DataRow _drHyGdmx;

        private System.ComponentModel.IContainer components = null;
        private MyPanel myPanel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label LabTs;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton5;

        /// <summary>
        /// dtYg needs the columns Xz, Tcbl, Ygid, Ygmc and Tcf; drHyGdmx needs Gzsjlx, Wzfwyyfwf,
        /// Ygid and Gzsjkcts.
        /// </summary>
        public StaffSelectDialog(ref DataRow drHyGdmx, DataTable dtYg)
        {
            InitializeComponent();
            _dtYg = dtYg;
            _drHyGdmx = drHyGdmx;
            
        }

        /// <summary>
        /// 显示风格 
        /// </summary>
        private void StaffSelectDialogLoad(object sender, EventArgs e)
        {
            string zsjhgs = "";
            string zsjhgsname = "";
            string wzfwyylx = _drHyGdmx["Gzsjlx"].ToString().Trim();
            // This fallback only sets the header text of the Tcbl column.
            if(string.IsNullOrEmpty(wzfwyylx)) wzfwyylx = "轮牌";
            // Compares the untrimmed Gzsjlx, unlike wzfwyylx above.
            if ((_drHyGdmx["Gzsjlx"].ToString() == "洗头" || _drHyGdmx["Gzsjlx"].ToString() == "足疗") && ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_drHyGdmx["Wzfwyyfwf"]) > 0)
            {
                zsjhgs = ZnGeneral.StrQright0(_drHyGdmx["Wzfwyyfwf"]);
                if (_drHyGdmx["Gzsjlx"].ToString() == "洗头")
                {
                    zsjhgsname = "个洗头";
                }
                else if (_drHyGdmx["Gzsjlx"].ToString() == "足疗")
                {
                    zsjhgsname = "个足疗";
                }
            }
            LabTs.Text = string.Format("当前钟号：【{0}】   计提方式：【{1}】        {2}{3}",
                _drHyGdmx["Ygid"], _drHyGdmx["Gzsjlx"],zsjhgs,zsjhgsname);

            // A saved value such as "12,1.50|15,0.50|" splits into "12,1.50", "15,0.50" and a
            // trailing empty piece.
            var myYglx = _drHyGdmx["Gzsjkcts"].ToString().Split('|');
            foreach (DataRow dr in _dtYg.Rows)
            {
                // Every row is reset first, so ticks left in the shared table from an earlier
                // opening do not carry over.
                dr["Xz"] = false;
                dr["Tcbl"] = 0;
                foreach (var s in myYglx)
                {
                    string[] myVs = s.Split(',');
                    // If an id appears twice, the later pair's Tcbl wins.
                    if (myVs[0] == dr["Ygid"].ToString())
                    {
                        dr["Xz"] = true;
                        if (myVs.Length>1)
                        {
                            dr["Tcbl"] = myVs[1];
                        }
                    }
                }
            }
            _bsYg.DataSource = _dtYg;
            myC1FlexGrid1.DataSource = _bsYg;
            // Keeps only the fixed column, so the five added columns land at indexes 1 to 5: Xz,
            // Ygmc, Ygid, Tcf, Tcbl.
            myC1FlexGrid1.Cols.Count = 1;
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsYg, true, "Xz", "选择", 35, "Xz", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsYg, false, "Ygmc", "员工名称", 40, "Xz", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsYg, false, "Ygid", "员工编号", 55, "Xz", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsYg, false, "Tcf", "提成方式", 55, "Xz", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsYg, false, "Tcbl", wzfwyylx, 55, "Xz", "");
            myC1FlexGrid1.ExtendLastCol = true;
            myC1FlexGrid1.Cols[2].AllowEditing = false;
            myC1FlexGrid1.Cols[3].AllowEditing = false;
            myC1FlexGrid1.Cols[4].AllowEditing = false;
            // Puts the cursor on the editable Tcbl column.
            myC1FlexGrid1.Col = 5;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ToolStripButton1Click(object sender, EventArgs e)
        {
            // Commits any pending grid edit before _dtYg is read.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsYg, this);
            string wzfwyymx = "";
            decimal mdFwf = 0;
            foreach (DataRow dr in _dtYg.Rows)
            {
                if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(dr["Xz"]))
                {
                    // The trailing '|' matches the format Load parses.
                    wzfwyymx += string.Format("{0},{1}|", dr["Ygid"], dr["Tcbl"]);
                    mdFwf += ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr["Tcbl"]);
                }
            }
            // Example: Wzfwyyfwf is 2 and the ticked Tcbl values are 1.00 and 0.50, so the sum is
            // 1.50 and a prompt appears; Cancel returns focus and leaves the row unchanged.
            if (mdFwf != ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_drHyGdmx["Wzfwyyfwf"]))
            {
                if (!SkqMess.MessageOKCancel(string.Format("选【个数】和设置【服务费:{0}】合计:{1} 不一致\r\n仍要保存吗", _drHyGdmx["Wzfwyyfwf"], mdFwf))) { myC1FlexGrid1.Focus(); return; }
            }
            _drHyGdmx["Gzsjkcts"] = wzfwyymx;
            // Wzfwyyfwf becomes the sum, even when the user confirmed a mismatch.
            _drHyGdmx["Wzfwyyfwf"] =  mdFwf;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void StaffSelectDialogShown(object sender, EventArgs e)
        {
           myC1FlexGrid1.Focus();
        }

        /// <summary>
        /// 热键
        /// </summary>
        private void FrmQtfwySelKeyDown(object sender, KeyEventArgs e)
        {
            //记录
            if (!(_bsYg.Current is DataRowView dr)) { myC1FlexGrid1.Focus(); return; }
            switch (e.KeyCode)
            {
                //左
                case Keys.Left:
                    e.Handled = true;
                    // Ticks the current row, then recomputes the shares of all rows.
                    dr["Xz"] = true;
                    JsTcbl();
                    break;
                //右键 取消选择
                case Keys.Right:
                    e.Handled = true;
                    dr["Xz"] = false;
                    JsTcbl();
                    break;
                //保存 记录
                case Keys.Return:
                    e.Handled = true;
                    // Enter goes through the same save path as the toolbar button.
                    ToolStripButton1Click(sender, e);
                    break;
                //Esc(返回)
                case Keys.Escape:
                    e.Handled = true;
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
            // Runs after every key, including ones the switch ignores, to commit the current row's
            // edit.
            _bsYg.EndEdit();
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void ToolStripButton2Click(object sender, EventArgs e)
        {
            string ms = "热键说明";
            ms += "\r\n 按 ←键      选择当前员工";
            ms += "\r\n 按 →键      取消选择";
            ms += "\r\n 按 Enter键      保存退出";
            ms += "\r\n 按 Esc键      不保存退出";
            SkqMess.Message(ms);
        }

        /// <summary>
        /// 计算业绩
        /// </summary>
        private void JsTcbl()
        {
            // Commits the grid edit so the Compute and Select calls below see the current Xz
            // values.
            _bsYg.EndEdit();
            foreach (DataRow dr in _dtYg.Rows)
            {
                // All shares are cleared even when no split follows, so hand-entered values are
                // lost whenever a tick changes.
                dr["Tcbl"] = 0;
            }
            if ((_drHyGdmx["Gzsjlx"].ToString() == "洗头" || _drHyGdmx["Gzsjlx"].ToString() == "足疗") && ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_drHyGdmx["Wzfwyyfwf"]) > 0)
            {
                decimal zGs = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_dtYg.Compute("Sum(Tcf)", "Xz=true"));
                // Skips the division when nothing is ticked or the ticked Tcf values sum to zero.
                if (zGs > 0)
                {
                    decimal mdBj = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_drHyGdmx["Wzfwyyfwf"]) / zGs;
                    DataRow[] drs = _dtYg.Select("Xz=true");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Example: Wzfwyyfwf 3 with ticked Tcf 1 and 2 gives mdBj 1 and shares
                        // 1.00 and 2.00. Rounding can leave a gap: 1 split over three Tcf of 1
                        // gives 0.33 each, 0.99 in total, and saving then prompts.
                        drs[i]["Tcbl"] = decimal.Round(mdBj * ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drs[i]["Tcf"]), 2);
                    }

                }
            }
        }

        private void MyC1FlexGrid1MouseEnterCell(object sender, RowColEventArgs e)
        {}
        /// <summary>
        /// Fires when the Xz checkbox is toggled with the mouse; recomputes like the arrow keys do.
        /// </summary>
        private void MyC1FlexGrid1CellChecked(object sender, RowColEventArgs e)
        {
            JsTcbl();
        }

        /// <summary>
        /// 输入比例
        /// </summary>
        private void MyC1FlexGrid1CellChanged(object sender, RowColEventArgs e)
        {
            // Ignores the fixed header row and column.
            if (e.Col >= myC1FlexGrid1.Cols.Fixed && e.Row >= myC1FlexGrid1.Rows.Fixed)
            {
                if (myC1FlexGrid1.Cols[e.Col] != null && myC1FlexGrid1.Cols[e.Col].Name == "Tcbl")
                {
                    if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(myC1FlexGrid1[e.Row, e.Col]) > 0)
                    {
                        // A positive share on an unticked row is reset to 0.
                        if (!ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(myC1FlexGrid1[e.Row, "Xz"]))
                        {
                            myC1FlexGrid1[e.Row, e.Col] = 0;
                            SkqMess.Message("请勾选数据后设置比例");return;
                        }
                        // Writes the value back as a string with two decimal places.
                        myC1FlexGrid1[e.Row, e.Col] = (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(myC1FlexGrid1[e.Row, e.Col]) * (decimal)1.00).ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ToolStripButton5Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a caller using ShowDialog gets Cancel and
            // the row stays unchanged.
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
        /// KeyPreview set here lets the form's KeyDown handler see the arrow keys, Enter and Esc
        /// before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffSelectDialog));
            myPanel1 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            LabTs = new Label();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton6 = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myC1FlexGrid1);
            myPanel1.Controls.Add(LabTs);
            myPanel1.Controls.Add(toolStrip1);
            myPanel1.Controls.Add(statusStrip1);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(294, 321);
            myPanel1.TabIndex = 1;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("宋体", 9f);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 54);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 4;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(294, 245);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 2;
            myC1FlexGrid1.MouseEnterCell += new RowColEventHandler(MyC1FlexGrid1MouseEnterCell);
            myC1FlexGrid1.CellChecked += new RowColEventHandler(MyC1FlexGrid1CellChecked);
            myC1FlexGrid1.CellChanged += new RowColEventHandler(MyC1FlexGrid1CellChanged);
            // 
            // LabTs
            // 
            LabTs.BackColor = Color.Transparent;
            LabTs.Dock = DockStyle.Top;
            LabTs.Location = new Point(0, 31);
            LabTs.Name = "LabTs";
            LabTs.Size = new Size(294, 23);
            LabTs.TabIndex = 6;
            LabTs.Text = "LabTs";
            LabTs.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton6, toolStripButton5 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(294, 31);
            toolStrip1.TabIndex = 5;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.Image = Resources.jbok;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(11, 5, 5, 5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(67, 21);
            toolStripButton1.Text = "保存";
            toolStripButton1.Click += new EventHandler(ToolStripButton1Click);
            // 
            // toolStripButton6
            // 
            toolStripButton6.Image = Resources.jbhelp;
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Margin = new Padding(5);
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new Size(69, 21);
            toolStripButton6.Text = "帮助";
            toolStripButton6.Click += new EventHandler(ToolStripButton2Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Image = Resources.exit;
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Margin = new Padding(3);
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(67, 25);
            toolStripButton5.Text = "退出";
            toolStripButton5.Click += new EventHandler(ToolStripButton5Click);
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = Resources.tool;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 299);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(294, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 4;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(258, 17);
            toolStripStatusLabel1.Text = "← 选择  → 取消  Enter 保存  Esc 退出";
            // 
            // StaffSelectDialog
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(294, 321);
            Controls.Add(myPanel1);
            Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(310, 360);
            MinimizeBox = false;
            MinimumSize = new Size(310, 360);
            Name = "StaffSelectDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "其它服务员选择";
            Load += new EventHandler(StaffSelectDialogLoad);
            Shown += new EventHandler(StaffSelectDialogShown);
            KeyDown += new KeyEventHandler(FrmQtfwySelKeyDown);
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
