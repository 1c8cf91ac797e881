namespace ZnDatabaseConnection.ZnPub
{
    public static class DataPublic
    {
        public static readonly ZnIniRw _znrw = new ZnIniRw();

        /// <summary>The maker's hidden-text lookup: nothing is decoded, the text comes back unchanged.</summary>
        public static string GetMess(string text)
        {
            return text;
        }
    }
}
