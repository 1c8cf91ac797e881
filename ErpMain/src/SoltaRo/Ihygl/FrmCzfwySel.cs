using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 推荐人选择: picks the staff member who referred a top-up from the staff list (Ygid, Ygmc),
    /// listing first those whose code or name holds the text given. RunStrXm is the name picked.
    /// </summary>
    public class FrmCzfwySel : Form
    {
        private readonly DataGridView _grid;

        public FrmCzfwySel(string strText, DataTable dtYg)
        {
            Text = "推荐人选择";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 300);
            var dv = new DataView(dtYg);
            string t = (strText ?? "").Trim().Replace("'", "''");
            if (t != "") dv.RowFilter = string.Format("Ygid like '%{0}%' or Ygmc like '%{0}%'", t);
            if (dv.Count == 0) dv.RowFilter = "";
            _grid = new DataGridView { Name = "GridYg", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, DataSource = dv };
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Ygid", HeaderText = "编码" });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Ygmc", HeaderText = "姓名", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(_grid);
            _grid.CellDoubleClick += (s, e) => Choose();
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); } };
        }

        /// <summary>The name of the staff member picked.</summary>
        public string RunStrXm { get; private set; }

        private void Choose()
        {
            if (!(_grid.CurrentRow?.DataBoundItem is DataRowView drv)) return;
            RunStrXm = drv["Ygmc"].ToString().Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
