using System.Windows.Forms;
using SkqExtensions;
using C1.Win.C1FlexGrid;
using ZnCommon.ZnClass;
using WeifenLuo.WinFormsUI.Docking;

namespace ErpMain
{
    public partial class MainMenuForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        
    }
}
