/*
 * A dialog that lets the user choose one of three counterparty categories with radio buttons,
 * enter or look up a name, and confirm that the name exists in the table for that category. Load
 * checks the button that matches the category passed in and then runs the shared CheckedChanged
 * handler. That handler sets _strWldwLb, _strTableName and the lookup control's menu id, and it
 * clears the name box. Confirm trims the name into StrWldw and counts exact matches in the current
 * table, closing with OK only when at least one row matches. Exit blanks StrWldw and closes with
 * Cancel, so the caller reads StrWldw after the dialog closes.
 */
namespace Inventory.DocumentSelection
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection.ZnPub;
    using ErpMain.Properties;
    using ZnTcProc.MyClass;
    using SkqExtensions;

    public class CounterpartySelectForm : Form
    {
        private string _strWldwLb;
        /// <summary>
        /// The table that the confirm query counts rows in; it changes only together with
        /// _strWldwLb in the CheckedChanged handler.
        /// </summary>
        private string _strTableName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _strWldw;
        private readonly string _strWldwMc;
        private MyContClass mcc;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButSave;
        private ToolStripButton ButExit;
        private Panel panel1;
        private RadioButton radHy;
        private RadioButton radJxs;
        private RadioButton radGhs;
        private MyTextButton TxtDwmc;
        private Label label1;
        private Panel panel2;
        private Label label2;
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// Holds the caller's result: the trimmed name after OK and an empty string after Exit.
        /// </summary>
        public string StrWldw
        {
            get
            {
                return this._strWldw;
            }
            set
            {
                this._strWldw = value;
            }
        }

        /// <summary>
        /// strWldwLb picks the initial category and strWldwMc prefills the name box.
        /// </summary>
        public CounterpartySelectForm(string strWldwLb, string strWldwMc)
        {
            // The arguments are only stored here; the Load handler applies them to the controls
            // once they exist.
            this.mcc = new MyContClass();
            this.components = null;
            this._strWldwLb = strWldwLb;
            this._strWldwMc = strWldwMc;
            this.InitializeComponent();
        }

        private void CounterpartySelectForm_Load(object sender, EventArgs e)
        {
            switch (this._strWldwLb)
            {
                case "供货商":
                    this.radGhs.Checked = true;
                    break;
                case "加工商":
                    this.radJxs.Checked = true;
                    break;
                case "会员":
                    this.radHy.Checked = true;
                    break;
            }
            // Called directly because a category outside the three literals checks no button, so
            // no CheckedChanged fires; the table name then stays null.
            this.radGhs_CheckedChanged(sender, e);
            // Must follow the call above, which clears the text box; swapping them would lose the
            // prefilled name.
            this.TxtDwmc.myTextBox1.Text = this._strWldwMc;
        }

        /// <summary>
        /// Shared by all three buttons, so one switch runs it twice (unchecked then checked); both
        /// runs configure the checked button. With none checked, the category and table keep their
        /// previous values.
        /// </summary>
        private void radGhs_CheckedChanged(object sender, EventArgs e)
        {
            // Stays 0 when no button is checked, so the lookup control gets menu id 0, which
            // matches its designer default.
            int mCs = 0;
            if (this.radGhs.Checked)
            {
                this._strWldwLb = "供货商";
                this._strTableName = "JXC_BCGL_GHSDA";
                mCs = 0xe;
            }
            else if (this.radJxs.Checked)
            {
                this._strWldwLb = "加工商";
                this._strTableName = "JXC_BCGL_JXSDA";
                mCs = 0x53;
            }
            else if (this.radHy.Checked)
            {
                this._strWldwLb = "会员";
                this._strTableName = "JXC_BCGL_HYZL";
                mCs = 0x56;
            }
            // On every category change, this replaces the designer's five grid headers with two.
            this.TxtDwmc.MyGrid = new string[] { "编号", "名称" };
            this.TxtDwmc._myMenuIdCs = mCs;
            this.TxtDwmc.myTextBox1.Text = "";
            this.TxtDwmc.myTextBox1.Focus();
            this.mcc.ControlEnter(this);
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            // Despite the field name, this button opens help with id 0x49 and saves nothing.
            JxcMyCommon.GetHelp(0x49);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            // Cleared so a caller reading StrWldw after cancelling gets an empty string, not the
            // typed name.
            this.StrWldw = "";
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void CounterpartySelectForm_Shown(object sender, EventArgs e)
        {
            // Focus calls made during Load run before the window is visible and may not take
            // effect, so focus is set again once the form is on screen.
            this.TxtDwmc.myTextBox1.Focus();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.StrWldw = this.TxtDwmc.myTextBox1.Text.Trim();
            // Doubling quotes keeps the name inside the SQL literal: O'Neil becomes 'O''Neil'. The
            // match is exact on the trimmed name.
            DataTable dataTable = MySql.GetDataTable("COUNT(*)", this._strTableName, string.Format("名称 = '{0}'", this.StrWldw.Replace("'", "''")));
            // With no match the dialog stays open, but StrWldw already holds the rejected name.
            if (dataTable.Rows[0]["COUNT(*)"].GetValueInt() == 0)
            {
                string.Format("供货单位({0})不存在，请重新编辑。", this.StrWldw).Message();
                this.TxtDwmc.myTextBox1.Focus();
            }
            else
            {
                // This is the only place that sets OK, so it is reached only after the name
                // matches a row.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are equal, which makes the window a fixed 370 pixels wide.
        /// Load and Shown are wired at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.ButSave = new ToolStripButton();
            this.ButExit = new ToolStripButton();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.radHy = new RadioButton();
            this.radJxs = new RadioButton();
            this.radGhs = new RadioButton();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.TxtDwmc = new MyTextButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.ButSave, this.ButExit });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x162, 0x1f);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = Resources.jbok;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new Padding(0xf, 5, 5, 5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x43, 0x15);
            this.toolStripButton1.Text = "确 定(&O)";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.ButSave.AutoToolTip = false;
            this.ButSave.Image = Resources.jbhelp;
            this.ButSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButSave.Margin = new Padding(5);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new Size(0x45, 0x15);
            this.ButSave.Text = "帮 助(&H)";
            this.ButSave.Click += new EventHandler(this.ButSave_Click);
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(0x43, 0x15);
            this.ButExit.Text = "退 出(&X)";
            this.ButExit.Click += new EventHandler(this.ButExit_Click);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.radHy);
            this.panel1.Controls.Add(this.radJxs);
            this.panel1.Controls.Add(this.radGhs);
            this.panel1.Location = new Point(0x18, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x12b, 0x22);
            this.panel1.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new Point(0x11, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x38, 0x11);
            this.label2.TabIndex = 11;
            this.label2.Text = "类  别";
            this.radHy.AutoSize = true;
            this.radHy.Location = new Point(0xed, 3);
            this.radHy.Name = "radHy";
            this.radHy.Size = new Size(50, 0x15);
            this.radHy.TabIndex = 2;
            this.radHy.TabStop = true;
            this.radHy.Text = "会员";
            this.radHy.UseVisualStyleBackColor = true;
            this.radHy.CheckedChanged += new EventHandler(this.radGhs_CheckedChanged);
            this.radJxs.AutoSize = true;
            this.radJxs.Location = new Point(0xa7, 3);
            this.radJxs.Name = "radJxs";
            this.radJxs.Size = new Size(50, 0x15);
            this.radJxs.TabIndex = 1;
            this.radJxs.TabStop = true;
            this.radJxs.Text = "加工商";
            this.radJxs.UseVisualStyleBackColor = true;
            this.radJxs.CheckedChanged += new EventHandler(this.radGhs_CheckedChanged);
            this.radGhs.AutoSize = true;
            this.radGhs.Location = new Point(0x55, 3);
            this.radGhs.Name = "radGhs";
            this.radGhs.Size = new Size(0x3e, 0x15);
            this.radGhs.TabIndex = 0;
            this.radGhs.TabStop = true;
            this.radGhs.Text = "供货商";
            this.radGhs.UseVisualStyleBackColor = true;
            this.radGhs.CheckedChanged += new EventHandler(this.radGhs_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new Point(0x25, 0x33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 0x11);
            this.label1.TabIndex = 10;
            this.label1.Text = "名  称";
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.TxtDwmc);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0x1f);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x162, 0xf8);
            this.panel2.TabIndex = 0;
            this.TxtDwmc.BackColor = System.Drawing.Color.Transparent;
            this.TxtDwmc.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.TxtDwmc.Location = new Point(0x27, 0x47);
            this.TxtDwmc.MyGrid = new string[] { "编号", "名称", "拼音", "更新日期", "更新员" };
            this.TxtDwmc._myMenuIdCs = 0;
            this.TxtDwmc.MyQueryFiels = new string[] { "BH", "MC", "PY", "X_GXRQ", "X_GXY" };
            this.TxtDwmc.Name = "TxtDwmc";
            this.TxtDwmc.Size = new Size(0x109, 0x15);
            this.TxtDwmc.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x162, 279);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(370, 0x13e);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(370, 0x13e);
            base.Name = "FrmWldwSel";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "往来单位查选";
            base.Load += new EventHandler(this.CounterpartySelectForm_Load);
            base.Shown += new EventHandler(this.CounterpartySelectForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
