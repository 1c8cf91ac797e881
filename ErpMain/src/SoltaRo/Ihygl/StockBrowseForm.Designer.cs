namespace SoltaRo.Ihygl
{
    partial class StockBrowseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBrowseForm));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.McfgRkzb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButQuery = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.ButHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.myGridQuery1 = new ZnCommon.MyControl.MyGridQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgRkzb);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(696, 476);
            this.myPanel2.TabIndex = 6;
            // 
            // McfgRkzb
            // 
            this.McfgRkzb.AutoClipboard = true;
            this.McfgRkzb.BackColor = System.Drawing.Color.White;
            this.McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgRkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.McfgRkzb.ColumnInfo = "10,1,0,0,0,180,Columns:";
            this.McfgRkzb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McfgRkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.McfgRkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.McfgRkzb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.McfgRkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgRkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.McfgRkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            this.McfgRkzb.Location = new System.Drawing.Point(0, 61);
            this.McfgRkzb.Name = "McfgRkzb";
            this.McfgRkzb.Rows.Count = 10;
            this.McfgRkzb.Rows.DefaultSize = 20;
            this.McfgRkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.McfgRkzb.Size = new System.Drawing.Size(696, 415);
            this.McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            this.McfgRkzb.TabIndex = 6;
            this.McfgRkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgRkzbAfterDataRefresh);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButQuery,
            this.ButPrint,
            this.ButGrid,
            this.ButHelp,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 30);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(696, 31);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = global::SoltaRo.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButQuery.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 21);
            this.ButQuery.Text = "查询(&S)";
            this.ButQuery.Click += new System.EventHandler(this.ButQueryClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 21);
            this.ButPrint.Text = "打印(&P)";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "显示列(&L)";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(69, 21);
            this.ButHelp.Text = "帮助(&H)";
            this.ButHelp.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = global::SoltaRo.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "关闭(&X)";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myGridQuery1);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.mydatetime011);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(696, 30);
            this.myPanel3.TabIndex = 5;
            // 
            // myGridQuery1
            // 
            this.myGridQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myGridQuery1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGridQuery1.Location = new System.Drawing.Point(337, 4);
            this.myGridQuery1.MyCaption = null;
            this.myGridQuery1.MyDtGrid = null;
            this.myGridQuery1.MyGridCs = null;
            this.myGridQuery1.MyHeight = 0;
            this.myGridQuery1.MyShowFiel = null;
            this.myGridQuery1.MyStrTable = null;
            this.myGridQuery1.MyWhere = null;
            this.myGridQuery1.MyWidth = 0;
            this.myGridQuery1.Name = "myGridQuery1";
            this.myGridQuery1.RunDr = null;
            this.myGridQuery1.Size = new System.Drawing.Size(117, 21);
            this.myGridQuery1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(276, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "经办人";
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(3, 2);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(267, 30);
            this.mydatetime011.StrRq = "操作";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = null;
            // 
            // StockBrowseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(696, 476);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHyglCzBrow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "经办人员查询";
            this.Load += new System.EventHandler(this.StockBrowseFormLoad);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgRkzb)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZnCommon.MyControl.MyPanel myPanel3;
        private ZnCommon.MyControl.MyC1FlexGrid McfgRkzb;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButQuery;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private ZnCommon.MyControl.MyDateTime10 mydatetime011;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private System.Windows.Forms.ToolStripButton ButGrid;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyGridQuery myGridQuery1;
        private System.Windows.Forms.ToolStripButton ButHelp;
    }
}
