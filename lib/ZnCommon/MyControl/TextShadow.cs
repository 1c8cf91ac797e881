/*
 * Paints a title twice, first a gray shadow and then the text in TextColor, each shifted right or
 * down so that both copies start at or after the control's top-left corner. Setting TextStr,
 * TextFont or TextColor repaints at once, while the shadow settings take effect at the next paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>A title drawn with its shadow: the shadow lies Distance pixels away at Angle degrees, Alpha opaque.</summary>
    public class TextShadow : Control
    {
        private string _textStr = "";
        private Font _textFont = new Font("宋体", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
        private Color _textColor = Color.Green;

        public TextShadow()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string TextStr
        {
            get { return _textStr; }
            set { _textStr = value ?? ""; Invalidate(); }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        public int Alpha { get; set; } = 192;

        public double Angle { get; set; } = 60D;

        public int Distance { get; set; } = 5;

        public int Radius { get; set; } = 5;

        /// <summary>The size the title and its shadow need.</summary>
        public Size NeedSize()
        {
            var size = TextRenderer.MeasureText(_textStr, _textFont);
            return new Size(size.Width + Distance, size.Height + Distance);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double rad = Angle * Math.PI / 180;
            // Math.Round rounds halves to even, so Angle 60 and Distance 5 give dx = round(2.5) =
            // 2 and dy = round(4.33) = 4.
            int dx = (int)Math.Round(Distance * Math.Cos(rad)), dy = (int)Math.Round(Distance * Math.Sin(rad));
            // Color.FromArgb throws outside 0–255, hence the clamp.
            using (var shadow = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(255, Alpha)), Color.Gray)))
            using (var text = new SolidBrush(_textColor))
            {
                // A negative offset moves the text instead; with Angle 180, dx = -5, so the shadow
                // sits at x 0 and the text at x 5.
                e.Graphics.DrawString(_textStr, _textFont, shadow, Math.Max(dx, 0), Math.Max(dy, 0));
                e.Graphics.DrawString(_textStr, _textFont, text, Math.Max(-dx, 0), Math.Max(-dy, 0));
            }
        }
    }
}
