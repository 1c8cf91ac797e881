/*
 * Runs the GSP registers and the system screens through the same Ui and Db helpers: open a screen
 * by menu code, type into private controls found by field name, click, answer the dialogs in
 * order, then check the tables. Rows a test creates carry Id so the finally blocks can delete
 * them. Those blocks also close the form, so a failing assertion still leaves no window or test
 * row behind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace ErpTests
{
    /// <summary>The GSP registers (SoltaRo.FrmGsp) and the system screens of SoltaRo.Gstgl, opened from the main menu.</summary>
    public class GspTests
    {
        /// <summary>A text no other row has.</summary>
        private static readonly string Id = (DateTime.Now.Ticks / 10000 % 100000000).ToString();

        /// <summary>
        /// Sets the administrator session before each test, as in AccountTests.
        /// </summary>
        public GspTests()
        {
            Db.LoginAdmin();
        }

        /// <summary>
        /// Only ToolStripButton is recognised here. Any other field is cast to Button and throws if
        /// it is not one.
        /// </summary>
        private static void Click(Form f, string button)
        {
            object b = Ui.Field<object>(f, button);
            if (b is ToolStripButton t) t.PerformClick();
            else ((Button)b).PerformClick();
        }

        /// <summary>
        /// The field must be a TextBox, or the cast in Ui.Field fails.
        /// </summary>
        private static void Type(Form f, string box, string text)
        {
            Ui.Field<TextBox>(f, box).Text = text;
        }

        /// <summary>
        /// Checks that the print button opened a preview, then closes it.
        /// </summary>
        private static void Preview(Form p)
        {
            Assert.IsType<PrintPreviewDialog>(p);
            p.Close();
        }

        /// <summary>
        /// Sets Cancel before closing so that the ShowDialog call that opened the box returns
        /// Cancel.
        /// </summary>
        private static void Cancel(Form box)
        {
            box.DialogResult = DialogResult.Cancel;
            box.Close();
        }

        /// <summary>
        /// A register: a record added with its add button captioned 保存, another with the save button,
        /// one found by the quick search, edited (the edit button captioned 保存 saves), deleted alone;
        /// then the list printed and its columns set up under its table's key.
        /// </summary>
        [Theory]
        [InlineData("M105", "_bsMain", "TxtGs_djr", "jxc_gsp_grzlk", "gs_djr")]
        [InlineData("N119", "_bsMain", "TxtGs_jdy", "gsp_userComplaintRecord", "gs_jdy")]
        [InlineData("B15", "_bsMain", "TxtGs_mc", "gsp_grypmlwh", "ypmc")]
        [InlineData("A138", "_bsYwpxjlb", "TxtGs_zzr", "Ywpxjlb", "Gs_zzr")]
        public void RegisterAddsFindsEditsAndDeletesOnlyTheChosenRecord(string button, string bs, string box, string table, string col)
        {
            // Each name ends with Id, so the ends-with pattern in finally finds all three.
            string a = "甲" + Id, b = "乙" + Id, c = "丙" + Id;
            // The table and column come from the InlineData row and go into the SQL text. Only the
            // value is a parameter.
            Func<string, long> count = v => (long)Db.Scalar($"select count(*) from {table} where {col}=@p0", v);
            Form f = Ui.Menu(button);
            try
            {
                Ui.Answer(() => { Click(f, "ButAdd"); Type(f, box, a); Click(f, "ButAdd"); }, Ui.Ok);
                Ui.Answer(() => { Click(f, "ButAdd"); Type(f, box, b); Click(f, "ButSave"); }, Ui.Ok);
                Assert.Equal(1L, count(a));
                Assert.Equal(1L, count(b));

                Type(f, "TxtQuery", a);
                // Typing into the quick search filters the bound list to the one matching record.
                Assert.Single(Ui.Field<BindingSource>(f, bs));
                Ui.Answer(() => { Click(f, "ButEdit"); Type(f, box, c); Click(f, "ButEdit"); }, Ui.Ok);
                // The edit renamed a to c, so no row keeps a.
                Assert.Equal(0L, count(a));

                Type(f, "TxtQuery", c);
                // Delete asks twice. The two Ok answers confirm it, and b is expected to survive.
                Ui.Answer(() => Click(f, "ButDel"), Ui.Ok, Ui.Ok);
                Assert.Equal(0L, count(c));
                Assert.Equal(1L, count(b));

                Click(f, "BtnQuan");
                Ui.Answer(() => Click(f, "BtnPrint"), Preview);
                Ui.Answer(() => Click(f, "ButColumn"), d => d.Press("ButOk"));
                // Pressing ButOk in the column dialog stores the setup under the register's table
                // name.
                Assert.NotEqual(0L, Db.Scalar("select count(*) from SY_SYSGRIDSET where TABLENAME=@p0", table));
            }
            finally
            {
                f.Close();
                // Also removes the column setup, so the next InlineData row starts without one.
                Db.Sql.ExecuteNonQuery($"delete from {table} where {col} like '%' || @p0; delete from SY_SYSGRIDSET where TABLENAME=@p1", Id, table);
            }
        }

        [Fact]
        public void TrainingRecordKeepsItsTimesAndPassRate()
        {
            Form f = Ui.Menu("A138");
            try
            {
                // A start with hours and minutes. The exact DateTime comparison below checks that
                // the time of day is stored as well as the date.
                var start = new DateTime(2026, 3, 5, 14, 30, 0);
                Ui.Answer(() =>
                {
                    Click(f, "ButAdd");
                    Ui.Field<DateTimePicker>(f, "TxtGs_qssj").Value = start;
                    Type(f, "TxtGs_hgl", "95.5");
                    Type(f, "TxtGs_zzr", Id);
                    Click(f, "ButSave");
                }, Ui.Ok);
                DataRow row = Db.Table("select Gs_qssj, Gs_hgl from Ywpxjlb where Gs_zzr=@p0", Id).Rows[0];
                Assert.Equal(start, row["Gs_qssj"]);
                // The pass rate reads back as a decimal.
                Assert.Equal(95.5m, row["Gs_hgl"]);
            }
            finally
            {
                f.Close();
                Db.Sql.ExecuteNonQuery("delete from Ywpxjlb where Gs_zzr=@p0", Id);
            }
        }

        /// <summary>Computes a month from the vouchers of that month that may not be forced (FtjClass.FillBalanceTotals).</summary>
        private static void Compute(Form f, DateTime month, params Action<Form>[] answers)
        {
            // Any day of the month may be chosen; the computation covers the picker's whole month.
            Ui.Field<DateTimePicker>(f, "dateTimePicker1").Value = month;
            Ui.Answer(() => Click(f, "ButJs"), answers);
        }

        [Fact]
        public void MonthIsComputedFromItsVouchersSavedListedAndShown()
        {
            // Seeds vouchers of 100 and 20.5 (the latter in the evening of the month's last day),
            // one of 50 with YSFBZ 1, and one of 7 in the following month. A warehousing row of 8
            // with CSLY 3 is added as well.
            Db.Sql.ExecuteNonQuery("delete from gstjszb where 年月份='2001-03'; delete from ktbb_zb where RQ < '2002-01-01'; " +
                "insert into ktbb_zb (RQ, YSFBZ, JE) values ('2001-03-01', 0, 100), ('2001-03-31 18:00', 0, 20.5), ('2001-03-10', 1, 50), ('2001-04-01', 0, 7); " +
                "delete from zw_sr_warehousinggoods where RQ < '2002-01-01'; insert into zw_sr_warehousinggoods (RQ, YSFBZ, JE, CSLY) values ('2001-03-05', 0, 8, 3)");
            Form f = Ui.Menu("m42");
            try
            {
                Compute(f, new DateTime(2001, 3, 15), Ui.Ok, Ui.Ok);
                DataRow row = Db.Table("select * from gstjszb where 年月份='2001-03'").Rows[0];
                // 资金借 equals the number of counted vouchers, two here. The next test expects 0 and
                // then 1 in the same way.
                Assert.Equal(2m, row["资金借"]);
                // 120.5 is 100 + 20.5: the evening voucher counts, while the YSFBZ 1 voucher and
                // the next month's voucher do not.
                Assert.Equal(120.5m, row["资金贷"]);
                Assert.Equal(2001, row["年度"]);
                Assert.Equal(new object[] { 1m, 8m, 3m }, new[] { row["损益借"], row["损益贷"], row["调汇借"] });

                var bs = Ui.Field<BindingSource>(f, "_bsJs");
                bs.Position = bs.Find("年月份", "2001-03");
                Ui.Answer(() => Click(f, "ButPrt"), Preview);
                Ui.Answer(() => Click(f, "toolStripButton1"), q =>
                {
                    var lines = q.Find<ListView>("ListTj").Items.Cast<ListViewItem>();
                    // The summary window shows amounts with two decimals, so 120.5 appears as
                    // "120.50".
                    Assert.Contains(lines, i => i.Text == "资金贷" && i.SubItems[1].Text == "120.50");
                    q.Close();
                });
            }
            finally
            {
                f.Close();
                Db.Sql.ExecuteNonQuery("delete from gstjszb where 年月份='2001-03'; delete from ktbb_zb where RQ < '2002-01-01'; delete from zw_sr_warehousinggoods where RQ < '2002-01-01'");
            }
        }

        [Fact]
        public void MonthAlreadyDoneIsRefusedOrComputedAgainInPlace()
        {
            Db.Sql.ExecuteNonQuery("delete from gstjszb where 年月份='2001-05'; delete from ktbb_zb where RQ < '2002-01-01'");
            Form f = Ui.Menu("m42");
            try
            {
                var may = new DateTime(2001, 5, 1);
                // An empty month, computed first with 0 vouchers.
                Compute(f, may, Ui.Ok, Ui.Ok);
                Db.Sql.ExecuteNonQuery("insert into ktbb_zb (RQ, JE) values ('2001-05-02', 9)");
                // Computing a month that is already done asks again. Cancel on the second box
                // keeps the stored result of 0.
                Compute(f, may, Ui.Ok, Cancel);
                Assert.Equal(0m, Db.Scalar("select 资金借 from gstjszb where 年月份='2001-05'"));
                // With a third Ok, the month is computed again and now counts the added voucher.
                Compute(f, may, Ui.Ok, Ui.Ok, Ui.Ok);
                Assert.Equal(1m, Db.Scalar("select 资金借 from gstjszb where 年月份='2001-05'"));
                // Recomputing replaces the month's row instead of adding a second one.
                Assert.Equal(1L, Db.Scalar("select count(*) from gstjszb where 年月份='2001-05'"));
            }
            finally
            {
                f.Close();
                Db.Sql.ExecuteNonQuery("delete from gstjszb where 年月份='2001-05'; delete from ktbb_zb where RQ < '2002-01-01'");
            }
        }

        [Fact]
        public void OperationLogListsTheProgramsLogByDateAndIsClearedOnlyAfterConfirmation()
        {
            // Writes a line through the program's own log call, so it carries today's date.
            ZnGeneralSql.UpSyLog("log " + Id);
            Form f = Ui.Menu("m44");
            try
            {
                var grid = Ui.Field<MyC1FlexGrid>(f, "McfgCkzb");
                var date = Ui.Field<MyDateTime10>(f, "mydatetime011");
                Func<bool> listed = () => Ui.Field<BindingSource>(f, "_bsSylog").Cast<DataRowView>().Any(r => r["NR"].Equals("log " + Id));
                Assert.True(listed());
                // A query for yesterday must not list the line written today.
                date.Value = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                Click(f, "ButQuery");
                Assert.False(listed());
                date.Value = "今天";
                Click(f, "ButQuery");
                Assert.True(listed());

                // Clearing asks first, and Cancel leaves the log as it was.
                Ui.Answer(() => Click(f, "toolStripButton2"), Cancel);
                Assert.NotEqual(0L, Db.Scalar("select count(*) from SOLTARO_SYLOG"));
                Ui.Answer(() => Click(f, "toolStripButton2"), Ui.Ok, Ui.Ok);
                // After two Oks the whole log table is empty, not just the listed day.
                Assert.Equal(0L, Db.Scalar("select count(*) from SOLTARO_SYLOG"));
                // The grid is left with only its fixed rows.
                Assert.Equal(grid.Rows.Fixed, grid.Rows.Count);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void NoticeIsSavedAndLoadedAgain()
        {
            // Keeps the current notice so finally can put it back.
            object old = Db.Scalar("select BZ from SOLTARO_MRLR");
            try
            {
                Form f = Ui.Menu("m45");
                Type(f, "textBox1", "公告 " + Id);
                Ui.Answer(() => Click(f, "ButAdd"), Ui.Ok);
                f.Close();
                Assert.Equal("公告 " + Id, Db.Scalar("select BZ from SOLTARO_MRLR"));
                f = Ui.Menu("m45");
                Assert.Equal("公告 " + Id, Ui.Field<TextBox>(f, "textBox1").Text);
                f.Close();
            }
            finally
            {
                // Puts the saved notice back, even when the test failed.
                Db.Sql.ExecuteNonQuery("update SOLTARO_MRLR set BZ=@p0", old);
            }
        }
    }
}
