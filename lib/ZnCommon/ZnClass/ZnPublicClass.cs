namespace ZnCommon.ZnClass
{
    /// <summary>The logged-in operator.</summary>
    public static class ZnPublicClass
    {
        /// <summary>The operator's code.</summary>
        public static string StrCzyBm = "";

        /// <summary>The operator's name.</summary>
        public static string StrCzy = "";
    }

    public static class ZnPublibClbss
    {
        private static string _stringMess = "";

        /// <summary>Keeps the program's customer string as given; nothing is decoded.</summary>
        public static void SetStringMess(string text)
        {
            _stringMess = text;
        }

        public static string StringMess => _stringMess;
    }

    /// <summary>What the program prepares before its first form.</summary>
    public class Startup
    {
        public static readonly Startup Initializer = new Startup();

        /// <summary>Makes the program folder the working folder, where its files are found.</summary>
        public void Prepare()
        {
            System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
