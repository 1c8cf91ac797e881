using System;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>
        /// The company title's display, kept in SY_SET's '使用单位设置' row (LR) as ten values
        /// separated by commas: 0 font, 1 size in pixels, 2 style (FontStyle), 3 text colour and
        /// 4 the panels' colour (ARGB), 5 the title's top, 6 shadow distance, 7 shadow alpha,
        /// 8 shadow angle, 9 the navigation panel's top.
        /// </summary>
        public static readonly string[] DwDefault = { "宋体", "50", "0", Color.Green.ToArgb().ToString(), Color.FromArgb(223, 237, 255).ToArgb().ToString(), "20", "5", "192", "60", "120" };

        /// <summary>Shows the company name on the title in the saved font and colours, and the panels in the saved colour.</summary>
        public static void DwTextShow(Panel[] panels, string[] strLr, TextShadow textShadow, string strDw)
        {
            textShadow.TextStr = strDw;
            if (strLr == null || strLr.Length < 10) return;
            textShadow.TextFont = new Font(strLr[0], Math.Max(1, strLr[1].GetValueInt()), (FontStyle)strLr[2].GetValueInt(), GraphicsUnit.Pixel);
            textShadow.TextColor = Color.FromArgb(strLr[3].GetValueInt());
            foreach (var panel in panels)
            {
                panel.BackColor = Color.FromArgb(strLr[4].GetValueInt());
            }
            textShadow.Distance = strLr[6].GetValueInt();
            textShadow.Alpha = strLr[7].GetValueInt();
            textShadow.Angle = strLr[8].GetValueInt();
            textShadow.Size = textShadow.NeedSize();
            textShadow.Top = strLr[5].GetValueInt();
        }

        /// <summary>Places the navigation panel at the saved top, centred under the title.</summary>
        public static void GetDhwz(TextShadow textShadow, Control dh, string strTop)
        {
            if (dh.Parent == null) return;
            dh.Location = new Point(Math.Max(0, (dh.Parent.ClientSize.Width - dh.Width) / 2), strTop.GetValueInt());
        }

        /// <summary>Opens the maker's web page at the address given; with none, nothing opens.</summary>
        public static void OpenZnWeb(string strUrl)
        {
            if (!string.IsNullOrEmpty(strUrl)) SkqSystem.RunFile(strUrl);
        }
    }
}
