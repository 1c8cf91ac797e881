/*
 * Asks how many of one points item a member redeems and shows what that costs in points. Editing
 * the count rewrites the points box, and the caller reads both boxes through RunIsl and RunIjf
 * once the form closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection.ZnPub;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 积分兑现: how many of a points item (ChargeItemForm's item row: code 岗号, name 姓名, points
    /// each 积分数) the member takes. RunIsl is the count and RunIjf the points they cost.
    /// </summary>
    public class FrmHyJfdxAdd : Form
    {
        /// <summary>
        /// Points per redemption, or 0 when the row has no 积分数 column; at 0 every count costs 0
        /// points.
        /// </summary>
        private readonly int _iJf;
        private readonly MyTextNumBox TxtSl;
        private readonly MyTextNumBox TxtJf;

        public FrmHyJfdxAdd(DataRow drXm)
        {
            _iJf = drXm.Table.Columns.Contains("积分数") ? DataConversion.GetValueInt(drXm["积分数"]) : 0;
            Text = "积分兑现";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 130);
            Controls.Add(new Label { Text = string.Format("{0} {1}（每次{2}积分）", drXm["岗号"], drXm["姓名"], _iJf), AutoSize = true, Location = new Point(12, 12) });
            Controls.Add(new Label { Text = "次数", AutoSize = true, Location = new Point(12, 43) });
            Controls.Add(new Label { Text = "积分", AutoSize = true, Location = new Point(12, 71) });
            TxtSl = new MyTextNumBox { Name = "TxtSl", DecimalLength = 0, Location = new Point(70, 40), Width = 210, Text = "1" };
            // The count starts at 1, so the points box starts at one redemption's cost.
            TxtJf = new MyTextNumBox { Name = "TxtJf", DecimalLength = 0, Location = new Point(70, 68), Width = 210, Text = _iJf.ToString() };
            // Recomputes the points on each edit of the count: a count of 3 at 50 points each
            // writes 150.
            TxtSl.TextChanged += (s, e) => TxtJf.Text = ((int)TxtSl.Value * _iJf).ToString();
            var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(120, 98) };
            var cancel = new Button { Name = "ButExit", Text = "退出", Location = new Point(205, 98), DialogResult = DialogResult.Cancel };
            // OK closes the form only for a positive count; with 0 it stays open.
            ok.Click += (s, e) => { if (RunIsl > 0) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { TxtSl, TxtJf, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The count taken.</summary>
        public int RunIsl => (int)TxtSl.Value;

        /// <summary>The points it costs.</summary>
        public int RunIjf => (int)TxtJf.Value;
    }
}
