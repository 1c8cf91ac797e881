/*
 * A docked report form that shows stock statistics in a grid and can rebuild them. The grid's
 * table (_dtZb) is replaced by the Load handler and by the query button, and is then bound through
 * GridRef; each rebind raises AfterDataRefresh, which appends the totals row. The rebuild button
 * merges three SQL results into one table by item key through KcAdd. It then replaces the stored
 * table with that result and re-runs the query so the grid shows it.
 */
namespace App.Consumption
{
    using StringTable;
    using C1.Util.Localization;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1FlexGrid.Util.BaseControls;
    using SkqExtensions;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.NetDataAcess;
    using ZnDatabaseConnection.ZnPub;
    using ZnTcProc.MyClass;

    public class StockReportForm : DockContent
    {
        /// <summary>
        /// One shared instance serves the query, the three rebuild sources, the delete and the bulk
        /// insert.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Replaced as a whole by the Load handler and ButQueryClick rather than edited in place,
        /// so GridRef must run after each replacement.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// Created once and reused; GridRef only swaps its DataSource, so the grid keeps the same
        /// binding object across reloads.
        /// </summary>
        private readonly BindingSource _bsZb;
        private IContainer components;
        private MyPanel myPanel3;
        private MyC1FlexGrid McfgRkzb;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton8;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private MyQuery myQuery1;
        private ToolStripButton ButUp;

        public StockReportForm()
        {
            this._runsqlcommon = new RunSqlCommon();
            this._bsZb = new BindingSource();
            this.components = null;
            this.InitializeComponent();
        }

        private void StockReportFormLoad(object sender, EventArgs e)
        {
            // The query control gets its grid and field dictionary here, because
            // InitializeComponent sets MyDictFiels to null.
            this.myQuery1.MyC1FlexGrid1 = this.McfgRkzb;
            // The first value, StringTable.Get(5692), is the same column KcAdd uses as the merge
            // key.
            this.myQuery1.MyDictFiels = new Dictionary<string, string>
            {
                { StringTable.Get(15372), StringTable.Get(5692) },
                { StringTable.Get(15380), StringTable.Get(6494) },
                { StringTable.Get(15388), StringTable.Get(6526) },
                { StringTable.Get(15398), StringTable.Get(6502) },
                { StringTable.Get(15408), StringTable.Get(6510) },
                { StringTable.Get(15418), StringTable.Get(6518) }
            };
            // Starts from the stored grid data before any query is run.
            this._dtZb = ZnCommon.ZnClass.MySql.GetSY_SYSGRIDSEU(StringTable.Get(15428));
            this.GridRef();
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            // Formatting with an empty argument array means the template can hold no {0}-style
            // placeholders, or string.Format throws a FormatException.
            string str = string.Format(StringTable.Get(15448), new object[0]);
            // The column list from GetFiels and str are formatted into template 15476, and the
            // query result replaces _dtZb.
            this._dtZb = this._runsqlcommon.GetDataTableSql(string.Format(StringTable.Get(15476), ZnCommon.ZnClass.MySql.GetFiels(StringTable.Get(15428), StringTable.Get(15622)), str), "");
            this.GridRef();
        }

        /// <summary>
        /// Rebinds the grid to the current _dtZb; every reload of _dtZb must be followed by this
        /// call.
        /// </summary>
        private void GridRef()
        {
            this._bsZb.DataSource = this._dtZb;
            // StringTable.Get(15428) is the same name passed by the Load handler, ButGridClick and
            // ButUpClick, so column settings and data all refer to one grid definition.
            ZnCommon.ZnClass.MyC1GridClass.GetC1FlexGrid(this.McfgRkzb, this._bsZb, StringTable.Get(15428), new string[0], StringTable.Get(12712));
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // Only an OK result rebinds, so cancelling the column settings leaves the grid
            // unchanged.
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet(StringTable.Get(15428), this.McfgRkzb, StringTable.Get(12712)) == DialogResult.OK)
            {
                this.GridRef();
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.GetHelp(0x67);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Adds the totals row each time the grid rebinds, summing the listed columns.
        /// </summary>
        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The summed columns include those KcAdd writes, such as the difference column
            // StringTable.Get(5806), so the totals cover the rebuilt figures.
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(this.McfgRkzb, new string[]
            {
                StringTable.Get(15642),
                StringTable.Get(15654),
                StringTable.Get(6016),
                StringTable.Get(15666),
                StringTable.Get(15678),
                StringTable.Get(5806),
                StringTable.Get(15690)
            }, true);
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Prints the grid as currently bound, including the totals row added after the last
            // rebind.
            ZnCommon.ZnClass.ZnGeneral.MyPrint(this.McfgRkzb, 0x74, null);
        }

