using System.ComponentModel;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    /// <summary>The licence's expiry check, made before a licensed form is built.</summary>
    public static class DxpCheckUser
    {
        /// <summary>
        /// Checks that this copy is registered and its period of use has not run out. The copy
        /// holds no registration (no licence comes with it), so it counts as unregistered: the
        /// user is told and the caller's construction is stopped by a
        /// LicenseException, so the licensed form is never built.
        /// </summary>
        public static void JyUser()
        {
            const string text = "本软件未注册或使用期限已到，此功能不能使用！请与软件供应商联系注册。";
            text.Message(2);
            throw new LicenseException(typeof(DxpCheckUser), null, text);
        }
    }

    /// <summary>Repairs data before a form works on it.</summary>
    public static class RepairData
    {
        /// <summary>
        /// Package data (套餐): removes component lines (TC_SET_ZXMX) whose package (TC_SET, by
        /// TS_DH) no longer exists, so that no list shows lines without a package.
        /// </summary>
        public static void RepData()
        {
            new RunSqlCommon().ExecuteNonQuery(
                "delete from TC_SET_ZXMX where coalesce(TS_DH,'')<>'' and TS_DH not in (select TS_DH from TC_SET where TS_DH is not null)");
        }
    }
}
