using System;
using System.IO;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>Keeps a bug report: appended to bug.log beside the program instead of mailed to the maker.</summary>
        public static void MailBug(string text)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bug.log"),
                    text + Environment.NewLine + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>The modes the fixed-asset list hands its editor: "edit" registers, "edit2" edits.</summary>
        public static class Operate
        {
            public const string Add = "edit";
            public const string Edit = "edit2";
        }

        /// <summary>The tables that the report lists read by name.</summary>
        public static class Report
        {
            /// <summary>The fixed assets.</summary>
            public const string Brinonex_report_gdzc = "gdzc";
        }
    }
}
