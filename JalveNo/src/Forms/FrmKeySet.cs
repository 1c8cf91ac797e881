/*
 * Lets the user bind one key to each action box on the panel. On load, each read-only box is
 * filled from the RunKey entries. A key pressed in a box becomes that box's binding, and any other
 * box already holding the same key is cleared. OK joins all boxes into one tab-separated string,
 * writes it to JXC_USERINFO and replaces RunKey. RunKey must be set before the form loads, because
 * TextValue reads it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace JalveNo.Forms
{
    public class FrmKeySet : Form
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Each entry is "name,keytext,keyvalue", where name is a box name without its first
        /// character; for example "结帐,F5,116" gives t结帐 the text F5 and the Tag 116.
        /// </summary>
        public string[] RunKey { get; set; }

        private IContainer components = null;
        private Button ButOk;
        private Button ButCanel;
        private Label label1;
        private MyTextBox t结帐;
        private Label label2;
        private MyTextBox t修改;
        private Label label3;
        private MyTextBox t全清;
        private Label label4;
        private MyTextBox t删行;
        private Label label5;
        private MyTextBox t会员;
        private Label label7;
        private MyTextBox t帮助;
        private Label label8;
        private MyTextBox t挂单;
        private Label label6;
        private MyTextBox t表列;
        private Label label9;
        private MyTextBox t解挂;
        private Label label10;
        private MyTextBox t锁机;
        private Label label11;
        private MyTextBox t钱箱;
        private Label label12;
        private MyTextBox t字号;
        private Label label13;
        private MyPanel myPanel1;
        private Label label14;
        private MyTextBox t商品;
        private Label label15;
        private MyTextBox t数量;
        private Label label16;
        private MyTextBox t仓库;
        private Label label17;
        private MyTextBox t导购;

        public FrmKeySet()
        {
            InitializeComponent();
        }
        private void FrmKeySet_Load(object sender, EventArgs e)
        {
            TextValue();
        }
        private void TextValue()
        {
            foreach (Control control in myPanel1.Controls)
            {
                MyTextBox m = control as MyTextBox;
                if (m != null)
                {
                    // Every non-matching entry clears the box, and a matching entry sets it and
                    // stops the loop. So a box with no entry ends up empty with Tag 0. With an
                    // empty RunKey the box is left as it was.
                    foreach (string str in RunKey)
                    {
                        string[] status = str.Split(',');
                        // The length check skips short entries, such as the empty string that
                        // follows the trailing tab written by ButOk_Click.
                        if (status.Length >= 3 && m.Name.Substring(1) == status[0])
                        {
                            m.Text = status[1];
                            m.Tag = status[2];
                            break;
                        }
                        m.Text = @"";
                        m.Tag = 0;
                    }
                }
            }
        }

        private void FrmKeySet_Shown(object sender, EventArgs e)
        {
            // t仓库 has TabIndex 0, so focus starts at the first box.
            t仓库.Focus();
        }

        private void KeyBox_KeyDown(object sender, KeyEventArgs e)
        {
            MyTextBox tbox = (MyTextBox)sender;
            if (e.KeyCode == Keys.Space || //space 空格
                e.KeyCode == Keys.Capital || //cangs 大小写
                e.KeyCode == Keys.Menu || //alt
                e.KeyCode == Keys.LMenu || //LEFT alt
                e.KeyCode == Keys.RMenu || //Right Alt
                e.KeyCode == Keys.ShiftKey || //Shift
                e.KeyCode == Keys.ControlKey ||//Ctrl
                e.KeyCode == Keys.Apps || //Apps
                e.KeyCode == Keys.LWin || //LWin
                e.KeyCode == Keys.RWin) //RWin
            {
                // Space and modifier keys are not accepted as bindings; pressing one unbinds the
                // box.
                e.Handled = true;
                tbox.Text = @"";
                tbox.Tag = 0;
            }
            else if (e.KeyCode != Keys.Return && //ENTER
                e.KeyCode != Keys.Tab &&         //TAB 
                e.KeyCode != Keys.F11 &&        //F11
                e.KeyCode != Keys.Escape)
            {
                // Every other key except Enter, Tab, F11 and Escape becomes the binding; F5, for
                // instance, gives Text "F5" and Tag 116. Those four keys are left unhandled and do
                // not change the box.
                e.Handled = true;
                tbox.Text = e.KeyCode.ToString();
                tbox.Tag = e.KeyValue;
            }
            // Keeps each key on one action: if t修改 takes F5 while t结帐 holds F5, t结帐 is emptied,
            // and its TextChanged turns it red.
            if (tbox.Text != @"")
            {
                foreach (Control control in myPanel1.Controls)
                {
                    MyTextBox m = control as MyTextBox;
                    if (m != null)
                    {
                        if (m.Name != tbox.Name && m.Text.Trim() == tbox.Text.Trim())
                        {
                            m.Text = @"";
                            m.Tag = 0;
                        }
                    }
                }
            }
        }

        private void KeyBox_TextChanged(object sender, EventArgs e)
        {
            MyTextBox tbox = (MyTextBox)sender;
            // Red text marks an action with no key bound.
            if (tbox.Text == @"")
            {
                tbox.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                tbox.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            string runKey = "";
            foreach (Control control in myPanel1.Controls)
            {
                MyTextBox m = control as MyTextBox;
                if (m != null)
                {
                    // Builds one "name,text,tag" entry per box, in panel order, each ending in a
                    // tab; for example "结帐,F5,116\t".
                    runKey += string.Format("{0},{1},{2}\t", m.Name.Substring(1), m.Text.Trim(), m.Tag);
                }
            }
            // Quotes are doubled so the text stays one SQL string literal. The keys are kept where the
            // sale screen reads them (JXC_USERINFO, usr 'xt_A').
            _runsqlcommon.ExecuteNonQuery(String.Format("Update JXC_USERINFO Set biaozhi='{0}' Where usr='xt_A'", runKey.Replace("'", "''")));
            // RunKey is updated only after the update, so an exception from it leaves it
            // unchanged.
            RunKey = runKey.Split('\t');
            SkqExtensions.SkqMess.Message("设置完毕,数据永久保存!", 1);
            // An OK result tells the caller that RunKey now holds the new bindings.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButCanel_Click(object sender, EventArgs e)
        {
            // Cancel leaves RunKey and the database untouched.
            DialogResult = DialogResult.Cancel;
            Close();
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
        /// Every key box is ReadOnly and wired to both KeyBox handlers. This means typing never
        /// edits a box directly, and only KeyBox_KeyDown sets its text.
        /// </summary>
        private void InitializeComponent()
        {
            ButOk = new Button();
            ButCanel = new Button();
            label1 = new Label();
            t结帐 = new MyTextBox();
            label2 = new Label();
            t修改 = new MyTextBox();
            label3 = new Label();
            t全清 = new MyTextBox();
            label4 = new Label();
            t删行 = new MyTextBox();
            label5 = new Label();
            t会员 = new MyTextBox();
            label7 = new Label();
            t帮助 = new MyTextBox();
            label8 = new Label();
            t挂单 = new MyTextBox();
            label6 = new Label();
            t表列 = new MyTextBox();
            label9 = new Label();
            t解挂 = new MyTextBox();
            label10 = new Label();
            t锁机 = new MyTextBox();
            label11 = new Label();
            t钱箱 = new MyTextBox();
            label12 = new Label();
            t字号 = new MyTextBox();
            label13 = new Label();
            myPanel1 = new MyPanel();
            label16 = new Label();
            t仓库 = new MyTextBox();
            label17 = new Label();
            t导购 = new MyTextBox();
            label14 = new Label();
            t商品 = new MyTextBox();
            label15 = new Label();
            t数量 = new MyTextBox();
            myPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ButOk
            // 
            ButOk.Image = JalveNo.Properties.Resources.OkButtonImage;
            ButOk.Location = new Point(59, 277);
            ButOk.Name = "ButOk";
            ButOk.Size = new Size(86, 28);
            ButOk.TabIndex = 16;
            ButOk.Text = "确定";
            ButOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButOk.UseVisualStyleBackColor = true;
            ButOk.Click += new EventHandler(ButOk_Click);
            // 
            // ButCanel
            // 
            ButCanel.Image = JalveNo.Properties.Resources.exit;
            ButCanel.Location = new Point(179, 277);
            ButCanel.Name = "ButCanel";
            ButCanel.Size = new Size(86, 28);
            ButCanel.TabIndex = 17;
            ButCanel.Text = "取消";
            ButCanel.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButCanel.UseVisualStyleBackColor = true;
            ButCanel.Click += new EventHandler(ButCanel_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(25, 110);
            label1.Name = "label1";
            label1.Size = new Size(32, 17);
            label1.TabIndex = 2;
            label1.Text = "结帐";
            // 
            // t结帐
            // 
            t结帐.BackColor = Color.White;
            t结帐.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t结帐.Location = new Point(60, 106);
            t结帐.Name = "t结帐";
            t结帐.ReadOnly = true;
            t结帐.Size = new Size(86, 23);
            t结帐.TabIndex = 4;
            t结帐.TextAlign = HorizontalAlignment.Center;
            t结帐.TextChanged += new EventHandler(KeyBox_TextChanged);
            t结帐.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(26, 11);
            label2.Name = "label2";
            label2.Size = new Size(261, 27);
            label2.TabIndex = 4;
            label2.Text = "快捷键设置";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // t修改
            // 
            t修改.BackColor = Color.White;
            t修改.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t修改.Location = new Point(202, 106);
            t修改.Name = "t修改";
            t修改.ReadOnly = true;
            t修改.Size = new Size(86, 23);
            t修改.TabIndex = 5;
            t修改.TextAlign = HorizontalAlignment.Center;
            t修改.TextChanged += new EventHandler(KeyBox_TextChanged);
            t修改.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(165, 110);
            label3.Name = "label3";
            label3.Size = new Size(32, 17);
            label3.TabIndex = 5;
            label3.Text = "修改";
            // 
            // t全清
            // 
            t全清.BackColor = Color.White;
            t全清.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t全清.Location = new Point(202, 133);
            t全清.Name = "t全清";
            t全清.ReadOnly = true;
            t全清.Size = new Size(86, 23);
            t全清.TabIndex = 7;
            t全清.TextAlign = HorizontalAlignment.Center;
            t全清.TextChanged += new EventHandler(KeyBox_TextChanged);
            t全清.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(165, 137);
            label4.Name = "label4";
            label4.Size = new Size(32, 17);
            label4.TabIndex = 9;
            label4.Text = "全清";
            // 
            // t删行
            // 
            t删行.BackColor = Color.White;
            t删行.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t删行.Location = new Point(60, 133);
            t删行.Name = "t删行";
            t删行.ReadOnly = true;
            t删行.Size = new Size(86, 23);
            t删行.TabIndex = 6;
            t删行.TextAlign = HorizontalAlignment.Center;
            t删行.TextChanged += new EventHandler(KeyBox_TextChanged);
            t删行.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(25, 137);
            label5.Name = "label5";
            label5.Size = new Size(32, 17);
            label5.TabIndex = 7;
            label5.Text = "删行";
            // 
            // t会员
            // 
            t会员.BackColor = Color.White;
            t会员.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t会员.Location = new Point(60, 160);
            t会员.Name = "t会员";
            t会员.ReadOnly = true;
            t会员.Size = new Size(86, 23);
            t会员.TabIndex = 8;
            t会员.TextAlign = HorizontalAlignment.Center;
            t会员.TextChanged += new EventHandler(KeyBox_TextChanged);
            t会员.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(25, 164);
            label7.Name = "label7";
            label7.Size = new Size(32, 17);
            label7.TabIndex = 11;
            label7.Text = "会员";
            // 
            // t帮助
            // 
            t帮助.BackColor = Color.White;
            t帮助.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t帮助.Location = new Point(202, 241);
            t帮助.Name = "t帮助";
            t帮助.ReadOnly = true;
            t帮助.Size = new Size(86, 23);
            t帮助.TabIndex = 15;
            t帮助.TextAlign = HorizontalAlignment.Center;
            t帮助.TextChanged += new EventHandler(KeyBox_TextChanged);
            t帮助.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(165, 245);
            label8.Name = "label8";
            label8.Size = new Size(32, 17);
            label8.TabIndex = 15;
            label8.Text = "帮助";
            // 
            // t挂单
            // 
            t挂单.BackColor = Color.White;
            t挂单.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t挂单.Location = new Point(60, 187);
            t挂单.Name = "t挂单";
            t挂单.ReadOnly = true;
            t挂单.Size = new Size(86, 23);
            t挂单.TabIndex = 10;
            t挂单.TextAlign = HorizontalAlignment.Center;
            t挂单.TextChanged += new EventHandler(KeyBox_TextChanged);
            t挂单.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(25, 191);
            label6.Name = "label6";
            label6.Size = new Size(32, 17);
            label6.TabIndex = 19;
            label6.Text = "挂单";
            // 
            // t表列
            // 
            t表列.BackColor = Color.White;
            t表列.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t表列.Location = new Point(202, 160);
            t表列.Name = "t表列";
            t表列.ReadOnly = true;
            t表列.Size = new Size(86, 23);
            t表列.TabIndex = 9;
            t表列.TextAlign = HorizontalAlignment.Center;
            t表列.TextChanged += new EventHandler(KeyBox_TextChanged);
            t表列.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(165, 164);
            label9.Name = "label9";
            label9.Size = new Size(32, 17);
            label9.TabIndex = 17;
            label9.Text = "表列";
            // 
            // t解挂
            // 
            t解挂.BackColor = Color.White;
            t解挂.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t解挂.Location = new Point(202, 187);
            t解挂.Name = "t解挂";
            t解挂.ReadOnly = true;
            t解挂.Size = new Size(86, 23);
            t解挂.TabIndex = 11;
            t解挂.TextAlign = HorizontalAlignment.Center;
            t解挂.TextChanged += new EventHandler(KeyBox_TextChanged);
            t解挂.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(165, 191);
            label10.Name = "label10";
            label10.Size = new Size(32, 17);
            label10.TabIndex = 21;
            label10.Text = "解挂";
            // 
            // t锁机
            // 
            t锁机.BackColor = Color.White;
            t锁机.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t锁机.Location = new Point(202, 214);
            t锁机.Name = "t锁机";
            t锁机.ReadOnly = true;
            t锁机.Size = new Size(86, 23);
            t锁机.TabIndex = 13;
            t锁机.TextAlign = HorizontalAlignment.Center;
            t锁机.TextChanged += new EventHandler(KeyBox_TextChanged);
            t锁机.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(165, 218);
            label11.Name = "label11";
            label11.Size = new Size(32, 17);
            label11.TabIndex = 25;
            label11.Text = "锁机";
            // 
            // t钱箱
            // 
            t钱箱.BackColor = Color.White;
            t钱箱.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t钱箱.Location = new Point(60, 214);
            t钱箱.Name = "t钱箱";
            t钱箱.ReadOnly = true;
            t钱箱.Size = new Size(86, 23);
            t钱箱.TabIndex = 12;
            t钱箱.TextAlign = HorizontalAlignment.Center;
            t钱箱.TextChanged += new EventHandler(KeyBox_TextChanged);
            t钱箱.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(25, 218);
            label12.Name = "label12";
            label12.Size = new Size(32, 17);
            label12.TabIndex = 23;
            label12.Text = "钱箱";
            // 
            // t字号
            // 
            t字号.BackColor = Color.White;
            t字号.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t字号.Location = new Point(60, 241);
            t字号.Name = "t字号";
            t字号.ReadOnly = true;
            t字号.Size = new Size(86, 23);
            t字号.TabIndex = 14;
            t字号.TextAlign = HorizontalAlignment.Center;
            t字号.TextChanged += new EventHandler(KeyBox_TextChanged);
            t字号.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(25, 245);
            label13.Name = "label13";
            label13.Size = new Size(32, 17);
            label13.TabIndex = 29;
            label13.Text = "字号";
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.Controls.Add(label16);
            myPanel1.Controls.Add(t仓库);
            myPanel1.Controls.Add(label17);
            myPanel1.Controls.Add(t导购);
            myPanel1.Controls.Add(label14);
            myPanel1.Controls.Add(t商品);
            myPanel1.Controls.Add(label15);
            myPanel1.Controls.Add(t数量);
            myPanel1.Controls.Add(label2);
            myPanel1.Controls.Add(t字号);
            myPanel1.Controls.Add(ButOk);
            myPanel1.Controls.Add(label13);
            myPanel1.Controls.Add(ButCanel);
            myPanel1.Controls.Add(t锁机);
            myPanel1.Controls.Add(label1);
            myPanel1.Controls.Add(label11);
            myPanel1.Controls.Add(t结帐);
            myPanel1.Controls.Add(t钱箱);
            myPanel1.Controls.Add(label3);
            myPanel1.Controls.Add(label12);
            myPanel1.Controls.Add(t修改);
            myPanel1.Controls.Add(t解挂);
            myPanel1.Controls.Add(label5);
            myPanel1.Controls.Add(label10);
            myPanel1.Controls.Add(t删行);
            myPanel1.Controls.Add(t挂单);
            myPanel1.Controls.Add(label4);
            myPanel1.Controls.Add(label6);
            myPanel1.Controls.Add(t全清);
            myPanel1.Controls.Add(t表列);
            myPanel1.Controls.Add(label7);
            myPanel1.Controls.Add(label9);
            myPanel1.Controls.Add(t会员);
            myPanel1.Controls.Add(t帮助);
            myPanel1.Controls.Add(label8);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(315, 319);
            myPanel1.TabIndex = 0;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Location = new Point(25, 56);
            label16.Name = "label16";
            label16.Size = new Size(32, 17);
            label16.TabIndex = 36;
            label16.Text = "仓库";
            // 
            // t仓库
            // 
            t仓库.BackColor = Color.White;
            t仓库.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t仓库.Location = new Point(60, 52);
            t仓库.Name = "t仓库";
            t仓库.ReadOnly = true;
            t仓库.Size = new Size(86, 23);
            t仓库.TabIndex = 0;
            t仓库.TextAlign = HorizontalAlignment.Center;
            t仓库.TextChanged += new EventHandler(KeyBox_TextChanged);
            t仓库.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Location = new Point(165, 56);
            label17.Name = "label17";
            label17.Size = new Size(32, 17);
            label17.TabIndex = 37;
            label17.Text = "导购";
            // 
            // t导购
            // 
            t导购.BackColor = Color.White;
            t导购.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t导购.Location = new Point(202, 52);
            t导购.Name = "t导购";
            t导购.ReadOnly = true;
            t导购.Size = new Size(86, 23);
            t导购.TabIndex = 1;
            t导购.TextAlign = HorizontalAlignment.Center;
            t导购.TextChanged += new EventHandler(KeyBox_TextChanged);
            t导购.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Location = new Point(25, 83);
            label14.Name = "label14";
            label14.Size = new Size(32, 17);
            label14.TabIndex = 32;
            label14.Text = "商品";
            // 
            // t商品
            // 
            t商品.BackColor = Color.White;
            t商品.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t商品.Location = new Point(60, 79);
            t商品.Name = "t商品";
            t商品.ReadOnly = true;
            t商品.Size = new Size(86, 23);
            t商品.TabIndex = 2;
            t商品.TextAlign = HorizontalAlignment.Center;
            t商品.TextChanged += new EventHandler(KeyBox_TextChanged);
            t商品.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(165, 83);
            label15.Name = "label15";
            label15.Size = new Size(32, 17);
            label15.TabIndex = 33;
            label15.Text = "数量";
            // 
            // t数量
            // 
            t数量.BackColor = Color.White;
            t数量.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t数量.Location = new Point(202, 79);
            t数量.Name = "t数量";
            t数量.ReadOnly = true;
            t数量.Size = new Size(86, 23);
            t数量.TabIndex = 3;
            t数量.TextAlign = HorizontalAlignment.Center;
            t数量.TextChanged += new EventHandler(KeyBox_TextChanged);
            t数量.KeyDown += new KeyEventHandler(KeyBox_KeyDown);
            // 
            // FrmKeySet
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = JalveNo.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(315, 319);
            Controls.Add(myPanel1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(331, 358);
            MinimizeBox = false;
            MinimumSize = new Size(331, 358);
            Name = "FrmKeySet";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "快捷键设置";
            Load += new EventHandler(FrmKeySet_Load);
            Shown += new EventHandler(FrmKeySet_Shown);
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
