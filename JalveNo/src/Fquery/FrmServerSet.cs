/*
 * A fixed-size dialog that edits four server parameters, which are stored together as one
 * tab-separated value under the "服务器IP" key in the "系统参数" section, through DataPublic._znrw. On
 * load, the stored value is split on tabs and fills the four text boxes in order. Save joins the
 * trimmed box texts in that same order and writes them back. Both handlers must agree on the
 * section, the key and the field order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon;
using ZnDatabaseConnection.ZnPub;

namespace JalveNo.Fquery
{
    /// <summary>
    /// 前台服务器参数配置
    /// </summary>
    public class FrmServerSet : Form
    {
        private IContainer components = null;
        private Label label1;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private Button button2;
        private Button button1;
        private Label label5;
        private ZnCommon.MyControl.MyTextBox myTextBox4;
        private ZnCommon.MyControl.MyTextBox myTextBox3;
        private ZnCommon.MyControl.MyTextBox myTextBox2;
        private ZnCommon.MyControl.MyTextBox myTextBox1;
        private Label label4;
        private Label label3;
        private Label label2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmServerSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增或保存服务器连接配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Fields are joined with tabs, so a tab typed inside a box would shift the later
            // fields on the next load.
            DataPublic._znrw.IniWriteN("系统参数", "服务器IP", string.Format("{0}\t{1}\t{2}\t{3}", 
                this.myTextBox1.Text.Trim(), this.myTextBox2.Text.Trim(), 
                this.myTextBox3.Text.Trim(), this.myTextBox4.Text.Trim()));
            SkqExtensions.SkqMess.Message("保存成功", 1, null);
        }

        /// <summary>
        /// 初始加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmServerSet_Load(object sender, EventArgs e)
        {
            string[] ips = DataPublic._znrw.IniReadN("系统参数", "服务器IP").Split('\t');
            // A value with fewer than four parts leaves every box empty, as the designer set it.
            // Parts beyond the fourth are ignored.
            if (ips.Length >= 4)
            {
                this.myTextBox1.Text = ips[0];
                this.myTextBox2.Text = ips[1];
                this.myTextBox3.Text = ips[2];
                this.myTextBox4.Text = ips[3];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are equal, so the dialog cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label5 = new Label();
            this.myTextBox4 = new ZnCommon.MyControl.MyTextBox();
            this.myTextBox3 = new ZnCommon.MyControl.MyTextBox();
            this.myTextBox2 = new ZnCommon.MyControl.MyTextBox();
            this.myTextBox1 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = JalveNo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.button2);
            this.myPanel1.Controls.Add(this.button1);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.myTextBox4);
            this.myPanel1.Controls.Add(this.myTextBox3);
            this.myPanel1.Controls.Add(this.myTextBox2);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(263, 234);
            this.myPanel1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Image = JalveNo.Properties.Resources.exit;
            this.button2.Location = new Point(146, 185);
            this.button2.Name = "button2";
            this.button2.Size = new Size(87, 27);
            this.button2.TabIndex = 7;
            this.button2.Text = "关闭";
            this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Image = JalveNo.Properties.Resources.OkButtonImage;
            this.button1.Location = new Point(36, 185);
            this.button1.Name = "button1";
            this.button1.Size = new Size(87, 27);
            this.button1.TabIndex = 6;
            this.button1.Text = "保存";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(65, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(122, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "服务器参数配置";
            // 
            // myTextBox4
            // 
            this.myTextBox4.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox4.Location = new Point(84, 140);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.Size = new Size(152, 23);
            this.myTextBox4.TabIndex = 3;
            // 
            // myTextBox3
            // 
            this.myTextBox3.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox3.Location = new Point(84, 109);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new Size(152, 23);
            this.myTextBox3.TabIndex = 2;
            // 
            // myTextBox2
            // 
            this.myTextBox2.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox2.Location = new Point(84, 81);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new Size(152, 23);
            this.myTextBox2.TabIndex = 1;
            // 
            // myTextBox1
            // 
            this.myTextBox1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new Point(84, 52);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(152, 23);
            this.myTextBox1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(24, 144);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "参数四：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(24, 113);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "参数三：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(24, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "参数二：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(24, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "参数一：";
            // 
            // FrmServerSet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(263, 234);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(279, 273);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(279, 273);
            this.Name = "FrmServerSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "前台服务器参数配置";
            this.Load += new EventHandler(this.FrmServerSet_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
