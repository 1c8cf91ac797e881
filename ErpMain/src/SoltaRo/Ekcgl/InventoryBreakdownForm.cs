/*
 * Shows opening stock detail for a mode code ("C" or "D") in a grid beside a product category
 * tree, and rebuilds the stock cost table those rows come from. Load prepares the warehouse list,
 * the category tree and a layout table named after the mode. The summary button refills that table
 * from MySql.KcFzmx, derives price and difference columns and rebinds the grid; tree clicks and
 * the type box then filter the shared BindingSource. The cost update reads KCKCDTB with no rows,
 * folds absolute sums from ten source tables into rows keyed by CKID, YPID and cb, writes them
 * back through SumKc and then runs the same refresh. Load has to run before any refresh, since it
 * creates the table and the grid name the refresh uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
using ZnProgressBar = SkqExtensions.SkqControl.ZnProgressBar;

namespace SoltaRo.Ekcgl
{
    /// <summary>
    /// 期初库存查询
    /// </summary>
    public class InventoryBreakdownForm : DockContent
    {
        /// <summary>
        /// Database helper for the cost update path: the delete, the product and sum queries, and
        /// the row writes in SumKc.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Null until Load fills it from the grid settings. Its columns decide which query columns
        /// ButRefClick copies, and its rows are cleared and refilled on each refresh.
        /// </summary>
        private DataTable _dtQuery;
        /// <summary>
        /// The one data source the grid is bound to. The tree filter, the type box filter and the
        /// current row used by the ledger button all act on it.
        /// </summary>
        private readonly BindingSource _bsQuery = new BindingSource();
        private DataTable _dtLb;
        /// <summary>
        /// Mode code fixed at construction. At load it chooses the title, grid layout, print and
        /// help numbers, and it is passed to MySql.KcFzmx on every refresh.
        /// </summary>
        private readonly string _strZm;
        /// <summary>
        /// The help and print numbers stay 0 unless the mode is "C" or "D".
        /// </summary>
        private int _iHelp;
        /// <summary>
        /// Name of the saved grid layout, used to read the layout table, to bind the grid and to
        /// open the column settings dialog.
        /// </summary>
        private string _strGridName;
        private int _iPrint;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton ButTz;
        private ToolStripButton ButExit;
        private SplitContainer splitContainer2;
        private ToolStripButton ButSum;
        private Panel panel1;
        private ToolStripButton ButHelp;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel1;
        private MyQuery myQuery1;
        private ToolStripButton ButGrid;
        private MyPanel myPanel2;
        private Label label16;
        private MyComboBox ComboLx;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox ComboCk;
        private ToolStripButton ButPrt;
        private ToolStripButton toolStripButton1;
        private MyTreeViewEx myTreeViewEx1;

        /// <summary>
        /// 期初库存
        /// </summary>
        /// <param name="strZm">C期初AB单，D辅助期初</param>
        public InventoryBreakdownForm(string strZm)
        {
            // The tree control is created here, so its click handler can only be attached after
            // this call.
            InitializeComponent();
            // The mode code is trimmed and upper-cased, so "c " is treated as "C".
            _strZm = strZm.Trim().ToUpper();
            myTreeViewEx1.MyTree.MouseClick += MyTree_MouseClick;
        }

        /// <summary>
        /// Sets the mode values first, then the warehouse list, the tree and the layout table. The
        /// grid name has to be set first because the layout read and the grid binding both use it.
        /// </summary>
        private void InventoryBreakdownFormLoad(object sender, EventArgs e)
        {
            // Only "C" and "D" set the grid name, print and help numbers; any other value leaves
            // them unset.
            if (_strZm == "C")
            {
                Text = "期初库存期初AB单明细";
                _strGridName = "期初库存_期初单AB单明细";
                _iPrint = 8;
                _iHelp = 67;
            }
            else
                if (_strZm == "D")
                {
                    Text = "辅助数量期初明细";
                    _strGridName = "辅助数量_期初单明细";
                    _iHelp = 68;
                    _iPrint = 9;
                }
            // The search box works on this grid. The dictionary maps each shown label to the
            // column it searches, e.g. "商品名" to YPMC.
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = new Dictionary<string, string>
                                      {
                                          {"商品ID", "YPID"},
                                          {"商品名", "YPMC"},
                                          {"分类", "YPFLMC"},
                                          {"编码", "YPBMMC"},
                                          {"规格型号", "YPGGXH"},
                                          {"产地", "YPCDMC"},
                                          {"单位", "YPJBDW"}
                                      };
            ZnTcProc.MyClass.JxcMyCommon.GetDict(ComboCk, (Int32)GridDict.V_SY_CK);
            // A blank warehouse entry is added and selected so the first load is not limited to
            // one warehouse.
            ComboCk.Items.Add("");
            ComboCk.Text = "";
            ComboLx.Text = "";

            // Only categories with a non-blank SCFLBH are read, in SCFLBH order. The name and code
            // are renamed MLMC and MLBH, and an empty BJ column is added for the tree dictionary.
            _dtLb = MySql.GetDataTable(
                 "select SCID,SCBH,SCFLMC MLMC,SCFLBH MLBH,'' BJ from dbo.SY_SPFLK where ISNULL(SCFLBH,'')<>'' and SCFLBH <> '' order by SCFLBH");
            myTreeViewEx1.DtTreeDict = _dtLb;
            myTreeViewEx1.MyGetTree();

            // The layout table is bound here with whatever rows it holds; the summary button
            // replaces them.
            _dtQuery = MySql.GetSY_SYSGRIDSEU(_strGridName);
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, _strGridName, null, "G_1_02_020");
        }

        /// <summary>
        /// Summary button. It is also called at the end of the cost update to show the rebuilt
        /// data.
        /// </summary>
        private void ButFzClick(object sender, EventArgs e)
        {
            ButRefClick();
        }

        /// <summary>
        /// Reads detail rows for the mode and the warehouse shown, adjusts negative stock, copies
        /// the rows into the layout table, computes the derived columns and rebinds.
        /// </summary>
        private void ButRefClick()
        {
            // The grid is unbound before the rows are cleared and refilled, then bound again
            // below.
            _bsQuery.DataSource = null;
            _dtQuery.Rows.Clear();
            // The search text and type box are cleared so the refreshed list is not shown under an
            // earlier search or type.
            myQuery1.TextQuery.Text = "";
            ComboLx.Text = "";

            // A blank warehouse box passes an empty string.
            var dtOld = MySql.KcFzmx(_strZm, ComboCk.Text.Trim());

            foreach (DataRow drKc in dtOld.Rows)
            {
                // The adjustment is written to the source row before the copy below, so the copied
                // row carries it.
                var iKcSl = DataConversion.GetValueDecimal(drKc["KCSL"]);
                // Negative stock is shown as zero in KCSL with its size moved to KCSLK; e.g. KCSL
                // -3 becomes KCSL 0 and KCSLK 3.
                if (iKcSl < 0)
                {
                    drKc["KCSL"] = 0;
                    drKc["KCSLK"] = -1 * iKcSl;
                }
                var drTmp = _dtQuery.NewRow();
                // Only columns present in both the grid layout table and the query result are
                // copied; any other grid column stays DBNull.
                foreach (DataColumn item in _dtQuery.Columns)
                {
                    string fieldname = item.ColumnName;
                    if (dtOld.Columns.Contains(fieldname))
                    {
                        drTmp[fieldname] = drKc[fieldname];
                    }
                }

                // The row is added before the derived columns are set, so those writes land in the
                // table row.
                _dtQuery.Rows.Add(drTmp);

                // E.g. KCCB 1000 with 3 invoice units gives 333.33.
                var 发票数量 = DataConversion.GetValueDecimal(drTmp["发票可转数量"]);
                // Unit price is KCCB divided by invoice quantity, rounded to 2 places; with zero
                // or negative quantity it is left empty to avoid dividing by zero.
                if (发票数量 > 0)
                {
                    drTmp["发票单价不含税"] = decimal.Round(DataConversion.GetValueDecimal(drTmp["KCCB"]) / 发票数量, 2);
                }

                // Total difference is KCCB minus the sum JxcClass.SumKc gives for the same row.
                drTmp["报表总差异"] = DataConversion.GetValueDecimal(drTmp["KCCB"]) - JxcClass.SumKc(drTmp);

                // Each tax difference is the fee minus the adjustment, e.g. 税9费 50 and 税9调整 20
                // give 30.
                drTmp["税39差异"] = DataConversion.GetValueDecimal(drTmp["税39费"]) - DataConversion.GetValueDecimal(drTmp["税39调整"]);
                drTmp["税9差异"] = DataConversion.GetValueDecimal(drTmp["税9费"]) - DataConversion.GetValueDecimal(drTmp["税9调整"]);
                drTmp["税3差异"] = DataConversion.GetValueDecimal(drTmp["税3费"]) - DataConversion.GetValueDecimal(drTmp["税3调整"]);
            }
            // The grid is rebound and its layout reapplied after every refill.
            _bsQuery.DataSource = _dtQuery;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsQuery, _strGridName, null, "G_1_02_020");
            // Selecting the first tree node filters on the category SCBH, as clicking a node does.
            if (myTreeViewEx1.MyTree.Nodes.Count > 0)
            {
                myTreeViewEx1.MyTree.SelectedNode = myTreeViewEx1.MyTree.Nodes[0];
                ZnGeneral.TreeFilter(myTreeViewEx1.MyTree.SelectedNode, _bsQuery, "SCBH");
            }
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ButPrtClick(object sender, EventArgs e)
        {
            // Prints the grid with the mode's print number and passes the warehouse text under the
            // key "库存". With a mode other than "C" or "D" the number is 0.
            ZnGeneral.MyPrint(myC1FlexGrid1, _iPrint, new Hashtable() { { "库存", ComboCk.Text } });
        }

        private void ButGridColSetClick(object sender, EventArgs e)
        {
            // Only an OK result reloads the data, so the new column layout is applied to fresh
            // rows. Cancelling leaves the grid as it is.
            if (MyC1GridClass.ButGridColSet(_strGridName, myC1FlexGrid1, "G_1_02_020") == DialogResult.OK)
            {
                ButRefClick();
            }
        }

        private void ToolStripButton3Click(object sender, EventArgs e)
        {
            // Opens help by the mode's help number.
            JxcMyCommon.GetHelp(_iHelp);
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // A total row is added for these columns each time the grid's data is refreshed.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] {
            "KCCB",
            "税39费",
            "税39调整",
            "税9费",
            "税9调整",
            "税3费",
            "税3调整",
            "发票单价不含税",
            "报表总差异",
            "税39差异",
            "税9差异",
            "税3差异",
            "KCSL",
            "增值税差异",
            "增值税",
            "增值税调整",
            "进口客户补发",
            "进口加价票供应商"}, true);
        }

        private void ComboLxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type not listed, including a blank entry, leaves the list unfiltered.
            _bsQuery.Filter = "";
            // Each listed type sets an exact match on DYPLX, e.g. "器械" shows only rows whose DYPLX
            // is 器械.
            switch (ComboLx.Text.Trim())
            {
                case "":
                    _bsQuery.RemoveFilter();
                    break;
                case "药品":
                    _bsQuery.Filter = "DYPLX='药品'";
                    break;
                case "器械":
                    _bsQuery.Filter = "DYPLX='器械'";
                    break;
                case "中西药":
                    _bsQuery.Filter = "DYPLX='中西药'";
                    break;
                case "三九":
                    _bsQuery.Filter = "DYPLX='三九'";
                    break;
                case "非药品":
                    _bsQuery.Filter = "DYPLX='非药品'";
                    break;
            }
        }

        private void ButTzClick(object sender, EventArgs e)
        {
            // The stock ledger needs a current row; with none, a message is shown and nothing
            // opens.
            var rv = _bsQuery.Current as DataRowView;
            if (rv == null)
            {
                "请先选中一个商品，再使用该功能！".Message();
                return;
            }
            // The ledger opens modally for the current row's YPID and is disposed once it closes.
            StockLedgerForm frm = new StockLedgerForm(rv["YPID"].ToString());
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Asks first and does nothing on cancel. It then folds each source into the table, writes
        /// the table and refreshes the grid.
        /// </summary>
        private void ToolStripButton1Click(object sender, EventArgs e)
        {
            if (!"是否要更新库成本，大概30秒时间，完成会自动刷新列表！".MessageOKCancel())
                return;

            // The single progress bar is passed by reference through every step so each step can
            // advance it.
            ZnProgressBar.MyProgressBar mpb = new ZnProgressBar.MyProgressBar();
            // The grid is unbound before the rebuild so it does not repaint while rows are
            // recomputed; ButFzClick rebinds it once the rebuild is done.
            _bsQuery.DataSource = null;
            // The table is rebuilt from the opening documents, so it is read empty (for its columns) and
            // each sum starts a new row.
            var dtKcKcdtb = MySql.GetDataTable("*", "KCKCDTB", "1=" + MySql.SqlBit(false));
            // Each step gets a base progress value nine apart (0, 9, ... 81) and adds up to 10 of
            // its own, so neighbouring steps overlap by one point; SumKc starts at 90 and the
            // final PtValue(100) closes the bar.
            UpKcb("QCYS", ref mpb, dtKcKcdtb, 0);
            UpKcb("QCFP", ref mpb, dtKcKcdtb, 9);
            UpKcb("QCDATA1", ref mpb, dtKcKcdtb, 18);
            UpKcb("QCDATA2", ref mpb, dtKcKcdtb, 27);
            UpKcb("QCKCCB", ref mpb, dtKcKcdtb, 36);
            UpKcb("QCSL", ref mpb, dtKcKcdtb, 45);

            UpKcb("QCKFJG", ref mpb, dtKcKcdtb, 54);
            UpKcb("QCKFJK", ref mpb, dtKcKcdtb, 63);
            UpKcb("QCKFCBJ", ref mpb, dtKcKcdtb, 72);
            UpKcb("QCJCFP", ref mpb, dtKcKcdtb, 81);
            // SumKc runs last because it writes the table only after all ten sources have been
            // added to it.
            SumKc(ref mpb, dtKcKcdtb, 90);

            // The refresh rebinds the grid that was unbound above.
            ButFzClick(sender, e);
            mpb.PtValue(100);
            "更新完成".Message(1, null);
        }

        /// <summary>
        /// 汇总库存
        /// </summary>
        /// <param name="mpb"></param>
        /// <param name="dtKcKcdtb">KC_KCDTB</param>
        /// <param name="iMpbValue"></param>
        private void SumKc(ref ZnProgressBar.MyProgressBar mpb, DataTable dtKcKcdtb, int iMpbValue)
        {
            // Rows where CKKCSD and CKKCSM are both 0 are deleted from the database before the
            // rebuilt rows are written.
            _runsqlcommon.ExecuteNonQuery("DELETE FROM KCKCDTB WHERE CKKCSD=0 AND CKKCSM=0;");
            int i = 0;
            // With no rows the loop does not run, so the division never meets a zero count.
            decimal dProgressBarMaximum = dtKcKcdtb.Rows.Count;
            // Only products with YPNOUSE=0 are loaded. A rebuilt row whose YPID is not among them
            // is skipped and not written.
            var dtSP = _runsqlcommon.GetDataTableSql("SELECT YPID FROM SY_SPDY WITH (NOLOCK) WHERE YPNOUSE=0", "");
            foreach (DataRow dr in dtKcKcdtb.Rows)
            {
                // The lookup matches YPID as quoted text.
                DataRow[] drsp = dtSP.Select(string.Format("YPID='{0}'", dr["YPID"]));
                if (drsp.Length > 0)
                {
                    _runsqlcommon.RunDataAdd(dr);
                }
                i++;
                // Progress uses decimal division so the fraction is not truncated to 0; this step
                // adds 0 to 10 on top of iMpbValue, e.g. 45 of 90 rows at base 90 gives 95.
                mpb.PtValue((int)((i / dProgressBarMaximum) * 10) + iMpbValue);
            }
        }

        /// <summary>
        /// 更新汇总数据到KC_KCDTB
        /// </summary>
        /// <param name="strRcx">QCYS.期初应收,QCFP.期初返票,QCDATA1.期初送托/预估余额,QCDATA2.期初票铺挂账,QCKCCB库存成本,QCSL.期初数量,QCKFJG.期初二库价格,QCKFJK.期初二库加款,QCKFCBJ.期初二库成本价,QCJCFP.期初加款票数量</param>
        /// <param name="mpb"></param>
        /// <param name="dtKcKcdtb"></param>
        /// <param name="iMpbValue"></param>
        private void UpKcb(string strRcx, ref ZnProgressBar.MyProgressBar mpb, DataTable dtKcKcdtb, int iMpbValue)
        {
            // Sends each source's sums to UpKcc. The source name plus "ZB" is the summed column
            // and the name plus "MX" is the table, e.g. QCYS sums column QCYSZB from table QCYSMX.
            DataTable dtSum;
            // QCJCFP is summed twice, split by XXLX value, into separate target columns QCKCCBJ
            // and QCKCCBPS; every other source is summed by the value passed as CKID into its own
            // column.
            if (strRcx == "QCJCFP")
            {
                // Both QCJCFP passes use the same base progress value, so the bar runs through the
                // same ten points twice.
                dtSum = GetDtsum(strRcx + "ZB", strRcx + "MX", "三个库");
                UpKcc("QCKCCBJ", ref mpb, dtKcKcdtb, iMpbValue, dtSum);

                dtSum = GetDtsum(strRcx + "ZB", strRcx + "MX", "ralronex");
                UpKcc("QCKCCBPS", ref mpb, dtKcKcdtb, iMpbValue, dtSum);
            }
            else
            {
                // The literal text "CKID" is matched against XXLX here, the same way "三个库" is
                // matched above.
                dtSum = GetDtsum(strRcx + "ZB", strRcx + "MX", "CKID");
                UpKcc(strRcx, ref mpb, dtKcKcdtb, iMpbValue, dtSum);
            }
        }

        /// <summary>
        /// 取得库存数据
        /// </summary>
        /// <param name="strZb"></param>
        /// <param name="strMx"></param>
        /// <param name="strCkmc"></param>
        /// <returns></returns>
        private DataTable GetDtsum(string strZb, string strMx, string strCkmc)
        {
            // Every source name shown starts with "QC", so strZb starts with "Q" and the ZCID
            // condition is added for each of these calls.
            string strZc = "";
            // Tables whose name does not start with "T" also exclude rows whose ZCID equals the
            // true bit value.
            if (strZb.Substring(0, 1) != "T")
            {
                strZc = string.Format("and ZCID<>{0}", MySql.SqlBit(true));
            }

            // Amounts are summed as absolute values, so signs in the source are lost; rows with
            // BJ=3 are counted only when they join to V_SY_XXFLMX, while every other BJ except 3
            // is counted directly.
            string strCxsql = string.Format(@"SELECT 1 cb,YPID,CKID,SUM(AAA) AAA
                                            from (
                                               select YPID,CKID,SUM(CASE WHEN {1}>0 THEN {1} ELSE -1*{1} END) AAA
                                               from {0} zb
                                               where 1=1 {2} and XXLX='{3}' and BJ<>3
                                               GROUP BY YPID,CKID
                                               union all
                                               select YPID,CKID,SUM(CASE WHEN {1}>0 THEN {1} ELSE -1*{1} END) AAA
                                               from {0} zb,V_SY_XXFLMX MX
                                               where zb.XXFLID=MX.XXLSH and zb.BJ=3 {2} and XXLX='{3}'
                                               GROUP BY YPID,CKID
                                                ) T
                                            GROUP BY YPID,CKID", strMx, strZb, strZc, strCkmc);
            // The outer GROUP BY merges a YPID and CKID pair found in both parts, e.g. 4 and 6
            // become one row with AAA 10. Every row carries cb 1, which UpKcc matches on.
            return _runsqlcommon.GetDataTableSql(strCxsql, "");
        }

        /// <summary>
        /// 更新库存成本价
        /// </summary>
        /// <param name="strRcx">QCYS.期初应收,QCFP.期初返票,QCDATA1.期初送托/预估余额,QCDATA2.期初票铺挂账,QCKCCB库存成本,QCSL.期初数量,QCKFJG.期初二库价格,QCKFJK.期初二库加款,QCKFCBJ.期初二库成本价,QCJCFP.期初加款票数量</param>
        /// <param name="mpb"></param>
        /// <param name="dtKcKcdtb"></param>
        /// <param name="dtSum"></param>
        /// <param name="iMpbValue"></param>
        private void UpKcc(string strRcx, ref ZnProgressBar.MyProgressBar mpb, DataTable dtKcKcdtb, int iMpbValue, DataTable dtSum)
        {
            // Adds one source's sums into the in-memory table, creating a row for each new CKID,
            // YPID and cb combination. Nothing is written to the database here.
            int i = 0;
            // With no sum rows the loop is skipped and the bar is not moved.
            decimal dProgressBarMaximum = dtSum.Rows.Count;

            foreach (DataRow drKc in dtSum.Rows)
            {
                // Rows are matched on CKID, YPID and cb together; a missing combination is added
                // as a new row, so running the rebuild twice adds the sums twice unless the table
                // is rebuilt from a fresh read.
                DataRow[] drsfind = dtKcKcdtb.Select(string.Format("CKID='{0}' and YPID='{1}' and cb={2}", drKc["CKID"], drKc["YPID"], drKc["cb"]));
                DataRow drnew;
                if (drsfind.Length == 0)
                {
                    drnew = dtKcKcdtb.NewRow();
                    drnew["CKID"] = drKc["CKID"];
                    drnew["YPID"] = drKc["YPID"];
                    drnew["cb"] = drKc["cb"];
                    dtKcKcdtb.Rows.Add(drnew);
                }
                else
                {
                    drnew = drsfind[0];
                }
                var dSum = DataConversion.GetValueDecimal(drKc["AAA"]);

                // For QCSL (the opening quantity) a positive sum goes to KCSL and a negative one to
                // KCSLK as a positive amount; e.g. -5 adds 5 to KCSLK.
                if (strRcx == "QCSL")
                {
                    if (dSum > 0)
                        drnew["KCSL"] = DataConversion.GetValueDecimal(drnew["KCSL"]) + dSum;
                    else
                        drnew["KCSLK"] = DataConversion.GetValueDecimal(drnew["KCSLK"]) + (-1 * dSum);

                }
                else
                    drnew[strRcx + "AAA"] = DataConversion.GetValueDecimal(drnew[strRcx + "AAA"]) + dSum;
                // KCCB (库存成本) is the row's stock cost, the QCKCCB sum, taken after every
                // addition so it always reflects the latest total for this row.
                drnew["KCCB"] = drnew["QCKCCBAAA"];
                i++;
                mpb.PtValue((int)((i / dProgressBarMaximum) * 10) + iMpbValue);
            }
        }

        /// <summary>
        /// Filters by the node under the pointer, which may differ from the node selected before
        /// the click. A click on empty space changes nothing.
        /// </summary>
        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            TreeNode tnSelect = myTreeViewEx1.MyTree.GetNodeAt(p);
            if (tnSelect != null)
            {
                myTreeViewEx1.MyTree.SelectedNode = tnSelect;
                ZnGeneral.TreeFilter(tnSelect, _bsQuery, "SCBH");
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar and filter row docked at the top, with the tree and grid split
        /// below and the tree panel kept at a fixed width. The load, button, type box and grid
        /// refresh handlers are attached here; the tree click handler is attached in the
        /// constructor. The type box list starts and ends with a blank entry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InventoryBreakdownForm));
            splitContainer2 = new SplitContainer();
            panel1 = new Panel();
            myTreeViewEx1 = new MyTreeViewEx();
            myC1FlexGrid1 = new MyC1FlexGrid();
            myPanel1 = new MyPanel();
            myPanel2 = new MyPanel();
            label16 = new Label();
            ComboLx = new MyComboBox();
            myQuery1 = new MyQuery();
            toolStrip1 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            ComboCk = new ToolStripComboBox();
            ButSum = new ToolStripButton();
            ButTz = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            ButPrt = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButHelp = new ToolStripButton();
            ButExit = new ToolStripButton();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer2
            // 
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 70);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(panel1);
            splitContainer2.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer2.Size = new Size(923, 382);
            splitContainer2.SplitterDistance = 174;
            splitContainer2.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(myTreeViewEx1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(174, 382);
            panel1.TabIndex = 1;
            // 
            // myTreeViewEx1
            // 
            myTreeViewEx1.Dock = DockStyle.Fill;
            myTreeViewEx1.DtTreeDict = null;
            myTreeViewEx1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTreeViewEx1.IsSel = false;
            myTreeViewEx1.Location = new Point(0, 0);
            myTreeViewEx1.Name = "myTreeViewEx1";
            myTreeViewEx1.RunStrBmMc = null;
            myTreeViewEx1.Size = new Size(170, 378);
            myTreeViewEx1.TabIndex = 3;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Location = new Point(0, 0);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(745, 382);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 2;
            myC1FlexGrid1.AfterDataRefresh += MyC1FlexGrid1AfterDataRefresh;
            // 
            // myPanel1
            // 
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myPanel2);
            myPanel1.Controls.Add(toolStrip1);
            myPanel1.Dock = DockStyle.Top;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(923, 70);
            myPanel1.TabIndex = 4;
            // 
            // myPanel2
            // 
            myPanel2.BackColor = Color.Transparent;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(label16);
            myPanel2.Controls.Add(ComboLx);
            myPanel2.Controls.Add(myQuery1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(0, 31);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(923, 39);
            myPanel2.TabIndex = 5;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(431, 10);
            label16.Name = "label16";
            label16.Size = new Size(56, 17);
            label16.TabIndex = 7;
            label16.Text = "商品类型";
            // 
            // ComboLx
            // 
            ComboLx.DropDownHeight = 300;
            ComboLx.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboLx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ComboLx.FormattingEnabled = true;
            ComboLx.IntegralHeight = false;
            ComboLx.Items.AddRange(new object[] {
            "",
            "药品",
            "器械",
            "中西药",
            "三九",
            "非药品",
            ""});
            ComboLx.Location = new Point(492, 6);
            ComboLx.Name = "ComboLx";
            ComboLx.Size = new Size(103, 25);
            ComboLx.TabIndex = 6;
            ComboLx.SelectedIndexChanged += ComboLxSelectedIndexChanged;
            // 
            // myQuery1
            // 
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.BackgroundImageLayout = ImageLayout.Stretch;
            myQuery1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myQuery1.Location = new Point(12, 3);
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(375, 32);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripLabel1,
            ComboCk,
            ButSum,
            ButTz,
            toolStripButton1,
            ButPrt,
            ButGrid,
            ButHelp,
            ButExit});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(923, 31);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Margin = new Padding(15, 5, 5, 5);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(32, 21);
            toolStripLabel1.Text = "仓库";
            // 
            // ComboCk
            // 
            ComboCk.AutoSize = false;
            ComboCk.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboCk.Margin = new Padding(5);
            ComboCk.Name = "ComboCk";
            ComboCk.Size = new Size(90, 25);
            // 
            // ButSum
            // 
            ButSum.AutoToolTip = false;
            ButSum.Image = Properties.Resources.a02018;
            ButSum.ImageTransparentColor = Color.Magenta;
            ButSum.Margin = new Padding(5);
            ButSum.Name = "ButSum";
            ButSum.Size = new Size(67, 21);
            ButSum.Text = "汇总";
            ButSum.Click += ButFzClick;
            // 
            // ButTz
            // 
            ButTz.AutoToolTip = false;
            ButTz.Image = Properties.Resources.a00633;
            ButTz.ImageTransparentColor = Color.Magenta;
            ButTz.Margin = new Padding(5);
            ButTz.Name = "ButTz";
            ButTz.Size = new Size(67, 21);
            ButTz.Text = "台账";
            ButTz.Click += ButTzClick;
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.a01807;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Margin = new Padding(5);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(100, 21);
            toolStripButton1.Text = "更新库存成本";
            toolStripButton1.Click += ToolStripButton1Click;
            // 
            // ButPrt
            // 
            ButPrt.AutoToolTip = false;
            ButPrt.Image = Properties.Resources.jbprint;
            ButPrt.ImageTransparentColor = Color.Magenta;
            ButPrt.Margin = new Padding(5);
            ButPrt.Name = "ButPrt";
            ButPrt.Size = new Size(67, 21);
            ButPrt.Text = "打印";
            ButPrt.Click += ButPrtClick;
            // 
            // ButGrid
            // 
            ButGrid.AccessibleRole = AccessibleRole.None;
            ButGrid.Image = Properties.Resources.jb988;
            ButGrid.ImageTransparentColor = Color.Magenta;
            ButGrid.Margin = new Padding(5);
            ButGrid.Name = "ButGrid";
            ButGrid.Size = new Size(69, 21);
            ButGrid.Text = "设置";
            ButGrid.Click += ButGridColSetClick;
            // 
            // ButHelp
            // 
            ButHelp.AccessibleRole = AccessibleRole.None;
            ButHelp.Image = Properties.Resources.jbhelp;
            ButHelp.ImageTransparentColor = Color.Magenta;
            ButHelp.Margin = new Padding(5);
            ButHelp.Name = "ButHelp";
            ButHelp.Size = new Size(69, 21);
            ButHelp.Text = "帮助";
            ButHelp.Click += ToolStripButton3Click;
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
            ButExit.Click += ButExitClick;
            // 
            // InventoryBreakdownForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(923, 452);
            Controls.Add(splitContainer2);
            Controls.Add(myPanel1);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "InventoryBreakdownForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "期初库存明细";
            Load += InventoryBreakdownFormLoad;
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
