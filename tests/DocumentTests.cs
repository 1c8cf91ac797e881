/*
 * Checks purchase receipts, sales issues, their pickers and dialogs, and the stock posting of
 * JxcClass.KcUpdate, mostly by driving the list windows as the menu opens them. Rows are written
 * straight into the document and stock tables under random codes from Code(), with no cleanup: the
 * fresh codes keep each run's rows apart. Receipt, Goods and Issue store what the editors would,
 * and ReceiptList and IssueList open a list narrowed to those codes. The windows and boxes a click
 * raises are answered in order by the handlers given to Ui.Answer, and results are checked by SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Inventory.DocumentSelection;
using Inventory.Pos;
using SoltaRo.Cxsgl;
using SoltaRo.ZnClass;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>Purchase receipts and sales issues, as the main menu opens their lists, and the stock posting.</summary>
    public class DocumentTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each starts as administrator even after a test
        /// that changed the static user fields.
        /// </summary>
        public DocumentTests()
        {
            Db.LoginAdmin();
        }

        private static string Code()
        {
            // T and the first 10 of the GUID's 32 hex digits, 11 characters in all, so codes
            // differ between tests and runs.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void Click(object form, string name)
        {
            // ToolStripItem covers toolbar buttons and menu items alike, such as
            // 本单作废ToolStripMenuItem.
            Ui.Field<ToolStripItem>(form, name).PerformClick();
        }

        private static BindingSource Bs(object form, string name)
        {
            return Ui.Field<BindingSource>(form, name);
        }

        /// <summary>A purchase receipt of the kind, as the editor (which cannot load) would store it.</summary>
        private static void Receipt(string kt, string shdh, string date, decimal yfje, string partner)
        {
            // The table is picked by kind, e.g. d_BJCGRKD_input_master; the date text is cast to
            // timestamp, the partner goes into GUIDID, and JE and YFJE both get the amount. A YFJE
            // of 0 lists as paid and 10 as unpaid in ReceiptListShowsUnpaidPaidOrAll.
            Db.Sql.ExecuteNonQuery(string.Format("insert into d_{0}_input_master (SHDH, XSRQ, GUIDID, SHR, JE, YFJE) values (@p0, cast(@p1 as timestamp), @p2, 'admin', @p3, @p3)", kt),
                shdh, date, partner, yfje);
        }

        /// <summary>The receipt list as the menu opens it, narrowed to the test's rows by the search text.</summary>
        private static FrmCgRkBrow ReceiptList(string kt, string search)
        {
            var frm = new FrmCgRkBrow(kt);
            frm.Show();
            // Setting the search text narrows the list at once; the caller disposes the returned
            // window.
            frm.Find<MyQuery>("myQuery1").TextQuery.Text = search;
            return frm;
        }

        private static string[] Shown(BindingSource bs, string col)
        {
            // Reading through the binding source gives only the rows its filter passes, and
            // sorting makes the check independent of grid order.
            return bs.Cast<DataRowView>().Select(r => r[col].ToString()).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void ReceiptListQueriesByDateRangeAndSearchText()
        {
            string code = Code();
            // A and B are of the same kind, in February and March; C is in February but of the
            // other kind, so only A is inside both the kind and the range.
            Receipt("BJCGRKD", code + "A", "2001-02-03", 10, "p");
            Receipt("BJCGRKD", code + "B", "2001-03-05", 10, "p");
            Receipt("QYGHRKD", code + "C", "2001-02-03", 10, "p");
            using (var frm = ReceiptList("BJCGRKD", ""))
            {
                // The range is one text, start and end joined by ～.
                frm.Find<MyDateTime10>("mydatetime011").Value = "2001-02-01～2001-02-28";
                Click(frm, "ButQuery");
                // The search text, set after the query, then narrows the loaded rows to this
                // test's codes.
                frm.Find<MyQuery>("myQuery1").TextQuery.Text = code;
                Assert.Equal(new[] { code + "A" }, Shown(Bs(frm, "_bsRkZb"), "SHDH"));
            }
        }

        [Fact]
        public void ReceiptListShowsUnpaidPaidOrAll()
        {
            string code = Code();
            // U keeps 10 open, P nothing.
            Receipt("QYGHRKD", code + "U", "2001-02-03", 10, "p");
            Receipt("QYGHRKD", code + "P", "2001-02-03", 0, "p");
            using (var frm = ReceiptList("QYGHRKD", code))
            {
                var bs = Bs(frm, "_bsRkZb");
                // PerformClick checks each radio button in turn, refiltering the list: unpaid,
                // paid, then all.
                frm.Find<RadioButton>("radioButton1").PerformClick();
                Assert.Equal(new[] { code + "U" }, Shown(bs, "SHDH"));
                frm.Find<RadioButton>("radioButton2").PerformClick();
                Assert.Equal(new[] { code + "P" }, Shown(bs, "SHDH"));
                frm.Find<RadioButton>("radioButton3").PerformClick();
                Assert.Equal(2, bs.Count);
            }
        }

        [Fact]
        public void ReceiptIsVoidedAndRestoredFromTheList()
        {
            string code = Code();
            Receipt("BJCGRKD", code, "2001-02-03", 10, "p");
            using (var frm = ReceiptList("BJCGRKD", code))
            {
                // Void and restore each raise two boxes; SFZF comes back as a boxed short, so the
                // expected values are cast to short.
                Ui.Answer(() => Click(frm, "本单作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal((short)1, Db.Scalar("select SFZF from d_input_master_all where SHDH=@p0", code));
                Ui.Answer(() => Click(frm, "取消作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal((short)0, Db.Scalar("select SFZF from d_input_master_all where SHDH=@p0", code));
            }
        }
        [Fact]
        public void PaymentForAReceiptSettlesPartOfItsOpenAmount()
        {
            string code = Code(), partner = Code();
            // The receipt owes 100 to a partner with a fresh code, so the asserts below can
            // identify its payment by that partner.
            Receipt("BJCGRKD", code, "2001-02-03", 100, partner);
            using (var frm = ReceiptList("BJCGRKD", code))
            {
                Ui.Answer(() => Click(frm, "ButFk"),
                    f =>
                    {
                        // The payment window opens with the full open amount, 100, of which 40 is
                        // paid.
                        Assert.Equal("100", f.Find<MyTextNumBox>("TxtJe").Value.ToString("0"));
                        f.Find<MyTextNumBox>("TxtJe").Text = "40";
                        Click(f, "ButDhd");
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        Click(f, "ButSave");
                    },
                    Ui.Ok);
            }
            // The payment header (kt 'S' in tkc_all) whose line in tmx_all points back to the
            // receipt must name the partner from GUIDID.
            Assert.Equal(partner, Db.Scalar("select k.往来单位 from tkc_all k join tmx_all m on m.单号=k.单号 and m.kt=k.kt where m.原单号=@p0 and k.kt='S'", code));
            // The view then leaves 100 − 40 = 60 on the receipt.
            Assert.Equal(60m, Db.Scalar("select 支款数 from View_支款数_Kcmx where 原单号=@p0", code));
        }

        [Fact]
        public void SettlementHistoryListsWhatSettledAReceipt()
        {
            string code = Code();
            Receipt("BJCGRKD", code, "2001-02-03", 100, "p");
            // One settlement of 40 is seeded against the receipt; the history must show one row
            // and a total label containing 40.00.
            Db.Sql.ExecuteNonQuery("insert into tSmx (单号, 原单号, 本次结算, 日期) values ('V', @p0, 40, localtimestamp)", code);
            using (var frm = ReceiptList("BJCGRKD", code))
            {
                Ui.Answer(() => Click(frm, "toolStripButton1"), f =>
                {
                    Assert.Equal(1, f.Find<DataGridView>("DgvJs").Rows.Count);
                    Assert.Contains("40.00", f.Find<Label>("LabHj").Text);
                    f.Close();
                });
            }
        }
        /// <summary>A warehouse, an issue way and an item (零售价 12.5, 批发价 10) with 10 in stock there.</summary>
        private static string[] Goods()
        {
            // Every helper indexes the returned array in this order: warehouse, issue way, item;
            // the warehouse and way are dictionary entries under their own DICTID values.
            string wh = Code(), way = Code(), item = Code();
            Db.Sql.ExecuteNonQuery("insert into SY_DICT (DICTID, MC) values ('999017', @p0), ('999009', @p1)", wh, way);
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, LSJ, PFJ) values (@p0, @p0, 12.5, 10)", item);
            // The stock row starts with 10 as opening and total quantity.
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, 数量合计) values (@p0, @p1, 10, 10)", wh, item);
            return new[] { wh, way, item };
        }

        private static decimal Stock(string[] goods)
        {
            // The cast unboxes a decimal, so the stock row must exist with a numeric total or the
            // test fails here.
            return (decimal)Db.Scalar("select 数量合计 from 联系_KqKcmx where 仓库名=@p0 and 商品名称=@p1", goods[0], goods[2]);
        }

        /// <summary>A sales issue of 3 of the item at 12.5 to the customer, posted to stock as its save does.</summary>
        private static void Issue(string[] goods, string dh, string customer)
        {
            // Header and line hold 3 × 12.5 = 37.5, all of it unpaid (WFK); the stock row is set
            // to cxzsl 3 and a total of 10 − 3 = 7.
            Db.Sql.ExecuteNonQuery("insert into cxckzb1 (DH, RQ, DHLX, RKMC, JKDW, JBR, SL, JE, XJ, HJ, WFK) values (@p0, localtimestamp, @p1, @p2, @p3, 'admin', 3, 37.5, 37.5, 37.5, 37.5)",
                dh, goods[1], goods[0], customer);
            Db.Sql.ExecuteNonQuery("insert into cxckmx1 (DH, YPMC, 商品名称, SL, ZKL, DJ, LSJ, PFJ, JE, XJ, zsl) values (@p0, @p1, @p1, 3, 100, 12.5, 12.5, 10, 37.5, 37.5, 3)", dh, goods[2]);
            Db.Sql.ExecuteNonQuery("update 联系_KqKcmx set cxzsl=3, 数量合计=7 where 仓库名=@p0 and 商品名称=@p1", goods[0], goods[2]);
        }

        /// <summary>The issue list as the menu opens it, narrowed to a document by its number (the query's CpCbJe field).</summary>
        private static FrmXsCkBrow IssueList(string dh)
        {
            var frm = new FrmXsCkBrow("W6");
            frm.Show();
            var query = frm.Find<MyQuery>("myQuery1");
            // The search field is switched to CpCbJe before the text is set, so the text is
            // matched in that field.
            query.Find<ComboBox>("ComboFiels").SelectedItem = "CpCbJe";
            query.TextQuery.Text = dh;
            return frm;
        }

        /// <summary>Fills a new issue's header and opens the item picker (F10) on a new line; the picker is answered next.</summary>
        private static void NewIssue(Form f, string[] goods, string customer, string price)
        {
            f.Find<ComboBox>("TxtRkfs").SelectedItem = goods[1];
            f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
            f.Find<MyTextButton>("myTextButton1").myTextBox1.Text = customer;
            f.Find<ComboBox>("TxtJbr").Text = "admin";
            if (price != null) f.Find<ComboBox>("myComboBox1").SelectedItem = price;
            var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
            // ButAdd appends a line; with only that line the last row, Rows.Count − 1, is grid row
            // 1, the row that Ui.Edit(f, 1, ...) changes later.
            Click(f, "ButAdd");
            g.Row = g.Rows.Count - 1;
            g.Col = g.Cols["商品名称"].Index;
            // F10 on the 商品名称 cell opens the item picker, which the caller's next Ui.Answer
            // handler answers (Ui.Take with the item).
            Ui.Key(g, Keys.F10);
        }

        [Fact]
        public void IssueListShowsReviewedUnreviewedOrVoided()
        {
            var goods = Goods();
            string code = Code();
            foreach (string dh in new[] { code + "A", code + "B", code + "C" }) Issue(goods, dh, "c");
            // SHBZ becomes 1 only for A and CkD_bDel only for C, each comparison cast from boolean
            // to int.
            Db.Sql.ExecuteNonQuery("update cxckzb1 set SHBZ=(DH=@p0)::int, CkD_bDel=(DH=@p1)::int where DH like @p2", code + "A", code + "C", code + "%");
            using (var list = IssueList(code))
            {
                var bs = Bs(list, "_bsCkZb");
                // Reviewed shows A, unreviewed shows B with voided C hidden, and ticking checkBox1
                // adds the voided C.
                list.Find<RadioButton>("radioButton1").PerformClick();
                Assert.Equal(new[] { code + "A" }, Shown(bs, "DH"));
                list.Find<RadioButton>("radioButton2").PerformClick();
                Assert.Equal(new[] { code + "B" }, Shown(bs, "DH"));
                list.Find<CheckBox>("checkBox1").Checked = true;
                Assert.Equal(new[] { code + "B", code + "C" }, Shown(bs, "DH"));
            }
        }

        [Fact]
        public void IssueAddedFromTheListIsSavedWithItsLinesAndTakenFromStock()
        {
            var goods = Goods();
            string customer = Code();
            using (var list = IssueList(""))
            {
                // The handlers answer in order: a box when the new issue opens, the issue window
                // itself, the item picker, then the boxes of the save.
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        NewIssue(f, goods, customer, "零售价");
                        Ui.Edit(f, 1, "SL", 3);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok, Ui.Ok); // the unpaid amount, then the save
            }
            var line = Db.Table("select m.SL, m.DJ, m.JE, z.XJ, z.WFK from cxckmx1 m join cxckzb1 z on z.DH=m.DH where z.JKDW=@p0", customer).Rows.Cast<DataRow>().Single();
            // 3 × 12.5 = 37.5 on the line and in the header, and stock goes from 10 to 7;
            // Convert.ToDecimal evens out the columns' numeric types before comparing.
            Assert.Equal(new[] { 3m, 12.5m, 37.5m, 37.5m, 37.5m }, line.ItemArray.Select(Convert.ToDecimal));
            Assert.Equal(7m, Stock(goods));
        }
        [Fact]
        public void IssuePrintedBeforeItsSaveIsStoredOnceAndTakenFromStockOnce()
        {
            var goods = Goods();
            string customer = Code();
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        NewIssue(f, goods, customer, "零售价");
                        Ui.Edit(f, 1, "SL", 3);
                        Click(f, "ButPrint");
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok, Ui.Ok, p => p.Close(), Ui.Ok); // the print saves (unpaid amount, saved) and previews, then the save
            }
            // One header and a stock of 7 show the issue was stored and posted once; posting twice
            // would leave 10 − 3 − 3 = 4.
            Assert.Equal(1L, Db.Scalar("select count(*) from cxckzb1 where JKDW=@p0", customer));
            Assert.Equal(7m, Stock(goods));
        }

        [Fact]
        public void CustomerIsPickedFromTheCustomerUnitsIntoTheIssue()
        {
            string customer = Code();
            Db.Sql.ExecuteNonQuery("insert into gysdwb (DWMC) values (@p0)", customer);
            string picked = null;
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        var box = f.Find<MyTextButton>("myTextButton1");
                        // ButSel of the customer box opens the unit picker, answered by Ui.Take
                        // with the seeded gysdwb name.
                        box.Find<Button>("ButSel").PerformClick();
                        picked = box.myTextBox1.Text;
                        f.Close();
                    },
                    Ui.Take(customer));
            }
            Assert.Equal(customer, picked);
        }

        [Fact]
        public void IssuePaidAtItsSaveRecordsThePayment()
        {
            var goods = Goods();
            string customer = Code();
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        NewIssue(f, goods, customer, "零售价");
                        Ui.Edit(f, 1, "SL", 2);
                        // Two at 12.5 make 25, and TxtBcfk pays all 25 at the save; only one box
                        // follows here, where the unpaid issue above raised two.
                        f.Find<MyTextNumBox>("TxtBcfk").Text = "25";
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok);
            }
            string dh = (string)Db.Scalar("select DH from cxckzb1 where JKDW=@p0", customer);
            var record = Db.Table("select k.JE, k.yllx, f.dwdm, f.PayInMoney from FkSKB收款 k join f收款 f on f.Djh=k.Djh where k.ywlx=@p0", customer).Rows.Cast<DataRow>().Single();
            // The receipt record holds 25 with yllx 债务, its f收款 row names the issue's DH in dwdm,
            // and the customer is matched in k.ywlx.
            Assert.Equal(new object[] { 25m, "债务", dh, 25m }, record.ItemArray);
        }

        [Fact]
        public void PriceTypeRepricesTheIssueLines()
        {
            var goods = Goods();
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        NewIssue(f, goods, Code(), "批发价");
                        var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
                        // At 批发价 the picked item's unit price is its PFJ, 10; switching to 零售价
                        // reprices the line's JE to 12.5, the LSJ times a quantity of 1.
                        Assert.Equal(10m, Convert.ToDecimal(g[1, "DJ"]));
                        f.Find<ComboBox>("myComboBox1").SelectedItem = "零售价";
                        Assert.Equal(12.5m, Convert.ToDecimal(g[1, "JE"]));
                        // Closing the unsaved issue raises one box, answered OK.
                        Ui.Answer(f.Close, Ui.Ok);
                    },
                    Ui.Take(goods[2]));
            }
        }

        [Fact]
        public void NewIssuePicksByF10AtTheDefaultPriceType()
        {
            var goods = Goods();
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        NewIssue(f, goods, Code(), null);
                        var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
                        // With no price type chosen the line takes 12.5, the LSJ, not the PFJ 10;
                        // 商品名称 holds the item code, which is also its name.
                        Assert.Equal(new object[] { goods[2], 12.5m }, new[] { g[1, "商品名称"], Convert.ToDecimal(g[1, "DJ"]) });
                        Ui.Answer(f.Close, Ui.Ok);
                    },
                    Ui.Take(goods[2]));
            }
        }

        [Fact]
        public void EditedIssueTakesBackItsOldLinesBeforePostingTheNewOnes()
        {
            var goods = Goods();
            string dh = Code();
            Issue(goods, dh, Code());
            using (var list = IssueList(dh))
            {
                Ui.Answer(() => Click(list, "ButEdit"),
                    f =>
                    {
                        Ui.Edit(f, 1, "SL", 5);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Ok);
            }
            Assert.Equal(62.5m, Db.Scalar("select JE from cxckmx1 where DH=@p0", dh));
            // Stock 5 is 10 − 5, not 7 − 5 = 2: the old 3 were given back before the new 5 were
            // taken; JE is 5 × 12.5 = 62.5.
            Assert.Equal(5m, Stock(goods));
        }

        [Fact]
        public void IssueIsVoidedAndRestoredFromTheListWithItsStock()
        {
            var goods = Goods();
            string dh = Code();
            Issue(goods, dh, Code());
            using (var list = IssueList(dh))
            {
                Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal((short)1, Db.Scalar("select CkD_bDel from cxckzb1 where DH=@p0", dh));
                // Voiding gives the 3 back, 7 → 10; restoring takes them again, 10 → 7.
                Assert.Equal(10m, Stock(goods));
                // Voided issues are listed only with checkBox1 ticked, so it is ticked before
                // restoring.
                list.Find<CheckBox>("checkBox1").Checked = true;
                Ui.Answer(() => Click(list, "取消作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal((short)0, Db.Scalar("select CkD_bDel from cxckzb1 where DH=@p0", dh));
                Assert.Equal(7m, Stock(goods));
            }
        }

        [Fact]
        public void ReceiptOfPaymentForAnIssueSettlesWhatTheCustomerOwes()
        {
            var goods = Goods();
            string dh = Code(), customer = Code();
            Issue(goods, dh, customer);
            using (var list = IssueList(dh))
            {
                Ui.Answer(() => Click(list, "ButFk"),
                    f =>
                    {
                        // The receipt window starts with the whole 37.5 still owed, and saving it
                        // unchanged leaves 0.
                        Assert.Equal(37.5m, f.Find<MyTextNumBox>("TxtJe").Value);
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        Click(f, "ButSave");
                    },
                    Ui.Ok);
            }
            // The payment record, found through its tCmx line pointing back to the issue, must
            // name the customer.
            Assert.Equal(customer, Db.Scalar("select 往来单位 from tCkc k where 单号=(select 单号 from tCmx where 原单号=@p0)", dh));
            Assert.Equal(0m, Db.Scalar("select 支款数 from View_付款数_Kcmx where 原单号=@p0", dh));
        }

        [Fact]
        public void IssueImportsTheLinesAndHeaderOfASalesOrder()
        {
            var goods = Goods();
            string zdh = Code(), customer = Code();
            // A sales order with the customer and header fields, and one line of 2 at 12.5 = 25.
            Db.Sql.ExecuteNonQuery("insert into u9_xsddmst (zdh, rdate, wldw_no, ck_no, DHLX, RKMC, JKDW, JBR) values (@p0, localtimestamp, '', '', @p1, @p2, @p3, 'admin')",
                zdh, goods[1], goods[0], customer);
            Db.Sql.ExecuteNonQuery("insert into u9_xsddmx (ydd_no, YPMC, 商品名称, SL, ZKL, DJ, JE, XJ) values (@p0, @p1, @p1, 2, 100, 12.5, 25, 25)", zdh, goods[2]);
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        // ButDhd opens the order picker (handler p), which searches by the order
                        // number and imports it with ButDdhd; the customer must then be in the
                        // header.
                        Click(f, "ButDhd");
                        Assert.Equal(customer, f.Find<MyTextButton>("myTextButton1").myTextBox1.Text);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    p =>
                    {
                        p.Find<MyQuery>("myQuery1").TextQuery.Text = zdh;
                        p.Press("ButDdhd");
                    },
                    Ui.Ok);
            }
            Assert.Equal(25m, Db.Scalar("select m.JE from cxckmx1 m join cxckzb1 z on z.DH=m.DH where z.JKDW=@p0 and m.YPMC=@p1", customer, goods[2]));
            // Stock 10 − 2 = 8 shows the imported line was posted.
            Assert.Equal(8m, Stock(goods));
        }
        [Fact]
        public void IssueWithoutCustomerOrLinesIsNotSaved()
        {
            var goods = Goods();
            using (var list = IssueList(""))
            {
                Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                    f =>
                    {
                        f.Find<ComboBox>("TxtRkfs").SelectedItem = goods[1];
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        // Each refused save shows a box whose msgbox_text field names what is
                        // missing: first the customer (客户单位), then, with a customer set, the lines
                        // (没有药品信息).
                        Ui.Answer(() => Click(f, "ButSave"), box => { Assert.Contains("客户单位", Ui.Field<string>(box, "msgbox_text")); Ui.Ok(box); });
                        // The item code serves as a unique customer text, which the count below
                        // looks for.
                        f.Find<MyTextButton>("myTextButton1").myTextBox1.Text = goods[2];
                        Ui.Answer(() => Click(f, "ButSave"), box => { Assert.Contains("没有药品信息", Ui.Field<string>(box, "msgbox_text")); Ui.Ok(box); });
                        f.Close();
                    });
            }
            Assert.Equal(0L, Db.Scalar("select count(*) from cxckzb1 where JKDW=@p0", goods[2]));
        }

        [Fact]
        public void ItemPickerOffersOnlyStockedItemsWithoutTheZeroStockRight()
        {
            var goods = Goods();
            string none = Code();
            // This product has a price but no stock row.
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, LSJ) values (@p0, @p0, 1)", none);
            // An ordinary user whose rights list, StrQx, holds two rights but not the zero-stock
            // one; finally logs the administrator back in.
            ZnCommon.ZnClass.MyMenuClass.StrUserLx = "";
            ZnCommon.ZnClass.MyMenuClass.StrQx = "出库查看信息时是否显示价格,出库时单价手工录入";
            try
            {
                using (var list = IssueList(""))
                {
                    Ui.Answer(() => Click(list, "ButAdd"), Ui.Ok,
                        f =>
                        {
                            NewIssue(f, goods, Code(), "零售价");
                            Ui.Answer(f.Close, Ui.Ok);
                        },
                        p =>
                        {
                            // The picker's rows are read through their bound DataRowView: the
                            // stocked item must be offered and the unstocked one not.
                            var shown = p.Find<DataGridView>("DgvPick").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["YPMC"].ToString()).ToList();
                            Assert.Contains(goods[2], shown);
                            Assert.DoesNotContain(none, shown);
                            p.Close();
                        });
                }
            }
            finally
            {
                Db.LoginAdmin();
            }
        }

        [Fact]
        public void CounterpartyPickerConfirmsOnlyAKnownPartner()
        {
            string name = Code();
            Db.Sql.ExecuteNonQuery("insert into JXC_BCGL_GHSDA (编号, 名称) values (@p0, @p0)", name);
            using (var frm = new CounterpartySelectForm("供货商", "nobody"))
            {
                DialogResult result = DialogResult.None;
                Ui.Answer(() => result = frm.ShowDialog(),
                    f => Click(f, "toolStripButton1"),
                    box =>
                    {
                        // Confirming the unknown partner nobody keeps the dialog open and raises
                        // this box; after OK, BeginInvoke runs the second attempt from the
                        // dialog's message queue once the box handler has returned, typing the
                        // known name and confirming again.
                        Assert.True(frm.Visible);
                        Ui.Ok(box);
                        frm.BeginInvoke((MethodInvoker)(() =>
                        {
                            frm.Find<MyTextButton>("TxtDwmc").myTextBox1.Text = name;
                            Click(frm, "toolStripButton1");
                        }));
                    });
                // The second confirm closes the dialog with OK and leaves the name in StrWldw.
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(name, frm.StrWldw);
            }
        }

        [Fact]
        public void AmountDialogRefusesMoreThanTheAmountDue()
        {
            using (var frm = new AmountInputForm(50m))
            {
                // 60 exceeds the 50 due: one box, the dialog closes with Cancel and RunDec stays
                // 0. A form shown by ShowDialog is hidden, not disposed, on closing, so the same
                // instance is shown again for 40, which needs no box.
                Ui.Answer(() => frm.ShowDialog(), f => { f.Find<MyTextNumBox>("myTextNumBox1").Text = "60"; f.Press("BUTOK"); }, Ui.Ok);
                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                Assert.Equal(0m, frm.RunDec);
                Ui.Answer(() => frm.ShowDialog(), f => { f.Find<MyTextNumBox>("myTextNumBox1").Text = "40"; f.Press("BUTOK"); });
                Assert.Equal(40m, frm.RunDec);
            }
        }

        [Fact]
        public void PosQueryShowsTheLinesOfOneDocument()
        {
            string hid = Code();
            // Two of the three line rows belong to the document; the document itself is a one-row
            // table made by a select, with HID as varchar.
            Db.Sql.ExecuteNonQuery("insert into tz_Pmx (HID) values (@p0), (@p0), ('other')", hid);
            var doc = Db.Table("select cast(@p0 as varchar(50)) as HID", hid).Rows[0];
            using (var frm = new FrmPosXsQuery("p", doc))
            {
                frm.Show();
                Assert.Equal(2, Bs(frm, "_bsRkmx").Count);
            }
        }

        /// <summary>Posts one line of the quantity under the line table's name; returns the new total.</summary>
        private static decimal Post(string table, string wh, string item, decimal qty, string direction)
        {
            var dt = new DataTable(table);
            dt.Columns.Add("商品名称");
            dt.Columns.Add("商品颜色");
            dt.Columns.Add("zsl", typeof(decimal));
            // The table name tells KcUpdate which movement the line is, as the tests below show;
            // Rows.Add returns the new row, with an empty 商品颜色 and the quantity in zsl.
            return JxcClass.KcUpdate(dt.Rows.Add(item, "", qty), wh, direction);
        }

        [Fact]
        public void StockPostingAddsReceiptsTakesIssuesAndReversesOldLines()
        {
            string wh = Code(), item = Code();
            // Trace: receipt of 10 → 10; issue of 3 → 7; '-' reverses it → 10; issue of 5 → 5;
            // 'del' reverses that → 10; issue of 5 again → 5.
            Assert.Equal(10m, Post("rkmx", wh, item, 10, ""));
            Assert.Equal(7m, Post("cxckmx1", wh, item, 3, ""));
            Assert.Equal(10m, Post("cxckmx1", wh, item, 3, "-"));
            Assert.Equal(5m, Post("cxckmx1", wh, item, 5, ""));
            Assert.Equal(10m, Post("cxckmx1", wh, item, 5, "del"));
            Assert.Equal(5m, Post("cxckmx1", wh, item, 5, ""));
            var row = Db.Table("select rkzsl, cxzsl, 数量合计 from 联系_KqKcmx where 仓库名=@p0 and 商品名称=@p1", wh, item).Rows.Cast<DataRow>().Single();
            // rkzsl 10, cxzsl 5 and a total of 5: the reversed issues are out of the issued sum
            // too.
            Assert.Equal(new[] { 10m, 5m, 5m }, row.ItemArray.Select(Convert.ToDecimal));
        }

        [Fact]
        public void StockTotalCountsEveryMovementWithItsSign()
        {
            string wh = Code(), item = Code();
            // From a receipt of 100, CgpdmxZ adds 2 and the other five take 2 each (t_rkmx
            // included, unlike rkmx above): 102, 100, 98, 96, 94, 92.
            decimal total = Post("rkdb", wh, item, 100, "");
            foreach (var move in new[] { "CgpdmxZ", "cxckmx1", "CkDb", "XspdmxZ", "JXC_POS_MX1", "t_rkmx" })
            {
                decimal sign = move.StartsWith("Cg") ? 1 : -1;
                Assert.Equal(total + sign * 2, Post(move, wh, item, 2, ""));
                total += sign * 2;
            }
            // The stored total must match the running one, 92.
            Assert.Equal(total, Db.Scalar("select 数量合计 from 联系_KqKcmx where 仓库名=@p0 and 商品名称=@p1", wh, item));
        }
    }
}
