namespace App
{
    /// <summary>
    /// The document kinds' names, by their number. Their table is not part of the project (like the
    /// hidden string table): a lookup returns the number as text, so distinct kinds stay distinct.
    /// </summary>
    public static class MyPublicD
    {
        public static string GetStrDjlb(int i)
        {
            return i.ToString();
        }
    }
}
