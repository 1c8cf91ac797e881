using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnCommon.ZnClass
{
    /// <summary>Pick lists for the edit grids' lines.</summary>
    public static class C1GridClass
    {
        private static readonly ConditionalWeakTable<MyC1FlexGrid, GridPicker> Pickers = new ConditionalWeakTable<MyC1FlexGrid, GridPicker>();

        /// <summary>
        /// Gives the grid's key column a pick list of the table's rows: F10 or a double click in
        /// that column opens the list (width × height, over the form), searched by the cell's text.
        /// strTitle names the list's columns in order, each a caption of hsCaption (column →
        /// caption) or a column name. The picked row is copied into the current line, column by
        /// column of the same name, except the columns in strNoCopy; the key column takes the
        /// picked row's value of the column captioned with its name, and the grid's AfterEdit is
        /// raised for it. A later call replaces the table and settings.
        /// </summary>
        public static void MyC1FlexGridButton(DataTable dt, string strKeyCol, MyC1FlexGrid myC1FlexGrid1, Hashtable hsCaption,
            string[] strNoCopy, Form form, int intWidth, int intHeight, string[] strTitle)
        {
            GridPicker picker = Pickers.GetValue(myC1FlexGrid1, g => new GridPicker(g));
            picker.Table = dt;
            picker.KeyCol = strKeyCol;
            picker.Captions = hsCaption ?? new Hashtable();
            picker.NoCopy = strNoCopy ?? new string[0];
            picker.Owner = form;
            picker.Size = new Size(intWidth, intHeight);
            picker.Titles = strTitle ?? new string[0];
        }

        /// <summary>One grid's pick list.</summary>
        private class GridPicker
        {
            private readonly MyC1FlexGrid _grid;
            public DataTable Table;
            public string KeyCol;
            public Hashtable Captions;
            public string[] NoCopy;
            public Form Owner;
            public Size Size;
            public string[] Titles;

            public GridPicker(MyC1FlexGrid grid)
            {
                _grid = grid;
                // F10 in the key cell, whether the cell is being edited (a click on the current
                // cell opens its editor) or not.
                KeyEventHandler f10 = (s, e) =>
                {
                    if (e.KeyCode != Keys.F10 || !OnKeyCol()) return;
                    e.Handled = true;
                    Pick();
                };
                _grid.KeyDown += f10;
                _grid.KeyDownEdit += f10;
                _grid.MouseDoubleClick += (s, e) =>
                {
                    if (OnKeyCol()) Pick();
                };
            }

            private bool OnKeyCol()
            {
                int col = _grid.Col;
                return Table != null && _grid.Row >= _grid.Rows.Fixed && col >= _grid.Cols.Fixed
                       && string.Equals(_grid.Cols[col].Name, KeyCol, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>The table's column shown under a caption: the one captioned so, else the one named so.</summary>
            private string SourceOf(string caption)
            {
                foreach (DictionaryEntry entry in Captions)
                {
                    string name = entry.Key.ToString();
                    if (string.Equals(entry.Value?.ToString(), caption, StringComparison.OrdinalIgnoreCase) && Table.Columns.Contains(name)) return name;
                }
                return Table.Columns.Contains(caption) ? caption : null;
            }

            private void Pick()
            {
                _grid.FinishEditing();
                var bs = _grid.DataSource as BindingSource;
                var line = bs?.Current as DataRowView;
                if (line == null) return;
                int row = _grid.Row, col = _grid.Col;
                var shown = new List<KeyValuePair<string, string>>();
                foreach (string title in Titles)
                {
                    string source = SourceOf(title);
                    if (source != null && shown.All(x => x.Key != source)) shown.Add(new KeyValuePair<string, string>(source, title));
                }
                if (shown.Count == 0)
                {
                    foreach (DataColumn dc in Table.Columns)
                    {
                        shown.Add(new KeyValuePair<string, string>(dc.ColumnName, Captions[dc.ColumnName]?.ToString() ?? dc.ColumnName));
                    }
                }
                DataRowView picked;
                using (var frm = new FrmPick(Table, shown, _grid[row, col]?.ToString().Trim() ?? ""))
                {
                    frm.Size = Size;
                    if (frm.ShowDialog(Owner) != DialogResult.OK || frm.RunDrv == null) return;
                    picked = frm.RunDrv;
                }
                DataTable lines = line.Row.Table;
                foreach (DataColumn dc in Table.Columns)
                {
                    if (!lines.Columns.Contains(dc.ColumnName) || NoCopy.Contains(dc.ColumnName, StringComparer.OrdinalIgnoreCase)) continue;
                    if (lines.Columns[dc.ColumnName].ReadOnly) continue;
                    line.Row[dc.ColumnName] = picked[dc.ColumnName];
                }
                string key = SourceOf(KeyCol);
                if (key != null) line.Row[lines.Columns[KeyCol].ColumnName] = picked[key];
                // Opening and closing the key cell's editor raises the grid's AfterEdit, so the
                // form works the new line out as after a typed entry.
                _grid.StartEditing(row, col);
                _grid.FinishEditing();
            }
        }

        /// <summary>The pick list window: a search box over a list of rows; Enter or a double click picks.</summary>
        private class FrmPick : Form
        {
            private readonly DataView _view;
            private readonly DataGridView _dgv;
            private readonly List<KeyValuePair<string, string>> _shown;

            public FrmPick(DataTable dt, List<KeyValuePair<string, string>> shown, string text)
            {
                _shown = shown;
                Text = "选择";
                FormBorderStyle = FormBorderStyle.SizableToolWindow;
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                KeyPreview = true;
                _view = new DataView(dt);
                var search = new TextBox { Name = "TxtQuery", Dock = DockStyle.Top, Text = text };
                _dgv = new DataGridView
                {
                    Name = "DgvPick",
                    Dock = DockStyle.Fill,
                    AutoGenerateColumns = false,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    ReadOnly = true,
                    MultiSelect = false,
                    RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    DataSource = _view
                };
                foreach (var pair in shown)
                {
                    _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = pair.Key, DataPropertyName = pair.Key, HeaderText = pair.Value, Width = 90 });
                }
                Controls.Add(_dgv);
                Controls.Add(search);
                search.TextChanged += (s, e) => Filter(search.Text);
                _dgv.CellDoubleClick += (s, e) =>
                {
                    if (e.RowIndex >= 0) Take();
                };
                KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        e.Handled = true;
                        Take();
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                    else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && search.Focused && _dgv.Rows.Count > 0)
                    {
                        _dgv.Focus();
                    }
                };
                Filter(text);
                Shown += (s, e) =>
                {
                    search.Focus();
                    search.SelectionStart = search.Text.Length;
                };
            }

            /// <summary>The picked row.</summary>
            public DataRowView RunDrv { get; private set; }

            private void Filter(string text)
            {
                string t = (text ?? "").Trim();
                if (t == "")
                {
                    _view.RowFilter = "";
                    return;
                }
                string like = "'%" + t.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "%'";
                var parts = _shown.Select(p => "Convert([" + p.Key.Replace("]", "\\]") + "], 'System.String') like " + like);
                _view.RowFilter = string.Join(" or ", parts);
            }

            private void Take()
            {
                if (_dgv.CurrentRow == null) return;
                RunDrv = _dgv.CurrentRow.DataBoundItem as DataRowView;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
