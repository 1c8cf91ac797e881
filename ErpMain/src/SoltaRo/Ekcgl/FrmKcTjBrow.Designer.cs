namespace SoltaRo.Ekcgl
{
    partial class FrmKcTjBrow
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKcTjBrow));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.McfgCkzb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.myQuery1 = new ZnCommon.MyControl.MyQuery();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgCkzb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 60);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(962, 404);
            this.myPanel2.TabIndex = 6;
            // 
            // McfgCkzb
            // 
            this.McfgCkzb.AutoClipboard = true;
            this.McfgCkzb.BackColor = System.Drawing.Color.White;
            this.McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgCkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.McfgCkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.McfgCkzb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McfgCkzb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.McfgCkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.McfgCkzb.Font = new System.Drawing.Font("宋体", 9F);
            this.McfgCkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgCkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.McfgCkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.McfgCkzb.Language = C1.Util.Localization.Language.Chinese;
            this.McfgCkzb.Location = new System.Drawing.Point(0, 40);
            this.McfgCkzb.Name = "McfgCkzb";
            this.McfgCkzb.Rows.Count = 10;
            this.McfgCkzb.Rows.DefaultSize = 20;
            this.McfgCkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.McfgCkzb.Size = new System.Drawing.Size(962, 364);
            this.McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            this.McfgCkzb.TabIndex = 6;
            this.McfgCkzb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.McfgCkzbMouseDoubleClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(962, 40);
            this.myPanel3.TabIndex = 5;
            // 
            // myQuery1
            // 
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myQuery1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myQuery1.Location = new System.Drawing.Point(16, 4);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = "myQuery1";
            this.myQuery1.Size = new System.Drawing.Size(416, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 8;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.mydatetime011);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.toolStrip2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(962, 60);
            this.myPanel1.TabIndex = 5;
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.mydatetime011.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(16, 1);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(266, 27);
            this.mydatetime011.StrRq = "统计日期";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = "2014-08-11";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButPrint,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(962, 29);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.a05896;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(68, 19);
            this.ButAdd.Text = "新增(&A)";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 19);
            this.ButEdit.Text = "修改(&O)";
            this.ButEdit.Click += new System.EventHandler(this.ButEditClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 19);
            this.ButPrint.Text = "打印(&P)";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::SoltaRo.Properties.Resources.jb988;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 19);
            this.toolStripButton2.Text = "设置(&N)";
            this.toolStripButton2.Click += new System.EventHandler(this.ButGridClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButQuery,
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(962, 31);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = global::SoltaRo.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButQuery.Margin = new System.Windows.Forms.Padding(290, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 21);
            this.ButQuery.Text = "查询(&Q)";
            this.ButQuery.Click += new System.EventHandler(this.ButQueryClick);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoToolTip = false;
            this.toolStripButton7.Image = global::SoltaRo.Properties.Resources.jbhelp;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton7.Text = "帮助(&L)";
            this.toolStripButton7.Click += new System.EventHandler(this.ButHelpClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = global::SoltaRo.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton8.Text = "退出(&E)";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // FrmKcTjBrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(962, 464);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKcTjBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "先进先出存储统计";
            this.Load += new System.EventHandler(this.FrmKcTjBrowLoad);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable _dtCkZb;
        private readonly System.Windows.Forms.BindingSource _bsCkZb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButQuery;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private ZnCommon.MyControl.MyDateTime10 mydatetime011;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private ZnCommon.MyControl.MyQuery myQuery1;
        private ZnCommon.MyControl.MyC1FlexGrid McfgCkzb;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
