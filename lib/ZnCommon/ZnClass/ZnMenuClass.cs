using System;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public static class ZnMenuClass
    {
        /// <summary>A UI-thread exception: reported through MailBug, and the program goes on.</summary>
        public static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            var ex = e.Exception;
            ZnGeneral.MailBug(string.Format("程序异常：{0}\r\n异常类型：{1}\r\n异常消息：{2}\r\n异常信息：{3}\r\n",
                SkqConvert.ToDateTimeString(DateTime.Now), ex.GetType().Name, ex.Message, ex.StackTrace));
        }

        /// <summary>An exception on another thread: reported through MailBug.</summary>
        public static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ZnGeneral.MailBug(string.Format("程序异常：{0}\r\n异常信息：{1}\r\n",
                SkqConvert.ToDateTimeString(DateTime.Now), e.ExceptionObject));
        }

        /// <summary>Starts the system calculator; where there is none, nothing happens.</summary>
        public static void RunJsq()
        {
            SkqSystem.RunFile("calc.exe");
        }

        /// <summary>
        /// The system list setting (t_Config, Ord 1, key SyListSy) that names the optional panels
        /// of the product card; no row when none is set.
        /// </summary>
        public static DataTable GetSyListSy()
        {
            return new RunSqlCommon().GetDataTableSql("select * from t_Config where BM=@p0 and Ord=1", "t_Config", "SyListSy");
        }

        /// <summary>Asks for the company name, saves it in JC_USERDW and shows it on the label.</summary>
        public static void DwSet(Label label)
        {
            using (var frm = new Form { Text = "单位设置", Name = "FrmDwSet", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 90), MaximizeBox = false, MinimizeBox = false })
            {
                var text = new TextBox { Name = "TxtDw", Text = label.Text, Location = new Point(12, 14), Width = 336 };
                var ok = new Button { Name = "ButOk", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(192, 50) };
                var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(273, 50) };
                frm.Controls.AddRange(new Control[] { text, ok, cancel });
                frm.AcceptButton = ok;
                frm.CancelButton = cancel;
                if (frm.ShowDialog() != DialogResult.OK) return;
                string name = text.Text.Trim();
                var sql = new RunSqlCommon();
                if (sql.ExecuteNonQuery("update JC_USERDW set MC=@p0", name) == 0)
                {
                    sql.ExecuteNonQuery("insert into JC_USERDW (MC) values (@p0)", name);
                }
                label.Text = name;
            }
        }
    }
}
