/*
 * Copies chosen tables between two databases: the first tab sends them to a server and the second
 * brings them back. On load, each tab's grid is filled from the menu table with the rows whose own
 * flag field is true, and each row gets a "bo" tick column. The tick boxes and clicks in that
 * column decide which rows Transfer copies. The server's connection details come from the ini
 * file. On the first tab only the dates picked in mydatetime011 are replaced, while the second tab
 * replaces whole tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace JalveNo.Fquery
{
    public class FrmUpDown : Form
    {
        /// <summary>
        /// Rows listed on the first tab, shown in myC1FlexGrid1 through _bsUp; _dtDown and _bsDown
        /// do the same for the second tab.
        /// </summary>
        private DataTable _dtUp;
        private DataTable _dtDown;
        private readonly BindingSource _bsUp;
        private readonly BindingSource _bsDown;
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button button1;
        private Button button2;
        private MyPanel myPanel1;
        private CheckBox checkBox1;
        private Label label1;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private Button button3;
        private MyDateTime10 mydatetime011;
        private Label label3;
        private TextBox textBox1;
        private SplitContainer splitContainer2;
        private MyC1FlexGrid myC1FlexGrid2;
        private MyPanel myPanel3;
        private CheckBox checkBox2;
        private Label label4;
        private TextBox textBox2;
        private MyPanel myPanel4;
        private Label label5;
        private Button button4;

        public FrmUpDown()
        {
			_bsUp = new BindingSource();
            _bsDown = new BindingSource();
            InitializeComponent();
        }
       

		private void FrmUpDown_Load(object sender, EventArgs e)
        {
            // Each tab filters the menu table on a different flag field, so a table can appear on
            // one tab, on both or on neither.
            Init(MyPub.fiel21, ref _dtUp, _bsUp, myC1FlexGrid1);
            Init(MyPub.fiel22, ref _dtDown, _bsDown, myC1FlexGrid2);
            // Runs after both tables are loaded, because ChSel walks their rows. Calling the
            // handlers here sets every row's "bo" to match its tick box, which starts checked.
            checkBox1_CheckedChanged(new object(),new EventArgs());
            checkBox2_CheckedChanged(new object(),new EventArgs());
        }
		/// <summary>
		/// dtUp is passed by ref so that the new table replaces the caller's field, which Transfer
		/// and ChSel read later.
		/// </summary>
		private void Init(string strFiel,ref DataTable dtUp,BindingSource bsUp, MyC1FlexGrid mcfg)
        {
			// Adds a computed bit column "bo" that starts true for every row, so all flagged items
			// begin selected. Sel and ChSel depend on this column's name.
			dtUp = MySql.GetDataTable(MyPub.ConnectionString, MyPub.TermsOfMenu, string.Format("select *,convert(bit,'true') as bo from " + MyPub.TermsOfMenu + " where {0}={1} ",strFiel,MySql.SqlBit(true)));
            bsUp.DataSource = dtUp;
            MyC1GridClass.GetC1FlexGrid(mcfg, bsUp, MyPub.TermsOfMenu);
            mcfg.ExtendLastCol = true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            FrmServerSet fss = new FrmServerSet();
            fss.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fss.Dispose();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // On upload the source is a RunSqlCommon built with no arguments and the target is the
            // saved server, with the date filter on.
            var server = Server();
            if (server != null) Transfer(_dtUp, new RunSqlCommon(), server, textBox1, true);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            var server = Server();
            // The same copy in the other direction, with no date filter, so each ticked table is
            // replaced in full.
            if (server != null) Transfer(_dtDown, server, new RunSqlCommon(), textBox2, false);
        }

        /// <summary>The server that FrmServerSet saved: address, database, user and password.</summary>
        private static RunSqlCommon Server()
        {
            // The ini value holds tab-separated parts, and four are needed: "a\tb\tc\td" splits
            // into four and is accepted. Fewer parts, or an empty first part, shows the message
            // and returns null, and the callers then copy nothing.
            string[] ips = DataPublic._znrw.IniReadN("系统参数", "服务器IP").Split('\t');
            if (ips.Length < 4 || ips[0] == "")
            {
                "请先设置服务器参数！".Message();
                return null;
            }
            return new RunSqlCommon(ips[0], ips[1], ips[2], ips[3]);
        }

        /// <summary>
        /// Copies each ticked table from one database to the other: the target's rows (on upload,
        /// those of the chosen dates) are replaced by the source's, and the log box tells how many.
        /// </summary>
        private void Transfer(DataTable dtList, RunSqlCommon from, RunSqlCommon to, TextBox log, bool byDate)
        {
            foreach (DataRow dr in dtList.Rows)
            {
                if (!DataConversion.GetValueBool(dr["bo"])) continue;
                string table = dr["bm"].ToString().Trim();
                string rqzd = dr["rqzd"].ToString().Trim();
                // Without the date filter, or when a row names no date field, the where clause is
                // empty and the whole table is read and deleted.
                string where = byDate && rqzd != "" ? " where " + ZnGeneral.GetQzrq(mydatetime011, rqzd) : "";
                try
                {
                    // The source is read before the target's rows are deleted, so a failed read
                    // reaches the catch while the target is still untouched.
                    DataTable dt = from.GetDataTableSql("select * from " + table + where, table);
                    to.ExecuteNonQuery("delete from " + table + where);
                    to.RunDataAddAll(dt);
                    // For example, "14:05:09 Orders：120": the time, the row's "mc" value and the
                    // number of rows copied.
                    log.AppendText(string.Format("{0} {1}：{2}\r\n", DateTime.Now.ToString("HH:mm:ss"), dr["mc"], dt.Rows.Count));
                }
                catch (Exception ex)
                {
                    // The error goes in the log in place of a row count, and the loop goes on with
                    // the next ticked table.
                    log.AppendText(string.Format("{0} {1}：{2}\r\n", DateTime.Now.ToString("HH:mm:ss"), dr["mc"], ex.Message));
                }
            }
        }
        #region 上架菜单
        /// <summary>
        /// Wired to CheckedChanged and also called once from the Load handler.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ChSel(ref _dtUp, checkBox1, _bsUp);
        }
        /// <summary>
        /// Sets "bo" on every row of dt to the tick box state. An empty table is left unchanged.
        /// </summary>
        private void ChSel(ref DataTable dt, CheckBox ck, BindingSource bs)
        {
            foreach (DataRow dr in dt.Rows)
            {
                dr["bo"] = ck.Checked;
            }
            // Commits the pending edit so the grid shows the new values straight away.
            bs.EndEdit();
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            ChSel(ref _dtDown, checkBox2, _bsDown);
        }
        private void Sel(MyC1FlexGrid mcfg,BindingSource bs, MouseEventArgs e)
        {
            // Only a single left click toggles a row, so a double click does not flip it twice.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                // Toggles only when the current column is "bo". Clicks in other columns just
                // select the row.
                if (mcfg.Cols["bo"].Index == mcfg.Col)
                {
					// The grid is bound to bs, so flipping the cell here flips that row's "bo"
					// value.
					mcfg[mcfg.Row, mcfg.Col] = !DataConversion.GetValueBool(mcfg[mcfg.Row, mcfg.Col]);
                    bs.EndEdit();
                }
            }
        }
        /// <summary>
        /// Each grid passes its own binding source, so a click only changes the rows of that tab.
        /// </summary>
        private void myC1FlexGrid1_MouseClick(object sender, MouseEventArgs e)
        {
             Sel(myC1FlexGrid1, _bsUp, e);
        }
        private void myC1FlexGrid2_MouseClick(object sender, MouseEventArgs e)
        {
            Sel(myC1FlexGrid2, _bsDown, e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both tick boxes start checked, which matches the true that Init puts in "bo".
        /// MinimumSize and MaximumSize are the same, so the form cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUpDown));
            splitContainer1 = new SplitContainer();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel1 = new MyPanel();
            checkBox1 = new CheckBox();
            label1 = new Label();
            textBox1 = new TextBox();
            myPanel2 = new MyPanel();
            label3 = new Label();
            button3 = new Button();
            mydatetime011 = new MyDateTime10();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            splitContainer2 = new SplitContainer();
            myC1FlexGrid2 = new MyC1FlexGrid();
            myPanel3 = new MyPanel();
            checkBox2 = new CheckBox();
            label4 = new Label();
            textBox2 = new TextBox();
            myPanel4 = new MyPanel();
            label5 = new Label();
            button4 = new Button();
            button1 = new Button();
            button2 = new Button();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid2).BeginInit();
            myPanel3.SuspendLayout();
            myPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(myC1FlexGrid1);
            splitContainer1.Panel1.Controls.Add(myPanel1);
            splitContainer1.Panel2.Controls.Add(textBox1);
            splitContainer1.Panel2.Controls.Add(myPanel2);
            splitContainer1.Size = new Size(640, 434);
            splitContainer1.SplitterDistance = 255;
            splitContainer1.TabIndex = 0;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 30);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(255, 404);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            myC1FlexGrid1.MouseClick += new MouseEventHandler(myC1FlexGrid1_MouseClick);
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(checkBox1);
            myPanel1.Controls.Add(label1);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(255, 30);
            myPanel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Location = new Point(27, 8);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(51, 21);
            checkBox1.TabIndex = 1;
            checkBox1.Text = "";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(99, 9);
            label1.Name = "label1";
            label1.Size = new Size(104, 17);
            label1.TabIndex = 0;
            label1.Text = "";
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.White;
            textBox1.Dock = DockStyle.Fill;
            textBox1.Location = new Point(0, 70);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Both;
            textBox1.Size = new Size(381, 364);
            textBox1.TabIndex = 2;
            // 
            // myPanel2
            // 
            myPanel2.BackgroundImage = Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(label3);
            myPanel2.Controls.Add(button3);
            myPanel2.Controls.Add(mydatetime011);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Location = new Point(0, 0);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(381, 70);
            myPanel2.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(32, 44);
            label3.Name = "label3";
            label3.Size = new Size(80, 17);
            label3.TabIndex = 3;
            label3.Text = "";
            // 
            // button3
            // 
            button3.AutoSize = true;
            button3.Image = Properties.Resources.ToolbarIconA;
            button3.Location = new Point(240, 38);
            button3.Name = "button3";
            button3.Size = new Size(101, 27);
            button3.TabIndex = 2;
            button3.Text = "";
            button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            // 
            // mydatetime011
            // 
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(35, 7);
            mydatetime011.MyCatpionText = "";
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(310, 27);
            mydatetime011.StrRq = "";
            mydatetime011.TabIndex = 0;
            mydatetime011.Value = "";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.ItemSize = new Size(155, 24);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(654, 472);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.BackgroundImage = Properties.Resources.tool;
            tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage1.Controls.Add(splitContainer1);
            tabPage1.Location = new Point(4, 28);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(646, 440);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.BackgroundImage = Properties.Resources.tool;
            tabPage2.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage2.Controls.Add(splitContainer2);
            tabPage2.Location = new Point(4, 28);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(646, 440);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(3, 3);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(myC1FlexGrid2);
            splitContainer2.Panel1.Controls.Add(myPanel3);
            splitContainer2.Panel2.Controls.Add(textBox2);
            splitContainer2.Panel2.Controls.Add(myPanel4);
            splitContainer2.Size = new Size(640, 434);
            splitContainer2.SplitterDistance = 255;
            splitContainer2.TabIndex = 1;
            // 
            // myC1FlexGrid2
            // 
            myC1FlexGrid2.AutoClipboard = true;
            myC1FlexGrid2.BackColor = Color.White;
            myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid2.ColumnInfo = "";
            myC1FlexGrid2.Dock = DockStyle.Fill;
            myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid2.Font = new Font("", 9F);
            myC1FlexGrid2.ForeColor = Color.Black;
            myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid2.Location = new Point(0, 30);
            myC1FlexGrid2.Name = "myC1FlexGrid2";
            myC1FlexGrid2.Rows.Count = 10;
            myC1FlexGrid2.Rows.DefaultSize = 20;
            myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid2.Size = new Size(255, 404);
            myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            myC1FlexGrid2.TabIndex = 1;
            myC1FlexGrid2.MouseClick += new MouseEventHandler(myC1FlexGrid2_MouseClick);
            // 
            // myPanel3
            // 
            myPanel3.BackgroundImage = Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(checkBox2);
            myPanel3.Controls.Add(label4);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(255, 30);
            myPanel3.TabIndex = 0;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Checked = true;
            checkBox2.CheckState = CheckState.Checked;
            checkBox2.Location = new Point(27, 5);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(51, 21);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(99, 6);
            label4.Name = "label4";
            label4.Size = new Size(104, 17);
            label4.TabIndex = 0;
            label4.Text = "";
            // 
            // textBox2
            // 
            textBox2.BackColor = Color.White;
            textBox2.Dock = DockStyle.Fill;
            textBox2.Location = new Point(0, 39);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.ScrollBars = ScrollBars.Both;
            textBox2.Size = new Size(381, 395);
            textBox2.TabIndex = 2;
            // 
            // myPanel4
            // 
            myPanel4.BackgroundImage = Properties.Resources.tool;
            myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel4.Controls.Add(label5);
            myPanel4.Controls.Add(button4);
            myPanel4.Dock = DockStyle.Top;
            myPanel4.Location = new Point(0, 0);
            myPanel4.Name = "myPanel4";
            myPanel4.Size = new Size(381, 39);
            myPanel4.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(31, 14);
            label5.Name = "label5";
            label5.Size = new Size(80, 17);
            label5.TabIndex = 3;
            label5.Text = "";
            // 
            // button4
            // 
            button4.AutoSize = true;
            button4.Image = Properties.Resources.ToolbarIconA;
            button4.Location = new Point(239, 8);
            button4.Name = "button4";
            button4.Size = new Size(101, 27);
            button4.TabIndex = 2;
            button4.Text = "";
            button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.AutoSize = true;
            button1.Image = Properties.Resources.ToolbarIconC;
            button1.Location = new Point(418, 1);
            button1.Name = "button1";
            button1.Size = new Size(121, 27);
            button1.TabIndex = 0;
            button1.Text = "";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.AutoSize = true;
            button2.Image = Properties.Resources.exit;
            button2.Location = new Point(545, 1);
            button2.Name = "button2";
            button2.Size = new Size(80, 27);
            button2.TabIndex = 2;
            button2.Text = "";
            button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // FrmUpDown
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(654, 472);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(tabControl1);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(670, 511);
            MinimizeBox = false;
            MinimumSize = new Size(670, 511);
            Name = "FrmUpDown";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(FrmUpDown_Load);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid2).EndInit();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            myPanel4.ResumeLayout(false);
            myPanel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
