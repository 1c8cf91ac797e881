using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection.ZnPub;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 计次卡充值: tops up one counted-card item of a member (RecordEditorForm). It shows what the
    /// caller hands in (member and item) and adds the count typed to the item's count (the row's
    /// first whole-number column). The item table and its SQL are hidden strings of the caller, so
    /// nothing is written here.
    /// </summary>
    public class FrmHyCzJcAdd : Form
    {
        private readonly DataRow _drXm;
        private readonly MyTextNumBox TxtCs;

        public FrmHyCzJcAdd(Hashtable ht, DataRow drXm, DataRow drMain)
        {
            _drXm = drXm;
            Text = "计次卡充值";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 90);
            Controls.Add(new Label { Text = string.Join(" ", ht.Values.Cast<object>().Select(v => v.ToString())), AutoSize = true, Location = new Point(12, 12) });
            Controls.Add(new Label { Text = "次数", AutoSize = true, Location = new Point(12, 38) });
            TxtCs = new MyTextNumBox { Name = "TxtCs", DecimalLength = 0, Location = new Point(70, 35), Width = 210 };
            var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(120, 62) };
            var cancel = new Button { Name = "ButExit", Text = "退出", Location = new Point(205, 62), DialogResult = DialogResult.Cancel };
            ok.Click += ButOkClick;
            Controls.AddRange(new Control[] { TxtCs, ok, cancel });
            CancelButton = cancel;
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            DataColumn col = _drXm.Table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(int));
            if (col == null || TxtCs.Value == 0) return;
            _drXm[col] = DataConversion.GetValueInt(_drXm[col]) + (int)TxtCs.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
