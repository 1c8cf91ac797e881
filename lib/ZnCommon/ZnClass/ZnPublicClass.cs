using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnClass
{
    /// <summary>The logged-in operator.</summary>
    public static class ZnPublicClass
    {
        /// <summary>The operator's code.</summary>
        public static string StrCzyBm = "";

        /// <summary>The operator's name.</summary>
        public static string StrCzy = "";

        /// <summary>The company's name (JC_USERDW), set at the start.</summary>
        public static string StrDw = "";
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

        /// <summary>The registration check.</summary>
        public static readonly ZnSoftAuthorize _znsa = new ZnSoftAuthorize();
    }

    /// <summary>
    /// The registration check. No registration comes with this copy and none is made: it runs
    /// unregistered, as a trial. tempconfig.ini's ZNSOFTTEXT ("table;rows") names the trial's
    /// limit; past it the main window's MainExitTrim (where it has one) shows the about dialog and
    /// the program ends.
    /// </summary>
    public class ZnSoftAuthorize
    {
        public const string Unregistered = "未注册";

        public bool IsRegistered => false;

        public void ZnSoftZc(Form frm, ToolStripItem labSq)
        {
            labSq.Text = Unregistered;
            if (!TrialOver()) return;
            "本软件未注册，试用已到期！请与软件供应商联系注册。".Message(2);
            var exit = frm.GetType().GetMethod("MainExitTrim");
            if (exit != null) exit.Invoke(frm, new object[] { "退出" });
            SkqSystem.SysExit();
        }

        /// <summary>Whether the trial's table holds more rows than the limit allows.</summary>
        public bool TrialOver()
        {
            string[] limit = DataPublic._znrw.IniReadN("tempconfig.ini", "ZNSOFTTEXT").Split(';');
            if (limit.Length != 2 || !int.TryParse(limit[1], out int rows)) return false;
            object count = new RunSqlCommon().ExecuteScalar("select count(*) from " + limit[0]);
            return DataConversion.GetValueInt(count) > rows;
        }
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
