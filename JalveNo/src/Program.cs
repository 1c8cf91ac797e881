/*
 * Starts the point-of-sale program. It sets up exception reporting, checks the database connection
 * and reads the unit name. It then shows the login form and, only on OK, the main window.
 * Exceptions from Main's try block, the UI thread and other threads are all turned into text by
 * Report and passed to ZnGeneral.MailBug.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnTcProc.MyForm;

namespace JalveNo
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
                //设置客户码。
                ZnPublibClbss.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");

                // Must run before any window or control is created, or WinForms throws;
                // CatchException sends UI-thread exceptions to ThreadException instead of the
                // default error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => ZnGeneral.MailBug(Report(e.Exception));
                // ExceptionObject need not be an Exception, so the cast can give null, and Report
                // then returns only the time line.
                AppDomain.CurrentDomain.UnhandledException += (s, e) => ZnGeneral.MailBug(Report(e.ExceptionObject as Exception));

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Startup.Initializer.Prepare();

                // Without a database connection, exit before the login form is shown.
                if (!new RunSqlCommon().IsDataConnection())
                {
                    SkqSystem.SysExit();
                    return;
                }

                //设置单位。
                DataTable dt = MySql.GetDataTable("JC_USERDW");
                // With no JC_USERDW row, StrDw keeps whatever value it had.
                if (dt.Rows.Count > 0)
                {
                    ZnPublicClass.StrDw = dt.Rows[0]["MC"].ToStrTrim();
                }

                var frm = new FrmLogin();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The login form is disposed before Application.Run, which then blocks until
                    // the main window closes.
                    frm.Dispose();
                    Application.Run(new FrmPosMain());
                }
                else
                {
                    SkqSystem.SysExit();
                }
            }
            catch (Exception e)
            {
                ZnGeneral.MailBug(Report(e));
                SkqSystem.SysExit();
            }
        }

        private static string Report(Exception ex)
        {
            // The time is formatted with the current culture.
            string smg = "程序异常：" + DateTime.Now + Environment.NewLine;
            return ex == null ? smg : string.Format(smg + "异常类型：{0} 异常消息：{1} 异常信息：{2}", ex.GetType().Name, ex.Message, ex.StackTrace);
        }
    }
}
