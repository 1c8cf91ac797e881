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
    }
}