        /// <summary>
        /// Rebuilds the statistics after confirmation, loading the three sources in a fixed order
        /// because each KcAdd call reads columns earlier calls may have written.
        /// </summary>
        private void ButUpClick(object sender, EventArgs e)
        {
            if (SkqMess.MessageOKCancel(StringTable.Get(15702)))
            {
                // ztable collects the results of all three KcAdd calls and is written back under
                // StringTable.Get(15428), the name the grid and query use.
                DataTable ztable = ZnCommon.ZnClass.MySql.GetDataTable(StringTable.Get(5708), StringTable.Get(15428), StringTable.Get(7072));
                DataTable dataTableSql = this._runsqlcommon.GetDataTableSql(StringTable.Get(15746), "");
                dataTableSql.TableName = StringTable.Get(8158);
                KcAdd(ztable, dataTableSql);
                dataTableSql = this._runsqlcommon.GetDataTableSql(StringTable.Get(16000), "");
                dataTableSql.TableName = StringTable.Get(16254);
                KcAdd(ztable, dataTableSql);
                dataTableSql = this._runsqlcommon.GetDataTableSql(StringTable.Get(16262), "");
                dataTableSql.TableName = StringTable.Get(16548);
                KcAdd(ztable, dataTableSql);
                // The stored statistics are deleted only after all three sources are merged, and
                // then rewritten in full from ztable, so an exception during the merge leaves the
                // old data in place.
                this._runsqlcommon.RunDataDel(StringTable.Get(15428), null);
                this._runsqlcommon.RunDataAddAll(ztable);
                // Re-queries so the grid shows the rebuilt data rather than the stale table.
                this.ButQueryClick(sender, e);
                SkqMess.Message(StringTable.Get(16556));
            }
        }

        /// <summary>
        /// Merges one source table into dtKc, keyed by the column read via StringTable.Get(5692);
        /// dtBakR.TableName must be set first because it prefixes every column written here, so
        /// each source fills its own set of columns in the shared row.
        /// </summary>
        private static void KcAdd(DataTable dtKc, DataTable dtBakR)
        {
            string tableName = dtBakR.TableName;
            foreach (DataRow dr in dtBakR.Rows)
            {
                // The quantity d is read once per source row and used both as the stored value and
                // as the unit-price divisor below.
                decimal d = DataConversion.GetValueDecimal(dr[StringTable.Get(16570)]);
                DataRow[] dataRowArray = dtKc.Select(string.Format(StringTable.Get(9254), dr[StringTable.Get(5692)]));
                DataRow dataRow;
                // An item with no row yet gets a new one holding only its key; later sources then
                // find it through Select and update it in place.
                if (dataRowArray.Length == 0)
                {
                    dataRow = dtKc.NewRow();
                    dataRow[StringTable.Get(5692)] = dr[StringTable.Get(5692)];
                    dtKc.Rows.Add(dataRow);
                }
                else
                {
                    // If several rows share the key, only the first is updated.
                    dataRow = dataRowArray[0];
                }
                // Each prefixed column name must already exist in dtKc, otherwise the DataRow
                // indexer throws an ArgumentException.
                dataRow[tableName + StringTable.Get(5608)] = d;
                dataRow[tableName + StringTable.Get(8540)] = dr[StringTable.Get(16580)];
                if (d != 0M)
                {
                    // The unit price divides the row's current value in the StringTable.Get(15690)
                    // column by this source's quantity, rounded to 2 places; e.g. 125.50 / 4 gives
                    // 31.38 (decimal.Round uses banker's rounding on exact halves).
                    dataRow[tableName + StringTable.Get(16590)] = decimal.Round(DataConversion.GetValueDecimal(dataRow[StringTable.Get(15690)]) / d, 2);
                }
                else
                {
                    // A zero quantity stores 0 instead of dividing, since decimal division by zero
                    // throws.
                    dataRow[tableName + StringTable.Get(16590)] = 0;
                }
                // The difference is recomputed after every source, so it only reflects all three
                // once the last KcAdd call has run; columns not yet filled read through
                // GetValueDecimal.
                dataRow[StringTable.Get(5806)] = DataConversion.GetValueDecimal(dataRow[StringTable.Get(6016)]) - DataConversion.GetValueDecimal(dataRow[StringTable.Get(15654)]) - DataConversion.GetValueDecimal(dataRow[StringTable.Get(15666)]);
            }
        }

