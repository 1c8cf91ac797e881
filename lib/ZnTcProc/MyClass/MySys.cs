namespace ZnTcProc.MyClass
{
    /// <summary>Names the reports pass to FtjClass: the report table family ({name}_zb) of all customers.</summary>
    public static class MySys
    {
        public static class _Convert
        {
            public static class MyType
            {
                public const string AllKhdm = "AllKhdm";
            }
        }
    }
}
