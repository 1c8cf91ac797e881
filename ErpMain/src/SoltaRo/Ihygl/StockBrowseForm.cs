/*
 * Lists distinct operator code, operator name and operation date from one header table, picked by
 * the operation type passed to the constructor. Load sets up the operator picker, maps that type
 * to a table name and print template number, then runs the query at once. The query builds a
 * date-range WHERE clause plus an optional operator-code filter and binds the rows through a
 * binding source sorted by code. Grid layout, totals and printing are handed to shared helpers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnTcProc.MyClass;

namespace SoltaRo.Ihygl
{
    public partial class StockBrowseForm : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private DataTable _dtZb;
        private readonly BindingSource _bsZb = new BindingSource();
        private string _strZb;
        private int _iPrint;
        private readonly string _strLx;
        private readonly string _strBm;
        /// <summary>
        /// Always null here; it is handed to the picker as its grid table.
        /// </summary>
        private readonly DataTable _myDtGrid = null;

        public StockBrowseForm(string strBm, string strLx)
        {
            InitializeComponent(); //加载完成
            _strBm = strBm;
            _strLx = strLx;
        }

        /// <summary>
        /// 加载程序
        /// </summary>
        private void StockBrowseFormLoad(object sender, EventArgs e)
        {
            myGridQuery1.MyCaption = @"操作人";
            myGridQuery1.MyDtGrid = _myDtGrid;
            myGridQuery1.MyGridCs = @"Hygl.FrmBrowCz";
            myGridQuery1.MyShowFiel = @"name,qm,rzm";
            myGridQuery1.MyStrTable = "skq_user_Table";

            // Any type outside these four leaves _strZb null and _iPrint at 0, so the query step
            // below assigns no table.
            if (_strLx == "出仓")
            {
                _iPrint = 71;
                _strZb = "CD_hygl_Sell_Zb";
                Text = @"出仓操作人员查询";
            }
            else if (_strLx == "入仓")
            {
                _iPrint = 110;
                _strZb = "CD_hygl_PurChasein_Zb";
                Text = @"入仓操作人员查询";
            }
            else if (_strLx == "入仓调整")
            {
                _iPrint = 112;
                _strZb = "CD_hygl_RkTz_Zb";
                Text = @"入仓调整操作人员查询";
            }
            else if (_strLx == "回仓")
            {
                _iPrint = 72;
                _strZb = "CD_hygl_Return_Zb";
                Text = @"回仓操作人员查询";
            }

            myGridQuery1.myTextBox1.Text = _strBm;
            if (!string.IsNullOrEmpty(_strBm)) mydatetime011.StrRq = SqlFormat.SqlYear;
            // Runs last, because the query reads _strZb and the code text set just above.
            ButQueryClick(sender, e);
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void ButQueryClick(object sender, EventArgs e)
        {
            //设置年月日
            var strWhere = ZnGeneral.GetQzrq(mydatetime011, "", SkqEnum.DateTimeType.DateTimeBetween);

            // Single quotes are doubled so the code stays inside the SQL literal, e.g. ab'c
            // becomes ab''c.
            if (!string.IsNullOrEmpty(myGridQuery1.myTextBox1.Text.Trim()))
                strWhere += string.Format(@" and cz_bm ='{0}'", myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''"));

            // All four branches send the same statement and differ only through _strZb.
            if (_strLx == "出仓")
                _dtZb = _runsqlcommon.GetDataTableSql(string.Format(
                            @"Select distinct cz_bm,cz_ry,cz_date from {0} where {1}", _strZb, strWhere), "");
            else if (_strLx == "入仓")
                _dtZb = _runsqlcommon.GetDataTableSql(string.Format(
                            @"Select distinct cz_bm,cz_ry,cz_date from {0} where {1}", _strZb, strWhere), "");
            else if (_strLx == "入仓调整")
                _dtZb = _runsqlcommon.GetDataTableSql(string.Format(
                            @"Select distinct cz_bm,cz_ry,cz_date from {0} where {1}", _strZb, strWhere), "");
            else if (_strLx == "回仓")
                _dtZb = _runsqlcommon.GetDataTableSql(string.Format(
                            @"Select distinct cz_bm,cz_ry,cz_date from {0} where {1}", _strZb, strWhere), "");
            _bsZb.DataSource = _dtZb;

            // The sort is set after DataSource, so rows show ordered by cz_bm whatever order the
            // query returned.
            _bsZb.Sort = "cz_bm";
            GridRef();
        }

        /// <summary>
        /// 刷新表格格式
        /// </summary>
        private void GridRef()
        {
            // "Hygl.FrmBrowCz" is the same key that the column dialog uses, so a saved column
            // choice is applied on every refresh.
            MyC1GridClass.GetC1FlexGrid(McfgRkzb, _bsZb, _strZb, new string[0], "Hygl.FrmBrowCz");
        }

        /// <summary>
        /// 格线
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the dialog closes with OK.
            if (MyC1GridClass.ButGridColSet(_strZb, McfgRkzb, "Hygl.FrmBrowCz") == DialogResult.OK) GridRef();
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(103);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        private void McfgRkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs after each data refresh, so the total row is added again every time the query
            // rebinds the grid.
            MyC1GridClass.AddRowHj(McfgRkzb, new[] { "cz_bm", "cz_ry", "cz_date", "", "" }, true);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ht = new Hashtable();
            // Reads the controls at print time, so edits made after the last query reach the print
            // parameters even when the grid was not refreshed.
            ht.Add("@paradate", mydatetime011.Value);
            ht.Add("@cz_bm", myGridQuery1.myTextBox1.Text.Trim());

            // _iPrint selects the template chosen for the operation type in Load.
            ZnGeneral.MyPrint(McfgRkzb, _iPrint, ht);
        }
    }
}
