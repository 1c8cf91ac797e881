namespace Inventory.Pos
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZnCommon.MyControl;

    public partial class AmountInputForm
    {
        private IContainer components = null;
        private Label labTs;        
        private ZnCommon.MyControl.MyPanel myPanel1;
        private Button BUTOK;
        private Button BUTCANCEL;
        private MyTextNumBox myTextNumBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labTs = new Label();
            myPanel1 = new global::ZnCommon.MyControl.MyPanel();
            myTextNumBox1 = new ZnCommon.MyControl.MyTextNumBox();
            BUTCANCEL = new Button();
            BUTOK = new Button();
            myPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // labTs
            // 
            labTs.AutoSize = true;
            labTs.BackColor = Color.Transparent;
            labTs.Location = new Point(46, 17);
            labTs.Name = "labTs";
            labTs.Size = new Size(101, 12);
            labTs.TabIndex = 6;
            labTs.Text = "请输入要结存金额";
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myTextNumBox1);
            myPanel1.Controls.Add(BUTCANCEL);
            myPanel1.Controls.Add(BUTOK);
            myPanel1.Controls.Add(labTs);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(292, 131);
            myPanel1.TabIndex = 1;
            // 
            // myTextNumBox1
            // 
            myTextNumBox1.DecimalLength = 2;
            myTextNumBox1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myTextNumBox1.ForeColor = Color.Black;
            myTextNumBox1.Location = new Point(44, 45);
            myTextNumBox1.Name = "myTextNumBox1";
            myTextNumBox1.Size = new Size(200, 26);
            myTextNumBox1.TabIndex = 9;
            myTextNumBox1.Text = "0.00";
            myTextNumBox1.Version = "1.0.0.0";
            // 
            // BUTCANCEL
            // 
            BUTCANCEL.DialogResult = DialogResult.Cancel;
            BUTCANCEL.Location = new Point(166, 89);
            BUTCANCEL.Name = "BUTCANCEL";
            BUTCANCEL.Size = new Size(75, 26);
            BUTCANCEL.TabIndex = 8;
            BUTCANCEL.Text = " 取消(&C)";
            BUTCANCEL.UseVisualStyleBackColor = true;
            BUTCANCEL.Click += butCancel_Click;
            // 
            // BUTOK
            // 
            BUTOK.Location = new Point(51, 89);
            BUTOK.Name = "BUTOK";
            BUTOK.Size = new Size(96, 26);
            BUTOK.TabIndex = 7;
            BUTOK.Text = "确定(&Q)";
            BUTOK.UseVisualStyleBackColor = true;
            BUTOK.Click += butOk_Click;
            // 
            // FrmValue1
            // 
            AcceptButton = BUTOK;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            CancelButton = BUTCANCEL;
            ClientSize = new Size(292, 131);
            Controls.Add(myPanel1);
            MaximizeBox = false;
            MaximumSize = new Size(308, 169);
            MinimizeBox = false;
            MinimumSize = new Size(308, 169);
            Name = "FrmValue1";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "金额录入";
            Load += AmountInputForm_Load;
            Shown += AmountInputForm_Shown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
