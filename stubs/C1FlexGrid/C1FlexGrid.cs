// Stand-in for ComponentOne's C1FlexGrid, written for this project: a small grid control over
// a DataGridView in virtual mode, with the members the project's code calls. Not ComponentOne code.
//
// Indexing: grid row 0 is the header (Rows.Fixed == 1), so data item i of the source is grid
// row i + Rows.Fixed and Rows.Count counts the header. Grid column 0 is a row-header column
// (Cols.Fixed == 1), so the data columns are 1 .. Cols.Count - 1.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using C1.Util.Localization;
using C1.Win.C1FlexGrid.Util.BaseControls;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : UserControl, ISupportInitialize
    {
        private readonly FlexView _view;
        private object _dataSource;
        private BindingSource _bs;
        private PropertyDescriptorCollection _props;
        private int _row = -1, _col = -1;
        private int _busy;      // > 0 while the grid moves the view's current cell itself
        private int _suspend;   // > 0 while columns are generated in one go
        private int _applying;  // > 0 while column settings are pushed to the view
        private int _pushing;   // > 0 while the view commits an edited value
        private int _refreshing; // > 0 while rows are reloaded; the current row is then set from the source
        private bool _allowEditing = true;
        private AllowSortingEnum _allowSorting = AllowSortingEnum.Free;
        private bool _autoClipboard;
        private ClipboardCopyModeEnum _clipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
        private BorderStyleEnum _borderStyle = BorderStyleEnum.FixedSingle;
        private bool _extendLastCol;
        private SelectionModeEnum _selectionMode = SelectionModeEnum.Default;
        private Column _sortCol;
        private bool _sortDesc;

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            _view = new FlexView(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                MultiSelect = false,
                StandardTab = true,
                RowHeadersWidth = 22,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            _view.RowTemplate.Height = Rows.DefaultSize;
            _view.CellValueNeeded += ViewCellValueNeeded;
            _view.CellValuePushed += ViewCellValuePushed;
            _view.CellBeginEdit += ViewCellBeginEdit;
            _view.CellEndEdit += (s, e) => OnAfterEdit(new RowColEventArgs(e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed));
            _view.CurrentCellDirtyStateChanged += ViewCurrentCellDirtyStateChanged;
            _view.CurrentCellChanged += ViewCurrentCellChanged;
            _view.CellMouseEnter += (s, e) => OnMouseEnterCell(new RowColEventArgs(e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed));
            _view.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= EditorKeyDown;
                e.Control.KeyDown += EditorKeyDown;
            };
            _view.CellPainting += ViewCellPainting;
            _view.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            _view.ColumnHeaderMouseClick += ViewColumnHeaderMouseClick;
            _view.ColumnWidthChanged += ViewColumnWidthChanged;
            // The view fills the control, so mouse positions need no translation.
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
            _view.KeyPress += (s, e) => OnKeyPress(e);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.MouseClick += ViewMouseClick;
            _view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(_view);
            ApplyGridSettings();
        }

        // ---- events ----

        /// <summary>After the rows were reloaded from the data source (any change of the bound list).</summary>
        public event ListChangedEventHandler AfterDataRefresh;
        /// <summary>Before the user starts editing a cell; set Cancel to refuse.</summary>
        public event RowColEventHandler BeforeEdit;
        /// <summary>After the user finished editing a cell.</summary>
        public event RowColEventHandler AfterEdit;
        /// <summary>After a cell value changed through the grid (user edit or indexer).</summary>
        public event RowColEventHandler CellChanged;
        /// <summary>After the user ticked or cleared a check box cell.</summary>
        public event RowColEventHandler CellChecked;
        public event RowColEventHandler MouseEnterCell;
        /// <summary>A key pressed in the cell editor, whose keys the grid's KeyDown does not see.</summary>
        public event KeyEventHandler KeyDownEdit;
        /// <summary>After the current cell changed (Row or Col).</summary>
        public event EventHandler EnterCell;
        /// <summary>After the current row or column changed.</summary>
        public event EventHandler RowColChange;
        /// <summary>For each painted cell when DrawMode is OwnerDraw.</summary>
        public event OwnerDrawCellEventHandler OwnerDrawCell;

        protected virtual void OnAfterDataRefresh(ListChangedEventArgs e) => AfterDataRefresh?.Invoke(this, e);
        protected virtual void OnBeforeEdit(RowColEventArgs e) => BeforeEdit?.Invoke(this, e);
        protected virtual void OnAfterEdit(RowColEventArgs e) => AfterEdit?.Invoke(this, e);
        protected virtual void OnCellChanged(RowColEventArgs e) => CellChanged?.Invoke(this, e);
        protected virtual void OnCellChecked(RowColEventArgs e) => CellChecked?.Invoke(this, e);
        protected virtual void OnMouseEnterCell(RowColEventArgs e) => MouseEnterCell?.Invoke(this, e);
        private void EditorKeyDown(object sender, KeyEventArgs e) => KeyDownEdit?.Invoke(this, e);
        protected virtual void OnEnterCell(EventArgs e) => EnterCell?.Invoke(this, e);
        protected virtual void OnRowColChange(EventArgs e) => RowColChange?.Invoke(this, e);
        protected virtual void OnOwnerDrawCell(OwnerDrawCellEventArgs e) => OwnerDrawCell?.Invoke(this, e);

        // ---- properties ----

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RowCollection Rows { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnCollection Cols { get; }

        /// <summary>
        /// A BindingSource, DataTable, DataView or other list. Setting it makes one column per field
        /// (Name = field name) and one row per item; null leaves the columns and an empty grid.
        /// </summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_bs != null)
                {
                    _bs.ListChanged -= SourceListChanged;
                    _bs.PositionChanged -= SourcePositionChanged;
                }
                _dataSource = value;
                _bs = value == null ? null : value as BindingSource ?? new BindingSource(value, null);
                if (_bs != null)
                {
                    _bs.ListChanged += SourceListChanged;
                    _bs.PositionChanged += SourcePositionChanged;
                }
                _sortCol = null;
                _refreshing++;
                try
                {
                    RefreshProps();
                    Rows.Unbound.Clear();
                    if (_bs != null) GenerateColumns();
                    RefreshColumnKinds();
                    SyncRowCount();
                }
                finally { _refreshing--; }
                _view.Invalidate();
                SyncCurrentFromSource();
                OnAfterDataRefresh(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        /// <summary>The BindingSource the rows come from (the given one, or one made around a table), or null.</summary>
        protected BindingSource DataBindingSource => _bs;

        /// <summary>The DataTable behind the data source, or null.</summary>
        protected DataTable DataTable => (_bs?.List as DataView)?.Table;

        /// <summary>The DataGridView that shows the grid.</summary>
        protected DataGridView View => _view;

        [DefaultValue(true)]
        public bool AllowEditing
        {
            get { return _allowEditing; }
            set
            {
                _allowEditing = value;
                foreach (var c in Cols.List) ApplyColumn(c);
            }
        }

        [DefaultValue(AllowSortingEnum.Free)]
        public AllowSortingEnum AllowSorting
        {
            get { return _allowSorting; }
            set
            {
                _allowSorting = value;
                foreach (var c in Cols.List) ApplyColumn(c);
            }
        }

        /// <summary>Ctrl+C copies the selected cells.</summary>
        [DefaultValue(false)]
        public bool AutoClipboard
        {
            get { return _autoClipboard; }
            set { _autoClipboard = value; ApplyGridSettings(); }
        }

        [DefaultValue(ClipboardCopyModeEnum.DataOnly)]
        public ClipboardCopyModeEnum ClipboardCopyMode
        {
            get { return _clipboardCopyMode; }
            set { _clipboardCopyMode = value; ApplyGridSettings(); }
        }

        [DefaultValue(BorderStyleEnum.FixedSingle)]
        public new BorderStyleEnum BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; ApplyGridSettings(); }
        }

        [DefaultValue(DrawModeEnum.Normal)]
        public DrawModeEnum DrawMode { get; set; }

        /// <summary>The last visible column takes up the remaining width.</summary>
        [DefaultValue(false)]
        public bool ExtendLastCol
        {
            get { return _extendLastCol; }
            set { _extendLastCol = value; ApplyExtend(); }
        }

        [DefaultValue(FocusRectEnum.Light)]
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;

        [DefaultValue(KeyActionEnum.MoveDown)]
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;

        [DefaultValue(KeyActionEnum.None)]
        public KeyActionEnum KeyActionTab { get; set; } = KeyActionEnum.None;

        /// <summary>Stored only; the grid has no texts of its own to translate.</summary>
        [DefaultValue(Language.CurrentCulture)]
        public Language Language { get; set; }

        [DefaultValue(SelectionModeEnum.Default)]
        public SelectionModeEnum SelectionMode
        {
            get { return _selectionMode; }
            set { _selectionMode = value; ApplyGridSettings(); }
        }

        /// <summary>Current grid row, -1 for none. Moving onto a bound row moves the BindingSource's Position.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Row
        {
            get { return _row; }
            set { MoveTo(value, _col >= Cols.Fixed ? _col : FirstDataCol(), false); }
        }

        /// <summary>Current grid column, -1 for none.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Col
        {
            get { return _col; }
            set { MoveTo(_row, value, false); }
        }

        /// <summary>Cell value by grid row and grid column; see GetData and SetData.</summary>
        public object this[int row, int col]
        {
            get { return GetData(row, col); }
            set { SetData(row, col, value); }
        }

        /// <summary>Cell value by grid row and column name.</summary>
        public object this[int row, string colName]
        {
            get { return GetData(row, ColIndex(colName)); }
            set { SetData(row, ColIndex(colName), value); }
        }

        // ---- cells ----

        /// <summary>
        /// The value of a cell: for a bound row the field value of its item (DBNull stays DBNull),
        /// for an unbound row what was stored, for the header row the column's Caption, and null
        /// in the fixed column.
        /// </summary>
        public virtual object GetData(int row, int col)
        {
            CheckCell(row, col);
            var c = Cols[col];
            if (row < Rows.Fixed) return col < Cols.Fixed ? null : c.Caption;
            if (col < Cols.Fixed) return null;
            int i = row - Rows.Fixed, bound = BoundCount;
            if (i < bound) return FieldOf(c)?.GetValue(_bs[i]);
            object v;
            Rows.Unbound[i - bound].Values.TryGetValue(c, out v);
            return v;
        }

        /// <summary>
        /// Sets a cell: a bound row writes the field of its item (converted to the field's type,
        /// null or "" become DBNull), an unbound row stores the value, the header row sets the
        /// Caption. Raises CellChanged when the value changed.
        /// </summary>
        public virtual void SetData(int row, int col, object value)
        {
            CheckCell(row, col);
            var c = Cols[col];
            if (row < Rows.Fixed)
            {
                if (col >= Cols.Fixed) c.Caption = value?.ToString();
                return;
            }
            if (col < Cols.Fixed) return;
            object old = GetData(row, col);
            int i = row - Rows.Fixed, bound = BoundCount;
            if (i < bound)
            {
                var pd = FieldOf(c);
                if (pd == null || pd.IsReadOnly) return;
                object item = _bs[i];
                if (item is DataRowView drv) drv.Row[pd.Name] = ConvertTo(value, pd.PropertyType, true); // straight to the row: no edit left pending
                else pd.SetValue(item, ConvertTo(value, pd.PropertyType, false));
            }
            else
            {
                Rows.Unbound[i - bound].Values[c] = ConvertTo(value, c.DataType, false);
            }
            if (i < _view.RowCount && c.View != null) _view.InvalidateCell(c.View.Index, i);
            if (!Equals(old, GetData(row, col))) OnCellChanged(new RowColEventArgs(row, col));
        }

        /// <summary>First grid row at or after rowStart whose cell in col shows exactly this text, or -1.</summary>
        public int FindRow(string strFind, int rowStart, int col, bool caseSensitive)
        {
            var cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int r = Math.Max(rowStart, Rows.Fixed); r < Rows.Count; r++)
            {
                object v = GetData(r, col);
                string s = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
                if (string.Equals(s, strFind ?? "", cmp)) return r;
            }
            return -1;
        }

        /// <summary>Opens the editor on the current cell.</summary>
        public void StartEditing()
        {
            ApplyCurrentToView();
            if (_view.CurrentCell == null) return;
            _view.Focus();
            _view.BeginEdit(true);
        }

        /// <summary>Makes the cell current and opens its editor.</summary>
        public void StartEditing(int row, int col)
        {
            MoveTo(row, col, false);
            StartEditing();
        }

        /// <summary>Commits a pending edit.</summary>
        public void FinishEditing() => FinishEditing(false);

        /// <summary>Commits, or with cancel drops, a pending edit.</summary>
        public void FinishEditing(bool cancel)
        {
            if (!_view.IsCurrentCellInEditMode) return;
            if (cancel) _view.CancelEdit();
            _view.EndEdit();
        }

        /// <summary>
        /// Writes the visible columns (captions first, then every row) as an Excel 2003 XML
        /// spreadsheet, which Excel and LibreOffice open.
        /// </summary>
        public void SaveExcel(string fileName)
        {
            FinishEditing();
            // C1FlexGrid's SaveExcel writes a binary Excel workbook, .xls, or .xlsx when asked.
            // This stub writes Excel 2003 XML spreadsheet text under whatever name it gets, even
            // one ending in .xls.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (var w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("Name", ss, string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
                w.WriteStartElement("Table", ss);
                for (int r = 0; r < Rows.Count; r++)
                {
                    w.WriteStartElement("Row", ss);
                    for (int c = Cols.Fixed; c < Cols.Count; c++)
                    {
                        var col = Cols[c];
                        if (!col.Visible || col.WidthSetting == 0) continue;
                        object v = GetData(r, c);
                        bool number = r >= Rows.Fixed && IsNumber(v);
                        string text = v == null || v is DBNull ? ""
                            : number ? Convert.ToString(v, CultureInfo.InvariantCulture)
                            : v is IFormattable f && col.Format != "" ? f.ToString(col.Format, CultureInfo.CurrentCulture)
                            : v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                            : Convert.ToString(v, CultureInfo.CurrentCulture);
                        w.WriteStartElement("Cell", ss);
                        w.WriteStartElement("Data", ss);
                        w.WriteAttributeString("Type", ss, number ? "Number" : "String");
                        w.WriteString(text);
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        public void BeginInit() => ((ISupportInitialize)_view).BeginInit();

        public void EndInit() => ((ISupportInitialize)_view).EndInit();

        // ---- protected helpers for derived grids ----

        /// <summary>Grid index of the column with this name, or -1.</summary>
        protected int ColIndex(string name) => Cols.IndexOf(name);

        /// <summary>The field the column shows, or null when its Name matches none.</summary>
        protected PropertyDescriptor FieldOf(Column c)
        {
            if (_props == null || c == null || c.Name.Length == 0) return null;
            return _props.Find(c.Name, true);
        }

        // ---- internals used by rows and columns ----

        internal int BoundCount => _bs?.Count ?? 0;

        internal object GetDataItem(int i) => i >= 0 && i < BoundCount ? _bs[i] : null;

        internal Type FieldType(Column c)
        {
            var t = FieldOf(c)?.PropertyType ?? typeof(object);
            return Nullable.GetUnderlyingType(t) ?? t;
        }

        internal int DefaultColumnWidth(Column c) => Cols.IndexOf(c) < Cols.Fixed ? _view.RowHeadersWidth : 100;

        internal void ColumnAdded(Column c)
        {
            if (_suspend > 0) return;
            InsertViewColumn(c);
        }

        internal void ColumnRemoved(Column c)
        {
            if (c == _sortCol) _sortCol = null;
            if (c.View != null)
            {
                _busy++;
                try { _view.Columns.Remove(c.View); }
                finally { _busy--; }
                c.View = null;
            }
            if (_col >= Cols.Count) _col = Cols.Count - 1;
            ApplyExtend();
            ApplyCurrentToView();
        }

        internal void ColumnChanged(Column c, bool kindMayChange)
        {
            if (_suspend > 0) return;
            if (kindMayChange && c.View != null && NeedsNewViewColumn(c))
            {
                var old = c.View;
                _busy++;
                try
                {
                    InsertViewColumn(c); // lands before the old one, so rows are never dropped
                    _view.Columns.Remove(old);
                }
                finally { _busy--; }
                ApplyCurrentToView();
                return;
            }
            ApplyColumn(c);
            ApplyExtend();
        }

        internal void ApplyFixed()
        {
            _view.ColumnHeadersVisible = Rows.Fixed > 0;
            RebuildView();
        }

        internal void ApplyRowHeight()
        {
            _view.RowTemplate.Height = Rows.DefaultSize;
            int n = _view.RowCount;
            if (n == 0) return;
            _busy++;
            try
            {
                _view.Rows.Clear();
                _view.RowCount = n;
            }
            finally { _busy--; }
            ApplyCurrentToView();
        }

        /// <summary>Makes the view's row count follow Rows.Count (the view needs a column to hold rows).</summary>
        internal void SyncRowCount()
        {
            int n = _view.Columns.Count == 0 ? 0 : Rows.Count - Rows.Fixed;
            if (_view.RowCount != n)
            {
                _busy++;
                try
                {
                    if (n == 0) _view.Rows.Clear();
                    else _view.RowCount = n;
                }
                catch (InvalidOperationException)
                {
                    // Called from inside one of the view's own events: try again once it returns.
                    if (IsHandleCreated) BeginInvoke((Action)SyncRowCount);
                    return;
                }
                finally { _busy--; }
            }
            if (_row >= Rows.Count && _refreshing == 0) MoveTo(Rows.Count > Rows.Fixed ? Rows.Count - 1 : -1, _col, false);
            else ApplyCurrentToView();
        }

        // ---- data source ----

        private void RefreshProps()
        {
            _props = _bs == null ? null : ((ITypedList)_bs).GetItemProperties(null);
        }

        private void GenerateColumns()
        {
            if (_props == null) return;
            _suspend++;
            try
            {
                Cols.Count = Cols.Fixed;
                foreach (PropertyDescriptor pd in _props)
                {
                    if (typeof(System.Collections.IList).IsAssignableFrom(pd.PropertyType)) continue; // relations
                    var c = Cols.Add();
                    c.Name = pd.Name;
                    c.Caption = pd.DisplayName;
                }
            }
            finally { _suspend--; }
            RebuildView();
        }

        private void RefreshColumnKinds()
        {
            for (int i = Cols.Fixed; i < Cols.Count; i++) ColumnChanged(Cols[i], true);
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            _refreshing++;
            try
            {
                switch (e.ListChangedType)
                {
                    case ListChangedType.PropertyDescriptorAdded:
                    case ListChangedType.PropertyDescriptorDeleted:
                    case ListChangedType.PropertyDescriptorChanged:
                        RefreshProps();
                        RefreshColumnKinds();
                        break;
                    case ListChangedType.Reset:
                        RefreshProps();
                        if (Cols.Count == Cols.Fixed) GenerateColumns();
                        break;
                }
                Rows.Unbound.Clear();
                SyncRowCount();
            }
            finally { _refreshing--; }
            _view.Invalidate();
            if (e.ListChangedType != ListChangedType.ItemChanged && _busy == 0) SyncCurrentFromSource();
            OnAfterDataRefresh(e);
        }

        private void SourcePositionChanged(object sender, EventArgs e)
        {
            if (_busy == 0) SyncCurrentFromSource();
        }

        private void SyncCurrentFromSource()
        {
            int pos = _bs?.Position ?? -1;
            int row = pos >= 0 && pos < BoundCount ? pos + Rows.Fixed : -1;
            if (row < 0 && _bs == null && _row >= 0 && _row < Rows.Count) row = _row;
            int col = _col >= Cols.Fixed && _col < Cols.Count ? _col : FirstDataCol();
            MoveTo(row, col, false);
        }

        private static object ConvertTo(object value, Type type, bool dbNull)
        {
            object empty = dbNull ? DBNull.Value : null;
            if (value == null || value is DBNull) return empty;
            type = type == null ? typeof(object) : Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (value is string s && s.Trim().Length == 0) return empty;
            if (value is IConvertible) return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            return TypeDescriptor.GetConverter(type).ConvertFrom(value);
        }

        private static bool IsNumber(object v) =>
            v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal;

        private void CheckCell(int row, int col)
        {
            if (row < 0 || row >= Rows.Count) throw new ArgumentOutOfRangeException(nameof(row), row, "No such grid row.");
            if (col < 0 || col >= Cols.Count) throw new ArgumentOutOfRangeException(nameof(col), col, "No such grid column.");
        }

        // ---- current cell ----

        private int FirstDataCol()
        {
            for (int c = Cols.Fixed; c < Cols.Count; c++)
                if (Cols[c].Visible && Cols[c].WidthSetting != 0) return c;
            return Cols.Count > Cols.Fixed ? Cols.Fixed : -1;
        }

        private void MoveTo(int row, int col, bool fromView)
        {
            row = Math.Max(-1, Math.Min(row, Rows.Count - 1));
            col = Math.Max(-1, Math.Min(col, Cols.Count - 1));
            if (row == _row && col == _col)
            {
                if (!fromView) ApplyCurrentToView();
                return;
            }
            _row = row;
            _col = col;
            _busy++;
            try
            {
                int di = row - Rows.Fixed;
                if (di >= 0 && di < BoundCount && _bs.Position != di) _bs.Position = di;
                if (!fromView) ApplyCurrentToView();
            }
            finally { _busy--; }
            OnRowColChange(EventArgs.Empty);
            OnEnterCell(EventArgs.Empty);
        }

        private void ApplyCurrentToView()
        {
            int vr = _row - Rows.Fixed, vc = _col - Cols.Fixed;
            if (vr < 0 || vr >= _view.RowCount) vr = -1;
            if (vc < 0 || vc >= _view.ColumnCount || !_view.Columns[vc].Visible)
            {
                vc = -1;
                for (int i = 0; i < _view.ColumnCount && vc < 0; i++)
                    if (_view.Columns[i].Visible) vc = i;
            }
            if (vr < 0 || vc < 0) vr = vc = -1;
            // Moving the view's cell while it commits an edit would commit it again, without end.
            if (_pushing > 0) return;
            var cur = _view.CurrentCell;
            if (cur == null ? vr < 0 : cur.RowIndex == vr && cur.ColumnIndex == vc) return;
            _busy++;
            try { _view.CurrentCell = vr < 0 ? null : _view.Rows[vr].Cells[vc]; }
            catch (InvalidOperationException)
            {
                if (IsHandleCreated) BeginInvoke((Action)ApplyCurrentToView);
            }
            finally { _busy--; }
        }

        private void ViewCurrentCellChanged(object sender, EventArgs e)
        {
            if (_busy > 0) return;
            var cc = _view.CurrentCell;
            if (cc != null) MoveTo(cc.RowIndex + Rows.Fixed, cc.ColumnIndex + Cols.Fixed, true);
        }

        /// <summary>Enter and Tab as set by KeyActionEnter and KeyActionTab. Enter also raises KeyPress('\r').</summary>
        internal bool HandleKey(Keys keyData)
        {
            Keys code = keyData & Keys.KeyCode, mods = keyData & Keys.Modifiers;
            KeyActionEnum action;
            bool back = false;
            if (code == Keys.Enter && mods == Keys.None) action = KeyActionEnter;
            else if (code == Keys.Tab && (mods == Keys.None || mods == Keys.Shift))
            {
                action = KeyActionTab;
                back = mods == Keys.Shift;
                if (action == KeyActionEnum.None) return false; // the view passes the focus on
            }
            else return false;

            if (_view.IsCurrentCellInEditMode && !_view.EndEdit()) return true;
            int row = _row, col = _col;
            if (code == Keys.Enter)
            {
                var kp = new KeyPressEventArgs('\r');
                OnKeyPress(kp);
                if (kp.Handled || row != _row || col != _col) return true;
            }
            if (row < Rows.Fixed) return false;
            if (action == KeyActionEnum.None) return true;
            int step = back ? -1 : 1;
            if (action == KeyActionEnum.MoveDown)
            {
                int nr = row + step;
                if (nr >= Rows.Fixed && nr < Rows.Count) MoveTo(nr, col, false);
                return true;
            }
            for (int c = col + step; c >= Cols.Fixed && c < Cols.Count; c += step)
                if (Cols[c].Visible && Cols[c].WidthSetting != 0) { MoveTo(row, c, false); return true; }
            int next = row + step;
            if (next >= Rows.Fixed && next < Rows.Count)
            {
                for (int c = back ? Cols.Count - 1 : Cols.Fixed; c >= Cols.Fixed && c < Cols.Count; c += step)
                    if (Cols[c].Visible && Cols[c].WidthSetting != 0) { MoveTo(next, c, false); return true; }
            }
            else if (action == KeyActionEnum.MoveAcrossOut)
            {
                FindForm()?.SelectNextControl(_view, !back, true, true, true);
            }
            return true;
        }

        // ---- view columns ----

        private static bool IsBool(Type t) => t == typeof(bool);

        private bool NeedsNewViewColumn(Column c)
        {
            Type t = c.DataType;
            if (IsBool(t) != c.View is DataGridViewCheckBoxColumn) return true;
            return !IsBool(t) && c.View.ValueType != (t == typeof(object) ? null : t);
        }

        private void InsertViewColumn(Column c)
        {
            int vi = Cols.IndexOf(c) - Cols.Fixed;
            if (vi < 0) { ApplyColumn(c); return; }
            Type t = c.DataType;
            DataGridViewColumn v = IsBool(t) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            if (!IsBool(t) && t != typeof(object)) v.ValueType = t;
            v.DefaultCellStyle.DataSourceNullValue = DBNull.Value;
            v.Tag = c;
            c.View = v;
            _busy++;
            try { _view.Columns.Insert(Math.Min(vi, _view.Columns.Count), v); }
            finally { _busy--; }
            ApplyColumn(c);
            ApplyExtend();
            if (_suspend == 0) SyncRowCount();
        }

        private void RebuildView()
        {
            _busy++;
            try
            {
                _view.Columns.Clear();
                foreach (var c in Cols.List) c.View = null;
            }
            finally { _busy--; }
            ApplyColumn(Cols.Fixed > 0 ? Cols[0] : null);
            if (Cols.Fixed == 0) _view.RowHeadersVisible = false;
            // The rows come back once every column is in: rows added to a view of a few columns that
            // is still scrolled right make it paint past its columns (ArgumentOutOfRangeException).
            _suspend++;
            try { for (int i = Cols.Fixed; i < Cols.Count; i++) InsertViewColumn(Cols[i]); }
            finally { _suspend--; }
            SyncRowCount();
        }

        private void ApplyColumn(Column c)
        {
            if (c == null) return;
            _applying++;
            try
            {
                if (Cols.IndexOf(c) < Cols.Fixed)
                {
                    _view.RowHeadersVisible = c.Visible && c.WidthSetting != 0;
                    if (c.WidthSetting > 0) _view.RowHeadersWidth = Math.Max(4, c.WidthSetting);
                    return;
                }
                var v = c.View;
                if (v == null) return;
                v.HeaderText = c.Caption;
                v.Visible = c.Visible && c.WidthSetting != 0;
                if (c.WidthSetting > 0) v.Width = Math.Max(v.MinimumWidth, c.WidthSetting);
                v.DefaultCellStyle.Format = c.Format;
                v.ReadOnly = !(_allowEditing && c.AllowEditing);
                v.SortMode = _allowSorting == AllowSortingEnum.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
            }
            finally { _applying--; }
        }

        private void ApplyExtend()
        {
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn v in _view.Columns)
                if (v.Visible) last = v;
            _applying++;
            try
            {
                foreach (DataGridViewColumn v in _view.Columns)
                {
                    var mode = _extendLastCol && v == last ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                    if (v.AutoSizeMode == mode) continue;
                    // Filling, the column keeps at least its own width (it fills only the room left);
                    // no longer filling, it takes its own width back, not what filling gave it.
                    int own = v.Tag is Column c && c.WidthSetting > 0 ? c.WidthSetting : 100;
                    v.MinimumWidth = mode == DataGridViewAutoSizeColumnMode.Fill ? own : 5;
                    v.AutoSizeMode = mode;
                    if (mode == DataGridViewAutoSizeColumnMode.NotSet) v.Width = own;
                }
            }
            finally { _applying--; }
        }

        private void ApplyGridSettings()
        {
            // SelectionModeEnum.Row gives full-row selection here, and every other mode, ranges
            // and list-box selection included, gives a single selected cell, because MultiSelect
            // is off. C1FlexGrid's Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox
            // and MultiRange modes each select differently.
            _view.SelectionMode = _selectionMode == SelectionModeEnum.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            // This stub relies on the DataGridView's own copy, so AutoClipboard only copies here.
            // C1FlexGrid's AutoClipboard also cuts, pastes and deletes. Every ClipboardCopyMode
            // except None copies the cells without headers in this stub, whereas C1FlexGrid copies
            // the column or row headers too in its modes that name them.
            _view.ClipboardCopyMode = _autoClipboard && _clipboardCopyMode != ClipboardCopyModeEnum.None
                ? DataGridViewClipboardCopyMode.EnableWithoutHeaderText
                : DataGridViewClipboardCopyMode.Disable;
            // BorderStyleEnum values other than None and FixedSingle all become a 3D border in
            // this stub, while C1FlexGrid draws Light3D and XpThemes as borders of their own.
            _view.BorderStyle = _borderStyle == BorderStyleEnum.None ? System.Windows.Forms.BorderStyle.None
                : _borderStyle == BorderStyleEnum.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle
                : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        // ---- view events ----

        private void ViewCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int row = e.RowIndex + Rows.Fixed, col = e.ColumnIndex + Cols.Fixed;
            if (row < Rows.Count && col < Cols.Count) e.Value = GetData(row, col);
        }

        private void ViewCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int row = e.RowIndex + Rows.Fixed, col = e.ColumnIndex + Cols.Fixed;
            if (row >= Rows.Count || col >= Cols.Count) return;
            object old = GetData(row, col);
            _pushing++;
            try { SetData(row, col, e.Value); }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException
                                       || ex is OverflowException || ex is DataException)
            {
                return; // the field refuses the value: the cell keeps the old one
            }
            finally { _pushing--; }
            if (IsBool(Cols[col].DataType) && !Equals(old, GetData(row, col))) OnCellChecked(new RowColEventArgs(row, col));
        }

        private void ViewMouseClick(object sender, MouseEventArgs e)
        {
            // A click on an editable check box is the box's: the view ticks or clears it right after
            // this event, so the grid raises no MouseClick that would flip it back.
            var hit = _view.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && _view[hit.ColumnIndex, hit.RowIndex] is DataGridViewCheckBoxCell box && !box.ReadOnly)
            {
                Rectangle r = _view.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
                if (box.ContentBounds.Contains(e.X - r.X, e.Y - r.Y)) return;
            }
            OnMouseClick(e);
        }

        private void ViewCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int col = e.ColumnIndex + Cols.Fixed;
            if (!_allowEditing || col >= Cols.Count || !Cols[col].AllowEditing)
            {
                e.Cancel = true;
                return;
            }
            var a = new RowColEventArgs(e.RowIndex + Rows.Fixed, col);
            OnBeforeEdit(a);
            e.Cancel = a.Cancel;
        }

        private void ViewCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box takes effect as soon as it is clicked.
            if (_view.IsCurrentCellDirty && _view.CurrentCell is DataGridViewCheckBoxCell)
                _view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void ViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DrawMode != DrawModeEnum.OwnerDraw || OwnerDrawCell == null) return;
            var style = new CellStyle { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            string text = e.FormattedValue as string ?? "";
            var a = new OwnerDrawCellEventArgs(this, e.Graphics, e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed, style, e.CellBounds, text);
            OnOwnerDrawCell(a);
            if (a.Handled)
            {
                e.Handled = true;
                return;
            }
            var st = a.Style ?? style;
            // The view paints the cell with this same style object after the event.
            e.CellStyle.BackColor = st.BackColor;
            e.CellStyle.ForeColor = st.ForeColor;
            if (st.Font != null) e.CellStyle.Font = st.Font;
            if (a.Text == text || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.ClipBounds, selected);
            TextRenderer.DrawText(e.Graphics, a.Text ?? "", e.CellStyle.Font ?? Font, e.CellBounds,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void ViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Without a bound list that supports sorting, a header click sorts nothing in this
            // stub, whereas C1FlexGrid also sorts unbound rows itself.
            if (_allowSorting == AllowSortingEnum.None || _bs == null || !_bs.SupportsSorting || e.Button != MouseButtons.Left) return;
            var c = Cols[e.ColumnIndex + Cols.Fixed];
            var pd = FieldOf(c);
            if (pd == null) return;
            bool desc = c == _sortCol && !_sortDesc;
            FinishEditing();
            try { _bs.Sort = pd.Name + (desc ? " DESC" : " ASC"); }
            catch (ArgumentException) { return; } // a field name the sort syntax cannot take
            _sortCol = c;
            _sortDesc = desc;
            foreach (DataGridViewColumn v in _view.Columns)
                v.HeaderCell.SortGlyphDirection = v == c.View ? (_sortDesc ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
        }

        private void ViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_applying > 0 || !(e.Column.Tag is Column c) || e.Column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) return;
            c.WidthSetting = e.Column.Width;
        }

        // ---- control plumbing ----

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!_view.Focused) _view.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _view.BackgroundColor = BackColor;
            _view.DefaultCellStyle.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _view.DefaultCellStyle.ForeColor = ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _bs != null)
            {
                _bs.ListChanged -= SourceListChanged;
                _bs.PositionChanged -= SourcePositionChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>The DataGridView inside: routes Enter and Tab to the grid's key actions.</summary>
        private sealed class FlexView : DataGridView
        {
            private readonly C1FlexGrid _owner;

            public FlexView(C1FlexGrid owner)
            {
                _owner = owner;
                DoubleBuffered = true;
            }

            /// <summary>
            /// Any FocusRect except None shows the DataGridView's own focus cue in this stub.
            /// C1FlexGrid draws the Light, Heavy, Solid, Raised and Inset rectangles each in its
            /// own way.
            /// </summary>
            protected override bool ShowFocusCues => _owner.FocusRect != FocusRectEnum.None && base.ShowFocusCues;

            protected override bool ProcessDialogKey(Keys keyData) => _owner.HandleKey(keyData) || base.ProcessDialogKey(keyData);

            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => _owner.HandleKey(e.KeyData) || base.ProcessDataGridViewKey(e);
        }
    }
}
