/*
 * A settings dialog that loads stored option values into its controls and writes them back one key
 * at a time. On Load it fills _dtSySet from a query, and FindValue then reads each key from that
 * table, so the table must be loaded before any lookup. Saving sends one update statement per key
 * through the static runner. checkBox5 is read from and written to its own source rather than the
 * settings table. The test button stores the device pair first and then calls MyPos.OpenDrawer.
 */
namespace SoltaRo.HeXtgl
{
    using SkqExtensions;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using SoltaRo.Properties;
    using ZnTcProc.MyClass;
    using StringTable;

    public class FrmHySysSet : Form
    {
        /// <summary>
        /// Static, so every instance of the dialog shares one command runner.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Holds all setting rows loaded once in FrmHySysSetLoad. It is null until Load runs.
        /// </summary>
        private DataTable _dtSySet;
        /// <summary>
        /// Passed by ref to all three GetDict calls, so each call receives the table the previous
        /// call left in it.
        /// </summary>
        private DataTable _dtSyList;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox8;
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Label label10;
        private Label label12;
        private Label label13;
        private Label label5;
        private Label label9;
        private MyComboBox myComboBox1;
        private MyComboBox myComboBox3;
        private MyComboBox myComboBox8;
        private GroupBox myGroupBox2;
        private GroupBox myGroupBox3;
        private MyPanel myPanel1;
        private MyTextNumBox myTextNumBox2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Button button1;

        public FrmHySysSet()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns what JxcMyCommon.FindSySet finds for the key strBm in the loaded table.
        /// </summary>
        private string FindValue(string strBm)
        {
            return JxcMyCommon.FindSySet(ref this._dtSySet, strBm);
        }

