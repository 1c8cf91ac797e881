using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ErpMain;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>Vouchers, scrap receipts, the ledger, assets and salary sheets, opened from the main menu's 账务管理 buttons.</summary>
    public class AccountTests
    {
        public AccountTests()
        {
            Db.LoginAdmin();
        }

        private static string Code()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Opens the form of a main-menu button as its click does.</summary>
        private static Form Menu(string button)
        {
            using (var menu = new MainMenuForm())
            {
                var b = menu.Controls.Find(button, true).Single();
                var p = b.GetType().GetProperty("FrmName");
                return MenuOpen.Open(b, (string)p.GetValue(b), (string)b.GetType().GetProperty("FrmArgs").GetValue(b));
            }
        }

        private static void Click(object form, string name)
        {
            object c = Ui.Field<object>(form, name);
            if (c is ToolStripItem t) t.PerformClick();
            else ((Button)c).PerformClick();
        }

        private static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static BindingSource Bs(object form, string name)
        {
            return Ui.Field<BindingSource>(form, name);
        }

        /// <summary>A dealer purchase receipt that still owes the supplier the amount.</summary>
        private static void Receipt(string shdh, string date, decimal yfje, string partner)
        {
            Db.Sql.ExecuteNonQuery("insert into d_BJCGRKD_input_master (SHDH, XSRQ, GUIDID, SHR, JE, YFJE) values (@p0, cast(@p1 as timestamp), @p2, 'admin', @p3, @p3)",
                shdh, date, partner, yfje);
        }

        /// <summary>A sales issue that the customer still owes the amount for.</summary>
        private static void Issue(string dh, decimal wfk, string customer)
        {
            Db.Sql.ExecuteNonQuery("insert into cxckzb1 (DH, RQ, JKDW, JBR, XJ, HJ, WFK) values (@p0, localtimestamp, @p1, 'admin', @p2, @p2, @p2)", dh, customer, wfk);
        }

        /// <summary>Chooses the voucher's partner as leaving the partner box does.</summary>
        private static void Partner(Form f, string partner)
        {
            f.Find<MyTextButton>("TxtDwmc").myTextBox1.Text = partner;
            Call(f, "TxtDwmcValidated");
            f.Find<ComboBox>("TxtJbr").Text = "admin";
        }

        [Fact]
        public void PaymentFromTheMenuAllocatesItsAmountToTheOldestItemsFirst()
        {
            string partner = Code(), a = Code(), b = Code();
            Receipt(a, "2001-01-01", 100, partner);
            Receipt(b, "2001-02-01", 80, partner);
            var f = Menu("B72");
            Assert.Equal("付款单(新增)", f.Text);
            Partner(f, partner);
            Assert.Equal(180m, f.Find<MyTextNumBox>("TxtJe").Value);
            f.Find<MyTextNumBox>("TxtJe").Text = "150";
            Click(f, "ButDhd");
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal(150m, Db.Scalar("select 本次结算 from tSkc where 往来单位=@p0", partner));
            Assert.Equal(0m, Db.Scalar("select 支款数 from View_支款数_Kcmx where 原单号=@p0", a));
            Assert.Equal(30m, Db.Scalar("select 支款数 from View_支款数_Kcmx where 原单号=@p0", b));
        }

        [Fact]
        public void ReceiptFromTheMenuSettlesWhatTheCustomerOwes()
        {
            string customer = Code(), dh = Code();
            Issue(dh, 45, customer);
            var f = Menu("M82");
            Assert.Equal("收款单(新增)", f.Text);
            Partner(f, customer);
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal(45m, Db.Scalar("select 本次结算 from tCkc where 往来单位=@p0", customer));
            Assert.Equal(0m, Db.Scalar("select 支款数 from View_付款数_Kcmx where 原单号=@p0", dh));
        }

        [Fact]
        public void VoucherPrintedBeforeItsSaveIsStoredOnce()
        {
            string partner = Code();
            Receipt(Code(), "2001-01-01", 20, partner);
            var f = Menu("B72");
            Partner(f, partner);
            Ui.Answer(() => Click(f, "ButPrint"), p => p.Close());
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal(1L, Db.Scalar("select count(*) from tSkc where 往来单位=@p0", partner));
        }

        [Fact]
        public void ScrapReceiptsAreAddedEditedFilteredAndVoidedFromTheirList()
        {
            string partner = Code();
            Issue(Code(), 12, partner);
            var list = Menu("B71");
            Assert.Equal("废品库废品单据查阅", list.Text);
            var bs = Bs(list, "_bsFkMx");
            Ui.Answer(() => Click(list, "ButAdd"), f =>
            {
                Partner(f, partner);
                Click(f, "ButSave");
            }, Ui.Ok);
            string dh = (string)Db.Scalar("select rkdjh from skqj_废_rkzb where rylx=@p0", partner);
            Assert.Equal(12m, Db.Scalar("select sum(本次结算) from t废mx where 单号=@p0", dh));
            Assert.Equal(0L, Db.Scalar("select count(*) from skqj_残_rkzb where rylx=@p0", partner));
            list.Find<MyQuery>("myQuery1").TextQuery.Text = dh;
            bs.Position = bs.Find("rkdjh", dh);
            Ui.Answer(() => Click(list, "ButEdit"), f =>
            {
                f.Find<TextBox>("TxtBz").Text = "改";
                Click(f, "ButSave");
            }, Ui.Ok);
            Assert.Equal("改", Db.Scalar("select bz from skqj_废_rkzb where rkdjh=@p0", dh));
            Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
            Assert.Equal((short)1, Db.Scalar("select isdel from skqj_废_rkzb where rkdjh=@p0", dh));
            list.Find<RadioButton>("radioButton2").PerformClick();
            Assert.Equal(-1, bs.Find("rkdjh", dh));
            list.Find<RadioButton>("radioButton1").PerformClick();
            Assert.NotEqual(-1, bs.Find("rkdjh", dh));
            Ui.Answer(() => Click(list, "ButPrint"), p => p.Close());
            list.Close();
        }
    }
}
