using System;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    /// <summary>Locks the program until the logged-in operator types the password again.</summary>
    public class FrmLock : Form
    {
        private readonly TextBox _txtMm;
        private bool _unlocked;

        public FrmLock()
        {
            Text = "系统锁定";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new Size(320, 110);
            var label = new Label { Text = "操作员 " + ZnPublicClass.StrCzy + " 已锁定，请输入密码解锁：", Location = new Point(12, 12), AutoSize = true };
            _txtMm = new TextBox { Name = "TxtMm", UseSystemPasswordChar = true, Location = new Point(12, 40), Width = 296 };
            var but = new Button { Name = "ButUnlock", Text = "解锁", Location = new Point(233, 74) };
            but.Click += ButUnlockClick;
            Controls.AddRange(new Control[] { label, _txtMm, but });
            AcceptButton = but;
        }

        private void ButUnlockClick(object sender, EventArgs e)
        {
            var dt = new RunSqlCommon().GetDataTableSql("select CZYBM from SY_CZY where CZYBM=@p0 and MM=@p1", "SY_CZY",
                ZnPublicClass.StrCzyBm, _txtMm.Text);
            if (dt.Rows.Count == 0)
            {
                "密码错误！".Message();
                _txtMm.SelectAll();
                return;
            }
            _unlocked = true;
            DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = !_unlocked && e.CloseReason == CloseReason.UserClosing;
            base.OnFormClosing(e);
        }
    }

    /// <summary>Asks before the program ends; yes logs the exit and ends it.</summary>
    public class FrmExit : Form
    {
        public FrmExit()
        {
            Text = "退出系统";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 90);
            var label = new Label { Text = "确定要退出系统吗？", Location = new Point(12, 14), AutoSize = true };
            var ok = new Button { Name = "ButOk", Text = "退出", Location = new Point(112, 52) };
            var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(193, 52) };
            ok.Click += (s, e) =>
            {
                ZnGeneralSql.UpSyLog("退出系统");
                new RunSqlCommon().ExecuteNonQuery("delete from SOLTARO_LOGINUSER where CZYBM=@p0", ZnPublicClass.StrCzyBm);
                SkqSystem.SysExit();
            };
            Controls.AddRange(new Control[] { label, ok, cancel });
            CancelButton = cancel;
        }
    }
}
