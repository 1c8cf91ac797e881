using System;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnTcProc.MyForm
{
    /// <summary>
    /// The login: the operator's code and password are checked against SY_CZY. On success the
    /// operator's name, code, type and rights are kept for the program and OK closes the form;
    /// cancel closes it with Cancel.
    /// </summary>
    public class FrmLogin : Form
    {
        private readonly TextBox _txtUser;
        private readonly TextBox _txtMm;

        public FrmLogin()
        {
            Text = "用户登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 120);
            Controls.Add(new Label { Text = "用户名", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "密码", Location = new Point(12, 45), AutoSize = true });
            _txtUser = new TextBox { Name = "TxtUser", Location = new Point(80, 12), Width = 208 };
            _txtMm = new TextBox { Name = "TxtMm", UseSystemPasswordChar = true, Location = new Point(80, 42), Width = 208 };
            var ok = new Button { Name = "ButOk", Text = "登录", Location = new Point(132, 82) };
            var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(213, 82) };
            ok.Click += ButOkClick;
            Controls.AddRange(new Control[] { _txtUser, _txtMm, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            var sql = new RunSqlCommon();
            var dt = sql.GetDataTableSql("select * from SY_CZY where CZYBM=@p0 and MM=@p1 and ZF=0", "SY_CZY",
                _txtUser.Text.Trim(), _txtMm.Text);
            if (dt.Rows.Count == 0)
            {
                "用户名或密码错误！".Message();
                _txtMm.Focus();
                return;
            }
            var dr = dt.Rows[0];
            ZnPublicClass.StrCzyBm = dr["CZYBM"].ToString();
            ZnPublicClass.StrCzy = dr["CZYXM"].ToString();
            MyMenuClass.StrUserLx = dr["USERLX"].ToString();
            MyMenuClass.StrQx = dr["QX"].ToString();
            var ini = DataPublic._znrw;
            ini.IniWriteN("User", "Bm", ZnPublicClass.StrCzyBm);
            ini.IniWriteN("User", "Name", ZnPublicClass.StrCzy);
            ini.IniWriteN("User", "Xm", ZnPublicClass.StrCzy);
            // The stock editors read the operator's name under these keys (FrmKcBsyEdit, FrmKcDbEdit, FrmKcTjEdit),
            // the payment and receipt vouchers (FrmFkdEdit) under 用户/用户姓名.
            ini.IniWriteN("SysIni", "UsrXm", ZnPublicClass.StrCzy);
            ini.IniWriteN("System", "GH_XM", ZnPublicClass.StrCzy);
            ini.IniWriteN("group", "USERXM", ZnPublicClass.StrCzy);
            ini.IniWriteN("用户", "用户姓名", ZnPublicClass.StrCzy);
            // The point of sale dates its sales by the server's day and counts a shift by the cashier's name.
            ini.IniWriteN("Time", "ServerRq", ZnGeneral.GetServerTime(8));
            ini.IniWriteN("zh", "userzh", ZnPublicClass.StrCzy);
            // The main menu reads the operator's code under the hidden string table's keys.
            ini.IniWriteN(StringTable.StringTable.Get(0), StringTable.StringTable.Get(32), ZnPublicClass.StrCzyBm);
            // The point of sale's menu reads it under its own keys for the password change.
            ini.IniWriteN(ResourceHost.StringTable.GetString(314), ResourceHost.StringTable.GetString(346), ZnPublicClass.StrCzyBm);
            sql.ExecuteNonQuery("delete from SOLTARO_LOGINUSER where CZYBM=@p0", ZnPublicClass.StrCzyBm);
            sql.ExecuteNonQuery("insert into SOLTARO_LOGINUSER (CZYBM, CZYXM, DLSJ, JSJ) values (@p0, @p1, @p2, @p3)",
                ZnPublicClass.StrCzyBm, ZnPublicClass.StrCzy, DateTime.Now, Environment.MachineName);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The main window: an MDI frame that opens the form named by its argument.</summary>
    public class FrmZnMain : Form
    {
        public FrmZnMain(string frmName)
        {
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            ClientSize = new Size(1024, 700);
            var dt = MySql.GetDataTable("JC_USERDW");
            Text = (dt.Rows.Count > 0 ? dt.Rows[0]["MC"] + " - " : "") + ZnPublibClbss.StringMess.Trim() + " [" + ZnPublicClass.StrCzy + "]";
            MainForm = ZnCommon.MyControl.MenuOpen.Open(this, frmName, "");
            MainForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>The form named at the start, hosted for the whole session.</summary>
        public Form MainForm { get; }

        /// <summary>Closing the main window asks through the exit dialog.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                using (var frm = new ZnCommon.ZnForm.FrmExit())
                {
                    frm.ShowDialog(this);
                }
                return;
            }
            base.OnFormClosing(e);
        }
    }
}