        /// <summary>
        /// Disposing the form through base.Dispose also disposes the controls in its Controls
        /// collection, which includes myPanel2 and the grid inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid, the query panel and the toolstrip are added to myPanel2 in that order.
        /// WinForms docks the last-added control first, so the toolstrip sits at the very top, the
        /// query panel sits below it and the grid fills the rest. Every button handler, the grid's
        /// AfterDataRefresh and the form's Load event are wired here. BeginInit/EndInit and the
        /// Suspend/ResumeLayout pairs defer layout until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StockReportForm));
            this.myPanel2 = new MyPanel();
            this.McfgRkzb = new MyC1FlexGrid();
            this.myPanel3 = new MyPanel();
            this.myQuery1 = new MyQuery();
            this.toolStrip2 = new ToolStrip();
            this.ButQuery = new ToolStripButton();
            this.ButPrint = new ToolStripButton();
            this.ButUp = new ToolStripButton();
            this.ButGrid = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.myPanel2.SuspendLayout();
            this.McfgRkzb.BeginInit();
            this.myPanel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            base.SuspendLayout();
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.McfgRkzb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = StringTable.Get(14112);
            this.myPanel2.Size = new Size(0x2c0, 0x1dc);
            this.myPanel2.TabIndex = 6;
            this.McfgRkzb.AutoClipboard = true;
            this.McfgRkzb.BackColor = Color.White;
            this.McfgRkzb.BorderStyle = BorderStyleEnum.FixedSingle;
            this.McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.McfgRkzb.ColumnInfo = StringTable.Get(12332);
            this.McfgRkzb.Dock = DockStyle.Fill;
            this.McfgRkzb.DrawMode = DrawModeEnum.OwnerDraw;
            this.McfgRkzb.FocusRect = FocusRectEnum.None;
            this.McfgRkzb.Font = new Font(StringTable.Get(240), 9f);
            this.McfgRkzb.ForeColor = Color.Black;
            this.McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            this.McfgRkzb.Language = Language.CurrentCulture;
            this.McfgRkzb.Location = new Point(0, 0x43);
            this.McfgRkzb.Name = StringTable.Get(14166);
            this.McfgRkzb.Rows.Count = 10;
            this.McfgRkzb.Rows.DefaultSize = 20;
            this.McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            this.McfgRkzb.Size = new Size(0x2c0, 0x199);
            this.McfgRkzb.StyleInfo = resources.GetString(StringTable.Get(14186));
            this.McfgRkzb.TabIndex = 6;
            this.McfgRkzb.AfterDataRefresh += new ListChangedEventHandler(this.McfgRkzbAfterDataRefresh);
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.myQuery1);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 0x1f);
            this.myPanel3.Name = StringTable.Get(14498);
            this.myPanel3.Size = new Size(0x2c0, 0x24);
            this.myPanel3.TabIndex = 5;
            this.myQuery1.AutoSize = true;
            this.myQuery1.BackColor = Color.Transparent;
            this.myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myQuery1.Font = new Font(StringTable.Get(240), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myQuery1.Location = new Point(12, 2);
            this.myQuery1.MyDictFiels = null;
            this.myQuery1.Name = StringTable.Get(16598);
            this.myQuery1.Size = new Size(0x16a, 32);
            this.myQuery1.StrFilter = null;
            this.myQuery1.TabIndex = 4;
            this.toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.ButQuery, this.ButPrint, this.ButUp, this.ButGrid, this.toolStripButton8 });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = StringTable.Get(14226);
            this.toolStrip2.Size = new Size(0x2c0, 0x1f);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = StringTable.Get(14226);
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = ErpMain.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = Color.Magenta;
            this.ButQuery.Margin = new Padding(15, 5, 5, 5);
            this.ButQuery.Name = StringTable.Get(14250);
            this.ButQuery.Size = new Size(0x5e, 0x15);
            this.ButQuery.Text = StringTable.Get(14270);
            this.ButQuery.Click += new EventHandler(this.ButQueryClick);
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = Color.Magenta;
            this.ButPrint.Margin = new Padding(5);
            this.ButPrint.Name = StringTable.Get(14342);
            this.ButPrint.Size = new Size(0x43, 0x15);
            this.ButPrint.Text = StringTable.Get(14362);
            this.ButPrint.Click += new EventHandler(this.打印ToolStripMenuItemClick);
            this.ButUp.AutoToolTip = false;
            this.ButUp.Image = ErpMain.Properties.Resources.a02018;
            this.ButUp.ImageTransparentColor = Color.Magenta;
            this.ButUp.Margin = new Padding(5);
            this.ButUp.Name = StringTable.Get(16618);
            this.ButUp.Size = new Size(0x5d, 0x15);
            this.ButUp.Text = StringTable.Get(16632);
            this.ButUp.Click += new EventHandler(this.ButUpClick);
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = Color.Magenta;
            this.ButGrid.Margin = new Padding(5);
            this.ButGrid.Name = StringTable.Get(14378);
            this.ButGrid.Size = new Size(0x45, 0x15);
            this.ButGrid.Text = StringTable.Get(14396);
            this.ButGrid.Click += new EventHandler(this.ButGridClick);
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Margin = new Padding(5);
            this.toolStripButton8.Name = StringTable.Get(14446);
            this.toolStripButton8.Size = new Size(0x43, 0x15);
            this.toolStripButton8.Text = StringTable.Get(14482);
            this.toolStripButton8.Click += new EventHandler(this.ButExitClick);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x2c0, 0x1dc);
            base.Controls.Add(this.myPanel2);
            this.Font = new Font(StringTable.Get(240), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon)resources.GetObject(StringTable.Get(5080));
            base.Name = StringTable.Get(16652);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.Get(16674);
            this.Load += new EventHandler(this.StockReportFormLoad);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.McfgRkzb.EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
