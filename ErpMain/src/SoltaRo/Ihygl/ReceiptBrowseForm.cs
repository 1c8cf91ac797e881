/*
 * A docked window that lists the rows of the hyjbbz table in a flex grid and lets the user add,
 * change or delete them. On Load the table is read into _dtZb, bound through _bsZb, and the grid
 * is built over that binding source. The toolbar buttons and a grid double-click then act on the
 * binding source's current row. Add and Edit open an FrmHyjbbzEdit dialog, passing either a new
 * row with "A" or the current row with "更改", and dispose the dialog after it closes. Delete
 * removes the current row from the database by its HYC value and then from the in-memory table.
 */
namespace SoltaRo.Ihygl
{
    using C1.Util.Localization;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1FlexGrid.Util.BaseControls;
    using SkqExtensions;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ErpMain;
    using SoltaRo.Properties;

    public class ReceiptBrowseForm : DockContent
    {
        /// <summary>
        /// Sits between _dtZb and the grid, and its current row is the one Edit, Delete and
        /// double-click act on.
        /// </summary>
        private readonly BindingSource _bsZb;
        /// <summary>
        /// Only the delete handler uses this, to run its statement.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        private DataTable _dtZb;
        private IContainer components;
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButAdd;
        private ToolStripButton ButDel;
        private ToolStripButton ButEdit;
        private ToolStripButton ButExit;
        private ToolStrip toolStrip1;

        public ReceiptBrowseForm()
        {
            this._runsqlcommon = new RunSqlCommon();
            this._bsZb = new BindingSource();
            // While this stays null, Dispose skips disposing components.
            this.components = null;
            this.InitializeComponent();
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // NewRow gives a row with the table's columns but detached from _dtZb. This method
            // never adds it to the table.
            FrmHyjbbzEdit edit = new FrmHyjbbzEdit(this._dtZb.NewRow(), "A");
            edit.ShowDialog();
            edit.Dispose();
        }

        private void ButDelClick(object sender, EventArgs e)
        {
            // IsBsCurrent yields the current DataRow or null, and on null the handler does
            // nothing.
            DataRow row = MyC1GridClass.IsBsCurrent(this._bsZb);
            if (row != null)
            {
                // Single quotes in HYC are doubled so the value stays inside the SQL string
                // literal. Rows are matched by HYC alone.
                string sql = "delete from hyjbbz where HYC='" + Convert.ToString(row["HYC"]).Replace("'", "''") + "'";
                if (SkqMess.MessageOKCancel("真要删除该记录吗？"))
                {
                    // The database delete runs first, so the row leaves the grid only after the
                    // statement returns.
                    this._runsqlcommon.ExecuteNonQuery(sql);
                    this._dtZb.Rows.Remove(row);
                    this._bsZb.EndEdit();
                    SkqMess.Message("删除成功！", 1, null);
                }
            }
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            DataRow row = MyC1GridClass.IsBsCurrent(this._bsZb);
            if (row != null)
            {
                // The bound row itself is passed, not a copy of it.
                FrmHyjbbzEdit edit = new FrmHyjbbzEdit(row, "更改");
                edit.ShowDialog();
                edit.Dispose();
            }
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("hyjbbz", this.McfgRkzb) == DialogResult.OK)
            {
                // Rebuilds the grid on the same binding source after the column settings are
                // confirmed.
                MyC1GridClass.GetC1FlexGrid(this.McfgRkzb, this._bsZb, "hyjbbz", new string[0]);
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ReceiptBrowseFormLoad(object sender, EventArgs e)
        {
            // _dtZb stays null until Load runs. The Add and Delete handlers use it.
            this._dtZb = MySql.GetDataTable("hyjbbz");
            this._bsZb.DataSource = this._dtZb;
            // The data source is set first, so the grid is built over the loaded table.
            MyC1GridClass.GetC1FlexGrid(this.McfgRkzb, this._bsZb, "hyjbbz", new string[0]);
        }

        /// <summary>
        /// The toolbar is added to myPanel2 after the grid, so it docks at the top first and the
        /// Fill-docked grid takes the remaining space. The handlers for the four button clicks, the
        /// grid double-click and the form Load are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ReceiptBrowseForm));
            this.toolStrip1 = new ToolStrip();
            this.ButAdd = new ToolStripButton();
            this.ButEdit = new ToolStripButton();
            this.ButDel = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.McfgRkzb = new MyC1FlexGrid();
            this.myPanel2 = new MyPanel();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.McfgRkzb).BeginInit();
            this.myPanel2.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.ButAdd, this.ButEdit, this.ButDel, this.ButExit });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x1ce, 0x1f);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = Resources.a05896;
            this.ButAdd.ImageTransparentColor = Color.Magenta;
            this.ButAdd.Margin = new Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new Size(0x44, 0x15);
            this.ButAdd.Text = "新增(&A)";
            this.ButAdd.Click += new EventHandler(this.ButAddClick);
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = Resources.jbedit;
            this.ButEdit.ImageTransparentColor = Color.Magenta;
            this.ButEdit.Margin = new Padding(5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new Size(0x48, 0x15);
            this.ButEdit.Text = "更改(&E)";
            this.ButEdit.Click += new EventHandler(this.ButEditClick);
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = Resources.jbno;
            this.ButDel.ImageTransparentColor = Color.Magenta;
            this.ButDel.Margin = new Padding(5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new Size(0x45, 0x15);
            this.ButDel.Text = "删除(&D)";
            this.ButDel.Click += new EventHandler(this.ButDelClick);
            this.ButExit.Image = Resources.exit;
            this.ButExit.ImageTransparentColor = Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(0x43, 0x15);
            this.ButExit.Text = "退出(&T)";
            this.ButExit.Click += new EventHandler(this.ButExitClick);
            this.McfgRkzb.AutoClipboard = true;
            this.McfgRkzb.BackColor = Color.White;
            this.McfgRkzb.BorderStyle = BorderStyleEnum.FixedSingle;
            this.McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.McfgRkzb.Dock = DockStyle.Fill;
            this.McfgRkzb.FocusRect = FocusRectEnum.None;
            this.McfgRkzb.ForeColor = Color.Black;
            this.McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            this.McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            this.McfgRkzb.Language = Language.Chinese;
            this.McfgRkzb.Location = new Point(0, 0x1f);
            this.McfgRkzb.Name = "McfgRkzb";
            this.McfgRkzb.Rows.Count = 10;
            this.McfgRkzb.Rows.DefaultSize = 20;
            this.McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            this.McfgRkzb.Size = new Size(0x1ce, 0x132);
            this.McfgRkzb.StyleInfo = manager.GetString("McfgRkzb.StyleInfo");
            this.McfgRkzb.TabIndex = 6;
            this.McfgRkzb.MouseDoubleClick += new MouseEventHandler(this.McfgRkzbMouseDoubleClick);
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.BackgroundImage = Resources.tool;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.McfgRkzb);
            this.myPanel2.Controls.Add(this.toolStrip1);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(0x1ce, 0x151);
            this.myPanel2.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x1ce, 0x151);
            base.Controls.Add(this.myPanel2);
            base.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmHyjbbzBrow";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员基本班组";
            base.Load += new EventHandler(this.ReceiptBrowseFormLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.McfgRkzb).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click edits only when the binding source has a current row.
            DataRowView current = this._bsZb.Current as DataRowView;
            if (current != null)
            {
                // ButEditClick looks up the current row again itself, so the row found here is not
                // passed on.
                this.ButEditClick(sender, e);
            }
        }
    }
}
