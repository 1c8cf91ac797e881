/*
 * Posts one signed charge against a member's balance from a WinForms dialog. The caller may pass a
 * member row, which is shown in the member query control on load. Saving validates the member code
 * and amount and asks for confirmation. It then adds a charge record, updates the member's balance
 * in the database and applies the same change to the caller's row. After a successful save the
 * inputs are locked and printing of the charge table is enabled. The dialog returns OK only when a
 * save happened.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyControl;

using SoltaRo.Properties;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// Top-up or charge form for one member: positive amounts add to balance, negative ones deduct,
    /// and both ye and yjj move by the same signed amount.
    /// </summary>
    public class FrmHyJfAdd : Form
    {
        /// <summary>
        /// Used twice per save: once to store the charge record and once to run the balance update.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Caller's member row, possibly null; it is edited in place and may be replaced by another
        /// row from the same table during a save.
        /// </summary>
        private DataRow _drMain;
        /// <summary>
        /// Set only by a save; printing reads its table, so it stays null until then.
        /// </summary>
        private DataRow _drCzb;

        private IContainer components;
        private MyPanel myPanel1;
        private ButtonFrame ButOk;
        private ButtonFrame buttonFrame1;
        private Label label9;
        private Label label34;
        private MyTextNumBox TxtSl;
        private Label label10;
        private MyTextBox TxtBz;
        private MyHyQuery myHyQuery1;
        private ButtonFrame ButPrint;
        private Panel panel1;

        /// <summary>
        /// drMain may be null; it is kept here and handed to the query control in Load, after
        /// InitializeComponent has created that control.
        /// </summary>
        public FrmHyJfAdd(DataRow drMain)
        {
            _runsqlcommon = new RunSqlCommon();
            InitializeComponent();
            _drMain = drMain;
        }

        /// <summary>
        /// Passes the caller's row, or null, to the query control before the form is shown.
        /// </summary>
        private void FrmHyJfAddLoad(object sender, EventArgs e)
        {
            myHyQuery1.RunDrHyxxb = _drMain;
        }
        private void FrmHyJfAddShown(object sender, EventArgs e)
        {
            // With no preset member the cursor starts in the member search box instead of the
            // amount.
            if (_drMain == null)
            {
                myHyQuery1.myGridQuery1.myTextBox1.Focus();
                return;
            }
            TxtSl.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ButOkClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myHyQuery1.TxtBm.Text.Trim()))
            {
                "请选择会员".Message();
                myHyQuery1.TxtBm.Focus();
                return;
            }
            // Zero is rejected; the sign alone picks top-up or deduction, so a zero amount has no
            // meaning.
            if (TxtSl.Value == 0)
            {
                "金额不能为空!".Message();
                TxtSl.Focus();
                return;
            }
            // The sign picks the prompt wording: 50 gives the top-up word, and -20 gives the
            // deduction word.
            var typestr = TxtSl.Value > 0 ? "充值" : "扣费";
            if (!string.Format("您确定{0} {1} 吗?", typestr, TxtSl.Value).MessageOKCancel())
            {
                TxtSl.Focus();
                return;
            }

            //添加充值表记录
            var sdt = MySql.GetDataTable("sChzb");
            _drCzb = sdt.NewRow();
            _drCzb["czrq"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
            _drCzb["bm"] = myHyQuery1.TxtBm.Text;
            _drCzb["chje"] = TxtSl.Value;
            _drCzb["bz"] = TxtBz.Text.Trim();
            _drCzb["czy"] = ZnPublicClass.StrCzy;
            sdt.Rows.Add(_drCzb);
            _runsqlcommon.RunDataAdd(_drCzb);

            // Single quotes are doubled so a code containing ' still matches its own row in the
            // raw SQL below and in DataTable.Select.
            var bmEscaped = myHyQuery1.TxtBm.Text.Replace("'", "''");

            //修改会员余额
            _runsqlcommon.ExecuteNonQuery("update hyxxb set ye=ye+" + TxtSl.Value + ",yjj=yjj+" + TxtSl.Value +
                                          " where bm='" + bmEscaped + "'");

            //更新会员余额信息
            if (_drMain != null && !string.IsNullOrEmpty(myHyQuery1.TxtBm.Text))
            {
                // The operator may have picked a different member than the one the form opened
                // with; the cached row is then swapped for that member's row in the same table, or
                // dropped if it is not there.
                if (_drMain["bm"].ToString().Trim() != myHyQuery1.TxtBm.Text)
                {
                    DataRow[] datar = _drMain.Table.Select("bm='" + bmEscaped + "'");
                    _drMain = datar.Length == 0 ? null : datar[0];
                }
                if (_drMain != null)
                {
                    // Mirrors the database update on the caller's row so its grid shows the new
                    // balance without a reload, e.g. ye 100 and amount -30 gives 70.
                    _drMain["ye"] = DataConversion.GetValueDecimal(_drMain["ye"]) + TxtSl.Value;
                    _drMain["yjj"] = DataConversion.GetValueDecimal(_drMain["yjj"]) + TxtSl.Value;
                }
            }

            // After one save the inputs are locked and only printing stays open, so the same
            // charge cannot be posted twice from this form.
            ButPrint.Enabled = true;
            ButOk.Enabled = false;
            myHyQuery1.Enabled = false;
            panel1.Enabled = false;
            "处理成功!".Message(1);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void ButtonFrame1Click(object sender, EventArgs e)
        {
            // A disabled save button means a save went through, so the dialog returns OK; if
            // nothing was saved it returns Cancel.
            DialogResult = ButOk.Enabled ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void ButPrintClick(object sender, EventArgs e)
        {
            // The printout header values are read from the member query control's text boxes,
            // which are locked after the save and so still show the charged member.
            Hashtable hash = new Hashtable{{ "客户名称", myHyQuery1.TxtKh.Text },
                                           { "姓名", myHyQuery1.TxtXm.Text },
                                           { "简拼", myHyQuery1.TxtJb.Text },
                                           { "虚拟等级", myHyQuery1.TxtLx.Text },
                                           };
            // Prints from _drCzb's table, which Print only reaches once a save has filled _drCzb.
            ZnGeneral.MyPrint(_drCzb.Table, 113, hash);
            buttonFrame1.Focus();
        }

        /// <summary>
        /// Frees the designer components container along with the form.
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
        /// Designer layout. The print button starts disabled, and the equal minimum and maximum
        /// sizes fix the window at 452 by 364.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmHyJfAdd));
            myPanel1 = new MyPanel();
            panel1 = new Panel();
            label9 = new Label();
            TxtSl = new MyTextNumBox();
            label10 = new Label();
            label34 = new Label();
            TxtBz = new MyTextBox();
            ButPrint = new ButtonFrame();
            myHyQuery1 = new MyHyQuery();
            buttonFrame1 = new ButtonFrame();
            ButOk = new ButtonFrame();
            myPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.Controls.Add(panel1);
            myPanel1.Controls.Add(ButPrint);
            myPanel1.Controls.Add(myHyQuery1);
            myPanel1.Controls.Add(buttonFrame1);
            myPanel1.Controls.Add(ButOk);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(436, 325);
            myPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(label9);
            panel1.Controls.Add(TxtSl);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label34);
            panel1.Controls.Add(TxtBz);
            panel1.Location = new Point(12, 195);
            panel1.Name = "panel1";
            panel1.Size = new Size(412, 60);
            panel1.TabIndex = 1;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(27, 11);
            label9.Name = "label9";
            label9.Size = new Size(56, 17);
            label9.TabIndex = 71;
            label9.Text = "金额:";
            // 
            // TxtSl
            // 
            TxtSl.ForeColor = Color.Black;
            TxtSl.Location = new Point(84, 7);
            TxtSl.Name = "TxtSl";
            TxtSl.Size = new Size(83, 23);
            TxtSl.TabIndex = 1;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.Gray;
            label10.Location = new Point(182, 11);
            label10.Name = "label10";
            label10.Size = new Size(212, 17);
            label10.TabIndex = 72;
            label10.Text = "(正数为充值金额,负数为扣费金额)";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(27, 38);
            label34.Name = "label34";
            label34.Size = new Size(56, 17);
            label34.TabIndex = 69;
            label34.Text = "备注:";
            // 
            // TxtBz
            // 
            TxtBz.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtBz.Location = new Point(84, 34);
            TxtBz.Name = "TxtBz";
            TxtBz.Size = new Size(298, 23);
            TxtBz.TabIndex = 2;
            // 
            // ButPrint
            // 
            ButPrint.AutoSize = true;
            ButPrint.BackColor = Color.Transparent;
            ButPrint.BackgroundImageLayout = ImageLayout.Stretch;
            ButPrint.Enabled = false;
            ButPrint.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            ButPrint.FlatStyle = FlatStyle.Flat;
            ButPrint.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButPrint.Image = Resources.print;
            ButPrint.Location = new Point(177, 279);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(85, 29);
            ButPrint.TabIndex = 3;
            ButPrint.Text = "打印";
            ButPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButPrint.UseVisualStyleBackColor = false;
            ButPrint.Click += ButPrintClick;
            // 
            // myHyQuery1
            // 
            myHyQuery1.BackColor = Color.Transparent;
            myHyQuery1.Location = new Point(20, 9);
            myHyQuery1.Name = "myHyQuery1";
            myHyQuery1.RunDrHyxxb = null;
            myHyQuery1.Size = new Size(395, 198);
            myHyQuery1.TabIndex = 0;
            // 
            // buttonFrame1
            // 
            buttonFrame1.AutoSize = true;
            buttonFrame1.BackColor = Color.Transparent;
            buttonFrame1.BackgroundImageLayout = ImageLayout.Stretch;
            buttonFrame1.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            buttonFrame1.FlatStyle = FlatStyle.Flat;
            buttonFrame1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            buttonFrame1.Image = Resources.exit;
            buttonFrame1.Location = new Point(281, 279);
            buttonFrame1.Name = "buttonFrame1";
            buttonFrame1.Size = new Size(85, 29);
            buttonFrame1.TabIndex = 4;
            buttonFrame1.Text = "退出";
            buttonFrame1.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFrame1.UseVisualStyleBackColor = false;
            buttonFrame1.Click += ButtonFrame1Click;
            // 
            // ButOk
            // 
            ButOk.AutoSize = true;
            ButOk.BackColor = Color.Transparent;
            ButOk.BackgroundImageLayout = ImageLayout.Stretch;
            ButOk.FlatAppearance.BorderColor = Color.FromArgb(101, 147, 207);
            ButOk.FlatStyle = FlatStyle.Flat;
            ButOk.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButOk.Image = Resources.save;
            ButOk.Location = new Point(73, 279);
            ButOk.Name = "ButOk";
            ButOk.Size = new Size(85, 29);
            ButOk.TabIndex = 2;
            ButOk.Text = "保存";
            ButOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButOk.UseVisualStyleBackColor = false;
            ButOk.Click += ButOkClick;
            // 
            // FrmHyJfAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(436, 325);
            Controls.Add(myPanel1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(452, 364);
            MinimizeBox = false;
            MinimumSize = new Size(452, 364);
            Name = "FrmHyJfAdd";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "会员缴费";
            Load += FrmHyJfAddLoad;
            Shown += FrmHyJfAddShown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
