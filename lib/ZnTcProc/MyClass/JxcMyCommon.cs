/*
 * Shows a modal dialog with three masked password boxes and OK and Cancel buttons. OK looks up the
 * operator's code with the old password in SY_CZY, checks that the two new entries match, and then
 * saves the new password. Cancel closes the dialog through CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnTcProc.MyClass
{
    public static partial class JxcMyCommon
    {
        /// <summary>
        /// Changes the password of the operator with the given code: the old password is
        /// checked, the new one typed twice and saved.
        /// </summary>
        public static void PassEdit(string strBm)
        {
            using (var frm = new Form { Text = "修改密码", Name = "FrmPassEdit", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 150), MaximizeBox = false, MinimizeBox = false })
            {
                // Adds a caption 3 pixels below the box's top so the two line up, then returns the
                // box; the rows sit 30 pixels apart at 12, 42 and 72.
                TextBox Box(string name, string caption, int top)
                {
                    frm.Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
                    var box = new TextBox { Name = name, UseSystemPasswordChar = true, Location = new Point(90, top), Width = 198 };
                    frm.Controls.Add(box);
                    return box;
                }
                var old = Box("TxtOld", "原密码", 12);
                var neu = Box("TxtNew", "新密码", 42);
                var again = Box("TxtAgain", "确认密码", 72);
                // OK has no DialogResult of its own, so a failed check returns and leaves the
                // dialog open for another try.
                var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(132, 112) };
                var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(213, 112) };
                frm.Controls.AddRange(new Control[] { ok, cancel });
                frm.CancelButton = cancel;
                var sql = new RunSqlCommon();
                ok.Click += (s, e) =>
                {
                    // Finding no row means the code and old password don't match, so nothing is
                    // saved.
                    if (sql.GetDataTableSql("select CZYBM from SY_CZY where CZYBM=@p0 and MM=@p1", "SY_CZY", strBm, old.Text).Rows.Count == 0)
                    {
                        "原密码错误！".Message();
                        return;
                    }
                    if (neu.Text != again.Text)
                    {
                        "两次输入的新密码不一致！".Message();
                        return;
                    }
                    sql.ExecuteNonQuery("update SY_CZY set MM=@p0 where CZYBM=@p1", neu.Text, strBm);
                    "密码修改成功！".Message();
                    // Setting DialogResult closes the modal dialog, and ShowDialog then returns.
                    frm.DialogResult = DialogResult.OK;
                };
                frm.ShowDialog();
            }
        }
    }
}
