using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.DocumentSelection
{
    /// <summary>
    /// Picks the received lines of a purchase order for a receipt: ReceiptTable holds the lines,
    /// DrugInfoTable their items. The columns its caller reads are named by the hidden string
    /// table, so this is its plainest form: empty tables and OK/Cancel.
    /// </summary>
    public class PurchaseInboundForm : Form
    {
        public DataTable ReceiptTable { get; } = new DataTable();

        public DataTable DrugInfoTable { get; } = new DataTable();

        public PurchaseInboundForm()
        {
            Text = "采购入库";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 80);
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(132, 40) };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(213, 40) };
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
