/*
 * Shows the member records of Tb_Hyxx in a docked grid window and lets the user add, edit, delete
 * and double points. On Load the table is read once into _dtZb, which is bound through _bsZb to
 * the grid. The edit, delete and double-click actions all act on _bsZb's current row. Deletes and
 * the points update are written to the database through _runsqlcommon. Only the delete also
 * changes _dtZb; the points update does not read its results back into the table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using Control = System.Windows.Forms.Control;
using Form = System.Windows.Forms.Form;
using MyMsg = SkqExtensions.SkqMess;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 会员基本信息浏览
    /// </summary>
    public class BasicInfoBrowser : DockContent
    {
        /// <summary>
        /// One instance, made in the constructor, runs both the DELETE and the UPDATE statements.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Stays null until Load runs, and every button handler reads it.
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// Its Current row is the row that edit, delete and double-click work on.
        /// </summary>
        private readonly BindingSource _bsZb;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButEdit;
        private MyC1FlexGrid McfgRkzb;
        private MyPanel myPanel2;
        private ToolStripButton ButData;
        private ToolStripButton ButDel;
        private ToolStripButton ButExit;

        public BasicInfoBrowser()
        {
            InitializeComponent();
            // Load is hooked inside InitializeComponent but fires only when the form is shown, so
            // this source already exists by then.
            _runsqlcommon = new RunSqlCommon();
            _bsZb = new BindingSource();
        }

        private void BasicInfoBrowserLoad(object sender, EventArgs e)
        {
            // Loaded once on Load. The binding source and the grid share this table.
            _dtZb = MySql.GetDataTable(TableName.Tb_Hyxx);
            _bsZb.DataSource = _dtZb;
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, TableName.Tb_Hyxx);
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // NewRow only builds a row with this table's columns. It is not in _dtZb until
            // something adds it.
            var i = new FrmHyjbEdit(_dtZb.NewRow(), "Add");
            // The dialog is modal, so the form is disposed only after the user closes it.
            i.ShowDialog();
            i.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            var dr = MyC1GridClass.IsBsCurrent(_bsZb);
            // When no current row comes back, the dialog is not opened.
            if (dr != null)
            {
                // The mode string passed here is different from the one ButAddClick passes.
                var frm = new FrmHyjbEdit(dr, "修改");
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void 本单作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dr = MyC1GridClass.IsBsCurrent(_bsZb);
            if (dr != null)
            {
                if (MyMsg.MessageOKCancel("确定要作废此单据吗？"))
                {
                    // The database row is deleted first, and XXID is read from dr while dr is
                    // still in the table.
                    _runsqlcommon.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE XXID = {1}", TableName.Tb_Hyxx, dr["XXID"]));
                    _dtZb.Rows.Remove(dr);
                    // Commits any pending edit on the binding source after the row is removed.
                    _bsZb.EndEdit();
                    MyMsg.Message("操作成功", 1);
                }
            }
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt from the column settings only when the dialog returns OK.
            if (MyC1GridClass.ButGridColSet(TableName.Tb_Hyxx, McfgRkzb) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, TableName.Tb_Hyxx);
            }
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no current row does nothing.
            var r = _bsZb.Current as DataRowView;
            if (r != null)
            {
                // ButEditClick looks up the current row again before it opens the dialog.
                ButEditClick(sender, e);
            }
        }

        private void ButData_Click(object sender, EventArgs e)
        {
            if (!MyMsg.MessageOKCancel("确定要双倍积分吗"))
            {
                // Cancelling returns before any row is updated.
                return;
            }
            // Runs one UPDATE per row in _dtZb, so only members present in the table loaded at
            // Load are touched, each matched by HYXXID and HYKMXXID.
            foreach (DataRow dr in _dtZb.Rows)
            {
                // Adds jfzh times the row's JFDBBS to jfzh, so 100 points with JFDBBS 1 becomes
                // 200 and with JFDBBS 0 stays 100. Members at zero or below are left alone by the
                // WHERE clause.
                _runsqlcommon.ExecuteNonQuery(string.Format(@"update " + TableName.Tb_Hyxx + @" set jfzh = jfzh + jfzh * {1}
                                                            where jfzh > 0 AND hyxxid = {0} AND hykmxxid = {2}",
                                                         dr["HYXXID"], DataConversion.GetValueInt(dr["JFDBBS"]), DataConversion.GetValueInt(dr["HYKMXXID"])));
            }
            // Shown even when _dtZb has no rows and nothing was updated.
            MyMsg.Message("操作成功");
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null if no designer component was made, so it is checked first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also hooks every click handler and Load. ButDel is hooked to
        /// 本单作废ToolStripMenuItem_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BasicInfoBrowser));
            toolStrip1 = new ToolStrip();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButData = new ToolStripButton();
            ButExit = new ToolStripButton();
            McfgRkzb = new MyC1FlexGrid();
            myPanel2 = new MyPanel();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)McfgRkzb).BeginInit();
            myPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = ErpMain.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButAdd, ButEdit, ButDel, ButData, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(462, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            ButAdd.AutoToolTip = false;
            ButAdd.Image = ErpMain.Properties.Resources.a05896;
            ButAdd.ImageTransparentColor = Color.Magenta;
            ButAdd.Margin = new Padding(15, 5, 5, 5);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(68, 21);
            ButAdd.Text = "新增";
            ButAdd.Click += ButAddClick;
            // 
            // ButEdit
            // 
            ButEdit.AutoToolTip = false;
            ButEdit.Image = ErpMain.Properties.Resources.jbedit;
            ButEdit.ImageTransparentColor = Color.Magenta;
            ButEdit.Margin = new Padding(5);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new Size(72, 21);
            ButEdit.Text = "修改";
            ButEdit.Click += ButEditClick;
            // 
            // ButDel
            // 
            ButDel.AutoToolTip = false;
            ButDel.Image = ErpMain.Properties.Resources.jbno;
            ButDel.ImageTransparentColor = Color.Magenta;
            ButDel.Margin = new Padding(5);
            ButDel.Name = "ButDel";
            ButDel.Size = new Size(69, 21);
            ButDel.Text = "作废";
            ButDel.Click += 本单作废ToolStripMenuItem_Click;
            // 
            // ButData
            // 
            ButData.AutoToolTip = false;
            ButData.Image = ErpMain.Properties.Resources.a00186;
            ButData.ImageTransparentColor = Color.Magenta;
            ButData.Margin = new Padding(5);
            ButData.Name = "ButData";
            ButData.Size = new Size(69, 21);
            ButData.Text = "双倍积分";
            ButData.Click += ButData_Click;
            // 
            // ButExit
            // 
            ButExit.Image = ErpMain.Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += ButExitClick;
            // 
            // McfgRkzb
            // 
            McfgRkzb.AutoClipboard = true;
            McfgRkzb.BackColor = Color.White;
            McfgRkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            McfgRkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            McfgRkzb.Dock = DockStyle.Fill;
            McfgRkzb.FocusRect = FocusRectEnum.None;
            McfgRkzb.ForeColor = Color.Black;
            McfgRkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            McfgRkzb.KeyActionTab = KeyActionEnum.MoveDown;
            McfgRkzb.Location = new Point(0, 31);
            McfgRkzb.Name = "McfgRkzb";
            McfgRkzb.Rows.Count = 10;
            McfgRkzb.Rows.DefaultSize = 20;
            McfgRkzb.SelectionMode = SelectionModeEnum.Row;
            McfgRkzb.Size = new Size(462, 306);
            McfgRkzb.StyleInfo = resources.GetString("McfgRkzb.StyleInfo");
            McfgRkzb.TabIndex = 6;
            McfgRkzb.MouseDoubleClick += McfgRkzbMouseDoubleClick;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(McfgRkzb);
            myPanel2.Controls.Add(toolStrip1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(462, 337);
            myPanel2.TabIndex = 6;
            // 
            // BasicInfoBrowser
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(462, 337);
            Controls.Add(myPanel2);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BasicInfoBrowser";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "会员基本信息浏览";
            Load += BasicInfoBrowserLoad;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)McfgRkzb).EndInit();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
