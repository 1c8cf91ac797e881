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
        /// <summary>
        /// Adds points to a member (POS_HYXXB.jf), logs them in the points journal jc_hy_jfb with
        /// the reason and document, and raises the points of the caller's row (the member list's
        /// 冻结积分, where the points cash-out reads them) when it is that member's.
        /// </summary>
        public static void HyjfAdd(string strBm, int iJf, string strBz, string strDh, DataRow drHy)
        {
            var sql = new RunSqlCommon();
            sql.ExecuteNonQuery("update POS_HYXXB set jf=jf+@p0 where bm=@p1", iJf, strBm);
            sql.ExecuteNonQuery("insert into jc_hy_jfb (bm,rq,jf,bz,dh,czy) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                strBm, System.DateTime.Now, iJf, strBz ?? "", strDh ?? "", ZnPublicClass.StrCzy ?? "");
            if (drHy != null && drHy.Table.Columns.Contains("冻结积分") && drHy.Table.Columns.Contains("bm") && drHy["bm"].ToString().Trim() == strBm)
            {
                drHy["冻结积分"] = DataConversion.GetValueInt(drHy["冻结积分"]) + iJf;
            }
        }

        /// <summary>A points item given out (its code in 岗号): its remaining uses (ihyjfxm.剩余次数) fall by the count 累计次数.</summary>
        public static void JjKcUpdate(DataRow dr)
        {
            new RunSqlCommon().ExecuteNonQuery("update ihyjfxm set 剩余次数=剩余次数-@p0 where 岗号=@p1",
                DataConversion.GetValueInt(dr["累计次数"]), dr["岗号"].ToString());
        }

        /// <summary>The members of a kind (jc_hyxxb.HYTYPEMC) with at least the points given (BYJF).</summary>
        public static string GetHyWhere(string strLx, int iJf)
        {
            return string.Format("HYTYPEMC='{0}' and BYJF>={1}", (strLx ?? "").Replace("'", "''"), iJf);
        }
    }
}
