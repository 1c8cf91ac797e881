/*
 * Shows the employee post table hqt_yggwb in a grid inside a dockable window and lets the user
 * add, edit, delete and print rows and set up the grid's columns. On load the whole table is read
 * into _dtZb and bound through _bsZb, which each handler then uses to find the selected row.
 * GridRef binds that source to the grid using the hqt_yggwb layout. Add and edit open FrmYggzEdit
 * modally with a row, while delete removes the employee by ygId from hqt_yggwb and hqt_yggwbmx and
 * then from _dtZb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnCommon.MyControl;
using SoltaRo.Properties;
using C1.Win.C1FlexGrid;


namespace SoltaRo.Elnovio
{
    /// <summary>
    /// 浏览员工岗位
    /// </summary>
    public partial class FrmYggzBrow : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        DataTable _dtZb;
        readonly BindingSource _bsZb = new BindingSource();

        public FrmYggzBrow()
        {
            InitializeComponent();
        }

        private void FrmYggzBrowLoad(object sender, EventArgs e)
        {
            _dtZb = MySql.GetDataTable("select * from hqt_yggwb");
            _bsZb.DataSource = _dtZb;
            _bsZb.Sort =  @"ygid"; // as PostgreSQL names it: Mono's BindingSource sorts by the exact name
            GridRef();
        }

        private void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsZb, "hqt_yggwb");
        }


        private void ButAddClick(object sender, EventArgs e)
        {
            // NewRow gives a row with the table's columns that is not yet in _dtZb.Rows.
            FrmYggzEdit frmZdyyEdit = new FrmYggzEdit(_dtZb.NewRow(), "ADD");
            frmZdyyEdit.ShowDialog();
            frmZdyyEdit.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            DataRow _drSeclet = MyC1GridClass.IsBsCurrent(_bsZb);
            if (_drSeclet != null)
            {
                FrmYggzEdit frmZdyyEdit = new FrmYggzEdit(_drSeclet, "修改员工岗位");
                frmZdyyEdit.ShowDialog();
                frmZdyyEdit.Dispose();
            }
        }



        private void ButDel_Click(object sender, EventArgs e)
        {
            DataRow _drSeclet = MyC1GridClass.IsBsCurrent(_bsZb);
            if (_drSeclet != null)
            {
                if (SkqMess.MessageOKCancel(string.Format("确定从系统中删除员工【{0}】吗？", _drSeclet["ygMch"])))
                {
                    // Doubling single quotes lets the id sit inside the quoted SQL literal, so a'b
                    // becomes a''b.
                    string ygId = Convert.ToString(_drSeclet["ygId"]).Replace("'", "''");
                    _runsqlcommon.RunDataDel("hqt_yggwb", string.Format("where ygId ='{0}'", ygId));
                    // Detail rows in hqt_yggwbmx share the same ygId and are deleted along with
                    // the main row.
                    _runsqlcommon.RunDataDel("hqt_yggwbmx", string.Format("where ygId ='{0}'", ygId));
                    // Removing the row from the bound table also drops it from the grid through
                    // _bsZb.
                    _dtZb.Rows.Remove(_drSeclet);
                    SkqMess.Message("删除员工岗位成功");
                }
            }
        }

        private void McfgCkzbAfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(McfgCkzb, new[] { "ygId", "spdwID", "Isbm", "bmmc", "IsGw", "GwMc", "ygMch", "ZgID", "cjShij", "shShij" }, true);
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(McfgCkzb, 107);
        }

        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Edits only when a data row is current, so a double-click on an empty grid does
            // nothing.
            if (_bsZb.Current is DataRowView)
            {
                ButEditClick(sender, e);
            }
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButGrid_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("hqt_yggwb", McfgCkzb) == DialogResult.OK)
            {
               // Rebinds the grid so that saved column settings take effect.
               GridRef();
            }
        }
    }
}
