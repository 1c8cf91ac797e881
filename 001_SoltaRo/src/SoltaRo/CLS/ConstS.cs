namespace SoltaRo.CLS
{
    /// <summary>The names the GSP user-complaint register (FrmUserComplaintRecord) reads: its table, columns and modes.</summary>
    public static class ConstS
    {
        /// <summary>The complaint table (its rows, grid layout and deletes).</summary>
        public const string sql_Select_gsp_userComplaintRecord = "gsp_userComplaintRecord";

        /// <summary>One complaint by id; {0} is the id.</summary>
        public const string sql_SelectThWhere_gsp_userComplaintRecord2 = "id={0}";

        public const string gs_tsrq = "gs_tsrq";
        public const string gs_jdy = "gs_jdy";
        public const string gs_clsj = "gs_clsj";
        public const string gs_clr = "gs_clr";
        public const string gs_tsnr = "gs_tsnr";
        public const string gs_clnr = "gs_clnr";
        public const string gs_yhzl = "gs_yhzl";

        /// <summary>The button captions that mark the modes: add, edit, and save (the rest state).</summary>
        public const string _Add = "新增";
        public const string _Edit = "编辑";
        public const string _Save = "保存";

        /// <summary>The id of a record not yet saved.</summary>
        public const string _0 = "0";

        public const string DateHms = "yyyy-MM-dd HH:mm:ss";
    }
}
