/*
 * Shows detail rows in a grid fed through one BindingSource, in one of two modes. With a non-empty
 * strMc, the caller's table is shown filtered to FWY equal to that name and the query controls are
 * hidden. Otherwise the combo is filled from jc_getbz, and T开始查询 builds a date-and-name condition,
 * loads rows through HybbClass.QueryRechargeDetails and rebinds them unfiltered. After each data
 * refresh the grid gets a totals row, and owner drawing colours rows using QZRQ.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace App.Consumption
{
    /// <summary>
    /// 充值提成类
    /// </summary>
    public partial class DetailForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Replaced by each query in T开始查询Click, so it is not readonly.
        /// </summary>
        private DataTable _dtMx;
        private readonly BindingSource _bsMx = new BindingSource();
        private readonly string _strMc;
        private readonly string _strQzrq;

        /// <summary>
        /// InitializeComponent must run before the controls are touched below. A non-empty strMc
        /// means display-only mode.
        /// </summary>
        public DetailForm(DataTable dtMx, string strMc, string strQzrq)
        {
            _dtMx = dtMx;
            _strMc = strMc;
            _strQzrq = strQzrq;
            InitializeComponent();
            if (!string.IsNullOrEmpty(strMc))
            {
                panel1.Visible = false;
                T开始查询.Visible = false;
            }
            else
            {
                //初始化发碗员下拉
                DataTable dt = MySql.GetDataTable("select getbz from jc_getbz order by getbz2");
                // Blank names are skipped. Names are added in getbz2 order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string sName = dt.Rows[i]["getbz"].ToString().Trim();
                    if (!string.IsNullOrEmpty(sName))
                    {
                        //该服务员下拉框中添加服务员名称.
                        myComboBox1.Items.Add(sName);
                    }
                }
            }
        }

        private void DetailFormLoad(object sender, EventArgs e)
        {
            _bsMx.DataSource = _dtMx;
            // In query mode _strMc is empty, so this filter is FWY = '' until a query replaces the
            // source.
            _bsMx.Filter = string.Format("FWY = '{0}'", _strMc);
            GridRef();
        }

        private void GridRef()
        {
            // Builds the grid layout from the "XFMX" / "SY_XFMX" settings. OwnerDraw is set again
            // afterwards so that MyC1FlexGrid1OwnerDrawCell keeps firing.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "XFMX", new string[] {}, "SY_XFMX");
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
        }

        //设置表格列头
        private void ButGridClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK.
            if (MyC1GridClass.ButGridColSet("XFMX", myC1FlexGrid1, "SY_XFMX") == DialogResult.OK)
            {
                GridRef();
            }
        }

        //退出
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        //打印
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The {$DATE} placeholder is filled with the strQzrq text passed to the constructor.
            ZnGeneral.MyPrint(myC1FlexGrid1, 129, new Hashtable { { "{$DATE}", _strQzrq } });
        }

        //合计列处理
        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs after every rebind, so the TCJE and SSZE totals row is added again for each new
            // data set.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "TCJE", "SSZE" }, true);
        }

        private void MyC1FlexGrid1OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Rows are coloured DarkOrchid based on their QZRQ value in _bsMx.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "QZRQ", _bsMx, e, System.Drawing.Color.DarkOrchid);
        }

        private void T开始查询Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myComboBox1.Text.Trim()))
            {
                myComboBox1.Focus();
                SkqMess.Message("请选择发碗员!");
                return;
            }
            string strWhere = ZnGeneral.GetQzrq(mydatetime011, "RQMX", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.Default);
            // FWY holds "name,value" pieces, so '%name,%' pre-selects rows; QueryRechargeDetails
            // then keeps only pieces whose name matches exactly.
            strWhere += string.Format("And FWY LIKE '%{0},%'", myComboBox1.Text.Replace("'", "''"));
            _dtMx = HybbClass.QueryRechargeDetails(strWhere, myComboBox1.Text.Trim());
            _bsMx.DataSource = _dtMx;
            // Clears the load-time FWY filter, which would otherwise hide the new rows.
            _bsMx.RemoveFilter();

            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMx, "XFMX", new string[] { }, "SY_XFMX");
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            // Unlike GridRef, this also stretches the last column to the grid width.
            myC1FlexGrid1.ExtendLastCol = true;
        }
    }
}
