using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// Lists a table's rows for a choice: RunDr is the row chosen (double-click, Enter or OK).
    /// The position (x, y) places the window where it is not 0; the caption is its title.
    /// </summary>
    public class FrmGridSel : Form
    {
        private readonly DataGridView _grid;
        private readonly DataTable _dt;

        public FrmGridSel(int x, int y, string strCaption, string strFiel, DataTable dt)
        {
            _dt = dt;
            Text = strCaption;
            Size = new Size(560, 380);
            if (x != 0 || y != 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(x, y);
            }
            else StartPosition = FormStartPosition.CenterParent;
            _grid = new DataGridView { Name = "GridSel", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = dt };
            var ok = new Button { Name = "ButOk", Text = "确定", Dock = DockStyle.Bottom };
            Controls.Add(_grid);
            Controls.Add(ok);
            ok.Click += (s, e) => Choose();
            _grid.CellDoubleClick += (s, e) => Choose();
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); } };
        }

        /// <summary>The row chosen.</summary>
        public DataRow RunDr { get; private set; }

        private void Choose()
        {
            if (!(_grid.CurrentRow?.DataBoundItem is DataRowView drv)) return;
            RunDr = drv.Row;
            DialogResult = DialogResult.OK;
        }
    }
}
