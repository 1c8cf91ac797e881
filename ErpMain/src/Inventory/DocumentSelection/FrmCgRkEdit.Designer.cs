namespace Inventory.DocumentSelection {
    partial class FrmCgRkEdit {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCgRkEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.TxtBcfk = new ZnCommon.MyControl.MyTextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.TxtZkk = new ZnCommon.MyControl.MyTextNumBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TxtJe = new ZnCommon.MyControl.MyTextNumBox();
            this.TxtSl = new ZnCommon.MyControl.MyTextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TxtHj = new ZnCommon.MyControl.MyTextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtTje = new ZnCommon.MyControl.MyTextNumBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButNew = new System.Windows.Forms.ToolStripButton();
            this.ButSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ButHelp = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.LabDh = new System.Windows.Forms.ToolStripLabel();
            this.TxtDh = new System.Windows.Forms.ToolStripTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ButDtc = new System.Windows.Forms.ToolStripButton();
            this.ButDhd = new System.Windows.Forms.ToolStripButton();
            this.ButScdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.myTextButton1 = new ZnCommon.MyControl.MyTextButton();
            this.TxtRkfs = new ZnCommon.MyControl.MyComboBox();
            this.TxtCkmc = new ZnCommon.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtRq = new ZnCommon.MyControl.MyDateTimePicker();
            this.TxtZdr = new ZnCommon.MyControl.MyComboBox();
            this.TxtShr = new ZnCommon.MyControl.MyComboBox();
            this.TxtYsr = new ZnCommon.MyControl.MyComboBox();
            this.TxtJbr = new ZnCommon.MyControl.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtSy = new ZnCommon.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtFkqz = new ZnCommon.MyControl.MyDateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtPjlx = new ZnCommon.MyControl.MyComboBox();
            this.TxtPjhm = new ZnCommon.MyControl.MyTextBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.TxtZkk);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.TxtJe);
            this.panel1.Controls.Add(this.TxtSl);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.TxtHj);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.TxtTje);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 345);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 35);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.TxtBcfk);
            this.panel3.Location = new System.Drawing.Point(623, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(142, 28);
            this.panel3.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(6, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 64;
            this.label17.Text = "本次付款";
            // 
            // TxtBcfk
            // 
            this.TxtBcfk.DecimalLength = 2;
            this.TxtBcfk.ForeColor = System.Drawing.Color.Red;
            this.TxtBcfk.Location = new System.Drawing.Point(64, 3);
            this.TxtBcfk.Name = "TxtBcfk";
            this.TxtBcfk.Size = new System.Drawing.Size(75, 23);
            this.TxtBcfk.TabIndex = 0;
            this.TxtBcfk.Text = "0.00";
            this.TxtBcfk.Version = "V01";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 62;
            this.label13.Text = "数量合计：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(272, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 17);
            this.label24.TabIndex = 60;
            this.label24.Text = "折扣额";
            // 
            // TxtZkk
            // 
            this.TxtZkk.BackColor = System.Drawing.SystemColors.Control;
            this.TxtZkk.DecimalLength = 2;
            this.TxtZkk.ForeColor = System.Drawing.Color.Black;
            this.TxtZkk.Location = new System.Drawing.Point(318, 7);
            this.TxtZkk.Name = "TxtZkk";
            this.TxtZkk.ReadOnly = true;
            this.TxtZkk.Size = new System.Drawing.Size(75, 23);
            this.TxtZkk.TabIndex = 3;
            this.TxtZkk.Text = "0.00";
            this.TxtZkk.Version = "V01";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(158, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 17);
            this.label19.TabIndex = 58;
            this.label19.Text = "金额";
            // 
            // TxtJe
            // 
            this.TxtJe.BackColor = System.Drawing.SystemColors.Control;
            this.TxtJe.DecimalLength = 2;
            this.TxtJe.ForeColor = System.Drawing.Color.Black;
            this.TxtJe.Location = new System.Drawing.Point(192, 7);
            this.TxtJe.Name = "TxtJe";
            this.TxtJe.ReadOnly = true;
            this.TxtJe.Size = new System.Drawing.Size(75, 23);
            this.TxtJe.TabIndex = 2;
            this.TxtJe.Text = "0.00";
            this.TxtJe.Version = "V01";
            // 
            // TxtSl
            // 
            this.TxtSl.BackColor = System.Drawing.SystemColors.Control;
            this.TxtSl.DecimalLength = 2;
            this.TxtSl.ForeColor = System.Drawing.Color.Black;
            this.TxtSl.Location = new System.Drawing.Point(78, 7);
            this.TxtSl.Name = "TxtSl";
            this.TxtSl.ReadOnly = true;
            this.TxtSl.Size = new System.Drawing.Size(75, 23);
            this.TxtSl.TabIndex = 1;
            this.TxtSl.Text = "0.00";
            this.TxtSl.Version = "V01";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(512, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 17);
            this.label15.TabIndex = 56;
            this.label15.Text = "合计";
            // 
            // TxtHj
            // 
            this.TxtHj.BackColor = System.Drawing.SystemColors.Control;
            this.TxtHj.DecimalLength = 2;
            this.TxtHj.ForeColor = System.Drawing.Color.Black;
            this.TxtHj.Location = new System.Drawing.Point(546, 7);
            this.TxtHj.Name = "TxtHj";
            this.TxtHj.ReadOnly = true;
            this.TxtHj.Size = new System.Drawing.Size(75, 23);
            this.TxtHj.TabIndex = 5;
            this.TxtHj.Text = "0.00";
            this.TxtHj.Version = "V01";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(398, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 17);
            this.label14.TabIndex = 19;
            this.label14.Text = "税额";
            // 
            // TxtTje
            // 
            this.TxtTje.DecimalLength = 2;
            this.TxtTje.ForeColor = System.Drawing.Color.Black;
            this.TxtTje.Location = new System.Drawing.Point(432, 7);
            this.TxtTje.Name = "TxtTje";
            this.TxtTje.Size = new System.Drawing.Size(75, 23);
            this.TxtTje.TabIndex = 4;
            this.TxtTje.Text = "0.00";
            this.TxtTje.Version = "V01";
            this.TxtTje.TextChanged += new System.EventHandler(this.TxtXjs_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButNew,
            this.ButSave,
            this.toolStripButton2,
            this.ButHelp,
            this.ButExit,
            this.toolStripSeparator3,
            this.LabDh,
            this.TxtDh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(768, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = global::ErpMain.Properties.Resources.a01607;
            this.ButNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButNew.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new System.Drawing.Size(70, 23);
            this.ButNew.Text = "重开单据";
            this.ButNew.Click += new System.EventHandler(this.ButNew_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = global::ErpMain.Properties.Resources.save;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new System.Windows.Forms.Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(67, 23);
            this.ButSave.Text = "保存(F5)";
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Image = global::ErpMain.Properties.Resources.print;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(67, 23);
            this.toolStripButton2.Text = "打印(F2)";
            this.toolStripButton2.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = global::ErpMain.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 23);
            this.ButHelp.Text = "帮助(F4)";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::ErpMain.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 23);
            this.ButExit.Text = "退出(ESC)";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // LabDh
            // 
            this.LabDh.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.LabDh.Name = "LabDh";
            this.LabDh.Size = new System.Drawing.Size(44, 23);
            this.LabDh.Text = "单号：";
            // 
            // TxtDh
            // 
            this.TxtDh.AutoSize = false;
            this.TxtDh.Name = "TxtDh";
            this.TxtDh.ReadOnly = true;
            this.TxtDh.Size = new System.Drawing.Size(120, 21);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Controls.Add(this.myPanel1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 380);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 94);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(768, 251);
            this.myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,125,Columns:0{Width:50;}\t1{Caption:\"#\";Width:50;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(768, 218);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.EnterCell += new System.EventHandler(this.MyC1FlexGrid1EnterCell);
            this.myC1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.myC1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myC1FlexGrid1_KeyPress);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButDelete,
            this.toolStripSeparator1,
            this.ButDtc,
            this.ButDhd,
            this.ButScdd,
            this.toolStripSeparator2,
            this.ButGrid});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(768, 33);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::ErpMain.Properties.Resources.j00137;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 23);
            this.ButAdd.Text = "新增(F3)";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButDelete
            // 
            this.ButDelete.AutoToolTip = false;
            this.ButDelete.Image = global::ErpMain.Properties.Resources.j00138;
            this.ButDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDelete.Margin = new System.Windows.Forms.Padding(5);
            this.ButDelete.Name = "ButDelete";
            this.ButDelete.Size = new System.Drawing.Size(69, 23);
            this.ButDelete.Text = "删除(F6)";
            this.ButDelete.Click += new System.EventHandler(this.ButDeleteClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // ButDtc
            // 
            this.ButDtc.AutoToolTip = false;
            this.ButDtc.Image = global::ErpMain.Properties.Resources.jb590;
            this.ButDtc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDtc.Margin = new System.Windows.Forms.Padding(5);
            this.ButDtc.Name = "ButDtc";
            this.ButDtc.Size = new System.Drawing.Size(91, 23);
            this.ButDtc.Text = "读条码(F9)";
            this.ButDtc.Click += new System.EventHandler(this.ButDtc_Click);
            // 
            // ButDhd
            // 
            this.ButDhd.AutoToolTip = false;
            this.ButDhd.Image = global::ErpMain.Properties.Resources.a09984;
            this.ButDhd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDhd.Margin = new System.Windows.Forms.Padding(5);
            this.ButDhd.Name = "ButDhd";
            this.ButDhd.Size = new System.Drawing.Size(77, 23);
            this.ButDhd.Text = "导单(F5)";
            this.ButDhd.Click += new System.EventHandler(this.ButDhdClick);
            // 
            // ButScdd
            // 
            this.ButScdd.AutoToolTip = false;
            this.ButScdd.Image = global::ErpMain.Properties.Resources.a09169;
            this.ButScdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButScdd.Margin = new System.Windows.Forms.Padding(5);
            this.ButScdd.Name = "ButScdd";
            this.ButScdd.Size = new System.Drawing.Size(115, 23);
            this.ButScdd.Text = "生成订单(F8)";
            this.ButScdd.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 23);
            this.ButGrid.Text = "表格(F7)";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myTextButton1);
            this.myPanel1.Controls.Add(this.TxtRkfs);
            this.myPanel1.Controls.Add(this.TxtCkmc);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.TxtRq);
            this.myPanel1.Controls.Add(this.TxtZdr);
            this.myPanel1.Controls.Add(this.TxtShr);
            this.myPanel1.Controls.Add(this.TxtYsr);
            this.myPanel1.Controls.Add(this.TxtJbr);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Controls.Add(this.TxtSy);
            this.myPanel1.Controls.Add(this.label11);
            this.myPanel1.Controls.Add(this.TxtFkqz);
            this.myPanel1.Controls.Add(this.label10);
            this.myPanel1.Controls.Add(this.label9);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.TxtPjlx);
            this.myPanel1.Controls.Add(this.TxtPjhm);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(768, 94);
            this.myPanel1.TabIndex = 0;
            // 
            // myTextButton1
            // 
            this.myTextButton1.BackColor = System.Drawing.Color.Transparent;
            this.myTextButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextButton1.Location = new System.Drawing.Point(72, 34);
            this.myTextButton1.MyGrid = new string[] {
        "系统ID值|HIDE#0",
        "供应商编码|200",
        "供应商名称|200",
        "对应业务员|200",
        "备注|200"};
            this.myTextButton1.MyQueryFiels = new string[] {
        "GYSXXB_ID",
        "KHBM",
        "KHMC",
        "DYYWY",
        "BZ"};
            this.myTextButton1.Name = "myTextButton1";
            this.myTextButton1.Size = new System.Drawing.Size(246, 21);
            this.myTextButton1.TabIndex = 4;
            // 
            // TxtRkfs
            // 
            this.TxtRkfs.DropDownHeight = 300;
            this.TxtRkfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtRkfs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRkfs.FormattingEnabled = true;
            this.TxtRkfs.IntegralHeight = false;
            this.TxtRkfs.Location = new System.Drawing.Point(228, 6);
            this.TxtRkfs.Name = "TxtRkfs";
            this.TxtRkfs.Size = new System.Drawing.Size(90, 25);
            this.TxtRkfs.TabIndex = 2;
            // 
            // TxtCkmc
            // 
            this.TxtCkmc.DropDownHeight = 300;
            this.TxtCkmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtCkmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtCkmc.FormattingEnabled = true;
            this.TxtCkmc.IntegralHeight = false;
            this.TxtCkmc.Location = new System.Drawing.Point(72, 6);
            this.TxtCkmc.Name = "TxtCkmc";
            this.TxtCkmc.Size = new System.Drawing.Size(90, 25);
            this.TxtCkmc.TabIndex = 1;
            this.TxtCkmc.SelectedIndexChanged += new System.EventHandler(this.TxtCkmc_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(482, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "业务日期";
            // 
            // TxtRq
            // 
            this.TxtRq.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRq.CustomFormat = "yyyy-MM-dd";
            this.TxtRq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtRq.Location = new System.Drawing.Point(542, 6);
            this.TxtRq.Name = "TxtRq";
            this.TxtRq.ShowUpDown = true;
            this.TxtRq.Size = new System.Drawing.Size(90, 23);
            this.TxtRq.TabIndex = 0;
            // 
            // TxtZdr
            // 
            this.TxtZdr.DropDownHeight = 300;
            this.TxtZdr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZdr.FormattingEnabled = true;
            this.TxtZdr.IntegralHeight = false;
            this.TxtZdr.Location = new System.Drawing.Point(542, 61);
            this.TxtZdr.Name = "TxtZdr";
            this.TxtZdr.Size = new System.Drawing.Size(90, 25);
            this.TxtZdr.TabIndex = 10;
            // 
            // TxtShr
            // 
            this.TxtShr.DropDownHeight = 300;
            this.TxtShr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtShr.FormattingEnabled = true;
            this.TxtShr.IntegralHeight = false;
            this.TxtShr.Location = new System.Drawing.Point(228, 61);
            this.TxtShr.Name = "TxtShr";
            this.TxtShr.Size = new System.Drawing.Size(90, 25);
            this.TxtShr.TabIndex = 8;
            // 
            // TxtYsr
            // 
            this.TxtYsr.DropDownHeight = 300;
            this.TxtYsr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYsr.FormattingEnabled = true;
            this.TxtYsr.IntegralHeight = false;
            this.TxtYsr.Location = new System.Drawing.Point(385, 61);
            this.TxtYsr.Name = "TxtYsr";
            this.TxtYsr.Size = new System.Drawing.Size(90, 25);
            this.TxtYsr.TabIndex = 9;
            // 
            // TxtJbr
            // 
            this.TxtJbr.DropDownHeight = 300;
            this.TxtJbr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtJbr.FormattingEnabled = true;
            this.TxtJbr.IntegralHeight = false;
            this.TxtJbr.Location = new System.Drawing.Point(72, 61);
            this.TxtJbr.Name = "TxtJbr";
            this.TxtJbr.Size = new System.Drawing.Size(90, 25);
            this.TxtJbr.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(640, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "摘要";
            // 
            // TxtSy
            // 
            this.TxtSy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtSy.Location = new System.Drawing.Point(639, 31);
            this.TxtSy.Multiline = true;
            this.TxtSy.Name = "TxtSy";
            this.TxtSy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtSy.Size = new System.Drawing.Size(117, 55);
            this.TxtSy.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(169, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 21;
            this.label11.Text = "入库方式";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // TxtFkqz
            // 
            this.TxtFkqz.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtFkqz.CustomFormat = "yyyy-MM-dd";
            this.TxtFkqz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtFkqz.Location = new System.Drawing.Point(385, 6);
            this.TxtFkqz.Name = "TxtFkqz";
            this.TxtFkqz.ShowUpDown = true;
            this.TxtFkqz.Size = new System.Drawing.Size(90, 23);
            this.TxtFkqz.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(326, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 19;
            this.label10.Text = "付款期至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(169, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 17);
            this.label9.TabIndex = 18;
            this.label9.Text = "保管员";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(482, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "制单人";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(326, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "验收人";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(13, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "经办人";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(13, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "仓库名称";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "供应商";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(482, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "凭证号码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(326, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "凭证类型";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // TxtPjlx
            // 
            this.TxtPjlx.DropDownHeight = 300;
            this.TxtPjlx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtPjlx.FormattingEnabled = true;
            this.TxtPjlx.IntegralHeight = false;
            this.TxtPjlx.Location = new System.Drawing.Point(385, 32);
            this.TxtPjlx.Name = "TxtPjlx";
            this.TxtPjlx.Size = new System.Drawing.Size(90, 25);
            this.TxtPjlx.TabIndex = 5;
            // 
            // TxtPjhm
            // 
            this.TxtPjhm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtPjhm.Location = new System.Drawing.Point(542, 33);
            this.TxtPjhm.Name = "TxtPjhm";
            this.TxtPjhm.Size = new System.Drawing.Size(90, 23);
            this.TxtPjhm.TabIndex = 6;
            // 
            // FrmCgRkEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(768, 413);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmCgRkEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购入库单编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCgRkEditFormClosing);
            this.Load += new System.EventHandler(this.FrmCgRkEditLoad);
            this.Shown += new System.EventHandler(this.FrmCgRkEditShown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButSave;
        private System.Windows.Forms.ToolStripButton ButHelp;
        private System.Windows.Forms.ToolStripButton ButExit;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButDelete;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyTextBox TxtPjhm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripLabel LabDh;
        private ZnCommon.MyControl.MyDateTimePicker TxtRq;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyComboBox TxtPjlx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private ZnCommon.MyControl.MyDateTimePicker TxtFkqz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private ZnCommon.MyControl.MyTextBox TxtSy;
        private System.Windows.Forms.Label label14;
        private ZnCommon.MyControl.MyTextNumBox TxtTje;
        private ZnCommon.MyControl.MyComboBox TxtYsr;
        private ZnCommon.MyControl.MyComboBox TxtJbr;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label24;
        private ZnCommon.MyControl.MyTextNumBox TxtZkk;
        private System.Windows.Forms.Label label19;
        private ZnCommon.MyControl.MyTextNumBox TxtJe;
        private ZnCommon.MyControl.MyTextNumBox TxtSl;
        private System.Windows.Forms.Label label15;
        private ZnCommon.MyControl.MyTextNumBox TxtHj;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private ZnCommon.MyControl.MyComboBox TxtZdr;
        private ZnCommon.MyControl.MyComboBox TxtShr;
        private System.Windows.Forms.ToolStripTextBox TxtDh;
        private System.Windows.Forms.ToolStripButton ButNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ButDtc;
        private System.Windows.Forms.ToolStripButton ButDhd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ButGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private ZnCommon.MyControl.MyTextNumBox TxtBcfk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton ButScdd;
        private ZnCommon.MyControl.MyComboBox TxtRkfs;
        private ZnCommon.MyControl.MyComboBox TxtCkmc;
        private ZnCommon.MyControl.MyTextButton myTextButton1;
    }
}
