/*
 * Builds the about dialog in code: a label with the product name, version, the company name and
 * the registration state, plus one button whose caption is the caller's strLx.
 */
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm
{
    /// <summary>关于: the program, its version and its registration state; the button carries the caller's caption.</summary>
    public class FrmAbout : Form
    {
        public FrmAbout(string strLx)
        {
            Text = "关于";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 150);
            // The company is read from the first row's MC; an empty JC_USERDW leaves the company
            // line blank.
            var dt = MySql.GetDataTable("JC_USERDW");
            var info = new Label
            {
                Name = "LabInfo",
                Location = new Point(12, 12),
                Size = new Size(336, 90),
                Text = string.Format("{0}\r\n版本：{1}\r\n使用单位：{2}\r\n注册状态：{3}", Application.ProductName, Application.ProductVersion,
                    dt.Rows.Count > 0 ? dt.Rows[0]["MC"] : "", ZnPublibClbss._znsa.IsRegistered ? "已注册" : ZnSoftAuthorize.Unregistered)
            };
            // DialogResult.Cancel closes the dialog on click, and as CancelButton it also answers
            // Esc.
            var but = new Button { Name = "ButExit", Text = strLx, DialogResult = DialogResult.Cancel, Location = new Point(273, 112) };
            Controls.AddRange(new Control[] { info, but });
            CancelButton = but;
        }
    }
}
