using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    /// <summary>Input helpers for the edit forms' controls.</summary>
    public class MyContClass
    {
        /// <summary>
        /// Makes Enter act as Tab in the form's input boxes (text, number, list and date boxes):
        /// Enter moves to the next control in tab order. Multi-line boxes and grids keep their Enter.
        /// </summary>
        public void ControlEnter(Control form)
        {
            foreach (Control c in form.Controls)
            {
                if (c is TextBoxBase || c is ComboBox || c is DateTimePicker || c is CheckBox || c is NumericUpDown)
                {
                    c.KeyDown += ControlKeyDown;
                }
                if (c.HasChildren && !(c is C1.Win.C1FlexGrid.C1FlexGrid))
                {
                    ControlEnter(c);
                }
            }
        }

        private static void ControlKeyDown(object sender, KeyEventArgs e)
        {
            var c = (Control)sender;
            if (e.KeyCode != Keys.Enter || e.Control || e.Alt) return;
            if (c is TextBoxBase && ((TextBoxBase)c).Multiline) return;
            if (c is ComboBox && ((ComboBox)c).DroppedDown) return;
            e.SuppressKeyPress = true;
            e.Handled = true;
            Control host = c.FindForm() ?? c.Parent;
            host?.SelectNextControl(c, true, true, true, true);
        }
    }
}
