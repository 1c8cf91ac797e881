namespace ZnCommon.MyClass
{
    /// <summary>The staff commission records: the key of their grid layout (SY_SYSGRIDSET), which also gives the summary table's columns.</summary>
    public static class FrmYgTcmxJl
    {
        public static string GridXh = "FrmYgTcmxJl";
    }
}
