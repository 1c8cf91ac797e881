using System.Drawing;

namespace SoltaRo.Ihygl
{
    partial class MemberRechargeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberRechargeForm));
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myTextBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtSsje = new ZnCommon.MyControl.MyTextNumBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.TxtJsfs = new ZnCommon.MyControl.MyComboBox();
            this.TxtBz = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtCzje = new ZnCommon.MyControl.MyTextNumBox();
            this.ButPrint = new ZnCommon.MyControl.ButtonFrame();
            this.myHyQuery1 = new ZnTcProc.MyControl.MyHyQuery();
            this.ButExit = new ZnCommon.MyControl.ButtonFrame();
            this.ButOk = new ZnCommon.MyControl.ButtonFrame();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Controls.Add(this.ButPrint);
            this.myPanel1.Controls.Add(this.myHyQuery1);
            this.myPanel1.Controls.Add(this.ButExit);
            this.myPanel1.Controls.Add(this.ButOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(424, 320);
            this.myPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myTextBox1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.TxtSsje);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.TxtJsfs);
            this.panel1.Controls.Add(this.TxtBz);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TxtCzje);
            this.panel1.Location = new System.Drawing.Point(15, 186);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(392, 86);
            this.panel1.TabIndex = 1;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.White;
            this.myTextBox1.Location = new System.Drawing.Point(77, 59);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = true;
            this.myTextBox1.Size = new System.Drawing.Size(239, 23);
            this.myTextBox1.TabIndex = 4;
            this.myTextBox1.Click += new System.EventHandler(this.B推荐人Click);
            this.myTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyTextBox1KeyPress);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(322, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 27);
            this.button1.TabIndex = 5;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.B推荐人Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 17);
            this.label2.TabIndex = 78;
            this.label2.Text = "营业员";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 71;
            this.label9.Text = "消费金额";
            // 
            // TxtSsje
            // 
            this.TxtSsje.DecimalLength = 2;
            this.TxtSsje.ForeColor = System.Drawing.Color.Black;
            this.TxtSsje.Location = new System.Drawing.Point(77, 4);
            this.TxtSsje.Name = "TxtSsje";
            this.TxtSsje.Size = new System.Drawing.Size(115, 23);
            this.TxtSsje.TabIndex = 0;
            this.TxtSsje.Text = "0";
            this.TxtSsje.Version = "";
            this.TxtSsje.TextChanged += new System.EventHandler(this.TxtSsjeTextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(20, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 76;
            this.label24.Text = "结算方式";
            this.label24.Click += new System.EventHandler(this.Label24Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(197, 35);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 17);
            this.label34.TabIndex = 69;
            this.label34.Text = "备    注";
            // 
            // TxtJsfs
            // 
            this.TxtJsfs.DropDownHeight = 300;
            this.TxtJsfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtJsfs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtJsfs.FormattingEnabled = true;
            this.TxtJsfs.IntegralHeight = false;
            this.TxtJsfs.Location = new System.Drawing.Point(77, 31);
            this.TxtJsfs.Name = "TxtJsfs";
            this.TxtJsfs.Size = new System.Drawing.Size(115, 25);
            this.TxtJsfs.TabIndex = 2;
            // 
            // TxtBz
            // 
            this.TxtBz.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtBz.Location = new System.Drawing.Point(257, 31);
            this.TxtBz.Name = "TxtBz";
            this.TxtBz.Size = new System.Drawing.Size(115, 23);
            this.TxtBz.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 74;
            this.label1.Text = "充值金额";
            // 
            // TxtCzje
            // 
            this.TxtCzje.DecimalLength = 2;
            this.TxtCzje.ForeColor = System.Drawing.Color.Black;
            this.TxtCzje.Location = new System.Drawing.Point(257, 4);
            this.TxtCzje.Name = "TxtCzje";
            this.TxtCzje.Size = new System.Drawing.Size(115, 23);
            this.TxtCzje.TabIndex = 1;
            this.TxtCzje.Text = "0";
            this.TxtCzje.Version = "";
            // 
            // ButPrint
            // 
            this.ButPrint.BackColor = System.Drawing.Color.Transparent;
            this.ButPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButPrint.Enabled = false;
            this.ButPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButPrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.print;
            this.ButPrint.Location = new System.Drawing.Point(176, 282);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(85, 25);
            this.ButPrint.TabIndex = 3;
            this.ButPrint.Text = "打印(&P)";
            this.ButPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButPrint.UseVisualStyleBackColor = false;
            this.ButPrint.Click += new System.EventHandler(this.ButPrintClick);
            // 
            // myHyQuery1
            // 
            this.myHyQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myHyQuery1.Location = new System.Drawing.Point(14, 8);
            this.myHyQuery1.Name = "myHyQuery1";
            this.myHyQuery1.RunDrHyxxb = null;
            this.myHyQuery1.Size = new System.Drawing.Size(395, 174);
            this.myHyQuery1.TabIndex = 0;
            // 
            // ButExit
            // 
            this.ButExit.BackColor = System.Drawing.Color.Transparent;
            this.ButExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.Location = new System.Drawing.Point(282, 282);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(85, 25);
            this.ButExit.TabIndex = 4;
            this.ButExit.Text = "退出(&X)";
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = false;
            this.ButExit.Click += new System.EventHandler(this.ButtonFrame1Click);
            // 
            // ButOk
            // 
            this.ButOk.BackColor = System.Drawing.Color.Transparent;
            this.ButOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButOk.Image = global::SoltaRo.Properties.Resources.save;
            this.ButOk.Location = new System.Drawing.Point(70, 282);
            this.ButOk.Name = "ButOk";
            this.ButOk.Size = new System.Drawing.Size(85, 25);
            this.ButOk.TabIndex = 2;
            this.ButOk.Text = "保存(&S)";
            this.ButOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButOk.UseVisualStyleBackColor = false;
            this.ButOk.Click += new System.EventHandler(this.ButOkClick);
            // 
            // MemberRechargeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.ButExit;
            this.ClientSize = new System.Drawing.Size(424, 320);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 359);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 359);
            this.Name = "FrmHyCzCzk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "充值卡消费";
            this.Load += new System.EventHandler(this.MemberRechargeFormLoad);
            this.Shown += new System.EventHandler(this.MemberRechargeFormShown);
            this.myPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.ButtonFrame ButOk;
        private ZnCommon.MyControl.ButtonFrame ButExit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label34;
        private ZnCommon.MyControl.MyTextNumBox TxtSsje;
        private ZnCommon.MyControl.MyTextBox TxtBz;
        private ZnTcProc.MyControl.MyHyQuery myHyQuery1;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyTextNumBox TxtCzje;
        private System.Windows.Forms.Label label24;
        private ZnCommon.MyControl.MyComboBox TxtJsfs;
        private ZnCommon.MyControl.ButtonFrame ButPrint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox myTextBox1;
    }
}
