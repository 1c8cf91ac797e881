using System;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public static class ZnGeneralSql
    {
        /// <summary>Writes a line to the operation log under the logged-in operator.</summary>
        public static void UpSyLog(string text)
        {
            new RunSqlCommon().ExecuteNonQuery(
                "insert into SOLTARO_SYLOG (SYRQ, SYSJ, CZY, NR) values (@p0, @p1, @p2, @p3)",
                DateTime.Today, DateTime.Now, ZnPublicClass.StrCzy ?? "", text);
        }
    }
}
