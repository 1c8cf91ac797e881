/*
 * A dockable WinForms form for adding or editing one row of a DataTable through its 编码, 名称 and 位数
 * columns. The mode comes from strAe, and the form writes to the table that owns the row it was
 * given. On save, CheckCf validates the input and TextToDr copies the controls into a row, which
 * RunSqlCommon then persists. Add mode keeps the form open for the next entry, while edit mode
 * closes after one save.
 */
using System;  
using System.ComponentModel;  
using System.Data;  
using System.Drawing;  
using System.Windows.Forms;  
using SkqExtensions;  
using WeifenLuo.WinFormsUI.Docking;  
using ZnCommon.MyControl;  
using ZnCommon.ZnClass;  
using ZnDatabaseConnection;  
using ZnDatabaseConnection.ZnPub;  

namespace SoltaRo.Ihygl  
{  
    public class FrmHyjbbzEdit : DockContent  
    {  
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();  
        private DataRow _drZb;  
        private readonly DataTable _dtZb;  
        private readonly string _strAe;  

        private IContainer components = null;  
        private Button ButExit;  
        private Button ButSave;  
        private MyPanel myPanel1;  
        private Label label3;  
        private MyTextBox TxtMc;  
        private Label label2;  
        private Label label1;  
        private MyTextBox TxtBm;  
        private MyNumericUpDown myNumericUpDown1;  
        private Label label4;  
        private Label label5;  

        public FrmHyjbbzEdit(DataRow drZb, string strAe)  
        {  
            _drZb = drZb;  
            _dtZb = drZb.Table;  
            // Uppercasing makes "a" and "A" both select add mode, and any other value selects edit
            // mode. Both drZb and strAe are dereferenced here, so neither may be null.
            _strAe = strAe.ToUpper();  
            InitializeComponent();  
        }  

        //窗口加载事件  
        private void FrmFkdEditLoad(object sender, EventArgs e)  
        {  
            if (_strAe == "A")  
            {  
                // Starts from the largest existing code. On an empty table Compute returns DBNull,
                // whose ToString is an empty string, and that empty string is what TextEmpty then
                // passes on.
                TxtBm.Text = _drZb.Table.Compute("max(编码)", "").ToString();  
                TextEmpty();  
                Text += @"(新增)";  
            }  
            else  
            {  
                TextValue(_drZb);  
                Text += @"(修改)";  
                ButSave.Text = @"保存修改";  
            }  
        }  

        /// <summary>  
        /// 文本框清空数据  
        /// </summary>  
        private void TextEmpty()  
        {  
            // Builds the suggested code from whatever TxtBm currently holds, so after each add the
            // next suggestion follows the code just saved.
            TxtBm.Text = ZnGeneral.StrAdder1(TxtBm.Text);  
            TxtMc.Text = "";  
            myNumericUpDown1.Value = 0M;  
            TxtBm.Focus();  
        }  

        /// <summary>  
        /// 文本框赋值(修改)  
        /// </summary>  
        /// <param name="drv"></param>  
        private void TextValue(DataRow drv)  
        {  
            TxtBm.Text = drv["编码"].ToString();  
            TxtMc.Text = drv["名称"].ToString();  
            // NumericUpDown rejects values above its Maximum of 99999999, so a stored 位数 outside
            // that range fails here.
            myNumericUpDown1.Value = DataConversion.GetValueInt(drv["位数"]);  
            TxtBm.Focus();  
        }  

        /// <summary>  
        /// 文自框数据转入DR  
        /// </summary>  
        /// <param name="dr"></param>  
        private void TextToDr(DataRow dr)  
        {  
            dr["编码"] = TxtBm.Text.Trim();  
            dr["名称"] = TxtMc.Text.Trim();  
            dr["位数"] = myNumericUpDown1.Value;  
        }  

        //窗口显示事件  
        private void FrmFkdEditShown(object sender, EventArgs e)  
        {  
            TxtBm.Focus();  
        }  

