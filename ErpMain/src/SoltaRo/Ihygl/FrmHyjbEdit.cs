/*
 * Edits one record of a DataTable in a small fixed-size form, either adding a new row or changing
 * the row the caller passed in. The caller's row and its table are kept in fields. On load, add
 * mode derives a starting code from the table and clears the inputs, while edit mode copies the
 * row into the text boxes. On save, CheckCf validates the inputs, then TextToDr writes them back
 * to a row that RunSqlCommon persists.
 */
using System;
using System.Data;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using SkqExtensions;

namespace SoltaRo.Ihygl
{
    public class FrmHyjbEdit : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// In add mode each save replaces this with the newly created row, so it only points at the
        /// caller's row while editing.
        /// </summary>
        private DataRow _drZb;
        private readonly DataTable _dtZb;
        private readonly string _strAe;

        private IContainer components;
        private Button ButExit;
        private Button ButSave;
        private MyPanel myPanel1;
        private Label label6;
        private Label label5;
        private MyTextNumBox TxtZk;
        private Label label4;
        private MyTextNumBox TxtSx;
        private Label label3;
        private MyTextBox TxtMc;
        private Label label2;
        private Label label1;
        private MyTextBox TxtBm;
        private MyTextNumBox TxtXx;

        public FrmHyjbEdit(DataRow drZb, string strAe)
        {
            _runsqlcommon = new RunSqlCommon();
            InitializeComponent();

            _drZb = drZb;
            _dtZb = drZb.Table;
            // The mode is upper-cased, so "add" or "Add" also selects add mode; any other value
            // means edit.
            _strAe = strAe.ToUpper();
        }

        #region 修改或添加
        private void FrmFkdEditLoad(object sender, EventArgs e)
        {
            if (_strAe == "ADD")
            {
                // Takes the highest existing code in the table as the seed that TextEmpty passes
                // through StrAdder1 to get the next code.
                TxtBm.Text = _drZb.Table.Compute("max(发货单级别)", "").ToString();
                TextEmpty();
                Text += "-添加";
            }
            else
            {
                TextValue(_drZb);
                Text += "-编辑";
                ButSave.Text = @"修改(&S)";
            }
        }

        private void TextEmpty()
        {
            TxtBm.Text = TxtBm.Text.StrAdder1();
            TxtMc.Text = "";
            TxtSx.Text = "";
            TxtXx.Text = "";
            TxtZk.Text = "";
            TxtBm.Focus();
        }

        private void TextValue(DataRow drv)
        {
            TxtBm.Text = drv["发货单级别"].ToString();
            TxtMc.Text = drv["级别名称"].ToString();
            TxtSx.Text = drv["促销给予上限"].ToString();
            TxtXx.Text = drv["促销给予下限"].ToString();
            TxtZk.Text = drv["会员折扣值"].ToString();
            TxtBm.Focus();
        }

        /// <summary>
        /// Writes the trimmed text of every field, overwriting all five columns of the row.
        /// </summary>
        private void TextToDr(DataRow dr)
        {
            dr["发货单级别"] = TxtBm.Text.Trim();
            dr["级别名称"] = TxtMc.Text.Trim();
            dr["促销给予上限"] = TxtSx.Text.Trim();
            dr["促销给予下限"] = TxtXx.Text.Trim();
            dr["会员折扣值"] = TxtZk.Text.Trim();
        }
        #endregion

        private void FrmFkdEditShown(object sender, EventArgs e)
        {
            TxtBm.Focus();
        }

        #region 保存添加内容

        private void ButSave_Click(object sender, EventArgs e)
        {
            // CheckCf returns true when a field is invalid, and it has already shown a message and
            // focused that field.
            if (CheckCf()) return;
            if (_strAe == "ADD")
            {
                _drZb = _dtZb.NewRow();
                TextToDr(_drZb);
                // The row joins the caller's table before RunDataAdd, so the autoid it returns
                // lands on a row that is already in the table.
                _dtZb.Rows.Add(_drZb);
                _drZb["autoid"] = _runsqlcommon.RunDataAdd(_drZb);
                "保存成功".Message(1);
                // The form stays open after an add, with the inputs cleared and the code advanced
                // from the one just typed, ready for the next entry.
                TextEmpty();
            }
            else
            {
                // Changes are written straight into the caller's row, so its table shows them even
                // before the form closes.
                TextToDr(_drZb);
                _runsqlcommon.RunDataEdit(_drZb);
                "保存成功".Message(1);
                Close();
            }
        }

