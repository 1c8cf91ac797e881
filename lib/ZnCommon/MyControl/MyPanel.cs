using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>The forms' container panel.</summary>
    public class MyPanel : Panel
    {
    }
}
