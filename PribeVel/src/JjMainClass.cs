using System.Windows.Forms;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace PribeVel
{
    /// <summary>
    /// 公共Class类。
    /// </summary>
    public class JjMainClass
    {
        /// <summary>
        /// 检查权限修改控件。
        /// </summary>
        public static void SysTemQx(ToolStripButton toolStripButton)
        {
            // Shows the button when the configured business code is one of the listed codes, or none is set.
            toolStripButton.Visible = GetWeiXiuYeWu();
        }

        public static void SysTemQx(Button button)
        {
            button.Visible = GetWeiXiuYeWu();
        }

        /// <summary>
        /// Reads the setting again on every call, so a change to dbconfig.ini applies to buttons
        /// set up after it.
        /// </summary>
        private static bool GetWeiXiuYeWu()
        {
            // An empty or missing value (the shipped dbconfig.ini has none) shows the button; any
            // other must match a whole entry of the comma-joined list, after upper-casing.
            string yw = DataPublic._znrw.IniReadN("dbconfig.ini", "SysNameYw").ToUpper();
            return yw == "" || ",DS,DX,JT,JW,TX,QB,PA,SA,DD,QA,".Contains("," + yw + ",");
        }
    }
}
