using System;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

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

        /// <summary>Takes the logged-in operator off the list of operators logged in.</summary>
        public static void DelSyLoginuser()
        {
            new RunSqlCommon().ExecuteNonQuery("delete from SOLTARO_LOGINUSER where CZYBM=@p0", ZnPublicClass.StrCzyBm);
        }

        /// <summary>Clears the operation log.</summary>
        public static void DelSyLog()
        {
            new RunSqlCommon().RunDataDel("SOLTARO_SYLOG", null);
        }

        /// <summary>
        /// The next number of a series for the field of a table. The series is named by strXl:
        /// "NAME.NEXTVAL" takes the database sequence NAME; an expression such as
        /// "max(right(xsph,10))" is read from the table and raised by one; "AB%" continues the
        /// field's largest value that begins with "AB" (the first is "AB0001"); any other name
        /// continues the field's largest value (the first is "1"). The largest value is the
        /// longest, then the last in order, and continues by ZnGeneral.StrAdder1.
        /// </summary>
        public static string GetXlh(string strXl, string strFiel, string strTable)
        {
            var sql = new RunSqlCommon();
            string xl = (strXl ?? "").Trim();
            if (xl.EndsWith(".NEXTVAL", StringComparison.OrdinalIgnoreCase))
            {
                return sql.ExecuteScalar("select nextval(@p0)", xl.Substring(0, xl.Length - ".NEXTVAL".Length)).ToString();
            }
            if (xl.Contains("("))
            {
                object max = sql.ExecuteScalar(string.Format("select {0} from {1}", xl, strTable));
                return (DataConversion.GetValueDecimal(max) + 1).ToString("0");
            }
            string text = string.Format("cast({0} as varchar)", strFiel);
            string prefix = xl.EndsWith("%") ? xl.TrimEnd('%') : "";
            object last = sql.ExecuteScalar(string.Format(
                "select {0} from {1} where {2} is not null and {0} like @p0 order by length({0}) desc, {0} desc limit 1",
                text, strTable, strFiel), prefix + "%");
            string value = last == null || last == DBNull.Value ? "" : last.ToString().Trim();
            if (value == "") return prefix == "" ? "1" : prefix + "0001";
            return value.StrAdder1();
        }
    }
}
