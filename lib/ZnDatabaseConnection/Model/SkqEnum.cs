namespace ZnDatabaseConnection.Model.SkqEnum
{
    /// <summary>How a date filter reads its range.</summary>
    public enum DateTimeType
    {
        Default,
        DateOnly,
        Month,
        NoZore,
        End,
        yyyyMM,
        yyyyMMdd,
        BuildDateTimeFirst,
        LastDateTime,
        工作站
    }
}
