namespace ZnTcProc.MyClass
{
    /// <summary>The connections the lists name when they read; there is one database.</summary>
    public static class MyProc
    {
        /// <summary>The ledger lists' connection key (MySql.GetDataTable's first argument).</summary>
        public const string gland = "DB";
    }
}
