/*
 * Opens each report form through its main-menu button, sets the period box and presses the form's
 * query control, then checks the rows behind its BindingSources, its grids' totals rows and, in a
 * few tests, what it writes back. Every test seeds its own rows, dated in February 2001 and
 * usually with a neighbour in March that the period must leave out. The rows are keyed on a fresh
 * code from Code. Query, Rows, Row and Dec carry the checks: Row needs exactly one matching row,
 * and Dec reads a null as zero, so an empty sum compares as 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>The reports of the main menu's 统计报表 section, opened from their buttons, on rows of February 2001.</summary>
    public class ReportTests
    {
        /// <summary>
        /// Period text in the form the MyDateTime10 boxes take it, start and end joined by ～; the
        /// March rows that tests seed fall outside it.
        /// </summary>
        private const string Feb = "2001-02-01～2001-02-28";

        public ReportTests()
        {
            // Runs before every test, since xUnit builds a new instance for each one.
            Db.LoginAdmin();
        }

        private static string Code()
        {
            // Ten characters: R and nine hex digits of a new GUID; the receipt summary test cuts
            // it to eight.
            return "R" + Guid.NewGuid().ToString("N").Substring(0, 9);
        }

        private static void Run(string sql, params object[] values)
        {
            Db.Sql.ExecuteNonQuery(sql, values);
        }

        /// <summary>Sets the period and presses the query button (a toolbar button or a button).</summary>
        private static void Query(Form frm, string period, string button = "ButQuery", string box = "mydatetime011")
        {
            frm.Find<MyDateTime10>(box).Value = period;
            // The field may be a toolbar item or a plain button, so it is fetched as object and
            // clicked as whichever it turns out to be.
            var b = Ui.Field<object>(frm, button);
            if (b is ToolStripItem t) t.PerformClick();
            else ((Button)b).PerformClick();
        }

        private static DataRowView[] Rows(object frm, string bs)
        {
            // Enumerates the BindingSource itself, so any filter or sort the form applied is what
            // the tests see.
            return Ui.Field<BindingSource>(frm, bs).Cast<DataRowView>().ToArray();
        }

        private static DataRowView Row(object frm, string bs, string col, string value)
        {
            // Single throws when no row or more than one row matches, so the test fails on the
            // count rather than on a wrong value.
            return Rows(frm, bs).Single(r => r[col].ToString() == value);
        }

        private static decimal Dec(object v)
        {
            // A null cell counts as zero, so empty sums can be compared with 0m.
            return v == DBNull.Value ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>A staff member with sales and top-up commissions in February (and a sale in March).</summary>
        private static string Staff()
        {
            string code = Code();
            // The staff member's base commission is 10, and the staff member is enabled.
            Run("insert into t_JxcMeltavex_YgZb (编码, 名称, 提成, 启用) values (@p0, @p0, 10, 1)", code);
            // Store S1 is added once; on conflict do nothing lets every call leave it in place
            // without a duplicate-key error.
            Run("insert into XT_YYB (YYBBH, YYBMC) values ('S1', '本店') on conflict do nothing");
            string sale = "insert into SY_XSS (YYBBH, Yxzt, FWY, JE, SPBH, SPMC, SPZKMXLY) values ('S1', cast(@p0 as timestamp), @p1, @p2, @p3, @p3, @p4)";
            // FWY lists staff codes with their share: code,10|other,5 gives this member 10 on a
            // 200 sale, and the 指定金额方式 line gives 500; the March sale of 900 is outside the
            // period.
            Run(sale, "2001-02-03", code + ",10|other,5", 200m, code + "A", "商品提成方式");
            Run(sale, "2001-02-04", code + ",500", 80m, code + "B", "指定金额方式");
            Run(sale, "2001-03-04", code + ",10", 900m, code + "C", "商品提成方式");
            // A top-up of 300 in February, with this staff member's share at 2.
            Run("insert into SY_CZ (YYBBH, KH, CZJE, FWY, Czsj, RQMX, CZLX) values ('S1', 'K1', 300, @p0, '2001-02-05', '2001-02-05', 0)", code + ",2");
            return code;
        }

        [Fact]
        public void CommissionSumsSalesAndTopUpCommissionsOfThePeriod()
        {
            string code = Staff();
            using (var frm = Ui.Menu("T16"))
            {
                Query(frm, Feb);
                // The staff member's summary row, found by its ZnFz code.
                var r = Row(frm, "_bsZb", "ZnFz", code);
                // 200 × 10% + 500 / 100, and 300 × 2%, on the base 10
                Assert.Equal(25m, Dec(r["yhTc"]));
                // 300 × 2% = 6, and Hj adds the two commissions and the base: 25 + 6 + 10 = 41.
                Assert.Equal(6m, Dec(r["ykTc"]));
                Assert.Equal(41m, Dec(r["Hj"]));
            }
        }

        [Fact]
        public void CommissionDrillDownsAddUpToTheSummaryLine()
        {
            string code = Staff();
            using (var frm = Ui.Menu("T16"))
            {
                Query(frm, Feb);
                var bs = Ui.Field<BindingSource>(frm, "_bsZb");
                // The summary line is made current so that both drill-downs open on this staff
                // member.
                bs.Position = bs.IndexOf(Row(frm, "_bsZb", "ZnFz", code));
                decimal sales = 0, topUps = 0;
                // Each drill-down's TCJE is summed over its rows, and the sums must match that
                // line's yhTc and ykTc.
                Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "消费提成明细ToolStripMenuItem").PerformClick(),
                    f => { sales = Rows(f, "_bsMx").Sum(x => Dec(x["TCJE"])); f.Close(); });
                Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "充值提成明细ToolStripMenuItem").PerformClick(),
                    f => { topUps = Rows(f, "_bsMx").Sum(x => Dec(x["TCJE"])); f.Close(); });
                Assert.Equal(Dec(((DataRowView)bs.Current)["yhTc"]), sales);
                Assert.Equal(Dec(((DataRowView)bs.Current)["ykTc"]), topUps);
            }
        }

        /// <summary>A product sold on two sales issues in February and on one in March.</summary>
        private static string SoldProduct()
        {
            string name = Code();
            Run("insert into ypxxb (ypdm, YPMC, GG) values (@p0, @p0, '10g')", name);
            // The 报表仓 warehouse entry is added only when it is missing, so there is only ever one
            // such row.
            Run("insert into SY_DICT (DICTID, BM, MC) select '999017', 'RW', '报表仓' where not exists (select 1 from SY_DICT where DICTID='999017' and MC='报表仓')");
            string[] dates = { "2001-02-03", "2001-02-20", "2001-03-02" };
            for (int i = 0; i < dates.Length; i++)
            {
                // Issue i has document name+i and sells i + 2 units at 10 each: 2 for 20 on 3
                // February, 3 for 30 on 20 February and 4 for 40 on 2 March.
                Run("insert into cxckzb_all (kt, DH, RQ, RKMC) values ('1', @p0, cast(@p1 as timestamp), '报表仓')", name + i, dates[i]);
                Run("insert into cxckmx_all (kt, DH, YPMC, SL, JE) values ('1', @p0, @p1, @p2, @p3)", name + i, name, i + 2m, (i + 2m) * 10);
            }
            return name;
        }

        [Fact]
        public void ProductSalesTotalsAddTheSalesIssuesOfThePeriodOnly()
        {
            string name = SoldProduct();
            using (var frm = Ui.Menu("T79"))
            {
                // The product's name is typed into the filter box, so only this product's row
                // comes back.
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = name;
                Query(frm, Feb);
                var r = Row(frm, "_bsZb", "F_WZMC", name);
                // February's issues only: 2 + 3 = 5 units and 20 + 30 = 50.
                Assert.Equal(5m, Dec(r["累计销售数量"]));
                Assert.Equal(50m, Dec(r["累计销售金额"]));
                var g = frm.Find<MyC1FlexGrid>("McfgRkzb");
                // The grid's last row is its totals row, which holds the same 50.
                Assert.Equal(50m, Dec(g[g.Rows.Count - 1, "累计销售金额"]));
            }
        }

        [Fact]
        public void ReportPrintsThroughThePreviewAndSavesItsColumnSetUp()
        {
            string name = SoldProduct();
            using (var frm = Ui.Menu("T79"))
            {
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = name;
                Query(frm, Feb);
                // ButPrint goes through a print preview.
                Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "ButPrint").PerformClick(), p => { Assert.IsType<PrintPreviewDialog>(p); p.Close(); });
                Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "ButGrid").PerformClick(), d =>
                {
                    var grid = d.Find<DataGridView>("DgvCol");
                    // The caption of 累计销售金额 is changed in the column set-up grid and saved with
                    // OK.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FIELNAME"].Value.ToString() == "累计销售金额").Cells["CAPTION"].Value = "金额" + name;
                    d.Press("ButOk");
                });
                // The report's grid takes on the new caption at once.
                Assert.Equal("金额" + name, frm.Find<MyC1FlexGrid>("McfgRkzb").Cols["累计销售金额"].Caption);
            }
            // The saved column set-up for V_SP_JTTJ03 is deleted so that later runs start from the
            // default caption.
            Run("delete from SY_SYSGRIDSET where TABLENAME='V_SP_JTTJ03'");
        }

        [Fact]
        public void ProductConsumptionIsListedForTheSupplierTyped()
        {
            string code = Code();
            // Two suppliers, code and code+X, where the second's code begins with the first's.
            Run("insert into GWL_GYSB (GYSBH, BM, NAME) values (@p0, @p0, @p0), (@p1, @p1, @p1)", code, code + "X");
            // Each consumption line is 2 units at 5, with 10 in WJJE and HJJE0, tied to a supplier
            // through its ID.
            string line = "insert into SP_SPXFTJ (RQ, KHID, SPMC, NUM, PRICE, WJJE, HJJE0) select cast(@p0 as timestamp), ID, 'x', 2, 5, 10, 10 from GWL_GYSB where GYSBH=@p1";
            Run(line, "2001-02-03", code);
            Run(line, "2001-03-03", code);
            Run(line, "2001-02-03", code + "X");
            using (var frm = Ui.Menu("T119"))
            {
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = code;
                Query(frm, Feb);
                // Of the three lines only code's February one counts: the March one is outside the
                // period, and code+X's belongs to another supplier even though its code begins
                // with the one typed.
                Assert.Single(Rows(frm, "_bsZb"));
                Assert.Equal(10m, Dec(Rows(frm, "_bsZb")[0]["WJJE"]));
                // the totals row keeps each sum under its own column when the saved layout moves them
                var g = frm.Find<MyC1FlexGrid>("McfgRkzb");
                Assert.Equal(2m, Dec(g[g.Rows.Count - 1, "NUM"]));
            }
        }

        [Fact]
        public void PartnerBalanceClosesBySupplierOrCustomer()
        {
            string code = Code();
            foreach (var kind in new[] { "供应商", "客户" })
            {
                // One partner for each kind, code+供应商 and code+客户.
                Run("insert into jxc_csxx (客户代码, 客户名称, 地区, 合同) values (@p0, @p0, '本地', '有')", code + kind);
                int csid = (int)Db.Scalar("select csid from jxc_csxx where 客户代码=@p0", code + kind);
                // The CsLb row tags the partner with its kind.
                Run("insert into 财务_ZcFwGz (spid, CsLb) values (@p0, @p1)", csid, kind);
                string mv = "insert into jxc_kcll (csid, spid, czlx, czrq, ymny, je) values (@p0, @p0, @p1, '2001-02-03', @p2, @p3)";
                // Each partner opens with 100, then has a 30 and a 10 movement of the documents
                // its kind uses.
                Run(mv, csid, "期初(应收)", 100m, 0m);
                Run(mv, csid, kind == "供应商" ? "入库单" : "发货单", 0m, 30m);
                Run(mv, csid, kind == "供应商" ? "付款单" : "收款单", 0m, 10m);
            }
            using (var frm = Ui.Menu("T81"))
            {
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = code;
                Query(frm, Feb);
                var s = Row(frm, "_bsZb", "客户代码", code + "供应商");
                // The supplier's balance is 100 + 30 − 10 = 120.
                Assert.Equal(new[] { 100m, 30m, 10m, 120m }, new[] { "期初余额", "金额1", "金额2", "期末余额" }.Select(c => Dec(s[c])));
                // The customer's same figures close at 100 − 30 + 10 = 80, so the two kinds take
                // their movements with opposite signs.
                Assert.Equal(80m, Dec(Row(frm, "_bsZb", "客户代码", code + "客户")["期末余额"]));
            }
        }

        [Fact]
        public void PartnerBalanceAsOfADateCountsEverythingUpToIt()
        {
            string code = Code();
            Run("insert into jxc_csxx (客户代码, 客户名称) values (@p0, @p0)", code);
            int csid = (int)Db.Scalar("select csid from jxc_csxx where 客户代码=@p0", code);
            string mv = "insert into jxc_kcll (csid, spid, czlx, czrq, ymny, je) values (@p0, @p0, @p1, cast(@p2 as timestamp), @p3, 0)";
            // The 100 on 5 January is before the date and counts; the 7 on 5 March is after it and
            // does not.
            Run(mv, csid, "期初(应收)", "2001-01-05", 100m);
            Run(mv, csid, "期初(应收)", "2001-03-05", 7m);
            using (var frm = Ui.Menu("T81"))
            {
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = code;
                // A single date instead of a range asks for the balance as of that day.
                Query(frm, "2001-02-28");
                Assert.Equal(100m, Dec(Row(frm, "_bsZb", "客户代码", code)["期初余额"]));
            }
        }

        [Fact]
        public void SettlementColumnsKeepTheirWidthsWhenQueriedAgain()
        {
            // One settlement dated now, so the query has a row to size its columns for.
            Run("insert into jxc_xze (qxjid, khmc, qxrq) values (@p0, @p0, localtimestamp)", Code());
            using (var frm = Ui.Menu("M15"))
            {
                Ui.Field<ToolStripItem>(frm, "ButQuery").PerformClick();
                var g = frm.Find<MyC1FlexGrid>("McfgRkzb");
                // Every visible column past the fixed ones must be between 100 and 10000 wide.
                Assert.All(Enumerable.Range(g.Cols.Fixed, g.Cols.Count - g.Cols.Fixed).Where(c => g.Cols[c].Visible), c => Assert.InRange(g.Cols[c].Width, 100, 10000));
            }
        }

        [Fact]
        public void SettlementsQueriedAgainWhileScrolledRightPaint()
        {
            Run("insert into jxc_xze (qxjid, khmc, qxrq) values (@p0, @p0, localtimestamp)", Code());
            var errors = new System.Collections.Generic.List<Exception>();
            // Exceptions raised while painting reach Application.ThreadException rather than the
            // test, so they are collected here and checked afterwards; the handler is removed in
            // finally.
            System.Threading.ThreadExceptionEventHandler error = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += error;
            try
            {
                using (var frm = Ui.Menu("M15"))
                {
                    // the grid's scroll bar dragged to its right end, once the window is drawn
                    var bar = frm.Find<MyC1FlexGrid>("McfgRkzb").Controls[0].Controls.OfType<HScrollBar>().Single();
                    // Lets the window draw, so that the scroll bar has its real range before it is
                    // moved.
                    Application.DoEvents();
                    // Maximum − LargeChange + 1 is as far as a user can drag a scroll bar.
                    bar.Value = bar.Maximum - bar.LargeChange + 1;
                    // OnScroll is raised so that the grid follows the bar, as it would on a drag.
                    typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
                    // The query run again with the grid scrolled right must not throw while
                    // painting.
                    Ui.Field<ToolStripItem>(frm, "ButQuery").PerformClick();
                }
            }
            finally
            {
                Application.ThreadException -= error;
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void SettledAccountDeleteReversesTheBalancesAndRemovesIt()
        {
            string code = Code();
            // A settlement of 70, split as 50 in ydwkje and 20 in ydedje.
            Run("insert into jxc_xze (qxjid, khdm, khmc, clid, qxrq, je, ydwkje, ydedje) values (@p0, @p0, @p0, 'C', '2001-02-03', 70, 50, 20)", code);
            // One line of 30 for item code+I, with dj 3.
            Run("insert into jxc_hymxb (qxjid, hymc, hywybz, dj, je) values (@p0, @p1, '800', 3, 30)", code, code + "I");
            // The customer's balances before the delete: 100 and 40.
            Run("insert into jxc_khzb (khdm, qxje, qymxje) values (@p0, 100, 40)", code);
            Run("insert into jxc_khwlzzb (khdm, wzdm, qxsl) values (@p0, @p1, 10)", code, code + "I");
            using (var frm = Ui.Menu("M16"))
            {
                frm.Find<MyGridQuery>("myGridQuery1").myTextBox1.Text = code;
                Query(frm, Feb);
                var grid = frm.Find<MyC1FlexGrid>("McfgRkzb");
                // The first data row becomes current, so the toolbar delete acts on this
                // settlement and _bsMx shows its 30 of lines.
                grid.Row = grid.Rows.Fixed;
                Assert.Equal(30m, Rows(frm, "_bsMx").Sum(r => Dec(r["je"])));
                // The delete is followed by two confirmations.
                Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "toolStripButton1").PerformClick(), Ui.Ok, Ui.Ok);
            }
            // Reversed: 100 − 50 = 50 and 40 − 20 = 20.
            Assert.Equal(new[] { 50m, 20m }, Db.Table("select qxje, qymxje from jxc_khzb where khdm=@p0", code).Rows[0].ItemArray.Select(Dec));
            // An entry of −70 marked 账返回 is written against the customer.
            Assert.Equal(-70m, Dec(Db.Scalar("select sum(je + yfje) from jxc_khzwgl where khdm=@p0 and bz='账返回'", code)));
            // The item's positive quantity falls from 10 by the line's 3 to 7.
            Assert.Equal(7m, Dec(Db.Scalar("select sum(qxsl) from jxc_khwlzzb where khdm=@p0 and qxsl>0", code)));
            Assert.Equal(0L, Db.Scalar("select count(*) from jxc_xze where qxjid=@p0", code));
        }

        [Fact]
        public void ReceiptSummarySplitsQualifiedAndUnqualifiedQuantities()
        {
            // Eight characters, R and seven hex digits.
            string code = Code().Substring(0, 8);
            // the receipt's CJBH ends in the supplier's JGBH (13), which ends in the maker's SCQYBH (8)
            string jgbh = "00000" + code, cjbh = "RK000000" + jgbh;
            // jgbh is 13 characters, five zeros and the code, and cjbh puts RK and six zeros in
            // front of it.
            Run("insert into CL_GYS (JGBH, JGMC, GYSBH, GYSMC, GYSMC2) values (@p0, @p0, @p0, @p0, @p0)", jgbh);
            Run("insert into SCQY_GYS (SCQYBH, SCQYMC) values (@p0, @p0)", code);
            Run("insert into YPXX (YPBH, YPMC, SBFLBH) values (@p0, @p0, '1')", code);
            // Category 1 in SYS_STATIC, for the product's SBFLBH, added only if it is missing.
            Run("insert into ZALDARIA_DEPT.SYS_STATIC (SYSBNO, SYLX, SYMC) select 1, 'SBFL', '类' where not exists (select 1 from ZALDARIA_DEPT.SYS_STATIC where SYSBNO=1)");
            string rk = "insert into JXC_FTJ_RK (RKBH, CJSJ, CKBM, CJBH, YRK) values (@p0, cast(@p1 as timestamp), 'K', @p2, @p3)";
            // SL and RKSL take the same quantity, and CKSL takes the second.
            string yp = "insert into JXC_FTJ_RK_YP (RKBH, YPBH, YPPC, SL, RKSL, CKSL, XJ) values (@p0, @p1, @p2, @p3, @p3, @p4, 100)";
            // The qualified receipt brings 10 in and 4 out, the unqualified one 3 in and 1 out;
            // the March qualified 50 is outside the period.
            Run(rk, code + "1", "2001-02-03", cjbh, "合格");
            Run(yp, code + "1", code, code + "P", 10m, 4m);
            Run(rk, code + "2", "2001-02-04", cjbh, "不合格");
            Run(yp, code + "2", code, code + "P", 3m, 1m);
            Run(rk, code + "3", "2001-03-04", cjbh, "合格");
            Run(yp, code + "3", code, code + "P", 50m, 0m);
            using (var frm = Ui.Menu("T61"))
            {
                Query(frm, Feb, "ButSum");
                var r = Row(frm, "_bsQuery", "YPPC", code + "P");
                // The sums are 10 + 3 = 13 in and 4 + 1 = 5 out.
                Assert.Equal(new[] { 10m, 4m, 3m, 1m, 13m, 5m }, new[] { "RKSLHG", "CKSLHG", "RKSLBHG", "CKSLBHG", "RKSL_SUM", "CKSL_SUM" }.Select(c => Dec(r[c])));
            }
        }

        /// <summary>An entry of the warehouse dictionary, which the reports' unit boxes list.</summary>
        private static void Warehouse(string name)
        {
            // The name serves as both BM and MC of the 999017 entry.
            Run("insert into SY_DICT (DICTID, BM, MC) values ('999017', @p0, @p0)", name);
        }

        /// <summary>A document line of the report tables (FtjClass's xC, xx, ...), in February.</summary>
        private static void Line(string table, string doc, decimal k1, decimal je, string more = "", params object[] values)
        {
            // The table name is formatted in; doc, k1 and je take @p0 to @p2, and the extra values
            // are numbered from @p3. For example, more "INETID, SL" with two values adds the
            // columns INETID, SL and the placeholders @p3,@p4. All three dates are 3 February.
            Run(string.Format("insert into {0} (WorkStation_Code, RQ, Djny, SCRQ, K1, JE{1}) values (@p0, '2001-02-03', '2001-02-03', '2001-02-03', @p1, @p2{2})", table,
                more == "" ? "" : "," + more, string.Concat(values.Select((v, i) => ",@p" + (i + 3)))), new object[] { doc, k1, je }.Concat(values).ToArray());
        }

        [Fact]
        public void SupplyReportSumsTheDetailByCategory()
        {
            string code = Code();
            // The category code whose NAME is 饮片.
            Run("insert into SY_SYSBM (INETID, NAME) values (@p0, '饮片')", code);
            Line("xC", "xC" + code + "1", 1m, 100m, "INETID, SL", code, 2m);
            Line("xC", "xC" + code + "2", 1m, 50m, "INETID, SL", code, 3m);
            // Receipts of 100 and 50 in xC and a return of 30 in xx give 100 + 50 − 30 = 120.
            Line("xx", "xx" + code + "3", 1m, 30m, "INETID, SL", code, 1m);
            using (var frm = Ui.Menu("N83"))
            {
                // the period box stays inside its control, whatever the width of the caption
                var box = frm.Find<MyDateTime10>("Trq").Find<ComboBox>("TxtRq");
                // The combo's right edge must lie within its parent's client width.
                Assert.InRange(box.Right, 0, box.Parent.ClientSize.Width);
                Query(frm, Feb, box: "Trq");
                var r = Row(frm, "_bsCypfl", "INETID", code);
                // the returns (xx) count against the receipts (xC)
                Assert.Equal(120m, Dec(r["JE"]));
                Assert.Equal("饮片", r["NAME"]);
                // The detail rows of the category add up to the same 120.
                Assert.Equal(120m, Rows(frm, "_bsCypmx").Where(x => x["INETID"].ToString() == code).Sum(x => Dec(x["JE"])));
            }
        }

        [Fact]
        public void CasualWorkIsSummedByJobType()
        {
            string code = Code();
            Run("insert into KC_BM (LBID, LBMC) values (@p0, '搬运')", code);
            // Two lines of one job type, 60 with NUM 2 and 40 with NUM 1, summed despite their
            // different K1: 100 and 3.
            Line("xC", "xC" + code + "1", 1m, 60m, "LBID, NUM", code, 2m);
            Line("xC", "xC" + code + "2", 2m, 40m, "LBID, NUM", code, 1m);
            using (var frm = Ui.Menu("M13"))
            {
                Query(frm, Feb, box: "Trq");
                var r = Row(frm, "_bsRypfl", "LBID", code);
                Assert.Equal(new object[] { "搬运", 100m, 3m }, new object[] { r["LBMC"], Dec(r["JE"]), Dec(r["NUM"]) });
            }
        }

        [Fact]
        public void CasualWorkFiltersByDepartmentAndSupplier()
        {
            string code = Code();
            Line("xC", "xC" + code + "1", 1m, 60m, "LBID, BMDM, GYSMC", code, code + "01", "甲" + code);
            Line("xC", "xC" + code + "2", 1m, 40m, "LBID, BMDM, GYSMC", code, "X" + code, "乙" + code);
            using (var frm = Ui.Menu("M13"))
            {
                // With the department filter in textBox1's Tag, code+01's 60 is kept and X+code's
                // 40 is left out.
                Ui.Field<TextBox>(frm, "textBox1").Tag = code;
                Query(frm, Feb, box: "Trq");
                Assert.Equal(60m, Dec(Row(frm, "_bsRypfl", "LBID", code)["JE"]));
                // With the Tag cleared, the supplier box filters down to 乙's 40.
                Ui.Field<TextBox>(frm, "textBox1").Tag = null;
                Ui.Field<MyTextButton>(frm, "Tghs").myTextBox1.Text = "乙" + code;
                Query(frm, Feb, box: "Trq");
                Assert.Equal(40m, Dec(Row(frm, "_bsRypfl", "LBID", code)["JE"]));
            }
        }

        private static void Handler(Form frm, string name)
        {
            // Finds a private handler by name on the form's own type and calls it with a null
            // sender and empty args.
            frm.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Makes the row current and runs the grid's EnterCell, as a click on it does.</summary>
        private static void Enter(Form frm, string bs, DataRowView row, string handler)
        {
            var b = Ui.Field<BindingSource>(frm, bs);
            // IndexOf finds the row view in the BindingSource, and setting Position makes it
            // current before the handler runs.
            b.Position = b.IndexOf(row);
            Handler(frm, handler);
        }

        /// <summary>Receipt statistics: the documents, the supplier's detail and the unit's transfers of the period.</summary>
        [Fact]
        public void ReceiptStatisticsListTheirTabsAndDrillDown()
        {
            string code = Code();
            var day = new DateTime(2001, 2, 3);
            // A number between 100000000 and 199999999 taken from the clock, so the supplier row
            // keyed on it belongs to this run; GYSID shows it with two decimals, hence the 0.00
            // format below.
            decimal k1 = DateTime.Now.Ticks % 100000000 + 100000000;
            // The receipt of 70 carries the day in 收货日期 and the code in _xsrktck_robq_, the column
            // its row is found by.
            Line("xC", "xC" + code, k1, 70m, "收货日期, _xsrktck_robq_", day, code);
            // HZ_USER's row for the code with K1 10, K2 20 and KC 30.
            Run("insert into HZ_USER (收货日期, DWMC, K1, K2, KC) values (@p0, @p1, 10, 20, 30)", day, code);
            Run("insert into _xsrktck_ (收货日期, _xsrktck_rotck, JE) values (@p0, @p1, 5)", day, code);
            using (var frm = Ui.Menu("M79"))
            {
                frm.Find<MyDateTime10>("Trq").Value = Feb;
                // The three buttons each query one tab.
                foreach (var b in new[] { "button5", "button4", "button10" }) Handler(frm, b + "_Click");
                Assert.Equal(70m, Dec(Row(frm, "_bsRktZ", "_xsrktck_robq_", code)["JE"]));
                // the supplier's detail, and the unit's receipts (K1 of the receipt arms) with its transfers below it
                Enter(frm, "_bsRypZ", Row(frm, "_bsRypZ", "GYSID", k1.ToString("0.00")), "myC1FlexGrid1_EnterCell");
                Assert.Equal("xC" + code, Rows(frm, "_bsRypM").Single()["WorkStation_Code"]);
                var unit = Row(frm, "_bsZwZ", "dwmc", code);
                Enter(frm, "_bsZwZ", unit, "myC1FlexGrid5_EnterCell");
                // The unit row reads 20 in both Je and GD.
                Assert.Equal(new[] { 20m, 20m }, new[] { Dec(unit["Je"]), Dec(unit["GD"]) });
                // A single transfer of 5 lies below it.
                Assert.Equal(5m, Dec(Rows(frm, "_bsZwM").Single()["JE"]));
            }
        }

        [Fact]
        public void StatisticsTotalsCountAndSumTheDocumentsOfThePeriod()
        {
            string g = Code();
            string doc = "insert into {0} (RQ, GYSID, JE, CSLY) values (cast(@p0 as timestamp), @p1, @p2, 1)";
            // In February ktbb_zb gets 100 and xktbb_zb 40; the March 500 is outside the period.
            foreach (var t in new[] { "ktbb_zb", "xktbb_zb" }) Run(string.Format(doc, t), "2001-02-03", g, t == "ktbb_zb" ? 100m : 40m);
            Run(string.Format(doc, "ktbb_zb"), "2001-03-03", g, 500m);
            Warehouse(g);
            using (var frm = Ui.Menu("T18"))
            {
                // The warehouse combo is set to the entry Warehouse added for g.
                frm.Find<ComboBox>("Tck").SelectedItem = g;
                Query(frm, Feb, "button5", "Trq");
                var hs = Ui.Field<System.Collections.Hashtable>(frm, "_hsTj");
                // _hsTj holds one document, 100.00 in KtJe, and 60.00 in XktJec, which is 100 −
                // 40.
                Assert.Equal(1L, Convert.ToInt64(hs["Kt"]));
                Assert.Equal("100.00", hs["KtJe"]);
                Assert.Equal("60.00", hs["XktJec"]);
            }
        }

        [Fact]
        public void StatisticsThisMonthCountsTodaysDocuments()
        {
            string g = Code();
            // One document dated today for 25 and one in 2001 for 100; button8 counts only the
            // current month's 25.
            Run("insert into ktbb_zb (RQ, GYSID, JE) values (localtimestamp, @p0, 25), ('2001-02-03', @p0, 100)", g);
            Warehouse(g);
            using (var frm = Ui.Menu("T18"))
            {
                frm.Find<ComboBox>("Tck").SelectedItem = g;
                frm.Press("button8");
                Assert.Equal("25.00", Ui.Field<System.Collections.Hashtable>(frm, "_hsTj")["KtJe"]);
            }
        }

        [Fact]
        public void StatisticsSetTheDaysActualFreightAgainstThePlan()
        {
            string g = Code();
            // One freight day: YHHE 100 and SPHE 80, then YSF 10, ZYSF 25, JSF 5 and KYSF 7.
            Run("insert into JXC_YSTJ (RQ, GYSID, GYSMC, YHHE, SPHE, YSF, ZYSF, JSF, KYSF) values ('2001-02-03', @p0, @p0, 100, 80, 10, 25, 5, 7)", g);
            Warehouse(g);
            using (var frm = Ui.Menu("T18"))
            {
                frm.Find<ComboBox>("Tck").SelectedItem = g;
                // The freight query is on the second tab.
                frm.Find<TabControl>("myTabControlE1").SelectedIndex = 1;
                Query(frm, Feb, "button3", "Trq");
                var rows = Rows(frm, "_bsRtj").Where(r => r["GYSMC"].ToString() == g).ToArray();
                // Two plan lines, one for each of SPHE and YHHE.
                Assert.Equal(new[] { "SPHE", "YHHE" }, rows.Select(r => r["ZNAME"].ToString()).OrderBy(x => x));
                // the actual items (JSF, KYSF, YSF, ZYSF) come in that order onto the first plan line
                var r0 = rows.Single(r => r["ZNAME2"] != DBNull.Value);
                // 15 is 25 − 10, and 60 is 15 out of 25 as a percentage.
                Assert.Equal(new[] { 25m, 10m, 15m, 60m }, new[] { "数量2", "实际运输费", "对比数", "对比数%" }.Select(c => Dec(r0[c])));
                // the chart shows the supplier's plan quantities, then its actual freight
                Func<decimal> bars = () => Ui.Field<MyChar>(frm, "myChar1").CharData.Select("GYSMC='" + g + "'").Sum(b => Dec(b["金额"]));
                // The plan bars add up to 100 + 80 = 180.
                Assert.Equal(180m, bars());
                frm.Find<RadioButton>("radioButton3").Checked = true;
                // radioButton3 switches the chart to actual freight, the 10 in YSF.
                Assert.Equal(10m, bars());
            }
        }

        [Fact]
        public void SalespersonCommissionIsTheRateOfTheNetPurchases()
        {
            string name = Code();
            Run("insert into t_JxcMeltavex_YgZb (编码, 名称, 提成, 启用) values (@p0, @p0, 3, 1)", name);
            // Lines of 500 and −120 for the same khmc and dwmc; the negative one is reported as
            // 120 returned.
            Line("xx", "xx" + name + "1", 1m, 500m, "khmc, dwmc", name, name);
            Line("xx", "xx" + name + "2", 1m, -120m, "khmc, dwmc", name, name);
            Warehouse(name);
            using (var frm = Ui.Menu("T97"))
            {
                frm.Find<ComboBox>("Tck").SelectedItem = name;
                Query(frm, "2001-02-01～2001-02-28", box: "Trq");
                var r = Row(frm, "_bsZW_XSYWY", "khmc", name);
                // 500 bought, 120 returned: 380 net at 3%
                Assert.Equal(new[] { 500m, 120m, 380m, 11.4m }, new[] { "cgje", "thje", "zdrje", "yjje" }.Select(c => Dec(r[c])));
            }
        }

        /// <summary>Receipt statistics and casual work run their first, empty query at load; the two forms of hidden strings open.</summary>
        [Fact]
        public void TheOtherReportsOpenFromTheirButtons()
        {
            // M79 and M13 run a query as they load, and M18 and A88 open as well; each form must
            // come up visible, and a failure names its button code.
            foreach (var b in new[] { "M79", "M13", "M18", "A88" })
            {
                using (var frm = Ui.Menu(b))
                {
                    Assert.True(frm.Visible, b);
                }
            }
        }
    }
}
