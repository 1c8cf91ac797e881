/*
 * Main menu window: ten buttons each open a modal dialog or run an action, and the digit keys 1 to
 * 0 trigger the same handlers through the form's KeyDown. On Load the title and status strip are
 * filled from INI values and one database query, and Init reads _strBm, which the password action
 * later uses. Init runs again after the login dialog closes so the status label picks up new INI
 * values. A hidden text box takes focus while the menu is idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Meltavex;
using SoltaRo.Ihygl;
using JalveNo.Fquery;
using System.Text;
using ZnTcProc.MyClass;
using ZnCommon.MyClass;
using JalveNo.Forms;
using ZnTcProc.MyForm;
namespace JalveNo {
    public class FrmPosMain : Form {
       
        /// <summary>
        /// Set by Init from an INI value, shown first in Lczy and passed to JxcMyCommon.PassEdit;
        /// it is refreshed whenever Init reruns.
        /// </summary>
        private string _strBm;

        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel Lczy;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel Lsr;
        private ZnCommon.MyControl.ButtonFrame buttonFrame1;
        private TextBox textBox1;
        private ZnCommon.MyControl.ButtonFrame buttonFrame2;
        private ZnCommon.MyControl.ButtonFrame buttonFrame3;
        private ZnCommon.MyControl.ButtonFrame buttonFrame4;
        private ZnCommon.MyControl.ButtonFrame buttonFrame5;
        private ZnCommon.MyControl.ButtonFrame buttonFrame6;
        private ZnCommon.MyControl.ButtonFrame buttonFrame7;
        private ZnCommon.MyControl.ButtonFrame buttonFrame8;
        private ZnCommon.MyControl.ButtonFrame buttonFrame9;
        private ZnCommon.MyControl.ButtonFrame buttonFrame10;
        private ToolStripStatusLabel toolStripStatusLabel1;

        public FrmPosMain() {
            components = null;
            InitializeComponent();
        }

        private void FrmPosMain_Load(object sender, EventArgs e) {
            Control.CheckForIllegalCrossThreadCalls = false;
            Init();
            Text = string.Format(ResourceHost.StringTable.GetString(0), DataPublic._znrw.IniReadN(ResourceHost.StringTable.GetString(34), ResourceHost.StringTable.GetString(62)), ZnCfVer.GetJxcVerSoft(DataPublic.GetMess(ResourceHost.StringTable.GetString(80)), ResourceHost.StringTable.GetString(132)));
            // The query result must have at least one row, because Rows[0] is read directly and
            // its column value is formatted into Lsr; the filter includes the current date
            // formatted by DateTime.Now.ToString.
            Lsr.Text = string.Format(ResourceHost.StringTable.GetString(168),ZnCommon.ZnClass.MySql.GetDataTable(ResourceHost.StringTable.GetString(204), ResourceHost.StringTable.GetString(240), string.Format(ResourceHost.StringTable.GetString(260), MySql.SqlSubString(ResourceHost.StringTable.GetString(282), 6,5), DateTime.Now.ToString(ResourceHost.StringTable.GetString(290)))).Rows[0][ResourceHost.StringTable.GetString(304)]);
            ZnCommon.ZnClass.ZnPublibClbss._znsa.ZnSoftZc(this, toolStripStatusLabel1);

        }

        /// <summary>
        /// Reads _strBm and two other INI values and formats all three into Lczy. Because it only
        /// reads and assigns, it is safe to call again, as buttonFrame5_Click does.
        /// </summary>
        private void Init() {
            _strBm = DataPublic._znrw.IniReadN(ResourceHost.StringTable.GetString(314), ResourceHost.StringTable.GetString(346));
            Lczy.Text = string.Format(ResourceHost.StringTable.GetString(362), _strBm, DataPublic._znrw.IniReadN(ResourceHost.StringTable.GetString(314), ResourceHost.StringTable.GetString(402)), DataPublic._znrw.IniReadN(ResourceHost.StringTable.GetString(34), ResourceHost.StringTable.GetString(418)));

        }


        /// <summary>
        /// textBox1 sits at (4407, 3330), far outside the 524x341 client area, so focus rests on a
        /// control the user cannot see rather than on a button.
        /// </summary>
        private void FrmPosMain_Shown(object sender, EventArgs e) {
            textBox1.Focus();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees these keys before the focused control. The digits
        /// follow the buttons' TabIndex order, left to right and top to bottom. For example, 1 maps
        /// to buttonFrame1 at (243,73), 2 to buttonFrame8 at (366,73) and 3 to buttonFrame2 at
        /// (243,114), ending with 0 mapped to buttonFrame9 at (366,237).
        /// </summary>
        private void FrmPosMain_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.NumPad1:
                    buttonFrame1_Click(sender, e);
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    buttonFrame8_Click(sender, e);
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    buttonFrame2_Click(sender, e);
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    buttonFrame7_Click(sender, e);
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    buttonFrame3_Click(sender, e);
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    buttonFrame6_Click(sender, e);
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    buttonFrame4_Click(sender, e);
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    buttonFrame5_Click(sender, e);
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    buttonFrame10_Click(sender, e);
                    break;
                case Keys.D0:
                case Keys.NumPad0:
                    buttonFrame9_Click(sender, e);
                    break;

                // Escape and 0 both go to buttonFrame9_Click, which closes this form.
                case Keys.Escape:
                    buttonFrame9_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Opens FrmPosXsEdit with one string argument, and buttonFrame8_Click opens the same form
        /// with another, so the two buttons share one dialog type.
        /// </summary>
        private void buttonFrame1_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmPosXsEdit(ResourceHost.StringTable.GetString(430));
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonFrame8_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmPosXsEdit(ResourceHost.StringTable.GetString(436));
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonFrame2_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new QueryForm();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Focus moves back to textBox1 only after the dialog has closed.
        /// </summary>
        private void buttonFrame7_Click(object sender, EventArgs e) {
            var frm = new FrmPosQuery();
            frm.ShowDialog();
            textBox1.Focus();
        }

        private void buttonFrame3_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmHyglBrow{WindowState = FormWindowState.Maximized};
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Passes the _strBm value read by Init, so the value changes after a new login.
        /// </summary>
        private void buttonFrame6_Click(object sender, EventArgs e) {
            textBox1.Focus();
            JxcMyCommon.PassEdit(_strBm);
        }

        private void buttonFrame4_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmUpDown();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonFrame5_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmLogin();
            frm.ShowDialog();
            frm.Dispose();
            // Reruns Init after the login dialog closes so _strBm and Lczy reflect any INI values
            // changed during login.
            Init();
        }

        private void buttonFrame10_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new FrmSysSet();
            // Setting the page's Parent to null removes it from its TabControl, so the settings
            // dialog opens without that tab.
            frm.tabPage1.Parent = null;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonFrame9_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so only the base
        /// disposal runs, and that also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are both 540x380, with the maximize and minimize boxes off,
        /// so the window keeps a fixed size. AutoScaleMode.None keeps the button coordinates that
        /// the digit-key layout relies on.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(FrmPosMain));
            this.statusStrip1 = new StatusStrip();
            this.Lczy = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.Lsr = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.buttonFrame1 = new ZnCommon.MyControl.ButtonFrame();
            this.textBox1 = new TextBox();
            this.buttonFrame2 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame3 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame4 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame5 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame6 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame7 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame8 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame9 = new ZnCommon.MyControl.ButtonFrame();
            this.buttonFrame10 = new ZnCommon.MyControl.ButtonFrame();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = JalveNo.Properties.Resources.tool;
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.GripStyle = ToolStripGripStyle.Visible;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.Lczy,
                this.toolStripStatusLabel2,
                this.Lsr,
                this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 319);
            this.statusStrip1.Name = ResourceHost.StringTable.GetString(442);
            this.statusStrip1.Size = new Size(524, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = ResourceHost.StringTable.GetString(442);
            // 
            // Lczy
            // 
            this.Lczy.Name = ResourceHost.StringTable.GetString(470);
            this.Lczy.Size = new Size(44, 17);
            this.Lczy.Text = ResourceHost.StringTable.GetString(482);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = ResourceHost.StringTable.GetString(492);
            this.toolStripStatusLabel2.Size = new Size(349, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // Lsr
            // 
            this.Lsr.Name = ResourceHost.StringTable.GetString(538);
            this.Lsr.Size = new Size(56, 17);
            this.Lsr.Text = ResourceHost.StringTable.GetString(548);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = ResourceHost.StringTable.GetString(560);
            this.toolStripStatusLabel1.Padding = new Padding(8, 0, 8, 0);
            this.toolStripStatusLabel1.Size = new Size(60, 17);
            this.toolStripStatusLabel1.Text = ResourceHost.StringTable.GetString(606);
            // 
            // buttonFrame1
            // 
            this.buttonFrame1.BackColor = Color.Transparent;
            this.buttonFrame1.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame1.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame1.FlatStyle = FlatStyle.Flat;
            this.buttonFrame1.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame1.Location = new Point(243, 73);
            this.buttonFrame1.Name = ResourceHost.StringTable.GetString(628);
            this.buttonFrame1.Size = new Size(100, 30);
            this.buttonFrame1.TabIndex = 0;
            this.buttonFrame1.Text = ResourceHost.StringTable.GetString(656);
            this.buttonFrame1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame1.UseVisualStyleBackColor = false;
            this.buttonFrame1.Click += new EventHandler(this.buttonFrame1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(4407, 3330);
            this.textBox1.Name = ResourceHost.StringTable.GetString(672);
            this.textBox1.Size = new Size(11, 23);
            this.textBox1.TabIndex = 2;
            // 
            // buttonFrame2
            // 
            this.buttonFrame2.BackColor = Color.Transparent;
            this.buttonFrame2.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame2.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame2.FlatStyle = FlatStyle.Flat;
            this.buttonFrame2.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame2.Location = new Point(243, 114);
            this.buttonFrame2.Name = ResourceHost.StringTable.GetString(692);
            this.buttonFrame2.Size = new Size(100, 30);
            this.buttonFrame2.TabIndex = 2;
            this.buttonFrame2.Text = ResourceHost.StringTable.GetString(720);
            this.buttonFrame2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame2.UseVisualStyleBackColor = false;
            this.buttonFrame2.Click += new EventHandler(this.buttonFrame2_Click);
            // 
            // buttonFrame3
            // 
            this.buttonFrame3.BackColor = Color.Transparent;
            this.buttonFrame3.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame3.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame3.FlatStyle = FlatStyle.Flat;
            this.buttonFrame3.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame3.Location = new Point(243, 155);
            this.buttonFrame3.Name = ResourceHost.StringTable.GetString(736);
            this.buttonFrame3.Size = new Size(100, 30);
            this.buttonFrame3.TabIndex = 4;
            this.buttonFrame3.Text = ResourceHost.StringTable.GetString(764);
            this.buttonFrame3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame3.UseVisualStyleBackColor = false;
            this.buttonFrame3.Click += new EventHandler(this.buttonFrame3_Click);
            // 
            // buttonFrame4
            // 
            this.buttonFrame4.BackColor = Color.Transparent;
            this.buttonFrame4.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame4.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame4.FlatStyle = FlatStyle.Flat;
            this.buttonFrame4.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame4.Location = new Point(243, 196);
            this.buttonFrame4.Name = ResourceHost.StringTable.GetString(780);
            this.buttonFrame4.Size = new Size(100, 30);
            this.buttonFrame4.TabIndex = 6;
            this.buttonFrame4.Text = ResourceHost.StringTable.GetString(808);
            this.buttonFrame4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame4.UseVisualStyleBackColor = false;
            this.buttonFrame4.Click += new EventHandler(this.buttonFrame4_Click);
            // 
            // buttonFrame5
            // 
            this.buttonFrame5.BackColor = Color.Transparent;
            this.buttonFrame5.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame5.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame5.FlatStyle = FlatStyle.Flat;
            this.buttonFrame5.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame5.Location = new Point(366, 196);
            this.buttonFrame5.Name = ResourceHost.StringTable.GetString(824);
            this.buttonFrame5.Size = new Size(100, 30);
            this.buttonFrame5.TabIndex = 7;
            this.buttonFrame5.Text = ResourceHost.StringTable.GetString(852);
            this.buttonFrame5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame5.UseVisualStyleBackColor = false;
            this.buttonFrame5.Click += new EventHandler(this.buttonFrame5_Click);
            // 
            // buttonFrame6
            // 
            this.buttonFrame6.BackColor = Color.Transparent;
            this.buttonFrame6.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame6.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame6.FlatStyle = FlatStyle.Flat;
            this.buttonFrame6.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame6.Location = new Point(366, 155);
            this.buttonFrame6.Name = ResourceHost.StringTable.GetString(868);
            this.buttonFrame6.Size = new Size(100, 30);
            this.buttonFrame6.TabIndex = 5;
            this.buttonFrame6.Text = ResourceHost.StringTable.GetString(896);
            this.buttonFrame6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame6.UseVisualStyleBackColor = false;
            this.buttonFrame6.Click += new EventHandler(this.buttonFrame6_Click);
            // 
            // buttonFrame7
            // 
            this.buttonFrame7.BackColor = Color.Transparent;
            this.buttonFrame7.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame7.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame7.FlatStyle = FlatStyle.Flat;
            this.buttonFrame7.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame7.Location = new Point(366, 114);
            this.buttonFrame7.Name = ResourceHost.StringTable.GetString(912);
            this.buttonFrame7.Size = new Size(100, 30);
            this.buttonFrame7.TabIndex = 3;
            this.buttonFrame7.Text = ResourceHost.StringTable.GetString(940);
            this.buttonFrame7.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame7.UseVisualStyleBackColor = false;
            this.buttonFrame7.Click += new EventHandler(this.buttonFrame7_Click);
            // 
            // buttonFrame8
            // 
            this.buttonFrame8.BackColor = Color.Transparent;
            this.buttonFrame8.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame8.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame8.FlatStyle = FlatStyle.Flat;
            this.buttonFrame8.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame8.Location = new Point(366, 73);
            this.buttonFrame8.Name = ResourceHost.StringTable.GetString(956);
            this.buttonFrame8.Size = new Size(100, 30);
            this.buttonFrame8.TabIndex = 1;
            this.buttonFrame8.Text = ResourceHost.StringTable.GetString(984);
            this.buttonFrame8.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame8.UseVisualStyleBackColor = false;
            this.buttonFrame8.Click += new EventHandler(this.buttonFrame8_Click);
            // 
            // buttonFrame9
            // 
            this.buttonFrame9.BackColor = Color.Transparent;
            this.buttonFrame9.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame9.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame9.FlatStyle = FlatStyle.Flat;
            this.buttonFrame9.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame9.Location = new Point(366, 237);
            this.buttonFrame9.Name = ResourceHost.StringTable.GetString(1000);
            this.buttonFrame9.Size = new Size(100, 30);
            this.buttonFrame9.TabIndex = 9;
            this.buttonFrame9.Text = ResourceHost.StringTable.GetString(1028);
            this.buttonFrame9.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame9.UseVisualStyleBackColor = false;
            this.buttonFrame9.Click += new EventHandler(this.buttonFrame9_Click);
            // 
            // buttonFrame10
            // 
            this.buttonFrame10.BackColor = Color.Transparent;
            this.buttonFrame10.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonFrame10.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.buttonFrame10.FlatStyle = FlatStyle.Flat;
            this.buttonFrame10.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonFrame10.Location = new Point(243, 237);
            this.buttonFrame10.Name = ResourceHost.StringTable.GetString(1044);
            this.buttonFrame10.Size = new Size(100, 30);
            this.buttonFrame10.TabIndex = 8;
            this.buttonFrame10.Text = ResourceHost.StringTable.GetString(1074);
            this.buttonFrame10.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFrame10.UseVisualStyleBackColor = false;
            this.buttonFrame10.Click += new EventHandler(this.buttonFrame10_Click);
            // 
            // FrmPosMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = JalveNo.Properties.Resources.POSBACK;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(524, 341);
            this.Controls.Add(this.buttonFrame9);
            this.Controls.Add(this.buttonFrame10);
            this.Controls.Add(this.buttonFrame5);
            this.Controls.Add(this.buttonFrame6);
            this.Controls.Add(this.buttonFrame7);
            this.Controls.Add(this.buttonFrame8);
            this.Controls.Add(this.buttonFrame4);
            this.Controls.Add(this.buttonFrame3);
            this.Controls.Add(this.buttonFrame2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonFrame1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new Font(ResourceHost.StringTable.GetString(616), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon = (Icon)resources.GetObject(ResourceHost.StringTable.GetString(1090));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(540, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(540, 380);
            this.Name = ResourceHost.StringTable.GetString(1114);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmPosMain_Load);
            this.Shown += new EventHandler(this.FrmPosMain_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmPosMain_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
