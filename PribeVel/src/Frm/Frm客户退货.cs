using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using SoltaRo.ZnClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace PribeVel.Frm
{
    /// <summary>
    /// 客户退货: goods a customer brings back from a sales issue. The lines are read by its
    /// number; the quantities returned are saved as a return (CT_ZB, lines CT_MX) and go back
    /// into the warehouse, as a reversal of that much of the issue.
    /// </summary>
    public class Frm客户退货 : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly TextBox TxtYdh;
        private readonly TextBox TxtBz;
        private readonly DataGridView GridMx;
        private DataRow _drCk;
        private DataTable _dtMx;

        public Frm客户退货()
        {
            Text = "客户退货";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            Controls.Add(new Label { Text = "出库单号", Location = new Point(12, 15), AutoSize = true });
            TxtYdh = new TextBox { Name = "TxtYdh", Location = new Point(80, 12), Width = 160 };
            var read = new Button { Name = "ButRead", Text = "读取", Location = new Point(250, 10) };
            Controls.Add(new Label { Text = "备注", Location = new Point(340, 15), AutoSize = true });
            TxtBz = new TextBox { Name = "TxtBz", Location = new Point(380, 12), Width = 248 };
            GridMx = new DataGridView
            {
                Name = "GridMx",
                Location = new Point(12, 44),
                Size = new Size(616, 310),
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            var save = new Button { Name = "ButSave", Text = "保存", Location = new Point(472, 364), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var exit = new Button { Name = "ButExit", Text = "返回", DialogResult = DialogResult.Cancel, Location = new Point(553, 364), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            read.Click += (s, e) => ReadCk();
            save.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { TxtYdh, read, TxtBz, GridMx, save, exit });
            CancelButton = exit;
        }

        /// <summary>The lines, each with its quantity to return (THSL, at first none).</summary>
        private void ReadCk()
        {
            var dt = _runsqlcommon.GetDataTableSql("select * from cxckzb1 where DH=@p0 and coalesce(CkD_bDel,0)=0", "cxckzb1", TxtYdh.Text.Trim());
            if (dt.Rows.Count == 0)
            {
                "没有这张出库单！".Message(2);
                return;
            }
            _drCk = dt.Rows[0];
            _dtMx = _runsqlcommon.GetDataTableSql(
                "select YPMC, 商品名称, 商品颜色, SL, DJ, cast(0 as numeric(18,4)) as THSL from cxckmx1 where DH=@p0 order by TH_ID", "cxckmx1", _drCk["DH"]);
            GridMx.DataSource = _dtMx;
            foreach (DataGridViewColumn col in GridMx.Columns) col.ReadOnly = !col.Name.Equals("THSL", StringComparison.OrdinalIgnoreCase);
        }

        private void Save()
        {
            if (_dtMx == null) return;
            GridMx.EndEdit();
            BindingContext[_dtMx].EndCurrentEdit();
            decimal je = 0;
            foreach (DataRow dr in _dtMx.Rows)
            {
                decimal th = dr["THSL"].GetValueDecimal();
                if (th < 0 || th > dr["SL"].GetValueDecimal())
                {
                    string.Format("【{0}】的退货数量应在 0 和出库数量之间！", dr["YPMC"]).Message(2);
                    return;
                }
                je += th * dr["DJ"].GetValueDecimal();
            }
            if (je == 0 && _dtMx.Select("THSL>0").Length == 0)
            {
                "请输入退货数量！".Message(2);
                return;
            }
            string dh = ZnGeneralSql.GetXlh("CT%", "DH", "CT_ZB");
            _runsqlcommon.ExecuteNonQuery("insert into CT_ZB (DH, RQ, YDH, JKDW, RKMC, JE, CZY, BZ) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                dh, DateTime.Now, _drCk["DH"], _drCk["JKDW"], _drCk["RKMC"], je, ZnPublicClass.StrCzy, TxtBz.Text.Trim());
            // A line of the table whose zsl is the quantity returned: posted with "-", it
            // takes that much of the issue back off the stock's issue column.
            var dtKc = new DataTable("cxckmx1");
            dtKc.Columns.Add("商品名称");
            dtKc.Columns.Add("商品颜色");
            dtKc.Columns.Add("zsl", typeof(decimal));
            foreach (DataRow dr in _dtMx.Select("THSL>0"))
            {
                decimal th = dr["THSL"].GetValueDecimal();
                _runsqlcommon.ExecuteNonQuery("insert into CT_MX (DH, YPMC, 商品名称, 商品颜色, SL, DJ, JE) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    dh, dr["YPMC"], dr["商品名称"], dr["商品颜色"], th, dr["DJ"], th * dr["DJ"].GetValueDecimal());
                JxcClass.KcUpdate(dtKc.Rows.Add(dr["商品名称"], dr["商品颜色"], th), _drCk["RKMC"].ToString(), "-");
            }
            ZnGeneralSql.UpSyLog("客户退货：" + dh);
            string.Format("退货单【{0}】保存成功!", dh).Message();
            DialogResult = DialogResult.OK;
        }
    }
}
