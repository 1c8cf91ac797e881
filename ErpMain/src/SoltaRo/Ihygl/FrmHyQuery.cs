/*
 * Dialog that hosts a lookup control in a panel filling the form, then puts keyboard focus in that
 * control's inner text box once the form is shown. InitializeComponent builds the layout and wires
 * the Load and Shown handlers, so it must run in the constructor before the form is displayed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyControl;

namespace SoltaRo.Ihygl
{
    using StringTable;
    /// <summary>
    /// Dialog hosting the member lookup control; fixed size, opens centred, no taskbar entry.
    /// </summary>
    public class FrmHyQuery : Form
    {
        private readonly IContainer components;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private MyHyQuery myHyQuery1;

        public FrmHyQuery()
        {
            components = null;
            InitializeComponent();
        }

        private void FrmHyQueryLoad(object sender, EventArgs e)
        {
        }

        private void FrmHyQueryShown(object sender, EventArgs e)
        {
            // Focus can only move once the form is visible, so this runs on Shown rather than
            // Load.
            myHyQuery1.myGridQuery1.myTextBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes keep the window from being resized. Layout stays
        /// suspended while the children are added, so it is worked out once on resume.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager =
                new System.ComponentModel
                    .ComponentResourceManager(typeof(FrmHyQuery));
            myPanel1 = new ZnCommon.MyControl.MyPanel();
            myHyQuery1 = new MyHyQuery();
            myPanel1.SuspendLayout();
            SuspendLayout();
            myPanel1.BackColor = System.Drawing.Color.Transparent;
            myPanel1.Controls.Add(myHyQuery1);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new System.Drawing.Point(0, 0);
            myPanel1.Name = StringTable.Get(12064);
            myPanel1.Size = new System.Drawing.Size(436, 221);
            myPanel1.TabIndex = 0;
            myHyQuery1.BackColor = System.Drawing.Color.Transparent;
            myHyQuery1.Location = new System.Drawing.Point(22, 12);
            myHyQuery1.Name = StringTable.Get(57452);
            myHyQuery1.RunDrHyxxb = null;
            myHyQuery1.Size = new System.Drawing.Size(393, 192);
            myHyQuery1.TabIndex = 0;
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = SoltaRo.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(436, 221);
            Controls.Add(myPanel1);
            Font = new System.Drawing.Font(StringTable.Get(240), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.Get(5080));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(452, 260);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(452, 260);
            Name = StringTable.Get(69154);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.Get(69178);
            Load += FrmHyQueryLoad;
            Shown += FrmHyQueryShown;
            myPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
