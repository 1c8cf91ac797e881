namespace PribeVel.Frm
{
    partial class Frm会员管理
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm会员管理));
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.B积分兑现查询 = new ZnCommon.MyControl.ButtonTool();
            this.B会员充值查询 = new ZnCommon.MyControl.ButtonTool();
            this.B会员生日查询 = new ZnCommon.MyControl.ButtonTool();
            this.B会员转账查询 = new ZnCommon.MyControl.ButtonTool();
            this.B会员基本信息 = new ZnCommon.MyControl.ButtonTool();
            this.B会员级别 = new ZnCommon.MyControl.ButtonTool();
            this.B会员消费查询 = new ZnCommon.MyControl.ButtonTool();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = global::PribeVel.Properties.Resources.tool;
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.panel3);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Controls.Add(this.B积分兑现查询);
            this.panelEx1.Controls.Add(this.B会员充值查询);
            this.panelEx1.Controls.Add(this.B会员生日查询);
            this.panelEx1.Controls.Add(this.B会员转账查询);
            this.panelEx1.Controls.Add(this.B会员基本信息);
            this.panelEx1.Controls.Add(this.B会员级别);
            this.panelEx1.Controls.Add(this.B会员消费查询);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(476, 235);
            this.panelEx1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(297, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(36, 24);
            this.panel3.TabIndex = 24;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(140, 101);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(36, 24);
            this.panel4.TabIndex = 17;
            // 
            // B积分兑现查询
            // 
            this.B积分兑现查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B积分兑现查询.AutoSize = true;
            this.B积分兑现查询.BackColor = System.Drawing.Color.Transparent;
            this.B积分兑现查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B积分兑现查询.FlatAppearance.BorderSize = 0;
            this.B积分兑现查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B积分兑现查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B积分兑现查询.Image = ((System.Drawing.Image)(resources.GetObject("B积分兑现查询.Image")));
            this.B积分兑现查询.Location = new System.Drawing.Point(351, 119);
            this.B积分兑现查询.Name = "B积分兑现查询";
            this.B积分兑现查询.Size = new System.Drawing.Size(90, 70);
            this.B积分兑现查询.TabIndex = 13;
            this.B积分兑现查询.Text = "积分兑现查询";
            this.B积分兑现查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B积分兑现查询.UseVisualStyleBackColor = false;
            this.B积分兑现查询.Click += new System.EventHandler(this.B积分兑现查询_Click);
            // 
            // B会员充值查询
            // 
            this.B会员充值查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B会员充值查询.AutoSize = true;
            this.B会员充值查询.BackColor = System.Drawing.Color.Transparent;
            this.B会员充值查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B会员充值查询.FlatAppearance.BorderSize = 0;
            this.B会员充值查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员充值查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B会员充值查询.Image = ((System.Drawing.Image)(resources.GetObject("B会员充值查询.Image")));
            this.B会员充值查询.Location = new System.Drawing.Point(37, 119);
            this.B会员充值查询.Name = "B会员充值查询";
            this.B会员充值查询.Size = new System.Drawing.Size(90, 70);
            this.B会员充值查询.TabIndex = 12;
            this.B会员充值查询.Text = "会员充值查询";
            this.B会员充值查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员充值查询.UseVisualStyleBackColor = false;
            this.B会员充值查询.Click += new System.EventHandler(this.B会员充值查询_Click);
            // 
            // B会员生日查询
            // 
            this.B会员生日查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B会员生日查询.AutoSize = true;
            this.B会员生日查询.BackColor = System.Drawing.Color.Transparent;
            this.B会员生日查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B会员生日查询.FlatAppearance.BorderSize = 0;
            this.B会员生日查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员生日查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B会员生日查询.Image = ((System.Drawing.Image)(resources.GetObject("B会员生日查询.Image")));
            this.B会员生日查询.Location = new System.Drawing.Point(37, 24);
            this.B会员生日查询.Name = "B会员生日查询";
            this.B会员生日查询.Size = new System.Drawing.Size(90, 70);
            this.B会员生日查询.TabIndex = 11;
            this.B会员生日查询.Text = "会员生日查询";
            this.B会员生日查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员生日查询.UseVisualStyleBackColor = false;
            this.B会员生日查询.Click += new System.EventHandler(this.B会员生日查询_Click);
            // 
            // B会员转账查询
            // 
            this.B会员转账查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B会员转账查询.AutoSize = true;
            this.B会员转账查询.BackColor = System.Drawing.Color.Transparent;
            this.B会员转账查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B会员转账查询.FlatAppearance.BorderSize = 0;
            this.B会员转账查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员转账查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B会员转账查询.Image = ((System.Drawing.Image)(resources.GetObject("B会员转账查询.Image")));
            this.B会员转账查询.Location = new System.Drawing.Point(351, 24);
            this.B会员转账查询.Name = "B会员转账查询";
            this.B会员转账查询.Size = new System.Drawing.Size(90, 70);
            this.B会员转账查询.TabIndex = 10;
            this.B会员转账查询.Text = "会员转账查询";
            this.B会员转账查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员转账查询.UseVisualStyleBackColor = false;
            this.B会员转账查询.Click += new System.EventHandler(this.B会员转账查询_Click);
            // 
            // B会员基本信息
            // 
            this.B会员基本信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B会员基本信息.AutoSize = true;
            this.B会员基本信息.BackColor = System.Drawing.Color.Transparent;
            this.B会员基本信息.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B会员基本信息.FlatAppearance.BorderSize = 0;
            this.B会员基本信息.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员基本信息.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B会员基本信息.Image = ((System.Drawing.Image)(resources.GetObject("B会员基本信息.Image")));
            this.B会员基本信息.Location = new System.Drawing.Point(194, 78);
            this.B会员基本信息.Name = "B会员基本信息";
            this.B会员基本信息.Size = new System.Drawing.Size(90, 70);
            this.B会员基本信息.TabIndex = 8;
            this.B会员基本信息.Text = "会员基本信息";
            this.B会员基本信息.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员基本信息.UseVisualStyleBackColor = false;
            this.B会员基本信息.Click += new System.EventHandler(this.B会员基本信息_Click);
            // 
            // B会员级别
            // 
            this.B会员级别.AutoSize = true;
            this.B会员级别.BackColor = System.Drawing.Color.Transparent;
            this.B会员级别.FlatAppearance.BorderSize = 0;
            this.B会员级别.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员级别.Location = new System.Drawing.Point(194, 4);
            this.B会员级别.Name = "B会员级别";
            this.B会员级别.Size = new System.Drawing.Size(90, 70);
            this.B会员级别.TabIndex = 25;
            this.B会员级别.Text = "会员级别";
            this.B会员级别.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员级别.UseVisualStyleBackColor = false;
            this.B会员级别.Click += new System.EventHandler(this.B会员级别_Click);
            // 
            // B会员消费查询
            // 
            this.B会员消费查询.AutoSize = true;
            this.B会员消费查询.BackColor = System.Drawing.Color.Transparent;
            this.B会员消费查询.FlatAppearance.BorderSize = 0;
            this.B会员消费查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B会员消费查询.Location = new System.Drawing.Point(194, 158);
            this.B会员消费查询.Name = "B会员消费查询";
            this.B会员消费查询.Size = new System.Drawing.Size(90, 70);
            this.B会员消费查询.TabIndex = 26;
            this.B会员消费查询.Text = "会员消费查询";
            this.B会员消费查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B会员消费查询.UseVisualStyleBackColor = false;
            this.B会员消费查询.Click += new System.EventHandler(this.B会员消费查询_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(334, 54);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(39, 23);
            this.textBox1.TabIndex = 15;
            // 
            // Frm会员管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(476, 235);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm会员管理";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员管理";
            this.Load += new System.EventHandler(this.Frm会员管理Load);
            this.Shown += new System.EventHandler(this.Frm会员管理Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZnCommon.MyControl.MyPanel panelEx1;
        private ZnCommon.MyControl.ButtonTool B会员基本信息;
        private ZnCommon.MyControl.ButtonTool B会员级别;
        private ZnCommon.MyControl.ButtonTool B会员消费查询;
        private System.Windows.Forms.TextBox textBox1;
        private ZnCommon.MyControl.ButtonTool B积分兑现查询;
        private ZnCommon.MyControl.ButtonTool B会员充值查询;
        private ZnCommon.MyControl.ButtonTool B会员生日查询;
        private ZnCommon.MyControl.ButtonTool B会员转账查询;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
    }
}
