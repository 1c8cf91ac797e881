namespace ZnDatabaseConnection
{
    /// <summary>Date formats of DataConversion.GetDateTimeToString named by the salary sheet.</summary>
    public enum enumDateTimeType
    {
        /// <summary>The month as a number (yyyyMM), compared unquoted in SQL.</summary>
        SqlDateCon = 4
    }
}
