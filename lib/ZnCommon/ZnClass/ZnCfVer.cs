using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ZnCommon.ZnClass
{
    /// <summary>The program's version.</summary>
    public static class ZnCfVer
    {
        /// <summary>
        /// The edition's name with the version of the file named beside the program, or, where
        /// there is no such file, the version of the program itself.
        /// </summary>
        public static string GetJxcVerSoft(string strName, string strFile)
        {
            string file = Path.Combine(Application.StartupPath, strFile ?? "");
            string ver = File.Exists(file) ? FileVersionInfo.GetVersionInfo(file).FileVersion : Application.ProductVersion;
            return (strName ?? "") + " V" + ver;
        }
    }

    public static class ZnReflectionClass
    {
        /// <summary>The assembly of the file, loaded once.</summary>
        public static Assembly GetAssembly(string strPath)
        {
            return Assembly.LoadFrom(strPath);
        }
    }
}
