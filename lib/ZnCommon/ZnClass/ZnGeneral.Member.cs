using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public static partial class ZnGeneral
    {
        /// <summary>A number's text without the zeros after its decimal point ("12.50" gives "12.5", "3.00" gives "3").</summary>
        public static string StrQright0(this string value)
        {
            string s = (value ?? "").Trim();
            return s.Contains(".") ? s.TrimEnd('0').TrimEnd('.') : s;
        }

        public static string StrQright0(object value)
        {
            return StrQright0(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The largest value of a field that begins with the prefix (the longest, then the last in
        /// order), for StrAdder1 to continue; the prefix and "0000" while there is none.
        /// </summary>
        public static string GetMaxAdd1(string strTable, string strFiel, string strQz)
        {
            object last = new RunSqlCommon().ExecuteScalar(string.Format(
                "select {0} from {1} where {0} like @p0 order by length({0}) desc, {0} desc limit 1", strFiel, strTable), strQz + "%");
            string value = last == null || last == DBNull.Value ? "" : last.ToString().Trim();
            return value == "" ? strQz + "0000" : value;
        }

        /// <summary>An amount in Chinese capital numerals, as on receipts: 12.5 gives 壹拾贰元伍角.</summary>
        public static string RmbDx(decimal value)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            const string units = "分角元拾佰仟万拾佰仟亿拾佰仟";
            string sign = value < 0 ? "负" : "";
            long fen = (long)Math.Round(Math.Abs(value) * 100, MidpointRounding.AwayFromZero);
            if (fen == 0) return "零元整";
            string s = fen.ToString();
            var text = new System.Text.StringBuilder();
            bool zero = false;
            for (int i = 0; i < s.Length; i++)
            {
                int pos = s.Length - 1 - i;
                int d = s[i] - '0';
                if (d == 0)
                {
                    zero = true;
                    if (pos == 2 || pos == 6 || pos == 10) { text.Append(units[pos]); zero = false; }
                    continue;
                }
                if (zero && text.Length > 0) text.Append('零');
                zero = false;
                text.Append(digits[d]).Append(units[pos]);
            }
            string result = text.ToString().Replace("亿万", "亿");
            if (fen % 100 == 0) result += "整";
            return sign + result;
        }

        public static string RmbDx(object value)
        {
            return RmbDx(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(value));
        }

        /// <summary>Plays a prompt sound file: a stand-in, as this machine has no sound device; it does nothing.</summary>
        public static void SoundPlay1(object sound)
        {
        }
    }

    /// <summary>Date parts for the date boxes.</summary>
    public static class SqlFormat
    {
        /// <summary>The whole current year.</summary>
        public const string SqlYear = "本年";
    }

    /// <summary>Messages that the forms show.</summary>
    public static class EnumInfos
    {
        public enum StatuStr
        {
            没有行
        }
    }
}
