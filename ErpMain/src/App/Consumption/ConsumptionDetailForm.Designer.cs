using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace App.Consumption
{
    partial class ConsumptionDetailForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumptionDetailForm));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.T开始查询 = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(830, 476);
            this.myPanel2.TabIndex = 6;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.ExcludeHeader;
            this.myC1FlexGrid1.ColumnInfo = "0,0,0,0,0,95,Columns:0{Caption:\" \";Width:47;AllowEditing:False;AllowResizing:True;" +
    "TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = ((C1.Util.Localization.Language)((C1.Util.Localization.Language.Chinese | C1.Util.Localization.Language.English)));
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 36);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(830, 440);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 6;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.MyC1FlexGrid1OwnerDrawCell);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.toolStrip2);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(830, 36);
            this.myPanel1.TabIndex = 8;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.T开始查询,
            this.ButPrint,
            this.ButGrid,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(356, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(474, 36);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // T开始查询
            // 
            this.T开始查询.AutoToolTip = false;
            this.T开始查询.Image = global::ErpMain.Properties.Resources.jbcx;
            this.T开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.T开始查询.Name = "T开始查询";
            this.T开始查询.Size = new System.Drawing.Size(94, 26);
            this.T开始查询.Text = "开始查询";
            this.T开始查询.Click += new System.EventHandler(this.T开始查询Click);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = global::ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 26);
            this.ButPrint.Text = "打印";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 26);
            this.ButGrid.Text = "显示栏";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = global::ErpMain.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 26);
            this.toolStripButton8.Text = "返回";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myComboBox1);
            this.panel1.Controls.Add(this.mydatetime011);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 36);
            this.panel1.TabIndex = 9;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new System.Drawing.Point(267, 5);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(78, 25);
            this.myComboBox1.TabIndex = 8;
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(4, 4);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(267, 30);
            this.mydatetime011.StrRq = "开始时间";
            this.mydatetime011.TabIndex = 7;
            this.mydatetime011.Value = "2010-01-01";
            // 
            // ConsumptionDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(830, 476);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYgTcXfMx";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工提成-销售明细";
            this.Load += new System.EventHandler(this.ConsumptionDetailFormLoad);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
