/*
 * Draws a bar chart on a double-buffered panel that repaints whenever any of its five properties
 * is set or the panel is resized. OnPaint lays the chart out from the top down: the title, then
 * the Y-axis caption, then the plot area. The plot's bottom is raised to leave room for the bar
 * labels and the X-axis caption. Bars are scaled against the largest value in the second column,
 * and each bar gets an equal slot of the plot's width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A bar chart of the report forms. CharData holds one bar per row: the first column is the
    /// bar's label, the second its value. CharHeaderText is the title, CharAxisXText and
    /// CharAxisYText the axis titles; CharAxisXLabel writes the labels under the bars.
    /// </summary>
    public class MyChar : Panel
    {
        private DataTable _charData;
        private string _header, _axisX, _axisY;
        private bool _axisXLabel;

        public MyChar()
        {
            DoubleBuffered = true;
            // Without this, a resize repaints only the newly exposed strip, so the plot and bars
            // would keep their old scale.
            ResizeRedraw = true;
        }

        public DataTable CharData
        {
            get { return _charData; }
            // Each setter invalidates, so the next paint uses the new value.
            set { _charData = value; Invalidate(); }
        }

        public string CharHeaderText
        {
            get { return _header; }
            set { _header = value; Invalidate(); }
        }

        public string CharAxisXText
        {
            get { return _axisX; }
            set { _axisX = value; Invalidate(); }
        }

        public string CharAxisYText
        {
            get { return _axisY; }
            set { _axisY = value; Invalidate(); }
        }

        public bool CharAxisXLabel
        {
            get { return _axisXLabel; }
            set { _axisXLabel = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;
            int top = 8;
            if (!string.IsNullOrEmpty(_header))
            {
                using (var f = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, _header, f, new Rectangle(0, top, all.Width, f.Height + 4), ForeColor, TextFormatFlags.HorizontalCenter);
                    top += f.Height + 8;
                }
            }
            if (!string.IsNullOrEmpty(_axisY))
            {
                TextRenderer.DrawText(g, _axisY, Font, new Point(8, top), ForeColor);
                top += Font.Height + 4;
            }
            // Example: a height of 200 and a Font.Height of 13, with both bar labels and an X
            // caption, gives a bottom of 200 - 8 - 17 - 17 = 158.
            int bottom = all.Height - 8 - (_axisXLabel ? Font.Height + 4 : 0) - (string.IsNullOrEmpty(_axisX) ? 0 : Font.Height + 4);
            // The left margin of 60 holds the max and zero labels, and 16 more pixels are kept on
            // the right. The minimum of 10 stops a small panel from giving a negative size.
            var plot = new Rectangle(60, top + 4, Math.Max(10, all.Width - 76), Math.Max(10, bottom - top - 4));
            g.DrawLine(SystemPens.ControlDarkDark, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(SystemPens.ControlDarkDark, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (!string.IsNullOrEmpty(_axisX))
            {
                TextRenderer.DrawText(g, _axisX, Font, new Rectangle(plot.Left, all.Height - 8 - Font.Height, plot.Width, Font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
            }
            // The axes and captions are drawn even with no data; a table with fewer than two
            // columns or no rows stops here.
            if (_charData == null || _charData.Columns.Count < 2 || _charData.Rows.Count == 0) return;
            int n = _charData.Rows.Count;
            var values = new decimal[n];
            decimal max = 0;
            for (int i = 0; i < n; i++)
            {
                decimal d;
                // A value that is not a number, such as DBNull (which converts to ""), is read as
                // 0.
                decimal.TryParse(Convert.ToString(_charData.Rows[i][1], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                values[i] = d;
                max = Math.Max(max, d);
            }
            // When every value is zero or negative, a max of 1 avoids dividing by zero, and those
            // bars get no height.
            if (max <= 0) max = 1;
            TextRenderer.DrawText(g, max.ToString("0.##", CultureInfo.InvariantCulture), Font, new Rectangle(0, plot.Top - Font.Height / 2, plot.Left - 4, Font.Height), ForeColor, TextFormatFlags.Right);
            TextRenderer.DrawText(g, "0", Font, new Rectangle(0, plot.Bottom - Font.Height / 2, plot.Left - 4, Font.Height), ForeColor, TextFormatFlags.Right);
            // Example: a plot width of 300 and 4 rows give slots of 75, and each bar starts 11.25
            // in and is 52.5 wide.
            float slot = (float)plot.Width / n;
            using (var bar = new SolidBrush(Color.SteelBlue))
            {
                for (int i = 0; i < n; i++)
                {
                    // Example: a value of 50 against a max of 200, with a plot height of 120,
                    // gives a bar 30 high.
                    float h = values[i] <= 0 ? 0 : (float)(values[i] / max) * plot.Height;
                    var r = new RectangleF(plot.Left + i * slot + slot * 0.15f, plot.Bottom - h, slot * 0.7f, h);
                    g.FillRectangle(bar, r);
                    string v = values[i].ToString("0.##", CultureInfo.InvariantCulture);
                    TextRenderer.DrawText(g, v, Font, new Rectangle((int)(plot.Left + i * slot), (int)(r.Top - Font.Height), (int)slot, Font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                    if (_axisXLabel)
                    {
                        // EndEllipsis cuts a long label to its slot's width.
                        TextRenderer.DrawText(g, _charData.Rows[i][0].ToString(), Font, new Rectangle((int)(plot.Left + i * slot), plot.Bottom + 2, (int)slot, Font.Height), ForeColor,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }
    }
}
