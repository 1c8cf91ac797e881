// Written for this project in its plainest form: FrmMonth opens it with one month's figures, and
// no form of the project shows them.
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaRo.Gstgl
{
    /// <summary>One month's statistics (月度统计表), a line for each figure that FrmMonth hands on.</summary>
    public class FrmJsQuery : Form
    {
        public FrmJsQuery(Hashtable hsZb)
        {
            var dt = new DataTable();
            dt.Columns.Add("项目");
            dt.Columns.Add("数额");
            foreach (DictionaryEntry de in hsZb)
            {
                dt.Rows.Add(de.Key, de.Value);
            }
            dt.DefaultView.Sort = "项目";
            Text = "月度统计表 " + hsZb["记录号"];
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 520);
            Controls.Add(new DataGridView
            {
                Name = "DgvJs",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = dt.DefaultView
            });
        }
    }
}
