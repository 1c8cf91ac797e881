/*
 * Starts the desktop application: it checks the database connection, hooks unhandled-exception
 * handlers, writes startup flags to tempconfig.ini, makes sure a temp folder exists under the
 * startup path, then shows the login dialog. Only an OK result from login runs the main form, and
 * any other result calls SysExit. An exception anywhere in startup is formatted with its time,
 * type, message and stack trace, handed to ZnGeneral.MailBug, and followed by SysExit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using SkqConvert = SkqExtensions.SkqConvert;
using SkqSystem = SkqExtensions.SkqSystem;
using ZnPublibClbss = ZnCommon.ZnClass.ZnPublibClbss;
using ZnGeneral = ZnCommon.ZnClass.ZnGeneral;
using ZnMenuClass = ZnCommon.ZnClass.ZnMenuClass;
using DataConnectionClass = ZnDatabaseConnection.DataConnectionClass;
using DataPublic = ZnDatabaseConnection.ZnPub.DataPublic;
using ZnPublicJxc = ZnTcProc.MyClass.ZnPublicJxc;
using MySql = ZnCommon.ZnClass.MySql;
using FrmLogin = ZnTcProc.MyForm.FrmLogin;

namespace PribeVel
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                //检查数据连接。
                DataConnectionClass.IsDataConnection();

                //设置客户码。
                ZnPublibClbss.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");

                //程序异常设置。
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // With CatchException set just above, UI-thread exceptions come here; the domain
                // handler below covers exceptions from other threads.
                Application.ThreadException += ZnMenuClass.ApplicationThreadException;
                AppDomain.CurrentDomain.UnhandledException += ZnMenuClass.CurrentDomainUnhandledException;

                // Both calls must run before any window is created, so they come ahead of the
                // login form; SetCompatibleTextRenderingDefault throws once a window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //设置临时数据文件。
                DataPublic._znrw.IniWriteN("tempconfig.ini", "ISERRTS", "true");
                DataPublic._znrw.IniWriteN("tempconfig.ini", "ZNSOFTTEXT", "CK_ZB;200");

                //创建临时目录。
                var path = Application.StartupPath + "\\temp";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                //设置单位。
                DataTable dt = MySql.GetDataTable("JC_USERDW");
                // Only the first row is read, and with no rows UserDw, UserDh and StrDw are not
                // written.
                if (dt.Rows.Count > 0)
                {
                    DataPublic._znrw.IniWriteN("tempconfig.ini", "UserDw", dt.Rows[0]["MC"].ToStrTrim());
                    DataPublic._znrw.IniWriteN("tempconfig.ini", "UserDh", dt.Rows[0]["DH"].ToStrTrim());
                    ZnPublicJxc.StrDw = dt.Rows[0]["MC"].ToStrTrim();
                }

                //登录窗体。
                var frm = new FrmLogin();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The login form is released before Application.Run, so it doesn't stay alive
                    // for the whole session.
                    frm.Dispose();
                    Application.Run(new FrmJyMain("PribeVel.FrmJjDh"));
                }
                else
                {
                    SkqSystem.SysExit();
                }
            }
            catch (Exception ex)
            {
                // The message lines are joined with CRLF so the report reads as separate lines.
                var ss = "程序异常：" + SkqConvert.ToDateTimeString(DateTime.Now) + "\r\n";
                var s = string.Format(ss + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                    ex.GetType().Name, ex.Message, ex.StackTrace);

                ZnGeneral.MailBug(s);
                SkqSystem.SysExit();
            }
        }
    }
}
