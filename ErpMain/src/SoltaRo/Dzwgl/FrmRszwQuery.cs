/*
 * Builds a grouped summary report over a source table named by the caller. The load handler sets
 * the window title and the base query, then runs the same query path that the query button uses.
 * Each query reads the date range and the checked grouping option, sums Sl and Sl-Zz for each
 * group, binds the result to the grid and sends the two sums to the chart. The grid's refresh
 * event adds a totals row. The settings button rebinds the grid after its columns change, and
 * printing reuses the grouping label saved by the last query.
 */
#region

using C1.Win.C1FlexGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;

#endregion

namespace SoltaRo.Dzwgl
{
    public class FrmRszwQuery : DockContent
    {
        /// <summary>
        /// Holds the result of the last query. It is replaced each time the query runs.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// Created once and reused, so the query and the settings button rebind the grid to the
        /// same source.
        /// </summary>
        private readonly BindingSource _bsZb;
        /// <summary>
        /// Base query that becomes the source of the grouped statement. It stays empty until the
        /// load handler sets it.
        /// </summary>
        private string _strZb = "";
        private readonly string _strSz;
        /// <summary>
        /// Kept after a query so printing labels the report with the grouping that produced the
        /// grid.
        /// </summary>
        private string strFzxh = "";

        private IContainer components;
        private MyPanel myPanel1;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton8;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel3;
        private MyC1FlexGrid McfgRkzb;
        private ToolStripButton ButGrid;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private Label label1;
        private RadioButton radioButton1;
        private ToolStripButton ButPrint;
        private SplitContainer splitContainer1;
        private MyChar myChar1;
        private RadioButton radioButton7;

