/*
 * Turns a grid or a DataTable into a PrintTable of text (column captions, relative widths and one
 * string array per row) and opens a print preview that draws it. The MyPrint overloads gather the
 * columns and rows, and CellText turns each value into text. PrintTable.Preview hooks PrintPage to
 * the document, and PrintPage draws one page per call. The title and header fields go on page 1
 * only, and the caption row repeats on every page. PrintPage carries its place across pages in
 * _next and _page, which BeginPrint resets before each run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>
        /// Prints the grid's visible columns and rows as a table, through a print preview. The
        /// report template of the number can't be had, so every number prints the same table; the
        /// title is the grid's form caption.
        /// </summary>
        public static void MyPrint(MyC1FlexGrid myC1FlexGrid1, int intPrint)
        {
            // A null header means no header fields print under the title.
            MyPrint(myC1FlexGrid1, intPrint, null);
        }

        /// <summary>As MyPrint(grid, number), with header fields (caption: value) under the title.</summary>
        public static void MyPrint(MyC1FlexGrid myC1FlexGrid1, int intPrint, Hashtable hsValue)
        {
            var cols = new List<int>();
            // Columns before Cols.Fixed are the grid's fixed columns and are left out, and so are
            // hidden columns and columns of width 0 or less.
            for (int c = myC1FlexGrid1.Cols.Fixed; c < myC1FlexGrid1.Cols.Count; c++)
            {
                if (myC1FlexGrid1.Cols[c].Visible && myC1FlexGrid1.Cols[c].Width > 0) cols.Add(c);
            }
            // Captions, Widths and every row array are built from the same cols list, so index i
            // means the same column in all three.
            var table = new PrintTable
            {
                Captions = cols.Select(c => myC1FlexGrid1.Cols[c].Caption).ToList(),
                Widths = cols.Select(c => myC1FlexGrid1.Cols[c].Width).ToList()
            };
            for (int r = myC1FlexGrid1.Rows.Fixed; r < myC1FlexGrid1.Rows.Count; r++)
            {
                // Each row array holds its cells in the order of cols, formatted with the grid
                // column so that the column's Format applies.
                table.Rows.Add(cols.Select(c => CellText(myC1FlexGrid1[r, c], myC1FlexGrid1.Cols[c])).ToArray());
            }
            Form form = myC1FlexGrid1.FindForm();
            // A grid not placed on a form gives an empty title, and Preview then names the
            // document "打印".
            table.Title = form == null ? "" : form.Text;
            table.Header = hsValue;
            table.Preview(form);
        }

        /// <summary>Prints a table's rows, every column, through a print preview; the title is the table's name.</summary>
        public static void MyPrint(DataTable dt, int intPrint, Hashtable hsValue)
        {
            // Every column gets width 80, so all columns share the page width equally.
            var table = new PrintTable
            {
                Title = dt.TableName,
                Header = hsValue,
                Captions = dt.Columns.Cast<DataColumn>().Select(dc => dc.Caption).ToList(),
                Widths = dt.Columns.Cast<DataColumn>().Select(dc => 80).ToList()
            };
            foreach (DataRow dr in dt.Rows)
            {
                // A deleted row's current values can't be read (ADO.NET throws on them), so such
                // rows are skipped.
                if (dr.RowState == DataRowState.Deleted) continue;
                // No grid column is passed here, so no Format applies and only the DateTime rule
                // of CellText shapes the text.
                table.Rows.Add(dt.Columns.Cast<DataColumn>().Select(dc => CellText(dr[dc], null)).ToArray());
            }
            table.Preview(null);
        }

        /// <summary>
        /// Null and DBNull give "". A column Format is applied through IFormattable, for example
        /// decimal 1234.5 with "0.00" gives "1234.50" in the current culture. Without a Format, a
        /// DateTime at midnight prints as yyyy-MM-dd and any other time adds HH:mm:ss.
        /// </summary>
        private static string CellText(object value, Column col)
        {
            if (value == null || value == DBNull.Value) return "";
            string format = col == null ? "" : col.Format;
            if (format != "" && value is IFormattable f) return f.ToString(format, null);
            if (value is DateTime t) return t.TimeOfDay == TimeSpan.Zero ? t.ToString("yyyy-MM-dd") : t.ToString("yyyy-MM-dd HH:mm:ss");
            return value.ToString();
        }

        /// <summary>A title, header fields and a table of text, laid out over as many pages as it needs.</summary>
        private class PrintTable
        {
            public string Title = "";
            public Hashtable Header;
            public List<string> Captions = new List<string>();
            public List<int> Widths = new List<int>();
            public readonly List<string[]> Rows = new List<string[]>();
            /// <summary>
            /// Index of the next row to draw; it carries over from one PrintPage call to the next.
            /// </summary>
            private int _next;
            /// <summary>
            /// Number of the page being drawn, counted from 1 within a run.
            /// </summary>
            private int _page;

            public void Preview(IWin32Window owner)
            {
                using (var doc = new PrintDocument { DocumentName = Title == "" ? "打印" : Title })
                using (var dlg = new PrintPreviewDialog { Document = doc, Text = "打印预览", Width = 900, Height = 650 })
                {
                    // The preview renders the document once, and printing from the preview runs it
                    // again; without this reset a second run would start past the last row and
                    // print only the caption row.
                    doc.BeginPrint += (s, e) =>
                    {
                        _next = 0;
                        _page = 0;
                    };
                    doc.PrintPage += PrintPage;
                    // ShowDialog blocks until the preview closes, and the using blocks then
                    // dispose the dialog and the document.
                    dlg.ShowDialog(owner);
                }
            }

            /// <summary>
            /// Draws one page. It places the title and header on page 1, then the caption row, then
            /// as many whole rows as fit above the bottom margin, and finally the page number in
            /// the bottom margin. It sets HasMorePages while rows remain.
            /// </summary>
            private void PrintPage(object sender, PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                Rectangle m = e.MarginBounds;
                // Incremented before drawing, so the first call draws page 1.
                _page++;
                using (var titleFont = new Font(SystemFonts.DefaultFont.FontFamily, 14, FontStyle.Bold))
                using (var font = new Font(SystemFonts.DefaultFont.FontFamily, 9))
                using (var bold = new Font(SystemFonts.DefaultFont.FontFamily, 9, FontStyle.Bold))
                {
                    float y = m.Top;
                    if (_page == 1)
                    {
                        SizeF ts = g.MeasureString(Title, titleFont);
                        // The title is centred: left margin plus half of the space the text leaves
                        // free.
                        g.DrawString(Title, titleFont, Brushes.Black, m.Left + (m.Width - ts.Width) / 2, y);
                        y += ts.Height + 6;
                        if (Header != null)
                        {
                            // Hashtable enumeration order is not the insertion order, so the
                            // header fields may print in any order.
                            foreach (DictionaryEntry entry in Header)
                            {
                                g.DrawString(entry.Key + "：" + entry.Value, font, Brushes.Black, m.Left, y);
                                y += font.GetHeight(g) + 2;
                            }
                            y += 4;
                        }
                    }
                    // The columns share the page width in proportion to their grid widths.
                    float total = Math.Max(1, Widths.Sum(w => Math.Max(20, w)));
                    // Each width is raised to at least 20 first; for example, widths 100, 10 and
                    // 60 become 100, 20 and 60 (total 180), and on a 650-wide margin that gives
                    // about 361.1, 72.2 and 216.7.
                    float[] widths = Widths.Select(w => m.Width * Math.Max(20, w) / total).ToArray();
                    // One line of the 9-point font plus 6 units of padding.
                    float rowHeight = font.GetHeight(g) + 6;
                    DrawRow(g, bold, Captions.ToArray(), widths, m.Left, y, rowHeight);
                    y += rowHeight;
                    // A row is drawn only if it fits whole above the bottom margin; rows are never
                    // split across pages.
                    while (_next < Rows.Count && y + rowHeight <= m.Bottom)
                    {
                        DrawRow(g, font, Rows[_next], widths, m.Left, y, rowHeight);
                        y += rowHeight;
                        _next++;
                    }
                    string foot = string.Format("第 {0} 页", _page);
                    // Right-aligned, 4 units below the bottom margin.
                    g.DrawString(foot, font, Brushes.Black, m.Right - g.MeasureString(foot, font).Width, m.Bottom + 4);
                }
                e.HasMorePages = _next < Rows.Count;
            }

            /// <summary>
            /// Draws one bordered cell per column from left to right, stopping at the shorter of
            /// widths and cells. Text is inset 2 units on each side, kept to one line, centred
            /// vertically and cut with an ellipsis.
            /// </summary>
            private static void DrawRow(Graphics g, Font font, string[] cells, float[] widths, float x, float y, float height)
            {
                using (var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
                {
                    for (int i = 0; i < widths.Length && i < cells.Length; i++)
                    {
                        var cell = new RectangleF(x, y, widths[i], height);
                        g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        g.DrawString(cells[i], font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), format);
                        x += widths[i];
                    }
                }
            }
        }
    }
}
