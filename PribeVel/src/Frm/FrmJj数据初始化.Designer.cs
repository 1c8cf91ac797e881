namespace PribeVel.Frm
{
    partial class FrmJj数据初始化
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJj数据初始化));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.c现金日记账 = new System.Windows.Forms.CheckBox();
            this.c交班表 = new System.Windows.Forms.CheckBox();
            this.c收款付款单 = new System.Windows.Forms.CheckBox();
            this.c领货出库表 = new System.Windows.Forms.CheckBox();
            this.c库存表 = new System.Windows.Forms.CheckBox();
            this.c盘点表 = new System.Windows.Forms.CheckBox();
            this.c商品基本信息 = new System.Windows.Forms.CheckBox();
            this.c调拨单 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.c前台销售 = new System.Windows.Forms.CheckBox();
            this.c入库表 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B返回系统 = new System.Windows.Forms.Button();
            this.B开始初始化 = new System.Windows.Forms.Button();
            this.c报损报溢表 = new System.Windows.Forms.CheckBox();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.c现金日记账);
            this.myPanel2.Controls.Add(this.c交班表);
            this.myPanel2.Controls.Add(this.c收款付款单);
            this.myPanel2.Controls.Add(this.c领货出库表);
            this.myPanel2.Controls.Add(this.c库存表);
            this.myPanel2.Controls.Add(this.c盘点表);
            this.myPanel2.Controls.Add(this.c商品基本信息);
            this.myPanel2.Controls.Add(this.c调拨单);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Controls.Add(this.c前台销售);
            this.myPanel2.Controls.Add(this.c入库表);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.B返回系统);
            this.myPanel2.Controls.Add(this.B开始初始化);
            this.myPanel2.Controls.Add(this.c报损报溢表);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(447, 269);
            this.myPanel2.TabIndex = 5;
            // 
            // c现金日记账
            // 
            this.c现金日记账.AutoSize = true;
            this.c现金日记账.Location = new System.Drawing.Point(243, 54);
            this.c现金日记账.Name = "c现金日记账";
            this.c现金日记账.Size = new System.Drawing.Size(87, 21);
            this.c现金日记账.TabIndex = 20;
            this.c现金日记账.Text = "现金日记账";
            this.c现金日记账.UseVisualStyleBackColor = true;
            // 
            // c交班表
            // 
            this.c交班表.AutoSize = true;
            this.c交班表.Location = new System.Drawing.Point(336, 54);
            this.c交班表.Name = "c交班表";
            this.c交班表.Size = new System.Drawing.Size(63, 21);
            this.c交班表.TabIndex = 19;
            this.c交班表.Text = "交班表";
            this.c交班表.UseVisualStyleBackColor = true;
            // 
            // c收款付款单
            // 
            this.c收款付款单.AutoSize = true;
            this.c收款付款单.Location = new System.Drawing.Point(150, 54);
            this.c收款付款单.Name = "c收款付款单";
            this.c收款付款单.Size = new System.Drawing.Size(87, 21);
            this.c收款付款单.TabIndex = 18;
            this.c收款付款单.Text = "收款付款单";
            this.c收款付款单.UseVisualStyleBackColor = true;
            // 
            // c领货出库表
            // 
            this.c领货出库表.AutoSize = true;
            this.c领货出库表.Location = new System.Drawing.Point(243, 149);
            this.c领货出库表.Name = "c领货出库表";
            this.c领货出库表.Size = new System.Drawing.Size(63, 21);
            this.c领货出库表.TabIndex = 17;
            this.c领货出库表.Text = "出库表";
            this.c领货出库表.UseVisualStyleBackColor = true;
            // 
            // c库存表
            // 
            this.c库存表.AutoSize = true;
            this.c库存表.Location = new System.Drawing.Point(150, 149);
            this.c库存表.Name = "c库存表";
            this.c库存表.Size = new System.Drawing.Size(63, 21);
            this.c库存表.TabIndex = 16;
            this.c库存表.Text = "库存表";
            this.c库存表.UseVisualStyleBackColor = true;
            // 
            // c盘点表
            // 
            this.c盘点表.AutoSize = true;
            this.c盘点表.Location = new System.Drawing.Point(37, 149);
            this.c盘点表.Name = "c盘点表";
            this.c盘点表.Size = new System.Drawing.Size(63, 21);
            this.c盘点表.TabIndex = 15;
            this.c盘点表.Text = "盘点表";
            this.c盘点表.UseVisualStyleBackColor = true;
            // 
            // c商品基本信息
            // 
            this.c商品基本信息.AutoSize = true;
            this.c商品基本信息.Location = new System.Drawing.Point(37, 116);
            this.c商品基本信息.Name = "c商品基本信息";
            this.c商品基本信息.Size = new System.Drawing.Size(99, 21);
            this.c商品基本信息.TabIndex = 14;
            this.c商品基本信息.Text = "商品基本信息";
            this.c商品基本信息.UseVisualStyleBackColor = true;
            // 
            // c调拨单
            // 
            this.c调拨单.AutoSize = true;
            this.c调拨单.Location = new System.Drawing.Point(336, 116);
            this.c调拨单.Name = "c调拨单";
            this.c调拨单.Size = new System.Drawing.Size(63, 21);
            this.c调拨单.TabIndex = 8;
            this.c调拨单.Text = "调拨单";
            this.c调拨单.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(37, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "---前台管理---";
            // 
            // c前台销售
            // 
            this.c前台销售.AutoSize = true;
            this.c前台销售.Location = new System.Drawing.Point(37, 54);
            this.c前台销售.Name = "c前台销售";
            this.c前台销售.Size = new System.Drawing.Size(75, 21);
            this.c前台销售.TabIndex = 6;
            this.c前台销售.Text = "前台销售";
            this.c前台销售.UseVisualStyleBackColor = true;
            // 
            // c入库表
            // 
            this.c入库表.AutoSize = true;
            this.c入库表.Location = new System.Drawing.Point(150, 116);
            this.c入库表.Name = "c入库表";
            this.c入库表.Size = new System.Drawing.Size(63, 21);
            this.c入库表.TabIndex = 5;
            this.c入库表.Text = "入库表";
            this.c入库表.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(37, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "---商品管理---";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(21, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 1);
            this.label1.TabIndex = 3;
            // 
            // B返回系统
            // 
            this.B返回系统.AutoSize = true;
            this.B返回系统.Image = ((System.Drawing.Image)(resources.GetObject("B返回系统.Image")));
            this.B返回系统.Location = new System.Drawing.Point(244, 209);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(99, 28);
            this.B返回系统.TabIndex = 2;
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回系统.UseVisualStyleBackColor = true;
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // B开始初始化
            // 
            this.B开始初始化.AutoSize = true;
            this.B开始初始化.Image = ((System.Drawing.Image)(resources.GetObject("B开始初始化.Image")));
            this.B开始初始化.Location = new System.Drawing.Point(97, 210);
            this.B开始初始化.Name = "B开始初始化";
            this.B开始初始化.Size = new System.Drawing.Size(99, 28);
            this.B开始初始化.TabIndex = 1;
            this.B开始初始化.Text = "开始初始化";
            this.B开始初始化.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B开始初始化.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B开始初始化.UseVisualStyleBackColor = true;
            this.B开始初始化.Click += new System.EventHandler(this.B开始初始化_Click);
            // 
            // c报损报溢表
            // 
            this.c报损报溢表.AutoSize = true;
            this.c报损报溢表.Location = new System.Drawing.Point(243, 116);
            this.c报损报溢表.Name = "c报损报溢表";
            this.c报损报溢表.Size = new System.Drawing.Size(87, 21);
            this.c报损报溢表.TabIndex = 0;
            this.c报损报溢表.Text = "报损报溢表";
            this.c报损报溢表.UseVisualStyleBackColor = true;
            // 
            // FrmJj数据初始化
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(447, 269);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(463, 308);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(463, 308);
            this.Name = "FrmJj数据初始化";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据初始化";
            this.Load += new System.EventHandler(this.Frm数据初始化Load);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B返回系统;
        private System.Windows.Forms.Button B开始初始化;
        private System.Windows.Forms.CheckBox c报损报溢表;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox c入库表;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox c前台销售;
        private System.Windows.Forms.CheckBox c调拨单;
        private System.Windows.Forms.CheckBox c商品基本信息;
        private System.Windows.Forms.CheckBox c库存表;
        private System.Windows.Forms.CheckBox c盘点表;
        private System.Windows.Forms.CheckBox c领货出库表;
        private System.Windows.Forms.CheckBox c现金日记账;
        private System.Windows.Forms.CheckBox c交班表;
        private System.Windows.Forms.CheckBox c收款付款单;
    }
}
