/*
 * Tests cover the start-up path: the login form, the database connection check, password change,
 * the lock screen, saving the company name, and the main menu window with its rights-based
 * buttons. Login drives the login form with a handler per expected dialog. For a refusal, it
 * closes the message and queues a cancel so that ShowDialog returns. Several tests change shared
 * static state, such as the user type and rights or the INI port, and set it back, either in
 * finally blocks or by logging in as administrator again.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using ErpMain;
using Xunit;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using ZnTcProc.MyForm;

namespace ErpTests
{
    /// <summary>
    /// Unlike PribeVelTests, this class does not log in up front, and individual tests call
    /// Db.LoginAdmin where they need it.
    /// </summary>
    public class StartTests
    {
        /// <summary>Logs in through the form; a refusal's message is answered and the login cancelled.</summary>
        private static DialogResult Login(string user, string password, bool refused)
        {
            using (var frm = new FrmLogin())
            {
                var answers = new System.Collections.Generic.List<System.Action<Form>>
                {
                    f => { f.Type("TxtUser", user); f.Type("TxtMm", password); f.Press("ButOk"); }
                };
                // The cancel is queued with BeginInvoke so that it runs once the message box has
                // closed, and then ShowDialog can return a result other than OK.
                if (refused) answers.Add(box => { Ui.Ok(box); frm.BeginInvoke((MethodInvoker)(() => frm.Press("ButCancel"))); });
                DialogResult result = DialogResult.None;
                Ui.Answer(() => result = frm.ShowDialog(), answers.ToArray());
                return result;
            }
        }

        [Fact]
        public void LoginAcceptsTheAdministratorAndRecordsTheSession()
        {
            // The login table is emptied first, so a count of 1 afterwards proves this login was
            // recorded.
            Db.Sql.ExecuteNonQuery("delete from SOLTARO_LOGINUSER");
            Assert.Equal(DialogResult.OK, Login("admin", "admin", false));
            Assert.Equal(MyMenuClass.Admin, MyMenuClass.StrUserLx);
            Assert.Equal("admin", DataPublic._znrw.IniReadN("User", "Bm"));
            Assert.Equal(1L, Db.Scalar("select count(*) from SOLTARO_LOGINUSER where CZYBM='admin'"));

            // The log entry must carry the operator's display name, 系统管理员, and not the login code.
            ZnGeneralSql.UpSyLog("test login");
            Assert.Equal("系统管理员", Db.Scalar("select CZY from SOLTARO_SYLOG where NR='test login' order by ID desc limit 1"));
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            // The user type is cleared first, so finding it still empty afterwards shows the
            // refused login set nothing.
            MyMenuClass.StrUserLx = "";
            Assert.NotEqual(DialogResult.OK, Login("admin", "wrong", true));
            Assert.Equal("", MyMenuClass.StrUserLx);
        }

        [Fact]
        public void DatabaseCheckIsFalseWhenTheServerIsDown()
        {
            var ini = DataPublic._znrw;
            string port = ini.IniReadN("Database", "Port");
            Assert.True(new RunSqlCommon().IsDataConnection());
            // Port 1 in the INI should make the connection check fail. The original port is
            // written back in finally.
            ini.IniWriteN("Database", "Port", "1");
            try
            {
                Assert.False(new RunSqlCommon().IsDataConnection());
            }
            finally
            {
                ini.IniWriteN("Database", "Port", port);
            }
        }

        [Fact]
        public void PasswordChangeChecksTheOldPasswordAndSavesTheNewOne()
        {
            // Creates the pw operator, or resets it if it exists, so its password is 'old' however
            // earlier runs left it.
            Db.Sql.ExecuteNonQuery("insert into SY_CZY (CZYBM, CZYXM, MM) values ('pw', 'pw', 'old') on conflict (CZYBM) do update set MM='old'");
            Form edit = null;
            Ui.Answer(() => JxcMyCommon.PassEdit("pw"),
                f => { edit = f; f.Type("TxtOld", "bad"); f.Type("TxtNew", "new"); f.Type("TxtAgain", "new"); f.Press("ButOk"); },
                box =>
                {
                    // A wrong old password must be rejected with the stored password still
                    // unchanged. The correct old password is then retyped on the still-open form,
                    // and the last OK answers the success message.
                    Assert.Equal("old", Db.Scalar("select MM from SY_CZY where CZYBM='pw'"));
                    Ui.Ok(box);
                    edit.BeginInvoke((MethodInvoker)(() => { edit.Type("TxtOld", "old"); edit.Press("ButOk"); }));
                },
                Ui.Ok);
            Assert.Equal("new", Db.Scalar("select MM from SY_CZY where CZYBM='pw'"));
        }

        [Fact]
        public void LockIsLiftedOnlyByTheOperatorsPassword()
        {
            Db.LoginAdmin();
            using (var frm = new FrmLock())
            {
                DialogResult result = DialogResult.None;
                Ui.Answer(() => result = frm.ShowDialog(),
                    f => { f.Type("TxtMm", "wrong"); f.Press("ButUnlock"); },
                    box =>
                    {
                        // After a wrong password, the lock form must stay open. The operator's
                        // real password then unlocks it with OK.
                        Assert.True(frm.Visible);
                        Ui.Ok(box);
                        frm.BeginInvoke((MethodInvoker)(() => { frm.Type("TxtMm", "admin"); frm.Press("ButUnlock"); }));
                    });
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void CompanyNameIsSavedAndShown()
        {
            var label = new Label();
            string old = (string)Db.Scalar("select MC from JC_USERDW limit 1");
            try
            {
                // DwSet must both update the label it is given and store the name in JC_USERDW.
                // The old name is written back afterwards.
                Ui.Answer(() => ZnMenuClass.DwSet(label), f => { f.Type("TxtDw", "测试药房"); f.Press("ButOk"); });
                Assert.Equal("测试药房", label.Text);
                Assert.Equal("测试药房", Db.Scalar("select MC from JC_USERDW limit 1"));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update JC_USERDW set MC=@p0", old);
            }
        }

        [Fact]
        public void MainWindowHostsTheMenuAndSwitchesSections()
        {
            Db.LoginAdmin();
            using (var main = new FrmZnMain("ErpMain.MainMenuForm"))
            {
                main.Show();
                // The main window hosts the menu form named by the constructor's string. The
                // basic-data panel shows first, and pressing Tkcgl switches to the stock panels.
                var menu = Assert.IsType<MainMenuForm>(main.MainForm);
                Assert.True(menu.Find<Panel>("Pjcsj").Visible);
                menu.Find<Button>("Tkcgl").PerformClick();
                Assert.True(menu.Find<Panel>("Pkcgl").Visible);
                Assert.True(menu.Find<Panel>("Bkcgl").Visible);
                Assert.False(menu.Find<Panel>("Pjcsj").Visible);
                Assert.Equal(Db.Scalar("select MC from JC_USERDW limit 1"), menu.Find<Label>("label2").Text);
                main.Hide();
            }
        }

        [Fact]
        public void MenuShowsOnlyTheOperatorsRights()
        {
            MyMenuClass.StrUserLx = "";
            // The rights include M51 and N52 but not M52. Each control is shown only when its own
            // name is listed, and the sales section has no listed right, so its panel stays
            // hidden.
            MyMenuClass.StrQx = "M51,N52";
            using (var menu = new MainMenuForm())
            {
                menu.Show();
                menu.Find<Button>("Tjhgl").PerformClick();
                Assert.True(menu.Find<ButtonTool>("M51").Visible);
                Assert.False(menu.Find<ButtonTool>("M52").Visible);
                Assert.True(menu.Find<ButtonLabel>("N52").Visible);
                menu.Find<Button>("Txsgl").PerformClick();
                Assert.False(menu.Find<Panel>("Pxsgl").Visible);
                menu.Hide();
            }
            // The rights changed above are static, so logging in as administrator again restores
            // the state for later tests.
            Db.LoginAdmin();
        }
    }
}
