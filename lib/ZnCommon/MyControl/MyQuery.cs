using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A search box over a grid: the user picks a field from the list and types; the grid's rows
    /// are filtered at once to those whose field contains the text.
    /// MyDictFiels names the fields, one entry each: a caption and a field name in either order
    /// (the one that is a column of the grid's table is the field); a field's caption may carry the
    /// markers "^" and "(*)" ("^(*)厂家名称"). A value "~f1|f2|f3" makes its key the caption of a
    /// search over several fields. StrFilter is the filter made from the text, "" while it is empty.
    /// </summary>
    public class MyQuery : UserControl
    {
        private readonly Label _label;
        private readonly ComboBox _fields;
        private MyC1FlexGrid _grid;
        private Dictionary<string, string> _dictFiels;
        private readonly List<QueryField> _items = new List<QueryField>();
        private string _filterBefore;
        private bool _filtering;
        private bool _loading;

        public MyQuery()
        {
            _label = new Label { Name = "LabQuery", Text = "查询：", AutoSize = true, Location = new Point(3, 9), BackColor = Color.Transparent };
            _fields = new ComboBox { Name = "ComboFiels", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(45, 5), Size = new Size(120, 20) };
            TextQuery = new MyTextBox { Name = "TextQuery", Location = new Point(170, 5), Size = new Size(240, 21) };
            Controls.Add(_label);
            Controls.Add(_fields);
            Controls.Add(TextQuery);
            Size = new Size(416, 32);
            TextQuery.TextChanged += (s, e) => RunQuery();
            _fields.SelectedIndexChanged += (s, e) =>
            {
                // the list's rebuild on new data keeps the filter the form has set meanwhile
                if (!_loading && TextQuery.Text.Trim() != "") RunQuery();
            };
        }

        /// <summary>The text box the user types the search text in.</summary>
        public MyTextBox TextQuery { get; }

        /// <summary>The grid whose rows are filtered.</summary>
        public MyC1FlexGrid MyC1FlexGrid1
        {
            get { return _grid; }
            set
            {
                if (_grid != null) _grid.AfterDataRefresh -= GridAfterDataRefresh;
                _grid = value;
                if (_grid != null) _grid.AfterDataRefresh += GridAfterDataRefresh;
                LoadFields();
            }
        }

        /// <summary>The searchable fields and their captions (see the class summary).</summary>
        public Dictionary<string, string> MyDictFiels
        {
            get { return _dictFiels; }
            set
            {
                _dictFiels = value;
                LoadFields();
            }
        }

        /// <summary>The row filter made from the search text; "" while the text is empty.</summary>
        public string StrFilter { get; set; }

        private void GridAfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // New data may bring the columns that tell a caption from a field name.
            if (!_filtering && e.ListChangedType == System.ComponentModel.ListChangedType.Reset) LoadFields();
        }

        /// <summary>Fills the field list from MyDictFiels, keeping the chosen caption.</summary>
        private void LoadFields()
        {
            string chosen = _fields.SelectedItem as string;
            _items.Clear();
            _fields.Items.Clear();
            if (_dictFiels == null) return;
            DataTable table = _grid?.BoundTable;
            foreach (KeyValuePair<string, string> pair in _dictFiels)
            {
                QueryField f = QueryField.Make(pair.Key, pair.Value ?? "", table);
                _items.Add(f);
                _fields.Items.Add(f.Caption);
            }
            int i = chosen == null ? -1 : _fields.Items.IndexOf(chosen);
            _loading = true;
            if (_fields.Items.Count > 0) _fields.SelectedIndex = i < 0 ? 0 : i;
            _loading = false;
        }

        /// <summary>Filters the grid's rows by the text in the chosen field(s).</summary>
        private void RunQuery()
        {
            BindingSource bs = _grid?.BoundSource;
            string text = TextQuery.Text.Trim();
            if (text == "")
            {
                StrFilter = "";
                if (bs != null && _filterBefore != null)
                {
                    SetFilter(bs, _filterBefore);
                    _filterBefore = null;
                }
                return;
            }
            int index = _fields.SelectedIndex;
            if (index < 0 || index >= _items.Count) return;
            DataTable table = _grid?.BoundTable;
            StrFilter = _items[index].Filter(text, table);
            if (bs == null) return;
            if (_filterBefore == null) _filterBefore = bs.Filter ?? "";
            SetFilter(bs, StrFilter);
        }

        private void SetFilter(BindingSource bs, string filter)
        {
            _filtering = true;
            try
            {
                bs.Filter = filter == "" ? null : filter;
            }
            finally
            {
                _filtering = false;
            }
        }

        /// <summary>One entry of the field list: its caption and the fields it searches.</summary>
        private class QueryField
        {
            public string Caption;
            public string[] Fields;

            public static QueryField Make(string key, string value, DataTable table)
            {
                if (value.StartsWith("~"))
                {
                    return new QueryField { Caption = key, Fields = value.Substring(1).Split('|').Select(x => x.Trim()).Where(x => x != "").ToArray() };
                }
                bool marked = value.StartsWith("^") || value.Contains("(*)");
                string caption = value.TrimStart('^').Replace("(*)", "").Trim();
                bool keyIsField;
                if (marked) keyIsField = true;
                else if (table != null && table.Columns.Contains(key) != table.Columns.Contains(caption)) keyIsField = table.Columns.Contains(key);
                else keyIsField = IsAscii(key) && !IsAscii(caption);
                return keyIsField
                    ? new QueryField { Caption = caption, Fields = new[] { key } }
                    : new QueryField { Caption = key, Fields = new[] { caption } };
            }

            private static bool IsAscii(string s)
            {
                return s.All(ch => ch < 128);
            }

            /// <summary>"field contains text" for each field of the table, joined by or; "1=0" when none is a column.</summary>
            public string Filter(string text, DataTable table)
            {
                string like = "'%" + EscapeLike(text) + "%'";
                var parts = new List<string>();
                foreach (string field in Fields)
                {
                    if (table != null && !table.Columns.Contains(field)) continue;
                    bool isText = table == null || table.Columns[field].DataType == typeof(string);
                    string col = "[" + field.Replace("]", "\\]") + "]";
                    parts.Add((isText ? col : "Convert(" + col + ", 'System.String')") + " like " + like);
                }
                if (parts.Count == 0) return "1=0";
                return parts.Count == 1 ? parts[0] : "(" + string.Join(" or ", parts) + ")";
            }

            /// <summary>The text inside a like pattern: quotes doubled, wildcard characters bracketed.</summary>
            private static string EscapeLike(string text)
            {
                var sb = new System.Text.StringBuilder();
                foreach (char ch in text)
                {
                    if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                    else if (ch == '\'') sb.Append("''");
                    else sb.Append(ch);
                }
                return sb.ToString();
            }
        }
    }
}