        private bool CheckCf()
        {
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                "代码为空!".Message();
                TxtBm.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                "名称为空!".Message();
                TxtMc.Focus();
                return true;
            }
            // Only the upper limit and the discount are required to be non-zero; the lower limit
            // may be zero.
            if (TxtSx.Value == 0)
            {
                "值不能为0".Message();
                TxtSx.Focus();
                return true;
            }
            if (TxtZk.Value == 0)
            {
                "值不能为0".Message();
                TxtZk.Focus();
                return true;
            }
            return false;
        }
        #endregion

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
        /// The form's minimum and maximum sizes are equal, so it cannot be resized; the tab order
        /// runs code, name, lower limit, upper limit, discount, save, exit.
        /// </summary>
        private void InitializeComponent()
        {
            ButExit = new Button();
            ButSave = new Button();
            myPanel1 = new MyPanel();
            label6 = new Label();
            label5 = new Label();
            TxtZk = new MyTextNumBox();
            label4 = new Label();
            TxtSx = new MyTextNumBox();
            label3 = new Label();
            TxtMc = new MyTextBox();
            label2 = new Label();
            label1 = new Label();
            TxtBm = new MyTextBox();
            TxtXx = new MyTextNumBox();
            myPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ButExit
            // 
            ButExit.Image = Properties.Resources.exit;
            ButExit.Location = new Point(202, 135);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(100, 28);
            ButExit.TabIndex = 6;
            ButExit.Text = @"退出(&X)";
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += ButExit_Click;
            // 
            // ButSave
            // 
            ButSave.Image = Properties.Resources.save;
            ButSave.Location = new Point(80, 135);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(100, 28);
            ButSave.TabIndex = 5;
            ButSave.Text = @"保存(&S)";
            ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButSave.UseVisualStyleBackColor = true;
            ButSave.Click += ButSave_Click;
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(label6);
            myPanel1.Controls.Add(label5);
            myPanel1.Controls.Add(TxtZk);
            myPanel1.Controls.Add(label4);
            myPanel1.Controls.Add(TxtSx);
            myPanel1.Controls.Add(label3);
            myPanel1.Controls.Add(TxtMc);
            myPanel1.Controls.Add(label2);
            myPanel1.Controls.Add(label1);
            myPanel1.Controls.Add(TxtBm);
            myPanel1.Controls.Add(TxtXx);
            myPanel1.Controls.Add(ButExit);
            myPanel1.Controls.Add(ButSave);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(376, 184);
            myPanel1.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(187, 89);
            label6.Name = "label6";
            label6.Size = new Size(20, 17);
            label6.TabIndex = 12;
            label6.Text = "%";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(17, 89);
            label5.Name = "label5";
            label5.Size = new Size(56, 17);
            label5.TabIndex = 11;
            label5.Text = "会员折扣";
            // 
            // TxtZk
            // 
            TxtZk.ForeColor = Color.Black;
            TxtZk.Location = new Point(80, 85);
            TxtZk.Name = "TxtZk";
            TxtZk.Size = new Size(100, 23);
            TxtZk.TabIndex = 4;
            TxtZk.Version = "1.0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(194, 57);
            label4.Name = "label4";
            label4.Size = new Size(56, 17);
            label4.TabIndex = 9;
            label4.Text = "给予上限";
            // 
            // TxtSx
            // 
            TxtSx.ForeColor = Color.Black;
            TxtSx.Location = new Point(257, 53);
            TxtSx.Name = "TxtSx";
            TxtSx.Size = new Size(100, 23);
            TxtSx.TabIndex = 3;
            TxtSx.Version = "1.0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(17, 57);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 7;
            label3.Text = "给予下限";
            // 
            // TxtMc
            // 
            TxtMc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtMc.Location = new Point(257, 21);
            TxtMc.Name = "TxtMc";
            TxtMc.Size = new Size(100, 23);
            TxtMc.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(194, 25);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 5;
            label2.Text = "级别名称";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(17, 25);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 4;
            label1.Text = "级别代码";
            // 
            // TxtBm
            // 
            TxtBm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBm.Location = new Point(80, 21);
            TxtBm.Name = "TxtBm";
            TxtBm.Size = new Size(100, 23);
            TxtBm.TabIndex = 0;
            // 
            // TxtXx
            // 
            TxtXx.ForeColor = Color.Black;
            TxtXx.Location = new Point(80, 53);
            TxtXx.Name = "TxtXx";
            TxtXx.Size = new Size(100, 23);
            TxtXx.TabIndex = 2;
            TxtXx.Version = "1.0";
            // 
            // FrmHyjbEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(376, 184);
            Controls.Add(myPanel1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(392, 223);
            MinimizeBox = false;
            MinimumSize = new Size(392, 223);
            Name = "FrmHyjbEdit";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "会员级别";
            Load += FrmFkdEditLoad;
            Shown += FrmFkdEditShown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
