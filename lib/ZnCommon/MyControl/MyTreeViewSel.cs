using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A category box: a text box holding "code.name" and a button that drops down the category
    /// tree; double-clicking a category (or Enter on it) writes "code.name" into the box.
    /// MyLbCs gives the categories: a SELECT whose rows are the code and the name (or one column
    /// already "code.name"), or "getdata~a!b" followed by a table and its where clause, whose
    /// columns a and b (counted from 0) are the code and the name. A code that begins with another
    /// category's code is placed under it.
    /// </summary>
    public class MyTreeViewSel : UserControl
    {
        private const string GetData = "getdata~";
        private readonly Button _butDrop;
        private readonly TreeView _tree;
        private readonly Form _drop;
        private string _myLbCs;
        private bool _loaded;

        public MyTreeViewSel()
        {
            myTextBox1 = new MyTextBox { Name = "myTextBox1", Location = new Point(0, 0) };
            _butDrop = new PickButton { Name = "ButDrop" };
            _tree = new TreeView { Name = "TreeLb", HideSelection = false, Dock = DockStyle.Fill };
            // The drop-down is a borderless window that closes when it loses the focus.
            _drop = new Form
            {
                Name = "FrmTreeLb",
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                KeyPreview = true,
            };
            _drop.Controls.Add(_tree);
            _drop.Deactivate += (s, e) => _drop.Hide();
            _drop.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) _drop.Hide();
            };
            Controls.Add(myTextBox1);
            Controls.Add(_butDrop);
            Size = new Size(250, 21);
            _butDrop.Click += (s, e) => ShowDrop();
            _tree.NodeMouseDoubleClick += (s, e) => Pick(e.Node);
            _tree.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) Pick(_tree.SelectedNode);
            };
        }

        /// <summary>The text box that holds "code.name".</summary>
        public MyTextBox myTextBox1 { get; }

        /// <summary>Where the categories come from (see the class summary); they are read at the first drop-down after a change.</summary>
        public string MyLbCs
        {
            get { return _myLbCs; }
            set
            {
                _myLbCs = value;
                _loaded = false;
            }
        }

        /// <summary>The chosen category as "code.name".</summary>
        public override string Text
        {
            get { return myTextBox1.Text; }
            set { myTextBox1.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _drop.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = ClientSize.Height;
            _butDrop.SetBounds(ClientSize.Width - h, 0, h, h);
            myTextBox1.SetBounds(0, 0, Math.Max(0, ClientSize.Width - h), h);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _tree.Font = Font;
        }

        private void ShowDrop()
        {
            if (!_loaded) LoadTree();
            _drop.Size = new Size(Math.Max(Width, 200), 240);
            _drop.Location = PointToScreen(new Point(0, Height));
            string code = Text.Split('.')[0];
            TreeNode[] found = code == "" ? new TreeNode[0] : _tree.Nodes.Find(code, true);
            if (found.Length > 0) _tree.SelectedNode = found[0];
            _drop.Show(FindForm());
            _tree.Focus();
        }

        private void Pick(TreeNode node)
        {
            if (node == null) return;
            Text = node.Name + "." + node.Tag;
            _drop.Hide();
            myTextBox1.Focus();
        }

        /// <summary>Reads the categories named by MyLbCs into the tree.</summary>
        private void LoadTree()
        {
            _loaded = true;
            _tree.Nodes.Clear();
            string cs = (_myLbCs ?? "").Trim();
            if (cs == "") return;
            var items = new List<KeyValuePair<string, string>>();
            if (cs.StartsWith(GetData, StringComparison.OrdinalIgnoreCase))
            {
                string rest = cs.Substring(GetData.Length);
                int end = 0;
                while (end < rest.Length && (char.IsDigit(rest[end]) || rest[end] == '!')) end++;
                string[] cols = rest.Substring(0, end).Split('!');
                int a, b;
                if (cols.Length < 2 || !int.TryParse(cols[0], out a) || !int.TryParse(cols[1], out b)) return;
                DataTable dt = MySql.GetDataTable("select * from " + rest.Substring(end).Trim());
                if (a >= dt.Columns.Count || b >= dt.Columns.Count) return;
                foreach (DataRow dr in dt.Rows) items.Add(new KeyValuePair<string, string>(dr[a].ToString().Trim(), dr[b].ToString().Trim()));
            }
            else if (cs.StartsWith("select ", StringComparison.OrdinalIgnoreCase))
            {
                DataTable dt = MySql.GetDataTable(cs);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dt.Columns.Count > 1)
                    {
                        items.Add(new KeyValuePair<string, string>(dr[0].ToString().Trim(), dr[1].ToString().Trim()));
                        continue;
                    }
                    string s = dr[0].ToString().Trim();
                    int dot = s.IndexOf('.');
                    items.Add(dot < 0 ? new KeyValuePair<string, string>(s, "") : new KeyValuePair<string, string>(s.Substring(0, dot), s.Substring(dot + 1)));
                }
            }
            var nodes = new List<TreeNode>();
            foreach (KeyValuePair<string, string> item in items)
            {
                if (item.Key == "" || nodes.Exists(n => n.Name == item.Key)) continue;
                var node = new TreeNode(item.Key + "." + item.Value) { Name = item.Key, Tag = item.Value };
                TreeNode parent = null;
                foreach (TreeNode n in nodes)
                {
                    if (item.Key.Length > n.Name.Length && item.Key.StartsWith(n.Name, StringComparison.Ordinal)
                        && (parent == null || n.Name.Length > parent.Name.Length))
                    {
                        parent = n;
                    }
                }
                if (parent == null) _tree.Nodes.Add(node);
                else parent.Nodes.Add(node);
                nodes.Add(node);
            }
            _tree.ExpandAll();
        }
    }
}
