using System;
using System.Globalization;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>The server time forms that GetServerTime gives by name.</summary>
        public enum enumServerTime
        {
            ServerDateTime
        }

        /// <summary>The database server's time as "yyyy-MM-dd HH:mm:ss".</summary>
        public static string GetServerTime(enumServerTime type)
        {
            return GetServerTime(19);
        }

        /// <summary>Today as the status bars show it: the date, the date in the Chinese calendar, the weekday.</summary>
        public static string[] GetRq()
        {
            DateTime now = DateTime.Now;
            var cal = new ChineseLunisolarCalendar();
            int year = cal.GetYear(now), month = cal.GetMonth(now), day = cal.GetDayOfMonth(now);
            int leap = cal.GetLeapMonth(year);
            bool isLeap = leap > 0 && month == leap;
            if (leap > 0 && month >= leap) month--;
            string[] days = { "初", "十", "廿", "三" };
            string num = "一二三四五六七八九十";
            string d = day == 10 ? "初十" : day == 20 ? "二十" : day == 30 ? "三十" : days[day / 10] + num[day % 10 - 1];
            string m = (isLeap ? "闰" : "") + (month == 1 ? "正" : month <= 10 ? num[month - 1].ToString() : "十" + num[month - 11]) + "月";
            return new[]
            {
                now.ToString("yyyy年MM月dd日"),
                "农历" + m + d,
                "星期" + "日一二三四五六"[(int)now.DayOfWeek]
            };
        }
    }
}
