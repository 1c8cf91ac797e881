/*
 * Shows a stock ledger for one drug: a drug grid and a batch grid on the left decide which
 * movement rows appear in the ledger grid on the right. A query builds one UNION ALL SQL over a
 * fixed list of VIEW_<code> views for the current drug, the date range and the warehouse, and
 * keeps the raw result in _dtQueryBak. Each batch change, and the end of each query, filters that
 * raw set by drug and batch and sorts it by FIELD_YWRQ. It then rebuilds _dtQuery with quantities
 * that add to or subtract from a running quantity, amount and average price. Double-clicking a
 * ledger row, or pressing 明细, opens the source document's form, chosen by the first letter of its
 * code. Load must run first, because it creates the tables and bindings that every other handler
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SkqExtensions.SkqControl.ZnProgressBar;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using Inventory.DocumentSelection;
using SoltaRo.Cxsgl;
using Inventory.Pos;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using ZnTcProc.MyControl;
using SkqExtensions;
using ZnDatabaseConnection.ZnPub;
// ReSharper disable LocalizableElement
// ReSharper disable StringLiteralTypo
namespace SoltaRo.Ekcgl
{
    /// <summary>
    /// Every handler here relies on fields that StockLedgerFormLoad fills, so none of them is meant
    /// to run before the form has loaded.
    /// </summary>
    public class StockLedgerForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Raw union result of the last query for one drug, across all its batches; batch changes
        /// refilter it locally instead of querying again. It starts empty, so the batch handler
        /// does nothing until a query returns rows.
        /// </summary>
        private DataTable _dtQueryBak = new DataTable();
        /// <summary>
        /// Displayed ledger rows; its columns come from the saved grid setup 'JXCEKC_FrmKctz1', and
        /// only myC1FlexGridPh_RowColChange fills it.
        /// </summary>
        private DataTable _dtQuery;
        private readonly BindingSource _bsQuery = new BindingSource();
        /// <summary>
        /// Drug rows from JXC_YPXXB; the current row of _bsYpxxb is the drug that every query and
        /// filter uses.
        /// </summary>
        private DataTable _dtYpxxb;
        private readonly BindingSource _bsYpxxb = new BindingSource();
        /// <summary>
        /// Batch rows (YPBM, PH), plus a row whose YPBM and PH are both '全部', standing for all
        /// batches.
        /// </summary>
        private DataTable _dtPh;
        private readonly BindingSource _bsPh = new BindingSource();
        /// <summary>
        /// Code handed in by the opener; when it is not empty, Load puts it into the search box and
        /// runs a query at once.
        /// </summary>
        private readonly string _strBm;
        private IContainer components = null;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton ButPrint;
        private ToolStripButton ButHelp;
        private ToolStripButton ButExit;
        private MyPanel myPanel3;
        private MyComboBox ComCkmc;
        private Label label2;
        private MyDateTime10 mydatetime011;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private MyQuery myQuerz1;
        private ToolStripDropDownButton ButGrid;
        private ToolStripMenuItem 药品信息表表列设置ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 商品台帐表列设置ToolStripMenuItem;
        private MyC1FlexGrid myC1FlexGridPh;
        private MyC1FlexGrid myC1FlexGridYpxxb;
        private MyC1FlexGrid myC1FlexGridQuery;
        private ToolStripButton ButMx;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        public StockLedgerForm(string strBm)
        {
            _strBm = strBm;
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: the tables and bindings are created before myC1FlexGridYpxxb_RowColChange
        /// and ButQuery_Click are called at the end, since both read _bsYpxxb and _bsPh.
        /// </summary>
        private void StockLedgerFormLoad(object sender, EventArgs e)
        {
            // The warehouse list comes from dictionary V_SY_CK, and '全部' is added to mean all
            // warehouses.
            JxcMyCommon.GetDict(ComCkmc, (int)GridDict.V_SY_CK);
            ComCkmc.Items.Add("全部");
            ComCkmc.Text = "全部";
            //初始化查询条件
            myQuerz1.MyC1FlexGrid1 = myC1FlexGridYpxxb;
            // Labels paired with JXC_YPXXB column names for myQuerz1, which is pointed at the drug
            // grid just above.
            myQuerz1.MyDictFiels = new Dictionary<string, string>
            {
                {"药品名称", "YPBM"},
                {"批准文号",  "PZWH"},
                {"剂  型", "JX"},
                {"规  格", "GG"},
                {"分类编码", "FLBM"},
                {"产品编码", "XPBM"},
            };
            // The ledger table comes from this saved setup, so it must hold every column that
            // myC1FlexGridPh_RowColChange writes (DJBM, FIELD_11, FIELD_14 and the rest), or the
            // DataRow indexer throws.
            _dtQuery = MySql.GetSY_SYSGRIDSEU("JXCEKC_FrmKctz1");
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGridQuery, _bsQuery, "JXCEKC_FrmKctz1", new string[] { }, "专卖店条码");
            // Sorting is off so that rows stay in FIELD_YWRQ order, the order in which the running
            // balance was summed.
            myC1FlexGridQuery.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            //药品信息表
            _dtYpxxb = _runsqlcommon.GetDataTableSql(
                string.Format(@"select * from JXC_YPXXB where 1=1 {0}", ""), "");
            _bsYpxxb.DataSource = _dtYpxxb;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGridYpxxb, _bsYpxxb, "JXC_FrmKc", new string[] { }, "专卖店条码");
            //药品批号
            _dtPh = _runsqlcommon.GetDataTableSql($@"
select * from 
(
select '全部' YPBM,'全部'  PH UNION ALL select YPBM,PH from JXC_YPPHB where PH<>''group by YPBM,PH
) A   order by YPBM,PH", "");
            // The SQL already unions in a '全部' row; this step adds one if none came back, and
            // otherwise sets PH on the first such row to '全部'.
            DataRow[] drTemp = _dtPh.Select(@"1=1  and YPBM='全部'");
            if (drTemp.Length == 0)
            {
                DataRowCollection wkhDrc = _dtPh.Rows;
                string[] objc = { "全部", "全部" };
                wkhDrc.Add(objc);
            }
            else
            {
                drTemp[0]["PH"] = "全部";
            }

            _bsPh.DataSource = _dtPh;
            myC1FlexGridPh.DataSource = _bsPh;
            myC1FlexGridPh.Cols.Count = myC1FlexGridPh.Cols.Fixed;
            _bsQuery.Filter = "";
            _bsPh.Sort = "ypbm"; // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            //增加表格
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGridPh, _bsPh, false, "PH", "药品编码", 186, "", "");
            myC1FlexGridPh.AllowEditing = false;
            myC1FlexGridPh.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            //更新表格查询
            myC1FlexGridYpxxb_RowColChange(sender, e);
            mydatetime011.StrRq = "其他";
            // The search text is set before the query runs, and ButQuery_Click then uses whichever
            // drug row is current at that moment.
            if (!string.IsNullOrEmpty(_strBm))
            {
                myQuerz1.TextQuery.Text = _strBm;
                ButQuery_Click(sender, e);

            }
        }
        /// <summary>
        /// 药品信息表列设置
        /// </summary>
        private void 药品信息表表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The layout is re-read under the same key only when the column dialog returns OK; the
            // ledger-grid menu handler below works the same way.
            if (MyC1GridClass.ButGridColSet("JXC_FrmKc", myC1FlexGridYpxxb, "专卖店条码") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGridYpxxb, _bsYpxxb, "JXC_FrmKc", new string[] { }, "专卖店条码");
            }
        }
        /// <summary>
        /// 商品台帐表列设置
        /// </summary>
        private void 商品台帐表列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("JXCEKC_FrmKctz1", myC1FlexGridQuery, "专卖店条码") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGridQuery, _bsQuery, "JXCEKC_FrmKctz1", new string[] { }, "专卖店条码");
            }
        }
        /// <summary>
        /// 【打印】
        /// </summary>
        private void ButPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a current drug row; the date value and the warehouse text go to
            // MyPrint as @qzrq and @strCkmc.
            if ((_bsYpxxb.Current as DataRowView) != null)
            {
                Hashtable htTemp = new Hashtable
                {
                    {"@qzrq", mydatetime011.Value},
                    {"@strCkmc", ComCkmc .Text}
                };
                ZnGeneral.MyPrint(myC1FlexGridQuery, 57, htTemp);
            }
        }
        /// <summary>
        /// 【帮助】
        /// </summary>
        private void ButHelp_Click(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(91);
        }
        /// <summary>
        /// 【退出】
        /// </summary>
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void myC1FlexGridQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens details only when a ledger row is current, just as 明细 does.
            if ((_bsQuery.Current as DataRowView) != null)
            {
                ButMx_Click(sender, e);
            }
        }
        /// <summary>
        /// 【明细】
        /// </summary>
        private void ButMx_Click(object sender, EventArgs e)
        {
            // DJBM is the view code followed by DJH, built in GetSqlTable. Only rows of at least 3
            // characters reach _dtQuery, so the Substring calls below stay in range.
            DataRowView drvMain = _bsQuery.Current as DataRowView;
            if (drvMain != null)
            {
                // The second character is passed to the edit forms; for a code such as D01123 it
                // is "0".
                string strReadFlag = drvMain["DJBM"].ToString().Substring(1, 1);
                // The document's kind is its first letter, also read before the rewrite.
                string strKind = drvMain["DJBM"].ToString().Substring(0, 1);
                // For an M code, the stored DJBM is rewritten in the ledger row itself: M01123
                // becomes "01" + "1123" = 011123, so the lookup below uses TYPEID '01'.
                if (drvMain["DJBM"].ToString().Substring(0, 1) == @"M")
                {
                    drvMain["DJBM"] = "01" + drvMain["DJBM"].ToString().Substring(2);
                }
                // Looks up JXC_PARAMETER on MasterConn, using the first two DJBM characters as
                // TYPEID and the whole DJBM as the ID condition, with quotes doubled in both.
                // Nothing opens when no row comes back.
                DataTable dtJk = MySql.GetDataTable("MasterConn", string.Format(@"select * from JXC_PARAMETER where TYPEID='{0}'", drvMain["DJBM"].ToString().Substring(0, 2).Replace("'", "''")), string.Format(@"ID='{0}'", drvMain["DJBM"].ToString().Replace("'", "''")));
                if (dtJk.Rows.Count > 0)
                {
                    // The switch uses the first letter read before the rewrite; any letter not
                    // listed opens nothing.
                    switch (strKind)
                    {
                        case "D":
                            //采购入库单
                            FrmCgRkEdit frmCgRkEdit = new FrmCgRkEdit(dtJk.Rows[0], "修改", strReadFlag);
                            frmCgRkEdit.ShowDialog();
                            frmCgRkEdit.Dispose();
                            break;
                        case "X":
                            //销售出库
                            FrmXsCkEdit frmXsCkEdit = new FrmXsCkEdit(dtJk.Rows[0], "修改", strReadFlag);
                            frmXsCkEdit.ShowDialog();
                            frmXsCkEdit.Dispose();
                            break;
                        case "P":
                            //配送单
                            FrmPosXsQuery frmPosXsQuery = new FrmPosXsQuery(strReadFlag, dtJk.Rows[0]);
                            frmPosXsQuery.ShowDialog();
                            frmPosXsQuery.Dispose();
                            break;
                        case "E":
                            //盘点单
                            FrmKcPdEdit frmKcPdEdit = new FrmKcPdEdit(dtJk.Rows[0], "*");
                            frmKcPdEdit.ShowDialog();
                            frmKcPdEdit.Dispose();
                            break;
                        case "M":
                            //调拨单
                            FrmKcDbEdit frmKcDbEdit = new FrmKcDbEdit(dtJk.Rows[0], "M");
                            frmKcDbEdit.ShowDialog();
                            frmKcDbEdit.Dispose();
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void ButQuery_Click(object sender, EventArgs e)
        {
            // Without a current drug row, nothing is cleared or queried.
            DataRowView drvYpxx = _bsYpxxb.Current as DataRowView;
            if (drvYpxx != null)
            {
                // Both tables are emptied first, so a query that returns no rows leaves the ledger
                // empty.
                _dtQuery.Rows.Clear();
                _dtQueryBak.Rows.Clear();
                // Puts the batch grid back on the first row that passes its current filter before
                // the new result is shown.
                _bsPh.MoveFirst();
                // strBase holds the date condition that GetQzrq builds on JZBZ, plus SCBZ false;
                // every view's select shares it.
                string strBase = ZnGeneral.GetQzrq(mydatetime011, "JZBZ", SkqEnum.DateTimeType.Date) + $@" and SCBZ ={MySql.SqlBit(false)}";
                string strQzrq = strBase;
                // '全部' means no warehouse condition; any other name is trimmed and quoted, with '
                // doubled.
                if (ComCkmc.Text != @"全部")
                {
                    strQzrq = strBase + $@" and CKBM ='{ComCkmc.Text.Trim().Replace("'", "''")}'";
                }
                string strSql = "";
                // Each code names a view VIEW_<code> and becomes the prefix of FIELD_DJBM. UNION
                // ALL matches columns by position and takes their names from the first select
                // (M01), so every branch must keep GetFielQ's column count and order.
                string[] arr = { "M01", "M02", "D01", "D02", "D03", "X01", "E02", "X03", "X04", "01" };
                for (int i = 0; i < arr.Length; i++)
                {
                    string strQzrq1 = strQzrq;
                    string strTj = arr[i];
                    string strFiel;
                    // These three views fill the FIELD_FHTJ, FIELD_YWRQ and FIELD_BJY positions
                    // from CLZT, CLRQ and CLY.
                    if (strTj == "E02" || strTj == "X03" || strTj == "X04")
                    {
                        strFiel = GetFielQ(@"CKBM FIELD_CKBM,PH FIELD_PH,CLZT FIELD_FHTJ,CLRQ FIELD_YWRQ,CLY FIELD_BJY,ZZR FIELD_ZZR,");
                    }
                    else if (strTj == "01")
                    {
                        // "01" adds two selects from VIEW_01; this first one uses CKBM1 in both
                        // the condition and the select list.
                        strQzrq1 = strQzrq.Replace("CKBM", "CKBM1");
                        strFiel = GetFielQ(string.Format(@"CKBM1 FIELD_CKBM,PH FIELD_PH,CLZT FIELD_FHTJ,CLRQ FIELD_YWRQ,CLY FIELD_BJY,ZZR FIELD_ZZR,", MySql.SqlSubString("", 3, 14)));
                        strSql += string.Format(@"
Union All
{0}", GetSqlTable(strTj, strFiel, drvYpxx["YPBM"].ToString().Trim(), strQzrq1));
                        // The second select of "01" takes the other warehouse column, CKBM.
                        strQzrq1 = strQzrq;
                        strFiel = GetFielQ(@"CKBM FIELD_CKBM,PH FIELD_PH,CLZT FIELD_FHTJ,CLRQ FIELD_YWRQ,CLY FIELD_BJY,ZZR FIELD_ZZR,");
                    }
                    else if (strTj == "D03" || strTj == "X01")
                    {
                        // D03 and X01 read YYCKBM in both the select list and the condition. The
                        // replace also turns the alias into FIELD_YYCKBM, which the union ignores
                        // because it takes its names from the first select.
                        strFiel = GetFielQ(@"CKBM FIELD_CKBM,PH FIELD_PH,FHTJ FIELD_FHTJ,YWRQ FIELD_YWRQ,BJY FIELD_BJY,ZZR FIELD_ZZR,").Replace("CKBM", "YYCKBM");
                        strQzrq1 = strQzrq.Replace("CKBM", "YYCKBM");
                    }
                    else
                    {
                        strFiel = GetFielQ(@"CKBM FIELD_CKBM,PH FIELD_PH,FHTJ FIELD_FHTJ,YWRQ FIELD_YWRQ,BJY FIELD_BJY,ZZR FIELD_ZZR,");
                    }
                    // The first select starts strSql, and each later one is joined with Union All.
                    if (string.IsNullOrEmpty(strSql))
                    {
                        strSql = GetSqlTable(strTj, strFiel, drvYpxx["YPBM"].ToString().Trim(), strQzrq1);
                    }
                    else
                    {
                        strSql += string.Format(@"
Union All
{0}", GetSqlTable(strTj, strFiel, drvYpxx["YPBM"].ToString().Trim(), strQzrq1));
                    }

                }
                // The whole result for every batch of the drug is kept; the batch handler then
                // filters it for the grid.
                _dtQueryBak = _runsqlcommon.GetDataTableSql(strSql, "");
                myC1FlexGridPh_RowColChange(sender, e);
                SkqMess.Message(@"操作完成。", 1, null);
            }
        }

        /// <summary>
        /// 取得查询字符串
        /// </summary>
        private string GetFielQ(string strFiel)
        {
            // FIELD_11 to FIELD_15 are typed placeholders (nvarchar(30) and numeric(19,4)), so
            // every select in the union gives those columns the same type.
            return strFiel + @"
CZY FIELD_CZY,
YPBM FIELD_YPBM,
YPMC FIELD_YPMC,
YPGG FIELD_YPGG,
'' FIELD_BZHGG,
SCCJ FIELD_SCCJ,
CJBM FIELD_CJBM,
PZWH FIELD_PZWH,
YBYPBM FIELD_YBYPBM,
YPSL FIELD_YPSL,
YPDW FIELD_YPDW,
YPHL FIELD_YPHL,
YPDJ FIELD_YPDJ,
YPJG FIELD_YPJG,
XPBM FIELD_XPBM,
YPTM FIELD_YPTM,
cast('' as nvarchar(30))FIELD_11,
cast(null as numeric(19,4))FIELD_12,
cast(null as numeric(19,4))FIELD_13,
cast('0' as numeric(19,4))FIELD_14,
cast('0' as numeric(19,4))FIELD_15";
        }
        /// <summary>
        /// 取得子查询子查询串
        /// </summary>
        private string GetSqlTable(string strTable, string strFiel, string strYpbm, string strWhere)
        {
            // Quotes in the drug code are doubled, and a null code interpolates as an empty
            // string; strWhere is inserted exactly as given.
            string strYpbmSafe = strYpbm?.Replace("'", "''");
            // FIELD_DJBM joins the view code and DJH with ||; for example, 'D01' and DJH 123 give
            // D01123.
            return $@"
select {strFiel},'{strTable}'||DJH FIELD_DJBM
from VIEW_{strTable}
WHERE YPBM='{strYpbmSafe}' and {strWhere}";
        }

        /// <summary>
        /// 药品信息表选择改变
        /// </summary>
        private void myC1FlexGridYpxxb_RowColChange(object sender, EventArgs e)
        {
            // With no current drug, the batch filter stays as it was.
            DataRowView drvYpxx = _bsYpxxb.Current as DataRowView;
            if (drvYpxx != null)
            {
                // Limits the batch list to the selected drug's batches and the all-batches row 全部.
                _bsPh.Filter = $@" (YPBM ='{drvYpxx["YPBM"]}' or YPBM ='全部')  ";
                _bsPh.MoveFirst();
            }
        }
        /// <summary>
        /// 药品批号变化
        /// </summary>
        private void myC1FlexGridPh_RowColChange(object sender, EventArgs e)
        {
            // Rebuilds the ledger from _dtQueryBak for the current drug and batch; it runs on each
            // batch change and at the end of ButQuery_Click.
            DataRowView drvYpxx = _bsYpxxb.Current as DataRowView;
            DataRowView drvYppfb = _bsPh.Current as DataRowView;
            if (drvYpxx != null && drvYppfb != null)
            {
                // Before the first query that returns rows, nothing happens and the ledger keeps
                // whatever it showed.
                if (_dtQueryBak.Rows.Count > 0)
                {
                    MyProgressBar wait = new MyProgressBar();
                    // Batch '全部' filters on the drug only; any other batch also adds a FIELD_PH
                    // condition.
                    string strFilter = $"FIELD_YPBM = '{drvYpxx["YPBM"]}'";
                    if (drvYppfb["PH"].ToString().Trim() != "全部")
                    {
                        strFilter += $" and FIELD_PH='{drvYppfb["PH"]}'";
                    }
                    decimal dSumYpsl = 0, dSumJffy = 0;
                    // Rows come back ordered by FIELD_YWRQ, which is the order the running balance
                    // is summed in.
                    DataRow[] drQueryBaks = _dtQueryBak.Select(strFilter, "FIELD_YWRQ");
                    _dtQuery.Rows.Clear();
                    if (drQueryBaks.Length > 0)
                    {
                        int i = 0;
                        decimal dTemp = drQueryBaks.Length;
                        // The grid and the binding source stay detached while rows are added and
                        // are rebound after the loop, where GetC1FlexGrid reapplies the column
                        // layout.
                        _bsQuery.DataSource = null;
                        myC1FlexGridQuery.DataSource = null;
                        for (int j = 0; j < drQueryBaks.Length; j++)
                        {
                            DataRow drQueryBak = drQueryBaks[j];
                            DataRow drQuery = _dtQuery.NewRow();
                            // Rows whose DJBM (the view's 3-character code and the document's
                            // number) is shorter than 3 characters are skipped entirely. They add
                            // nothing to the balance or the progress count.
                            if (drQueryBak["FIELD_DJBM"].ToString().Trim().Length >= 3)
                            {
                                string strDjbs = drQueryBak["FIELD_DJBM"].ToString().Trim().Substring(0, 3);
                                drQuery["YPBM"] = drQueryBak["FIELD_YPBM"];
                                drQuery["DJBM"] = drQueryBak["FIELD_DJBM"].ToString().Trim();
                                drQuery["ZDYMC"] = drQueryBak["FIELD_ZZR"];
                                drQuery["PH"] = drQueryBak["FIELD_PH"];
                                drQuery["FIELD_YWRQ"] = drQueryBak["FIELD_YWRQ"];
                                drQuery["CKBM"] = drQueryBak["FIELD_CKBM"];
                                drQuery["CZY"] = drQueryBak["FIELD_CZY"];
                                drQuery["BJY"] = drQueryBak["FIELD_BJY"];
                                drQuery["PZWH"] = drQueryBak["FIELD_PZWH"].ToString().Trim();
                                drQuery["FIELD_YPBM"] = drQueryBak["FIELD_YPBM"];
                                drQuery["FIELD_YPMC"] = drQueryBak["FIELD_YPMC"];
                                // DJLX holds the name that GetDocPrefixName returns for the
                                // 3-character view code.
                                drQuery["DJLX"] = SoltaRo.ZnClass.JxcClass.GetDocPrefixName(strDjbs);
                                decimal dSl = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQueryBak["FIELD_YPSL"]);
                                // E02 (the stocktake, which 明细 opens by its E) is split by the
                                // sign of its quantity: positive goes through this branch, and
                                // negative goes through the E02 branch below. With a quantity of
                                // exactly 0, E02 matches no branch.
                                if (strDjbs == "M01" || strDjbs == "D02" || strDjbs == "X01" || (strDjbs == "E02" && dSl > 0) || strDjbs == "" || strDjbs == "X03")
                                {
                                    drQuery["FIELD_11"] = dSl;
                                    drQuery["FIELD_12"] = drQueryBak["FIELD_YPJG"];
                                    drQuery["FIELD_16"] = drQueryBak["FIELD_YPDJ"];
                                }
                                else if (strDjbs == "D01" || strDjbs == "M02" || strDjbs == "" || strDjbs == "" || strDjbs == "X04")
                                {
                                    drQuery["FIELD_17"] = dSl;
                                    drQuery["FIELD_12"] = drQueryBak["FIELD_YPJG"];
                                    drQuery["FIELD_13"] = drQueryBak["FIELD_YPDJ"];
                                }
                                else if (strDjbs == "E02" && dSl < 0)
                                {
                                    // A negative E02 quantity has its sign flipped, so it is
                                    // stored as a positive value. Its unit price is negated to
                                    // match.
                                    drQuery["FIELD_17"] = -1 * dSl;
                                    drQuery["FIELD_12"] = drQueryBak["FIELD_YPJG"];
                                    drQuery["FIELD_13"] = -1 * ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQueryBak["FIELD_YPDJ"]);
                                }
                                // Balance = previous balance + FIELD_11 − FIELD_17, and amount =
                                // previous amount + FIELD_16 − FIELD_13. Example: from 10 and 50,
                                // a row with FIELD_17 = 4 and FIELD_13 = 20, whose FIELD_11 and
                                // FIELD_16 read as 0, gives 6 and 30.
                                drQuery["FIELD_14"] = dSumYpsl + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_11"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_17"]);
                                drQuery["FIELD_15"] = dSumJffy + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_16"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_13"]);
                                // The average price is recomputed only when the balance is not
                                // zero, which avoids a division by zero; in the example, 30 / 6 =
                                // 5.0000.
                                if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_14"]) != 0) drQuery["FIELD_YPDJ"] = decimal.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_15"]) / ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_14"]), 4);
                                // Both sums carry over to the next row in date order.
                                dSumYpsl = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_14"]);
                                dSumJffy = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drQuery["FIELD_15"]);
                                _dtQuery.Rows.Add(drQuery);
                                i++;
                                // With 50 matching rows, the 25th added row reports (int)(25 / 50
                                // * 99) = 49. Skipped rows do not advance the bar, and 100 is set
                                // after the loop.
                                wait.PtValue((int)(i / dTemp * 99));
                            }

                        }
                        _bsQuery.DataSource = _dtQuery;
                        MyC1GridClass.GetC1FlexGrid(myC1FlexGridQuery, _bsQuery, "JXCEKC_FrmKctz1", new string[] { }, "专卖店条码");
                    }
                    // Also reached when the filter matched nothing, in which case the ledger stays
                    // empty.
                    wait.PtValue(100);

                }
            }
        }

        private void myC1FlexGridQuery_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs on every data refresh of the ledger grid and calls AddRowHj for the four
            // columns that the balance adds or subtracts.
            MyC1GridClass.AddRowHj(myC1FlexGridQuery, new[] { "FIELD_11", "FIELD_16", "FIELD_17", "FIELD_13" }, false);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Clicking the label calls SetDict for the V_SY_CK warehouse dictionary on the
            // warehouse combo.
            JxcMyCommon.SetDict(ComCkmc, (int)GridDict.V_SY_CK);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; the DockContent base
            // is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar and the filter panel sit on top. splitContainer1 holds the drug grid above
        /// the batch grid on the left, where the batch panel keeps its height, and the ledger grid
        /// on the right. The event hookups made here drive the whole form: Load, both RowColChange
        /// handlers, AfterDataRefresh and the double-click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StockLedgerForm));
            toolStrip2 = new ToolStrip();
            ButQuery = new ToolStripButton();
            ButMx = new ToolStripButton();
            ButPrint = new ToolStripButton();
            ButGrid = new ToolStripDropDownButton();
            药品信息表表列设置ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            商品台帐表列设置ToolStripMenuItem = new ToolStripMenuItem();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            myC1FlexGridYpxxb = new MyC1FlexGrid();
            myC1FlexGridPh = new MyC1FlexGrid();
            myC1FlexGridQuery = new MyC1FlexGrid();
            myPanel3 = new MyPanel();
            groupBox2 = new GroupBox();
            label2 = new Label();
            mydatetime011 = new MyDateTime10();
            ComCkmc = new MyComboBox();
            groupBox1 = new GroupBox();
            myQuerz1 = new MyQuery();
            toolStrip2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)myC1FlexGridYpxxb).BeginInit();
            ((ISupportInitialize)myC1FlexGridPh).BeginInit();
            ((ISupportInitialize)myC1FlexGridQuery).BeginInit();
            myPanel3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            //
            // toolStrip2
            //
            toolStrip2.BackgroundImage = Properties.Resources.tool;
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, ButMx, ButPrint, ButGrid, ButHelp, ButExit });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(705, 31);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            //
            // ButQuery
            //
            ButQuery.AutoToolTip = false;
            ButQuery.Image = Properties.Resources.a02018;
            ButQuery.ImageTransparentColor = Color.Magenta;
            ButQuery.Margin = new Padding(15, 5, 5, 5);
            ButQuery.Name = "ButQuery";
            ButQuery.Size = new Size(94, 21);
            ButQuery.Text = "查询";
            ButQuery.Click += ButQuery_Click;
            //
            // ButMx
            //
            ButMx.Image = Properties.Resources.jbcx;
            ButMx.ImageTransparentColor = Color.Magenta;
            ButMx.Margin = new Padding(5);
            ButMx.Name = "ButMx";
            ButMx.Size = new Size(72, 21);
            ButMx.Text = "明细";
            ButMx.Click += ButMx_Click;
            //
            // ButPrint
            //
            ButPrint.Image = Properties.Resources.jbprint;
            ButPrint.ImageTransparentColor = Color.Magenta;
            ButPrint.Margin = new Padding(5);
            ButPrint.Name = "ButPrint";
            ButPrint.Size = new Size(67, 21);
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrint_Click;
            //
            // ButGrid
            //
            ButGrid.DropDownItems.AddRange(new ToolStripItem[] { 药品信息表表列设置ToolStripMenuItem, toolStripMenuItem1, 商品台帐表列设置ToolStripMenuItem });
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(78, 21);
            ButGrid.Text = "";
            //
            // 药品信息表表列设置ToolStripMenuItem
            //
            药品信息表表列设置ToolStripMenuItem.Name = "药品信息表表列设置ToolStripMenuItem";
            药品信息表表列设置ToolStripMenuItem.Size = new Size(172, 22);
            药品信息表表列设置ToolStripMenuItem.Text = "药品信息表列设置";
            药品信息表表列设置ToolStripMenuItem.Click += 药品信息表表列设置ToolStripMenuItem_Click;
            //
            // toolStripMenuItem1
            //
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(169, 6);
            //
            // 商品台帐表列设置ToolStripMenuItem
            //
            商品台帐表列设置ToolStripMenuItem.Name = "商品台帐表列设置ToolStripMenuItem";
            商品台帐表列设置ToolStripMenuItem.Size = new Size(172, 22);
            商品台帐表列设置ToolStripMenuItem.Text = "商品台帐表列设置";
            商品台帐表列设置ToolStripMenuItem.Click += 商品台帐表列设置ToolStripMenuItem_Click;
            //
            // ButHelp
            //
            ButHelp.AutoToolTip = false;
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += ButHelp_Click;
            //
            // ButExit
            //
            ButExit.AutoToolTip = false;
            ButExit.Image = Properties.Resources.exit;
            ButExit.ImageTransparentColor = Color.Magenta;
            ButExit.Margin = new Padding(5);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(67, 21);
            ButExit.Text = "退出";
            ButExit.Click += ButExit_Click;
            //
            // splitContainer1
            //
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 98);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(myC1FlexGridQuery);
            splitContainer1.Size = new Size(705, 465);
            splitContainer1.SplitterDistance = 239;
            splitContainer1.TabIndex = 10;
            //
            // splitContainer2
            //
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel2;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(myC1FlexGridYpxxb);
            splitContainer2.Panel2.Controls.Add(myC1FlexGridPh);
            splitContainer2.Size = new Size(239, 465);
            splitContainer2.SplitterDistance = 300;
            splitContainer2.TabIndex = 0;
            //
            // myC1FlexGridYpxxb
            //
            myC1FlexGridYpxxb.AutoClipboard = true;
            myC1FlexGridYpxxb.BackColor = Color.White;
            myC1FlexGridYpxxb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGridYpxxb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGridYpxxb.ColumnInfo = "";
            myC1FlexGridYpxxb.Dock = DockStyle.Fill;
            myC1FlexGridYpxxb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGridYpxxb.Font = new Font("", 9f);
            myC1FlexGridYpxxb.ForeColor = Color.Black;
            myC1FlexGridYpxxb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGridYpxxb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGridYpxxb.Location = new Point(0, 0);
            myC1FlexGridYpxxb.Name = "myC1FlexGridYpxxb";
            myC1FlexGridYpxxb.Rows.Count = 10;
            myC1FlexGridYpxxb.Rows.DefaultSize = 20;
            myC1FlexGridYpxxb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGridYpxxb.Size = new Size(239, 300);
            myC1FlexGridYpxxb.StyleInfo = resources.GetString("myC1FlexGridYpxxb.StyleInfo");
            myC1FlexGridYpxxb.TabIndex = 1;
            myC1FlexGridYpxxb.RowColChange += myC1FlexGridYpxxb_RowColChange;
            //
            // myC1FlexGridPh
            //
            myC1FlexGridPh.AutoClipboard = true;
            myC1FlexGridPh.BackColor = Color.White;
            myC1FlexGridPh.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGridPh.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGridPh.ColumnInfo = "";
            myC1FlexGridPh.Dock = DockStyle.Fill;
            myC1FlexGridPh.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGridPh.Font = new Font("", 9f);
            myC1FlexGridPh.ForeColor = Color.Black;
            myC1FlexGridPh.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGridPh.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGridPh.Location = new Point(0, 0);
            myC1FlexGridPh.Name = "myC1FlexGridPh";
            myC1FlexGridPh.Rows.Count = 10;
            myC1FlexGridPh.Rows.DefaultSize = 20;
            myC1FlexGridPh.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGridPh.Size = new Size(239, 161);
            myC1FlexGridPh.StyleInfo = resources.GetString("myC1FlexGridPh.StyleInfo");
            myC1FlexGridPh.TabIndex = 0;
            myC1FlexGridPh.RowColChange += myC1FlexGridPh_RowColChange;
            //
            // myC1FlexGridQuery
            //
            myC1FlexGridQuery.AutoClipboard = true;
            myC1FlexGridQuery.BackColor = Color.White;
            myC1FlexGridQuery.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGridQuery.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGridQuery.ColumnInfo = "";
            myC1FlexGridQuery.Dock = DockStyle.Fill;
            myC1FlexGridQuery.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGridQuery.Font = new Font("", 9f);
            myC1FlexGridQuery.ForeColor = Color.Black;
            myC1FlexGridQuery.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGridQuery.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGridQuery.Location = new Point(0, 0);
            myC1FlexGridQuery.Name = "myC1FlexGridQuery";
            myC1FlexGridQuery.Rows.Count = 10;
            myC1FlexGridQuery.Rows.DefaultSize = 20;
            myC1FlexGridQuery.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGridQuery.Size = new Size(462, 465);
            myC1FlexGridQuery.StyleInfo = resources.GetString("myC1FlexGridQuery.StyleInfo");
            myC1FlexGridQuery.TabIndex = 1;
            myC1FlexGridQuery.AfterDataRefresh += myC1FlexGridQuery_AfterDataRefresh;
            myC1FlexGridQuery.MouseDoubleClick += myC1FlexGridQuery_MouseDoubleClick;
            //
            // myPanel3
            //
            myPanel3.BackColor = Color.FromArgb(196, 221, 255);
            myPanel3.BackgroundImage = Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(groupBox2);
            myPanel3.Controls.Add(groupBox1);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 31);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(705, 67);
            myPanel3.TabIndex = 9;
            //
            // groupBox2
            //
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(mydatetime011);
            groupBox2.Controls.Add(ComCkmc);
            groupBox2.Location = new Point(246, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(447, 55);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Blue;
            label2.Location = new Point(306, 26);
            label2.Name = "label2";
            label2.Size = new Size(32, 17);
            label2.TabIndex = 7;
            label2.Text = "";
            label2.Click += label2_Click;
            //
            // mydatetime011
            //
            mydatetime011.BackColor = Color.Transparent;
            mydatetime011.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            mydatetime011.Location = new Point(10, 21);
            mydatetime011.Name = "mydatetime011";
            mydatetime011.Size = new Size(290, 27);
            mydatetime011.StrRq = "";
            mydatetime011.TabIndex = 6;
            mydatetime011.Value = "";
            //
            // ComCkmc
            //
            ComCkmc.DropDownHeight = 300;
            ComCkmc.DropDownStyle = ComboBoxStyle.DropDownList;
            ComCkmc.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComCkmc.FormattingEnabled = true;
            ComCkmc.IntegralHeight = false;
            ComCkmc.Location = new Point(340, 22);
            ComCkmc.Name = "ComCkmc";
            ComCkmc.Size = new Size(88, 25);
            ComCkmc.TabIndex = 8;
            //
            // groupBox1
            //
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(myQuerz1);
            groupBox1.Location = new Point(5, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(227, 55);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "";
            //
            // myQuerz1
            //
            myQuerz1.AutoSize = true;
            myQuerz1.BackColor = Color.Transparent;
            myQuerz1.Location = new Point(6, 20);
            myQuerz1.MyDictFiels = null;
            myQuerz1.Name = "myQuerz1";
            myQuerz1.Size = new Size(217, 32);
            myQuerz1.StrFilter = null;
            myQuerz1.TabIndex = 0;
            //
            // StockLedgerForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(165, 207, 254);
            ClientSize = new Size(705, 563);
            Controls.Add(splitContainer1);
            Controls.Add(myPanel3);
            Controls.Add(toolStrip2);
            Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "StockLedgerForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            WindowState = FormWindowState.Maximized;
            Load += StockLedgerFormLoad;
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGridYpxxb).EndInit();
            ((ISupportInitialize)myC1FlexGridPh).EndInit();
            ((ISupportInitialize)myC1FlexGridQuery).EndInit();
            myPanel3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
