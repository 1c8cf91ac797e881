/*
 * Edits one row of a DataTable in a docked form, either adding a new row or updating the row it
 * was given. The constructor keeps the row, its table and an add/edit flag. Load fills the kind
 * combo box from a dictionary, then either proposes the next code or copies the row into the
 * controls. Choosing a kind shows one of three overlaid panels, each with its own numeric inputs.
 * Save validates, copies the controls into a row with TextToDr, stops if MySql.CheckCfz on Znbh
 * and hymc returns true, and otherwise writes the row through RunSqlCommon and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using ZnDatabaseConnection;
using ZnCommon.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnTcProc.MyClass;
using C1.Win.C1FlexGrid;
using SkqExtensions;

namespace SoltaRo.Ihygl
{
    public class FrmHyYfEdit : DockContent
    {
        readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// In edit mode this is the row being changed in place; in add mode it is replaced by a
        /// fresh row from _dtZb on save.
        /// </summary>
        DataRow _drZb;
        readonly DataTable _dtZb;
        /// <summary>
        /// Mode flag, upper-cased in the constructor; only "A" selects add mode, and every other
        /// value is treated as edit.
        /// </summary>
        readonly string _strAe;
        /// <summary>
        /// Filled by JxcMyCommon.GetDict through its ref parameter when the form loads.
        /// </summary>
        private DataTable _dtSyList;

        private System.ComponentModel.IContainer components = null;
        private Button ButExit;
        private Button ButSave;
        private MyPanel myPanel1;
        private MyTextNumBox TxtSx;
        private MyTextBox TxtMc;
        private Label label2;
        private Label label1;
        private MyTextBox TxtBm;
        private Label label23;
        private MyComboBox TxtZl;
        private Panel panel1;
        private Label label5;
        private Label label3;
        private Panel panel3;
        private Label label8;
        private MyTextNumBox myTextNumBox3;
        private MyTextNumBox myTextNumBox4;
        private Label label9;
        private Label label10;
        private Panel panel2;
        private Label label7;
        private MyTextNumBox myTextNumBox2;
        private MyTextNumBox myTextNumBox1;
        private Label label4;
        private Label label6;

        public FrmHyYfEdit(DataRow drZb, string strAe)
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _drZb = drZb;
            _dtZb = drZb.Table;
            _strAe = strAe.ToUpper();
        }

        /// <summary>
        /// Panels 2 and 3 are moved onto panel1's position so the three kind panels overlay each
        /// other and only visibility decides which one shows.
        /// </summary>
        private void FrmFkdEditLoad(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(ref _dtSyList, "HYLXNEW", TxtZl);
            panel2.Location = panel1.Location;
            panel3.Location = panel1.Location;
            if (_strAe == "A")
            {
                // Seeds the code box with the largest existing Znbh, which TextEmpty then passes
                // to StrAdder1; on a table with no rows Compute yields DBNull, so the text starts
                // empty.
                TxtBm.Text = _drZb.Table.Compute("Max(Znbh)", "").ToString();
                TxtMc.Enabled = true;
                TextEmpty();
                // Called directly so the panel matching the current kind is shown and seeded
                // before the user changes anything.
                TxtKlx_SelectedIndexChanged(sender, e);
                this.Text = this.Text + "  (新增)";
            }
            else
            {
                TextValue(_drZb);
                this.Text = this.Text + "  (编辑)";
            }
        }

        private void TextEmpty()
        {
            TxtBm.Text = ZnGeneral.StrAdder1(TxtBm.Text);
            TxtMc.Text = "";
            TxtSx.Text = "";
            TxtBm.Focus();
        }

        /// <summary>
        /// Sets TxtZl.Text before the numeric boxes because that can raise SelectedIndexChanged,
        /// whose handler overwrites the boxes with defaults. A kind other than the three known ones
        /// leaves every numeric box as it was.
        /// </summary>
        private void TextValue(DataRow drv)
        {
            TxtBm.Text = drv["Znbh"].ToString();
            TxtMc.Text = drv["hymc"].ToString();
            TxtZl.Text = drv["hyzl"].ToString();
            if (TxtZl.Text == "项")
            {
                TxtSx.Text = drv["hyzz"].ToString();
            }
            else if(TxtZl.Text == "米*数量")
            {
                myTextNumBox1.Text = drv["hyscl"].ToString();
                myTextNumBox2.Text = drv["hyzz"].ToString();
            }
            else if (TxtZl.Text == "个*数量")
            {
                myTextNumBox4.Text = drv["hyscl"].ToString();
                myTextNumBox3.Text = drv["hyzz"].ToString();
            }
            TxtBm.Focus();
        }

        /// <summary>
        /// Only the fields of the selected kind are written; for "项" hyscl is left untouched, and
        /// an unknown kind writes none of hyscl, hyzz or hyzzz. hyzzz holds a display string built
        /// from the boxes' text, not from their Value.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr["Znbh"] = TxtBm.Text.Trim();
            dr["hymc"] = TxtMc.Text.Trim();
            dr["hyzl"] = TxtZl.Text.Trim();
            if (TxtZl.Text == "项")
            {
                dr["hyzz"] = TxtSx.Value;
                dr["hyzzz"] = string.Format("合影重量为：{0}", TxtSx.Text.StrQright0());
            }
            else if (TxtZl.Text == "米*数量")
            {
                dr["hyscl"] = myTextNumBox1.Value;
                dr["hyzz"] = myTextNumBox2.Value;
                dr["hyzzz"] = string.Format("合影重量为：{0}*{1}", myTextNumBox1.Text.StrQright0(), myTextNumBox2.Text.StrQright0());
            }
            else if (TxtZl.Text == "个*数量")
            {
                dr["hyscl"] = myTextNumBox4.Value;
                dr["hyzz"] = myTextNumBox3.Value;
                dr["hyzzz"] = string.Format("合影重量为：{0}*{1}", myTextNumBox4.Text.StrQright0(), myTextNumBox3.Text.StrQright0());
            }
        }

        private void FrmFkdEditShown(object sender, EventArgs e)
        {
            TxtBm.Focus();
        }

        /// <summary>
        /// CheckCf returns true when validation fails, so true means stop.
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            if (CheckCf())
            {
                return;
            }
            if (_strAe == "A")
            {
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                if (MySql.CheckCfz(new[] {"Znbh","hymc"}, _strAe, _drZb))
                {
                    return;
                }
                // The new row joins the table before RunDataAdd runs, and the value RunDataAdd
                // returns becomes its ID.
                _dtZb.Rows.Add(_drZb);
                _drZb["ID"] = _runsqlcommon.RunDataAdd(_drZb);
                SkqMess.Message("保存成功！", 1, null);
                Close();
            }
            else
            {
                // The existing row is updated before the duplicate check, so it already holds the
                // new values when CheckCfz inspects it.
                TextToDr(_drZb);
                if (MySql.CheckCfz(new[] { "Znbh", "hymc" }, _strAe, _drZb))
                {
                    return;
                }
                _runsqlcommon.RunDataEdit(_drZb);
                SkqMess.Message("保存成功！", 1, null);
                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending
        /// control. A numeric value of zero counts as empty, so the 0.00 weights seeded by the kind
        /// handler must be changed before saving.
        /// </summary>
        private bool CheckCf()
        {
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                SkqMess.Message("编码不能为空！");
                TxtBm.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                SkqMess.Message("名称不能为空！");
                TxtMc.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(TxtZl.Text.Trim()))
            {
                SkqMess.Message("种类不能为空！");
                TxtZl.Focus();
                return true;
            }
            if (TxtZl.Text == "项" && TxtSx.Value == 0)
            {
                SkqMess.Message("重量不能为空！");
                TxtSx.Focus();
                return true;
            }
            if (TxtZl.Text == "米*数量")
            {
                if (myTextNumBox1.Value == 0)
                {
                    SkqMess.Message("米尺的长不能为空！");
                    myTextNumBox1.Focus();
                    return true;
                }
                if (myTextNumBox2.Value == 0)
                {
                    SkqMess.Message("米尺的重量不能为空！");
                    myTextNumBox2.Focus();
                    return true;
                }
            }
            else if (TxtZl.Text == "个*数量")
            {
                if (myTextNumBox4.Value == 0)
                {
                    SkqMess.Message("纪念品数量不能为空！");
                    myTextNumBox4.Focus();
                    return true;
                }
                if (myTextNumBox3.Value == 0)
                {
                    SkqMess.Message("纪念品单个重量不能为空！");
                    myTextNumBox3.Focus();
                    return true;
                }
            }
            return false;
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All panels are hidden first, so a kind that matches none of the three strings leaves no
        /// panel visible. Quantity-like boxes start at 1.00 and weight boxes at 0.00.
        /// </summary>
        private void TxtKlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            if (TxtZl.Text == "项")
            {
                panel1.Visible = true;
                TxtSx.Text = "0.00";
                TxtSx.Focus();
            }
            else if (TxtZl.Text == "米*数量")
            {
                panel2.Visible = true;
                myTextNumBox1.Text = "1.00";
                myTextNumBox2.Text = "0.00";
                myTextNumBox1.Focus();
            }
            else if (TxtZl.Text == "个*数量")
            {
                myTextNumBox4.Text = "1.00";
                myTextNumBox3.Text = "0.00";
                myTextNumBox4.Focus();
                panel3.Visible = true;
            }
        }

        /// <summary>
        /// components is only disposed when Dispose is called explicitly and the container exists.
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
        /// Panels 2 and 3 are laid out at x=266, outside the 300-wide client area, and rely on Load
        /// to move them. TxtBm and TxtMc start disabled; Load enables TxtMc only in add mode.
        /// Minimum and maximum sizes are equal, which fixes the window at 316×240.
        /// </summary>
        private void InitializeComponent()
        {
            ButExit = new Button();
            ButSave = new Button();
            myPanel1 = new MyPanel();
            panel2 = new Panel();
            label7 = new Label();
            myTextNumBox2 = new MyTextNumBox();
            myTextNumBox1 = new MyTextNumBox();
            label4 = new Label();
            label6 = new Label();
            panel3 = new Panel();
            label8 = new Label();
            myTextNumBox3 = new MyTextNumBox();
            myTextNumBox4 = new MyTextNumBox();
            label9 = new Label();
            label10 = new Label();
            panel1 = new Panel();
            TxtSx = new MyTextNumBox();
            label5 = new Label();
            label3 = new Label();
            label23 = new Label();
            TxtZl = new MyComboBox();
            TxtMc = new MyTextBox();
            label2 = new Label();
            label1 = new Label();
            TxtBm = new MyTextBox();
            myPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // ButExit
            ButExit.AutoSize = true;
            ButExit.Image = Properties.Resources.exit;
            ButExit.Location = new Point(159, 152);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(84, 27);
            ButExit.TabIndex = 6;
            ButExit.Text = "";
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += new EventHandler(ButExit_Click);
            // ButSave
            ButSave.AutoSize = true;
            ButSave.Image = Properties.Resources.save;
            ButSave.Location = new Point(47, 152);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(84, 27);
            ButSave.TabIndex = 5;
            ButSave.Text = "";
            ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButSave.UseVisualStyleBackColor = true;
            ButSave.Click += new EventHandler(ButSave_Click);
            // myPanel1
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(panel2);
            myPanel1.Controls.Add(panel3);
            myPanel1.Controls.Add(panel1);
            myPanel1.Controls.Add(label23);
            myPanel1.Controls.Add(TxtZl);
            myPanel1.Controls.Add(TxtMc);
            myPanel1.Controls.Add(label2);
            myPanel1.Controls.Add(label1);
            myPanel1.Controls.Add(TxtBm);
            myPanel1.Controls.Add(ButExit);
            myPanel1.Controls.Add(ButSave);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(300, 201);
            myPanel1.TabIndex = 0;
            // panel2
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(label7);
            panel2.Controls.Add(myTextNumBox2);
            panel2.Controls.Add(myTextNumBox1);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label6);
            panel2.Location = new Point(266, 13);
            panel2.Name = "panel2";
            panel2.Size = new Size(270, 29);
            panel2.TabIndex = 52;
            panel2.Visible = false;
            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(245, 7);
            label7.Name = "label7";
            label7.Size = new Size(20, 17);
            label7.TabIndex = 54;
            label7.Text = "";
            // myTextNumBox2
            myTextNumBox2.DecimalLength = 2;
            myTextNumBox2.ForeColor = Color.Black;
            myTextNumBox2.Location = new Point(192, 3);
            myTextNumBox2.Name = "myTextNumBox2";
            myTextNumBox2.Size = new Size(50, 23);
            myTextNumBox2.TabIndex = 53;
            myTextNumBox2.Text = "";
            myTextNumBox2.Version = "";
            // myTextNumBox1
            myTextNumBox1.DecimalLength = 2;
            myTextNumBox1.ForeColor = Color.Black;
            myTextNumBox1.Location = new Point(59, 3);
            myTextNumBox1.Name = "myTextNumBox1";
            myTextNumBox1.Size = new Size(50, 23);
            myTextNumBox1.TabIndex = 3;
            myTextNumBox1.Text = "";
            myTextNumBox1.Version = "";
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(112, 7);
            label4.Name = "label4";
            label4.Size = new Size(80, 17);
            label4.TabIndex = 52;
            label4.Text = "";
            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(3, 7);
            label6.Name = "label6";
            label6.Size = new Size(56, 17);
            label6.TabIndex = 50;
            label6.Text = "";
            // panel3
            panel3.BackColor = Color.Transparent;
            panel3.Controls.Add(label8);
            panel3.Controls.Add(myTextNumBox3);
            panel3.Controls.Add(myTextNumBox4);
            panel3.Controls.Add(label9);
            panel3.Controls.Add(label10);
            panel3.Location = new Point(266, 50);
            panel3.Name = "panel3";
            panel3.Size = new Size(242, 29);
            panel3.TabIndex = 53;
            panel3.Visible = false;
            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(213, 7);
            label8.Name = "label8";
            label8.Size = new Size(20, 17);
            label8.TabIndex = 54;
            label8.Text = "";
            // myTextNumBox3
            myTextNumBox3.ForeColor = Color.Black;
            myTextNumBox3.Location = new Point(159, 3);
            myTextNumBox3.Name = "myTextNumBox3";
            myTextNumBox3.Size = new Size(50, 23);
            myTextNumBox3.TabIndex = 53;
            myTextNumBox3.Version = "";
            // myTextNumBox4
            myTextNumBox4.DecimalLength = 2;
            myTextNumBox4.ForeColor = Color.Black;
            myTextNumBox4.Location = new Point(36, 3);
            myTextNumBox4.Name = "myTextNumBox4";
            myTextNumBox4.Size = new Size(50, 23);
            myTextNumBox4.TabIndex = 3;
            myTextNumBox4.Text = "";
            myTextNumBox4.Version = "";
            // label9
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(90, 7);
            label9.Name = "label9";
            label9.Size = new Size(68, 17);
            label9.TabIndex = 52;
            label9.Text = "";
            // label10
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(3, 7);
            label10.Name = "label10";
            label10.Size = new Size(32, 17);
            label10.TabIndex = 50;
            label10.Text = "";
            // panel1
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(TxtSx);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label3);
            panel1.Location = new Point(17, 105);
            panel1.Name = "panel1";
            panel1.Size = new Size(219, 29);
            panel1.TabIndex = 51;
            // TxtSx
            TxtSx.DecimalLength = 2;
            TxtSx.ForeColor = Color.Black;
            TxtSx.Location = new Point(127, 3);
            TxtSx.Name = "TxtSx";
            TxtSx.Size = new Size(60, 23);
            TxtSx.TabIndex = 3;
            TxtSx.Text = "";
            TxtSx.Version = "";
            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(192, 7);
            label5.Name = "label5";
            label5.Size = new Size(20, 17);
            label5.TabIndex = 52;
            label5.Text = "";
            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(3, 7);
            label3.Name = "label3";
            label3.Size = new Size(123, 17);
            label3.TabIndex = 50;
            label3.Text = "";
            // label23
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Location = new Point(66, 183);
            label23.Name = "label23";
            label23.Size = new Size(56, 17);
            label23.TabIndex = 49;
            label23.Text = "";
            label23.Visible = false;
            // TxtZl
            TxtZl.DropDownHeight = 300;
            TxtZl.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtZl.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtZl.FormattingEnabled = true;
            TxtZl.IntegralHeight = false;
            TxtZl.Items.AddRange(new object[] { "", "", "", "", "" });
            TxtZl.Location = new Point(127, 179);
            TxtZl.Name = "TxtZl";
            TxtZl.Size = new Size(141, 25);
            TxtZl.TabIndex = 48;
            TxtZl.Visible = false;
            TxtZl.SelectedIndexChanged += new EventHandler(TxtKlx_SelectedIndexChanged);
            // TxtMc
            TxtMc.Enabled = false;
            TxtMc.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtMc.Location = new Point(107, 62);
            TxtMc.Name = "TxtMc";
            TxtMc.Size = new Size(141, 23);
            TxtMc.TabIndex = 1;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(46, 66);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 5;
            label2.Text = "";
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(46, 31);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 4;
            label1.Text = "";
            // TxtBm
            TxtBm.Enabled = false;
            TxtBm.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBm.Location = new Point(107, 27);
            TxtBm.Name = "TxtBm";
            TxtBm.Size = new Size(141, 23);
            TxtBm.TabIndex = 0;
            // FrmHyYfEdit
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(300, 201);
            Controls.Add(myPanel1);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(316, 240);
            MinimizeBox = false;
            MinimumSize = new Size(316, 240);
            Name = "FrmHyYfEdit";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(FrmFkdEditLoad);
            Shown += new EventHandler(FrmFkdEditShown);
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