        //保存按钮事件  
        private void ButSaveClick(object sender, EventArgs e)  
        {  
            // CheckCf returns true when validation fails, so nothing is written.
            if (CheckCf()) return;  
            if (_strAe == "A")  //新增  
            {  
                // Each add creates a fresh row, so repeated saves append separate rows and the row
                // passed to the constructor stays untouched.
                _drZb = _dtZb.NewRow();  
                TextToDr(_drZb);  
                // The row joins the table before RunDataAdd, and the value it returns is stored in
                // the row's id column.
                _dtZb.Rows.Add(_drZb);  
                //取得ID值  
                _drZb["id"] = _runsqlcommon.RunDataAdd(_drZb);  
                SkqMess.Message("保存成功!", 1, null);  
                TextEmpty();  
            }  
            else //修改  
            {  
                TextToDr(_drZb);  
                _runsqlcommon.RunDataEdit(_drZb);  
                SkqMess.Message("保存成功!", 1, null);  
                // Edit mode updates the passed row in place and closes after one save.
                Close();  
            }  
        }  

        /// <summary>  
        /// 文本框检测  
        /// </summary>  
        /// <returns></returns>  
        private bool CheckCf()  
        {  
            // Trimming makes whitespace-only input count as empty, and focus moves to the
            // offending box.
            if (string.IsNullOrEmpty(TxtBm.Text.Trim()))  
            {  
                SkqMess.Message("编码不能为空,请填写!");  
                TxtBm.Focus();  
                return true;  
            }  
            if (string.IsNullOrEmpty(TxtMc.Text.Trim()))  
            {  
                SkqMess.Message("名称不能为空,请填写!");  
                TxtMc.Focus();  
                return true;  
            }  
            return false;  
        }  

