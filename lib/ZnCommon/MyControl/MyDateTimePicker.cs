using System;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// The forms' date box. Its Text takes the database's text of a date or of a month (yyyyMM):
    /// an empty text (a null date) sets today, a text that is no date leaves the value as it is.
    /// </summary>
    public class MyDateTimePicker : DateTimePicker
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime d;
                if (string.IsNullOrEmpty(value) || value.Trim() == "")
                {
                    Value = DateTime.Now;
                }
                else if (DateTime.TryParse(value, out d) || DateTime.TryParseExact(value.Trim(), "yyyyMM", null, System.Globalization.DateTimeStyles.None, out d))
                {
                    Value = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
                }
            }
        }
    }
}
