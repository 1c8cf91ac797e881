// Stand-in for ComponentOne's C1FlexGrid, written for this project: rows and columns of the
// grid. Not ComponentOne code.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// A grid row. Bound rows are made on request and show an item of the data source;
    /// unbound rows (an unbound grid, or rows added after the bound ones) keep their own values.
    /// </summary>
    public class Row
    {
        internal readonly C1FlexGrid Grid;
        internal readonly Dictionary<Column, object> Values; // null for bound rows
        private readonly int _boundIndex;

        internal Row(C1FlexGrid grid, int boundIndex, bool unbound)
        {
            Grid = grid;
            _boundIndex = boundIndex;
            if (unbound) Values = new Dictionary<Column, object>();
        }

        /// <summary>Grid index of the row (the fixed row is 0).</summary>
        public int Index => Values == null ? _boundIndex + Grid.Rows.Fixed : Grid.Rows.IndexOfUnbound(this);

        /// <summary>Index of the row's item in the data source, -1 for an unbound row.</summary>
        public int DataIndex => Values == null ? _boundIndex : -1;

        /// <summary>The data item shown (a DataRowView for a DataTable), null for an unbound row.</summary>
        public object DataSource => Values == null ? Grid.GetDataItem(_boundIndex) : null;
    }

    /// <summary>
    /// The rows: Fixed header rows (0 or 1), then one row per item of the data source, then any
    /// unbound rows. Unbound rows of a bound grid are dropped whenever the data refreshes.
    /// </summary>
    public class RowCollection
    {
        private readonly C1FlexGrid _grid;
        private readonly List<Row> _unbound = new List<Row>();
        private int _fixed = 1;
        private int _defaultSize = 20;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        internal List<Row> Unbound => _unbound;

        /// <summary>Number of rows, fixed rows included. Setting it adds or removes unbound rows.</summary>
        public int Count
        {
            get { return _fixed + _grid.BoundCount + _unbound.Count; }
            set
            {
                int want = Math.Max(0, value - _fixed - _grid.BoundCount);
                if (want == _unbound.Count) return;
                while (_unbound.Count > want) _unbound.RemoveAt(_unbound.Count - 1);
                while (_unbound.Count < want) _unbound.Add(new Row(_grid, -1, true));
                _grid.SyncRowCount();
            }
        }

        /// <summary>Header rows at the top: 1 (shown) or 0 (no header).</summary>
        public int Fixed
        {
            get { return _fixed; }
            set
            {
                if (value < 0 || value > 1) throw new ArgumentOutOfRangeException(nameof(value), "Rows.Fixed must be 0 or 1.");
                _fixed = value;
                _grid.ApplyFixed();
            }
        }

        /// <summary>Height of the rows in pixels.</summary>
        public int DefaultSize
        {
            get { return _defaultSize; }
            set
            {
                _defaultSize = Math.Max(2, value);
                _grid.ApplyRowHeight();
            }
        }

        public Row this[int index]
        {
            get
            {
                int i = index - _fixed;
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                if (i < 0) return new Row(_grid, -1, true); // fixed row: a throwaway with no data
                int bound = _grid.BoundCount;
                return i < bound ? new Row(_grid, i, false) : _unbound[i - bound];
            }
        }

        /// <summary>Adds an unbound row at the end and returns it.</summary>
        public Row Add()
        {
            var r = new Row(_grid, -1, true);
            _unbound.Add(r);
            _grid.SyncRowCount();
            return r;
        }

        internal int IndexOfUnbound(Row r)
        {
            int i = _unbound.IndexOf(r);
            return i < 0 ? -1 : _fixed + _grid.BoundCount + i;
        }
    }

    /// <summary>
    /// A grid column. In a bound grid the column shows the data field whose name equals Name
    /// (case-insensitive); a column whose Name matches no field shows nothing.
    /// </summary>
    public class Column
    {
        internal readonly C1FlexGrid Grid;
        internal DataGridViewColumn View; // null for the fixed column
        private string _name = "";
        private string _caption;
        private bool _visible = true;
        private int _width = -1;
        private Type _dataType;
        private string _format = "";
        private bool _allowEditing = true;

        internal Column(C1FlexGrid grid)
        {
            Grid = grid;
        }

        /// <summary>Grid index of the column (the fixed column is 0), -1 once removed.</summary>
        public int Index => Grid.Cols.IndexOf(this);

        /// <summary>Field the column shows; also the key for Cols[name].</summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value ?? "";
                Grid.ColumnChanged(this, true);
            }
        }

        /// <summary>Header text; the Name when not set.</summary>
        public string Caption
        {
            get { return _caption ?? _name; }
            set
            {
                _caption = value;
                Grid.ColumnChanged(this, false);
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                Grid.ColumnChanged(this, false);
            }
        }

        /// <summary>Width in pixels; 0 hides the column, a negative value means the default width.</summary>
        public int Width
        {
            get
            {
                if (View != null) return _width == 0 ? 0 : View.Width;
                return _width < 0 ? Grid.DefaultColumnWidth(this) : _width;
            }
            set
            {
                _width = value;
                Grid.ColumnChanged(this, false);
            }
        }

        internal int WidthSetting
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>Type of the values; when not set, the type of the bound field.</summary>
        public Type DataType
        {
            get { return _dataType ?? Grid.FieldType(this); }
            set
            {
                _dataType = value;
                Grid.ColumnChanged(this, true);
            }
        }

        /// <summary>.NET format string used to show the values, e.g. "0.00" or "yyyy-MM-dd".</summary>
        public string Format
        {
            get { return _format; }
            set
            {
                _format = value ?? "";
                Grid.ColumnChanged(this, false);
            }
        }

        /// <summary>Whether the user may edit the column (the grid's AllowEditing must allow it too).</summary>
        public bool AllowEditing
        {
            get { return _allowEditing; }
            set
            {
                _allowEditing = value;
                Grid.ColumnChanged(this, false);
            }
        }
    }

    /// <summary>The columns: Fixed header columns (0 or 1) then the data columns.</summary>
    public class ColumnCollection
    {
        private readonly C1FlexGrid _grid;
        private readonly List<Column> _cols = new List<Column>();
        private int _fixed;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
            _cols.Add(new Column(grid)); // the fixed column
            _fixed = 1;
        }

        internal List<Column> List => _cols;

        /// <summary>Number of columns, fixed ones included. Setting it adds unnamed columns or removes from the end.</summary>
        public int Count
        {
            get { return _cols.Count; }
            set
            {
                value = Math.Max(_fixed, value);
                while (_cols.Count > value) RemoveAt(_cols.Count - 1);
                while (_cols.Count < value) Add();
            }
        }

        /// <summary>Header columns at the left: 1 (a row-header column) or 0.</summary>
        public int Fixed
        {
            get { return _fixed; }
            set
            {
                if (value < 0 || value > 1) throw new ArgumentOutOfRangeException(nameof(value), "Cols.Fixed must be 0 or 1.");
                if (value == _fixed) return;
                if (value == 1) _cols.Insert(0, new Column(_grid));
                else if (_cols.Count > 0) _cols.RemoveAt(0);
                _fixed = value;
                _grid.ApplyFixed();
            }
        }

        public Column this[int index] => _cols[index];

        /// <summary>The column with this Name (case-insensitive), or null.</summary>
        public Column this[string name]
        {
            get
            {
                int i = IndexOf(name);
                return i < 0 ? null : _cols[i];
            }
        }

        public bool Contains(string name) => IndexOf(name) >= 0;

        /// <summary>Grid index of the column with this Name (case-insensitive), or -1.</summary>
        public int IndexOf(string name)
        {
            if (string.IsNullOrEmpty(name)) return -1;
            for (int i = _fixed; i < _cols.Count; i++)
                if (string.Equals(_cols[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        internal int IndexOf(Column c) => _cols.IndexOf(c);

        /// <summary>Adds an unnamed column at the end and returns it.</summary>
        public Column Add()
        {
            var c = new Column(_grid);
            _cols.Add(c);
            _grid.ColumnAdded(c);
            return c;
        }

        /// <summary>Removes the column at a grid index (not a fixed one).</summary>
        public void RemoveAt(int index)
        {
            if (index < _fixed) throw new ArgumentOutOfRangeException(nameof(index), "Fixed columns cannot be removed.");
            var c = _cols[index];
            _cols.RemoveAt(index);
            _grid.ColumnRemoved(c);
        }
    }
}
