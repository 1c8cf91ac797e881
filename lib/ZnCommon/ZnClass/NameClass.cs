namespace ZnCommon.ZnClass
{
    /// <summary>The kinds of trading partner the partner editor (FrmJxsGhsEdit) is opened for, and its dictionaries.</summary>
    public static class StaticName
    {
        /// <summary>Sales accounts (销售户); the partner browser passes "JXS".</summary>
        public const string Xiaoshou = "JXS";

        /// <summary>Merchants (商户); the partner browser passes "JSJG".</summary>
        public const string ShangGhs = "JSJG";

        /// <summary>The dictionary (SY_DICT.DICTID) of the default tax rates.</summary>
        public const string Syssz = "税率";
    }

    /// <summary>Table names.</summary>
    public static class TableName
    {
        /// <summary>Sales accounts (销售户).</summary>
        public const string ZjXsh = "ZjXsh";

        /// <summary>Merchants (商户).</summary>
        public const string ZjShh = "ZjShh";

        /// <summary>Member levels (会员级别), listed by BasicInfoBrowser.</summary>
        public const string Tb_Hyxx = "hyjb";

        /// <summary>The GSP valuable-drug catalogue (贵重药品目录).</summary>
        public const string TBGSP_GRYPMLWH = "gsp_grypmlwh";
    }

    /// <summary>The add/save/edit captions that FrmSpecialtyDrugs' ButAdd and ButEdit show, which are also its modes.</summary>
    public static class NameProc
    {
        public const string BtnAddNoWork = "新增";
        public const string BtnAdd = "保存";
        public const string BtnEdit = "编辑";
    }

    /// <summary>A member's histories in the member list (FrmHyglBrow): top-ups, points cash-outs and points top-ups; @p0 is the member code.</summary>
    public static class RunInfo
    {
        public const string RunLsCz = "select * from POS_HYCZ where BM=@p0 order by RQ";
        public const string RunLsJfdx = "select * from jc_hyjfdx where 岗号=@p0 order by 日期";
        public const string RunLsJf = "select * from sChzb where bm=@p0 order by czrq";
    }

    /// <summary>The points items and the points cash-out lines that ChargeItemForm reads.</summary>
    public static class Strsql
    {
        /// <summary>The fields of the cash-out lines (table ConnClass.Sqlc).</summary>
        public const string GetJcHyjfdx = "流水编码,岗号,流水号,日期,积分名称,积分数,操作员,发放批次,累计次数,积分金额,积分类型";

        /// <summary>The points items.</summary>
        public const string GetIhyjfxm = "select * from ihyjfxm order by 岗号";
    }

    /// <summary>The table of the points cash-out lines.</summary>
    public static class ConnClass
    {
        public const string Sqlc = "jc_hyjfdx";
    }

    /// <summary>Tables read by the browse forms.</summary>
    public static class Runsqldbtable
    {
        /// <summary>The manufacturers (生产厂家), listed by region (Sxm).</summary>
        public const string GetSccjLbbm = "T_sccjmx";
    }

    /// <summary>Names shared by the forms with a category tree.</summary>
    public static class MyGeneral
    {
        /// <summary>The column of a tree-filtered list that holds the category code (the tree node's Name).</summary>
        public const string MyTreeName = "MLBH";

        /// <summary>The column of a tree-filtered list that holds the category name (the tree node's text).</summary>
        public const string MyTreeMc = "MLMC";
    }

    /// <summary>Dictionary ids the system itself keeps.</summary>
    public enum Systemflag
    {
        /// <summary>Places of origin (产地).</summary>
        系统产地 = 999005
    }

    /// <summary>
    /// The manufacturer editor's (FrmSccjEdit) names: the table T_sccjmx, its columns, the
    /// category columns of the browse rows (region tree), and its SQL parts and captions.
    /// </summary>
    public static class StrAppName
    {
        public const string _TableName = "T_sccjmx";

        /// <summary>The region picker's categories: code and name (a region's name is its code).</summary>
        public const string _AppPath = "select Sxm, Sxm from T_sccjmxlb order by XsxH";

        /// <summary>The fields the duplicate check reads.</summary>
        public const string _数据获取 = "Id";

        /// <summary>The duplicate check by code; {0} is the code.</summary>
        public const string _编码检查1 = "sccjbm='{0}'";

        /// <summary>Added to the duplicate check when editing: not the record itself ({0} is its Id).</summary>
        public const string _Cf1 = " and Id<>{0}";

        /// <summary>The largest code, for the next one.</summary>
        public const string _BmMax = "MAX(sccjbm)";

        /// <summary>The browse form's mode for a new record.</summary>
        public const string _数据添加 = "Add";

        /// <summary>The browse form's mode for editing a record.</summary>
        public const string _数据修改 = "Edit";

        public const string _添加 = "新增";
        public const string _修改 = "修改";

        /// <summary>Joins a category's code and name in the category box.</summary>
        public const string _Dot = ".";

        public const string _Id = "Id";
        public const string _Bm = "sccjbm";
        public const string _Mc1 = "sccjmc";
        public const string _Dz = "dz";
        public const string _Dh = "tel";
        public const string _Lxr = "lxr";
        public const string _Email = "email";
        public const string _Website = "WEBSITE";
        public const string _Py = "PY";
        public const string _Wb = "WB";
        public const string _Zb = "ZB";
        public const string _Qy = "QY";

        /// <summary>The stored region (category code).</summary>
        public const string _Dm1 = "Sxm";

        /// <summary>The browse row's category code column (not stored).</summary>
        public const string _Dm = MyGeneral.MyTreeName;

        /// <summary>The browse row's category name column (not stored).</summary>
        public const string _Mc = MyGeneral.MyTreeMc;

        /// <summary>The browse row's region text, set to the category name after a save.</summary>
        public const string _Py1 = "Sxm";
    }
}
