/*
 * Converts loosely typed values such as DataRow cells: null and DBNull read as "". Failed parses
 * give false or 0 rather than throwing.
 */
using System;

namespace SkqExtensions
{
    public static class ObjectExtensions
    {
        public static string ToStr(this object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static string ToStrTrim(this object value)
        {
            return value.ToStr().Trim();
        }

        public static bool ToBool(this object value)
        {
            var s = value.ToStrTrim().ToLower();
            // Only "1" or "true", in any case after trimming, is true; "yes" and "" are false.
            return s == "1" || s == "true";
        }

        public static int ToInt(this object value)
        {
            // Unparsable or empty text gives 0.
            int.TryParse(value.ToStrTrim(), out var i);
            return i;
        }

        public static decimal ToDecimal(this object value)
        {
            decimal.TryParse(value.ToStrTrim(), out var d);
            return d;
        }
    }
}
