/*
 * A dockable report window: filter controls feed GetWhere, which builds an SQL condition string
 * that ButQuery_Click passes to two FtjClass queries, each shown in its own grid. The first result
 * is then summed per LBID into a third table that fills a grid and a chart. Loading the form runs
 * one query that matches no rows, so the grids are laid out before the user asks for data. The
 * print and settings menu items act on the two detail grids.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace App.Reports
{
    public partial class PurchaseReportForm : DockContent
    {
        /// <summary>
        /// Three table and BindingSource pairs, one per grid: _dtRypmx feeds myC1FlexGrid2,
        /// _dtRypzb feeds myC1FlexGrid1, and _dtRypfl feeds myC1FlexGrid3 and the chart. The
        /// BindingSources are created once and kept; each query only swaps their DataSource.
        /// </summary>
        DataTable _dtRypmx;
        readonly BindingSource _bsRypmx;
        DataTable _dtRypzb;
        readonly BindingSource _bsRypzb;
        DataTable _dtRypfl;
        readonly BindingSource _bsRypfl;
        /// <summary>
        /// True only during the first query from the load handler, which makes ButQuery_Click use a
        /// condition that matches nothing.
        /// </summary>
        bool isLoad = true;
        public PurchaseReportForm()
        {
            InitializeComponent();
            _bsRypmx = new BindingSource();
            _bsRypzb = new BindingSource();
            _bsRypfl = new BindingSource();
        }
        private DataTable _dtLb;
        private void PurchaseReportFormLoad(object sender, EventArgs e)
        {
            // "全部" is added after the dictionary items and selected, and GetWhere treats it as no
            // warehouse filter.
            JxcMyCommon.GetDict(Tck, (int)GridDict.V_SY_CK);
            Tck.Items.Add("全部");
            Tck.Text = "全部";
            
            // These values replace the ones set in the designer.
            Tghs._myMenuIdCs = 14;
            Tghs.MyGrid = new[] { "GYSDM", "GYSMC" } ;    

            // Must be loaded before ButQuery_Click below, which clears and refills this table.
            _dtRypfl = MySql.GetSY_SYSGRIDSEU("fenrefen.0/SoltaRo.Ftjbb_FrmRyp_B");
            _dtLb = MySql.GetDataTable("KC_BM");
            ButQuery_Click(sender, e);
            isLoad = false;
            // Set after the first query, so it overrides the designer value of 157.
            splitContainer3.SplitterDistance = 350;
        }
        private void Bexit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Print(ZnCommon.MyControl.MyC1FlexGrid mcfg, int iPrint)
        {
            // The date value is passed to the print routine under the key "LRQ".
            ZnGeneral.MyPrint(mcfg, iPrint, new Hashtable() { { "LRQ", Trq.Value } });
        }
        private void ButQuery_Click(object sender, EventArgs e)
        {
            string swhere = GetWhere();
            // "1<>1" is never true, so the load-time query binds the grids with their columns but
            // no rows.
            if (isLoad) swhere = "1<>1";
            _dtRypmx = FtjClass.GetAccountDetail(swhere, "Grid");
            _bsRypmx.DataSource = _dtRypmx;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsRypmx, "fenrefen.0/SoltaRo.Ftjbb_FrmRyp_A", new string[] { }, "w3twf");

            _dtRypzb = FtjClass.GetAuxiliaryDetail(swhere, "Grid");
            _bsRypzb.DataSource = _dtRypzb;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypzb, "fenrefen.0/SoltaRo.Ftjbb_FrmRyp_C", new string[] { }, "w3twf");
            // The grid is detached first, so clearing and refilling the table is not shown step by
            // step in the bound grid.
            _bsRypfl.DataSource = null;
            _dtRypfl.Clear();

            // Sums JE and NUM of the detail rows per LBID, e.g. two rows with LBID 'A' and JE 10
            // and 5 give one row with JE 15.
            foreach (DataRow dr in _dtRypmx.Rows)
            {
                DataRow[] drs = _dtRypfl.Select(string.Format("LBID='{0}'", dr["LBID"]));
                DataRow drf;
                if (drs.Length == 0)
                {
                    drf = _dtRypfl.NewRow();
                    drf["LBID"] = dr["LBID"];
                    _dtRypfl.Rows.Add(drf);
                }
                else
                {
                    drf = drs[0];
                }
                drf["JE"] = DataConversion.GetValueDecimal(dr["JE"]) + DataConversion.GetValueDecimal(drf["JE"]);
                drf["NUM"] = DataConversion.GetValueDecimal(dr["NUM"]) + DataConversion.GetValueDecimal(drf["NUM"]);
            }
            // Copies the name from the KC_BM table; an LBID with no match keeps LBMC unset.
            foreach (DataRow dr in _dtRypfl.Rows)
            {
                DataRow[] drs = _dtLb.Select(string.Format("LBID='{0}'", dr["LBID"]));
                if (drs.Length > 0) dr["LBMC"] = drs[0]["LBMC"];
            }
            _bsRypfl.DataSource = _dtRypfl;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsRypfl, "fenrefen.0/SoltaRo.Ftjbb_FrmRyp_B", new string[] { }, "w3twf");
            DataTable dtChar = new DataTable();
            dtChar.Columns.Add("LBMC", typeof(string));
            dtChar.Columns.Add("JE", typeof(double));
            foreach (DataRow dr in _dtRypfl.Rows)
            {

                DataRow rr = dtChar.NewRow();
                rr["LBMC"] = dr["LBMC"];
                // The string is stored into a double column, so the value is rounded to two
                // places, e.g. 15.456 becomes 15.46.
                rr["JE"] = DataConversion.GetValueDecimal(dr["JE"]).ToString("0.00");
                dtChar.Rows.Add(rr);
            }
            myChar1.CharAxisYText = "金额[单位：元]";
            myChar1.CharHeaderText = Trq.Value + "入员金额统计";
            myChar1.CharData = dtChar;
            myChar1.CharAxisXLabel = true;
        }
        /// <summary>
        /// 限制
        /// </summary>
        string GetWhere()
        {
            // Starts from the date condition on A.SCRQ and adds an "and" clause for each filter
            // that is set; single quotes in input are doubled.
            string swhere = ZnGeneral.GetQzrq(Trq, "A.SCRQ", SkqEnum.DateTimeType.Day);
            string strTmp = Tck.Text.Trim();
            if (!string.IsNullOrEmpty(strTmp) && strTmp != "全部")
            {
                swhere += string.Format(" and A.Tck='{0}'", strTmp.Replace("'", "''"));
            }
            string strBm = textBox1.Tag == null ? "" : textBox1.Tag.ToString().Trim();
            if (!string.IsNullOrEmpty(strBm))
            {

                // Prefix match: the first strBm.Length characters of A.BMDM must equal the code,
                // so code "01" matches "0103".
                swhere += string.Format(" and {0} like '{1}%'", MySql.SqlSubString("A.BMDM", 1, strBm.Length), strBm.Replace("'", "''"));

            }
            if (!string.IsNullOrEmpty(textBox2.Text.Trim()))
            {
                // Matches the person code anywhere in A.Rydm.
                swhere += string.Format(" and A.Rydm like '%{0}%'", textBox2.Text.Trim().Replace("'", "''"));
            }
            strTmp = Tghs.myTextBox1.Text.Trim();
            if (!string.IsNullOrEmpty(strTmp) && strTmp != "全部")
            {
                swhere += string.Format(" and A.GYSMC='{0}' ", strTmp.Replace("'", "''"));
            }
            return swhere;
        }
        private void textBox1_Click(object sender, EventArgs e)
        {
            // Element 1 is shown as text and element 0 is kept in Tag, which GetWhere reads as the
            // department code.
            FrmTreeViewBrow frmTreeViewBrow = new FrmTreeViewBrow("KC_BM", "权限部门", true);
            if (frmTreeViewBrow.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = frmTreeViewBrow.RunStrBmMc[1];
                textBox1.Tag = frmTreeViewBrow.RunStrBmMc[0];
            }
        }

        private void 打印采购明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid2,88);
        }

        private void myC1FlexGrid2_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Runs each time ButQuery_Click rebinds this grid, passing the columns NUM, JE, RCS
            // and FGH to AddRowHj.
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid2,new[] {"NUM","JE","RCS","FGH"},true);
        }

        private void 采购明细表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the dialog returns OK, with the same key
            // ButQuery_Click uses for this grid.
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet("fenrefen.0/SoltaRo.Ftjbb_FrmRyp_A", myC1FlexGrid2, "w3twf") == DialogResult.OK)
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsRypmx, "fenrefen.0/SoltaRo.Ftjbb_FrmRyp_A", new string[] { }, "w3twf");
        }

        private void 采购汇总表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet("fenrefen.0/SoltaRo.Ftjbb_FrmRyp_C", myC1FlexGrid1, "w3twf") == DialogResult.OK)
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypzb, "fenrefen.0/SoltaRo.Ftjbb_FrmRyp_C", new string[] { }, "w3twf");
        }

        private void 打印采购汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid1, 89);
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "NUM", "JE", "RCS","FGH" }, true);
        }

        private void myC1FlexGrid3_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ZnCommon.ZnClass.MyC1GridClass.AddRowHj(myC1FlexGrid3, new[] { "NUM", "JE" }, true);
        }
    }
}
