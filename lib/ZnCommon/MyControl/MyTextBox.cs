using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>The forms' text box.</summary>
    public class MyTextBox : TextBox
    {
    }
}
