/*
 * Lists stock transfer headers and lets the user add, edit, void, restore, print and configure
 * columns for them. A query loads header rows for the chosen date range into _dtCkZb, which
 * _bsCkZb binds to the grid sorted newest first. Add and edit open FrmKcDbEdit on a row of that
 * table. Voiding or restoring updates the header and detail tables, then the current row, then
 * stock through JxcClass.UpdateStockTransfer. The checkbox filter decides whether voided or active
 * rows show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using ZnTcProc;
using ZnTcProc.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;

namespace SoltaRo.Ekcgl
{
    public partial class FrmKcDbBrow : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Header rows from the latest query. Each query replaces it, and ButAddClick takes its
        /// schema from it, so a query must run before adding; Load does this.
        /// </summary>
        private DataTable _dtCkZb;
        private readonly BindingSource _bsCkZb = new BindingSource();

        /// <summary>
        /// 库存调拨单
        /// </summary>
        public FrmKcDbBrow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query control gets the grid and a caption-to-column map for searching. The query
        /// runs before the filter so the filter acts on loaded rows.
        /// </summary>
        private void FrmKcDbBrowLoad(object sender, EventArgs e)
        {
            myQuery1.MyC1FlexGrid1 = McfgCkzb;

            var dict = new Dictionary<string, string>
            {
                { "单号", "danhao" },
                { "日期", "datetime" },
                { "调出仓库", "OutStore" },
                { "调入仓库", "InStore" },
                { "部门", "bmMc" },
                { "链接标志", "LinkFlags" },
                { "摘要", "ZhaiyaoMc" },
                { "较验码", "BirQm" }
            };
            myQuery1.MyDictFiels = dict;

            ButQueryClick(sender, e);
            RadioButton4Click(sender, e);
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            myQuery1.TextQuery.Text = "";
            // Builds the date condition from the date control and passes it as the procedure's
            // filter argument.
            string qzrq = ZnGeneral.GetQzrq(mydatetime011, "datetime", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.BuildDateTimeFirst);
            _dtCkZb = MySql.GetDataTable("procKcDbZb", "jxc_KcDbzb", qzrq);
            _bsCkZb.DataSource = _dtCkZb;
            _bsCkZb.Sort = "datetime DESC";
            MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsCkZb, "jxc_KcDbzb");
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // Mode "A" passes a fresh row with the header schema; the row is not added to _dtCkZb
            // here.
            var fkcdbEdit = new FrmKcDbEdit(_dtCkZb.NewRow(), "A");
            fkcdbEdit.ShowDialog();
            fkcdbEdit.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            DataRow drCur = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (drCur != null)
            {
                // Voided documents are read-only; only restoring them through DataDel changes
                // their state.
                if (DataConversion.GetValueBool(drCur["del"]))
                {
                    SkqMess.Message("本单已作废，不能修改！");
                    return;
                }
                var fkcdbEdit = new FrmKcDbEdit(drCur, "M");
                fkcdbEdit.ShowDialog();
                fkcdbEdit.Dispose();
            }
        }

        private void ButDelClick(object sender, EventArgs e)
        {
            DataDel(true);
        }

        /// <summary>
        /// isDel true voids the current document, false restores it.
        /// </summary>
        private void DataDel(bool isDel)
        {
            DataRow drCur = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (drCur != null)
            {
                // A request matching the current state stops here; for example, voiding a row
                // whose del is already 1 only shows a notice.
                if (DataConversion.GetValueBool(drCur["del"]) == isDel)
                {
                    SkqMess.Message(isDel ? "本单已作废！" : "本单已取消作废！");
                    return;
                }

                // The header is matched by lsh and the detail lines by danhao. Single quotes in
                // danhao are doubled so the value stays inside the SQL literal.
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE {0} SET del={1} WHERE lsh={2}", "jxc_KcDbzb", MySql.SqlBit(isDel), drCur["lsh"]));
                _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE {0} SET del={1} WHERE danhao='{2}'", "jxc_KcDbmx", MySql.SqlBit(isDel), drCur["danhao"].ToString().Replace("'", "''")));

                // Setting the bound row lets the grid show the new state without a requery.
                drCur["del"] = isDel;
                // Reloads the detail lines and hands them with both store names to the stock
                // update: "del" when voiding, "hzd" when restoring.
                DataTable dt = MySql.GetDataTable("procKcDbZb", "jxc_KcDbmx", string.Format("danhao='{0}'", drCur["danhao"].ToString().Replace("'", "''")));
                string add = isDel ? "del" : "hzd";
                JxcClass.UpdateStockTransfer(dt, drCur["InStore"].ToString(), drCur["OutStore"].ToString(), add);
                SkqMess.Message("此单据被作废！", 1);
            }
        }

        private void 取消作废ToolStripMenuItemClick(object sender, EventArgs e)
        {
            DataDel(false);
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("jxc_KcDbzb", McfgCkzb) == DialogResult.OK)
            {
                ButQueryClick(sender, e);
            }
        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(70);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void McfgCkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Adds a totals row for qtyYt and qty each time the grid's data refreshes.
            MyC1GridClass.AddRowHj(McfgCkzb, new[] { "qtyYt", "qty" }, true);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The date control's value goes to the print routine under the key "date".
            ZnGeneral.MyPrint(McfgCkzb, 61, new Hashtable { { "date", mydatetime011.Value } });
        }

        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editing opens only when the binding source has a current row.
            var drv = _bsCkZb.Current as DataRowView;
            if (drv != null)     //有记录存在
                ButEditClick(sender, e);
        }

        private void RadioButton4Click(object sender, EventArgs e)
        {
            _bsCkZb.Filter = "bh is not null";
            // Checked shows only voided rows (del=1), unchecked only active ones; the move then
            // selects the first visible row.
            _bsCkZb.Filter = checkBox1.Checked ? "del=1" : "del=0";
            _bsCkZb.MoveFirst();
        }
    }
}
