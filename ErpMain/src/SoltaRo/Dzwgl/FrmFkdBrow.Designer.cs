namespace SoltaRo.Dzwgl
{
	partial class FrmFkdBrow
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton ButEdit;
		private ZnCommon.MyControl.MyPanel myPanel3;
		private ZnCommon.MyControl.MyC1FlexGrid McfgRkzb;
		private ZnCommon.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton ButQuery;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private ZnCommon.MyControl.MyDateTime10 mydatetime011;
		private ZnCommon.MyControl.MyPanel myPanel2;
		private ZnCommon.MyControl.MyQuery myQuery1;
		private System.Windows.Forms.ToolStripButton ButGrid;
		private System.Windows.Forms.ToolStripButton ButPrint;
		private System.Windows.Forms.ToolStripButton ButAdd;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.ToolStripButton ButUp;
		private System.Windows.Forms.ToolStripDropDownButton ButDel;
		private System.Windows.Forms.ToolStripMenuItem 本单作废ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 取消作废ToolStripMenuItem;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFkdBrow));
			myPanel2 = new ZnCommon.MyControl.MyPanel();
			McfgRkzb = new ZnCommon.MyControl.MyC1FlexGrid();
			myPanel3 = new ZnCommon.MyControl.MyPanel();
			panel1 = new System.Windows.Forms.Panel();
			radioButton1 = new System.Windows.Forms.RadioButton();
			radioButton3 = new System.Windows.Forms.RadioButton();
			radioButton2 = new System.Windows.Forms.RadioButton();
			myQuery1 = new ZnCommon.MyControl.MyQuery();
			myPanel1 = new ZnCommon.MyControl.MyPanel();
			mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			ButAdd = new System.Windows.Forms.ToolStripButton();
			ButEdit = new System.Windows.Forms.ToolStripButton();
			ButDel = new System.Windows.Forms.ToolStripDropDownButton();
			本单作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			取消作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ButUp = new System.Windows.Forms.ToolStripButton();
			ButPrint = new System.Windows.Forms.ToolStripButton();
			ButGrid = new System.Windows.Forms.ToolStripButton();
			toolStrip2 = new System.Windows.Forms.ToolStrip();
			ButQuery = new System.Windows.Forms.ToolStripButton();
			toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			myPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)McfgRkzb).BeginInit();
			myPanel3.SuspendLayout();
			panel1.SuspendLayout();
			myPanel1.SuspendLayout();
			toolStrip1.SuspendLayout();
			toolStrip2.SuspendLayout();
			SuspendLayout();
			// 
			// myPanel2
			// 
			myPanel2.BackColor = System.Drawing.Color.Transparent;
			myPanel2.Controls.Add(McfgRkzb);
			myPanel2.Controls.Add(myPanel3);
			myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			myPanel2.Location = new System.Drawing.Point(0, 60);
			myPanel2.Name = "myPanel2";
			myPanel2.Size = new System.Drawing.Size(866, 416);
			myPanel2.TabIndex = 6;
			// 
			// McfgRkzb
			// 
			McfgRkzb.AutoClipboard = true;
			McfgRkzb.BackColor = System.Drawing.Color.White;
			McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			McfgRkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
			McfgRkzb.ColumnInfo = "";
			McfgRkzb.Dock = System.Windows.Forms.DockStyle.Fill;
			McfgRkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			McfgRkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			McfgRkzb.Font = new System.Drawing.Font("", 9F);
			McfgRkzb.ForeColor = System.Drawing.Color.Black;
			McfgRkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
			McfgRkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
			McfgRkzb.Location = new System.Drawing.Point(0, 36);
			McfgRkzb.Name = "McfgRkzb";
			McfgRkzb.Rows.Count = 10;
			McfgRkzb.Rows.DefaultSize = 20;
			McfgRkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			McfgRkzb.Size = new System.Drawing.Size(866, 380);
			McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
			McfgRkzb.TabIndex = 6;
			McfgRkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(McfgRkzbAfterDataRefresh);
			McfgRkzb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(McfgRkzbMouseDoubleClick);
			// 
			// myPanel3
			// 
			myPanel3.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			myPanel3.Controls.Add(panel1);
			myPanel3.Controls.Add(myQuery1);
			myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			myPanel3.Location = new System.Drawing.Point(0, 0);
			myPanel3.Name = "myPanel3";
			myPanel3.Size = new System.Drawing.Size(866, 36);
			myPanel3.TabIndex = 5;
			// 
			// panel1
			// 
			panel1.Controls.Add(radioButton1);
			panel1.Controls.Add(radioButton3);
			panel1.Controls.Add(radioButton2);
			panel1.Dock = System.Windows.Forms.DockStyle.Right;
			panel1.Location = new System.Drawing.Point(587, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(279, 36);
			panel1.TabIndex = 13;
			// 
			// radioButton1
			// 
			radioButton1.AutoSize = true;
			radioButton1.Location = new System.Drawing.Point(5, 7);
			radioButton1.Name = "radioButton1";
			radioButton1.Size = new System.Drawing.Size(86, 21);
			radioButton1.TabIndex = 10;
			radioButton1.TabStop = true;
			radioButton1.Text = "";
			radioButton1.UseVisualStyleBackColor = true;
			radioButton1.Click += new System.EventHandler(RadioButton1CheckedChanged);
			// 
			// radioButton3
			// 
			radioButton3.AutoSize = true;
			radioButton3.Checked = true;
			radioButton3.Location = new System.Drawing.Point(187, 7);
			radioButton3.Name = "radioButton3";
			radioButton3.Size = new System.Drawing.Size(74, 21);
			radioButton3.TabIndex = 12;
			radioButton3.TabStop = true;
			radioButton3.Text = "";
			radioButton3.UseVisualStyleBackColor = true;
			radioButton3.Click += new System.EventHandler(RadioButton1CheckedChanged);
			// 
			// radioButton2
			// 
			radioButton2.AutoSize = true;
			radioButton2.Location = new System.Drawing.Point(96, 7);
			radioButton2.Name = "radioButton2";
			radioButton2.Size = new System.Drawing.Size(86, 21);
			radioButton2.TabIndex = 11;
			radioButton2.TabStop = true;
			radioButton2.Text = "";
			radioButton2.UseVisualStyleBackColor = true;
			radioButton2.Click += new System.EventHandler(RadioButton1CheckedChanged);
			// 
			// myQuery1
			// 
			myQuery1.AutoSize = true;
			myQuery1.BackColor = System.Drawing.Color.Transparent;
			myQuery1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			myQuery1.Location = new System.Drawing.Point(16, 2);
			myQuery1.MyDictFiels = null;
			myQuery1.Name = "myQuery1";
			myQuery1.Size = new System.Drawing.Size(416, 32);
			myQuery1.StrFilter = null;
			myQuery1.TabIndex = 8;
			// 
			// myPanel1
			// 
			myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			myPanel1.Controls.Add(mydatetime011);
			myPanel1.Controls.Add(toolStrip1);
			myPanel1.Controls.Add(toolStrip2);
			myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			myPanel1.Location = new System.Drawing.Point(0, 0);
			myPanel1.Name = "myPanel1";
			myPanel1.Size = new System.Drawing.Size(866, 60);
			myPanel1.TabIndex = 5;
			// 
			// mydatetime011
			// 
			mydatetime011.BackColor = System.Drawing.Color.Transparent;
			mydatetime011.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			mydatetime011.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			mydatetime011.Location = new System.Drawing.Point(16, 1);
			mydatetime011.Name = "mydatetime011";
			mydatetime011.Size = new System.Drawing.Size(262, 27);
			mydatetime011.StrRq = "";
			mydatetime011.TabIndex = 6;
			mydatetime011.Value = "";
			// 
			// toolStrip1
			// 
			toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				ButAdd,
				ButEdit,
				ButDel,
				ButUp,
				ButPrint,
				ButGrid});
			toolStrip1.Location = new System.Drawing.Point(0, 31);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(866, 29);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			// 
			// ButAdd
			// 
			ButAdd.AutoToolTip = false;
			ButAdd.Image = global::SoltaRo.Properties.Resources.a05896;
			ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
			ButAdd.Name = "ButAdd";
			ButAdd.Size = new System.Drawing.Size(68, 19);
			ButAdd.Text = "";
			ButAdd.Click += new System.EventHandler(ButAddClick);
			// 
			// ButEdit
			// 
			ButEdit.AutoToolTip = false;
			ButEdit.Image = global::SoltaRo.Properties.Resources.jbedit;
			ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButEdit.Margin = new System.Windows.Forms.Padding(5);
			ButEdit.Name = "ButEdit";
			ButEdit.Size = new System.Drawing.Size(72, 19);
			ButEdit.Text = "";
			ButEdit.Click += new System.EventHandler(ButEditClick);
			// 
			// ButDel
			// 
			ButDel.AutoToolTip = false;
			ButDel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				本单作废ToolStripMenuItem,
				toolStripMenuItem1,
				取消作废ToolStripMenuItem});
			ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
			ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButDel.Margin = new System.Windows.Forms.Padding(5);
			ButDel.Name = "ButDel";
			ButDel.Size = new System.Drawing.Size(78, 19);
			ButDel.Text = "";
			// 
			// 本单作废ToolStripMenuItem
			// 
			本单作废ToolStripMenuItem.Name = "本单作废ToolStripMenuItem";
			本单作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			本单作废ToolStripMenuItem.Text = "";
			本单作废ToolStripMenuItem.Click += new System.EventHandler(ButDelClick);
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
			// 
			// 取消作废ToolStripMenuItem
			// 
			取消作废ToolStripMenuItem.Name = "取消作废ToolStripMenuItem";
			取消作废ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			取消作废ToolStripMenuItem.Text = "取消作废";
			取消作废ToolStripMenuItem.Click += new System.EventHandler(取消作废ToolStripMenuItem_Click);
			// 
			// ButUp
			// 
			ButUp.AutoToolTip = false;
			ButUp.Image = global::SoltaRo.Properties.Resources.a07431;
			ButUp.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButUp.Margin = new System.Windows.Forms.Padding(5);
			ButUp.Name = "ButUp";
			ButUp.Size = new System.Drawing.Size(117, 19);
			ButUp.Text = "";
			ButUp.Click += new System.EventHandler(ButUp_Click);
			// 
			// ButPrint
			// 
			ButPrint.AutoToolTip = false;
			ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
			ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButPrint.Margin = new System.Windows.Forms.Padding(5);
			ButPrint.Name = "ButPrint";
			ButPrint.Size = new System.Drawing.Size(67, 19);
			ButPrint.Text = "";
			ButPrint.Click += new System.EventHandler(打印ToolStripMenuItemClick);
			// 
			// ButGrid
			// 
			ButGrid.AutoToolTip = false;
			ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
			ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButGrid.Margin = new System.Windows.Forms.Padding(5);
			ButGrid.Name = "ButGrid";
			ButGrid.Size = new System.Drawing.Size(69, 19);
			ButGrid.Text = "";
			ButGrid.Click += new System.EventHandler(ButGridClick);
			// 
			// toolStrip2
			// 
			toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				ButQuery,
				toolStripButton7,
				toolStripButton8});
			toolStrip2.Location = new System.Drawing.Point(0, 0);
			toolStrip2.Name = "toolStrip2";
			toolStrip2.Size = new System.Drawing.Size(866, 31);
			toolStrip2.TabIndex = 1;
			toolStrip2.Text = "toolStrip2";
			// 
			// ButQuery
			// 
			ButQuery.AutoToolTip = false;
			ButQuery.Image = global::SoltaRo.Properties.Resources.jbcx;
			ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
			ButQuery.Margin = new System.Windows.Forms.Padding(290, 5, 5, 5);
			ButQuery.Name = "ButQuery";
			ButQuery.Size = new System.Drawing.Size(94, 21);
			ButQuery.Text = "";
			ButQuery.Click += new System.EventHandler(ButQuery_Click);
			// 
			// toolStripButton7
			// 
			toolStripButton7.AutoToolTip = false;
			toolStripButton7.Image = global::SoltaRo.Properties.Resources.jbhelp;
			toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton7.Margin = new System.Windows.Forms.Padding(5);
			toolStripButton7.Name = "toolStripButton7";
			toolStripButton7.Size = new System.Drawing.Size(69, 21);
			toolStripButton7.Text = "";
			toolStripButton7.Click += new System.EventHandler(ButHelpClick);
			// 
			// toolStripButton8
			// 
			toolStripButton8.AutoToolTip = false;
			toolStripButton8.Image = global::SoltaRo.Properties.Resources.exit;
			toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton8.Margin = new System.Windows.Forms.Padding(5);
			toolStripButton8.Name = "toolStripButton8";
			toolStripButton8.Size = new System.Drawing.Size(67, 21);
			toolStripButton8.Text = "";
			toolStripButton8.Click += new System.EventHandler(ButExitClick);
			// 
			// FrmFkdBrow
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::SoltaRo.Properties.Resources.tool;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			ClientSize = new System.Drawing.Size(866, 476);
			Controls.Add(myPanel2);
			Controls.Add(myPanel1);
			Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "FrmFkdBrow";
			ShowIcon = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "废品库废品单据查阅";
			Load += new System.EventHandler(FrmFkdBrowLoad);
			myPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)McfgRkzb).EndInit();
			myPanel3.ResumeLayout(false);
			myPanel3.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			myPanel1.ResumeLayout(false);
			myPanel1.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			toolStrip2.ResumeLayout(false);
			toolStrip2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
