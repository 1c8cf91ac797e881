/*
 * Extends C1FlexGrid with the two layout strings its designers save. ColumnInfo turns the columns
 * into text and rebuilds them from it; StyleInfo keeps its text and applies the colours it names
 * to the grid and to View's cell styles. Both setters split their text with ParseEntries, and
 * StyleInfo reads each colour with StyleColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// The maker's grid: C1FlexGrid with the layout strings its designers save (ColumnInfo,
    /// StyleInfo).
    /// </summary>
    public partial class MyC1FlexGrid : C1FlexGrid
    {
        /// <summary>
        /// The four head numbers between the fixed count and "Columns:"; kept from the last
        /// ColumnInfo set and written back by its getter.
        /// </summary>
        private string _columnHead = "0,0,0,95";
        private string _styleInfo = "";

        /// <summary>
        /// The column layout as the designer saves it: "count,fixed,a,b,c,d,Columns:" followed by
        /// "index{Name:"x";Caption:"y";Width:n;Visible:False;}" entries separated by tabs. Setting it
        /// makes that many columns (Fixed 0 or 1) and applies each entry; "" or text without a comma leaves the columns.
        /// Binding a data source afterwards makes the columns anew from its fields.
        /// </summary>
        public string ColumnInfo
        {
            get
            {
                var sb = new StringBuilder();
                // For two columns with one fixed, this gives "2,1,0,0,0,95,Columns:" followed by
                // entries such as "1{Name:"Qty";Width:60;}" and a tab.
                sb.Append(Cols.Count).Append(',').Append(Cols.Fixed).Append(',').Append(_columnHead).Append(",Columns:");
                for (int i = 0; i < Cols.Count; i++)
                {
                    Column c = Cols[i];
                    var parts = new List<string>();
                    if (c.Name != "") parts.Add("Name:\"" + c.Name + "\"");
                    // Caption is written only where it differs from Name, and Width is always
                    // written.
                    if (c.Caption != c.Name) parts.Add("Caption:\"" + c.Caption + "\"");
                    parts.Add("Width:" + c.Width);
                    if (!c.Visible) parts.Add("Visible:False");
                    sb.Append(i).Append('{').Append(string.Join(";", parts)).Append(";}\t");
                }
                return sb.ToString();
            }
            set
            {
                string s = value ?? "";
                // a layout has at least "count,fixed"; a lone number (a hidden string's id) is none
                if (s.Trim() == "" || s.IndexOf(',') < 0) return;
                int at = s.IndexOf("Columns:", StringComparison.Ordinal);
                // Empty pieces are dropped, so the comma before "Columns:" adds none:
                // "3,1,0,0,0,95,Columns:" gives 3, 1, 0, 0, 0, 95.
                string[] head = (at < 0 ? s : s.Substring(0, at)).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                int count, fix;
                // Fixed is set before Count so that Count can be held to at least Fixed: "3,1"
                // gives Fixed 1 and Count 3, and "0,5" gives Fixed 1 and Count 1.
                if (head.Length > 1 && int.TryParse(head[1].Trim(), out fix)) Cols.Fixed = Math.Max(0, Math.Min(1, fix));
                if (head.Length > 0 && int.TryParse(head[0].Trim(), out count)) Cols.Count = Math.Max(Cols.Fixed, count);
                // Every piece after the second is kept as given, however many there are.
                if (head.Length > 2) _columnHead = string.Join(",", head, 2, head.Length - 2);
                if (at < 0) return;
                foreach (KeyValuePair<string, Dictionary<string, string>> entry in ParseEntries(s.Substring(at + "Columns:".Length)))
                {
                    int index;
                    // Entries whose key is not a number, or lies outside the columns just made,
                    // are skipped.
                    if (!int.TryParse(entry.Key, out index) || index < 0 || index >= Cols.Count) continue;
                    Column c = Cols[index];
                    string v;
                    int n;
                    // Fixed columns keep their name; only the caption, width and visibility apply
                    // to them.
                    if (entry.Value.TryGetValue("Name", out v) && index >= Cols.Fixed) c.Name = v;
                    if (entry.Value.TryGetValue("Caption", out v)) c.Caption = v;
                    if (entry.Value.TryGetValue("Width", out v) && int.TryParse(v, out n)) c.Width = n;
                    // Any value but False, in any case, makes the column visible.
                    if (entry.Value.TryGetValue("Visible", out v)) c.Visible = !v.Equals("False", StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        /// <summary>
        /// The cell styles as the designer saves them: "Normal{BackColor:White;ForeColor:Black;}"
        /// entries separated by tabs. Normal, Alternate, Fixed and Highlight set the colours of the
        /// cells, every other row, the headers and the current row.
        /// </summary>
        public string StyleInfo
        {
            get { return _styleInfo; }
            set
            {
                // The getter returns this text as given, including entries that set nothing.
                _styleInfo = value ?? "";
                foreach (KeyValuePair<string, Dictionary<string, string>> entry in ParseEntries(_styleInfo))
                {
                    Color back = StyleColor(entry.Value, "BackColor"), fore = StyleColor(entry.Value, "ForeColor");
                    // Keys other than these four are ignored.
                    switch (entry.Key)
                    {
                        case "Normal":
                            if (!back.IsEmpty) BackColor = back;
                            if (!fore.IsEmpty) ForeColor = fore;
                            break;
                        case "Alternate":
                            if (!back.IsEmpty) View.AlternatingRowsDefaultCellStyle.BackColor = back;
                            if (!fore.IsEmpty) View.AlternatingRowsDefaultCellStyle.ForeColor = fore;
                            break;
                        case "Fixed":
                            // Header colours show only with header visual styles off, so they are
                            // turned off only when a colour is given.
                            if (back.IsEmpty && fore.IsEmpty) break;
                            View.EnableHeadersVisualStyles = false;
                            if (!back.IsEmpty) View.ColumnHeadersDefaultCellStyle.BackColor = View.RowHeadersDefaultCellStyle.BackColor = back;
                            if (!fore.IsEmpty) View.ColumnHeadersDefaultCellStyle.ForeColor = View.RowHeadersDefaultCellStyle.ForeColor = fore;
                            break;
                        case "Highlight":
                            if (!back.IsEmpty) View.DefaultCellStyle.SelectionBackColor = back;
                            if (!fore.IsEmpty) View.DefaultCellStyle.SelectionForeColor = fore;
                            break;
                    }
                }
            }
        }

        /// <summary>Splits "key{a:b;c:d;}\tkey2{...}" into keys and their settings.</summary>
        private static List<KeyValuePair<string, Dictionary<string, string>>> ParseEntries(string text)
        {
            var list = new List<KeyValuePair<string, Dictionary<string, string>>>();
            int i = 0;
            while (i < text.Length)
            {
                int open = text.IndexOf('{', i);
                if (open < 0) break;
                int close = text.IndexOf('}', open);
                // An opening brace without a closing one ends the parsing, and that entry is lost.
                if (close < 0) break;
                // The key is the text after the previous closing brace, trimmed, so the tab
                // between entries drops out.
                string key = text.Substring(i, open - i).Trim();
                var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // A value cannot hold ';' or '}', because these end the item and the entry.
                foreach (string item in text.Substring(open + 1, close - open - 1).Split(';'))
                {
                    int colon = item.IndexOf(':');
                    if (colon <= 0) continue;
                    // Setting names match in any case, and a repeated name keeps its last value;
                    // surrounding quotes are removed, so Name:"x" gives x.
                    settings[item.Substring(0, colon).Trim()] = item.Substring(colon + 1).Trim().Trim('"');
                }
                list.Add(new KeyValuePair<string, Dictionary<string, string>>(key, settings));
                i = close + 1;
            }
            return list;
        }

        /// <summary>A colour setting: a colour name, #rrggbb or "r, g, b"; Empty when missing.</summary>
        private static Color StyleColor(Dictionary<string, string> settings, string name)
        {
            string v;
            if (!settings.TryGetValue(name, out v) || v == "") return Color.Empty;
            string[] rgb = v.Split(',');
            int r, g, b;
            // "255, 128, 0" gives red 255, green 128, blue 0; a number outside 0 to 255 makes
            // FromArgb throw.
            if (rgb.Length == 3 && int.TryParse(rgb[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out r)
                && int.TryParse(rgb[1].Trim(), out g) && int.TryParse(rgb[2].Trim(), out b))
            {
                return Color.FromArgb(r, g, b);
            }
            if (v.StartsWith("#")) return ColorTranslator.FromHtml(v);
            Color c = Color.FromName(v);
            // An unknown name gives Empty, and the caller then leaves that colour unchanged.
            return c.IsKnownColor ? c : Color.Empty;
        }
    }
}
