using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using ZnCommon.MyControl;

namespace SoltaRo.Dzwgl {
    partial class FrmFkdEdit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFkdEdit));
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButDhd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TxtJe = new ZnCommon.MyControl.MyTextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.TxtDwmc = new ZnCommon.MyControl.MyTextButton();
            this.TxtRq = new ZnCommon.MyControl.MyDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtJsfs = new ZnCommon.MyControl.MyComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtJbr = new ZnCommon.MyControl.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtBz = new ZnCommon.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(659, 33);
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
            this.ButNew.Size = new System.Drawing.Size(70, 23);
            this.ButNew.Text = "新增(&N)";
            this.ButNew.Click += new System.EventHandler(this.ButNew_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = global::SoltaRo.Properties.Resources.save;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new System.Windows.Forms.Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(67, 23);
            this.ButSave.Text = "保存(&S)";
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.print;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 23);
            this.ButPrint.Text = "打印(&P)";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 23);
            this.ButHelp.Text = "帮助(&H)";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 23);
            this.ButExit.Text = "退出(&X)";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // LabDh
            // 
            this.LabDh.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.LabDh.Name = "LabDh";
            this.LabDh.Size = new System.Drawing.Size(44, 23);
            this.LabDh.Text = "单　号";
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
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(659, 401);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.panel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 72);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(659, 329);
            this.myPanel2.TabIndex = 2;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "0,6,0,0,0,135,Columns:0{Visible:False;Width:39;}";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 31);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(659, 298);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.MyC1FlexGrid1AfterEdit);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 31);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButDhd,
            this.toolStripSeparator3,
            this.ButGrid});
            this.toolStrip2.Location = new System.Drawing.Point(162, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(497, 31);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButDhd
            // 
            this.ButDhd.Image = global::SoltaRo.Properties.Resources.a01807;
            this.ButDhd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDhd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButDhd.Name = "ButDhd";
            this.ButDhd.Size = new System.Drawing.Size(89, 21);
            this.ButDhd.Text = "点核对账(&H)";
            this.ButDhd.Click += new System.EventHandler(this.ButDhd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 21);
            // 
            // ButGrid
            // 
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "设置(&G)";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.TxtJe);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(162, 31);
            this.panel3.TabIndex = 1;
            // 
            // TxtJe
            // 
            this.TxtJe.DecimalLength = 2;
            this.TxtJe.ForeColor = System.Drawing.Color.Black;
            this.TxtJe.Location = new System.Drawing.Point(75, 5);
            this.TxtJe.Name = "TxtJe";
            this.TxtJe.Size = new System.Drawing.Size(80, 23);
            this.TxtJe.TabIndex = 1;
            this.TxtJe.Text = "0";
            this.TxtJe.Version = "D21";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "合　计";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myPanel1.Controls.Add(this.TxtDwmc);
            this.myPanel1.Controls.Add(this.TxtRq);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.TxtJsfs);
            this.myPanel1.Controls.Add(this.label16);
            this.myPanel1.Controls.Add(this.TxtJbr);
            this.myPanel1.Controls.Add(this.label12);
            this.myPanel1.Controls.Add(this.TxtBz);
            this.myPanel1.Controls.Add(this.label8);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(659, 72);
            this.myPanel1.TabIndex = 0;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Items.AddRange(new object[] {
            "供应商往来账",
            "客户往来账",
            "员工往来账"});
            this.myComboBox1.Location = new System.Drawing.Point(325, 7);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(94, 25);
            this.myComboBox1.TabIndex = 40;
            this.myComboBox1.SelectedIndexChanged += new System.EventHandler(this.myComboBox1_SelectedIndexChanged);
            // 
            // TxtDwmc
            // 
            this.TxtDwmc.BackColor = System.Drawing.Color.Transparent;
            this.TxtDwmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtDwmc.Location = new System.Drawing.Point(71, 9);
            this.TxtDwmc.MyGrid = new string[] {
        "<div width=80>编号</div>",
        "<div width=160>代码</div>",
        "<div width=200>往来单位名称</div>",
        "<div width=250>备注</div>",
        "<div width=200>地址</div>"};
            this.TxtDwmc._myMenuIdCs = 0;
            this.TxtDwmc.MyQueryFiels = new string[] {
        "代码",
        "dwbh",
        "dwmc",
        "beizhu",
        "dizhi"};
            this.TxtDwmc.Name = "TxtDwmc";
            this.TxtDwmc.Size = new System.Drawing.Size(248, 21);
            this.TxtDwmc.TabIndex = 39;
            // 
            // TxtRq
            // 
            this.TxtRq.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRq.CustomFormat = "yyyy-MM-dd";
            this.TxtRq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtRq.Location = new System.Drawing.Point(325, 41);
            this.TxtRq.Name = "TxtRq";
            this.TxtRq.ShowUpDown = true;
            this.TxtRq.Size = new System.Drawing.Size(94, 23);
            this.TxtRq.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(291, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "日期";
            // 
            // TxtJsfs
            // 
            this.TxtJsfs.DropDownHeight = 300;
            this.TxtJsfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TxtJsfs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtJsfs.FormattingEnabled = true;
            this.TxtJsfs.IntegralHeight = false;
            this.TxtJsfs.Location = new System.Drawing.Point(71, 40);
            this.TxtJsfs.Name = "TxtJsfs";
            this.TxtJsfs.Size = new System.Drawing.Size(82, 25);
            this.TxtJsfs.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(13, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 38;
            this.label16.Text = "结算方式";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // TxtJbr
            // 
            this.TxtJbr.DropDownHeight = 300;
            this.TxtJbr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtJbr.FormattingEnabled = true;
            this.TxtJbr.IntegralHeight = false;
            this.TxtJbr.Location = new System.Drawing.Point(204, 40);
            this.TxtJbr.Name = "TxtJbr";
            this.TxtJbr.Size = new System.Drawing.Size(82, 25);
            this.TxtJbr.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(427, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 17);
            this.label12.TabIndex = 24;
            this.label12.Text = "摘要";
            // 
            // TxtBz
            // 
            this.TxtBz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBz.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtBz.Location = new System.Drawing.Point(465, 11);
            this.TxtBz.Multiline = true;
            this.TxtBz.Name = "TxtBz";
            this.TxtBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtBz.Size = new System.Drawing.Size(184, 54);
            this.TxtBz.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(158, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "经办人";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "往来单位";
            // 
            // FrmFkdEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(659, 434);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmFkdEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFkdEditFormClosing);
            this.Load += new System.EventHandler(this.FrmFkdEditLoad);
            this.Shown += new System.EventHandler(this.FrmFkdEditShown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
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
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripLabel LabDh;
        private MyDateTimePicker TxtRq;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private MyTextBox TxtBz;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private MyComboBox TxtJbr;
        private System.Windows.Forms.ToolStripButton ButNew;
        private System.Windows.Forms.ToolStripButton ButDhd;
        private System.Windows.Forms.ToolStripButton ButGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox TxtDh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private MyComboBox TxtJsfs;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private MyTextNumBox TxtJe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyTextButton TxtDwmc;
        private ZnCommon.MyControl.MyComboBox myComboBox1;
    }
}
