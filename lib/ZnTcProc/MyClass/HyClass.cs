using System.Data;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnTcProc.MyClass
{
    /// <summary>The member-sale helpers.</summary>
    public static class HyClass
    {
        /// <summary>
        /// The stock of the member-sale lines' items (联系_KqKcmx by 商品名称 = hymc): each line's
        /// quantity sl (1 where it has none), signed as its amount je, is sold out of stock; a
        /// negated line puts it back. dt, when given, is the product list read anew.
        /// </summary>
        public static void JjKcUpdate(DataRow[] drs, ref DataTable dt)
        {
            var sql = new RunSqlCommon();
            foreach (DataRow dr in drs)
            {
                decimal sl = dr.Table.Columns.Contains("sl") ? DataConversion.GetValueDecimal(dr["sl"]) : 0m;
                if (sl == 0m) sl = 1m;
                if (DataConversion.GetValueDecimal(dr["je"]) < 0m) sl = -sl;
                sql.ExecuteNonQuery("update 联系_KqKcmx set 销售数量=coalesce(销售数量,0)+@p0, 数量合计=coalesce(数量合计,0)-@p0 where 商品名称=@p1",
                    sl, dr["hymc"].ToString());
            }
            if (dt != null) MySql.GetYpxxb(ref dt);
        }
    }
}
