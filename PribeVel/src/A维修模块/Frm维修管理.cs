using PribeVel.Frm;

namespace PribeVel.A维修模块
{
    /// <summary>维修管理: the repair module's forms; of them only the combined query is in the program.</summary>
    public class Frm维修管理 : FrmJjHub
    {
        public Frm维修管理() : base("维修管理",
            "维修综合查询", "PribeVel.A维修模块.FrmD维修单查询", "")
        {
        }
    }
}
