using ZnTcProc.MyClass;

namespace ZnTcProc.D商品管理
{
    /// <summary>仓库浏览: the warehouses, kept as the dictionary 999017 as in the ERP's base data.</summary>
    public class Frm仓库浏览 : JxcMyCommon.FrmDictSet
    {
        public Frm仓库浏览() : base("999017", "仓库信息")
        {
        }
    }
}
