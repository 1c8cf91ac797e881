using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>A tool button of the edit forms; its designers make it flat with an image.</summary>
    public class MyButtonRzz : Button
    {
    }

    /// <summary>A framed button of the member and charge forms; its designers make it flat with an image.</summary>
    public class ButtonFrame : Button
    {
    }
}
