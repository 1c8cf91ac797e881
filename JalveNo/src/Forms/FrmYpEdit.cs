/*
 * Edits one sale line's quantity, price and discount in a modal dialog. A numeric box is made per
 * entry of Fiels and filled from the line's current values. OK copies each box's Value back into
 * the same column and closes the dialog; cancel leaves the row untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace JalveNo.Forms
{
    /// <summary>
    /// 修改商品: a sale line's quantity (YDSQS), price (LSJG) and discount percentage (ZK); OK
    /// writes them into the line, whose amounts the caller then works out again.
    /// </summary>
    public class FrmYpEdit : Form
    {
        private readonly DataRow _drMx;
        private readonly MyTextNumBox[] _boxes;
        /// <summary>
        /// Columns edited, in order; captions[i] labels the box for Fiels[i], and _boxes uses the
        /// same index.
        /// </summary>
        private static readonly string[] Fiels = { "YDSQS", "LSJG", "ZK" };

        public FrmYpEdit(DataRow drMx)
        {
            _drMx = drMx;
            Text = "修改商品：" + drMx["mc"];
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // Three rows 30 apart, with the buttons below them at 112.
            ClientSize = new Size(260, 150);
            string[] captions = { "数量", "单价", "折扣(%)" };
            _boxes = new MyTextNumBox[Fiels.Length];
            for (int i = 0; i < Fiels.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                // The row must have all three columns; each box starts with its column's text.
                _boxes[i] = new MyTextNumBox { Name = "T" + Fiels[i], Location = new Point(90, 12 + i * 30), Width = 150, Text = drMx[Fiels[i]].ToString() };
                Controls.Add(_boxes[i]);
            }
            var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(84, 112) };
            ok.Click += ButOk_Click;
            var cancel = new Button { Name = "ButCanel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(165, 112) };
            Controls.AddRange(new Control[] { ok, cancel });
            // Enter anywhere in the dialog saves, as OK does.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Fiels.Length; i++)
            {
                // The value is written with no range check here, so whatever the box yields, such
                // as a zero price or a discount over 100, goes into the line.
                _drMx[Fiels[i]] = _boxes[i].Value;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
