using System;
using System.Globalization;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>Tolerant conversions of database and text values; null, DBNull and bad text give the default.</summary>
    public static class DataConversion
    {
        public static decimal GetValueDecimal(this object value)
        {
            if (value == null || value == DBNull.Value) return 0m;
            if (value is IConvertible && !(value is string)) return Convert.ToDecimal(value);
            decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out var d);
            return d;
        }

        public static int GetValueInt(this object value)
        {
            return (int)Math.Round(GetValueDecimal(value));
        }

        public static bool GetValueBool(this object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool b) return b;
            string s = value.ToString().Trim().ToLower();
            return s == "true" || s == "1" || s == "y" || s == "是" || (s != "" && GetValueDecimal(value) != 0);
        }

        public static DateTime GetValueDateTime(this object value)
        {
            if (value is DateTime t) return t;
            DateTime.TryParse(value == null ? "" : value.ToString(), out var d);
            return d;
        }

        /// <summary>Formats a date: 0 date only, 1 date and time, 2 year-month, 3 time only, 4 the month as a number (yyyyMM).</summary>
        public static string GetDateTimeToString(this object value, int type)
        {
            if (value is System.Windows.Forms.DateTimePicker picker) value = picker.Value;
            var d = GetValueDateTime(value);
            switch (type)
            {
                case 1:
                case 19: // the forms that pass a length: 19 characters are date and time
                    return d.ToString("yyyy-MM-dd HH:mm:ss");
                case 2: return d.ToString("yyyy-MM");
                case 3: return d.ToString("HH:mm:ss");
                case 4: return d.ToString("yyyyMM");
                default: return d.ToString("yyyy-MM-dd");
            }
        }

        public static string GetDateTimeToString(object value, object type)
        {
            return GetDateTimeToString(value, GetValueInt(type is Enum ? Convert.ToInt32(type) : type));
        }
    }

    /// <summary>Date formats of GetDateTimeToString: YMD is the date alone.</summary>
    public enum DateType
    {
        YMD
    }
}
