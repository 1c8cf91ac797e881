/*
 * Dialog that changes a member's card number (kahao) and password (kouling) in hyxxb. The member
 * comes either from the row passed in, which Load hands to the query control, or from a search in
 * that control. Shown focuses the new-number box when a row was passed and the search box
 * otherwise. On OK, checks run in a fixed order, then a duplicate-number query, then the update.
 * After that the matching in-memory row is changed and the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;

namespace SoltaRo.Ihygl
{
    public class MemberCardForm : Form
    {
        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon;
        /// <summary>
        /// May be null, and ButOkClick may swap it for another row of the same table when the user
        /// searched for a different member.
        /// </summary>
        private DataRow _drMain;
        private IContainer components;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.ButtonFrame ButOk;
        private ZnCommon.MyControl.ButtonFrame ButExit;
        private ZnTcProc.MyControl.MyHyQuery myHyQuery1;
        private Panel panel1;
        private Label label3;
        private ZnCommon.MyControl.MyTextBox myTextBox3;
        private Label label4;
        private ZnCommon.MyControl.MyTextBox myTextBox4;
        private Label label2;
        private ZnCommon.MyControl.MyTextBox myTextBox2;
        private Label label1;
        private ZnCommon.MyControl.MyTextBox myTextBox1;

        public MemberCardForm(DataRow drMain)
        {
            InitializeComponent();
            _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
            _drMain = drMain;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL or DataTable filter
        /// literal; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void MemberCardFormLoad(object sender, EventArgs e)
        {
            this.myHyQuery1.RunDrHyxxb = this._drMain;
        }

        private void MemberCardFormShown(object sender, EventArgs e)
        {
            if (_drMain != null)
            {
                this.myTextBox1.Focus();
            }
            else
            {
                this.myHyQuery1.myGridQuery1.myTextBox1.Focus();
            }
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.myHyQuery1.TxtBm.Text.Trim()))
            {
                "请选择会员客户！".Message();
                this.myHyQuery1.TxtBm.Focus();
            }
            else if (string.IsNullOrEmpty(this.myTextBox1.Text.Trim()))
            {
                "请输入修改后的会员卡号！".Message();
                this.myTextBox1.Focus();
            }
            else if (this.myTextBox2.Text.Trim() != this.myHyQuery1.RunDrHyxxb["kouling"].ToString().Trim())
            {
                "请输入原会员卡号".Message();
                this.myTextBox2.Focus();
            }
            else if (this.myTextBox4.Text.Trim() != this.myTextBox3.Text.Trim())
            {
                "前后两次输入的口令不一致！".Message();
                this.myTextBox4.Focus();
            }
            else if (!("确认将会员：" + this.myHyQuery1.TxtKh.Text.Trim() + "的会员卡号变更为：" + this.myTextBox1.Text.Trim() + "吗？").MessageOKCancel())
            {
                this.myTextBox1.Focus();
            }
            else if (this.myTextBox1.Text.Trim() == this.myHyQuery1.TxtKh.Text.Trim())
            {
                "输入的新会员卡号，与原会员卡号一样，不需要变更！".Message();
                this.myTextBox1.Focus();
            }
            else
            {
                // Looks for a different member (other bianhao) already holding the new kahao; a
                // null result is treated as no conflict.
                string sql = ("select * from hyxxb where kahao='" + EscapeSql(this.myTextBox1.Text.Trim()) + "' and bianhao<>'" + EscapeSql(this.myHyQuery1.RunDrHyxxb["bianhao"].ToString()) + "'");
                var dt = ZnCommon.ZnClass.MySql.GetDataTable("hyxxb", "bianhao", sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    ("输入的会员卡号：" + this.myTextBox1.Text.Trim() + "已经存在，请重新输入！").Message();
                    this.myTextBox1.Focus();
                    return;
                }
                // The row to update is chosen by the bianhao shown in TxtBm, and the card number
                // and password are written together.
                this._runsqlcommon.ExecuteNonQuery("update hyxxb set kahao = '" + EscapeSql(this.myTextBox1.Text.Trim()) + "', kouling = '" + EscapeSql(myTextBox4.Text.Trim()) + "' where bianhao = '" + EscapeSql(this.myHyQuery1.TxtBm.Text.Trim()) + "'");

                if (this._drMain != null && !string.IsNullOrEmpty(this.myHyQuery1.TxtBm.Text))
                {
                    // If the member found by search differs from the passed row, its row is looked
                    // up in the same table; when absent, no in-memory row is updated.
                    if (this._drMain["bianhao"].ToString().Trim() != this.myHyQuery1.TxtBm.Text)
                    {
                        var _filterDrr = this._drMain.Table.Select("bianhao='" + EscapeSql(this.myHyQuery1.TxtBm.Text) + "'");
                        this._drMain = (_filterDrr.Length > 0) ? _filterDrr[0] : null;
                    }
                    if (this._drMain != null)
                    {
                        this._drMain["kahao"] = this.myTextBox1.Text.Trim();
                        this._drMain["kouling"] = this.myTextBox4.Text.Trim();
                    }

                }

                // Inputs are disabled before the closing message so the saved change cannot be
                // submitted again.
                this.ButOk.Enabled = false;
                this.myHyQuery1.Enabled = false;
                this.panel1.Enabled = false;
                "会员卡号、口令变更成功！".Message(1, null);
                this.Close();
            }
        }

        private void ButtonFrame1Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Builds the fixed-size layout: the query control at the top, the four entry boxes in
        /// panel1 with the three kouling boxes masked, and the Load, Shown and both button handlers
        /// wired up.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MemberCardForm));
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.myTextBox3 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new Label();
            this.myTextBox4 = new ZnCommon.MyControl.MyTextBox();
            this.label2 = new Label();
            this.myTextBox2 = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new Label();
            this.myTextBox1 = new ZnCommon.MyControl.MyTextBox();
            this.myHyQuery1 = new ZnTcProc.MyControl.MyHyQuery();
            this.ButExit = new ZnCommon.MyControl.ButtonFrame();
            this.ButOk = new ZnCommon.MyControl.ButtonFrame();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Controls.Add(this.myHyQuery1);
            this.myPanel1.Controls.Add(this.ButExit);
            this.myPanel1.Controls.Add(this.ButOk);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(424, 320);
            this.myPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.myTextBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.myTextBox4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.myTextBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myTextBox1);
            this.panel1.Location = new Point(20, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(392, 60);
            this.panel1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(199, 34);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 17);
            this.label3.TabIndex = 77;
            this.label3.Text = "确认口令";
            // 
            // myTextBox3
            // 
            this.myTextBox3.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox3.Location = new Point(259, 30);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.PasswordChar = '*';
            this.myTextBox3.Size = new Size(115, 23);
            this.myTextBox3.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 75;
            this.label4.Text = "新口令";
            // 
            // myTextBox4
            // 
            this.myTextBox4.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox4.Location = new Point(77, 33);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.PasswordChar = '*';
            this.myTextBox4.Size = new Size(115, 23);
            this.myTextBox4.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(199, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 17);
            this.label2.TabIndex = 73;
            this.label2.Text = "原口令";
            // 
            // myTextBox2
            // 
            this.myTextBox2.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox2.Location = new Point(259, 3);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.PasswordChar = '*';
            this.myTextBox2.Size = new Size(115, 23);
            this.myTextBox2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(17, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 17);
            this.label1.TabIndex = 71;
            this.label1.Text = "新卡号";
            // 
            // myTextBox1
            // 
            this.myTextBox1.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new Point(77, 6);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(115, 23);
            this.myTextBox1.TabIndex = 0;
            // 
            // myHyQuery1
            // 
            this.myHyQuery1.BackColor = Color.Transparent;
            this.myHyQuery1.Location = new Point(20, 9);
            this.myHyQuery1.Name = "myHyQuery1";
            this.myHyQuery1.RunDrHyxxb = null;
            this.myHyQuery1.Size = new Size(395, 200);
            this.myHyQuery1.TabIndex = 1;
            // 
            // ButExit
            // 
            this.ButExit.BackColor = Color.Transparent;
            this.ButExit.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButExit.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.ButExit.FlatStyle = FlatStyle.Flat;
            this.ButExit.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ButExit.Image = ErpMain.Properties.Resources.exit;
            this.ButExit.Location = new Point(280, 278);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(85, 28);
            this.ButExit.TabIndex = 0;
            this.ButExit.Text = "退出";
            this.ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = false;
            this.ButExit.Click += new EventHandler(this.ButtonFrame1Click);
            // 
            // ButOk
            // 
            this.ButOk.BackColor = Color.Transparent;
            this.ButOk.BackgroundImageLayout = ImageLayout.Stretch;
            this.ButOk.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            this.ButOk.FlatStyle = FlatStyle.Flat;
            this.ButOk.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ButOk.Image = ErpMain.Properties.Resources.save;
            this.ButOk.Location = new Point(174, 278);
            this.ButOk.Name = "ButOk";
            this.ButOk.Size = new Size(85, 28);
            this.ButOk.TabIndex = 3;
            this.ButOk.Text = "确定";
            this.ButOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButOk.UseVisualStyleBackColor = false;
            this.ButOk.Click += new EventHandler(this.ButOkClick);
            // 
            // MemberCardForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(424, 320);
            this.Controls.Add(this.myPanel1);
            this.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(440, 359);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(440, 359);
            this.Name = "MemberCardForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员卡号变更";
            this.Load += new EventHandler(this.MemberCardFormLoad);
            this.Shown += new EventHandler(this.MemberCardFormShown);
            this.myPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
