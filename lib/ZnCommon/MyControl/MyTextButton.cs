using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A text box with a pick button. _myMenuIdCs names what is picked from: an id of 999000 or
    /// more is a dictionary (SY_DICT), whose entries the button lists in a small window; a double
    /// click or Enter there writes the entry's name into the box and its code into Tag. Smaller ids
    /// are main-menu ids of browse forms; the partners' ids list the partner table of their kind
    /// (PartnerLists) in the same window, and other ids pick nothing.
    /// MyGrid gives the list's column captions in order ("caption", "caption|width",
    /// "caption|HIDE#0" or "&lt;div width=80&gt;caption&lt;/div&gt;"; a number or "" keeps the column's own caption);
    /// MyQueryFiels names the captions the list's search text looks in (all columns when none match).
    /// </summary>
    public class MyTextButton : UserControl
    {
        /// <summary>Ids from here up are dictionaries.</summary>
        private const int DictFirstId = 999000;

        /// <summary>
        /// The partner lists, code and name, of the ids that the partner boxes set: 14, 83 and 86
        /// are CounterpartySelectForm's suppliers, processors and members (JxcClass.SetMyTextButton
        /// gives 14 to the suppliers' accounts too), 81 the customer units whose address the
        /// sales issue reads (gysdwb), 13 the staff (员工信息).
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<int, string> PartnerLists = new System.Collections.Generic.Dictionary<int, string>
        {
            { 13, "select 编码, Ygmz from YgDm where coalesce(IsDel, 0) = 0 and coalesce(Ygmz, '') <> '' order by 编码" },
            { 14, "select 编号, 名称 from JXC_BCGL_GHSDA order by 编号" },
            { 81, "select ID, DWMC from gysdwb order by DWMC" },
            { 83, "select 编号, 名称 from JXC_BCGL_JXSDA order by 编号" },
            { 86, "select 编号, 名称 from JXC_BCGL_HYZL order by 编号" },
        };
        private readonly Button _butSel;

        public MyTextButton()
        {
            myTextBox1 = new MyTextBox { Name = "myTextBox1", Location = new Point(0, 0) };
            _butSel = new PickButton { Name = "ButSel" };
            Controls.Add(myTextBox1);
            Controls.Add(_butSel);
            Size = new Size(250, 21);
            _butSel.Click += (s, e) => Pick();
        }

        /// <summary>The text box.</summary>
        public MyTextBox myTextBox1 { get; }

        /// <summary>What is picked from: a dictionary id (999000 and up) or a main-menu id.</summary>
        public int _myMenuIdCs { get; set; }

        /// <summary>Captions of the pick list's columns, in order.</summary>
        public string[] MyGrid { get; set; } = new string[0];

        /// <summary>Captions of the columns the pick list's search looks in.</summary>
        public string[] MyQueryFiels { get; set; } = new string[0];

        public override string Text
        {
            get { return myTextBox1.Text; }
            set { myTextBox1.Text = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = ClientSize.Height;
            _butSel.SetBounds(ClientSize.Width - h, 0, h, h);
            myTextBox1.SetBounds(0, 0, Math.Max(0, ClientSize.Width - h), h);
        }

        /// <summary>Lists the dictionary's entries or the partners and takes the one the user picks.</summary>
        private void Pick()
        {
            string partners;
            DataTable dt;
            if (_myMenuIdCs >= DictFirstId)
            {
                dt = new RunSqlCommon().GetDataTableSql(
                    "select BM as 编码, MC as 名称 from SY_DICT where DICTID=@p0 and ISDEL=0 order by XH, BM",
                    "SY_DICT", _myMenuIdCs.ToString());
            }
            else if (PartnerLists.TryGetValue(_myMenuIdCs, out partners)) dt = new RunSqlCommon().GetDataTableSql(partners, "");
            else return;
            using (var frm = new FrmPick(dt, MyGrid, MyQueryFiels, myTextBox1.Text.Trim()))
            {
                frm.Font = Font;
                if (frm.ShowDialog(FindForm()) != DialogResult.OK || frm.RunDr == null) return;
                myTextBox1.Text = frm.RunDr[1].ToString().Trim();
                Tag = frm.RunDr[0].ToString().Trim();
            }
            myTextBox1.Focus();
        }

        /// <summary>The pick list: a search box over a grid of the entries.</summary>
        private class FrmPick : Form
        {
            private readonly BindingSource _bs = new BindingSource();
            private readonly MyC1FlexGrid _grid = new MyC1FlexGrid { Name = "myC1FlexGrid1", Dock = DockStyle.Fill };
            private readonly MyTextBox _txt = new MyTextBox { Name = "TxtQuery", Dock = DockStyle.Top };
            private readonly string[] _queryCols;

            public FrmPick(DataTable dt, string[] grid, string[] queryFiels, string text)
            {
                Name = "FrmPick";
                Text = "选择";
                StartPosition = FormStartPosition.CenterParent;
                ClientSize = new Size(420, 320);
                MinimizeBox = false;
                ShowInTaskbar = false;
                KeyPreview = true;
                Controls.Add(_grid);
                Controls.Add(_txt);
                _bs.DataSource = dt;
                _grid.DataSource = _bs;
                _grid.AllowEditing = false;
                _grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
                for (int i = 0; grid != null && i < grid.Length && i + _grid.Cols.Fixed < _grid.Cols.Count; i++)
                {
                    ApplyColumn(_grid.Cols[i + _grid.Cols.Fixed], grid[i] ?? "");
                }
                _queryCols = QueryColumns(dt, queryFiels);
                _txt.Text = text;
                _txt.TextChanged += (s, e) => Query();
                _grid.MouseDoubleClick += (s, e) => Take();
                KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) Take();
                    else if (e.KeyCode == Keys.Escape) Close();
                };
                Query();
            }

            public DataRow RunDr { get; private set; }

            /// <summary>Caption, width and visibility of a column from its MyGrid entry.</summary>
            private static void ApplyColumn(C1.Win.C1FlexGrid.Column c, string spec)
            {
                string caption = spec;
                Match div = Regex.Match(spec, @"<div\s+width=(\d+)\s*>(.*)</div>", RegexOptions.IgnoreCase);
                if (div.Success)
                {
                    c.Width = int.Parse(div.Groups[1].Value);
                    caption = div.Groups[2].Value;
                }
                int bar = caption.IndexOf('|');
                if (bar >= 0)
                {
                    string width = caption.Substring(bar + 1);
                    int n;
                    if (width.StartsWith("HIDE", StringComparison.OrdinalIgnoreCase)) c.Visible = false;
                    else if (int.TryParse(width, out n)) c.Width = n;
                    caption = caption.Substring(0, bar);
                }
                int number;
                if (caption.Trim() != "" && !int.TryParse(caption, out number)) c.Caption = caption.Trim();
            }

            /// <summary>The columns whose caption MyQueryFiels names; all columns when it names none.</summary>
            private string[] QueryColumns(DataTable dt, string[] queryFiels)
            {
                var cols = new System.Collections.Generic.List<string>();
                for (int i = _grid.Cols.Fixed; queryFiels != null && i < _grid.Cols.Count; i++)
                {
                    if (Array.IndexOf(queryFiels, _grid.Cols[i].Caption) >= 0) cols.Add(_grid.Cols[i].Name);
                }
                if (cols.Count == 0)
                {
                    foreach (DataColumn dc in dt.Columns) cols.Add(dc.ColumnName);
                }
                return cols.ToArray();
            }

            private void Query()
            {
                string t = _txt.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                _bs.Filter = t == "" ? null : string.Join(" or ", Array.ConvertAll(_queryCols, c => "Convert([" + c + "], 'System.String') like '%" + t + "%'"));
            }

            private void Take()
            {
                var drv = _bs.Current as DataRowView;
                if (drv == null) return;
                RunDr = drv.Row;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
