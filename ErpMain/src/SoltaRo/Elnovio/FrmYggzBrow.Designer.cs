namespace SoltaRo.Elnovio
{
    partial class FrmYggzBrow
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYggzBrow));
            this.McfgCkzb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // McfgCkzb
            // 
            this.McfgCkzb.AutoClipboard = true;
            this.McfgCkzb.BackColor = System.Drawing.Color.White;
            this.McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.McfgCkzb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.McfgCkzb.ColumnInfo = "10,0,0,0,0,85,Columns:0{AutoSearch:2;AutoSearchDelay:-1;Caption:\"\";Width:43;Style:" +
    "\"Data:ygId:Text=ygId;DataType:System.String;TextAlign:LeftCenter;BackColor:" +
    "White;\";SortIndicator:Up;}\t1{Width:78;Style:\"Data:spdwID:Text=spdwID;DataType:S" +
    "ystem.String;BackColor:White;\";SortIndicator:Up;}\t2{Width:111;Style:\"Data:Isbm:" +
    "Text=Isbm;DataType:System.String;TextAlign:CenterCenter;BackColor:White;\";SortI" +
    "ndicator:Up;}\t3{Width:98;Style:\"Data:bmmc:Text=bmmc;DataType:System.String;TextA" +
    "lign:LeftCenter;BackColor:White;\";SortIndicator:Up;}\t4{Width:100;Style:\"Data:Is" +
    "Gw:Text=IsGw;DataType:System.String;TextAlign:CenterCenter;BackColor:White;\";So" +
    "rtIndicator:Up;}\t5{Width:137;Style:\"Data:GwMc:Text=GwMc;DataType:System.String;T" +
    "extAlign:LeftCenter;BackColor:White;\";SortIndicator:Up;}\t6{Width:125;AllowEditin" +
    "g:False;Style:\"Data:ygMch:Text=ygMch;DataType:System.String;TextAlign:LeftCente" +
    "r;BackColor:White;\";SortIndicator:Up;}\t7{Width:119;Style:\"Data:ZgID:Text=ZgID;Da" +
    "taType:System.String;BackColor:White;\";SortIndicator:Up;}\t8{Width:120;Style:\"Da" +
    "ta:cjShij:Text=cjShij;DataType:System.String;BackColor:White;\";SortIndicator:Up" +
    ";}\t9{Width:120;Style:\"Data:shShij:Text=shShij;DataType:System.String;BackColor:W" +
    "hite;\";SortIndicator:Up;}}";
            this.McfgCkzb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McfgCkzb.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.McfgCkzb.ForeColor = System.Drawing.Color.Black;
            this.McfgCkzb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.McfgCkzb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.McfgCkzb.Language = C1.Util.Localization.Language.Chinese;
            this.McfgCkzb.Location = new System.Drawing.Point(0, 31);
            this.McfgCkzb.Name = "McfgCkzb";
            this.McfgCkzb.Rows.Count = 10;
            this.McfgCkzb.Rows.DefaultSize = 20;
            this.McfgCkzb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.McfgCkzb.Size = new System.Drawing.Size(962, 433);
            this.McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
            this.McfgCkzb.TabIndex = 6;
            this.McfgCkzb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.McfgCkzbAfterDataRefresh);
            this.McfgCkzb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.McfgCkzbMouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButGrid,
            this.ButPrint,
            this.ButExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(962, 31);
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
            this.ButAdd.Size = new System.Drawing.Size(68, 21);
            this.ButAdd.Text = "新增(1)";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jbedit;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new System.Windows.Forms.Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(72, 21);
            this.ButEdit.Text = "修改(2)";
            this.ButEdit.Click += new System.EventHandler(this.ButEditClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new System.Windows.Forms.Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(69, 21);
            this.ButDel.Text = "删除(3)";
            this.ButDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 21);
            this.ButPrint.Text = "打印(6)";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButExit
            // 
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 21);
            this.ButExit.Text = "关闭(7)";
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 21);
            this.ButGrid.Text = "列设置";
            this.ButGrid.Click += new System.EventHandler(this.ButGrid_Click);
            // 
            // FrmYggzBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(962, 464);
            this.Controls.Add(this.McfgCkzb);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYggzBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "浏览员工岗位";
            this.Load += new System.EventHandler(this.FrmYggzBrowLoad);
            ((System.ComponentModel.ISupportInitialize)(this.McfgCkzb)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZnCommon.MyControl.MyC1FlexGrid McfgCkzb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private System.Windows.Forms.ToolStripButton ButPrint;
        private System.Windows.Forms.ToolStripButton ButExit;
        private System.Windows.Forms.ToolStripButton ButDel;
        private System.Windows.Forms.ToolStripButton ButGrid;
    }
}
