/*
 * Shows sales detail rows for one person in a dockable grid, with a totals row and per-row
 * coloring. If the form is given a name, it shows the table it was handed, filtered to rows whose
 * FWY equals that name, and hides the query controls. If no name is given, it fills the person
 * combo box from the employee table, and each query replaces the table and drops the filter.
 * Column layout comes from the saved "员工提成销售明细" grid settings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace App.Consumption
{
    /// <summary>
    /// 员工提成——销售明细
    /// </summary>
    public partial class ConsumptionDetailForm : DockContent
    {
        /// <summary>
        /// 明细数据集
        /// </summary>
        private DataTable _dtMx;

        /// <summary>
        /// Shared by the grid, the FWY filter and the row-coloring handler; the query handler swaps
        /// its DataSource, so every handler reads the current table.
        /// </summary>
        private readonly BindingSource _bsMx;

        /// <summary>
        /// 归属人姓名
        /// </summary>
        private readonly string _strMc;

        /// <summary>
        /// Sent to printing as the "日期" value; a later query does not change it.
        /// </summary>
        private readonly string _strQzrq;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton8;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel1;
        private ToolStripButton T开始查询;
        private MyComboBox myComboBox1;
        private Panel panel1;

        public ConsumptionDetailForm(DataTable dtMx, string strMc, string strQzrq)
        {
            _bsMx = new BindingSource();
            _dtMx = dtMx;
            _strMc = strMc;
            _strQzrq = strQzrq;
            InitializeComponent();
            // A non-empty name means the caller supplied the data, so the query panel and button
            // are hidden and the combo box stays empty.
            if (!string.IsNullOrEmpty(strMc))
            {
                panel1.Visible = false;
                T开始查询.Visible = false;
                return;
            }

            string strSql = "select distinct 人员名称 from 员工";
            var dtTemp = ZnCommon.ZnClass.MySql.GetDataTable(strSql);
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                string item = dtTemp.Rows[i]["人员名称"].ToString().Trim();
                // Names are trimmed and blanks are skipped so the list holds only selectable
                // values.
                if (!string.IsNullOrEmpty(item))
                    myComboBox1.Items.Add(item);
            }
        }

        private void ConsumptionDetailFormLoad(object sender, EventArgs e)
        {
            // The data source is set before the filter. With no name the filter becomes FWY = '',
            // so only rows with an empty FWY show until a query runs.
            _bsMx.DataSource = _dtMx;
            // The name is escaped by doubling single quotes for the filter expression.
            _bsMx.Filter = string.Format("FWY = '{0}'", (_strMc ?? string.Empty).Replace("'", "''"));
            GridRef();
        }

        /// <summary>
        /// 刷新表格
        /// </summary>
        private void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "员工提成销售明细", new string[0], null);
            // Owner draw is set again after each rebuild so the OwnerDrawCell coloring keeps
            // running.
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog is confirmed.
            if (MyC1GridClass.ButGridColSet("员工提成销售明细", myC1FlexGrid1, null) == DialogResult.OK)
                GridRef();
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid1, 120, new Hashtable { { "日期", _strQzrq } });
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs on every list refresh, so the JE and TCJE totals row follows each rebind.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new []{"JE","TCJE"}, true);
        }

        private void MyC1FlexGrid1OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "开票人员", _bsMx, e, Color.DarkOrchid);
        }

        private void T开始查询Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myComboBox1.Text.Trim()))
            {
                myComboBox1.Focus();
                SkqMess.Message("请先选择人员");
                return;
            }

            // Builds the 开票时间 date condition from the picker; the person condition is appended
            // after it with " and".
            string strStart = ZnCommon.ZnClass.ZnGeneral.GetQzrq(mydatetime011, "开票时间");

            // Matches rows where either 维护人员 or 开票人员 contains the name, with single quotes
            // doubled.
            string strSql = strStart + string.Format(" and (维护人员 like '%{0}%' or 开票人员 like '%{0}%')", myComboBox1.Text.Replace("'", "''"));
            _dtMx = HybbClass.QueryConsumeDetails(strSql, myComboBox1.Text.Trim());
            _bsMx.DataSource = _dtMx;
            // Drops the FWY filter set on load, because the new table is already limited by the
            // SQL condition.
            _bsMx.RemoveFilter();
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "员工提成销售明细", new string[0], null);
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.ExtendLastCol = true;
        }
    }
}
