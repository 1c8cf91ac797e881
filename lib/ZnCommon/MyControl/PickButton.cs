using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// The small "..." button of the pick boxes (MyTreeViewSel, MyTextButton). The dots are an
    /// image, since a text does not fit a button of the box's height.
    /// </summary>
    internal class PickButton : Button
    {
        public PickButton()
        {
            TabStop = false;
            Padding = Padding.Empty;
            var dots = new Bitmap(11, 3);
            using (Graphics g = Graphics.FromImage(dots))
            {
                for (int i = 0; i < 3; i++) g.FillRectangle(Brushes.Black, i * 4, 0, 3, 3);
            }
            Image = dots;
            ImageAlign = ContentAlignment.MiddleCenter;
        }
    }
}
