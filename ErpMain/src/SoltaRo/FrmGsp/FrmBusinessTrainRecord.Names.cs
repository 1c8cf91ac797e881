namespace SoltaRo.FrmGsp
{
    public partial class FrmBusinessTrainRecord
    {
        /// <summary>The training records' table (业务培训记录表).</summary>
        private const string Tablename = "Ywpxjlb";

        /// <summary>The captions of the add and edit buttons at rest.</summary>
        private const string Add = "新增";
        private const string Edit = "编辑";

        /// <summary>The caption of the button in use while adding or editing; passed to EditEnabled, the rest state.</summary>
        private const string Unedit = "保存";
    }
}
