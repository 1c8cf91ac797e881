using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 复方计费定义: defines how a product (药品信息表 row: ypbm, ypmc, ypgg) is billed in a
    /// compound prescription, by its billing ratio jfbl. The definition is stored in 复方计费定义表
    /// and added to the definitions table given; the product leaves the list it came from.
    /// </summary>
    public class FrmYpJfAdd : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DataRow _drYp;
        private readonly DataTable _dtJfxmb;
        private readonly MyTextNumBox TxtJfbl;

        public FrmYpJfAdd(ref DataRow drYp, ref DataTable dtJfxmb)
        {
            _drYp = drYp;
            _dtJfxmb = dtJfxmb;
            Text = "复方计费定义";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 90);
            Controls.Add(new Label { Text = string.Format("{0} {1} {2}", drYp["ypbm"], drYp["ypmc"], drYp["ypgg"]), AutoSize = true, Location = new Point(12, 12) });
            Controls.Add(new Label { Text = "计费比例", AutoSize = true, Location = new Point(12, 38) });
            TxtJfbl = new MyTextNumBox { Name = "TxtJfbl", Location = new Point(80, 35), Width = 200, Text = "1" };
            var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(120, 62) };
            var cancel = new Button { Name = "ButExit", Text = "退出", Location = new Point(205, 62), DialogResult = DialogResult.Cancel };
            ok.Click += ButOkClick;
            Controls.AddRange(new Control[] { TxtJfbl, ok, cancel });
            CancelButton = cancel;
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            DataRow dr = _dtJfxmb.NewRow();
            dr["ypbm"] = _drYp["ypbm"];
            dr["ypmc"] = _drYp["ypmc"];
            dr["jfbl"] = TxtJfbl.Value;
            _dtJfxmb.Rows.Add(dr);
            _runsqlcommon.RunDataAdd(dr);
            _drYp.Table.Rows.Remove(_drYp);
            DialogResult = DialogResult.OK;
        }
    }
}