        private void FrmHySysSetLoad(object sender, EventArgs e)
        {
            // Must run before any FindValue call, which looks values up in this table.
            this._dtSySet = MySql.GetDataTable(StringTable.Get(0x65cc));
            // The three combo boxes are handed to GetDict before their Text is assigned below.
            // myComboBox8 is a DropDownList, so its Text can only show an item that is in its
            // list.
            JxcMyCommon.GetDict(ref this._dtSyList, StringTable.Get(0x11122), this.myComboBox8);
            JxcMyCommon.GetDict(ref this._dtSyList, StringTable.Get(0x1112e), this.myComboBox1);
            JxcMyCommon.GetDict(ref this._dtSyList, StringTable.Get(0x1113a), this.myComboBox3);
            // GetValueBool turns the stored text back into the checkbox state that the save
            // handler writes with bool.ToString().
            this.checkBox8.Checked = DataConversion.GetValueBool(this.FindValue(StringTable.Get(0xc336)));
            this.myComboBox8.Text = this.FindValue(StringTable.Get(0xc202));
            this.myTextNumBox2.Text = this.FindValue(StringTable.Get(0xc34c));
            this.checkBox4.Checked = DataConversion.GetValueBool(this.FindValue(StringTable.Get(0x11146)));
            // The stored value holds two parts split on '\n'. With fewer than two parts, both
            // combo boxes keep their defaults. The separator used when saving must keep this
            // layout.
            string[] strArray = this.FindValue(StringTable.Get(0x11152)).Split(new char[] { '\n' });
            // For "A\nB", myComboBox1 gets "A" and myComboBox3 gets "B". For "A\nB\nC", the extra
            // "C" is ignored.
            if (strArray.Length > 1)
            {
                this.myComboBox1.Text = strArray[0];
                this.myComboBox3.Text = strArray[1];
            }
            this.checkBox3.Checked = DataConversion.GetValueBool(this.FindValue(StringTable.Get(0xff58)));
            this.checkBox2.Checked = DataConversion.GetValueBool(this.FindValue(StringTable.Get(0x1115e)));
            // This option comes from its own query, not from the settings table. Rows[0] requires
            // that query to return at least one row.
            this.checkBox5.Checked = DataConversion.GetValueBool(MySql.GetDataTable(StringTable.Get(0x1116a), StringTable.Get(0x1117c), StringTable.Get(0x1118c)).Rows[0][StringTable.Get(0x1116a)]);
        }
        /// <summary>
        /// Builds and places every control with layout suspended, then resumes layout. MinimumSize
        /// and MaximumSize are both 449 by 391, so the window cannot be resized. Load is wired to
        /// FrmHySysSetLoad here.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.groupBox3 = new GroupBox();
            this.label9 = new Label();
            this.myTextNumBox2 = new MyTextNumBox();
            this.label13 = new Label();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.myComboBox8 = new MyComboBox();
            this.checkBox8 = new CheckBox();
            this.myGroupBox3 = new GroupBox();
            this.button1 = new Button();
            this.myComboBox3 = new MyComboBox();
            this.myComboBox1 = new MyComboBox();
            this.label10 = new Label();
            this.label12 = new Label();
            this.myGroupBox2 = new GroupBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.myPanel1 = new MyPanel();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = StringTable.Get(0x5394);
            this.toolStrip1.Size = new Size(0x1b1, 0x1f);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = StringTable.Get(0x5394);
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = Resources.save;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(15, 5, 5, 5);
            this.toolStripButton1.Name = StringTable.Get(0x37d2);
            this.toolStripButton1.Size = new Size(0x43, 0x15);
            this.toolStripButton1.Text = StringTable.Get(0x54b4);
            this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1Click);
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Image = Resources.exit;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = StringTable.Get(0x5c38);
            this.toolStripButton2.Size = new Size(0x43, 0x15);
            this.toolStripButton2.Text = StringTable.Get(0x3892);
            this.toolStripButton2.Click += new EventHandler(this.ToolStripButton2Click);
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.myTextNumBox2);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new Point(20, 0x51);
            this.groupBox3.Name = StringTable.Get(0x11220);
            this.groupBox3.Size = new Size(390, 0x39);
            this.groupBox3.TabIndex = 0x26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = StringTable.Get(0x11236);
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x36, 30);
            this.label9.Name = StringTable.Get(0x104c);
            this.label9.Size = new Size(0x5c, 0x11);
            this.label9.TabIndex = 0x20;
            this.label9.Text = StringTable.Get(0x11246);
            this.myTextNumBox2.ForeColor = Color.Black;
            this.myTextNumBox2.Location = new Point(0x93, 0x1a);
            this.myTextNumBox2.Name = StringTable.Get(0xe51c);
            this.myTextNumBox2.Size = new Size(0x51, 0x17);
            this.myTextNumBox2.TabIndex = 30;
            this.myTextNumBox2.Version = StringTable.Get(0x2f5e);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0xe9, 30);
            this.label13.Name = StringTable.Get(0x1256);
            this.label13.Size = new Size(0x36, 0x11);
            this.label13.TabIndex = 0x21;
            this.label13.Text = StringTable.Get(0x11258);
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.myComboBox8);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Location = new Point(20, 14);
            this.groupBox1.Name = StringTable.Get(0x9ed2);
            this.groupBox1.Size = new Size(390, 0x3d);
            this.groupBox1.TabIndex = 0x24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.Get(0x11266);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xb2, 0x20);
            this.label5.Name = StringTable.Get(0x6c8);
            this.label5.Size = new Size(80, 0x11);
            this.label5.TabIndex = 15;
            this.label5.Text = StringTable.Get(0x11278);
            this.myComboBox8.DropDownHeight = 300;
            this.myComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myComboBox8.Font = new Font(StringTable.Get(0xf0), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myComboBox8.FormattingEnabled = true;
            this.myComboBox8.IntegralHeight = false;
            this.myComboBox8.Location = new Point(0x10a, 0x1c);
            this.myComboBox8.Name = StringTable.Get(0x11288);
            this.myComboBox8.Size = new Size(100, 0x19);
            this.myComboBox8.TabIndex = 14;
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new Point(14, 30);
            this.checkBox8.Name = StringTable.Get(0x5f10);
            this.checkBox8.Size = new Size(0x93, 0x15);
            this.checkBox8.TabIndex = 11;
            this.checkBox8.Text = StringTable.Get(0x112a2);
            this.checkBox8.UseVisualStyleBackColor = true;
            this.myGroupBox3.BackColor = Color.Transparent;
            this.myGroupBox3.Controls.Add(this.button1);
            this.myGroupBox3.Controls.Add(this.myComboBox3);
            this.myGroupBox3.Controls.Add(this.myComboBox1);
            this.myGroupBox3.Controls.Add(this.label10);
            this.myGroupBox3.Controls.Add(this.label12);
            this.myGroupBox3.ForeColor = Color.Black;
            this.myGroupBox3.Location = new Point(20, 0x90);
            this.myGroupBox3.Name = StringTable.Get(0x112ba);
            this.myGroupBox3.Size = new Size(390, 0x4d);
            this.myGroupBox3.TabIndex = 8;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = StringTable.Get(0x112d4);
            this.button1.Location = new Point(0x133, 0x12);
            this.button1.Name = StringTable.Get(0x491e);
            this.button1.Size = new Size(0x4b, 0x1c);
            this.button1.TabIndex = 11;
            this.button1.Text = StringTable.Get(0x112e4);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.myComboBox3.DropDownHeight = 300;
            this.myComboBox3.Font = new Font(StringTable.Get(0xf0), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myComboBox3.FormattingEnabled = true;
            this.myComboBox3.IntegralHeight = false;
            this.myComboBox3.Location = new Point(110, 0x30);
            this.myComboBox3.Name = StringTable.Get(0xf7ee);
            this.myComboBox3.Size = new Size(0x110, 0x19);
            this.myComboBox3.TabIndex = 2;
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.Font = new Font(StringTable.Get(0xf0), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new Point(110, 20);
            this.myComboBox1.Name = StringTable.Get(0x3bcc);
            this.myComboBox1.Size = new Size(0x68, 0x19);
            this.myComboBox1.TabIndex = 0;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(14, 0x34);
            this.label10.Name = StringTable.Get(0x10ea);
            this.label10.Size = new Size(0x54, 0x11);
            this.label10.TabIndex = 4;
            this.label10.Text = StringTable.Get(0x112f0);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(14, 0x18);
            this.label12.Name = StringTable.Get(0xef0);
            this.label12.Size = new Size(0x58, 0x11);
            this.label12.TabIndex = 0;
            this.label12.Text = StringTable.Get(0x11306);
            this.myGroupBox2.BackColor = Color.Transparent;
            this.myGroupBox2.Controls.Add(this.checkBox5);
            this.myGroupBox2.Controls.Add(this.checkBox4);
            this.myGroupBox2.Controls.Add(this.checkBox3);
            this.myGroupBox2.Controls.Add(this.checkBox2);
            this.myGroupBox2.ForeColor = Color.Black;
            this.myGroupBox2.Location = new Point(20, 0xe3);
            this.myGroupBox2.Name = StringTable.Get(0x1131a);
            this.myGroupBox2.Size = new Size(390, 0x4c);
            this.myGroupBox2.TabIndex = 1;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = StringTable.Get(0x11334);
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new Point(0x9d, 0x31);
            this.checkBox5.Name = StringTable.Get(0x5ff4);
            this.checkBox5.Size = new Size(0x93, 0x15);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = StringTable.Get(0x11344);
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new Point(0x17, 0x17);
            this.checkBox4.Name = StringTable.Get(0x6016);
            this.checkBox4.Size = new Size(0x7b, 0x15);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = StringTable.Get(0x1135c);
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(0x17, 0x31);
            this.checkBox3.Name = StringTable.Get(0x6038);
            this.checkBox3.Size = new Size(0x63, 0x15);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = StringTable.Get(0x11370);
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(0x9d, 0x17);
            this.checkBox2.Name = StringTable.Get(0x605a);
            this.checkBox2.Size = new Size(0x63, 0x15);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = StringTable.Get(0x11380);
            this.checkBox2.UseVisualStyleBackColor = true;
            this.myPanel1.BackgroundImage = Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myGroupBox3);
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.myGroupBox2);
            this.myPanel1.Controls.Add(this.groupBox3);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0x1f);
            this.myPanel1.Name = StringTable.Get(0x2f20);
            this.myPanel1.Size = new Size(0x1b1, 0x141);
            this.myPanel1.TabIndex = 2;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x1b1, 0x160);
            base.Controls.Add(this.myPanel1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font(StringTable.Get(0xf0), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x1c1, 0x187);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x1c1, 0x187);
            base.Name = StringTable.Get(0x11390);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(0xabc);
            base.Load += new EventHandler(this.FrmHySysSetLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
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
        /// Writes each control back under the same key it was loaded from. Each UpData call runs as
        /// its own statement, so if a later write fails, the earlier ones are already stored.
        /// </summary>
        private void ToolStripButton1Click(object sender, EventArgs e)
        {
            // Booleans are stored as "True"/"False" text and read back through GetValueBool.
            UpData(StringTable.Get(0xc336), this.checkBox8.Checked.ToString());
            UpData(StringTable.Get(0xc202), this.myComboBox8.Text.Trim());
            UpData(StringTable.Get(0xc34c), this.myTextNumBox2.Text.Trim());
            UpData(StringTable.Get(0x11146), this.checkBox4.Checked.ToString());
            // Joins the two combo texts with a separator from the string table. Load splits this
            // value on '\n', so the two must match.
            UpData(StringTable.Get(0x11152), this.myComboBox1.Text.Trim() + StringTable.Get(0x111a4) + this.myComboBox3.Text.Trim());
            UpData(StringTable.Get(0xff58), this.checkBox3.Checked.ToString());
            UpData(StringTable.Get(0x1115e), this.checkBox2.Checked.ToString());
            // Written by its own statement to match the separate source it is loaded from.
            _runsqlcommon.ExecuteNonQuery(string.Format(StringTable.Get(0x111aa), MySql.SqlBit(this.checkBox5.Checked)));
            // Shown only after every write above returns.
            SkqMess.Message(StringTable.Get(0x1120a), 1, null);
        }
        /// <summary>
        /// Closes without saving, so unsaved control changes are discarded.
        /// </summary>
        private void ToolStripButton2Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Stores the current device and port choice before the test open, even if the dialog
            // is never saved.
            UpData(StringTable.Get(0x11152), this.myComboBox1.Text.Trim() + StringTable.Get(0x111a4) + this.myComboBox3.Text.Trim());
            // A new MyPos is created for each click.
            MyPos pos = new MyPos();
            pos.OpenDrawer();
        }
        /// <summary>
        /// Static, so it uses the shared runner and none of the dialog's state. The key and the
        /// escaped value are placed into a format string from the string table.
        /// </summary>
        private static void UpData(string strBm, string strValue)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal. A null value is
            // written as empty.
            _runsqlcommon.ExecuteNonQuery(string.Format(StringTable.Get(0xfefe), strBm, (strValue ?? string.Empty).Replace("'", "''")));
        }
    }
}
