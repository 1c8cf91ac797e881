using ZnCommon.ZnForm;

namespace ZnTcProc.MyForm
{
    /// <summary>使用单位设置: the company's row (JC_USERDW: MC its name, DH its phone).</summary>
    public class FrmDwSet : FrmCommon
    {
        public FrmDwSet() : base("JC_USERDW")
        {
            Text = "使用单位设置";
        }
    }

    /// <summary>
    /// 操作员及权限设置: the operators (SY_CZY): code, name, password, type (管理员 has every
    /// right), rights (the button names allowed, separated by commas) and the void flag.
    /// </summary>
    public class Frm操作员设置 : FrmCommon
    {
        public Frm操作员设置() : base("SY_CZY")
        {
            Text = "操作员及权限设置";
        }
    }
}
