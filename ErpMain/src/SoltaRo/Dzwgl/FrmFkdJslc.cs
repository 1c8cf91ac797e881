using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

// The settlement history, written in its plainest form: nothing in the project holds it.
namespace SoltaRo.Dzwgl
{
    /// <summary>
    /// The settlement history (结算历程) of a document: every payment or receipt voucher line
    /// (tmx_all) that settled it, by its document number, with the total settled.
    /// </summary>
    public class FrmFkdJslc : Form
    {
        /// <summary>The columns that may hold a document's number, in the order they are tried.</summary>
        private static readonly string[] NumberColumns = { "Djh", "DH", "单号", "CkD_DjH", "SHDH" };

        private readonly string _strDh;
        private readonly DataGridView _dgv;
        private readonly Label _labHj;

        /// <summary>drZb is the document's row; strFs the kind of the list it comes from.</summary>
        public FrmFkdJslc(DataRow drZb, string strFs)
        {
            _strDh = "";
            foreach (string name in NumberColumns)
            {
                if (drZb.Table.Columns.Contains(name) && drZb[name].ToString().Trim() != "")
                {
                    _strDh = drZb[name].ToString().Trim();
                    break;
                }
            }
            Text = "结算历程 - " + _strDh;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ClientSize = new Size(560, 320);
            _dgv = new DataGridView
            {
                Name = "DgvJs",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            _labHj = new Label { Name = "LabHj", AutoSize = true, Location = new Point(8, 11) };
            var exit = new Button { Name = "ButExit", Text = "退出(&X)", DialogResult = DialogResult.Cancel, Location = new Point(472, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            bottom.Controls.AddRange(new Control[] { _labHj, exit });
            Controls.Add(_dgv);
            Controls.Add(bottom);
            CancelButton = exit;
            Load += FrmFkdJslcLoad;
        }

        private void FrmFkdJslcLoad(object sender, System.EventArgs e)
        {
            DataTable dt = new RunSqlCommon().GetDataTableSql(
                "select 单号, 日期, 往来单位, 经手人, 本次结算 from tmx_all where 原单号=@p0 order by 日期, ID", "tmx_all", _strDh);
            _dgv.DataSource = dt;
            decimal sum = 0;
            foreach (DataRow dr in dt.Rows) sum += dr["本次结算"].GetValueDecimal();
            _labHj.Text = string.Format("共 {0} 笔，已结算合计：{1:0.00}", dt.Rows.Count, sum);
        }
    }
}
