using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// The grids' helpers: binding with the saved column layout (SY_SYSGRIDSET, one row per
    /// column under the layout key TABLENAME and the variant GRIDLB), the column set-up dialog,
    /// and the line-entry helpers of the edit forms.
    /// </summary>
    public static class MyC1GridClass
    {
        /// <summary>
        /// Binds the grid to the BindingSource (one column per field) and applies the layout saved
        /// under the key and variant: the saved columns first, in their saved order, with their
        /// captions, widths and visibility; the other fields follow as they come. The columns named
        /// in strColRead are read-only.
        /// </summary>
        public static void GetC1FlexGrid(this MyC1FlexGrid myC1FlexGrid1, BindingSource bs, string strKey = null, string[] strColRead = null, string strGridLb = "")
        {
            myC1FlexGrid1.DataSource = bs;
            if (!string.IsNullOrEmpty(strKey))
            {
                ApplyLayout(myC1FlexGrid1, Layout(strKey, strGridLb));
            }
            if (strColRead != null)
            {
                foreach (string name in strColRead)
                {
                    var col = name == null ? null : myC1FlexGrid1.Cols[name.Trim()];
                    if (col != null) col.AllowEditing = false;
                }
            }
        }

        /// <summary>The saved layout of the key and variant, in column order.</summary>
        private static DataTable Layout(string strKey, string strGridLb)
        {
            return new RunSqlCommon().GetDataTableSql(
                "select FIELNAME, CAPTION, WIDTH, VISIBLE from SY_SYSGRIDSET where upper(TABLENAME)=upper(@p0) and GRIDLB=@p1 order by XH, ID",
                "SY_SYSGRIDSET", strKey, strGridLb ?? "");
        }

        private static void ApplyLayout(MyC1FlexGrid grid, DataTable layout)
        {
            if (layout.Rows.Count == 0) return;
            var names = new List<string>();
            var captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int c = grid.Cols.Fixed; c < grid.Cols.Count; c++)
            {
                names.Add(grid.Cols[c].Name);
                captions[grid.Cols[c].Name] = grid.Cols[c].Caption;
            }
            var saved = new List<DataRow>();
            foreach (DataRow dr in layout.Rows)
            {
                string name = dr["FIELNAME"].ToString().Trim();
                if (names.Contains(name, StringComparer.OrdinalIgnoreCase) && !saved.Any(x => string.Equals(x["FIELNAME"].ToString().Trim(), name, StringComparison.OrdinalIgnoreCase)))
                {
                    saved.Add(dr);
                }
            }
            // A bound column shows the field its Name gives, so the columns take their new order by
            // taking the names (and their captions) in that order. The rows under the bound ones (the
            // totals row that AfterDataRefresh adds) hold their cells by column: they go with the names.
            var order = saved.Select(dr => names.First(n => string.Equals(n, dr["FIELNAME"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
            order.AddRange(names.Where(n => !order.Contains(n)));
            int first = grid.Rows.Fixed + ((grid.DataSource as BindingSource)?.Count ?? 0);
            var cells = Enumerable.Range(first, grid.Rows.Count - first).Select(r => names.Select(n => grid[r, n]).ToArray()).ToList();
            for (int i = 0; i < order.Count; i++)
            {
                var col = grid.Cols[grid.Cols.Fixed + i];
                if (col.Name == order[i]) continue;
                col.Name = order[i];
                col.Caption = captions[order[i]];
            }
            for (int r = 0; r < cells.Count; r++)
                for (int i = 0; i < names.Count; i++) grid[first + r, names[i]] = cells[r][i];
            foreach (DataRow dr in saved)
            {
                var col = grid.Cols[dr["FIELNAME"].ToString().Trim()];
                string caption = dr["CAPTION"].ToString().Trim();
                if (caption != "") col.Caption = caption;
                col.Width = DataConversion.GetValueInt(dr["WIDTH"]);
                col.Visible = DataConversion.GetValueBool(dr["VISIBLE"]);
            }
        }

        /// <summary>
        /// Adds a column for the field strFiel to the grid bound to bs, with its caption and width;
        /// the user may edit it only where blEdit is set.
        /// </summary>
        public static void ColumnAddC1FlexGrid(this MyC1FlexGrid myC1FlexGrid1, BindingSource bs, bool blEdit, string strFiel, string strCaption, int iWidth, string strKey, string strFormat)
        {
            if (myC1FlexGrid1.DataSource != bs) myC1FlexGrid1.DataSource = bs;
            var col = myC1FlexGrid1.Cols[strFiel] ?? myC1FlexGrid1.Cols.Add();
            col.Name = strFiel;
            col.Caption = strCaption;
            col.Width = iWidth;
            col.AllowEditing = blEdit;
        }

        public static void ColumnAddC1FlexGrid(ref MyC1FlexGrid myC1FlexGrid1, BindingSource bs, bool blEdit, string strFiel, string strCaption, int iWidth, string strKey, string strFormat)
        {
            ColumnAddC1FlexGrid(myC1FlexGrid1, bs, blEdit, strFiel, strCaption, iWidth, strKey, strFormat);
        }

        /// <summary>Filters the list to the rows where one of the fields holds the text; an empty text shows all.</summary>
        public static void MyQuery(BindingSource bs, string strText, params string[] strFiels)
        {
            DataTable dt = (bs.DataSource as DataTable) ?? (bs.List as DataView)?.Table;
            string text = (strText ?? "").Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            var fields = strFiels.Where(f => !string.IsNullOrEmpty(f) && (dt == null || dt.Columns.Contains(f))).ToArray();
            bs.Filter = text == "" || fields.Length == 0 ? null
                : string.Join(" or ", fields.Select(f => string.Format("Convert([{0}], 'System.String') like '%{1}%'", f, text)));
        }

        /// <summary>
        /// The column set-up dialog: the grid's columns in their order with caption, width and
        /// visibility, which the user may change and move up or down. OK saves them as the layout of
        /// the key and variant and returns DialogResult.OK; the caller then binds the grid again.
        /// </summary>
        public static DialogResult ButGridColSet(this string strKey, MyC1FlexGrid myC1FlexGrid1, string strGridLb = "")
        {
            var dt = new DataTable("SY_SYSGRIDSET");
            dt.Columns.Add("FIELNAME", typeof(string));
            dt.Columns.Add("CAPTION", typeof(string));
            dt.Columns.Add("WIDTH", typeof(int));
            dt.Columns.Add("VISIBLE", typeof(bool));
            dt.Columns.Add("COLTYPE", typeof(string));
            for (int c = myC1FlexGrid1.Cols.Fixed; c < myC1FlexGrid1.Cols.Count; c++)
            {
                var col = myC1FlexGrid1.Cols[c];
                if (col.Name == "") continue;
                dt.Rows.Add(col.Name, col.Caption, col.Width, col.Visible, (col.DataType ?? typeof(string)).FullName);
            }
            using (var frm = new FrmGridColSet(dt))
            {
                Form owner = myC1FlexGrid1.FindForm();
                frm.Text = "列设置" + (owner == null || owner.Text == "" ? "" : " - " + owner.Text);
                if (frm.ShowDialog(owner) != DialogResult.OK) return DialogResult.Cancel;
            }
            var sql = new RunSqlCommon();
            sql.ExecuteNonQuery("delete from SY_SYSGRIDSET where upper(TABLENAME)=upper(@p0) and GRIDLB=@p1", strKey, strGridLb ?? "");
            int xh = 0;
            foreach (DataRow dr in dt.Rows)
            {
                sql.ExecuteNonQuery(
                    "insert into SY_SYSGRIDSET (TABLENAME, GRIDLB, FIELNAME, CAPTION, WIDTH, VISIBLE, XH, COLTYPE) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    strKey, strGridLb ?? "", dr["FIELNAME"], dr["CAPTION"].ToString().Trim(), DataConversion.GetValueInt(dr["WIDTH"]),
                    (short)(DataConversion.GetValueBool(dr["VISIBLE"]) ? 1 : 0), ++xh, dr["COLTYPE"]);
            }
            return DialogResult.OK;
        }

        /// <summary>As ButGridColSet(key, grid, variant), keyed by the name of the table the grid shows.</summary>
        public static DialogResult ButGridColSet(MyC1FlexGrid myC1FlexGrid1, string strGridLb = "")
        {
            var bs = myC1FlexGrid1.DataSource as BindingSource;
            return ButGridColSet(((bs?.DataSource ?? myC1FlexGrid1.DataSource) as DataTable)?.TableName ?? "", myC1FlexGrid1, strGridLb);
        }

        /// <summary>The BindingSource's current row, or null when there is none.</summary>
        public static DataRow IsBsCurrent(this BindingSource bs)
        {
            return (bs.Current as DataRowView)?.Row;
        }

        /// <summary>
        /// Draws a line's text in the colour where the field strFiel is empty in the bound row, and
        /// the rows outside the bound list (the totals row) likewise; an empty strFiel colours only those.
        /// </summary>
        public static void MyC1FlexGridRowColor(ref MyC1FlexGrid myC1FlexGrid1, string strFiel, BindingSource bs, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e, Color color)
        {
            int i = e.Row - myC1FlexGrid1.Rows.Fixed;
            if (e.Row < myC1FlexGrid1.Rows.Fixed) return;
            bool colour = i >= bs.Count;
            if (!colour && !string.IsNullOrEmpty(strFiel) && bs[i] is System.Data.DataRowView drv && drv.Row.Table.Columns.Contains(strFiel))
            {
                colour = drv[strFiel].ToString().Trim() == "";
            }
            if (colour && e.Style != null) e.Style.ForeColor = color;
        }

        /// <summary>
        /// Adds the totals row under the grid's lines: 合计 in the first shown text column and the sum
        /// of each named column that the grid has.
        /// </summary>
        public static void AddRowHj(this MyC1FlexGrid myC1FlexGrid1, string[] strCols)
        {
            int first = myC1FlexGrid1.Rows.Fixed;
            int last = myC1FlexGrid1.Rows.Count;
            var row = myC1FlexGrid1.Rows.Add();
            for (int c = myC1FlexGrid1.Cols.Fixed; c < myC1FlexGrid1.Cols.Count; c++)
            {
                // the first shown text column: a number or date column can't hold the word
                if (!myC1FlexGrid1.Cols[c].Visible || (myC1FlexGrid1.Cols[c].DataType ?? typeof(string)) != typeof(string)) continue;
                myC1FlexGrid1[row.Index, c] = "合计";
                break;
            }
            foreach (string strCol in strCols)
            {
                int c = myC1FlexGrid1.Cols.IndexOf(strCol);
                // a date or flag column named among them has no sum
                if (c < 0 || myC1FlexGrid1.Cols[c].DataType == typeof(DateTime) || myC1FlexGrid1.Cols[c].DataType == typeof(bool)) continue;
                decimal sum = 0;
                for (int r = first; r < last; r++) sum += DataConversion.GetValueDecimal(myC1FlexGrid1[r, c]);
                myC1FlexGrid1[row.Index, c] = sum;
            }
        }

        /// <summary>The totals row, added only when blHj is set.</summary>
        public static void AddRowHj(this MyC1FlexGrid myC1FlexGrid1, string[] strCols, bool blHj)
        {
            if (blHj) AddRowHj(myC1FlexGrid1, strCols);
        }

        /// <summary>Commits the grid's open edit and the BindingSource's pending row before a save.</summary>
        public static void MyC1FlexGridSave(MyC1FlexGrid myC1FlexGrid1, BindingSource bs, Form form)
        {
            myC1FlexGrid1.FinishEditing();
            form.Validate();
            bs.EndEdit();
        }

        /// <summary>Deletes the current line after the user confirms.</summary>
        public static void MyC1GridDelete(BindingSource bs, MyC1FlexGrid myC1FlexGrid1)
        {
            if (bs.Current == null)
            {
                "请选择要删除的行！".Message();
                return;
            }
            if (!"确定要删除当前行吗？".MessageOKCancel()) return;
            myC1FlexGrid1.FinishEditing(true);
            bs.RemoveCurrent();
            bs.EndEdit();
        }

        /// <summary>
        /// Moves to the last line's cell in the named column and opens its editor; a text, when
        /// given, is written into the cell first.
        /// </summary>
        public static void MySetFocus(MyC1FlexGrid myC1FlexGrid1, string strCol, string strText)
        {
            int col = myC1FlexGrid1.Cols.IndexOf(strCol);
            int row = myC1FlexGrid1.Rows.Count - 1;
            if (col < 0 || row < myC1FlexGrid1.Rows.Fixed) return;
            if (!string.IsNullOrEmpty(strText)) myC1FlexGrid1[row, col] = strText;
            myC1FlexGrid1.Focus();
            myC1FlexGrid1.StartEditing(row, col);
        }

        /// <summary>
        /// Warns when the current cell's value is already on another line of the same column; with
        /// isDel the current line is then deleted.
        /// </summary>
        public static void MyC1FlexGridRepeatCheck(this MyC1FlexGrid myC1FlexGrid1, bool isDel)
        {
            int row = myC1FlexGrid1.Row, col = myC1FlexGrid1.Col;
            if (row < myC1FlexGrid1.Rows.Fixed || col < myC1FlexGrid1.Cols.Fixed) return;
            string value = myC1FlexGrid1[row, col].ToStrTrim();
            if (value == "") return;
            for (int r = myC1FlexGrid1.Rows.Fixed; r < myC1FlexGrid1.Rows.Count; r++)
            {
                if (r == row || myC1FlexGrid1[r, col].ToStrTrim() != value) continue;
                string.Format("【{0}】与第{1}行重复！", value, r - myC1FlexGrid1.Rows.Fixed + 1).Message(2);
                if (isDel)
                {
                    var bs = myC1FlexGrid1.DataSource as BindingSource;
                    if (bs != null && bs.Position == row - myC1FlexGrid1.Rows.Fixed) bs.RemoveCurrent();
                }
                return;
            }
        }

        /// <summary>The sum of a column over the BindingSource's rows (as filtered).</summary>
        public static decimal MyTj(BindingSource bs, string strCol)
        {
            decimal sum = 0;
            foreach (object item in bs)
            {
                if (item is DataRowView drv && drv.Row.Table.Columns.Contains(strCol)) sum += DataConversion.GetValueDecimal(drv[strCol]);
            }
            return sum;
        }

        /// <summary>The column set-up dialog's form.</summary>
        private class FrmGridColSet : Form
        {
            private readonly DataGridView _dgv;

            public FrmGridColSet(DataTable dt)
            {
                FormBorderStyle = FormBorderStyle.SizableToolWindow;
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                ClientSize = new Size(460, 420);
                _dgv = new DataGridView
                {
                    Name = "DgvCol",
                    Location = new Point(8, 8),
                    Size = new Size(360, 404),
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    AutoGenerateColumns = false,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    MultiSelect = false,
                    RowHeadersWidth = 24,
                    SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                    DataSource = dt
                };
                _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "FIELNAME", DataPropertyName = "FIELNAME", HeaderText = "字段", ReadOnly = true, Width = 90 });
                _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "CAPTION", DataPropertyName = "CAPTION", HeaderText = "标题", Width = 120 });
                _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "WIDTH", DataPropertyName = "WIDTH", HeaderText = "宽度", Width = 55 });
                _dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "VISIBLE", DataPropertyName = "VISIBLE", HeaderText = "显示", Width = 45 });
                _dgv.DataError += (s, e) => e.Cancel = true;
                var up = new Button { Name = "ButUp", Text = "上移", Location = new Point(376, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
                var down = new Button { Name = "ButDown", Text = "下移", Location = new Point(376, 40), Anchor = AnchorStyles.Top | AnchorStyles.Right };
                var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(376, 352), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
                var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(376, 384), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
                up.Click += (s, e) => Move(dt, -1);
                down.Click += (s, e) => Move(dt, 1);
                ok.Click += (s, e) =>
                {
                    _dgv.EndEdit();
                    BindingContext[dt].EndCurrentEdit();
                    DialogResult = DialogResult.OK;
                };
                Controls.AddRange(new Control[] { _dgv, up, down, ok, cancel });
                CancelButton = cancel;
            }

            /// <summary>Moves the current column one place up (-1) or down (1).</summary>
            private void Move(DataTable dt, int step)
            {
                if (_dgv.CurrentRow == null) return;
                _dgv.EndEdit();
                int i = _dgv.CurrentRow.Index, j = i + step;
                if (j < 0 || j >= dt.Rows.Count) return;
                object[] a = dt.Rows[i].ItemArray, b = dt.Rows[j].ItemArray;
                dt.Rows[i].ItemArray = b;
                dt.Rows[j].ItemArray = a;
                _dgv.CurrentCell = _dgv.Rows[j].Cells[_dgv.CurrentCell.ColumnIndex];
            }
        }
    }
}
