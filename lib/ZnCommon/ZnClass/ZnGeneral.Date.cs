using System;
using System.Globalization;
using ZnCommon.MyControl;
using ZnDatabaseConnection.Model.SkqEnum;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>
        /// The date condition of a query (no WHERE, no leading AND) for the box's period word,
        /// date or range "a～b": the field from the first day up to the end of the last.
        /// An empty box gives every date.
        /// </summary>
        public static string GetQzrq(MyDateTime10 myDateTime10, string strFiel)
        {
            return GetQzrq(myDateTime10, strFiel, DateTimeType.Default);
        }

        public static string GetQzrq(MyDateTime10 myDateTime10, string strFiel, DateTimeType type)
        {
            // spaced, since callers append "and ..." straight after it (PostgreSQL refuses "1=1and")
            if (!GetRange(myDateTime10.Value, out var first, out var last)) return "1=1 ";
            // End: everything up to the end of the period (an as-of date)
            if (type == DateTimeType.End) return string.Format("{0}<'{1:yyyy-MM-dd}'", strFiel, last.AddDays(1));
            return string.Format("{0}>='{1:yyyy-MM-dd}' and {0}<'{2:yyyy-MM-dd}'", strFiel, first, last.AddDays(1));
        }

        /// <summary>The same condition, the kind given by its number in DateTimeType.</summary>
        public static string GetQzrq(MyDateTime10 myDateTime10, string strFiel, int type)
        {
            return GetQzrq(myDateTime10, strFiel, (DateTimeType)type);
        }

        /// <summary>The condition for the days from strRq[0] to strRq[1].</summary>
        public static string GetQzrq(string[] strRq, string strFiel)
        {
            if (!GetRange(string.Join("～", strRq), out var first, out var last)) return "1=1 ";
            return string.Format("{0}>='{1:yyyy-MM-dd}' and {0}<'{2:yyyy-MM-dd}'", strFiel, first, last.AddDays(1));
        }

        /// <summary>The same condition for the lists that name their filter kind by SkqEnum.</summary>
        public static string GetQzrq(MyDateTime10 myDateTime10, string strFiel, SkqEnum.DateTimeType type)
        {
            return GetQzrq(myDateTime10, strFiel);
        }

        /// <summary>The first and last day of a period word, a date or a range.</summary>
        public static bool GetRange(string value, out DateTime first, out DateTime last)
        {
            var today = DateTime.Today;
            int week = ((int)today.DayOfWeek + 6) % 7;
            var month = new DateTime(today.Year, today.Month, 1);
            var quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            first = last = today;
            switch (value)
            {
                case "今天": return true;
                case "昨天": first = last = today.AddDays(-1); return true;
                case "本周": first = today.AddDays(-week); last = first.AddDays(6); return true;
                case "上周": first = today.AddDays(-week - 7); last = first.AddDays(6); return true;
                case "本月": first = month; last = month.AddMonths(1).AddDays(-1); return true;
                case "上月": first = month.AddMonths(-1); last = month.AddDays(-1); return true;
                case "本季": first = quarter; last = quarter.AddMonths(3).AddDays(-1); return true;
                case "本年": first = new DateTime(today.Year, 1, 1); last = new DateTime(today.Year, 12, 31); return true;
                case "上年": first = new DateTime(today.Year - 1, 1, 1); last = new DateTime(today.Year - 1, 12, 31); return true;
            }
            var parts = (value ?? "").Split('～', '~');
            if (!DateTime.TryParse(parts[0].Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out first)) return false;
            last = first;
            return parts.Length < 2 || DateTime.TryParse(parts[1].Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out last);
        }
    }
}
