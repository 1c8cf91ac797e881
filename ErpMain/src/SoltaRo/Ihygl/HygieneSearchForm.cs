/*
 * Shows members from the jc_hyxxb table that match a type string and a number in a docked grid,
 * with re-query, print, bulk SMS and close actions. The constructor keeps the type and number.
 * Load sets the labels and title from the type, copies the number into the up-down box, then runs
 * the first query. Each query replaces the DataTable behind the shared BindingSource. The grid's
 * AfterDataRefresh handler then adds a totals row and writes counts from that same table to the
 * status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SoltaRo.Ihygl
{
    public class HygieneSearchForm : DockContent
    {
        private DataTable _dtJcHyxxb;
        private readonly BindingSource _bsJcHyxxb = new BindingSource();
        private readonly string _strLx;
        private readonly int _iValue;

        private IContainer components;

        public string RunStrMc { get; set; }

        public HygieneSearchForm(string strLx, string iValue)
        {
            _strLx = strLx;
            // The number arrives as a string and is turned into an int once here. Load later
            // copies it into numericUpDown1.
            _iValue = ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(iValue);
            InitializeComponent();
        }

        private void HygieneSearchFormLoad(object sender, EventArgs e)
        {
            // Any type not matched below keeps the designer label texts "卡号<" and "+积分>".
            if (_strLx == "OB卡")
            {
                label1.Text = @"输入卡号";
                label2.Text = @"+积分>";
            }
            else if (_strLx == "散客")
            {
                label1.Text = @"输入散客ID";
                label2.Text = @"+积分>";
            }
            else if (_strLx == "网会员")
            {
                label1.Text = @"输入网会员ID";
                label2.Text = @"+积分>";
            }
            else if (_strLx == "卡号")
            {
                label1.Text = @"输入ID";
                label2.Text = @"+积分>";
            }
            else if (_strLx == "会员登记")
            {
                label1.Text = @"卡号<";
                label2.Text = @"+积分>";
            }

            // NumericUpDown throws ArgumentOutOfRangeException for values outside its range, which
            // the designer sets to 0–9999999.
            numericUpDown1.Value = _iValue;
            Text = _strLx + @"查询";

            ButAddClick(sender, e);
        }

        /// <summary>
        /// 根据条件查询会员，并显示
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            // The value is read from the up-down box, not from _iValue, so an edited number takes
            // effect on re-query.
            string strWhere = ZnTcProc.MyClass.HyClass.GetHyWhere(_strLx, (int)numericUpDown1.Value);

            _dtJcHyxxb = ZnCommon.ZnClass.MySql.GetDataTable("*", "jc_hyxxb", strWhere);
            _bsJcHyxxb.DataSource = _dtJcHyxxb;

            // The sort is set after the new DataSource so that it applies to the fresh table: HDSJ
            // first, then HDCS, then KH.
            _bsJcHyxxb.Sort = @"HDSJ,HDCS,KH";

            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsJcHyxxb, "jc_hyxxb", new string[0]);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ButPrintClick(object sender, EventArgs e)
        {
            ZnCommon.ZnClass.ZnGeneral.MyPrint(myC1FlexGrid1, 28);
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "HYTYPEMC", "BYJF", "BYJFJE", "sx1", "sx2", "sx3", "sx4", "sx5", "sx6", "sx7", "sx8" }, true);

            // Count(kh) skips null kh values. For example, 10 rows with 7 marked '是' and 3 marked
            // otherwise show 【10】【7】【3】.
            TxtTs.Text = string.Format(@"共查找到【{0}】个会员，当前可用规则积分：【{1}】，规则积分余额：【{2}】。", _dtJcHyxxb.Compute(@"Count(kh)", ""), _dtJcHyxxb.Compute(@"Count(kh)", @"YXBZ='是'"), _dtJcHyxxb.Compute(@"Count(kh)", @"YXBZ<>'是'"));
        }

        private void ButSmcClick(object sender, EventArgs e)
        {
            // DataTable.Select applies the BindingSource filter but not its Sort, so the SMS form
            // gets the rows in table order.
            DataRow[] drHyxxb = _dtJcHyxxb.Select(_bsJcHyxxb.Filter);

            ZnCommon.ZnForm.FrmSms frmSms = new ZnCommon.ZnForm.FrmSms(drHyxxb, @"");
            frmSms.Show();
        }

        #region 自动生成的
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HygieneSearchForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TxtTs = new System.Windows.Forms.ToolStripStatusLabel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButSmc = new System.Windows.Forms.ToolStripButton();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TxtTs});
            this.statusStrip1.Location = new System.Drawing.Point(0, 393);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(691, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TxtTs
            // 
            this.TxtTs.Margin = new System.Windows.Forms.Padding(11, 3, 0, 2);
            this.TxtTs.Name = "TxtTs";
            this.TxtTs.Size = new System.Drawing.Size(131, 17);
            this.TxtTs.Text = "toolStripStatusLabel1";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,105,Columns:0{Width:53;}\t1{AllowFiltering:False;}\t2{Width:46;}\t";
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
            this.myC1FlexGrid1.Size = new System.Drawing.Size(691, 362);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.toolStrip1);
            this.myPanel2.Controls.Add(this.panel2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(691, 31);
            this.myPanel2.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButSmc,
            this.ButGrid,
            this.ButExit});
            this.toolStrip1.Location = new System.Drawing.Point(264, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(427, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.ajb121;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(92, 21);
            this.ButAdd.Text = "重新查询撒";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButSmc
            // 
            this.ButSmc.AutoToolTip = false;
            this.ButSmc.Image = global::SoltaRo.Properties.Resources.a01675;
            this.ButSmc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSmc.Margin = new System.Windows.Forms.Padding(5);
            this.ButSmc.Name = "ButSmc";
            this.ButSmc.Size = new System.Drawing.Size(96, 21);
            this.ButSmc.Text = "短信群发发送";
            this.ButSmc.Click += new System.EventHandler(this.ButSmcClick);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(67, 21);
            this.ButGrid.Text = "表格(&P)";
            this.ButGrid.Click += new System.EventHandler(this.ButPrintClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(67, 21);
            this.ButExit.Text = "退出(&X)";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.numericUpDown1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(264, 31);
            this.panel2.TabIndex = 1;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(121, 4);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 23);
            this.numericUpDown1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(184, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "+积分>";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "卡号<";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HygieneSearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::SoltaRo.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(691, 415);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHyglSr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【卡号+积分】查询";
            this.Load += new System.EventHandler(this.HygieneSearchFormLoad);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButGrid;
        private Label label1;
        private Panel panel2;
        private NumericUpDown numericUpDown1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel TxtTs;
        private Label label2;
        private ToolStripButton ButSmc;
    }
}
