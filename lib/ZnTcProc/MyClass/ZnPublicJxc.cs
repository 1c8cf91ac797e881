using System;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnTcProc.MyClass
{
    /// <summary>The logged-in operator and company, as the second program names them.</summary>
    public static class ZnPublicJxc
    {
        public static string StrBm => ZnPublicClass.StrCzyBm;

        public static string StrCzy => ZnPublicClass.StrCzy;

        public static string StrUsLx => MyMenuClass.StrUserLx;

        /// <summary>The company's name.</summary>
        public static string StrDw
        {
            get { return ZnPublicClass.StrDw; }
            set { ZnPublicClass.StrDw = value; }
        }

        /// <summary>
        /// Hides the buttons of the container (the items of a tool strip) that the operator's
        /// rights don't list; an administrator keeps all. It only hides, so a button hidden
        /// before stays hidden.
        /// </summary>
        public static void QxForm(Control container)
        {
            if (MyMenuClass.StrUserLx == MyMenuClass.Admin) return;
            var rights = (MyMenuClass.StrQx ?? "").Split(',').Select(s => s.Trim()).ToList();
            bool Right(string name) => rights.Contains(name, StringComparer.OrdinalIgnoreCase);
            if (container is ToolStrip toolStrip)
            {
                foreach (ToolStripItem item in toolStrip.Items)
                {
                    if (item is ToolStripButton && !Right(item.Name)) item.Visible = false;
                }
                return;
            }
            foreach (Control c in container.Controls)
            {
                if (c is Button && !Right(c.Name)) c.Visible = false;
            }
        }
    }
}
