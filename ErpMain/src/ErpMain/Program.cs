/*
 * Starts the WinForms application: registers handlers that report exceptions from the UI thread
 * and from other threads, prepares startup state and writes two settings through IniWriteN. Only
 * if RunSqlCommon reports a working database connection does it show the login dialog and then run
 * the main form. A failed connection, a login not confirmed with OK, or an exception during
 * startup each end in SkqSystem.SysExit. Startup exceptions are first formatted with type, message
 * and stack trace and passed to ZnGeneral.MailBug, the same way both event handlers report.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;
using SkqExtensions;
using System.Threading;
using System.IO;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using System.Drawing.Printing;

namespace ErpMain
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
                ZnPublibClbss.SetStringMess("齐天表姐V14.4   ");

                //以下两句代码用来设置bug调试功能----+
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // Because CatchException mode is set just above, exceptions on the UI thread
                // inside Application.Run come here and the application keeps running after the
                // report.
                Application.ThreadException += ApplicationThreadException;
                // Covers exceptions on other threads, which ThreadException does not see; the
                // runtime still ends the process after this handler returns.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //转换3.5
                Startup.Initializer.Prepare();

                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("SystemSet", "TcConnect", "true");

                // Without a working connection the application exits without showing any form.
                if (new ZnDatabaseConnection.RunSqlCommon().IsDataConnection())
                {
                    ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("SystemSet", "SFTCsjkjXT", "true");

                    //判断"比对图片"文件夹是否存在，如果不存在则建立文件夹
                    string dir = Application.StartupPath + "\\比对图片";
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }

                    ZnTcProc.MyForm.FrmLogin frmLogin = new ZnTcProc.MyForm.FrmLogin();
                    // Any result other than OK, such as closing the dialog, leads to exit.
                    if (frmLogin.ShowDialog() == DialogResult.OK)
                    {
                        // Disposing before Application.Run frees the login form instead of keeping
                        // it for the whole message loop.
                        frmLogin.Dispose();
                        //记录更新包、记录软件运行表
                        ZnGeneralSql.UpSyLog("loadSeries:FrmZnCzdh.载入表格改动操作.良品逗号管理");

                        // Blocks until the main form closes.
                        Application.Run(new ZnTcProc.MyForm.FrmZnMain("ErpMain.MainMenuForm"));
                    }
                    else
                    {
                        SkqSystem.SysExit();
                    }
                }
                else
                {
                    SkqSystem.SysExit();
                }
            }
            catch (Exception e)
            {
                // Startup exceptions thrown outside Application.Run are not routed to
                // ThreadException, so they are reported here before exiting.
                string strHead = "您好，表姐发生错误请电邮反映bug!时间：" + DateTime.Now.ToString() + System.Environment.NewLine;
                string errorMsg = string.Format(strHead + "错误类型：{0} 信息：{1} 额外描述：{2}", e.GetType().Name, e.Message, e.StackTrace);
                ZnGeneral.MailBug(errorMsg);

                SkqSystem.SysExit();
            }
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string strHead = "您好，表姐发生错误请电邮反映bug!时间：" + DateTime.Now.ToString() + System.Environment.NewLine;
            var ex = e.Exception;
            // When Exception is null, the event args object itself is formatted instead.
            string errorMsg = ex != null ?
                string.Format(strHead + "错误类型：{0} 信息：{1} 额外描述：{2}", ex.GetType().Name, ex.Message, ex.StackTrace)
                : string.Format("Application ThreadException:{0}", e);

            ZnGeneral.MailBug(errorMsg);
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string strHead = "您好，表姐发生错误请电邮反映bug!时间：" + DateTime.Now.ToString() + System.Environment.NewLine;
            // ExceptionObject need not be an Exception, so the cast can yield null; this report
            // also omits the type name.
            var ex = e.ExceptionObject as Exception;
            string errorMsg = ex != null ?
                string.Format(strHead + "异常信息：{0} 额外描述：{1}", ex.Message, ex.StackTrace)
                : string.Format("Application UnhandledException:{0}", e);

            ZnGeneral.MailBug(errorMsg);
        }

    }
}
