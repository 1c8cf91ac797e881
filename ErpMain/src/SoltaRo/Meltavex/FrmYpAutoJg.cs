/*
 * Reprices the product rows currently shown by a caller's binding source. For each ticked price,
 * it sets that column to the cpzj value times the factor typed beside it, then writes the same
 * values back to ypxxb with one UPDATE per row. Load pairs each checkbox with its factor box in
 * _hsCt, and both the checkbox handler and the confirm handler read that map, so Load must run
 * before either. The confirm handler validates every ticked factor first, then updates the rows
 * and reports progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

using ZnCommon.MyControl;

namespace SoltaRo.Meltavex
{
    public class FrmYpAutoJg : Form
    {
        /// <summary>
        /// Runs the per-row UPDATE statements built in the confirm handler.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Maps each price checkbox (key) to its factor box (value). It is filled in Load and stays
        /// null until then.
        /// </summary>
        private Hashtable _hsCt;
        /// <summary>
        /// Supplied by the caller. Its DataSource must be a DataTable and its Filter a valid
        /// DataTable.Select expression, because the confirm handler casts the one and passes the
        /// other to Select.
        /// </summary>
        private readonly BindingSource _bsYpxxb;

        private IContainer components;
        private MyPanel myPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel TxtTs;
        private CheckBox CPFJ;
        private CheckBox CP5;
        private CheckBox CP4;
        private CheckBox CP3;
        private CheckBox CP2;
        private CheckBox CP1;
        private CheckBox CHYJ;
        private CheckBox CLSJ;
        private Label label8;
        private MyTextNumBox TP5;
        private Label label7;
        private MyTextNumBox TP4;
        private Label label6;
        private MyTextNumBox TP3;
        private Label label5;
        private MyTextNumBox TP2;
        private Label label4;
        private MyTextNumBox TP1;
        private Label label3;
        private MyTextNumBox THYJ;
        private Label label2;
        private MyTextNumBox TLSJ;
        private Label label1;
        private MyTextNumBox TPFJ;

        #region  构造函数

        /// <summary>
        /// Stores the caller's binding source without copying it, so row edits made here show in
        /// the caller's view.
        /// </summary>
        public FrmYpAutoJg(BindingSource bsYpxxb)
        {
            InitializeComponent();
            _runsqlcommon=new RunSqlCommon();

            _bsYpxxb=bsYpxxb;
         }

        #endregion

        #region 加载窗口事件

        private void FrmYpAutoJg_Load(object sender, EventArgs e)
        {
            // Appends the number of rows the binding source currently exposes to the label's
            // existing text.
            TxtTs.Text += _bsYpxxb.Count.ToString(); 

            // Pairs each price checkbox with its factor box; the click handler and TextEnabled
            // look boxes up here. Hashtable order is not the layout order, so checks may run in
            // any sequence.
            _hsCt=new Hashtable();
            _hsCt.Add(CPFJ, TPFJ);
            _hsCt.Add(CLSJ, TLSJ);
            _hsCt.Add(CHYJ, THYJ);
            _hsCt.Add(CP1, TP1);
            _hsCt.Add(CP2, TP2);
            _hsCt.Add(CP3, TP3);
            _hsCt.Add(CP4, TP4);
            _hsCt.Add(CP5, TP5);
        }

        #endregion

        #region 确定

        /// <summary>
        /// Confirm button handler. An empty filter string makes Select return every row of the
        /// table.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Checks every ticked price before any row is touched: a zero factor stops the run,
            // and a factor of 1 or below 1 needs confirmation; cancelling focuses that box and
            // changes nothing.
            foreach (DictionaryEntry de in _hsCt)
            {
                var cb=(CheckBox)de.Key;
                var tb=(MyTextNumBox)de.Value;
                if (cb.Checked)
                {
                    if (tb.Value == 0)
                    {
                        // The label text is reused in the message with "比" removed and then added
                        // back, so the message always ends in one "比".
                        SkqMess.Message(cb.Text.Replace("比",null)+"比设置为0呀、请重新设置!");
                        return;
                    }
                    if (tb.Value == 1)
                    {
                        if (SkqMess.MessageOKCancel(cb.Text.Replace("比", null) + "比设置为1呀、请肯定一下吧?") == false)
                        {
                            tb.Focus();
                            return; 
                        } 
                    }
                    else if (tb.Value < 1)
                    {
                        if (SkqMess.MessageOKCancel(cb.Text.Replace("比", null) + "比设置小于1呀、这情况比较少哦、请肯定一下吧?") == false)
                        {
                            tb.Focus();
                            return; 
                        } 
                    }
                }
            }

            // Created before any row is processed and advanced after each row, so the bar tracks
            // the loop.
            MyProgressBar mMyProgressBar = new MyProgressBar();
            // Only rows that pass the binding source's current filter are repriced, so the dialog
            // acts on exactly the products listed.
            DataRow[] dr = ((DataTable) _bsYpxxb.DataSource).Select(_bsYpxxb.Filter);
            int i = 0;
            // Declared decimal so that i / d is not integer division; with ints, 3 / 8 would give
            // 0 until the last row. An empty result skips the loop, so there is no division by
            // zero.
            decimal d = dr.Length;

            for (int j = 0; j < dr.Length; j++)
            {
                // Collects the SET list for this row only, reset for each product.
                var sw = "";
                foreach (DictionaryEntry de in _hsCt)
                {
                    var cb = (CheckBox)de.Key;
                    var tb = (MyTextNumBox)de.Value;
                    if (cb.Checked)
                    {
                        // A checkbox name minus its first letter is the price column name, in both
                        // the row and the UPDATE, so renaming a checkbox changes the column
                        // written. The new price is the cpzj value times the factor, rounded to 4
                        // places: 12.5 × 1.35 = 16.875.
                        dr[j][cb.Name.Substring(1)] =
                            Math.Round(DataConversion.GetValueDecimal(dr[j]["cpzj"]) * tb.Value, 4);
                        // The database gets the same computed price.
                        sw += string.Format(",{0}={1}", cb.Name.Substring(1), dr[j][cb.Name.Substring(1)]);
                    }
                }
                // Skips the UPDATE when nothing is ticked, as SET would otherwise be empty.
                if (!string.IsNullOrEmpty(sw))
                {
                    // Drops the leading comma left by the first entry: ",PFJ=16.875,LSJ=20"
                    // becomes "PFJ=16.875,LSJ=20".
                    sw = sw.TrimStart(',');
                    // Quotes in ypdm are doubled so the key stays inside its string literal.
                    _runsqlcommon.ExecuteNonQuery(string.Format("update ypxxb set {0} where ypdm='{1}'", sw,
                        dr[j]["ypdm"].ToString().Replace("'", "''")));
                }
                i++;
                // Percent done after each row: row 3 of 8 gives 37.
                mMyProgressBar.PtValue((int)(i / d * 100));
            }
            // Commits any pending edit on the binding source after all rows are set.
            _bsYpxxb.EndEdit();
            // Sets the bar to 100 after the loop, even when no row matched the filter.
            mMyProgressBar.PtValue(100);
        }

        #endregion

        #region 帮助

        /// <summary>
        /// Help button handler; passes its fixed topic number to the shared help routine.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.GetHelp(81);
        }

        #endregion

        #region 退出

        /// <summary>
        /// Exit button handler; closes without writing anything, and rows already updated by an
        /// earlier confirm stay changed.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 选择事件

        /// <summary>
        /// Shared by all eight checkboxes through the wiring in InitializeComponent, so the sender
        /// tells which pair to toggle.
        /// </summary>
        private void CPFJ_CheckedChanged(object sender, EventArgs e)
        {
            TextEnabled((CheckBox)sender);
        }

        #endregion

        #region 根据选择确认文本框是否可改

        /// <summary>
        /// Enables a factor box only while its checkbox is ticked.
        /// </summary>
        private void TextEnabled(CheckBox cb)
        {
            var tb = (MyTextNumBox)_hsCt[cb];
            tb.Enabled = cb.Checked;
            // Focus is requested on unticking too; a disabled box does not take it, so nothing
            // visible happens then.
            tb.Focus();
        }

        #endregion 

        /// <summary>
        /// Releases the designer's component container along with the form.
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
        /// Builds the layout: every factor box starts disabled and accepts 3 decimals, every
        /// checkbox routes to CPFJ_CheckedChanged, and the three toolbar buttons are wired in the
        /// order confirm, help, exit.
        /// </summary>
        private void InitializeComponent()
        {
            myPanel1 = new MyPanel();
            label8 = new Label();
            TP5 = new MyTextNumBox();
            label7 = new Label();
            TP4 = new MyTextNumBox();
            label6 = new Label();
            TP3 = new MyTextNumBox();
            label5 = new Label();
            TP2 = new MyTextNumBox();
            label4 = new Label();
            TP1 = new MyTextNumBox();
            label3 = new Label();
            THYJ = new MyTextNumBox();
            label2 = new Label();
            TLSJ = new MyTextNumBox();
            label1 = new Label();
            TPFJ = new MyTextNumBox();
            CP5 = new CheckBox();
            CP4 = new CheckBox();
            CP3 = new CheckBox();
            CP2 = new CheckBox();
            CP1 = new CheckBox();
            CHYJ = new CheckBox();
            CLSJ = new CheckBox();
            CPFJ = new CheckBox();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            TxtTs = new ToolStripLabel();
            myPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(label8);
            myPanel1.Controls.Add(TP5);
            myPanel1.Controls.Add(label7);
            myPanel1.Controls.Add(TP4);
            myPanel1.Controls.Add(label6);
            myPanel1.Controls.Add(TP3);
            myPanel1.Controls.Add(label5);
            myPanel1.Controls.Add(TP2);
            myPanel1.Controls.Add(label4);
            myPanel1.Controls.Add(TP1);
            myPanel1.Controls.Add(label3);
            myPanel1.Controls.Add(THYJ);
            myPanel1.Controls.Add(label2);
            myPanel1.Controls.Add(TLSJ);
            myPanel1.Controls.Add(label1);
            myPanel1.Controls.Add(TPFJ);
            myPanel1.Controls.Add(CP5);
            myPanel1.Controls.Add(CP4);
            myPanel1.Controls.Add(CP3);
            myPanel1.Controls.Add(CP2);
            myPanel1.Controls.Add(CP1);
            myPanel1.Controls.Add(CHYJ);
            myPanel1.Controls.Add(CLSJ);
            myPanel1.Controls.Add(CPFJ);
            myPanel1.Controls.Add(toolStrip1);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(614, 230);
            myPanel1.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("", 10f);
            label8.Location = new Point(504, 168);
            label8.Name = "label8";
            label8.Size = new Size(49, 14);
            label8.TabIndex = 24;
            label8.Text = "";
            // 
            // TP5
            // 
            TP5.DecimalLength = 3;
            TP5.Enabled = false;
            TP5.Font = new Font("", 10f);
            TP5.ForeColor = Color.Black;
            TP5.Location = new Point(416, 164);
            TP5.Name = "TP5";
            TP5.Size = new Size(82, 23);
            TP5.TabIndex = 7;
            TP5.Text = "";
            TP5.Version = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("", 10f);
            label7.Location = new Point(504, 135);
            label7.Name = "label7";
            label7.Size = new Size(49, 14);
            label7.TabIndex = 22;
            label7.Text = "";
            // 
            // TP4
            // 
            TP4.DecimalLength = 3;
            TP4.Enabled = false;
            TP4.Font = new Font("", 10f);
            TP4.ForeColor = Color.Black;
            TP4.Location = new Point(416, 131);
            TP4.Name = "TP4";
            TP4.Size = new Size(82, 23);
            TP4.TabIndex = 6;
            TP4.Text = "";
            TP4.Version = "";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("", 10f);
            label6.Location = new Point(504, 102);
            label6.Name = "label6";
            label6.Size = new Size(49, 14);
            label6.TabIndex = 20;
            label6.Text = "";
            // 
            // TP3
            // 
            TP3.DecimalLength = 3;
            TP3.Enabled = false;
            TP3.Font = new Font("", 10f);
            TP3.ForeColor = Color.Black;
            TP3.Location = new Point(416, 98);
            TP3.Name = "TP3";
            TP3.Size = new Size(82, 23);
            TP3.TabIndex = 5;
            TP3.Text = "";
            TP3.Version = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("", 10f);
            label5.Location = new Point(504, 69);
            label5.Name = "label5";
            label5.Size = new Size(49, 14);
            label5.TabIndex = 18;
            label5.Text = "";
            // 
            // TP2
            // 
            TP2.DecimalLength = 3;
            TP2.Enabled = false;
            TP2.Font = new Font("", 10f);
            TP2.ForeColor = Color.Black;
            TP2.Location = new Point(416, 65);
            TP2.Name = "TP2";
            TP2.Size = new Size(82, 23);
            TP2.TabIndex = 4;
            TP2.Text = "";
            TP2.Version = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("", 10f);
            label4.Location = new Point(224, 168);
            label4.Name = "label4";
            label4.Size = new Size(49, 14);
            label4.TabIndex = 16;
            label4.Text = "";
            // 
            // TP1
            // 
            TP1.DecimalLength = 3;
            TP1.Enabled = false;
            TP1.Font = new Font("", 10f);
            TP1.ForeColor = Color.Black;
            TP1.Location = new Point(136, 164);
            TP1.Name = "TP1";
            TP1.Size = new Size(82, 23);
            TP1.TabIndex = 3;
            TP1.Text = "";
            TP1.Version = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("", 10f);
            label3.Location = new Point(224, 135);
            label3.Name = "label3";
            label3.Size = new Size(49, 14);
            label3.TabIndex = 14;
            label3.Text = "";
            // 
            // THYJ
            // 
            THYJ.DecimalLength = 3;
            THYJ.Enabled = false;
            THYJ.Font = new Font("", 10f);
            THYJ.ForeColor = Color.Black;
            THYJ.Location = new Point(136, 131);
            THYJ.Name = "THYJ";
            THYJ.Size = new Size(82, 23);
            THYJ.TabIndex = 2;
            THYJ.Text = "";
            THYJ.Version = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("", 10f);
            label2.Location = new Point(224, 102);
            label2.Name = "label2";
            label2.Size = new Size(49, 14);
            label2.TabIndex = 12;
            label2.Text = "";
            // 
            // TLSJ
            // 
            TLSJ.DecimalLength = 3;
            TLSJ.Enabled = false;
            TLSJ.Font = new Font("", 10f);
            TLSJ.ForeColor = Color.Black;
            TLSJ.Location = new Point(136, 98);
            TLSJ.Name = "TLSJ";
            TLSJ.Size = new Size(82, 23);
            TLSJ.TabIndex = 1;
            TLSJ.Text = "";
            TLSJ.Version = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("", 10f);
            label1.Location = new Point(224, 69);
            label1.Name = "label1";
            label1.Size = new Size(49, 14);
            label1.TabIndex = 10;
            label1.Text = "";
            // 
            // TPFJ
            // 
            TPFJ.DecimalLength = 3;
            TPFJ.Enabled = false;
            TPFJ.Font = new Font("", 10f);
            TPFJ.ForeColor = Color.Black;
            TPFJ.Location = new Point(136, 65);
            TPFJ.Name = "TPFJ";
            TPFJ.Size = new Size(82, 23);
            TPFJ.TabIndex = 0;
            TPFJ.Text = "";
            TPFJ.Version = "";
            // 
            // CP5
            // 
            CP5.AutoSize = true;
            CP5.BackColor = Color.Transparent;
            CP5.Font = new Font("", 10f);
            CP5.Location = new Point(328, 166);
            CP5.Name = "CP5";
            CP5.Size = new Size(82, 18);
            CP5.TabIndex = 8;
            CP5.Text = "";
            CP5.UseVisualStyleBackColor = false;
            CP5.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CP4
            // 
            CP4.AutoSize = true;
            CP4.BackColor = Color.Transparent;
            CP4.Font = new Font("", 10f);
            CP4.Location = new Point(328, 133);
            CP4.Name = "CP4";
            CP4.Size = new Size(82, 18);
            CP4.TabIndex = 7;
            CP4.Text = "";
            CP4.UseVisualStyleBackColor = false;
            CP4.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CP3
            // 
            CP3.AutoSize = true;
            CP3.BackColor = Color.Transparent;
            CP3.Font = new Font("", 10f);
            CP3.Location = new Point(328, 100);
            CP3.Name = "CP3";
            CP3.Size = new Size(82, 18);
            CP3.TabIndex = 6;
            CP3.Text = "";
            CP3.UseVisualStyleBackColor = false;
            CP3.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CP2
            // 
            CP2.AutoSize = true;
            CP2.BackColor = Color.Transparent;
            CP2.Font = new Font("", 10f);
            CP2.Location = new Point(328, 67);
            CP2.Name = "CP2";
            CP2.Size = new Size(82, 18);
            CP2.TabIndex = 5;
            CP2.Text = "";
            CP2.UseVisualStyleBackColor = false;
            CP2.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CP1
            // 
            CP1.AutoSize = true;
            CP1.BackColor = Color.Transparent;
            CP1.Font = new Font("", 10f);
            CP1.Location = new Point(48, 166);
            CP1.Name = "CP1";
            CP1.Size = new Size(82, 18);
            CP1.TabIndex = 4;
            CP1.Text = "";
            CP1.UseVisualStyleBackColor = false;
            CP1.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CHYJ
            // 
            CHYJ.AutoSize = true;
            CHYJ.BackColor = Color.Transparent;
            CHYJ.Font = new Font("", 10f);
            CHYJ.Location = new Point(48, 133);
            CHYJ.Name = "CHYJ";
            CHYJ.Size = new Size(82, 18);
            CHYJ.TabIndex = 3;
            CHYJ.Text = "";
            CHYJ.UseVisualStyleBackColor = false;
            CHYJ.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CLSJ
            // 
            CLSJ.AutoSize = true;
            CLSJ.BackColor = Color.Transparent;
            CLSJ.Font = new Font("", 10f);
            CLSJ.Location = new Point(48, 100);
            CLSJ.Name = "CLSJ";
            CLSJ.Size = new Size(82, 18);
            CLSJ.TabIndex = 2;
            CLSJ.Text = "";
            CLSJ.UseVisualStyleBackColor = false;
            CLSJ.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // CPFJ
            // 
            CPFJ.AutoSize = true;
            CPFJ.BackColor = Color.Transparent;
            CPFJ.Font = new Font("", 10f);
            CPFJ.Location = new Point(48, 67);
            CPFJ.Name = "CPFJ";
            CPFJ.Size = new Size(82, 18);
            CPFJ.TabIndex = 1;
            CPFJ.Text = "";
            CPFJ.UseVisualStyleBackColor = false;
            CPFJ.CheckedChanged += CPFJ_CheckedChanged;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton3, toolStripButton2, toolStripSeparator1, TxtTs });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(614, 31);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.jbok;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(94, 21);
            toolStripButton1.Text = "";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = Properties.Resources.jbhelp;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Margin = new Padding(5);
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(69, 21);
            toolStripButton3.Text = "";
            toolStripButton3.Click += toolStripButton3_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Properties.Resources.exit;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Margin = new Padding(5);
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(67, 21);
            toolStripButton2.Text = "";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // TxtTs
            // 
            TxtTs.Margin = new Padding(15, 5, 5, 5);
            TxtTs.Name = "TxtTs";
            TxtTs.Size = new Size(104, 21);
            TxtTs.Text = "";
            // 
            // FrmYpAutoJg
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(614, 230);
            Controls.Add(myPanel1);
            Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmYpAutoJg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += FrmYpAutoJg_Load;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
