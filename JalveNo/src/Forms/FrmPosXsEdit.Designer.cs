namespace JalveNo.Forms
{
    partial class FrmPosXsEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosXsEdit));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel3 = new System.Windows.Forms.Panel();
            this.myPanel4 = new System.Windows.Forms.Panel();
            this.L累计积分 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.L商品 = new System.Windows.Forms.Label();
            this.MyQuery = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MyNum = new ZnCommon.MyControl.MyTextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.L数量 = new System.Windows.Forms.Label();
            this.T帮助 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labTs = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.L导购 = new System.Windows.Forms.Label();
            this.TxtCkmc = new ZnCommon.MyControl.MyComboBox();
            this.L仓库 = new System.Windows.Forms.Label();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.T退出 = new ZnTcProc.MyControl.MyButton();
            this.T结帐 = new ZnTcProc.MyControl.MyButton();
            this.T表列 = new ZnTcProc.MyControl.MyButton();
            this.T修改 = new ZnTcProc.MyControl.MyButton();
            this.T删行 = new ZnTcProc.MyControl.MyButton();
            this.T全清 = new ZnTcProc.MyControl.MyButton();
            this.T字号 = new ZnTcProc.MyControl.MyButton();
            this.T会员 = new ZnTcProc.MyControl.MyButton();
            this.T键盘 = new ZnTcProc.MyControl.MyButton();
            this.T锁机 = new ZnTcProc.MyControl.MyButton();
            this.T挂单 = new ZnTcProc.MyControl.MyButton();
            this.T解挂 = new ZnTcProc.MyControl.MyButton();
            this.T钱箱 = new ZnTcProc.MyControl.MyButton();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel3.BackgroundImage")));
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.L商品);
            this.myPanel3.Controls.Add(this.MyQuery);
            this.myPanel3.Controls.Add(this.label8);
            this.myPanel3.Controls.Add(this.MyNum);
            this.myPanel3.Controls.Add(this.label9);
            this.myPanel3.Controls.Add(this.L数量);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel3.Location = new System.Drawing.Point(0, 338);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(768, 73);
            this.myPanel3.TabIndex = 2;
            // 
            // myPanel4
            // 
            this.myPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel4.BackgroundImage")));
            this.myPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel4.Controls.Add(this.L累计积分);
            this.myPanel4.Controls.Add(this.label19);
            this.myPanel4.Controls.Add(this.label20);
            this.myPanel4.Controls.Add(this.label14);
            this.myPanel4.Controls.Add(this.label15);
            this.myPanel4.Controls.Add(this.label18);
            this.myPanel4.Controls.Add(this.label16);
            this.myPanel4.Controls.Add(this.label3);
            this.myPanel4.Controls.Add(this.label13);
            this.myPanel4.Controls.Add(this.label1);
            this.myPanel4.Controls.Add(this.label12);
            this.myPanel4.Controls.Add(this.label10);
            this.myPanel4.Controls.Add(this.label17);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(768, 31);
            this.myPanel4.TabIndex = 0;
            // 
            // L累计积分
            // 
            this.L累计积分.BackColor = System.Drawing.Color.Transparent;
            this.L累计积分.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L累计积分.Location = new System.Drawing.Point(441, 5);
            this.L累计积分.Name = "L累计积分";
            this.L累计积分.Size = new System.Drawing.Size(60, 21);
            this.L累计积分.TabIndex = 64;
            this.L累计积分.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L累计积分.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(614, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 63;
            this.label19.Text = "本次积分";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(672, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 21);
            this.label20.TabIndex = 62;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(491, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 61;
            this.label14.Text = "可用余额";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(549, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 21);
            this.label15.TabIndex = 60;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(368, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 59;
            this.label18.Text = "会员姓名";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(169, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 17);
            this.label16.TabIndex = 57;
            this.label16.Text = "卡号";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(67, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 21);
            this.label3.TabIndex = 51;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(426, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 21);
            this.label13.TabIndex = 54;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "会员编号";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(320, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 21);
            this.label12.TabIndex = 53;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(203, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 21);
            this.label10.TabIndex = 52;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(271, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 17);
            this.label17.TabIndex = 58;
            this.label17.Text = "折扣(%)";
            // 
            // L商品
            // 
            this.L商品.AutoSize = true;
            this.L商品.BackColor = System.Drawing.Color.Transparent;
            this.L商品.Location = new System.Drawing.Point(14, 43);
            this.L商品.Name = "L商品";
            this.L商品.Size = new System.Drawing.Size(56, 17);
            this.L商品.TabIndex = 47;
            this.L商品.Text = "商品条码";
            // 
            // MyQuery
            // 
            this.MyQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MyQuery.Location = new System.Drawing.Point(100, 37);
            this.MyQuery.Name = "MyQuery";
            this.MyQuery.Size = new System.Drawing.Size(218, 29);
            this.MyQuery.TabIndex = 1;
            this.MyQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyQuery_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(618, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 30);
            this.label8.TabIndex = 63;
            this.label8.Text = "0.00";
            // 
            // MyNum
            // 
            this.MyNum.DecimalLength = 2;
            this.MyNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MyNum.ForeColor = System.Drawing.Color.Black;
            this.MyNum.Location = new System.Drawing.Point(403, 37);
            this.MyNum.Name = "MyNum";
            this.MyNum.Size = new System.Drawing.Size(87, 29);
            this.MyNum.TabIndex = 2;
            this.MyNum.Text = "1";
            this.MyNum.Version = "1.0";
            this.MyNum.Validated += new System.EventHandler(this.MyNum_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(559, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 62;
            this.label9.Text = "应收金额";
            // 
            // L数量
            // 
            this.L数量.AutoSize = true;
            this.L数量.BackColor = System.Drawing.Color.Transparent;
            this.L数量.Location = new System.Drawing.Point(339, 43);
            this.L数量.Name = "L数量";
            this.L数量.Size = new System.Drawing.Size(32, 17);
            this.L数量.TabIndex = 48;
            this.L数量.Text = "数量";
            // 
            // T帮助
            // 
            this.T帮助.AutoSize = true;
            this.T帮助.BackColor = System.Drawing.Color.Transparent;
            this.T帮助.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.T帮助.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(207)))), ((int)(((byte)(254)))));
            this.T帮助.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.T帮助.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T帮助.Location = new System.Drawing.Point(569, 4);
            this.T帮助.Name = "T帮助";
            this.T帮助.Size = new System.Drawing.Size(64, 29);
            this.T帮助.TabIndex = 0;
            this.T帮助.Text = "帮助";
            this.T帮助.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.T帮助.UseVisualStyleBackColor = false;
            this.T帮助.Click += new System.EventHandler(this.T帮助_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labTs,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 480);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(768, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // labTs
            // 
            this.labTs.BackColor = System.Drawing.Color.Transparent;
            this.labTs.Name = "labTs";
            this.labTs.Size = new System.Drawing.Size(72, 17);
            this.labTs.Text = "用户信息";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(553, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel3.Text = "日期";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel1.Text = "星期";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel4.Text = "农历";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel6.Text = "时间";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 36);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(768, 302);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.label21);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myPanel1.Controls.Add(this.L导购);
            this.myPanel1.Controls.Add(this.TxtCkmc);
            this.myPanel1.Controls.Add(this.L仓库);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(768, 36);
            this.myPanel1.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 36);
            this.label21.TabIndex = 56;
            this.label21.Text = "销售";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new System.Drawing.Point(553, 5);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(91, 25);
            this.myComboBox1.TabIndex = 55;
            // 
            // L导购
            // 
            this.L导购.AutoSize = true;
            this.L导购.ForeColor = System.Drawing.Color.Blue;
            this.L导购.Location = new System.Drawing.Point(499, 9);
            this.L导购.Name = "L导购";
            this.L导购.Size = new System.Drawing.Size(32, 17);
            this.L导购.TabIndex = 48;
            this.L导购.Text = "导购";
            this.L导购.Click += new System.EventHandler(this.L导购_Click);
            // 
            // TxtCkmc
            // 
            this.TxtCkmc.DropDownHeight = 300;
            this.TxtCkmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtCkmc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtCkmc.FormattingEnabled = true;
            this.TxtCkmc.IntegralHeight = false;
            this.TxtCkmc.Items.AddRange(new object[] {
            "仓库一",
            "仓库二",
            "仓库三"});
            this.TxtCkmc.Location = new System.Drawing.Point(393, 5);
            this.TxtCkmc.Name = "TxtCkmc";
            this.TxtCkmc.Size = new System.Drawing.Size(88, 25);
            this.TxtCkmc.TabIndex = 2;
            this.TxtCkmc.SelectedIndexChanged += new System.EventHandler(this.TxtCkmc_SelectedIndexChanged);
            // 
            // L仓库
            // 
            this.L仓库.AutoSize = true;
            this.L仓库.Location = new System.Drawing.Point(342, 9);
            this.L仓库.Name = "L仓库";
            this.L仓库.Size = new System.Drawing.Size(32, 17);
            this.L仓库.TabIndex = 8;
            this.L仓库.Text = "仓库";
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel2.BackgroundImage")));
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.T退出);
            this.myPanel2.Controls.Add(this.T结帐);
            this.myPanel2.Controls.Add(this.T表列);
            this.myPanel2.Controls.Add(this.T修改);
            this.myPanel2.Controls.Add(this.T删行);
            this.myPanel2.Controls.Add(this.T全清);
            this.myPanel2.Controls.Add(this.T字号);
            this.myPanel2.Controls.Add(this.T帮助);
            this.myPanel2.Controls.Add(this.T会员);
            this.myPanel2.Controls.Add(this.T键盘);
            this.myPanel2.Controls.Add(this.T锁机);
            this.myPanel2.Controls.Add(this.T挂单);
            this.myPanel2.Controls.Add(this.T解挂);
            this.myPanel2.Controls.Add(this.T钱箱);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(0, 411);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(768, 69);
            this.myPanel2.TabIndex = 1;
            // 
            // T退出
            // 
            this.T退出.AutoSize = true;
            this.T退出.BackColor = System.Drawing.Color.Transparent;
            this.T退出.FlatAppearance.BorderSize = 0;
            this.T退出.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T退出.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T退出.Location = new System.Drawing.Point(563, 37);
            this.T退出.Name = "T退出";
            this.T退出.Size = new System.Drawing.Size(70, 27);
            this.T退出.TabIndex = 66;
            this.T退出.Text = "退出";
            this.T退出.UseVisualStyleBackColor = false;
            this.T退出.Click += new System.EventHandler(this.T退出_Click);
            // 
            // T结帐
            // 
            this.T结帐.AutoSize = true;
            this.T结帐.BackColor = System.Drawing.Color.Transparent;
            this.T结帐.FlatAppearance.BorderSize = 0;
            this.T结帐.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T结帐.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T结帐.Location = new System.Drawing.Point(71, 5);
            this.T结帐.Name = "T结帐";
            this.T结帐.Size = new System.Drawing.Size(70, 27);
            this.T结帐.TabIndex = 49;
            this.T结帐.Text = "结帐";
            this.T结帐.UseVisualStyleBackColor = false;
            this.T结帐.Click += new System.EventHandler(this.T结帐_Click);
            // 
            // T表列
            // 
            this.T表列.AutoSize = true;
            this.T表列.BackColor = System.Drawing.Color.Transparent;
            this.T表列.FlatAppearance.BorderSize = 0;
            this.T表列.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T表列.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T表列.Location = new System.Drawing.Point(481, 5);
            this.T表列.Name = "T表列";
            this.T表列.Size = new System.Drawing.Size(70, 27);
            this.T表列.TabIndex = 64;
            this.T表列.Text = "表列";
            this.T表列.UseVisualStyleBackColor = false;
            this.T表列.Click += new System.EventHandler(this.ButGridClick);
            // 
            // T修改
            // 
            this.T修改.AutoSize = true;
            this.T修改.BackColor = System.Drawing.Color.Transparent;
            this.T修改.FlatAppearance.BorderSize = 0;
            this.T修改.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T修改.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T修改.Location = new System.Drawing.Point(153, 5);
            this.T修改.Name = "T修改";
            this.T修改.Size = new System.Drawing.Size(70, 27);
            this.T修改.TabIndex = 50;
            this.T修改.Text = "修改";
            this.T修改.UseVisualStyleBackColor = false;
            this.T修改.Click += new System.EventHandler(this.T修改_Click);
            // 
            // T删行
            // 
            this.T删行.AutoSize = true;
            this.T删行.BackColor = System.Drawing.Color.Transparent;
            this.T删行.FlatAppearance.BorderSize = 0;
            this.T删行.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T删行.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T删行.Location = new System.Drawing.Point(235, 5);
            this.T删行.Name = "T删行";
            this.T删行.Size = new System.Drawing.Size(70, 27);
            this.T删行.TabIndex = 51;
            this.T删行.Text = "删行";
            this.T删行.UseVisualStyleBackColor = false;
            this.T删行.Click += new System.EventHandler(this.T删行_Click);
            // 
            // T全清
            // 
            this.T全清.AutoSize = true;
            this.T全清.BackColor = System.Drawing.Color.Transparent;
            this.T全清.FlatAppearance.BorderSize = 0;
            this.T全清.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T全清.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T全清.Location = new System.Drawing.Point(317, 5);
            this.T全清.Name = "T全清";
            this.T全清.Size = new System.Drawing.Size(70, 27);
            this.T全清.TabIndex = 52;
            this.T全清.Text = "全清";
            this.T全清.UseVisualStyleBackColor = false;
            this.T全清.Click += new System.EventHandler(this.T全清_Click);
            // 
            // T字号
            // 
            this.T字号.AutoSize = true;
            this.T字号.BackColor = System.Drawing.Color.Transparent;
            this.T字号.FlatAppearance.BorderSize = 0;
            this.T字号.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T字号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T字号.Location = new System.Drawing.Point(481, 37);
            this.T字号.Name = "T字号";
            this.T字号.Size = new System.Drawing.Size(70, 27);
            this.T字号.TabIndex = 61;
            this.T字号.Text = "字号";
            this.T字号.UseVisualStyleBackColor = false;
            this.T字号.Click += new System.EventHandler(this.T字号_Click);
            // 
            // T会员
            // 
            this.T会员.AutoSize = true;
            this.T会员.BackColor = System.Drawing.Color.Transparent;
            this.T会员.FlatAppearance.BorderSize = 0;
            this.T会员.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T会员.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T会员.Location = new System.Drawing.Point(399, 5);
            this.T会员.Name = "T会员";
            this.T会员.Size = new System.Drawing.Size(70, 27);
            this.T会员.TabIndex = 53;
            this.T会员.Text = "会员";
            this.T会员.UseVisualStyleBackColor = false;
            this.T会员.Click += new System.EventHandler(this.T会员_Click);
            // 
            // T键盘
            // 
            this.T键盘.AutoSize = true;
            this.T键盘.BackColor = System.Drawing.Color.Transparent;
            this.T键盘.FlatAppearance.BorderSize = 0;
            this.T键盘.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T键盘.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T键盘.Location = new System.Drawing.Point(399, 37);
            this.T键盘.Name = "T键盘";
            this.T键盘.Size = new System.Drawing.Size(70, 27);
            this.T键盘.TabIndex = 60;
            this.T键盘.Text = "键盘";
            this.T键盘.UseVisualStyleBackColor = false;
            this.T键盘.Click += new System.EventHandler(this.myButton11_Click);
            // 
            // T锁机
            // 
            this.T锁机.AutoSize = true;
            this.T锁机.BackColor = System.Drawing.Color.Transparent;
            this.T锁机.FlatAppearance.BorderSize = 0;
            this.T锁机.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T锁机.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T锁机.Location = new System.Drawing.Point(317, 37);
            this.T锁机.Name = "T锁机";
            this.T锁机.Size = new System.Drawing.Size(70, 27);
            this.T锁机.TabIndex = 59;
            this.T锁机.Text = "锁机";
            this.T锁机.UseVisualStyleBackColor = false;
            this.T锁机.Click += new System.EventHandler(this.T锁机_Click);
            // 
            // T挂单
            // 
            this.T挂单.AutoSize = true;
            this.T挂单.BackColor = System.Drawing.Color.Transparent;
            this.T挂单.FlatAppearance.BorderSize = 0;
            this.T挂单.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T挂单.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T挂单.Location = new System.Drawing.Point(71, 37);
            this.T挂单.Name = "T挂单";
            this.T挂单.Size = new System.Drawing.Size(70, 27);
            this.T挂单.TabIndex = 55;
            this.T挂单.Text = "挂单";
            this.T挂单.UseVisualStyleBackColor = false;
            this.T挂单.Click += new System.EventHandler(this.T挂单_Click);
            // 
            // T解挂
            // 
            this.T解挂.AutoSize = true;
            this.T解挂.BackColor = System.Drawing.Color.Transparent;
            this.T解挂.FlatAppearance.BorderSize = 0;
            this.T解挂.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T解挂.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T解挂.Location = new System.Drawing.Point(153, 37);
            this.T解挂.Name = "T解挂";
            this.T解挂.Size = new System.Drawing.Size(70, 27);
            this.T解挂.TabIndex = 56;
            this.T解挂.Text = "解挂";
            this.T解挂.UseVisualStyleBackColor = false;
            this.T解挂.Click += new System.EventHandler(this.T解挂_Click);
            // 
            // T钱箱
            // 
            this.T钱箱.AutoSize = true;
            this.T钱箱.BackColor = System.Drawing.Color.Transparent;
            this.T钱箱.FlatAppearance.BorderSize = 0;
            this.T钱箱.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.T钱箱.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T钱箱.Location = new System.Drawing.Point(235, 37);
            this.T钱箱.Name = "T钱箱";
            this.T钱箱.Size = new System.Drawing.Size(70, 27);
            this.T钱箱.TabIndex = 57;
            this.T钱箱.Text = "钱箱";
            this.T钱箱.UseVisualStyleBackColor = false;
            this.T钱箱.Click += new System.EventHandler(this.T钱箱_Click);
            // 
            // FrmPosXsEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(768, 502);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FrmPosXsEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS销售";
            this.Load += new System.EventHandler(this.FrmPosXsEditLoad);
            this.Shown += new System.EventHandler(this.FrmPosXsEditShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPosXsEditKeyDown);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label L导购;
        private ZnCommon.MyControl.MyComboBox TxtCkmc;
        private System.Windows.Forms.Label L仓库;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labTs;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox MyQuery;
        private ZnCommon.MyControl.MyTextNumBox MyNum;
        private System.Windows.Forms.Label L商品;
        private System.Windows.Forms.Label L数量;
        private ZnTcProc.MyControl.MyButton T结帐;
        private ZnTcProc.MyControl.MyButton T修改;
        private ZnTcProc.MyControl.MyButton T全清;
        private ZnTcProc.MyControl.MyButton T删行;
        private ZnTcProc.MyControl.MyButton T会员;
        private ZnTcProc.MyControl.MyButton T解挂;
        private ZnTcProc.MyControl.MyButton T挂单;
        private ZnTcProc.MyControl.MyButton T钱箱;
        private ZnTcProc.MyControl.MyButton T键盘;
        private ZnTcProc.MyControl.MyButton T锁机;
        private ZnTcProc.MyControl.MyButton T字号;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private ZnTcProc.MyControl.MyButton T表列;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Panel myPanel3;
        private ZnCommon.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Panel myPanel4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Timer timer1;
        private ZnTcProc.MyControl.MyButton T退出;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button T帮助;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.Label L累计积分;
    }
}