        public FrmRszwQuery(string strSz)
        {
            InitializeComponent();
            _bsZb = new BindingSource();
            // Upper-cased and trimmed so the checks in the load handler match regardless of the
            // caller's casing. The same value is also used as the source table name.
            _strSz = strSz.ToUpper().Trim();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmRszwQueryLoad(object sender, EventArgs e)
        {
            // Only these two values set a specific title; any other value keeps the designer title
            // "统计查询".
            if (_strSz == "RS-ZY")
            {
                Text = "任务分析总计";
            }
            else if (_strSz == "RS-GG")
            {
                Text = "不规范分析总计";
            }
            // The hyphen is replaced to form the table name, e.g. "RS-ZY" gives "Select * from
            // RS_ZY order by Zt,Rq".
            _strZb = string.Format("Select * from {0} order by Zt,Rq", _strSz.Replace("-", "_"));
            // The report fills as soon as the window opens, using the default grouping and date
            // range.
            ButQueryClick(sender, e);
        }

        /// <summary>
        /// 查询统计
        /// </summary>
        private void ButQueryClick(object sender, EventArgs e)
        {
            // Only rows whose zt is false are counted, on top of the date range.
            string strQzrq = ZnGeneral.GetQzrq(mydatetime011, "Rq", SkqEnum.DateTimeType.YyyyMmDd)
                             + string.Format(@" And zt={0}", MySql.SqlBit(false));

            //根据单选按钮设置分组
            string strFz = "";
            // The first checked option wins. Each option maps to one SQL grouping expression and
            // saves its own text for the chart and the printout.
            if (radioButton1.Checked)
            {
                strFz = "zyn";
                strFzxh = radioButton1.Text;
            }
            else if (radioButton2.Checked)
            {
                strFz = "scbms";
                strFzxh = radioButton2.Text;
            }
            else if (radioButton3.Checked)
            {
                strFz = "sczu";
                strFzxh = radioButton3.Text;
            }
            else if (radioButton4.Checked)
            {
                strFz = "scxh";
                strFzxh = radioButton4.Text;
            }
            else if (radioButton5.Checked)
            {
                strFz = "Rq";
                strFzxh = radioButton5.Text;
            }
            else if (radioButton6.Checked)
            {
                strFz = "Zxm";
                strFzxh = radioButton6.Text;
            }
            else if (radioButton7.Checked)
            {
                // Groups by the first seven characters of Rq, i.e. the year-month part of a
                // yyyy-MM-dd value.
                strFz = string.Format(MySql.SqlSubString("Rq", 1, 7));
                strFzxh = radioButton7.Text;
            }

            // Double braces survive this first Format as {0}..{3}, so GetDataTable fills them with
            // the source query, the filter and the grouping expression (twice: Group By and Order
            // By). The selected grouping column must equal the Group By expression.
            _dtZb = MySql.GetDataTable(string.Format(@"Select Sum(Sl) As Sl,Sum(Sl-Zz) As Xxzc,{0}
                                From {{0}}
                                Where {{1}}
                                Group By {{2}} Order By {{3}}", strFz), _strZb, strQzrq, strFz, strFz);

            // Setting DataSource to the new table refreshes the grid, which raises
            // AfterDataRefresh and adds the totals row again.
            _bsZb.DataSource = _dtZb;
            // The grid layout key "JXC,RSZW,RSZW-ZY" must match the key used in ButGridClick, or
            // the saved column settings will not apply here.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "JXC,RSZW,RSZW-ZY", new string[] { }, "Order");

            //图形
            DataTable dtTemp = _dtZb.DefaultView.ToTable(false, new[] {"Xxzc", "Sl"});
            // The chart receives only the Xxzc and Sl columns, in that order. The grouping column
            // is left out of its data.
            myChar1.CharData = dtTemp;
            // Substring(1) drops the first character of the option text, e.g. "按项目" becomes "项目".
            // It throws if strFzxh is empty, which cannot happen while one option stays checked
            // (radioButton1 starts checked).
            myChar1.CharAxisXText = string.Format("{0}Zt", strFzxh.Substring(1));
            myChar1.CharAxisYText = "状态";
            myChar1.CharAxisXLabel = true;
            // Joins the raw date-range text with the option text, e.g. the range text followed by
            // "按专业进度一览表".
            myChar1.CharHeaderText = mydatetime011.Value + strFzxh + "进度一览表";
        }

        /// <summary>
        /// Grid设置
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebound only when the settings dialog returns OK; cancelling leaves the
            // current layout in place.
            if (MyC1GridClass.ButGridColSet("JXC,RSZW,RSZW-ZY", McfgRkzb, "Order") == DialogResult.OK)
            {
                // The column settings only take effect when the grid is rebound.
                MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "JXC,RSZW,RSZW-ZY", new string[] { }, "Order");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Only Sl is totalled; the Xxzc column gets no sum in the totals row.
            MyC1GridClass.AddRowHj(McfgRkzb, new string[]{"Sl"}, true);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void ButPrint_Click(object sender, EventArgs e)
        {
            // The date text and grouping label go to the printout under the keys Rq and FzMc. If
            // no query has run, FzMc is an empty string.
            var ht = new Hashtable {{"Rq", mydatetime011.Value}, {"FzMc", strFzxh}};
            ZnGeneral.MyPrint(McfgRkzb, 80, ht);
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the option bar at the top, the date and toolbar strip below it, and a split
        /// view with the grid on the left and the chart on the right. It hooks up the click, load
        /// and grid-refresh handlers and starts with radioButton1 checked, so the first query
        /// groups by that option.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmRszwQuery));
            splitContainer1 = new SplitContainer();
            McfgRkzb = new MyC1FlexGrid();
            myChar1 = new MyChar();
            myPanel1 = new MyPanel();
            mydatetime011 = new MyDateTime10();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButPrint = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            myPanel3 = new MyPanel();
            radioButton7 = new RadioButton();
            radioButton6 = new RadioButton();
            radioButton5 = new RadioButton();
            radioButton4 = new RadioButton();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            label1 = new Label();
            radioButton1 = new RadioButton();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 68);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(McfgRkzb);
            splitContainer1.Panel2.Controls.Add(myChar1);
            splitContainer1.Size = new Size(816, 396);
            splitContainer1.SplitterDistance = 436;
            splitContainer1.TabIndex = 7;
            // 
            // McfgRkzb
            // 
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.Font = new Font("微软雅黑", 9f);
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Location = new Point(0, 0);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(436, 396);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            // 
            // myChar1
            // 
            myChar1.BackColor = Color.Transparent;
            myChar1.BorderStyle = BorderStyle.Fixed3D;
            myChar1.CharAxisXLabel = false;
            myChar1.CharAxisXText = null;
            myChar1.CharAxisYText = null;
            myChar1.CharData = null;
            myChar1.Dock = DockStyle.Fill;
            myChar1.Location = new Point(0, 0);
            myChar1.Name = "myChar1";
            myChar1.Size = new Size(376, 396);
            myChar1.TabIndex = 0;
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(mydatetime011);
            myPanel1.Controls.Add(toolStrip2);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 37);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(816, 31);
            myPanel1.TabIndex = 5;
            // 
            // mydatetime011
            // 
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.BackgroundImage = Properties.Resources.tool;
            mydatetime011.BackgroundImageLayout = ImageLayout.Stretch;
            mydatetime011.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(20, 1);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(263, 27);
            mydatetime011.StrRq = "日期";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "";
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Properties.Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] {ButQuery, ButGrid, ButPrint, toolStripButton8});
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(816, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Properties.Resources.jbcx;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(290, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = "查询统计";
            ButQuery.Click += ButQueryClick;
            // 
            // ButGrid
            // 
            ButGrid.AutoToolTip = false;
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "设置";
            ButGrid.Click += ButGridClick;
            // 
            // ButPrint
            // 
            ButPrint.AutoToolTip = false;
            ButPrint.Image = Properties.Resources.print;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 21);
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrint_Click;
            // 
            // toolStripButton8
            // 
            toolStripButton8.AutoToolTip = false;
            toolStripButton8.Image = Properties.Resources.exit;
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Margin = new Padding(5);
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(67, 21);
            toolStripButton8.Text = "退出";
            toolStripButton8.Click += ButExitClick;
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(radioButton7);
            myPanel3.Controls.Add(radioButton6);
            myPanel3.Controls.Add(radioButton5);
            myPanel3.Controls.Add(radioButton4);
            myPanel3.Controls.Add(radioButton3);
            myPanel3.Controls.Add(radioButton2);
            myPanel3.Controls.Add(label1);
            myPanel3.Controls.Add(radioButton1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(816, 37);
            myPanel3.TabIndex = 5;
            // 
            // radioButton7
            // 
            radioButton7.AutoSize = true;
            radioButton7.BackColor = Color.Transparent;
            radioButton7.Location = new Point(596, 8);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new Size(62, 21);
            radioButton7.TabIndex = 7;
            radioButton7.Text = "按月份";
            radioButton7.UseVisualStyleBackColor = false;
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.BackColor = Color.Transparent;
            radioButton6.Location = new Point(432, 8);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new Size(74, 21);
            radioButton6.TabIndex = 6;
            radioButton6.Text = "按项目";
            radioButton6.UseVisualStyleBackColor = false;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.BackColor = Color.Transparent;
            radioButton5.Location = new Point(508, 8);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new Size(86, 21);
            radioButton5.TabIndex = 5;
            radioButton5.Text = "按日期";
            radioButton5.UseVisualStyleBackColor = false;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.BackColor = Color.Transparent;
            radioButton4.Location = new Point(344, 8);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(86, 21);
            radioButton4.TabIndex = 4;
            radioButton4.Text = "按生产线";
            radioButton4.UseVisualStyleBackColor = false;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.BackColor = Color.Transparent;
            radioButton3.Location = new Point(256, 8);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(86, 21);
            radioButton3.TabIndex = 3;
            radioButton3.Text = "按生产组";
            radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.BackColor = Color.Transparent;
            radioButton2.Location = new Point(168, 8);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(86, 21);
            radioButton2.TabIndex = 2;
            radioButton2.Text = "按生产部门";
            radioButton2.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(22, 10);
            label1.Name = "label1";
            label1.Size = new Size(56, 17);
            label1.TabIndex = 1;
            label1.Text = "FzMc";
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.BackColor = Color.Transparent;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(80, 8);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(86, 21);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "按专业";
            radioButton1.UseVisualStyleBackColor = false;
            // 
            // FrmRszwQuery
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(816, 464);
            Controls.Add(splitContainer1);
            Controls.Add(myPanel1);
            Controls.Add(myPanel3);
            Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmRszwQuery";
            StartPosition = FormStartPosition.CenterParent;
            Text = "统计查询";
            Load += FrmRszwQueryLoad;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