        //退出按钮事件  
        private void ButExitClick(object sender, EventArgs e)  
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
        /// TabIndex orders input as code, name, digits, then save and exit. Equal minimum and
        /// maximum sizes keep the form fixed at 285×223.
        /// </summary>
        private void InitializeComponent()  
        {  
            ButExit = new Button();  
            ButSave = new Button();  
            myPanel1 = new MyPanel();  
            label5 = new Label();  
            myNumericUpDown1 = new MyNumericUpDown();  
            label4 = new Label();  
            label3 = new Label();  
            TxtMc = new MyTextBox();  
            label2 = new Label();  
            label1 = new Label();  
            TxtBm = new MyTextBox();  
            myPanel1.SuspendLayout();  
            ((ISupportInitialize)myNumericUpDown1).BeginInit();  
            SuspendLayout();  
            //  
            // ButExit  
            //  
            ButExit.Image = global::SoltaRo.Properties.Resources.exit;  
            ButExit.Location = new Point(161, 133);  
            ButExit.Name = "ButExit";  
            ButExit.Size = new Size(74, 28);  
            ButExit.TabIndex = 4;  
            ButExit.Text = "";  
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;  
            ButExit.UseVisualStyleBackColor = true;  
            ButExit.Click += ButExitClick;  
            //  
            // ButSave  
            //  
            ButSave.Image = global::SoltaRo.Properties.Resources.save;  
            ButSave.Location = new Point(39, 133);  
            ButSave.Name = "ButSave";  
            ButSave.Size = new Size(100, 28);  
            ButSave.TabIndex = 3;  
            ButSave.Text = "";  
            ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;  
            ButSave.UseVisualStyleBackColor = true;  
            ButSave.Click += ButSaveClick;  
            //  
            // myPanel1  
            //  
            myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;  
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;  
            myPanel1.Controls.Add(label5);  
            myPanel1.Controls.Add(myNumericUpDown1);  
            myPanel1.Controls.Add(label4);  
            myPanel1.Controls.Add(label3);  
            myPanel1.Controls.Add(TxtMc);  
            myPanel1.Controls.Add(label2);  
            myPanel1.Controls.Add(label1);  
            myPanel1.Controls.Add(TxtBm);  
            myPanel1.Controls.Add(ButExit);  
            myPanel1.Controls.Add(ButSave);  
            myPanel1.Dock = DockStyle.Fill;  
            myPanel1.Location = new Point(0, 0);  
            myPanel1.Name = "myPanel1";  
            myPanel1.Size = new Size(269, 184);  
            myPanel1.TabIndex = 0;  
            //  
            // label5  
            //  
            label5.AutoSize = true;  
            label5.BackColor = Color.Transparent;  
            label5.Location = new Point(87, 89);  
            label5.Name = "label5";  
            label5.Size = new Size(32, 17);  
            label5.TabIndex = 9;  
            label5.Text = "";  
            //  
            // myNumericUpDown1  
            //  
            myNumericUpDown1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);  
            myNumericUpDown1.Location = new Point(122, 86);  
            myNumericUpDown1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });  
            myNumericUpDown1.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });  
            myNumericUpDown1.Name = "myNumericUpDown1";  
            myNumericUpDown1.Size = new Size(67, 23);  
            myNumericUpDown1.TabIndex = 2;  
            //  
            // label4  
            //  
            label4.AutoSize = true;  
            label4.BackColor = Color.Transparent;  
            label4.Location = new Point(195, 89);  
            label4.Name = "label4";  
            label4.Size = new Size(51, 17);  
            label4.TabIndex = 8;  
            label4.Text = "";  
            //  
            // label3  
            //  
            label3.AutoSize = true;  
            label3.BackColor = Color.Transparent;  
            label3.Location = new Point(26, 89);  
            label3.Name = "label3";  
            label3.Size = new Size(56, 17);  
            label3.TabIndex = 7;  
            label3.Text = "";  
            //  
            // TxtMc  
            //  
            TxtMc.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);  
            TxtMc.Location = new Point(89, 55);  
            TxtMc.Name = "TxtMc";  
            TxtMc.Size = new Size(153, 23);  
            TxtMc.TabIndex = 1;  
            //  
            // label2  
            //  
            label2.AutoSize = true;  
            label2.BackColor = Color.Transparent;  
            label2.Location = new Point(26, 58);  
            label2.Name = "label2";  
            label2.Size = new Size(56, 17);  
            label2.TabIndex = 5;  
            label2.Text = "";  
            //  
            // label1  
            //  
            label1.AutoSize = true;  
            label1.BackColor = Color.Transparent;  
            label1.Location = new Point(26, 28);  
            label1.Name = "label1";  
            label1.Size = new Size(56, 17);  
            label1.TabIndex = 4;  
            label1.Text = "";  
            //  
            // TxtBm  
            //  
            TxtBm.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);  
            TxtBm.Location = new Point(89, 25);  
            TxtBm.Name = "TxtBm";  
            TxtBm.Size = new Size(153, 23);  
            TxtBm.TabIndex = 0;  
            //  
            // FrmHyjbbzEdit  
            //  
            AutoScaleMode = AutoScaleMode.None;  
            BackColor = Color.FromArgb(223, 237, 255);  
            BackgroundImageLayout = ImageLayout.Stretch;  
            ClientSize = new Size(269, 184);  
            Controls.Add(myPanel1);  
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);  
            MaximizeBox = false;  
            MaximumSize = new Size(285, 223);  
            MinimizeBox = false;  
            MinimumSize = new Size(285, 223);  
            Name = "FrmHyjbbzEdit";  
            ShowIcon = false;  
            StartPosition = FormStartPosition.CenterScreen;  
            Text = "";  
            Load += FrmFkdEditLoad;  
            Shown += FrmFkdEditShown;  
            myPanel1.ResumeLayout(false);  
            myPanel1.PerformLayout();  
            ((ISupportInitialize)myNumericUpDown1).EndInit();  
            ResumeLayout(false);  
        }  
    }  
}  
