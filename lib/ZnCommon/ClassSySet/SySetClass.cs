using System.Data;
using ZnCommon.ZnClass;

namespace ZnCommon.ClassSySet
{
    /// <summary>The settings (SY_SET: MC the name, LR the value), read once.</summary>
    public static class SySetClass
    {
        public static DataTable _dtSySet = MySql.GetDataTable("SY_SET");
    }
}
