using System;

namespace PribeVel {
	partial class FrmJyMain {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJyMain));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.B维修管理 = new System.Windows.Forms.ToolStripButton();
			this.B商品销售 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.B系统设置 = new System.Windows.Forms.ToolStripButton();
			this.B进货管理 = new System.Windows.Forms.ToolStripButton();
			this.B销售管理 = new System.Windows.Forms.ToolStripButton();
			this.B库存管理 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.B会员管理 = new System.Windows.Forms.ToolStripButton();
			this.B财务管理 = new System.Windows.Forms.ToolStripButton();
			this.B统计报表 = new System.Windows.Forms.ToolStripButton();
			this.B营业查询 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.B退出系统 = new System.Windows.Forms.ToolStripButton();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.labTs = new System.Windows.Forms.ToolStripStatusLabel();
			this.labRq = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabSq = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabFfq = new System.Windows.Forms.ToolStripStatusLabel();
			this.labDataBaseTs = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabData = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.数据备份ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.数据恢复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.数据库优化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.数据维护器toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.操作日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.系统锁屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.修改登录密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.常用工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.计算器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.记事本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.时间提醒器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.帮助退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.系统帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.系统退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
			this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B维修管理,
            this.B商品销售,
            this.toolStripSeparator3,
            this.B系统设置,
            this.B进货管理,
            this.B销售管理,
            this.B库存管理,
            this.toolStripSeparator5,
            this.B会员管理,
            this.B财务管理,
            this.B统计报表,
            this.B营业查询,
            this.toolStripSeparator4,
            this.B退出系统});
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(843, 63);
			this.toolStrip1.TabIndex = 16;
			// 
			// B维修管理
			// 
			this.B维修管理.AutoToolTip = false;
			this.B维修管理.Image = global::PribeVel.Properties.Resources.cl030;
			this.B维修管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B维修管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B维修管理.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
			this.B维修管理.Name = "B维修管理";
			this.B维修管理.Size = new System.Drawing.Size(60, 53);
			this.B维修管理.Text = "维修管理";
			this.B维修管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B维修管理.Click += new System.EventHandler(this.B维修管理_Click);
			// 
			// B商品销售
			// 
			this.B商品销售.AutoToolTip = false;
			this.B商品销售.Image = ((System.Drawing.Image)(resources.GetObject("B商品销售.Image")));
			this.B商品销售.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B商品销售.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B商品销售.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
			this.B商品销售.Name = "B商品销售";
			this.B商品销售.Size = new System.Drawing.Size(60, 53);
			this.B商品销售.Text = "商品销售";
			this.B商品销售.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B商品销售.Click += new System.EventHandler(this.B商品销售_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 53);
			// 
			// B系统设置
			// 
			this.B系统设置.AutoToolTip = false;
			this.B系统设置.Image = ((System.Drawing.Image)(resources.GetObject("B系统设置.Image")));
			this.B系统设置.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B系统设置.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B系统设置.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B系统设置.Name = "B系统设置";
			this.B系统设置.Size = new System.Drawing.Size(60, 53);
			this.B系统设置.Text = "系统设置";
			this.B系统设置.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B系统设置.Click += new System.EventHandler(this.B系统设置_Click);
			// 
			// B进货管理
			// 
			this.B进货管理.AutoToolTip = false;
			this.B进货管理.Image = ((System.Drawing.Image)(resources.GetObject("B进货管理.Image")));
			this.B进货管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B进货管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B进货管理.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B进货管理.Name = "B进货管理";
			this.B进货管理.Size = new System.Drawing.Size(60, 53);
			this.B进货管理.Text = "进货管理";
			this.B进货管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B进货管理.Click += new System.EventHandler(this.B进货管理_Click);
			// 
			// B销售管理
			// 
			this.B销售管理.AutoToolTip = false;
			this.B销售管理.Image = global::PribeVel.Properties.Resources.calculator;
			this.B销售管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B销售管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B销售管理.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B销售管理.Name = "B销售管理";
			this.B销售管理.Size = new System.Drawing.Size(60, 53);
			this.B销售管理.Text = "销售管理";
			this.B销售管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B销售管理.Click += new System.EventHandler(this.B销售管理_Click);
			// 
			// B库存管理
			// 
			this.B库存管理.AutoToolTip = false;
			this.B库存管理.Image = global::PribeVel.Properties.Resources.cl006;
			this.B库存管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B库存管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B库存管理.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B库存管理.Name = "B库存管理";
			this.B库存管理.Size = new System.Drawing.Size(60, 53);
			this.B库存管理.Text = "库存管理";
			this.B库存管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B库存管理.Click += new System.EventHandler(this.B库存管理_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 53);
			// 
			// B会员管理
			// 
			this.B会员管理.AutoToolTip = false;
			this.B会员管理.Image = ((System.Drawing.Image)(resources.GetObject("B会员管理.Image")));
			this.B会员管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B会员管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B会员管理.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B会员管理.Name = "B会员管理";
			this.B会员管理.Size = new System.Drawing.Size(60, 53);
			this.B会员管理.Text = "会员管理";
			this.B会员管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B会员管理.Click += new System.EventHandler(this.B商品出库_Click);
			// 
			// B财务管理
			// 
			this.B财务管理.AutoToolTip = false;
			this.B财务管理.Image = global::PribeVel.Properties.Resources.cl011;
			this.B财务管理.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B财务管理.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B财务管理.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B财务管理.Name = "B财务管理";
			this.B财务管理.Size = new System.Drawing.Size(60, 53);
			this.B财务管理.Text = "财务管理";
			this.B财务管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B财务管理.Click += new System.EventHandler(this.B财务管理_Click);
			// 
			// B营业查询
			// 
			this.B营业查询.AutoToolTip = false;
			this.B营业查询.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B营业查询.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B营业查询.Name = "B营业查询";
			this.B营业查询.Size = new System.Drawing.Size(60, 53);
			this.B营业查询.Text = "营业查询";
			this.B营业查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B营业查询.Click += new System.EventHandler(this.B营业查询_Click);
			// 
			// B统计报表
			// 
			this.B统计报表.AutoToolTip = false;
			this.B统计报表.Image = ((System.Drawing.Image)(resources.GetObject("B统计报表.Image")));
			this.B统计报表.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B统计报表.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B统计报表.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B统计报表.Name = "B统计报表";
			this.B统计报表.Size = new System.Drawing.Size(60, 53);
			this.B统计报表.Text = "统计报表";
			this.B统计报表.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B统计报表.Click += new System.EventHandler(this.B统计报表_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 53);
			// 
			// B退出系统
			// 
			this.B退出系统.AutoToolTip = false;
			this.B退出系统.Image = ((System.Drawing.Image)(resources.GetObject("B退出系统.Image")));
			this.B退出系统.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.B退出系统.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.B退出系统.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.B退出系统.Name = "B退出系统";
			this.B退出系统.Size = new System.Drawing.Size(60, 53);
			this.B退出系统.Text = "退出系统";
			this.B退出系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.B退出系统.Click += new System.EventHandler(this.系统退出ToolStripMenuItemClick);
			// 
			// statusStrip2
			// 
			this.statusStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip2.BackgroundImage")));
			this.statusStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labTs,
            this.labRq,
            this.LabSq,
            this.LabFfq,
            this.labDataBaseTs,
            this.toolStripStatusLabel1,
            this.LabData});
			this.statusStrip2.Location = new System.Drawing.Point(0, 469);
			this.statusStrip2.Name = "statusStrip2";
			this.statusStrip2.Size = new System.Drawing.Size(843, 22);
			this.statusStrip2.TabIndex = 12;
			this.statusStrip2.Text = "statusStrip2";
			// 
			// labTs
			// 
			this.labTs.BackColor = System.Drawing.Color.Transparent;
			this.labTs.Name = "labTs";
			this.labTs.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.labTs.Size = new System.Drawing.Size(88, 17);
			this.labTs.Text = "单位 操作员";
			// 
			// labRq
			// 
			this.labRq.BackColor = System.Drawing.Color.Transparent;
			this.labRq.Name = "labRq";
			this.labRq.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.labRq.Size = new System.Drawing.Size(445, 17);
			this.labRq.Spring = true;
			// 
			// LabSq
			// 
			this.LabSq.BackColor = System.Drawing.Color.Transparent;
			this.LabSq.IsLink = true;
			this.LabSq.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LabSq.LinkColor = System.Drawing.SystemColors.ControlText;
			this.LabSq.Name = "LabSq";
			this.LabSq.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabSq.Size = new System.Drawing.Size(60, 17);
			this.LabSq.Text = "授　权";
			this.LabSq.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
			this.LabSq.Click += new System.EventHandler(this.LabSqClick);
			// 
			// LabFfq
			// 
			this.LabFfq.BackColor = System.Drawing.Color.Transparent;
			this.LabFfq.Name = "LabFfq";
			this.LabFfq.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabFfq.Size = new System.Drawing.Size(48, 17);
			this.LabFfq.Text = "日期";
			// 
			// labDataBaseTs
			// 
			this.labDataBaseTs.BackColor = System.Drawing.Color.Transparent;
			this.labDataBaseTs.Name = "labDataBaseTs";
			this.labDataBaseTs.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.labDataBaseTs.Size = new System.Drawing.Size(48, 17);
			this.labDataBaseTs.Text = "农历";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(48, 17);
			this.toolStripStatusLabel1.Text = "星期";
			// 
			// LabData
			// 
			this.LabData.BackColor = System.Drawing.Color.Transparent;
			this.LabData.Name = "LabData";
			this.LabData.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.LabData.Size = new System.Drawing.Size(60, 17);
			this.LabData.Text = "数据库";
			// 
			// mainMenu
			// 
			this.mainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainMenu.BackgroundImage")));
			this.mainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.常用工具ToolStripMenuItem,
            this.帮助退出ToolStripMenuItem});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(843, 25);
			this.mainMenu.TabIndex = 5;
			this.mainMenu.Text = "mainMenu";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据备份ToolStripMenuItem,
            this.数据恢复ToolStripMenuItem,
            this.数据库优化ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.数据维护器toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.操作日志ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.系统锁屏ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.修改登录密码ToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(92, 21);
			this.toolStripMenuItem1.Text = "【系统功能】";
			// 
			// 数据备份ToolStripMenuItem
			// 
			this.数据备份ToolStripMenuItem.Name = "数据备份ToolStripMenuItem";
			this.数据备份ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.数据备份ToolStripMenuItem.Text = "数据备份";
			this.数据备份ToolStripMenuItem.Click += new System.EventHandler(this.数据备份ToolStripMenuItemClick);
			// 
			// 数据恢复ToolStripMenuItem
			// 
			this.数据恢复ToolStripMenuItem.Name = "数据恢复ToolStripMenuItem";
			this.数据恢复ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.数据恢复ToolStripMenuItem.Text = "数据恢复";
			this.数据恢复ToolStripMenuItem.Click += new System.EventHandler(this.数据恢复ToolStripMenuItemClick);
			// 
			// 数据库优化ToolStripMenuItem
			// 
			this.数据库优化ToolStripMenuItem.Name = "数据库优化ToolStripMenuItem";
			this.数据库优化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.数据库优化ToolStripMenuItem.Text = "数据库优化";
			this.数据库优化ToolStripMenuItem.Click += new System.EventHandler(this.数据库优化ToolStripMenuItemClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
			// 
			// 数据维护器toolStripMenuItem7
			// 
			this.数据维护器toolStripMenuItem7.Name = "数据维护器toolStripMenuItem7";
			this.数据维护器toolStripMenuItem7.Size = new System.Drawing.Size(148, 22);
			this.数据维护器toolStripMenuItem7.Text = "数据维护器";
			this.数据维护器toolStripMenuItem7.Click += new System.EventHandler(this.数据维护器toolStripMenuItem7Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 6);
			// 
			// 操作日志ToolStripMenuItem
			// 
			this.操作日志ToolStripMenuItem.Name = "操作日志ToolStripMenuItem";
			this.操作日志ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.操作日志ToolStripMenuItem.Text = "操作日志";
			this.操作日志ToolStripMenuItem.Click += new System.EventHandler(this.操作日志ToolStripMenuItemClick);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 6);
			// 
			// 系统锁屏ToolStripMenuItem
			// 
			this.系统锁屏ToolStripMenuItem.Name = "系统锁屏ToolStripMenuItem";
			this.系统锁屏ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.系统锁屏ToolStripMenuItem.Text = "系统锁屏";
			this.系统锁屏ToolStripMenuItem.Click += new System.EventHandler(this.系统锁屏ToolStripMenuItemClick);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 6);
			// 
			// 修改登录密码ToolStripMenuItem
			// 
			this.修改登录密码ToolStripMenuItem.Name = "修改登录密码ToolStripMenuItem";
			this.修改登录密码ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.修改登录密码ToolStripMenuItem.Text = "修改登录密码";
			this.修改登录密码ToolStripMenuItem.Click += new System.EventHandler(this.修改登录密码ToolStripMenuItem_Click);
			// 
			// 常用工具ToolStripMenuItem
			// 
			this.常用工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.计算器ToolStripMenuItem,
            this.记事本ToolStripMenuItem,
            this.toolStripSeparator1,
            this.时间提醒器ToolStripMenuItem});
			this.常用工具ToolStripMenuItem.Name = "常用工具ToolStripMenuItem";
			this.常用工具ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
			this.常用工具ToolStripMenuItem.Text = "【常用工具】";
			// 
			// 计算器ToolStripMenuItem
			// 
			this.计算器ToolStripMenuItem.Name = "计算器ToolStripMenuItem";
			this.计算器ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.计算器ToolStripMenuItem.Text = "计算器";
			this.计算器ToolStripMenuItem.Click += new System.EventHandler(this.计算器ToolStripMenuItemClick);
			// 
			// 记事本ToolStripMenuItem
			// 
			this.记事本ToolStripMenuItem.Name = "记事本ToolStripMenuItem";
			this.记事本ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.记事本ToolStripMenuItem.Text = "记事本";
			this.记事本ToolStripMenuItem.Click += new System.EventHandler(this.记事本ToolStripMenuItemClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
			// 
			// 时间提醒器ToolStripMenuItem
			// 
			this.时间提醒器ToolStripMenuItem.Name = "时间提醒器ToolStripMenuItem";
			this.时间提醒器ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.时间提醒器ToolStripMenuItem.Text = "时间提醒器";
			this.时间提醒器ToolStripMenuItem.Click += new System.EventHandler(this.时间提醒器ToolStripMenuItemClick);
			// 
			// 帮助退出ToolStripMenuItem
			// 
			this.帮助退出ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统帮助ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.关于ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.系统退出ToolStripMenuItem});
			this.帮助退出ToolStripMenuItem.Name = "帮助退出ToolStripMenuItem";
			this.帮助退出ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
			this.帮助退出ToolStripMenuItem.Text = "【帮助退出】";
			// 
			// 系统帮助ToolStripMenuItem
			// 
			this.系统帮助ToolStripMenuItem.Name = "系统帮助ToolStripMenuItem";
			this.系统帮助ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.系统帮助ToolStripMenuItem.Text = "系统帮助";
			this.系统帮助ToolStripMenuItem.Click += new System.EventHandler(this.系统帮助ToolStripMenuItemClick);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(121, 6);
			// 
			// 关于ToolStripMenuItem
			// 
			this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
			this.关于ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.关于ToolStripMenuItem.Text = "关于...";
			this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItemClick);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(121, 6);
			// 
			// 系统退出ToolStripMenuItem
			// 
			this.系统退出ToolStripMenuItem.Name = "系统退出ToolStripMenuItem";
			this.系统退出ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.系统退出ToolStripMenuItem.Text = "系统退出";
			this.系统退出ToolStripMenuItem.Click += new System.EventHandler(this.系统退出ToolStripMenuItemClick);
			// 
			// FrmJyMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(843, 491);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip2);
			this.Controls.Add(this.mainMenu);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mainMenu;
			this.Name = "FrmJyMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMainFormClosed);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.Shown += new System.EventHandler(this.FrmMain_Shown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip2.ResumeLayout(false);
			this.statusStrip2.PerformLayout();
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripStatusLabel labTs;
		private System.Windows.Forms.ToolStripStatusLabel labRq;
		private System.Windows.Forms.ToolStripStatusLabel LabFfq;
		private System.Windows.Forms.ToolStripStatusLabel labDataBaseTs;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel LabSq;
		private System.Windows.Forms.ToolStripStatusLabel LabData;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 数据备份ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 数据恢复ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 数据库优化ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem 操作日志ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 常用工具ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 计算器ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 记事本ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 时间提醒器ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 帮助退出ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 系统帮助ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem 系统退出ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem 系统锁屏ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 数据维护器toolStripMenuItem7;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem 修改登录密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B会员管理;
        private System.Windows.Forms.ToolStripButton B商品销售;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton B统计报表;
        private System.Windows.Forms.ToolStripButton B营业查询;
        private System.Windows.Forms.ToolStripButton B财务管理;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton B系统设置;
        private System.Windows.Forms.ToolStripButton B进货管理;
        private System.Windows.Forms.ToolStripButton B销售管理;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton B退出系统;
        private System.Windows.Forms.ToolStripButton B库存管理;
        private System.Windows.Forms.ToolStripButton B维修管理;
	}
}
