/*
 * Prints repair records, either the current row alone or a whole grid, and passes each print a
 * caption-to-value table built from the current WX_JBXXB record. It also reloads one repair
 * number's detail rows into a grid through its binding source.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using DevComponents.DotNetBar;
using SkqExtensions;

namespace PribeVel.A维修模块
{
    public class WxClass
    {
        public static void PrintUniq(BindingSource bs, int iPrt, BindingSource bsWxJbxxb)
        {
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null) { "请选择记录后继续！".Message();return; }
            // Clone copies the schema without rows, so the printed table holds just the current
            // record.
            DataTable dt = ((DataTable)bs.DataSource).Clone();
            dt.Rows.Add(drv.Row.ItemArray);
            ZnGeneral.MyPrint(dt, iPrt, PrintCs(bsWxJbxxb));
        }

        private static Hashtable PrintCs(BindingSource bsWxJbxxb)
        {
            if (bsWxJbxxb == null) return null;
            DataRowView drv = bsWxJbxxb.Current as DataRowView;
            if (drv == null) return null;
            Hashtable ht = new Hashtable();
            //获取自定义列名
            DataTable dt = MySql.GetDataTable("FIELNAME,CAPTION", "SY_SYSGRIDSET", "TABLENAME='WX_JBXXB'");
            foreach (DataRow dr in dt.Rows)
            {
                string sCap = dr["CAPTION"].ToStrTrim();
                // Blank captions are skipped, and a repeated caption keeps its first field's
                // value, since Hashtable.Add throws on a duplicate key.
                if (string.IsNullOrEmpty(sCap) || ht.ContainsKey(sCap)) continue;
                ht.Add(sCap, drv[dr["FIELNAME"].ToStr()].ToStr());
            }
            return ht;
        }

        public static void PrintAll(MyC1FlexGrid myC1FlexGrid, int iPrt, BindingSource bsWxJbxxb)
        {
            ZnGeneral.MyPrint(myC1FlexGrid, iPrt, PrintCs(bsWxJbxxb));
        }

        /// <summary>
        /// 返回str中的后255位字符串
        /// </summary>
        public static string GetStr255(string str)
        {
            str = str.Trim();
            // For example, a 300-character trimmed string starts at index 45, which keeps its last
            // 255 characters.
            if (str.Length > 255) return str.Substring(str.Length - 255);
            return str;
        }

        /// <summary>
        /// 刷新维修明细
        /// </summary>
        public static void RefReshMx(ref DataTable dt, ref BindingSource bs, string table, MyC1FlexGrid grid, string wxdh)
        {
            // Single quotes are doubled so wxdh stays inside the SQL literal, and null becomes an
            // empty repair number.
            dt = MySql.GetDataTable("*", table, string.Format("wxdh='{0}'", (wxdh ?? string.Empty).Replace("'", "''")));
            bs.DataSource = dt;
            MyC1GridClass.GetC1FlexGrid(grid, bs);
        }
    }
}
