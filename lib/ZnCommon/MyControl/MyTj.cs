using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A totals panel: under the caption MyCatpionText, one line "item: amount" for each entry of
    /// MyHs, in key order. Setting MyHs shows it anew; null shows no lines.
    /// </summary>
    public class MyTj : UserControl
    {
        private readonly GroupBox _box = new GroupBox { Dock = DockStyle.Fill };
        private readonly ListView _list = new ListView { Name = "ListTj", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };
        private Hashtable _hs;

        public MyTj()
        {
            _list.Columns.Add("", 240);
            _list.Columns.Add("", 160, HorizontalAlignment.Right);
            _box.Controls.Add(_list);
            Controls.Add(_box);
            Size = new Size(300, 200);
        }

        public string MyCatpionText
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        public Hashtable MyHs
        {
            get { return _hs; }
            set
            {
                _hs = value;
                _list.Items.Clear();
                if (value == null) return;
                foreach (DictionaryEntry entry in value.Cast<DictionaryEntry>().OrderBy(x => x.Key.ToString()))
                {
                    _list.Items.Add(new ListViewItem(new[] { entry.Key.ToString(), entry.Value == null ? "" : entry.Value.ToString() }));
                }
            }
        }
    }
}
