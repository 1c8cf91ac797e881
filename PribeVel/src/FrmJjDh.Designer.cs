namespace PribeVel
{
    partial class FrmJjDh
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJjDh));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.B导航 = new ZnCommon.MyControl.MyPanel();
            this.B维修管理 = new ZnCommon.MyControl.ButtonTool();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.B库存管理 = new ZnCommon.MyControl.ButtonTool();
            this.B系统设置 = new ZnCommon.MyControl.ButtonTool();
            this.B会员管理 = new ZnCommon.MyControl.ButtonTool();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.B财务管理 = new ZnCommon.MyControl.ButtonTool();
            this.B商品销售 = new ZnCommon.MyControl.ButtonTool();
            this.B统计报表 = new ZnCommon.MyControl.ButtonTool();
            this.B销售管理 = new ZnCommon.MyControl.ButtonTool();
            this.B进货管理 = new ZnCommon.MyControl.ButtonTool();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textShadow1 = new ZnCommon.MyControl.TextShadow();
            this.B背景设置 = new ZnCommon.MyControl.ButtonFrame();
            this.B导航.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3577, 3458);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(0, 23);
            this.textBox1.TabIndex = 8;
            // 
            // B导航
            // 
            this.B导航.BackColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.B导航.Controls.Add(this.B维修管理);
            this.B导航.Controls.Add(this.panel4);
            this.B导航.Controls.Add(this.panel8);
            this.B导航.Controls.Add(this.panel7);
            this.B导航.Controls.Add(this.B库存管理);
            this.B导航.Controls.Add(this.B系统设置);
            this.B导航.Controls.Add(this.B会员管理);
            this.B导航.Controls.Add(this.myPanel2);
            this.B导航.Controls.Add(this.B财务管理);
            this.B导航.Controls.Add(this.B商品销售);
            this.B导航.Controls.Add(this.B统计报表);
            this.B导航.Controls.Add(this.B销售管理);
            this.B导航.Controls.Add(this.B进货管理);
            this.B导航.Controls.Add(this.panel6);
            this.B导航.Controls.Add(this.panel2);
            this.B导航.Controls.Add(this.panel3);
            this.B导航.Controls.Add(this.panel1);
            this.B导航.Controls.Add(this.panel14);
            this.B导航.Location = new System.Drawing.Point(327, 105);
            this.B导航.Name = "B导航";
            this.B导航.Size = new System.Drawing.Size(350, 300);
            this.B导航.TabIndex = 12;
            // 
            // B维修管理
            // 
            this.B维修管理.AutoSize = true;
            this.B维修管理.BackColor = System.Drawing.Color.Transparent;
            this.B维修管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B维修管理.FlatAppearance.BorderSize = 0;
            this.B维修管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B维修管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B维修管理.Image = global::PribeVel.Properties.Resources.cl030;
            this.B维修管理.Location = new System.Drawing.Point(269, 31);
            this.B维修管理.Name = "B维修管理";
            this.B维修管理.Size = new System.Drawing.Size(66, 65);
            this.B维修管理.TabIndex = 54;
            this.B维修管理.Text = "维修管理";
            this.B维修管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B维修管理.UseVisualStyleBackColor = false;
            this.B维修管理.Click += new System.EventHandler(this.B维修管理_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::PribeVel.Properties.Resources.bott;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(39, 198);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(20, 25);
            this.panel4.TabIndex = 53;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BackgroundImage = global::PribeVel.Properties.Resources.bott;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Location = new System.Drawing.Point(39, 100);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(20, 25);
            this.panel8.TabIndex = 52;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.BackgroundImage = global::PribeVel.Properties.Resources.top;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Location = new System.Drawing.Point(165, 100);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(20, 25);
            this.panel7.TabIndex = 51;
            // 
            // B库存管理
            // 
            this.B库存管理.AutoSize = true;
            this.B库存管理.BackColor = System.Drawing.Color.Transparent;
            this.B库存管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B库存管理.FlatAppearance.BorderSize = 0;
            this.B库存管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B库存管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B库存管理.ForeColor = System.Drawing.Color.Green;
            this.B库存管理.Image = global::PribeVel.Properties.Resources.cl006;
            this.B库存管理.Location = new System.Drawing.Point(269, 129);
            this.B库存管理.Name = "B库存管理";
            this.B库存管理.Size = new System.Drawing.Size(66, 65);
            this.B库存管理.TabIndex = 44;
            this.B库存管理.Text = "库存管理";
            this.B库存管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B库存管理.UseVisualStyleBackColor = false;
            this.B库存管理.Click += new System.EventHandler(this.B库存管理_Click);
            // 
            // B系统设置
            // 
            this.B系统设置.AutoSize = true;
            this.B系统设置.BackColor = System.Drawing.Color.Transparent;
            this.B系统设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B系统设置.FlatAppearance.BorderSize = 0;
            this.B系统设置.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B系统设置.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B系统设置.Image = global::PribeVel.Properties.Resources.cl040;
            this.B系统设置.Location = new System.Drawing.Point(16, 31);
            this.B系统设置.Name = "B系统设置";
            this.B系统设置.Size = new System.Drawing.Size(66, 65);
            this.B系统设置.TabIndex = 36;
            this.B系统设置.Text = "系统设置";
            this.B系统设置.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B系统设置.UseVisualStyleBackColor = false;
            this.B系统设置.Click += new System.EventHandler(this.B系统设置_Click);
            // 
            // B会员管理
            // 
            this.B会员管理.AutoSize = true;
            this.B会员管理.BackColor = System.Drawing.Color.Transparent;
            this.B会员管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B会员管理.FlatAppearance.BorderSize = 0;
            this.B会员管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B会员管理.Image = global::PribeVel.Properties.Resources.computer_monitor;
            this.B会员管理.Location = new System.Drawing.Point(16, 227);
            this.B会员管理.Name = "B会员管理";
            this.B会员管理.Size = new System.Drawing.Size(66, 65);
            this.B会员管理.TabIndex = 37;
            this.B会员管理.Text = "会员管理";
            this.B会员管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员管理.UseVisualStyleBackColor = false;
            this.B会员管理.Click += new System.EventHandler(this.B会员管理_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(350, 25);
            this.myPanel2.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(50, 101, 147, 207);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统操作导航";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B财务管理
            // 
            this.B财务管理.AutoSize = true;
            this.B财务管理.BackColor = System.Drawing.Color.Transparent;
            this.B财务管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B财务管理.FlatAppearance.BorderSize = 0;
            this.B财务管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B财务管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B财务管理.Image = global::PribeVel.Properties.Resources.cl011;
            this.B财务管理.Location = new System.Drawing.Point(142, 227);
            this.B财务管理.Name = "B财务管理";
            this.B财务管理.Size = new System.Drawing.Size(66, 65);
            this.B财务管理.TabIndex = 40;
            this.B财务管理.Text = "财务管理";
            this.B财务管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B财务管理.UseVisualStyleBackColor = false;
            this.B财务管理.Click += new System.EventHandler(this.B财务管理_Click);
            // 
            // B商品销售
            // 
            this.B商品销售.AutoSize = true;
            this.B商品销售.BackColor = System.Drawing.Color.Transparent;
            this.B商品销售.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B商品销售.FlatAppearance.BorderSize = 0;
            this.B商品销售.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B商品销售.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B商品销售.Image = global::PribeVel.Properties.Resources.cl047;
            this.B商品销售.Location = new System.Drawing.Point(142, 31);
            this.B商品销售.Name = "B商品销售";
            this.B商品销售.Size = new System.Drawing.Size(66, 65);
            this.B商品销售.TabIndex = 38;
            this.B商品销售.Text = "商品销售";
            this.B商品销售.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B商品销售.UseVisualStyleBackColor = false;
            this.B商品销售.Click += new System.EventHandler(this.B商品销售_Click);
            // 
            // B统计报表
            // 
            this.B统计报表.AutoSize = true;
            this.B统计报表.BackColor = System.Drawing.Color.Transparent;
            this.B统计报表.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B统计报表.FlatAppearance.BorderSize = 0;
            this.B统计报表.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B统计报表.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B统计报表.Image = global::PribeVel.Properties.Resources.cl022;
            this.B统计报表.Location = new System.Drawing.Point(269, 227);
            this.B统计报表.Name = "B统计报表";
            this.B统计报表.Size = new System.Drawing.Size(66, 65);
            this.B统计报表.TabIndex = 41;
            this.B统计报表.Text = "统计报表";
            this.B统计报表.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B统计报表.UseVisualStyleBackColor = false;
            this.B统计报表.Click += new System.EventHandler(this.B统计报表_Click);
            // 
            // B销售管理
            // 
            this.B销售管理.AutoSize = true;
            this.B销售管理.BackColor = System.Drawing.Color.Transparent;
            this.B销售管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B销售管理.FlatAppearance.BorderSize = 0;
            this.B销售管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B销售管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B销售管理.ForeColor = System.Drawing.Color.Green;
            this.B销售管理.Image = global::PribeVel.Properties.Resources.calculator;
            this.B销售管理.Location = new System.Drawing.Point(142, 129);
            this.B销售管理.Name = "B销售管理";
            this.B销售管理.Size = new System.Drawing.Size(66, 65);
            this.B销售管理.TabIndex = 42;
            this.B销售管理.Text = "销售管理";
            this.B销售管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B销售管理.UseVisualStyleBackColor = false;
            this.B销售管理.Click += new System.EventHandler(this.B销售管理_Click);
            // 
            // B进货管理
            // 
            this.B进货管理.AutoSize = true;
            this.B进货管理.BackColor = System.Drawing.Color.Transparent;
            this.B进货管理.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B进货管理.FlatAppearance.BorderSize = 0;
            this.B进货管理.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B进货管理.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B进货管理.ForeColor = System.Drawing.Color.Green;
            this.B进货管理.Image = global::PribeVel.Properties.Resources.cl012;
            this.B进货管理.Location = new System.Drawing.Point(16, 129);
            this.B进货管理.Name = "B进货管理";
            this.B进货管理.Size = new System.Drawing.Size(66, 65);
            this.B进货管理.TabIndex = 43;
            this.B进货管理.Text = "进货管理";
            this.B进货管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B进货管理.UseVisualStyleBackColor = false;
            this.B进货管理.Click += new System.EventHandler(this.B进货管理_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::PribeVel.Properties.Resources.right;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(226, 249);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(25, 20);
            this.panel6.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::PribeVel.Properties.Resources.bott;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(292, 198);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 25);
            this.panel2.TabIndex = 47;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::PribeVel.Properties.Resources.right;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(226, 151);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(25, 20);
            this.panel3.TabIndex = 46;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::PribeVel.Properties.Resources.bott;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(165, 198);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 25);
            this.panel1.TabIndex = 34;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.BackgroundImage = global::PribeVel.Properties.Resources.right;
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel14.Location = new System.Drawing.Point(100, 151);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(25, 20);
            this.panel14.TabIndex = 30;
            // 
            // textShadow1
            // 
            this.textShadow1.Alpha = 192;
            this.textShadow1.Angle = 60D;
            this.textShadow1.BackColor = System.Drawing.Color.Transparent;
            this.textShadow1.Distance = 5;
            this.textShadow1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.textShadow1.Location = new System.Drawing.Point(6, 5);
            this.textShadow1.Name = "textShadow1";
            this.textShadow1.Radius = 5;
            this.textShadow1.Size = new System.Drawing.Size(132, 60);
            this.textShadow1.TabIndex = 10;
            this.textShadow1.TextColor = System.Drawing.Color.Green;
            this.textShadow1.TextFont = new System.Drawing.Font("宋体", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textShadow1.TextStr = "测试";
            // 
            // B背景设置
            // 
            this.B背景设置.BackColor = System.Drawing.Color.Transparent;
            this.B背景设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B背景设置.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.B背景设置.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B背景设置.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.B背景设置.ForeColor = System.Drawing.Color.Blue;
            this.B背景设置.Location = new System.Drawing.Point(607, 456);
            this.B背景设置.Name = "B背景设置";
            this.B背景设置.Size = new System.Drawing.Size(70, 25);
            this.B背景设置.TabIndex = 13;
            this.B背景设置.Text = "背景设置";
            this.B背景设置.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B背景设置.UseVisualStyleBackColor = false;
            this.B背景设置.Click += new System.EventHandler(this.B背景设置_Click);
            // 
            // FrmJjDh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(689, 484);
            this.Controls.Add(this.B背景设置);
            this.Controls.Add(this.B导航);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textShadow1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJjDh";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "系统导航";
            this.Load += new System.EventHandler(this.FrmJjDh_Load);
            this.Shown += new System.EventHandler(this.FrmJjDh_Shown);
            this.SizeChanged += new System.EventHandler(this.FrmJjDh_SizeChanged);
            this.B导航.ResumeLayout(false);
            this.B导航.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel14;
        private ZnCommon.MyControl.ButtonFrame B背景设置;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.ButtonTool B系统设置;
        private ZnCommon.MyControl.ButtonTool B商品销售;
        private ZnCommon.MyControl.ButtonTool B财务管理;
        private ZnCommon.MyControl.ButtonTool B统计报表;
        private ZnCommon.MyControl.ButtonTool B销售管理;
        private ZnCommon.MyControl.ButtonTool B进货管理;
        public ZnCommon.MyControl.TextShadow textShadow1;
        public ZnCommon.MyControl.MyPanel B导航;
        private ZnCommon.MyControl.ButtonTool B库存管理;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.ButtonTool B会员管理;
        private System.Windows.Forms.Panel panel6;
        private ZnCommon.MyControl.ButtonTool B维修管理;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
    }
}
