using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    /// <summary>The main menu's sections and the logged-in operator's rights.</summary>
    public static class MyMenuClass
    {
        /// <summary>The operator's rights: menu ids separated by commas.</summary>
        public static string StrQx = "";

        /// <summary>The operator's type; 管理员 has every right.</summary>
        public static string StrUserLx = "";

        public const string Admin = "管理员";

        /// <summary>
        /// Joins each section button in the left panel (T...) to its section panel (P...) and
        /// bottom panel (B...) in the tables, by the name after the first letter: a click shows
        /// that section's panels and hides the others.
        /// </summary>
        public static void FrmMainLeft(Panel panMenuLeft, Hashtable[] tables)
        {
            foreach (Control button in panMenuLeft.Controls.Cast<Control>().SelectMany(All))
            {
                if (!(button is Button)) continue;
                string suffix = button.Name.Substring(1);
                foreach (DictionaryEntry entry in tables[0])
                {
                    if (((Control)entry.Value).Name.Substring(1) != suffix) continue;
                    object key = entry.Key;
                    button.Click += (s, e) => ShowSection(tables, key);
                }
            }
        }

        /// <summary>Shows the section under key in every table and hides the other sections.</summary>
        public static void ShowSection(Hashtable[] tables, object key)
        {
            foreach (var table in tables)
            {
                foreach (DictionaryEntry entry in table)
                {
                    ((Control)entry.Value).Visible = Equals(entry.Key, key) && !Equals(((Control)entry.Value).Tag, JxcMainClass.NoRight);
                }
            }
        }

        /// <summary>
        /// The first screen: the company name on the label and the section under key chosen,
        /// by clicking its button in the left menu.
        /// </summary>
        public static void QtCs(Hashtable hsMenuLeft, Label label, string key)
        {
            var dt = MySql.GetDataTable("JC_USERDW");
            label.Text = dt.Rows.Count > 0 ? dt.Rows[0]["MC"].ToString() : "";
            if (hsMenuLeft[key] is Button button)
            {
                button.PerformClick();
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            yield return c;
            foreach (Control child in c.Controls)
                foreach (var x in All(child)) yield return x;
        }
    }

    public static class JxcMainClass
    {
        /// <summary>Marks a section the operator has no right to.</summary>
        public const string NoRight = "NoRight";

        /// <summary>
        /// Hides the menu entries of each section and bottom panel that the operator's rights
        /// don't list (an administrator keeps all); a section left with none is marked and hidden.
        /// </summary>
        public static void SetLeftBott(Hashtable hsMenuTool, Hashtable hsBottLable, string userLx, string qx)
        {
            var rights = (qx ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "").ToList();
            bool admin = userLx == MyMenuClass.Admin;
            foreach (var table in new[] { hsMenuTool, hsBottLable })
            {
                foreach (DictionaryEntry entry in table)
                {
                    var panel = (Control)entry.Value;
                    int shown = 0;
                    foreach (Control c in panel.Controls)
                    {
                        if (!(c is MyControl.ButtonTool) && !(c is MyControl.ButtonLabel)) continue;
                        bool right = admin || rights.Contains(c.Name, System.StringComparer.OrdinalIgnoreCase);
                        c.Visible = right;
                        if (right) shown++;
                    }
                    panel.Tag = shown == 0 && table == hsMenuTool ? NoRight : null;
                }
            }
            foreach (DictionaryEntry entry in hsMenuTool)
            {
                if (Equals(((Control)entry.Value).Tag, NoRight)) ((Control)hsBottLable[entry.Key]).Tag = NoRight;
            }
        }
    }

    public static class ControlClass
    {
        /// <summary>Centres the panels of the table inside their container.</summary>
        public static void ControlLocation(Panel container, Hashtable panels)
        {
            if (panels == null) return;
            foreach (DictionaryEntry entry in panels)
            {
                var p = (Control)entry.Value;
                p.Left = System.Math.Max(0, (container.ClientSize.Width - p.Width) / 2);
                p.Top = System.Math.Max(0, (container.ClientSize.Height - p.Height) / 2);
            }
        }
    }
}
