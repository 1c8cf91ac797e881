/*
 * A docked main-menu page that shows permission-filtered section panels, left-menu buttons and
 * bottom panels, and keeps them laid out as the form is resized. On Load it copies the permission
 * and user-type strings from MyMenuClass and reads one value through DataPublic._znrw. It then
 * builds three tables that map the same seven string-table keys to matching controls.
 * JxcMainClass.SetLeftBott, MyMenuClass.FrmMainLeft and MyMenuClass.QtCs configure those controls
 * from the tables, and the resize handler repositions them through ControlClass.ControlLocation.
 * Close requests are cancelled, and the small label buttons open dialogs or call helpers.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using ZnTcProc.MyControl;

namespace ErpMain
{
    public partial class MainMenuForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Section panels keyed by string-table key. The table is null until InitMenuTables runs on
        /// Load, then read by the resize handler and passed to FrmMainLeft and SetLeftBott.
        /// </summary>
        private Hashtable _hsMenuTool;
        /// <summary>
        /// Left-menu ButtonDh buttons, keyed by the same keys as the section panels; in this file
        /// only QtCs reads this table.
        /// </summary>
        private Hashtable _hsMenuLeft;
        /// <summary>
        /// Bottom panels keyed by the same string-table keys, laid out inside panel6 on resize.
        /// </summary>
        private Hashtable _hsBottLabel;
        /// <summary>
        /// Read once from the ini reader during Load, and used only as the argument to
        /// JxcMyCommon.PassEdit.
        /// </summary>
        private string _strBm;
        /// <summary>
        /// Copied from MyMenuClass.StrQx on Load; it must be set before InitMenuTables because
        /// SetLeftBott receives it.
        /// </summary>
        private string _strQx;
        /// <summary>
        /// Copied from MyMenuClass.StrUserLx on Load, and passed with _strQx to SetLeftBott.
        /// </summary>
        private string _strUserLx;
        private IContainer components = null;
        /// <summary>
        /// The seven ButtonDh fields from here are the left-menu buttons placed in _hsMenuLeft.
        /// </summary>
        private ButtonDh Txtsz;
        private ButtonDh Tjcsj;
        private ButtonDh Ttjbb;
        private ButtonDh Txjgl;
        private ButtonDh Tkcgl;
        private ButtonDh Txsgl;
        private ButtonDh Tjhgl;
        private ZnCommon.MyControl.ButtonTool M51;
        private ZnCommon.MyControl.ButtonTool M52;
        private ZnCommon.MyControl.ButtonTool M53;
        private ZnCommon.MyControl.ButtonTool M119;
        private ZnCommon.MyControl.ButtonTool M72;
        private PictureBox pictureBox1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        /// <summary>
        /// Pjhgl and the other six P-prefixed panels are the section panels stored in _hsMenuTool.
        /// </summary>
        private Panel Pjhgl;
        private Label label3;
        private Panel Pxsgl;
        private Label label1;
        private PictureBox pictureBox5;
        private ZnCommon.MyControl.ButtonTool M57;
        private ZnCommon.MyControl.ButtonTool M58;
        private PictureBox pictureBox8;
        private ZnCommon.MyControl.ButtonTool N119;
        private ZnCommon.MyControl.ButtonTool M71;
        /// <summary>
        /// Container whose children are repositioned with _hsMenuTool on every resize.
        /// </summary>
        private Panel panel2;
        private Panel Pan1;
        private Panel panel1;
        private Label label2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private ZnCommon.MyControl.ButtonTool M55;
        private MyBottBt myBottBt1;
        /// <summary>
        /// Passed to FrmMainLeft on Load; its height alone decides whether panel4 is shown after a
        /// resize.
        /// </summary>
        private Panel PanMenuLeft;
        private Panel panel7;
        private Panel panel8;
        private ZnCommon.MyControl.ButtonLabel buttonLabel4;
        private ZnCommon.MyControl.ButtonLabel buttonLabel3;
        private ZnCommon.MyControl.ButtonLabel buttonLabel2;
        private ZnCommon.MyControl.ButtonLabel buttonLabel1;
        private Panel Pxjgl;
        private ZnCommon.MyControl.ButtonTool B71;
        private Label label7;
        private PictureBox pictureBox21;
        private ZnCommon.MyControl.ButtonTool B72;
        private ZnCommon.MyControl.ButtonTool N116;
        private ZnCommon.MyControl.ButtonTool N117;
        private ZnCommon.MyControl.ButtonTool M70;
        private Panel Ptjbb;
        private ZnCommon.MyControl.ButtonTool T16;
        private Label label111;
        private ZnCommon.MyControl.ButtonTool T79;
        private ZnCommon.MyControl.ButtonTool T97;
        private ZnCommon.MyControl.ButtonTool T119;
        private ZnCommon.MyControl.ButtonTool T81;
        private Panel Pjcsj;
        private ZnCommon.MyControl.ButtonTool A13;
        private Label label5;
        private PictureBox pictureBox14;
        private ZnCommon.MyControl.ButtonTool A14;
        private ZnCommon.MyControl.ButtonTool A83;
        private PictureBox pictureBox16;
        private ZnCommon.MyControl.ButtonTool A86;
        private ZnCommon.MyControl.ButtonTool A47;
        private Panel Pxtsz;
        private ZnCommon.MyControl.ButtonTool M126;
        private Label label4;
        private PictureBox pictureBox10;
        private ZnCommon.MyControl.ButtonTool M6;
        private ZnCommon.MyControl.ButtonTool M11;
        private ZnCommon.MyControl.ButtonTool M75;
        private ZnCommon.MyControl.ButtonTool m28;
        private Panel Pkcgl;
        private Label label14;
        /// <summary>
        /// Bxtsz and the other six B-prefixed panels are the bottom panels stored in _hsBottLabel.
        /// </summary>
        private Panel Bxtsz;
        private Label label13;
        private Panel Bjcsj;
        private Label label12;
        private Panel Btjbb;
        private Label label11;
        private Panel Bxjgl;
        private Label label10;
        private Panel Bkcgl;
        private Label label9;
        private Panel Bxsgl;
        private Label label8;
        private Panel Bjhgl;
        private Label label6;
        private PictureBox pictureBox2;
        private PictureBox pictureBox25;
        private ZnCommon.MyControl.ButtonTool N71;
        private PictureBox pictureBox7;
        private ZnCommon.MyControl.ButtonTool N72;
        private PictureBox pictureBox27;
        private PictureBox pictureBox6;
        private ZnCommon.MyControl.ButtonLabel M47;
        /// <summary>
        /// Container laid out together with _hsBottLabel on every resize.
        /// </summary>
        private Panel panel6;
        private ZnCommon.MyControl.ButtonLabel M18;
        private ZnCommon.MyControl.ButtonLabel M16;
        private ZnCommon.MyControl.ButtonLabel M117;
        private ZnCommon.MyControl.ButtonLabel N97;
        private ZnCommon.MyControl.ButtonLabel N14;
        private ZnCommon.MyControl.ButtonLabel N15;
        private ZnCommon.MyControl.ButtonLabel M13;
        private ZnCommon.MyControl.ButtonLabel M81;
        private ZnCommon.MyControl.ButtonLabel M79;
        private ZnCommon.MyControl.ButtonLabel M116;
        private ZnCommon.MyControl.ButtonLabel M62;
        private ZnCommon.MyControl.ButtonLabel N61;
        private ZnCommon.MyControl.ButtonLabel M15;
        private ZnCommon.MyControl.ButtonLabel N83;
        private ZnCommon.MyControl.ButtonLabel N47;
        private PictureBox pictureBox26;
        private ZnCommon.MyControl.ButtonTool M113;
        private ZnCommon.MyControl.ButtonTool M112;
        private PictureBox pictureBox28;
        private ZnCommon.MyControl.ButtonTool M103;
        private ZnCommon.MyControl.ButtonTool M35;
        private PictureBox pictureBox29;
        private ZnCommon.MyControl.ButtonTool A119;
        private ZnCommon.MyControl.ButtonTool M105;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;
        private ZnCommon.MyControl.ButtonTool M101;
        private PictureBox pictureBox32;
        private ZnCommon.MyControl.ButtonLabel A15;
        private ZnCommon.MyControl.ButtonLabel K118;
        private ZnCommon.MyControl.ButtonLabel M94;
        private ZnCommon.MyControl.ButtonLabel M93;
        private ZnCommon.MyControl.ButtonLabel N57;
        private ZnCommon.MyControl.ButtonLabel N52;
        private ZnCommon.MyControl.ButtonLabel N62;
        private ZnCommon.MyControl.ButtonLabel K97;
        private ZnCommon.MyControl.ButtonTool B15;
        private ZnCommon.MyControl.ButtonTool A43;
        private ZnCommon.MyControl.ButtonLabel M80;
        private ZnCommon.MyControl.ButtonLabel M82;
        private ZnCommon.MyControl.ButtonLabel M151;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private PictureBox pictureBox35;
        private ZnCommon.MyControl.ButtonTool A138;
        private PictureBox pictureBox13;
        private ZnCommon.MyControl.ButtonTool A88;
        private PictureBox pictureBox36;
        private PictureBox pictureBox24;
        private ZnCommon.MyControl.ButtonTool M68;
        private PictureBox pictureBox23;
        private ZnCommon.MyControl.ButtonTool M66;
        private ZnCommon.MyControl.ButtonTool M65;
        private PictureBox pictureBox38;
        private PictureBox pictureBox37;
        private ZnCommon.MyControl.ButtonLabel A126;
        private ZnCommon.MyControl.ButtonLabel A6;
        private ZnCommon.MyControl.ButtonLabel A75;
        private ZnCommon.MyControl.ButtonLabel buttonLabel5;
        private PictureBox pictureBox39;
        private PictureBox pictureBox17;
        private ZnCommon.MyControl.ButtonTool T61;
        private ZnCommon.MyControl.ButtonTool T62;
        private ZnCommon.MyControl.ButtonTool T18;
        private PictureBox pictureBox22;
        private PictureBox pictureBox18;
        private ZnCommon.MyControl.ButtonTool m12;
        private ZnCommon.MyControl.ButtonTool M67;
        private ZnCommon.MyControl.ButtonTool m31;
        private ZnCommon.MyControl.ButtonTool m42;
        private ZnCommon.MyControl.ButtonTool m60;
        private ZnCommon.MyControl.ButtonTool m45;
        private PictureBox pictureBox19;
        private ZnCommon.MyControl.ButtonTool m44;
        private PictureBox pictureBox11;
        private PictureBox pictureBox9;
        private PictureBox pictureBox40;
        private PictureBox pictureBox20;
        private ZnCommon.MyControl.ButtonLabel F94;
        private ZnCommon.MyControl.ButtonLabel F93;
        private ZnCommon.MyControl.ButtonLabel F57;
        private ZnCommon.MyControl.ButtonLabel F52;
        private ZnCommon.MyControl.ButtonLabel A130;
        private ZnCommon.MyControl.ButtonLabel A59;
        private ZnCommon.MyControl.ButtonLabel G94;
        private ZnCommon.MyControl.ButtonLabel G93;
        private ZnCommon.MyControl.ButtonLabel G57;
        private ZnCommon.MyControl.ButtonLabel G52;
        private ZnCommon.MyControl.ButtonLabel A131;
        private ZnCommon.MyControl.ButtonLabel A24;
        private ZnCommon.MyControl.ButtonLabel B130;
        private ZnCommon.MyControl.ButtonLabel B59;
        private ZnCommon.MyControl.ButtonLabel buttonLabel6;

        /// <summary>
        /// Only creates the controls; the tables and strings stay null until the Load handler runs.
        /// </summary>
        public MainMenuForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets Cancel on every FormClosing, whatever the close reason, so this page stays open
        /// whenever a close request raises the event.
        /// </summary>
        private void MainMenuFormFormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void MainMenuFormLoad(object sender, System.EventArgs e)
        {
            // These two strings are read before InitMenuTables because SetLeftBott inside it uses
            // them.
            _strQx = MyMenuClass.StrQx;
            _strUserLx = MyMenuClass.StrUserLx;
            // Looks up the ini value with string-table entries 0 and 32 as the two arguments; the
            // result is kept only for the PassEdit button.
            _strBm = DataPublic._znrw.IniReadN(StringTable.StringTable.Get(0),
                StringTable.StringTable.Get(32));
            InitMenuTables();
            // The array order matters to the callee: the section panels come first, then the
            // bottom panels. Both tables must already be filled, so this call has to come after
            // InitMenuTables.
            MyMenuClass.FrmMainLeft(PanMenuLeft, new[] {_hsMenuTool, _hsBottLabel});
            // Uses the left-menu button table with string-table key 48, which is also the key for
            // the base data section (Pjcsj/Tjcsj/Bjcsj) in InitMenuTables.
            MyMenuClass.QtCs(_hsMenuLeft, label2, StringTable.StringTable.Get(48));
        }

        /// <summary>
        /// Creates all three tables anew on each call, which replaces any earlier instances, and
        /// then filters them through SetLeftBott. It runs from Load, before FrmMainLeft and QtCs.
        /// </summary>
        private void InitMenuTables()
        {
            // All three tables use the same seven string-table keys, so one key picks matching
            // entries across them: the section panel here, the left-menu button in _hsMenuLeft and
            // the bottom panel in _hsBottLabel. When adding or renaming a section, change all
            // three together, or lookups by that key find only some of its controls.
            _hsMenuTool = new Hashtable
            {
                {StringTable.StringTable.Get(62), Pjhgl},
                {StringTable.StringTable.Get(76), Pxsgl},
                {StringTable.StringTable.Get(90), Pkcgl},
                {StringTable.StringTable.Get(104), Pxjgl},
                {StringTable.StringTable.Get(118), Ptjbb},
                {StringTable.StringTable.Get(48), Pjcsj},
                {StringTable.StringTable.Get(132), Pxtsz}
            };
            // This table is not passed to SetLeftBott; the ButtonDh buttons are handled later by
            // QtCs.
            _hsMenuLeft = new Hashtable
            {
                {StringTable.StringTable.Get(62), Tjhgl},
                {StringTable.StringTable.Get(76), Txsgl},
                {StringTable.StringTable.Get(90), Tkcgl},
                {StringTable.StringTable.Get(104), Txjgl},
                {StringTable.StringTable.Get(118), Ttjbb},
                {StringTable.StringTable.Get(48), Tjcsj},
                {StringTable.StringTable.Get(132), Txtsz}
            };
            _hsBottLabel = new Hashtable
            {
                {StringTable.StringTable.Get(62), Bjhgl},
                {StringTable.StringTable.Get(76), Bxsgl},
                {StringTable.StringTable.Get(90), Bkcgl},
                {StringTable.StringTable.Get(104), Bxjgl},
                {StringTable.StringTable.Get(118), Btjbb},
                {StringTable.StringTable.Get(48), Bjcsj},
                {StringTable.StringTable.Get(132), Bxtsz}
            };
            // Runs last so that both tables it receives are complete; it takes the user type and
            // _strQx strings that Load assigned before this call.
            JxcMainClass.SetLeftBott(_hsMenuTool, _hsBottLabel, _strUserLx, _strQx);
        }

        /// <summary>
        /// Chooses between a compact layout and a tall layout, then recomputes control positions
        /// inside panel2 and panel6 from the section and bottom tables.
        /// </summary>
        private void MainMenuForm_Resize(object sender, System.EventArgs e)
        {
            // Below 555 pixels of form height, panel1 and panel7 shrink to 10 pixels each;
            // otherwise both are set to 90 pixels.
            if (Height < 555)
            {
                panel4.Visible = false;
                panel1.Height = 10;
                panel7.Height = 10;
            }
            else
            {
                panel1.Height = 90;
                panel4.Visible = true;
                panel7.Height = 90;
            }
            // Overrides the visibility set just above. For example, with a form Height of 600 and
            // a PanMenuLeft height of 580, the else branch shows panel4, and this line then hides
            // it again.
            panel4.Visible = PanMenuLeft.Height >= 590;
            // Runs after the panel heights change, so the layout is computed from the new sizes.
            ControlClass.ControlLocation(panel2, _hsMenuTool);
            ControlClass.ControlLocation(panel6, _hsBottLabel);
        }

        /// <summary>
        /// Shows FrmLock modally; ShowDialog blocks until that form closes. A form shown with
        /// ShowDialog is not disposed on close, so it is disposed here explicitly.
        /// </summary>
        private void buttonLabel1_Click(object sender, System.EventArgs e)
        {
            var frmLock = new FrmLock();
            frmLock.ShowDialog();
            frmLock.Dispose();
        }

        /// <summary>
        /// Same modal show-then-dispose pattern, applied to FrmExit.
        /// </summary>
        private void buttonLabel2_Click(object sender, System.EventArgs e)
        {
            var frmExit = new FrmExit();
            frmExit.ShowDialog();
            frmExit.Dispose();
        }

        /// <summary>
        /// Delegates entirely to ZnMenuClass.RunJsq, with no state from this form.
        /// </summary>
        private void buttonLabel3_Click(object sender, System.EventArgs e)
        {
            ZnMenuClass.RunJsq();
        }

        /// <summary>
        /// Passes the value read from the ini file during Load; it is null if this runs before
        /// Load.
        /// </summary>
        private void buttonLabel4_Click(object sender, System.EventArgs e)
        {
            JxcMyCommon.PassEdit(_strBm);
        }

        /// <summary>
        /// Gives focus to Tjhgl, the left-menu button for key 62, which is the first entry in each
        /// table.
        /// </summary>
        private void MainMenuForm_Shown(object sender, System.EventArgs e)
        {
            Tjhgl.Focus();
        }

        /// <summary>
        /// Hands DwSet the same label2 that QtCs received during Load.
        /// </summary>
        private void buttonLabel5_Click(object sender, System.EventArgs e)
        {
            ZnMenuClass.DwSet(label2);
        }

        private void buttonLabel6_Click(object sender, System.EventArgs e)
        {
            // Builds the path by plain concatenation, with no separator inserted, so string-table
            // entry 146 has to supply its own leading separator.
            SkqExtensions.SkqSystem.RunFile(Application.StartupPath + StringTable.StringTable.Get(146));
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true and it exists, and the base DockContent cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
