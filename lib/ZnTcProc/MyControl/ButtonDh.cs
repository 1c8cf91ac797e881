using System.Windows.Forms;

namespace ZnTcProc.MyControl
{
    /// <summary>A section button of the main menu's left panel.</summary>
    public class ButtonDh : Button
    {
    }

    /// <summary>The strip along the bottom of the main menu.</summary>
    public class MyBottBt : Panel
    {
    }
}

namespace ZnTcProc.MyControl
{
    /// <summary>The flat command button of the document and sale screens.</summary>
    public class MyButton : System.Windows.Forms.Button
    {
    }
}
