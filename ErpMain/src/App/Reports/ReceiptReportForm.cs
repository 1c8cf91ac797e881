/*
 * Shows a docked report that merges two summary queries into one grid, using a selectable grouping
 * and an optional warehouse filter. On load, the form fills the combo boxes and builds
 * `_dictFzfs`, whose keys are shown in `ComFzfs` and whose values go into the query text. It also
 * picks the title, print type and query strings from `_strRc`, and binds an initial table to the
 * grid. The query button builds a period condition and runs the same SQL template once with each
 * of the two query prefixes. `SumQuery` folds both result sets into `_dtQuery` by a key column.
 * Each grid refresh adds a totals row, and print and column-setup both work on that grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnTcProc.MyClass;
using ErpMain.Properties;

namespace App.Reports
{
    using StringTable;
    public class ReceiptReportForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon;  //执行Sql类
        private DataTable _dtQuery;  //查询结果集
        private readonly BindingSource _bsQuery;  //查询结果数据集
        private string _strQuery;  //查询SQL语句
        private string _strQzbk;  //查询账簿卡片语句
        private string _strQzbt;  //查询账簿头语句
        private readonly string _strRc;  //作业日程号码
        private int _iPrint;  //打印类型
        /// <summary>
        /// Maps each grouping label shown in `ComFzfs` to the SQL expression substituted into the
        /// query for that grouping; the displayed text must match a key exactly, since the query
        /// reads it back with the indexer.
        /// </summary>
        private Dictionary<string, string> _dictFzfs;

        public ReceiptReportForm(string strRc)
        {
            _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
            _bsQuery = new BindingSource();
            // Upper-cased and trimmed so the equality checks in the load handler match, and so the
            // first character can be taken for the prefix strings; an empty code would make those
            // `Substring` calls throw.
            _strRc = strRc.ToUpper().Trim();
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private IContainer components = null;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton ButHelp;
        private ToolStripButton ButExit;
        private MyDateTime10 mydatetime011;
        private MyC1FlexGrid McfgRkzb;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private MyPanel myPanel3;
        private MyComboBox ComFzfs;
        private Label label4;
        private MyComboBox ComCkmc;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; every name and caption is read from `StringTable`, and the grid's
        /// `AfterDataRefresh` hook wires in the totals row.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReceiptReportForm));
            mydatetime011 = new MyDateTime10();
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            McfgRkzb = new MyC1FlexGrid();
            myPanel3 = new MyPanel();
            ComFzfs = new MyComboBox();
            label4 = new Label();
            ComCkmc = new MyComboBox();
            label2 = new Label();
            toolStrip2.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // mydatetime011
            // 
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.BackgroundImage = Resources.tool;
            mydatetime011.Font = new Font(StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(12, 2);
            mydatetime011.Name = StringTable.GetString(14546);
            mydatetime011.Size = new Size(264, 27);
            mydatetime011.StrRq = StringTable.GetString(14576);
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = StringTable.GetString(14584);
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButPrint, ButGrid, ButHelp, ButExit });
            toolStrip2.Location = new Point(0, 31);
            toolStrip2.Name = StringTable.GetString(14226);
            toolStrip2.Size = new Size(1124, 31);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = StringTable.GetString(14226);
            // 
            // ButQuery
            // 
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Resources.a02018;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = StringTable.GetString(14250);
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = StringTable.GetString(30670);
            ButQuery.Click += ButQueryClick;
            // 
            // ButPrint
            // 
            ButPrint.Image = Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = StringTable.GetString(14342);
            ButPrint.Size = new Size(67, 21);
            ButPrint.Text = StringTable.GetString(14362);
            ButPrint.Click += ButPrint_Click;
            // 
            // ButGrid
            // 
            ButGrid.Image = Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = StringTable.GetString(14378);
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = StringTable.GetString(14396);
            ButGrid.Click += ButGrid_Click;
            // 
            // ButHelp
            // 
            ButHelp.AutoToolTip = false;
            ButHelp.Image = Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = StringTable.GetString(14412);
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = StringTable.GetString(14430);
            ButHelp.Click += ButHelpClick;
            // 
            // ButExit
            // 
            ButExit.AutoToolTip = false;
            ButExit.Image = Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = StringTable.GetString(21554);
            ButExit.Size = new Size(67, 21);
            ButExit.Text = StringTable.GetString(14482);
            ButExit.Click += ButExitClick;
            // 
            // McfgRkzb
            // 
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = StringTable.GetString(12332);
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.Font = new Font(StringTable.GetString(240), 9F);
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Language = (C1.Util.Localization.Language)20;
            McfgRkzb.Location = new Point(0, 62);
            McfgRkzb.Name = StringTable.GetString(14166);
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(1124, 501);
            McfgRkzb.StyleInfo = resources.GetString(StringTable.GetString(14186));
            McfgRkzb.TabIndex = 6;
            McfgRkzb.AfterDataRefresh += McfgRkzbAfterDataRefresh;
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(ComFzfs);
            myPanel3.Controls.Add(label4);
            myPanel3.Controls.Add(ComCkmc);
            myPanel3.Controls.Add(label2);
            myPanel3.Controls.Add(mydatetime011);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = StringTable.GetString(14498);
            myPanel3.Size = new Size(1124, 31);
            myPanel3.TabIndex = 8;
            // 
            // ComFzfs
            // 
            ComFzfs.DropDownHeight = 300;
            ComFzfs.DropDownStyle = ComboBoxStyle.DropDownList;
            ComFzfs.Font = new Font(StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComFzfs.FormattingEnabled = true;
            ComFzfs.IntegralHeight = false;
            ComFzfs.Location = new Point(518, 3);
            ComFzfs.Name = StringTable.GetString(30690);
            ComFzfs.Size = new Size(103, 25);
            ComFzfs.TabIndex = 10;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(458, 7);
            label4.Name = StringTable.GetString(2638);
            label4.Size = new Size(56, 17);
            label4.TabIndex = 9;
            label4.Text = StringTable.GetString(30658);
            // 
            // ComCkmc
            // 
            ComCkmc.DropDownHeight = 300;
            ComCkmc.DropDownStyle = ComboBoxStyle.DropDownList;
            ComCkmc.Font = new Font(StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComCkmc.FormattingEnabled = true;
            ComCkmc.IntegralHeight = false;
            ComCkmc.Location = new Point(357, 3);
            ComCkmc.Name = StringTable.GetString(30708);
            ComCkmc.Size = new Size(88, 25);
            ComCkmc.TabIndex = 8;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(322, 7);
            label2.Name = StringTable.GetString(4750);
            label2.Size = new Size(32, 17);
            label2.TabIndex = 7;
            label2.Text = StringTable.GetString(29214);
            // 
            // ReceiptReportForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1124, 563);
            Controls.Add(McfgRkzb);
            Controls.Add(toolStrip2);
            Controls.Add(myPanel3);
            Font = new Font(StringTable.GetString(240), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject(StringTable.GetString(5080));
            Name = StringTable.GetString(30726);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetString(30750);
            Load += ReceiptReportFormLoad;
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private void ReceiptReportFormLoad(object sender, EventArgs e)
        {
            //账簿名称
            JxcMyCommon.GetDict(ComCkmc, (int)GridDict.V_SY_CK);
            // The extra entry is the "no filter" value: the query compares the selected text
            // against this same string and skips the warehouse condition when they are equal.
            ComCkmc.Items.Add(StringTable.GetString(27772));
            ComCkmc.Text = StringTable.GetString(27772);
            _dictFzfs = new Dictionary<string, string> { { StringTable.GetString(29214), StringTable.GetString(5734) },
                                                                   { StringTable.GetString(30164), StringTable.GetString(7166) },
                                                                   { StringTable.GetString(23600), MySql.SqlSubString(StringTable.GetString(7166), 1, 7) },
                                                                   { StringTable.GetString(30172), StringTable.GetString(7192) } };
            // Only these two codes add two more grouping choices, a title and a print type; for
            // any other code `_iPrint` stays 0 and only the first four groupings exist.
            if (_strRc == StringTable.GetString(8158))
            {
                _dictFzfs.Add(StringTable.GetString(30182), StringTable.GetString(30194));
                _dictFzfs.Add(StringTable.GetString(8654), StringTable.GetString(7154));
                Text = StringTable.GetString(30206);
                _iPrint = 49;
            }
            else if (_strRc == StringTable.GetString(8182))
            {
                _dictFzfs.Add(StringTable.GetString(30224), StringTable.GetString(30194));
                _dictFzfs.Add(StringTable.GetString(8664), StringTable.GetString(7154));
                Text = StringTable.GetString(29270);
                _iPrint = 50;
            }
            _strQuery = string.Format(StringTable.GetString(30236), _strRc);
            // Both prefixes use only the first character of the code; `SumQuery` later reads the
            // second character of each formatted prefix to tell the two sources apart.
            _strQzbk = string.Format(StringTable.GetString(30256), _strRc.Substring(0, 1));
            _strQzbt = string.Format(StringTable.GetString(30274), _strRc.Substring(0, 1));

            //复制方式
            SetComFzfs();

            // `_dtQuery` is created here and reused by every later query, which clears and refills
            // its rows, so its columns come from this call and the query button needs the load
            // handler to have run.
            _dtQuery = MySql.GetSY_SYSGRIDSEU(_strQuery);
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsQuery, _strQuery, new string[0], StringTable.GetString(12712));
        }

        /// <summary>
        ///     设置查询方式
        /// </summary>
        private void SetComFzfs()
        {
            ComFzfs.Items.Clear();
            foreach (var key in _dictFzfs.Keys)
            {
                if (!string.IsNullOrEmpty(key.Trim()))
                {
                    ComFzfs.Items.Add(key.Trim());
                }
            }
            // The default text is the first dictionary key, so the initial selection always has a
            // matching entry in `_dictFzfs`.
            ComFzfs.Text = StringTable.GetString(29214);
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            // Unbinds the grid while rows are cleared and both result sets are merged, then
            // rebinds once at the end so the totals row is rebuilt on the finished table.
            _bsQuery.DataSource = null;
            _dtQuery.Rows.Clear();
            //期间条件
            string strQjtj = ZnCommon.ZnClass.ZnGeneral.GetQzrq(mydatetime011, StringTable.GetString(7166), ZnDatabaseConnection.Model.SkqEnum.DateTimeType.yyyyMM) + String.Format(StringTable.GetString(30292), MySql.SqlBit(false));
            string strCkmc = ComCkmc.Text.Trim();
            if (strCkmc != StringTable.GetString(27772))
            {
                // Single quotes are doubled so a warehouse name containing a quote stays inside
                // its SQL string literal.
                strQjtj += string.Format(StringTable.GetString(30362), strCkmc.Replace("'", "''"));
            }
            // Both prefixes run through the same template with the same period condition and
            // grouping, and their results accumulate into one table, so the order does not change
            // the final sums.
            string[] arr = { _strQzbk, _strQzbt };
            foreach (string strQz in arr)
            {
                string strSql = string.Format(StringTable.GetString(30396), strQz, strQjtj, _dictFzfs[ComFzfs.Text]);
                SumQuery(strSql, strQz.Substring(1, 1));
            }
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsQuery, _strQuery, new string[0], StringTable.GetString(12712));
        }

        //汇总查询
        private void SumQuery(string strSql, string strKt)
        {
            DataTable dtXj = _runsqlcommon.GetDataTableSql(strSql, "");
            foreach (DataRow drXj in dtXj.Rows)
            {
                // Finds the existing row for this key so a key returned by both queries ends up in
                // a single row rather than two.
                DataRow[] arr = _dtQuery.Select(String.Format(StringTable.GetString(6692), drXj[StringTable.GetString(6494)]));
                DataRow dr;
                if (arr.Length == 0)
                {
                    dr = _dtQuery.NewRow();
                    dr[StringTable.GetString(6494)] = drXj[StringTable.GetString(6494)];
                    _dtQuery.Rows.Add(dr);
                }
                else
                {
                    dr = arr[0];
                }
                //库存标志
                if (strKt == StringTable.GetString(7972))
                {
                    dr[StringTable.GetString(29910)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(29910)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(8540)]);
                    dr[StringTable.GetString(30586)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30586)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(13154)]);
                    dr[StringTable.GetString(22862)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(22862)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(7082)]);
                }
                else
                {
                    dr[StringTable.GetString(29922)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(29922)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(8540)]);
                    dr[StringTable.GetString(30598)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30598)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(13154)]);
                    dr[StringTable.GetString(30610)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30610)]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drXj[StringTable.GetString(7082)]);
                }
                // Differences are recomputed after every merged row, so they reflect whatever both
                // sides hold so far; for example, 10 added from one source and 4 from the other
                // gives 6.
                dr[StringTable.GetString(29972)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(29910)]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(29922)]);
                dr[StringTable.GetString(30622)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30586)]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30598)]);
                dr[StringTable.GetString(30634)] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(22862)]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dr[StringTable.GetString(30610)]);
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(88);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Adds a totals row over the six accumulated columns and the three difference columns
            // after each rebind.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { StringTable.GetString(29910), StringTable.GetString(30586), StringTable.GetString(22862), StringTable.GetString(29922), StringTable.GetString(30598), StringTable.GetString(30610), StringTable.GetString(29972), StringTable.GetString(30622), StringTable.GetString(30634) }, true);
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            // Passes the current warehouse and grouping texts so the printout can show the filter
            // that was used.
            var hashParam = new Hashtable { { StringTable.GetString(30646), ComCkmc.Text }, { StringTable.GetString(30658), ComFzfs.Text } };
            ZnGeneral.MyPrint(McfgRkzb, _iPrint, hashParam);
        }

        private void ButGrid_Click(object sender, EventArgs e)
        {
            // After the user confirms new column settings, the query is rerun so the grid is
            // rebuilt with the changed layout.
            if (MyC1GridClass.ButGridColSet(_strQuery, McfgRkzb, StringTable.GetString(12712)) == DialogResult.OK)
            {
                ButQueryClick(sender, e);
            }
        }
    }
}
