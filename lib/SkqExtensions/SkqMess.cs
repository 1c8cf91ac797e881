using System.Windows.Forms;

namespace SkqExtensions
{
    /// <summary>The maker's message boxes: a plain notice and an OK/Cancel question.</summary>
    public static class SkqMess
    {
        /// <summary>Shows a notice; the programs pass type 1 with a notice of success, 2 marks a warning.</summary>
        public static void Message(this string text, int type = 0, IWin32Window owner = null)
        {
            var icon = type == 2 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, icon);
        }

        public static void Message(object text)
        {
            Message(text == null ? "" : text.ToString());
        }

        public static bool MessageOKCancel(this string text)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK;
        }
    }
}
