/*
 * Strings for the complaint register: a table name, an id filter with one format slot, the
 * captions its buttons switch between, a timestamp format and the record's column names.
 */
namespace SoltaRo.CLS
{
    /// <summary>The user-complaint register's (FrmUserComplaintRecord) table, columns, modes and formats.</summary>
    public static class ConstS
    {
        /// <summary>
        /// The value is the bare table name, with no select clause.
        /// </summary>
        public const string sql_Select_gsp_userComplaintRecord = "gsp_userComplaintRecord";

        /// <summary>A row by its id ({0}).</summary>
        public const string sql_SelectThWhere_gsp_userComplaintRecord2 = "id={0}";

        public const string _Add = "新增";
        public const string _Edit = "编辑";
        public const string _Save = "保存";
        public const string _0 = "0";
        /// <summary>
        /// A 24-hour pattern for DateTime.ToString: 2:00:05 in the afternoon on 3 March 2024 gives
        /// 2024-03-03 14:00:05.
        /// </summary>
        public const string DateHms = "yyyy-MM-dd HH:mm:ss";

        public const string gs_tsrq = "gs_tsrq";
        public const string gs_jdy = "gs_jdy";
        public const string gs_clsj = "gs_clsj";
        public const string gs_clr = "gs_clr";
        public const string gs_tsnr = "gs_tsnr";
        public const string gs_clnr = "gs_clnr";
        public const string gs_yhzl = "gs_yhzl";
    }
}
