using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnCommon.MyControl
{
    /// <summary>The grid helpers of MyC1GridClass called on the grid itself.</summary>
    public partial class MyC1FlexGrid
    {
        public void MyC1FlexGridSave(BindingSource bs, Form form)
        {
            MyC1GridClass.MyC1FlexGridSave(this, bs, form);
        }

        public void MySetFocus(string strCol, string strText)
        {
            MyC1GridClass.MySetFocus(this, strCol, strText);
        }
    }
}
