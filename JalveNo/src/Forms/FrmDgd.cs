/*
 * Summarises held order lines into one row per order and lets the user pick one. The lines are
 * grouped by the part of param1 before the first tab. That key, the line count and the summed JE
 * fill a new table, which a grid shows through a binding source. OK or a double click returns the
 * current row's key as RunStrDh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection.ZnPub;

namespace JalveNo.Forms
{
    /// <summary>
    /// 挂单列表: the held orders, one line each (the time it was held, its lines and amount);
    /// OK returns the chosen order's stamp (the start of its lines' param1) as RunStrDh.
    /// </summary>
    public class FrmDgd : Form
    {
        /// <summary>
        /// The grid's current row is read from here when OK is pressed.
        /// </summary>
        private readonly BindingSource _bsDgd = new BindingSource();

        public string RunStrDh { get; private set; }

        public FrmDgd(DataTable dtGd)
        {
            Text = "挂单列表";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 300);
            var dt = new DataTable("FrmDgd");
            dt.Columns.Add("挂单时间", typeof(string));
            dt.Columns.Add("行数", typeof(int));
            dt.Columns.Add("金额", typeof(decimal));
            // Deleted rows are skipped because reading their columns throws; lines whose key is
            // empty are not part of a held order. Example: param1 "A\tx" with JE 10 and "A\ty"
            // with JE 5 give one row: A, 2, 15.
            foreach (var g in dtGd.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                         .GroupBy(r => r["param1"].ToString().Split('\t')[0]).Where(g => g.Key != ""))
            {
                dt.Rows.Add(g.Key, g.Count(), g.Sum(r => DataConversion.GetValueDecimal(r["JE"])));
            }
            _bsDgd.DataSource = dt;
            var grid = new MyC1FlexGrid { Name = "myC1FlexGrid1", Dock = DockStyle.Fill, DataSource = _bsDgd };
            grid.DoubleClick += ButOk_Click;
            var ok = new Button { Name = "ButOk", Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += ButOk_Click;
            var cancel = new Button { Name = "ButCanel", Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { grid, ok, cancel });
            CancelButton = cancel;
        }

        private void ButOk_Click(object sender, EventArgs e)
        {
            var drv = _bsDgd.Current as DataRowView;
            // With no current row, as when nothing is held, the dialog stays open.
            if (drv == null) return;
            RunStrDh = drv["挂单时间"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
