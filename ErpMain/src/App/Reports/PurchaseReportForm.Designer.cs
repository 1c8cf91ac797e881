namespace App.Reports
{
	public partial class PurchaseReportForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ZnCommon.MyControl.MyComboBox Tck;
		private System.Windows.Forms.Label label2;
		private ZnCommon.MyControl.MyDateTime10 Trq;
		private ZnCommon.MyControl.MyPanel myPanel3;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private ZnCommon.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.TabPage tabPage2;
		private ZnCommon.MyControl.MyPanel myPanel2;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid3;
		private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton ButQuery;
		private System.Windows.Forms.ToolStripButton ButEdit;
		private System.Windows.Forms.ToolStripDropDownButton ButPrint;
		private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripMenuItem 打印采购明细表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 打印采购汇总表ToolStripMenuItem;
		private ZnCommon.MyControl.MyChar myChar1;
		private ZnCommon.MyControl.MyPanel myPanel4;
		private ZnCommon.MyControl.MyPanel myPanel5;
		private ZnCommon.MyControl.MyTextButton Tghs;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolStripMenuItem 采购明细表设置ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 采购汇总表设置ToolStripMenuItem;
		private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseReportForm));
			this.myPanel3 = new ZnCommon.MyControl.MyPanel();
			this.Tghs = new ZnCommon.MyControl.MyTextButton();
			this.label5 = new System.Windows.Forms.Label();
			this.Trq = new ZnCommon.MyControl.MyDateTime10();
			this.Tck = new ZnCommon.MyControl.MyComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.myPanel1 = new ZnCommon.MyControl.MyPanel();
			this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.myPanel2 = new ZnCommon.MyControl.MyPanel();
			this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.myC1FlexGrid3 = new ZnCommon.MyControl.MyC1FlexGrid();
			this.myChar1 = new ZnCommon.MyControl.MyChar();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.ButQuery = new System.Windows.Forms.ToolStripButton();
			this.ButPrint = new System.Windows.Forms.ToolStripDropDownButton();
			this.打印采购明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.打印采购汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.采购明细表设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.采购汇总表设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ButEdit = new System.Windows.Forms.ToolStripButton();
			this.myPanel4 = new ZnCommon.MyControl.MyPanel();
			this.myPanel5 = new ZnCommon.MyControl.MyPanel();
			this.myPanel3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.myPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.myPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.myPanel4.SuspendLayout();
			this.myPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// myPanel3
			// 
			this.myPanel3.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel3.Controls.Add(this.Tghs);
			this.myPanel3.Controls.Add(this.label5);
			this.myPanel3.Controls.Add(this.Trq);
			this.myPanel3.Controls.Add(this.Tck);
			this.myPanel3.Controls.Add(this.label2);
			this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel3.Location = new System.Drawing.Point(0, 0);
			this.myPanel3.Name = "myPanel3";
			this.myPanel3.Size = new System.Drawing.Size(784, 31);
			this.myPanel3.TabIndex = 12;
			// 
			// Tghs
			// 
			this.Tghs.BackColor = System.Drawing.Color.Transparent;
			this.Tghs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tghs.Location = new System.Drawing.Point(460, 5);
			this.Tghs.MyGrid = new string[] {
        "GYSDM",
        "GYSMC",
        "FZR",
        "ZZBM",
        "ZBBM"};
			this.Tghs._myMenuIdCs = 0;
			this.Tghs.MyQueryFiels = new string[] {
        "GYSDM",
        "GYSMC",
        "FZR",
        "ZZBM",
        "ZBBM"};
			this.Tghs.Name = "Tghs";
			this.Tghs.Size = new System.Drawing.Size(156, 21);
			this.Tghs.TabIndex = 15;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(411, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 17);
			this.label5.TabIndex = 14;
			this.label5.Text = "供应商";
			// 
			// Trq
			// 
			this.Trq.BackColor = System.Drawing.Color.Transparent;
			this.Trq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Trq.Location = new System.Drawing.Point(12, 1);
			this.Trq.Name = "Trq";
			this.Trq.Size = new System.Drawing.Size(261, 27);
			this.Trq.StrRq = "create_dt";
			this.Trq.TabIndex = 0;
			this.Trq.Value = "2018-04-01";
			// 
			// Tck
			// 
			this.Tck.DropDownHeight = 300;
			this.Tck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Tck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Tck.FormattingEnabled = true;
			this.Tck.IntegralHeight = false;
			this.Tck.Location = new System.Drawing.Point(319, 3);
			this.Tck.Name = "Tck";
			this.Tck.Size = new System.Drawing.Size(75, 25);
			this.Tck.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(288, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 17);
			this.label2.TabIndex = 10;
			this.label2.Text = "仓库";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(251, 4);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(133, 23);
			this.textBox2.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(149, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 17);
			this.label1.TabIndex = 16;
			this.label1.Text = "人员（文件夹）";
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Location = new System.Drawing.Point(70, 4);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(70, 23);
			this.textBox1.TabIndex = 2;
			this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 17);
			this.label4.TabIndex = 14;
			this.label4.Text = "权限部门";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.ItemSize = new System.Drawing.Size(120, 22);
			this.tabControl1.Location = new System.Drawing.Point(0, 63);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(784, 439);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 15;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
			this.tabPage1.Controls.Add(this.myPanel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(776, 409);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "人员汇总表";
			// 
			// myPanel1
			// 
			this.myPanel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel1.Controls.Add(this.myC1FlexGrid2);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Location = new System.Drawing.Point(3, 3);
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Size = new System.Drawing.Size(770, 403);
			this.myPanel1.TabIndex = 0;
			// 
			// myC1FlexGrid2
			// 
			this.myC1FlexGrid2.AutoClipboard = true;
			this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
			this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.ExcludeHeader;
			this.myC1FlexGrid2.ColumnInfo = "10,1,0,0,0,-1,General;";
			this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.myC1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.myC1FlexGrid2.Font = new System.Drawing.Font("宋体", 9F);
			this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
			this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
			this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.myC1FlexGrid2.Language = C1.Util.Localization.Language.ChineseSimplified;
			this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 0);
			this.myC1FlexGrid2.Name = "myC1FlexGrid2";
			this.myC1FlexGrid2.Rows.Count = 10;
			this.myC1FlexGrid2.Rows.DefaultSize = 20;
			this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.myC1FlexGrid2.Size = new System.Drawing.Size(770, 403);
			this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
			this.myC1FlexGrid2.TabIndex = 2;
			this.myC1FlexGrid2.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid2_AfterDataRefresh);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
			this.tabPage2.Controls.Add(this.myPanel2);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(776, 409);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "工种统计";
			// 
			// myPanel2
			// 
			this.myPanel2.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel2.Controls.Add(this.myC1FlexGrid1);
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel2.Location = new System.Drawing.Point(3, 3);
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Size = new System.Drawing.Size(770, 403);
			this.myPanel2.TabIndex = 0;
			// 
			// myC1FlexGrid1
			// 
			this.myC1FlexGrid1.AutoClipboard = true;
			this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
			this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.ExcludeHeader;
			this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,-1,General;";
			this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
			this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
			this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
			this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
			this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 0);
			this.myC1FlexGrid1.Name = "myC1FlexGrid1";
			this.myC1FlexGrid1.Rows.Count = 10;
			this.myC1FlexGrid1.Rows.DefaultSize = 20;
			this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.myC1FlexGrid1.Size = new System.Drawing.Size(770, 403);
			this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
			this.myC1FlexGrid1.TabIndex = 3;
			this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
			// 
			// tabPage5
			// 
			this.tabPage5.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.tabPage5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage5.Controls.Add(this.splitContainer3);
			this.tabPage5.Location = new System.Drawing.Point(4, 26);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(776, 409);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "工种统计图";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// splitContainer3
			// 
			this.splitContainer3.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Location = new System.Drawing.Point(3, 3);
			this.splitContainer3.Name = "splitContainer3";
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.myC1FlexGrid3);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.myChar1);
			this.splitContainer3.Size = new System.Drawing.Size(770, 403);
			this.splitContainer3.SplitterDistance = 157;
			this.splitContainer3.TabIndex = 8;
			// 
			// myC1FlexGrid3
			// 
			this.myC1FlexGrid3.AutoClipboard = true;
			this.myC1FlexGrid3.BackColor = System.Drawing.Color.White;
			this.myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			this.myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.ExcludeHeader;
			this.myC1FlexGrid3.ColumnInfo = "10,1,0,0,0,-1,General;";
			this.myC1FlexGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.myC1FlexGrid3.Font = new System.Drawing.Font("宋体", 9F);
			this.myC1FlexGrid3.ForeColor = System.Drawing.Color.Black;
			this.myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
			this.myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.myC1FlexGrid3.Language = C1.Util.Localization.Language.ChineseSimplified;
			this.myC1FlexGrid3.Location = new System.Drawing.Point(0, 0);
			this.myC1FlexGrid3.Name = "myC1FlexGrid3";
			this.myC1FlexGrid3.Rows.Count = 10;
			this.myC1FlexGrid3.Rows.DefaultSize = 20;
			this.myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.myC1FlexGrid3.Size = new System.Drawing.Size(157, 403);
			this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
			this.myC1FlexGrid3.TabIndex = 0;
			this.myC1FlexGrid3.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid3_AfterDataRefresh);
			// 
			// myChar1
			// 
			this.myChar1.BackColor = System.Drawing.Color.Transparent;
			this.myChar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.myChar1.CharAxisXLabel = false;
			this.myChar1.CharAxisXText = null;
			this.myChar1.CharAxisYText = null;
			this.myChar1.CharData = null;
			this.myChar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myChar1.Location = new System.Drawing.Point(0, 0);
			this.myChar1.Name = "myChar1";
			this.myChar1.Size = new System.Drawing.Size(609, 403);
			this.myChar1.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButQuery,
            this.ButPrint,
            this.toolStripButton2,
            this.ButEdit});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(784, 31);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// ButQuery
			// 
			this.ButQuery.AutoToolTip = false;
			this.ButQuery.Image = global::ErpMain.Properties.Resources.a02018;
			this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButQuery.Margin = new System.Windows.Forms.Padding(390, 5, 5, 5);
			this.ButQuery.Name = "ButQuery";
			this.ButQuery.Size = new System.Drawing.Size(92, 21);
			this.ButQuery.Text = "查询(F5)";
			this.ButQuery.Click += new System.EventHandler(this.ButQuery_Click);
			// 
			// ButPrint
			// 
			this.ButPrint.AutoToolTip = false;
			this.ButPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印采购明细表ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.打印采购汇总表ToolStripMenuItem});
			this.ButPrint.Image = global::ErpMain.Properties.Resources.jbprint;
			this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
			this.ButPrint.Name = "ButPrint";
			this.ButPrint.Size = new System.Drawing.Size(76, 21);
			this.ButPrint.Text = "打印(F9)";
			// 
			// 打印采购明细表ToolStripMenuItem
			// 
			this.打印采购明细表ToolStripMenuItem.Name = "打印采购明细表ToolStripMenuItem";
			this.打印采购明细表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.打印采购明细表ToolStripMenuItem.Text = "打印人员汇总表F9";
			this.打印采购明细表ToolStripMenuItem.Click += new System.EventHandler(this.打印采购明细表ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
			// 
			// 打印采购汇总表ToolStripMenuItem
			// 
			this.打印采购汇总表ToolStripMenuItem.Name = "打印采购汇总表ToolStripMenuItem";
			this.打印采购汇总表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.打印采购汇总表ToolStripMenuItem.Text = "打印工种统计F10";
			this.打印采购汇总表ToolStripMenuItem.Click += new System.EventHandler(this.打印采购汇总表ToolStripMenuItem_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购明细表设置ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.采购汇总表设置ToolStripMenuItem});
			this.toolStripButton2.Image = global::ErpMain.Properties.Resources.jb988;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(78, 21);
			this.toolStripButton2.Text = "设置(F8)";
			// 
			// 采购明细表设置ToolStripMenuItem
			// 
			this.采购明细表设置ToolStripMenuItem.Name = "采购明细表设置ToolStripMenuItem";
			this.采购明细表设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.采购明细表设置ToolStripMenuItem.Text = "人员汇总表设置F2";
			this.采购明细表设置ToolStripMenuItem.Click += new System.EventHandler(this.采购明细表设置ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
			// 
			// 采购汇总表设置ToolStripMenuItem
			// 
			this.采购汇总表设置ToolStripMenuItem.Name = "采购汇总表设置ToolStripMenuItem";
			this.采购汇总表设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.采购汇总表设置ToolStripMenuItem.Text = "工种统计表设置F4";
			this.采购汇总表设置ToolStripMenuItem.Click += new System.EventHandler(this.采购汇总表设置ToolStripMenuItem_Click);
			// 
			// ButEdit
			// 
			this.ButEdit.AutoToolTip = false;
			this.ButEdit.Image = global::ErpMain.Properties.Resources.exit;
			this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButEdit.Margin = new System.Windows.Forms.Padding(5);
			this.ButEdit.Name = "ButEdit";
			this.ButEdit.Size = new System.Drawing.Size(67, 21);
			this.ButEdit.Text = "退出(F7)";
			this.ButEdit.Click += new System.EventHandler(this.Bexit_Click);
			// 
			// myPanel4
			// 
			this.myPanel4.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.myPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel4.Controls.Add(this.myPanel5);
			this.myPanel4.Controls.Add(this.myPanel3);
			this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel4.Location = new System.Drawing.Point(0, 0);
			this.myPanel4.Name = "myPanel4";
			this.myPanel4.Size = new System.Drawing.Size(784, 63);
			this.myPanel4.TabIndex = 17;
			// 
			// myPanel5
			// 
			this.myPanel5.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.myPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel5.Controls.Add(this.textBox1);
			this.myPanel5.Controls.Add(this.textBox2);
			this.myPanel5.Controls.Add(this.label4);
			this.myPanel5.Controls.Add(this.label1);
			this.myPanel5.Controls.Add(this.toolStrip1);
			this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel5.Location = new System.Drawing.Point(0, 31);
			this.myPanel5.Name = "myPanel5";
			this.myPanel5.Size = new System.Drawing.Size(784, 31);
			this.myPanel5.TabIndex = 13;
			// 
			// PurchaseReportForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::ErpMain.Properties.Resources.tool;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(784, 502);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.myPanel4);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmRyp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "零工人员汇总表";
			this.Load += new System.EventHandler(this.PurchaseReportFormLoad);
			this.myPanel3.ResumeLayout(false);
			this.myPanel3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.myPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.myPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.myPanel4.ResumeLayout(false);
			this.myPanel5.ResumeLayout(false);
			this.myPanel5.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
