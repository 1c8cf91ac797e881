/*
 * Dockable browse window for the T_HyYfXxb table. Load reads the table into _dtZb and binds it
 * through _bsZb to the grid. The edit, void and double-click handlers all locate the selected row
 * through _bsZb, so they depend on Load having run first. Editing and adding open FrmHyYfEdit
 * modally with a DataRow and a mode string. Voiding deletes the row from the database and then
 * from _dtZb. The add and void buttons are hidden at load, although their click handlers stay
 * attached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using WeifenLuo.WinFormsUI.Docking;

namespace SoltaRo.Ihygl
{
    public class MemberBrowseForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Holds the rows read at load; the edit dialog gets rows from this table, and voiding
        /// removes rows from it.
        /// </summary>
        System.Data.DataTable _dtZb;
        /// <summary>
        /// Sits between _dtZb and the grid; its Current item is the row the handlers act on.
        /// </summary>
        readonly BindingSource _bsZb = new BindingSource();
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButDel;
        private ToolStripButton ButExit;


        public MemberBrowseForm()
        {
            InitializeComponent();
        }

        void MemberBrowseFormLoad(object sender, EventArgs e)
        {
            // The rows come from this single read in Load; nothing shown here reloads them later.
            _dtZb = MySql.GetDataTable("T_HyYfXxb");
            _bsZb.DataSource = _dtZb;
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "T_HyYfXxb");
            McfgRkzb.ExtendLastCol = true;

            ButAdd.Visible = false;
            ButDel.Visible = false;
        }

        void ButAddClick(object sender, EventArgs e)
        {
            // NewRow gives a row with the table's columns that is not yet part of _dtZb; the
            // dialog gets it in mode "A".
            FrmHyYfEdit f = new FrmHyYfEdit(_dtZb.NewRow(), "A");
            f.ShowDialog();
            f.Dispose();
        }

        void ButEditClick(object sender, EventArgs e)
        {
            // Nothing happens when IsBsCurrent returns null.
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsZb);
            if (dr != null)
            {
                FrmHyYfEdit f = new FrmHyYfEdit(dr, "edit");
                f.ShowDialog();
                f.Dispose();
            }
        }

        void 本单作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = MyC1GridClass.IsBsCurrent(_bsZb);
            if (dr != null)
            {
                if (SkqMess.MessageOKCancel("你真的要作废本单吗？一旦作废不可逆转！！！"))
                {
                    // The database delete runs before the local removal. If ExecuteNonQuery
                    // throws, the row stays in _dtZb and the grid. The Id has its quotes doubled
                    // so it stays inside the literal.
                    _runsqlcommon.ExecuteNonQuery("Delete from T_HyYfXxb where Id='" + Convert.ToString(dr["Id"]).Replace("'", "''") + "'");
                    _dtZb.Rows.Remove(dr);
                    // Commits any pending edit on the binding source after the row is removed.
                    _bsZb.EndEdit();
                    SkqMess.Message("该单已作废！", 1);
                }
            }
        }

        void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt from the saved column settings only when the settings dialog
            // returns OK.
            if (MyC1GridClass.ButGridColSet("T_HyYfXxb", McfgRkzb) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, "T_HyYfXxb");
            }
        }

        void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the editor only when the binding source has a current row.
            DataRowView dr = _bsZb.Current as DataRowView;
            if (dr != null)
            {
                ButEditClick(sender, e);
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MemberBrowseForm));
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButExit = new ToolStripButton();
            McfgRkzb = new MyC1FlexGrid();
            myPanel2 = new MyPanel();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel2.SuspendLayout();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButAdd, ButEdit, ButDel, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(462, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // ButAdd
            ButAdd.AutoToolTip = false;
            ButAdd.Image = Properties.Resources.a05896;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(68, 21);
            ButAdd.Text = "新 增";
            ButAdd.Click += ButAddClick;
            // ButEdit
            ButEdit.AutoToolTip = false;
            ButEdit.Image = Properties.Resources.jbedit;
            ButEdit.ImageTransparentColor = Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new Size(72, 21);
            ButEdit.Text = "修 改";
            ButEdit.Click += ButEditClick;
            // ButDel
            ButDel.AutoToolTip = false;
            ButDel.Image = Properties.Resources.jbno;
            ButDel.ImageTransparentColor = Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "ButDel";
            ButDel.Size = new Size(69, 21);
            ButDel.Text = "作 废";
            ButDel.Click += 本单作废ToolStripMenuItem_Click;
            // ButExit
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退 出";
            ButExit.Click += ButExitClick;
            // McfgRkzb
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.ColumnInfo = "10,1,0,0,0,95,Columns:";
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Language = C1.Util.Localization.Language.Chinese;
            McfgRkzb.Location = new Point(0, 31);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(462, 306);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.MouseDoubleClick += McfgRkzbMouseDoubleClick;
            // myPanel2
            myPanel2.BackColor = Color.Transparent;
            myPanel2.BackgroundImage = Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(McfgRkzb);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(462, 337);
            myPanel2.TabIndex = 6;
            // MemberBrowseForm
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(462, 337);
            Controls.Add(myPanel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MemberBrowseForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "会员预付浏览";
            Load += MemberBrowseFormLoad;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
