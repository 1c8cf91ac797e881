using System.Data;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A flat tree of a table's rows (GetTree): each node's Name is the row's code and its Text
    /// the row's name; the forms filter their grids by the clicked node's Name.
    /// </summary>
    public class MyZnTreeView : TreeView
    {
        /// <summary>One node a row: Name from the code field, Text from the name field (the second name field where the first is empty), Tag the row.</summary>
        public void GetTree(DataTable dt, string strBm, string strMc, string strMc2)
        {
            BeginUpdate();
            Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                string mc = dr[strMc].ToString().Trim();
                if (mc == "" && dt.Columns.Contains(strMc2)) mc = dr[strMc2].ToString().Trim();
                Nodes.Add(new TreeNode(mc) { Name = dr[strBm].ToString().Trim(), Tag = dr });
            }
            EndUpdate();
        }
    }
}
