namespace ZnCommon.ZnClass
{
    /// <summary>The print values' keys that the report templates share: QzRq the period (起止日期).</summary>
    public static class GState
    {
        public const string QzRq = "QZRQ";
    }
}
