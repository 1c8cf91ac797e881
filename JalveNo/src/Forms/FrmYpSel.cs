/*
 * Lets the user pick one product from a grid bound to the caller's binding source. Enter, a double
 * click and OK all run Sel. Sel takes the source's current row and returns it as RunDr.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace JalveNo.Forms
{
    /// <summary>
    /// 选择商品: the products that a scanned code matches (the list as the caller filtered it);
    /// Enter, a double click or OK returns the current one as RunDr.
    /// </summary>
    public class FrmYpSel : Form
    {
        private readonly BindingSource _bsYp;
        private readonly MyC1FlexGrid _grid;

        public DataRow RunDr { get; private set; }

        public FrmYpSel(BindingSource bsYp)
        {
            _bsYp = bsYp;
            Text = "选择商品";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 360);
            // Lets the form see Enter before the grid does.
            KeyPreview = true;
            _grid = new MyC1FlexGrid { Name = "myC1FlexGrid1", Dock = DockStyle.Fill, DataSource = _bsYp };
            _grid.DoubleClick += (s, e) => Sel();
            var ok = new Button { Name = "ButOk", Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Sel();
            var cancel = new Button { Name = "ButCanel", Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { _grid, ok, cancel });
            CancelButton = cancel;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marks Enter handled so the grid does not also act on it.
                    e.Handled = true;
                    Sel();
                }
            };
        }

        private void Sel()
        {
            // Current follows the caller's filter and sort; RunDr is the row of the caller's table
            // itself, not a copy.
            var drv = _bsYp.Current as DataRowView;
            if (drv == null) return;
            RunDr = drv.Row;
            DialogResult = DialogResult.OK;
        }
    }
}
