namespace ZnCommon.ZnClass
{
    /// <summary>The kinds of date filter the lists name as SkqEnum.DateTimeType.</summary>
    public static class SkqEnum
    {
        public enum DateTimeType
        {
            In,
            Day,
            Date,
            YyyyMmDd,
            GetYMD,
            DateTimeBetween,
            DateTimeType_2
        }
    }
}
