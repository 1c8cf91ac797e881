using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A text box for numbers: it takes digits, one decimal point (when DecimalLength allows
    /// decimals) and a leading minus sign. Its Text is "0" while empty, since the forms write it
    /// into numeric columns, and Value is the number it holds.
    /// </summary>
    public class MyTextNumBox : TextBox
    {
        private int _decimalLength = 2;

        /// <summary>Number of decimals that may be typed; 0 allows whole numbers only.</summary>
        public int DecimalLength
        {
            get { return _decimalLength; }
            set { _decimalLength = Math.Max(0, value); }
        }

        /// <summary>Version of the control the designer saved with the form.</summary>
        public string Version { get; set; } = "";

        /// <summary>The text, or "0" while the box is empty.</summary>
        public override string Text
        {
            get
            {
                string s = base.Text;
                return string.IsNullOrEmpty(s) || s.Trim() == "" ? "0" : s;
            }
            set { base.Text = value; }
        }

        /// <summary>The number in the box; 0 when it is empty or holds no number.</summary>
        public decimal Value
        {
            get
            {
                decimal d;
                return decimal.TryParse(base.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly) return;
            string s = base.Text;
            string next = s.Substring(0, SelectionStart) + e.KeyChar + s.Substring(SelectionStart + SelectionLength);
            if (!IsNumberText(next)) e.Handled = true;
        }

        /// <summary>Whether the text is a number as far as typed: "-", "12.", "-0.5".</summary>
        private bool IsNumberText(string s)
        {
            int i = 0;
            if (s.StartsWith("-")) i = 1;
            int dot = -1;
            for (; i < s.Length; i++)
            {
                if (s[i] == '.')
                {
                    if (dot >= 0 || _decimalLength == 0) return false;
                    dot = i;
                }
                else if (s[i] < '0' || s[i] > '9')
                {
                    return false;
                }
            }
            return dot < 0 || s.Length - dot - 1 <= _decimalLength;
        }
    }
}
