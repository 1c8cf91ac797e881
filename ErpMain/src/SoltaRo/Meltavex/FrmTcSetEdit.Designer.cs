namespace SoltaRo.Meltavex
{
    partial class FrmTcSetEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTcSetEdit));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButNew = new System.Windows.Forms.ToolStripButton();
            this.ButSave = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButHelp = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LabDh = new System.Windows.Forms.ToolStripLabel();
            this.TxtDh = new System.Windows.Forms.ToolStripTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.ChkQy = new System.Windows.Forms.CheckBox();
            this.TxtDj = new ZnCommon.MyControl.MyTextNumBox();
            this.TxtJj = new ZnCommon.MyControl.MyTextNumBox();
            this.TxtZb = new ZnCommon.MyControl.MyTextBox();
            this.TxtWb = new ZnCommon.MyControl.MyTextBox();
            this.TxtPy = new ZnCommon.MyControl.MyTextBox();
            this.TxtMc = new ZnCommon.MyControl.MyTextBox();
            this.TxtBm = new ZnCommon.MyControl.MyTextBox();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButNew,
            this.ButSave,
            this.ButPrint,
            this.ButHelp,
            this.ButExit,
            this.toolStripSeparator1,
            this.LabDh,
            this.TxtDh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(768, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButNew
            // 
            this.ButNew.AutoToolTip = false;
            this.ButNew.Image = global::SoltaRo.Properties.Resources.a01607;
            this.ButNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButNew.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButNew.Name = "ButNew";
            this.ButNew.Size = new System.Drawing.Size(70, 21);
            this.ButNew.Text = "新建";
            this.ButNew.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = global::SoltaRo.Properties.Resources.save;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new System.Windows.Forms.Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(67, 21);
            this.ButSave.Text = "保存";
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.print;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 21);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 21);
            this.ButHelp.Text = "帮助";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 21);
            this.ButExit.Text = "退出";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // LabDh
            // 
            this.LabDh.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.LabDh.Name = "LabDh";
            this.LabDh.Size = new System.Drawing.Size(44, 21);
            this.LabDh.Text = "单号：";
            // 
            // TxtDh
            // 
            this.TxtDh.AutoSize = false;
            this.TxtDh.Margin = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.TxtDh.Name = "TxtDh";
            this.TxtDh.ReadOnly = true;
            this.TxtDh.Size = new System.Drawing.Size(120, 21);
            this.TxtDh.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Controls.Add(this.myPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 382);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 64);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(768, 318);
            this.myPanel2.TabIndex = 2;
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
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(768, 285);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.EnterCell += new System.EventHandler(this.MyC1FlexGrid1EnterCell);
            this.myC1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyC1FlexGrid1KeyPress);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButDelete,
            this.toolStripSeparator2,
            this.ButGrid});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(768, 33);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.j00137;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 23);
            this.ButAdd.Text = "增加";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButDelete
            // 
            this.ButDelete.AutoToolTip = false;
            this.ButDelete.Image = global::SoltaRo.Properties.Resources.j00138;
            this.ButDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDelete.Margin = new System.Windows.Forms.Padding(5);
            this.ButDelete.Name = "ButDelete";
            this.ButDelete.Size = new System.Drawing.Size(69, 23);
            this.ButDelete.Text = "删除";
            this.ButDelete.Click += new System.EventHandler(this.ButDeleteClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ButGrid
            // 
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 23);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.ChkQy);
            this.myPanel1.Controls.Add(this.TxtDj);
            this.myPanel1.Controls.Add(this.TxtJj);
            this.myPanel1.Controls.Add(this.TxtZb);
            this.myPanel1.Controls.Add(this.TxtWb);
            this.myPanel1.Controls.Add(this.TxtPy);
            this.myPanel1.Controls.Add(this.TxtMc);
            this.myPanel1.Controls.Add(this.TxtBm);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.label16);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(768, 64);
            this.myPanel1.TabIndex = 0;
            // 
            // ChkQy
            // 
            this.ChkQy.AutoSize = true;
            this.ChkQy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChkQy.Location = new System.Drawing.Point(621, 9);
            this.ChkQy.Name = "ChkQy";
            this.ChkQy.Size = new System.Drawing.Size(51, 21);
            this.ChkQy.TabIndex = 1;
            this.ChkQy.Text = "启用";
            this.ChkQy.UseVisualStyleBackColor = true;
            // 
            // TxtDj
            // 
            this.TxtDj.DecimalLength = 4;
            this.TxtDj.ForeColor = System.Drawing.Color.Black;
            this.TxtDj.Location = new System.Drawing.Point(656, 34);
            this.TxtDj.Name = "TxtDj";
            this.TxtDj.Size = new System.Drawing.Size(88, 23);
            this.TxtDj.TabIndex = 8;
            this.TxtDj.Text = "0";
            // 
            // TxtJj
            // 
            this.TxtJj.DecimalLength = 4;
            this.TxtJj.ForeColor = System.Drawing.Color.Black;
            this.TxtJj.Location = new System.Drawing.Point(509, 34);
            this.TxtJj.Name = "TxtJj";
            this.TxtJj.Size = new System.Drawing.Size(88, 23);
            this.TxtJj.TabIndex = 7;
            this.TxtJj.Text = "0";
            // 
            // TxtZb
            // 
            this.TxtZb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZb.Location = new System.Drawing.Point(362, 34);
            this.TxtZb.Name = "TxtZb";
            this.TxtZb.Size = new System.Drawing.Size(88, 23);
            this.TxtZb.TabIndex = 6;
            // 
            // TxtWb
            // 
            this.TxtWb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtWb.Location = new System.Drawing.Point(215, 34);
            this.TxtWb.Name = "TxtWb";
            this.TxtWb.Size = new System.Drawing.Size(88, 23);
            this.TxtWb.TabIndex = 5;
            // 
            // TxtPy
            // 
            this.TxtPy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtPy.Location = new System.Drawing.Point(68, 34);
            this.TxtPy.Name = "TxtPy";
            this.TxtPy.Size = new System.Drawing.Size(88, 23);
            this.TxtPy.TabIndex = 4;
            // 
            // TxtMc
            // 
            this.TxtMc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtMc.Location = new System.Drawing.Point(215, 7);
            this.TxtMc.Name = "TxtMc";
            this.TxtMc.Size = new System.Drawing.Size(235, 23);
            this.TxtMc.TabIndex = 3;
            this.TxtMc.Validated += new System.EventHandler(this.TxtMc_Validated);
            // 
            // TxtBm
            // 
            this.TxtBm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtBm.Location = new System.Drawing.Point(68, 7);
            this.TxtBm.Name = "TxtBm";
            this.TxtBm.Size = new System.Drawing.Size(88, 23);
            this.TxtBm.TabIndex = 2;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Items.AddRange(new object[] {
            "进价",
            "零售价",
            "批发价",
            "会员价",
            "调拨价",
            "最低售价",
            "一级价",
            "二级价"});
            this.myComboBox1.Location = new System.Drawing.Point(509, 7);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(88, 25);
            this.myComboBox1.TabIndex = 0;
            this.myComboBox1.SelectedIndexChanged += new System.EventHandler(this.myComboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(477, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 17);
            this.label7.TabIndex = 70;
            this.label7.Text = "进价";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(623, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 17);
            this.label8.TabIndex = 68;
            this.label8.Text = "售价";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 45;
            this.label6.Text = "自编码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(169, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 43;
            this.label5.Text = "五笔码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 41;
            this.label3.Text = "拼音码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 39;
            this.label1.Text = "名称：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "编码：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(453, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 29;
            this.label16.Text = "加价方式";
            // 
            // FrmTcSetEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(768, 413);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTcSetEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成品更改";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTcSetEditFormClosing);
            this.Load += new System.EventHandler(this.FrmTcSetEditLoad);
            this.Shown += new System.EventHandler(this.FrmTcSetEditShown);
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

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButSave;
        private System.Windows.Forms.ToolStripButton ButHelp;
        private System.Windows.Forms.ToolStripButton ButExit;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButDelete;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripLabel LabDh;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private ZnCommon.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripButton ButNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ButGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox TxtDh;
        private ZnCommon.MyControl.MyTextBox TxtMc;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyTextBox TxtBm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ChkQy;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ZnCommon.MyControl.MyTextNumBox TxtDj;
        private ZnCommon.MyControl.MyTextNumBox TxtJj;
        private ZnCommon.MyControl.MyTextBox TxtZb;
        private System.Windows.Forms.Label label6;
        private ZnCommon.MyControl.MyTextBox TxtWb;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyTextBox TxtPy;
        private System.Windows.Forms.Label label3;
    }
}
