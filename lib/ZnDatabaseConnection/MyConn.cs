namespace ZnDatabaseConnection
{
    /// <summary>The connection keys; there is one database (dbconfig.ini), named by the key MySql takes for it.</summary>
    public static class MyConn
    {
        public const string MainConnStr = "DB";
    }
}
