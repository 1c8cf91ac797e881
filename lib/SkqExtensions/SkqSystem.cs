using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SkqExtensions
{
    public static class SkqSystem
    {
        /// <summary>Opens a file or program with the system's handler; a missing one fails quietly.</summary>
        public static void RunFile(string file)
        {
            try
            {
                Process.Start(file);
            }
            catch (Exception)
            {
            }
        }

        public static void SysExit()
        {
            Application.Exit();
            Environment.Exit(0);
        }
    }

    public static class SkqConvert
    {
        public static string ToDateTimeString(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
