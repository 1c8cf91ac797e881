using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>The forms' drop-down list: a ComboBox whose items come from the dictionaries (JxcMyCommon.GetDict).</summary>
    public class MyComboBox : ComboBox
    {
    }
}
