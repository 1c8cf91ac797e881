/*
 * Loads repair orders whose isfj flag is true and whose JJSJ falls in the chosen date range, along
 * with six related detail tables, and shows each in its own grid. It also builds four per-person
 * summaries from those detail tables. Picking a row in the master grid fills the text boxes and
 * filters every detail grid to that order's wxdh. Undoing a settlement clears isfj in the database
 * and in the cached tables. _iCs keeps the cell-enter handler idle until a full load has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using System.Linq;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using SkqExtensions;

namespace PribeVel.A维修模块
{
    public partial class FrmD维修单查询 : Form
    {
        /// <summary>
        /// Shared helper that runs both the SELECTs in RefMx and the UPDATEs in 撤销结算_Click.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Cached result tables: the master order table plus six detail tables, each filled through
        /// a ref parameter in RefMx. The detail tables are later read by RePgd, RecJs and the
        /// AfterDataRefresh totals.
        /// </summary>
        DataTable _dtWxJbxxb;
        DataTable _dtWxPgd;
        DataTable _dtWxGzclb;
        DataTable _dtWxFyb;
        DataTable _dtWxHcb;
        DataTable _dtWxHfyfb;
        DataTable _dtWxYfhkb;
        /// <summary>
        /// Sources for the master and detail grids, plus four sources (_bsWxPgz, _bsWxGzclz,
        /// _bsWxHcz, _bsWxFyz) that bind the summary tables built by RePgd.
        /// </summary>
        readonly BindingSource _bsWxJbxxb = new BindingSource();
        readonly BindingSource _bsWxPgd = new BindingSource();
        readonly BindingSource _bsWxPgz = new BindingSource();
        readonly BindingSource _bsWxGzclb = new BindingSource();
        readonly BindingSource _bsWxGzclz = new BindingSource();
        readonly BindingSource _bsWxFyb = new BindingSource();
        readonly BindingSource _bsWxFyz = new BindingSource();
        readonly BindingSource _bsWxHcb = new BindingSource();
        readonly BindingSource _bsWxHcz = new BindingSource();
        readonly BindingSource _bsWxHfyfb = new BindingSource();
        readonly BindingSource _bsWxYfhkb = new BindingSource();

        /// <summary>
        /// 0 while 获取数据_Click is rebinding grids and 1 once it has finished;
        /// myC1FlexGrid1_EnterCell does nothing while it is 0.
        /// </summary>
        int _iCs = 0;

        public FrmD维修单查询()
        {
            InitializeComponent();
        }

        private void FrmWxQuery_Load(object sender, EventArgs e)
        {
            // Data is fetched first so that the EnterCell call right after it finds _iCs set to 1
            // and filters the detail grids to the current master row.
            获取数据_Click(sender, e);
            myC1FlexGrid1_EnterCell(sender, e);

            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            // Maps each search label shown to the user onto the master-table column that myQuery1
            // filters on in myC1FlexGrid1.
            myQuery1.MyDictFiels = new Dictionary<string, string>()
            {
                {"维修单号","WXDH"},
                {"客户名称","KHMC"},
                {"五笔码","KHWBM"},
                {"拼音码","KHPYM"},
                {"联系人","KHLXR"},
                {"联系电话","KHDH"},
                {"客户地址","KHDZ"},
                {"品名型号","PMXH"},
                {"接单时间","JJSJ"},
                {"产品编号","CPXLH"},
                {"保修单号","BXDH"},
                {"发票编号","FPBH"},
            };
        }

        private void 获取数据_Click(object sender, EventArgs e)
        {
            // Set to 0 here and back to 1 at the end, so grid events raised while sources are
            // rebound skip the detail filtering.
            _iCs = 0;

            RefMx(ref _dtWxJbxxb, _bsWxJbxxb, "wx_jbxxb", myC1FlexGrid1);
            // Newest order numbers first, because wxdh is sorted descending.
            _bsWxJbxxb.Sort = "wxdh Desc";

            RefMx(ref _dtWxPgd, _bsWxPgd, "wx_pgd", myC1FlexGrid2);
            RefMx(ref _dtWxGzclb, _bsWxGzclb, "wx_gzclb", myC1FlexGrid3);
            RefMx(ref _dtWxFyb, _bsWxFyb, "wx_fyb", myC1FlexGrid5);
            RefMx(ref _dtWxHcb, _bsWxHcb, "wx_hcb", myC1FlexGrid4);
            RefMx(ref _dtWxHfyfb, _bsWxHfyfb, "wx_hfyfb", myC1FlexGrid6);
            RefMx(ref _dtWxYfhkb, _bsWxYfhkb, "wx_yfhkb", myC1FlexGrid7);
            // The summaries must come after the detail loads, because RePgd walks every row of the
            // detail DataTable. Reading DataTable.Rows ignores any BindingSource filter, so the
            // totals cover the whole date range. Each call names the column holding the person (or
            // people) and the comma list of amount columns to add up.
            RePgd(_dtWxPgd, _bsWxPgz, "wx_pgd", myC1FlexGrid8, "CGRY", "XHGS,CLF,TXF,CF,QTF,HJ");
            RePgd(_dtWxGzclb, _bsWxGzclz, "wx_gzclb", myC1FlexGrid9, "WXR", "CLF,WXF,QTF,XJ");
            RePgd(_dtWxHcb, _bsWxHcz, "wx_hcb", myC1FlexGrid10, "JSR", "KZFY");
            RePgd(_dtWxFyb, _bsWxFyz, "wx_fyb", myC1FlexGrid11, "FJY", "JCFY,WSFY,PJFY,SMFY,BYFY,FJFY,QTFY,YSJE,ZYJE,HJJE");

            _iCs = 1;
            SkqMess.Message("数据获取成功!", 1);
        }

        private void RefMx(ref DataTable dt, BindingSource bs, string strTableName, MyC1FlexGrid myC1FlexGrid)
        {
            // Builds a SQL condition on JJSJ from the range in mydatetime011. The result is
            // appended after "and" in the WHERE clause.
            string strJjsj = ZnGeneral.GetQzrq(mydatetime011, "JJSJ", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.yyyyMMdd);
            if (strTableName == "wx_jbxxb")
            {
                // The master table is read directly and the DataTable is named after the SQL
                // table.
                dt = _runsqlcommon.GetDataTableSql(
                    string.Format("select * from {1} where isfj={0} and {2}", MySql.SqlBit(true), strTableName,
                        strJjsj), strTableName);
            }
            else
            {
                // Every "JJSJ" in the condition text becomes "B.JJSJ", so the date range is tested
                // against the joined master row rather than the detail table.
                strJjsj = strJjsj.Replace("JJSJ", "B.JJSJ");
                // The WHERE clause tests B columns, so only detail rows whose order has a master
                // row with isfj true inside the range are kept. Only the A columns are returned.
                dt = _runsqlcommon.GetDataTableSql(
                    string.Format(
                        "select A.* from {0} A LEFT JOIN wx_jbxxb B on b.wxdh =a.wxdh where B.isfj={1} and {2}",
                        strTableName, MySql.SqlBit(true), strJjsj), "");
            }
            // Rebinding and then letting MyC1GridClass lay out the grid's columns from the bound
            // source.
            bs.DataSource = dt;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid, bs);
        }

        /// <summary>
        ///     重做单据表表
        /// </summary>
        private void RePgd(DataTable dt, BindingSource bs, string strTableName, MyC1FlexGrid myC1FlexGrid, string strGroup, string strSum)
        {
            // Starts from the table that MySql.GetSY_SYSGRIDSEU returns for this table name. It
            // must have the group column, every column listed in strSum and DS, because the loop
            // below writes all of them. Its upper-cased name is what GridSetU reads back later.
            DataTable dt1 = MySql.GetSY_SYSGRIDSEU(strTableName);
            dt1.TableName = strTableName.ToUpper();
            string[] arrFix = strSum.Split(',');
            foreach (DataRow dr in dt.Rows)
            {
                // A group cell may name several people. Full-width commas become ASCII commas and
                // spaces are removed before splitting. For example, "A， B" yields "A" and "B". An
                // empty cell yields one empty key.
                string[] arrStr = dr[strGroup].ToStr().Replace("，", ",").Replace(" ", "").Split(',');

                foreach (string str in arrStr)
                {
                    // Single quotes are doubled so a name containing one still forms a valid
                    // DataTable.Select expression.
                    DataRow[] dh = dt1.Select(string.Format("{0}='{1}'", strGroup, str.Replace("'", "''")));
                    DataRow drz;
                    if (dh.Length == 0)
                    {
                        drz = dt1.NewRow();
                        drz[strGroup] = str;
                        dt1.Rows.Add(drz);
                    }
                    else
                    {
                        drz = dh[0];
                    }
                    // Every person named on the row is credited with that row's full amounts;
                    // nothing is divided. For example, a row with HJ 100 shared by A and B adds
                    // 100 to each, and DS rises by 1 for each.
                    foreach (string s in arrFix)
                    {
                        drz[s] = drz[s].ToDecimal() + dr[s].ToDecimal();
                    }
                    // DS counts how many source rows touched this person.
                    drz["DS"] = drz["DS"].ToInt() + 1;
                }
            }
            bs.DataSource = dt1;
            // The table name and "U" select the layout used for summary grids, the same pair that
            // GridSetU passes.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid, bs, strTableName, null, "U");
        }

        private void 撤销结算_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the row checks, so it is asked even when no row is
            // selected or the order is not settled.
            if (!SkqMess.MessageOKCancel("真的要撤销此结算单吗？"))
            {
                return;
            }
            DataRowView drv = _bsWxJbxxb.Current as DataRowView;
            if (drv != null)
            {
                if (!drv["isfj"].ToBool())
                {
                    SkqMess.Message("该单未结算!");
                    return;
                }
                // Quotes are doubled because wxdh goes into the UPDATE statements as a quoted
                // literal.
                string strSqlWxdh = drv["wxdh"].ToStr().Replace("'", "''");
                // The master row is matched by id and also gets FWZT reset. The six detail tables
                // are matched by wxdh. Each statement runs on its own, one after another.
                _runsqlcommon.ExecuteNonQuery(
                    string.Format("update wx_jbxxb set FWZT='处理中',isfj={1} where [id]={0}", drv["id"],
                        MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_fyb set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_gzclb set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_hcb set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_hfyfb set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_pgd set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                _runsqlcommon.ExecuteNonQuery(string.Format("update wx_yfhkb set isfj={1} where wxdh='{0}'", strSqlWxdh,
                    MySql.SqlBit(false)));
                // The same flag change is mirrored into the cached rows, so the grids agree with
                // the database without a reload.
                drv["isfj"] = false;
                RecJs(_dtWxFyb, drv["wxdh"].ToStr());
                RecJs(_dtWxGzclb, drv["wxdh"].ToStr());
                RecJs(_dtWxHcb, drv["wxdh"].ToStr());
                RecJs(_dtWxHfyfb, drv["wxdh"].ToStr());
                RecJs(_dtWxYfhkb, drv["wxdh"].ToStr());
                RecJs(_dtWxPgd, drv["wxdh"].ToStr());
                // The row leaves the local master table because this view lists only orders with
                // isfj true. EndEdit and the EnterCell call then re-sync the text boxes and detail
                // filters to whichever row becomes current.
                _dtWxJbxxb.Rows.Remove(drv.Row);
                _bsWxJbxxb.EndEdit();
                myC1FlexGrid1_EnterCell(sender, e);
                SkqMess.Message("撤销结算成功！", 1);
                return;
            }
            SkqExtensions.SkqMess.Message("请选择记录后继续！");
        }

        private static void RecJs(DataTable dt, string strWxdh)
        {
            // Selects every cached row of this order in the given table and clears its isfj flag.
            DataRow[] dv = dt.Select(string.Format("wxdh='{0}'", strWxdh));
            foreach (DataRow drv in dv)
            {
                drv["isfj"] = false;
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            if (_iCs == 1)
            {
                DataRowView drv = _bsWxJbxxb.Current as DataRowView;
                if (drv != null)
                {
                    TxtCppz.Text = drv["cppz"].ToStr();
                    TxtHj.Text = drv["hj"].ToStr();
                    TxtGzms.Text = drv["gzms"].ToStr();
                    TxtBz.Text = drv["bz"].ToStr();

                    // The same wxdh filter is applied to all six detail sources, so every detail
                    // tab shows only the selected order.
                    string strFilter = string.Format("wxdh='{0}'", drv["wxdh"]);
                    _bsWxPgd.Filter = strFilter;
                    _bsWxGzclb.Filter = strFilter;
                    _bsWxHcb.Filter = strFilter;
                    _bsWxFyb.Filter = strFilter;
                    _bsWxHfyfb.Filter = strFilter;
                    _bsWxYfhkb.Filter = strFilter;
                }
                else
                {
                    TxtCppz.Text = "";
                    TxtHj.Text = "";
                    TxtGzms.Text = "";
                    TxtBz.Text = "";
                    // "1=2" matches no rows. With no current master row, every detail grid ends up
                    // empty instead of showing all orders.
                    string strFilter = "1=2";
                    _bsWxPgd.Filter = strFilter;
                    _bsWxGzclb.Filter = strFilter;
                    _bsWxHcb.Filter = strFilter;
                    _bsWxFyb.Filter = strFilter;
                    _bsWxHfyfb.Filter = strFilter;
                    _bsWxYfhkb.Filter = strFilter;
                }
                // Redraws each master and detail grid after the filter change.
                myC1FlexGrid1.Refresh();
                myC1FlexGrid2.Refresh();
                myC1FlexGrid3.Refresh();
                myC1FlexGrid4.Refresh();
                myC1FlexGrid5.Refresh();
                myC1FlexGrid6.Refresh();
                myC1FlexGrid7.Refresh();
            }
        }

        private void GridSet(MyC1FlexGrid myC1FlexGrid, BindingSource bs)
        {
            // Opens the column-settings dialog and rebinds only on OK, so the saved layout takes
            // effect right away.
            if (MyC1GridClass.ButGridColSet(myC1FlexGrid) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid, bs);
            }
        }

        private void GridSetU(MyC1FlexGrid myC1FlexGrid, BindingSource bs)
        {
            // Summary-grid variant: "U" plus the table name RePgd gave the summary table, matching
            // the arguments of RePgd's own GetC1FlexGrid call.
            if (MyC1GridClass.ButGridColSet(myC1FlexGrid, "U") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid, bs, ((DataTable)bs.DataSource).TableName, null, "U");
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid2, _bsWxPgd);
        }

        private void toolStripDropDownButton5_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid3, _bsWxGzclb);
        }

        private void toolStripDropDownButton6_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid4, _bsWxHcb);
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid5, _bsWxFyb);
        }

        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid6, _bsWxHfyfb);
        }

        private void toolStripDropDownButton4_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid7, _bsWxYfhkb);
        }

        private void 已发件维修记录表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridSet(myC1FlexGrid1, _bsWxJbxxb);
        }

        private void 派工收支汇总表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridSetU(myC1FlexGrid8, _bsWxPgz);
        }

        private void 故障处理收支汇总表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridSetU(myC1FlexGrid9, _bsWxGzclz);
        }

        private void 返厂收支汇总表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridSetU(myC1FlexGrid10, _bsWxHcz);
        }

        private void 结算汇总表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridSetU(myC1FlexGrid11, _bsWxFyz);
        }

        /// <summary>
        /// Master-grid prints pass null as the third argument, while the detail-tab prints below
        /// pass _bsWxJbxxb alongside the detail source.
        /// </summary>
        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxJbxxb, 73, null);
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid1, 72, null);
        }

        private void 派工收支汇总打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid8, 86);
        }

        private void 故障处理收支汇总打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid9, 87);
        }

        private void 返厂收支汇总打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid10, 88);
        }

        private void 结算汇总打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid11, 89);
        }

        private void 打印单条记录ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxPgd, 75, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid2, 74, _bsWxJbxxb);
        }

        private void 打印单条记录ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxGzclb, 77, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid3, 76, _bsWxJbxxb);
        }

        private void 打印单条记录ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxHcb, 79, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid4, 78, _bsWxJbxxb);
        }

        private void 打印单条记录ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxFyb, 81, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid5, 80, _bsWxJbxxb);
        }

        private void 打印单条记录ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxHfyfb, 83, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid6, 82, _bsWxJbxxb);
        }

        private void 打印单条记录ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            WxClass.PrintUniq(_bsWxYfhkb, 85, _bsWxJbxxb);
        }

        private void 打印所有记录ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            WxClass.PrintAll(myC1FlexGrid7, 84, _bsWxJbxxb);
        }

        /// <summary>
        /// Adds a totals row for DS and the same amount columns RePgd added up for this summary.
        /// The other three summary handlers follow the same pattern.
        /// </summary>
        private void myC1FlexGrid8_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid8, new[] { "DS", "XHGS", "CLF", "TXF", "CF", "QTF", "HJ" }, true);
        }

        private void myC1FlexGrid9_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid9, new[] { "DS", "CLF", "WXF", "QTF", "XJ" }, true);
        }

        private void myC1FlexGrid10_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid10, new[] { "DS", "KZFY" }, true);
        }

        private void myC1FlexGrid11_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid11, new[] { "DS", "JCFY", "WSFY", "PJFY", "SMFY", "BYFY", "FJFY", "QTFY", "YSJE", "ZYJE", "HJJE" }, true);
        }

        private void myC1FlexGrid3_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            if (_dtWxGzclb != null)
            {
                // Sums xj only over rows that match the detail source's current filter, so the
                // quote reflects the selected order. Under "1=2" no row matches, Compute returns
                // DBNull, and only the label text remains.
                txtBj.Text = "维修报价：" + _dtWxGzclb.Compute("sum(xj)", _bsWxGzclb.Filter);
            }
        }

        private void myC1FlexGrid5_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            if (_dtWxFyb != null)
            {
                // Same approach for hjje: the total covers only the order currently selected in
                // the master grid.
                txtSsje.Text = "实收金额：" + _dtWxFyb.Compute("sum(hjje)", _bsWxFyb.Filter);
            }
        }
    }
}
