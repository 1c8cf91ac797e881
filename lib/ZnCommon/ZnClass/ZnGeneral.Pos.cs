using System;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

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

        /// <summary>An amount in capital Chinese numerals, e.g. 105.50 gives "壹佰零伍元伍角整".</summary>
        public static string RmbDx(decimal dec)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            const string units = "元拾佰仟万拾佰仟亿拾佰仟";
            long fen = (long)decimal.Round(Math.Abs(dec) * 100);
            long yuan = fen / 100;
            var sb = new StringBuilder();
            string s = yuan.ToString();
            bool zero = false;
            for (int i = 0; i < s.Length; i++)
            {
                int pos = s.Length - 1 - i, n = s[i] - '0';
                if (n == 0)
                {
                    zero = true;
                    if (pos % 4 == 0 && yuan > 0) sb.Append(units[pos]);
                    continue;
                }
                if (zero && sb.Length > 0) sb.Append('零');
                zero = false;
                sb.Append(digits[n]).Append(pos == 0 ? "" : units[pos].ToString());
            }
            if (yuan > 0 && !sb.ToString().EndsWith("元")) sb.Append('元');
            int jiao = (int)(fen / 10 % 10), f = (int)(fen % 10);
            if (jiao > 0) sb.Append(digits[jiao]).Append('角');
            else if (f > 0 && yuan > 0) sb.Append('零');
            if (f > 0) sb.Append(digits[f]).Append('分');
            if (sb.Length == 0) sb.Append("零元");
            if (f == 0) sb.Append('整');
            return (dec < 0 ? "负" : "") + sb;
        }

        /// <summary>Plays the sound file (a .wav beside the program, the extension optional); where there is none, or no sound device, nothing is heard.</summary>
        public static void SoundPlay1(string strFile)
        {
            string file = Path.Combine(Application.StartupPath, strFile);
            if (!File.Exists(file)) file += ".wav";
            if (!File.Exists(file)) return;
            try
            {
                using (var sp = new SoundPlayer(file))
                {
                    sp.Play();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
