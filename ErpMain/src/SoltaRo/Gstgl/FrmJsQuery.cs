// Written for this project in its plainest form: FrmMonth opens it with one month's figures, and
// no form of the project shows them; the totals panel MyTj lists them.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace SoltaRo.Gstgl
{
    /// <summary>One month's statistics (月度统计表), a line for each figure that FrmMonth hands on.</summary>
    public class FrmJsQuery : Form
    {
        public FrmJsQuery(Hashtable hsZb)
        {
            Text = "月度统计表";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 520);
            Controls.Add(new MyTj { Name = "myTj1", Dock = DockStyle.Fill, MyCatpionText = hsZb["记录号"] as string, MyHs = hsZb });
        }
    }
}
