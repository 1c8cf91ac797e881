namespace JalveNo.Fquery
{
    /// <summary>
    /// What upload and download move: the till's list of tables (TermsOfMenu), whose flag columns
    /// fiel21 and fiel22 mark the tables sent to the server and those fetched from it.
    /// </summary>
    public static class MyPub
    {
        /// <summary>The till's own database (MySql's connection key).</summary>
        public static string ConnectionString = "DB";

        /// <summary>The list of tables: bm the table, mc its caption, rqzd its date column (upload by date), fiel21, fiel22.</summary>
        public static string TermsOfMenu = "T_POS_UPDOWN";

        public static string fiel21 = "fiel21";

        public static string fiel22 = "fiel22";
    }
}
