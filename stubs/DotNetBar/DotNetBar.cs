// Stand-in for DevComponents DotNetBar (commercial, not served): ButtonX and PanelEx over
// Windows Forms' Button and Panel, with the properties and enums that PribeVel's designers set.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// eImagePosition chooses the WinForms TextImageRelation the stub sets: Top gives
    /// ImageAboveText, Bottom gives TextAboveImage, Right gives TextBeforeImage, and Left gives
    /// ImageBeforeText.
    /// </summary>
    public enum eButtonColor { OrangeWithBackground, BlueWithBackground }

    public enum eButtonTextAlignment { Center, Left, Right }

    public enum eImagePosition { Left, Top, Right, Bottom }

    public enum eBorderType { None, SingleLine, DoubleLine }

    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }

    public enum eCornerType { Square, Rounded }

    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }

    /// <summary>A button with its image above or beside the text.</summary>
    public class ButtonX : Button
    {
        private eImagePosition _imagePosition = eImagePosition.Left;
        private eButtonTextAlignment _textAlignment = eButtonTextAlignment.Center;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// Only stored: nothing in the stub reads ColorTable, while the DotNetBar ButtonX paints
        /// with the chosen colour table.
        /// </summary>
        public eButtonColor ColorTable { get; set; }

        public eImagePosition ImagePosition
        {
            get { return _imagePosition; }
            set
            {
                _imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage
                    : TextImageRelation.ImageBeforeText;
            }
        }

        public eButtonTextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>A colour taken from the colour scheme, or a fixed one.</summary>
    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }

        public Color Color { get; set; }
    }

    /// <summary>The panel's look: colours, border and text placement.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }

        public ColorEx BackColor1 { get; } = new ColorEx();

        public ColorEx BackColor2 { get; } = new ColorEx();

        public eBorderType Border { get; set; }

        public ColorEx BorderColor { get; } = new ColorEx();

        public ColorEx ForeColor { get; } = new ColorEx();

        public int GradientAngle { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }
    }

    /// <summary>A panel whose border follows its style.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.Border != eBorderType.None)
            {
                // The stub draws a plain solid ControlDark rectangle for any border type but None
                // and no background of its own, ignoring BorderColor, CornerType, CornerDiameter
                // and the BackColor1/BackColor2 gradient, which the DotNetBar PanelEx paints with.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }
}
