/*
 * A dialog edits one text value stored in a settings table. On load it reads the row whose type
 * and field match the constructor arguments, drops a leading "A" marker and turns each "#13#10"
 * into a line break. On save it encodes the text the same way and updates that row. The result is
 * reported through DialogResult: OK after saving, Cancel on exit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SoltaRo.Properties;

namespace SoltaRo.Meltavex
{
    public class FrmComSet : Form
    {

        private readonly RunSqlCommon _runsqlcommon;
        private readonly string _strTable;
        private readonly string _strFiel;
        private readonly string _strTu;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButOk;
        private ToolStripButton ButExit;
        private ToolStripButton ButHelp;
        private TextBox textBox1;

        public FrmComSet(string strText, string strTu, string strTable, string strFiel)
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            Text = strText;
            _strTable = strTable;
            _strFiel = strFiel;
            // The table read and written is always "pop_" plus strTu, and its text column is strTu.
            _strTu = "pop_" + strTu;
        }

        private static string SqlQuote(string value)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal; null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmComSet_Load(object sender, EventArgs e)
        {
            DataTable dt = MySql.GetDataTable("*", _strTu, string.Format("type='{0}' and field='{1}'", SqlQuote(_strTable), SqlQuote(_strFiel)));
            // Substring(4) removes the "pop_" prefix to get the column name. Only the first row is
            // read, and with no matching row Rows[0] throws.
            string st = dt.Rows[0][_strTu.Substring(4)].ToString();
            // An empty value, or one without the "A" marker, leaves the box empty. Example:
            // "Aab#13#10cd" shows "ab" and "cd" on two lines.
            if (st.Length > 0 && st.Substring(0, 1).ToUpper() == "A")
            {
                textBox1.Text = st.Substring(1).Replace("#13#10", "\r\n");
            }
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            // The leading "A" is the marker that the load step checks for. Any literal "#13#10"
            // the user typed is dropped first, so only each "\r\n" becomes the stored line-break
            // marker. Apostrophes are removed.
            String uistr = "A" + textBox1.Text.Replace("#13#10", "").Replace("'", "").Replace("\r\n", "#13#10");
            // The text value skips SqlQuote because its apostrophes were already removed.
            _runsqlcommon.ExecuteNonQuery(String.Format(@"Update {0} set {4} ='{1}'  where type='{2}' and field='{3}'", _strTu, uistr, SqlQuote(_strTable), SqlQuote(_strFiel), _strTu.Substring(4)));
            SkqMess.Message("修改成功");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButHelp_Click(object sender, EventArgs e)
        {
            SkqMess.Message("请参考样式在编辑器中直接输入或者复制修改");
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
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
        /// MinimumSize equals MaximumSize, so the window cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            ButOk = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            textBox1 = new TextBox();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButOk, ButHelp, ButExit });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(260, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // ButOk
            // 
            ButOk.Image = Resources.save;
            ButOk.ImageTransparentColor = Color.Magenta;
            ButOk.Margin = new Padding(5);
            ButOk.Name = "ButOk";
            ButOk.Size = new Size(67, 21);
            ButOk.Text = "保存";
            ButOk.Click += new EventHandler(ButOk_Click);
            // 
            // ButHelp
            // 
            ButHelp.Image = Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += new EventHandler(ButHelp_Click);
            // 
            // ButExit
            // 
            ButExit.Image = Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += new EventHandler(ButExit_Click);
            // 
            // textBox1
            // 
            textBox1.Dock = DockStyle.Fill;
            textBox1.Location = new Point(0, 31);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = ScrollBars.Both;
            textBox1.Size = new Size(260, 281);
            textBox1.TabIndex = 1;
            // 
            // FrmComSet
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(260, 312);
            Controls.Add(textBox1);
            Controls.Add(toolStrip1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(276, 351);
            MinimizeBox = false;
            MinimumSize = new Size(276, 351);
            Name = "FrmComSet";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "设置";
            Load += new EventHandler(FrmComSet_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
