using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A main-menu button. Its name is its menu id, checked against the operator's rights;
    /// FrmName names the form it opens in the main window, FrmArgs its constructor's arguments
    /// separated by commas.
    /// </summary>
    public class ButtonTool : Button
    {
        public string FrmName { get; set; } = "";

        public string FrmArgs { get; set; } = "";

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MenuOpen.Open(this, FrmName, FrmArgs);
        }
    }

    /// <summary>A main-menu entry drawn as a label.</summary>
    public class ButtonLabel : Label
    {
        public string FrmName { get; set; } = "";

        public string FrmArgs { get; set; } = "";

        public ButtonLabel()
        {
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MenuOpen.Open(this, FrmName, FrmArgs);
        }
    }

    /// <summary>Opens a form by its type name in the main window that holds the menu.</summary>
    public static class MenuOpen
    {
        public static Form Open(Control owner, string frmName, string frmArgs)
        {
            var frm = Create(frmName, frmArgs);
            if (frm == null) return null;
            var host = owner.FindForm();
            if (host != null && host.MdiParent != null) frm.MdiParent = host.MdiParent;
            else if (host != null && host.IsMdiContainer) frm.MdiParent = host;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The form named by its type name, built with its arguments and not yet shown; null where
        /// no assembly of the program (or one that the program references) holds it.
        /// </summary>
        public static Form Create(string frmName, string frmArgs)
        {
            if (string.IsNullOrEmpty(frmName)) return null;
            var entry = System.Reflection.Assembly.GetEntryAssembly();
            if (entry != null)
            {
                foreach (var name in entry.GetReferencedAssemblies()) System.Reflection.Assembly.Load(name);
            }
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(frmName, false)).FirstOrDefault(t => t != null);
            if (type == null) return null;
            var args = string.IsNullOrEmpty(frmArgs) ? new string[0] : frmArgs.Split(',');
            // A form whose one argument is a text (a code to start with) opens with "" when the
            // button gives none.
            var ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == args.Length)
                       ?? type.GetConstructors().First(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType == typeof(string));
            if (ctor.GetParameters().Length != args.Length) args = new[] { "" };
            return (Form)ctor.Invoke(ctor.GetParameters().Select((p, i) => Arg(p.ParameterType, args[i])).ToArray());
        }

        /// <summary>
        /// A constructor argument from its text: a DataTable, BindingSource or new DataRow of the
        /// table it names, a flag (True/False), else the text itself.
        /// </summary>
        private static object Arg(Type type, string text)
        {
            if (type == typeof(DataTable)) return ZnClass.MySql.GetDataTable(text);
            if (type == typeof(BindingSource)) return new BindingSource(ZnClass.MySql.GetDataTable(text), null);
            if (type == typeof(DataRow)) return ZnClass.MySql.GetDataTable("*", text, "1=2").NewRow();
            if (type == typeof(bool)) return bool.Parse(text);
            return text;
        }
    }
}
