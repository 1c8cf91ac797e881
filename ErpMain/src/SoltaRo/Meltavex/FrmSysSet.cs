/*
 * Shows a settings dialog that reads key/value rows from t_Config with Ord=1 when the form loads
 * and shows them in check boxes, combo boxes and a number box. When Save is clicked, it writes
 * each value back under its BM key. Reads go through MySql, and writes go through one RunSqlCommon
 * instance, mostly via UpData. One flag is kept in t_ComProAuthorityStatus instead of t_Config. A
 * test button saves the two drawer settings and then opens a drawer through MyPos.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace SoltaRo.Meltavex
{
    /// <summary>
    /// This form loads and saves the Ord=1 settings in t_Config and the IsUpdatePriceByCost flag.
    /// </summary>
    public class FrmSysSet : Form
    {
        /// <summary>
        /// Used for every write in this form; all reads go through the static MySql helper instead.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Holds the Ord=1 rows of t_Config. It stays null until FrmSysSetLoad runs, and FindValue
        /// reads from it.
        /// </summary>
        DataTable _dtSySet;
        /// <summary>
        /// Passed by ref to each of the four GetDict calls in FrmSysSetLoad, so those calls share
        /// this one table.
        /// </summary>
        DataTable _dtSyList;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton2;
        TabPage tabPage2;
        GroupBox myGroupBox3;
        Button button1;
        MyComboBox myComboBox3;
        MyComboBox myComboBox1;
        Label label10;
        Label label12;
        GroupBox myGroupBox2;
        CheckBox checkBox4;
        CheckBox checkBox3;
        CheckBox checkBox2;
        Label label13;
        Label label9;
        MyTextNumBox myTextNumBox2;
        CheckBox checkBox8;
        CheckBox checkBox10;
        GroupBox groupBox3;
        GroupBox groupBox2;
        GroupBox groupBox1;
        Label label3;
        MyComboBox myComboBox6;
        Label label5;
        MyComboBox myComboBox8;
        CheckBox checkBox6;
        GroupBox groupBox4;
        CheckBox checkBox1;
        MyComboBox TxtCkmc;
        Label L仓库;
        CheckBox checkBox5;
        public TabPage tabPage1;
        public MyTabControl myTabControl1;

        public FrmSysSet()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _dtSySet = null;
            _dtSyList = null;
            components = null;
        }

        void FrmSysSetLoad(object sender, EventArgs e)
        {
            // Only Ord=1 rows are read, the same scope that UpData writes to.
            _dtSySet = MySql.GetDataTable("Select * From t_Config Where Ord=1");
            // The dictionary lists must be filled before the saved values are assigned to Text
            // below, because these combo boxes are DropDownList.
            JxcMyCommon.GetDict(ref _dtSyList, "3001", myComboBox6);
            JxcMyCommon.GetDict(ref _dtSyList, "3001", myComboBox8);
            JxcMyCommon.GetDict(ref _dtSyList, "3010", myComboBox1);
            JxcMyCommon.GetDict(ref _dtSyList, "3011", myComboBox3);
            JxcMyCommon.GetDict(TxtCkmc, (int)GridDict.V_SY_CK);
            checkBox8.Checked = DataConversion.GetValueBool(FindValue("AutoXSDDCRK"));
            myComboBox6.Text = FindValue("XSDDCRG");
            myComboBox8.Text = FindValue("XSDDYJHWLHTC");
            myTextNumBox2.Text = FindValue("XSDDRKSL");
            checkBox6.Checked = DataConversion.GetValueBool(FindValue("AutoRY"));
            checkBox10.Checked = DataConversion.GetValueBool(FindValue("AutoJXCBSRSZ"));
            checkBox4.Checked = DataConversion.GetValueBool(FindValue("ShowBenching"));
            // The code and bill values are stored together as one setting, joined by '\n' when
            // saved. If there are fewer than two parts, both combo boxes keep their current text.
            var strFig = FindValue("FigCodeAndBill").Split('\n');
            if (strFig.Length > 1)
            {
                myComboBox1.Text = strFig[0];
                myComboBox3.Text = strFig[1];
            }
            checkBox3.Checked = DataConversion.GetValueBool(FindValue("IsPurchaseSaleRef"));
            checkBox2.Checked = DataConversion.GetValueBool(FindValue("XSDDIsMinPrice"));
            checkBox1.Checked = DataConversion.GetValueBool(FindValue("IsCheXiaoCangKuRuKu"));
            TxtCkmc.Text = FindValue("CheXiaoCangKuRuKuCK");
            // This needs at least one row with Status=1. If there is none, Rows[0] throws.
            checkBox5.Checked = DataConversion.GetValueBool(MySql.GetDataTable("IsUpdatePriceByCost", "t_ComProAuthorityStatus", "Where Status=1").Rows[0]["IsUpdatePriceByCost"]);
        }

        /// <summary>
        /// Looks up a saved value by its BM key in _dtSySet, so it depends on FrmSysSetLoad having
        /// filled that table first.
        /// </summary>
        string FindValue(string strBm)
        {
            return JxcMyCommon.FindSySet(ref _dtSySet, strBm);
        }

        void ToolStripButton1Click(object sender, EventArgs e)
        {
            // Checkbox states are stored as "True"/"False" and read back through GetValueBool.
            UpData("AutoXSDDCRK", checkBox8.Checked.ToString());
            UpData("XSDDCRG", myComboBox6.Text.Trim());
            UpData("XSDDYJHWLHTC", myComboBox8.Text.Trim());
            UpData("XSDDRKSL", myTextNumBox2.Text.Trim());
            UpData("AutoJXCBSRSZ", checkBox10.Checked.ToString());
            UpData("AutoRY", checkBox6.Checked.ToString());
            UpData("ShowBenching", checkBox4.Checked.ToString());
            // For example, code "01" and bill "B2" are stored as "01\nB2", and the load step
            // splits that back into two parts. If both boxes are empty, the stored "\n" still
            // splits into two empty parts, so both boxes are cleared on the next load.
            UpData("FigCodeAndBill", myComboBox1.Text.Trim() + "\n" + myComboBox3.Text.Trim());
            UpData("IsPurchaseSaleRef", checkBox3.Checked.ToString());
            UpData("XSDDIsMinPrice", checkBox2.Checked.ToString());
            UpData("IsCheXiaoCangKuRuKu", checkBox1.Checked.ToString());
            UpData("CheXiaoCangKuRuKuCK", TxtCkmc.Text.Trim());
            // This UPDATE has no WHERE clause, so it sets the flag on every row, while the load
            // step reads only the Status=1 row.
            _runsqlcommon.ExecuteNonQuery($"UPDATE T_ComProAuthorityStatus SET IsUpdatePriceByCost = {MySql.SqlBit(checkBox5.Checked)}");
            // Shown only after every statement above has returned.
            SkqMess.Message("保存成功", 1, null);
        }

        void UpData(string strBm, string strValue)
        {
            // Single quotes are doubled so the value fits inside the SQL string literal. A null
            // value is stored as an empty string.
            var safeValue = (strValue ?? string.Empty).Replace("'", "''");
            // The key is escaped the same way as the value, because both are placed inside quoted
            // SQL literals.
            var safeBm = (strBm ?? string.Empty).Replace("'", "''");
            // An UPDATE only changes existing rows, so a BM with no Ord=1 row is silently not
            // saved.
            _runsqlcommon.ExecuteNonQuery($"Update t_Config Set Setval='{safeValue}' Where BM='{safeBm}' And Ord=1");
        }

        void ToolStripButton2Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the form's HelpRequested event, which is attached in InitializeComponent.
        /// </summary>
        void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(80);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This writes the code and bill values to t_Config before the drawer test, even if
            // Save is never pressed.
            UpData("FigCodeAndBill", myComboBox1.Text.Trim() + "\n" + myComboBox3.Text.Trim());
            // A new MyPos is created for each test click.
            var pos = new MyPos();
            pos.OpenDrawer();
        }

        /// <summary>
        /// Releases components only when disposing is true and components is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages and attaches Load, HelpRequested and the button click handlers.
        /// myComboBox6, myComboBox8 and TxtCkmc use DropDownList, while myComboBox1 and myComboBox3
        /// keep the default editable style, so the drawer code and bill can be typed freely.
        /// </summary>
        void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            myTabControl1 = new MyTabControl();
            tabPage1 = new TabPage();
            groupBox3 = new GroupBox();
            label9 = new Label();
            myTextNumBox2 = new MyTextNumBox();
            label13 = new Label();
            groupBox2 = new GroupBox();
            checkBox6 = new CheckBox();
            checkBox10 = new CheckBox();
            groupBox1 = new GroupBox();
            label5 = new Label();
            myComboBox8 = new MyComboBox();
            label3 = new Label();
            myComboBox6 = new MyComboBox();
            checkBox8 = new CheckBox();
            tabPage2 = new TabPage();
            groupBox4 = new GroupBox();
            checkBox1 = new CheckBox();
            TxtCkmc = new MyComboBox();
            L仓库 = new Label();
            myGroupBox3 = new GroupBox();
            button1 = new Button();
            myComboBox3 = new MyComboBox();
            myComboBox1 = new MyComboBox();
            label10 = new Label();
            label12 = new Label();
            myGroupBox2 = new GroupBox();
            checkBox5 = new CheckBox();
            checkBox4 = new CheckBox();
            checkBox3 = new CheckBox();
            checkBox2 = new CheckBox();
            toolStrip1.SuspendLayout();
            myTabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox4.SuspendLayout();
            myGroupBox3.SuspendLayout();
            myGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(461, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.AutoToolTip = false;
            toolStripButton1.Image = Properties.Resources.save;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(15, 5, 5, 5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(67, 21);
            toolStripButton1.Text = "保存";
            toolStripButton1.Click += ToolStripButton1Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.AutoToolTip = false;
            toolStripButton2.Image = Properties.Resources.exit;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Margin = new Padding(5);
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(67, 21);
            toolStripButton2.Text = "退出";
            toolStripButton2.Click += ToolStripButton2Click;
            // 
            // myTabControl1
            // 
            myTabControl1.ArrowColor = Color.FromArgb(0, 79, 125);
            myTabControl1.Controls.Add(tabPage1);
            myTabControl1.Controls.Add(tabPage2);
            myTabControl1.Dock = DockStyle.Fill;
            myTabControl1.ItemSize = new Size(120, 25);
            myTabControl1.Location = new Point(0, 31);
            myTabControl1.Name = "myTabControl1";
            myTabControl1.SelectedIndex = 0;
            myTabControl1.Size = new Size(461, 314);
            myTabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(223, 237, 255);
            tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage1.Controls.Add(groupBox3);
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new Point(4, 29);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(453, 281);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "账表";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(myTextNumBox2);
            groupBox3.Controls.Add(label13);
            groupBox3.Location = new Point(28, 129);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(392, 54);
            groupBox3.TabIndex = 38;
            groupBox3.TabStop = false;
            groupBox3.Text = "销售订单入库";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(71, 24);
            label9.Name = "label9";
            label9.Size = new Size(68, 17);
            label9.TabIndex = 32;
            label9.Text = "入库数量：";
            // 
            // myTextNumBox2
            // 
            myTextNumBox2.ForeColor = Color.Black;
            myTextNumBox2.Location = new Point(141, 20);
            myTextNumBox2.Name = "myTextNumBox2";
            myTextNumBox2.Size = new Size(81, 23);
            myTextNumBox2.TabIndex = 30;
            myTextNumBox2.Version = "1.0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(227, 24);
            label13.Name = "label13";
            label13.Size = new Size(54, 17);
            label13.TabIndex = 33;
            label13.Text = "(默认)";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(checkBox6);
            groupBox2.Controls.Add(checkBox10);
            groupBox2.Location = new Point(28, 197);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(392, 69);
            groupBox2.TabIndex = 37;
            groupBox2.TabStop = false;
            groupBox2.Text = "进销存";
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new Point(18, 44);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(147, 21);
            checkBox6.TabIndex = 11;
            checkBox6.Text = "自动生成人员";
            checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Location = new Point(18, 22);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new Size(205, 21);
            checkBox10.TabIndex = 10;
            checkBox10.Text = "自动设置进销存报表";
            checkBox10.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(myComboBox8);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(myComboBox6);
            groupBox1.Controls.Add(checkBox8);
            groupBox1.Location = new Point(28, 18);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(392, 97);
            groupBox1.TabIndex = 36;
            groupBox1.TabStop = false;
            groupBox1.Text = "销售订单";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(208, 60);
            label5.Name = "label5";
            label5.Size = new Size(80, 17);
            label5.TabIndex = 15;
            label5.Text = "物流选项：";
            // 
            // myComboBox8
            // 
            myComboBox8.DropDownHeight = 300;
            myComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myComboBox8.FormattingEnabled = true;
            myComboBox8.IntegralHeight = false;
            myComboBox8.Location = new Point(296, 56);
            myComboBox8.Name = "myComboBox8";
            myComboBox8.Size = new Size(74, 25);
            myComboBox8.TabIndex = 14;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(17, 60);
            label3.Name = "label3";
            label3.Size = new Size(80, 17);
            label3.TabIndex = 13;
            label3.Text = "出入库：";
            // 
            // myComboBox6
            // 
            myComboBox6.DropDownHeight = 300;
            myComboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            myComboBox6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myComboBox6.FormattingEnabled = true;
            myComboBox6.IntegralHeight = false;
            myComboBox6.Location = new Point(105, 56);
            myComboBox6.Name = "myComboBox6";
            myComboBox6.Size = new Size(74, 25);
            myComboBox6.TabIndex = 12;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Location = new Point(19, 31);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(147, 21);
            checkBox8.TabIndex = 11;
            checkBox8.Text = "销售订单自动出入库";
            checkBox8.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(223, 237, 255);
            tabPage2.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage2.Controls.Add(groupBox4);
            tabPage2.Controls.Add(myGroupBox3);
            tabPage2.Controls.Add(myGroupBox2);
            tabPage2.Location = new Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(453, 284);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "系统参数";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(checkBox1);
            groupBox4.Controls.Add(TxtCkmc);
            groupBox4.Controls.Add(L仓库);
            groupBox4.Location = new Point(31, 18);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(392, 50);
            groupBox4.TabIndex = 9;
            groupBox4.TabStop = false;
            groupBox4.Text = "撤销入库";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(239, 22);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(123, 21);
            checkBox1.TabIndex = 11;
            checkBox1.Text = "撤销入库仓库";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // TxtCkmc
            // 
            TxtCkmc.DropDownHeight = 300;
            TxtCkmc.DropDownStyle = ComboBoxStyle.DropDownList;
            TxtCkmc.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtCkmc.FormattingEnabled = true;
            TxtCkmc.IntegralHeight = false;
            TxtCkmc.Items.AddRange(new object[] { "仓库一", "仓库二", "仓库三" });
            TxtCkmc.Location = new Point(86, 20);
            TxtCkmc.Name = "TxtCkmc";
            TxtCkmc.Size = new Size(118, 25);
            TxtCkmc.TabIndex = 9;
            // 
            // L仓库
            // 
            L仓库.AutoSize = true;
            L仓库.Location = new Point(27, 24);
            L仓库.Name = "L仓库";
            L仓库.Size = new Size(56, 17);
            L仓库.TabIndex = 10;
            L仓库.Text = "仓库：";
            // 
            // myGroupBox3
            // 
            myGroupBox3.BackColor = Color.Transparent;
            myGroupBox3.Controls.Add(button1);
            myGroupBox3.Controls.Add(myComboBox3);
            myGroupBox3.Controls.Add(myComboBox1);
            myGroupBox3.Controls.Add(label10);
            myGroupBox3.Controls.Add(label12);
            myGroupBox3.ForeColor = Color.Black;
            myGroupBox3.Location = new Point(31, 184);
            myGroupBox3.Name = "myGroupBox3";
            myGroupBox3.Size = new Size(392, 77);
            myGroupBox3.TabIndex = 8;
            myGroupBox3.TabStop = false;
            myGroupBox3.Text = "钱箱";
            // 
            // button1
            // 
            button1.Location = new Point(305, 13);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 11;
            button1.Text = "测试";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // myComboBox3
            // 
            myComboBox3.DropDownHeight = 300;
            myComboBox3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myComboBox3.FormattingEnabled = true;
            myComboBox3.IntegralHeight = false;
            myComboBox3.Location = new Point(110, 48);
            myComboBox3.Name = "myComboBox3";
            myComboBox3.Size = new Size(270, 25);
            myComboBox3.TabIndex = 2;
            // 
            // myComboBox1
            // 
            myComboBox1.DropDownHeight = 300;
            myComboBox1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            myComboBox1.FormattingEnabled = true;
            myComboBox1.IntegralHeight = false;
            myComboBox1.Location = new Point(110, 20);
            myComboBox1.Name = "myComboBox1";
            myComboBox1.Size = new Size(104, 25);
            myComboBox1.TabIndex = 0;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(14, 52);
            label10.Name = "label10";
            label10.Size = new Size(84, 17);
            label10.TabIndex = 4;
            label10.Text = "单据：";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(14, 24);
            label12.Name = "label12";
            label12.Size = new Size(88, 17);
            label12.TabIndex = 0;
            label12.Text = "编码：";
            // 
            // myGroupBox2
            // 
            myGroupBox2.BackColor = Color.Transparent;
            myGroupBox2.Controls.Add(checkBox5);
            myGroupBox2.Controls.Add(checkBox4);
            myGroupBox2.Controls.Add(checkBox3);
            myGroupBox2.Controls.Add(checkBox2);
            myGroupBox2.ForeColor = Color.Black;
            myGroupBox2.Location = new Point(31, 82);
            myGroupBox2.Name = "myGroupBox2";
            myGroupBox2.Size = new Size(392, 88);
            myGroupBox2.TabIndex = 1;
            myGroupBox2.TabStop = false;
            myGroupBox2.Text = "其他";
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(157, 48);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(147, 21);
            checkBox5.TabIndex = 4;
            checkBox5.Text = "按成本价更新售价";
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new Point(23, 23);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(123, 21);
            checkBox4.TabIndex = 3;
            checkBox4.Text = "显示工作台";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new Point(23, 48);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(99, 21);
            checkBox3.TabIndex = 2;
            checkBox3.Text = "进销参照";
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(157, 23);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(99, 21);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "最低售价";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // FrmSysSet
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(461, 345);
            Controls.Add(myTabControl1);
            Controls.Add(toolStrip1);
            Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(477, 384);
            MinimizeBox = false;
            MinimumSize = new Size(477, 384);
            Name = "FrmSysSet";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "系统设置";
            Load += FrmSysSetLoad;
            HelpRequested += ButHelpClick;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            myTabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage2.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            myGroupBox3.ResumeLayout(false);
            myGroupBox3.PerformLayout();
            myGroupBox2.ResumeLayout(false);
            myGroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
