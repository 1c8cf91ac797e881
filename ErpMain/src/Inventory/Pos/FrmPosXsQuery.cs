/*
 * Lists the detail rows of one header record. The constructor derives the detail table from the
 * document kind. Load fetches the rows whose HID matches the header's, binds them through a
 * BindingSource, lets JxcClass.DataRef lay out the grid and then turns off sorting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.ZnClass;
using SoltaRo.ZnClass;

// ReSharper disable once CheckNamespace
namespace Inventory.Pos
{
    public partial class FrmPosXsQuery : Form
    {
        private readonly string _strKt;
        private readonly DataRow _drZb;
        private readonly string _strTableMx;

        private DataTable _dtRkmx;
        private BindingSource _bsRkmx = new BindingSource();

        public FrmPosXsQuery(string strKt, DataRow drZb)
        {
            InitializeComponent();
            // Normalising the kind turns " purc " into "PURC" and the table name into "tz_PURCmx".
            _strKt = strKt.ToUpper().Trim();
            _strTableMx = $"tz_{_strKt}mx";
            _drZb = drZb;  
        }

        private void FrmPosXsQueryLoad(object sender, EventArgs e)
        {
            // Kinds other than PURC and RKD leave the title empty.
            if (_strKt == "PURC") this.Text = "采购订单明细查询";
            else if (_strKt == "RKD") this.Text = "销售出单明细查询";          

            // Doubling single quotes keeps the HID inside the SQL string literal.
            _dtRkmx = MySql.GetDataTable("*", _strTableMx, $@"HID='{Convert.ToString(_drZb["HID"]).Replace("'", "''")}'");
            _bsRkmx.DataSource = _dtRkmx;

            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, _strTableMx, new[] { "YTHID" });

            myC1FlexGrid1.AllowSorting = AllowSortingEnum.None;
        }
    }
}
