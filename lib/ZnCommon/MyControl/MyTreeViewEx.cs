using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A category tree loaded from a table (DtTreeDict, then MyGetTree). Each node's Name is the
    /// category code and its Text the category name; a code that begins with another node's code
    /// is placed under it ("01" holds "0101"). The forms subscribe MyTree's events and filter
    /// their grids by the clicked node's Name.
    /// </summary>
    public class MyTreeViewEx : UserControl
    {
        /// <summary>Column names taken as the code and the name, before any other column.</summary>
        private static readonly string[] CodeColumns = { "MLBH", "CPID" };
        private static readonly string[] NameColumns = { "MLMC", "CPMC" };

        public MyTreeViewEx()
        {
            MyTree = new TreeView { Name = "MyTree", Dock = DockStyle.Fill, HideSelection = false };
            MyTree.AfterSelect += (s, e) => RunStrBmMc = e.Node == null ? null : new[] { e.Node.Name, e.Node.Text };
            Controls.Add(MyTree);
        }

        /// <summary>The tree itself.</summary>
        public TreeView MyTree { get; }

        /// <summary>
        /// The categories, one row each. The code column is MLBH or CPID, else the first column
        /// whose name ends in BM or BH, else the first column; the name column is MLMC or CPMC,
        /// else the first column whose name ends in MC, else the code itself.
        /// </summary>
        public DataTable DtTreeDict { get; set; }

        /// <summary>Whether the nodes carry check boxes, for choosing several categories.</summary>
        public bool IsSel
        {
            get { return MyTree.CheckBoxes; }
            set { MyTree.CheckBoxes = value; }
        }

        /// <summary>Code and name of the selected node ([0] code, [1] name); null before a choice.</summary>
        public string[] RunStrBmMc { get; set; }

        /// <summary>Builds the nodes from DtTreeDict.</summary>
        public void MyGetTree()
        {
            MyTree.BeginUpdate();
            try
            {
                MyTree.Nodes.Clear();
                RunStrBmMc = null;
                if (DtTreeDict == null || DtTreeDict.Columns.Count == 0) return;
                DataColumn code = FindColumn(DtTreeDict, CodeColumns, "BM", "BH") ?? DtTreeDict.Columns[0];
                DataColumn name = FindColumn(DtTreeDict, NameColumns, "MC") ?? code;
                var nodes = new List<TreeNode>();
                foreach (DataRow dr in DtTreeDict.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    string bm = dr[code].ToString().Trim();
                    if (bm == "" || nodes.Exists(n => n.Name == bm)) continue;
                    string mc = dr[name].ToString().Trim();
                    var node = new TreeNode(mc == "" ? bm : mc) { Name = bm, Tag = dr };
                    TreeNode parent = null;
                    foreach (TreeNode n in nodes)
                    {
                        if (bm.Length > n.Name.Length && bm.StartsWith(n.Name, StringComparison.Ordinal)
                            && (parent == null || n.Name.Length > parent.Name.Length))
                        {
                            parent = n;
                        }
                    }
                    if (parent == null) MyTree.Nodes.Add(node);
                    else parent.Nodes.Add(node);
                    nodes.Add(node);
                }
                if (MyTree.Nodes.Count > 0) MyTree.Nodes[0].Expand();
            }
            finally
            {
                MyTree.EndUpdate();
            }
        }

        /// <summary>The first of the named columns, else the first column ending in one of the suffixes.</summary>
        private static DataColumn FindColumn(DataTable dt, string[] names, params string[] suffixes)
        {
            foreach (string n in names)
            {
                if (dt.Columns.Contains(n)) return dt.Columns[n];
            }
            foreach (DataColumn dc in dt.Columns)
            {
                foreach (string suffix in suffixes)
                {
                    if (dc.ColumnName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)) return dc;
                }
            }
            return null;
        }
    }
}
