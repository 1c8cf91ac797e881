/*
 * A dockable browse form that loads rows from the stored query "Jxc_ekcgl_Tj_Select_LinAll",
 * filtered by the date in mydatetime011, into _dtCkZb and shows them in McfgCkzb through the
 * shared _bsCkZb. Load links the search box to the grid and runs the first query. Add, Edit and a
 * grid double-click open FrmKcTjEdit with a new or current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using ZnTcProc.MyClass;

namespace SoltaRo.Ekcgl
{
    public partial class FrmKcTjBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public FrmKcTjBrow()
        {
            // Created once here, since the field is readonly; each query only swaps its
            // DataSource.
            _bsCkZb = new BindingSource();
            InitializeComponent();
        }

        private void FrmKcTjBrowLoad(object sender, EventArgs e)
        {
            // The search box works on McfgCkzb, and the dictionary pairs field names with display
            // labels.
            myQuery1.MyC1FlexGrid1 = McfgCkzb;
            myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string>
            {
                {"StrPhm", "货品代码"},
                {"StrCpmc", "产品名称"},
                {"StrGgxh", "规格型号"},
                {"StrCkmc", "出库名称"}
            };
            // Running the query on load fills the grid before the user acts.
            ButQueryClick(sender, e);
        }

        private void ButQueryClick(object sender, EventArgs e)
        {
            myQuery1.TextQuery.Text = "";
            string whe = ZnGeneral.GetQzrq(mydatetime011, "统计日期", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.LastDateTime);
            _dtCkZb = MySql.GetDataTable("Jxc_ekcgl_Tj_Select_LinAll ", "Jxc_ekcgl_Tj_Select_LinAll", whe);
            _bsCkZb.DataSource = _dtCkZb;
            // Sorting on the BindingSource orders rows by ckrq, newest first, without reordering
            // _dtCkZb itself.
            _bsCkZb.Sort = "ckrq desc";
            // The grid layout is keyed by the same query name that ButGridClick uses.
            MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsCkZb, "Jxc_ekcgl_Tj_Select_LinAll");
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            // NewRow gives a row with the table's columns but does not add it to the table.
            var f = new FrmKcTjEdit(_dtCkZb.NewRow(), "NEW");
            f.ShowDialog();
            f.Dispose();
        }

        private void ButEditClick(object sender, EventArgs e)
        {
            var r = MyC1GridClass.IsBsCurrent(_bsCkZb);
            if (r != null)
            {
                var f = new FrmKcTjEdit(r, "EDIT");
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            // Reloading after OK applies the changed column settings.
            if (MyC1GridClass.ButGridColSet("Jxc_ekcgl_Tj_Select_LinAll", McfgCkzb) == DialogResult.OK)
            {
                ButQueryClick(sender, e);
            }

        }

        private void ButHelpClick(object sender, EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.GetHelp(97);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(McfgCkzb, 67, new System.Collections.Hashtable
            {
                {"统计日期", mydatetime011.Value}
            });
        }

        private void McfgCkzbMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the editor only when a data row is current.
            if (_bsCkZb.Current is DataRowView)
            {
                ButEditClick(sender, e);
            }
        }


    }
}
