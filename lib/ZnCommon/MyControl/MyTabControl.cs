using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A tab control whose tabs it draws itself: the selected tab is marked with a small arrow
    /// under its caption in ArrowColor.
    /// </summary>
    public class MyTabControl : TabControl
    {
        private Color _arrowColor = Color.FromArgb(0, 79, 125);

        public MyTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>Colour of the arrow that marks the selected tab.</summary>
        public Color ArrowColor
        {
            get { return _arrowColor; }
            set
            {
                _arrowColor = value;
                Invalidate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            using (var back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(back, r);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, selected ? _arrowColor : SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (!selected) return;
            int x = r.Left + r.Width / 2, y = r.Bottom - 1;
            using (var arrow = new SolidBrush(_arrowColor))
            {
                e.Graphics.FillPolygon(arrow, new[] { new Point(x - 5, y), new Point(x + 5, y), new Point(x, y - 5) });
            }
        }
    }
}
