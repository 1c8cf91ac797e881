/*
 * Drives the accounting screens end to end. Each test seeds rows directly through Db, opens a
 * screen by its main-menu button code with Ui.Menu, fills named controls, clicks buttons, and
 * answers each dialog a click raises with Ui.Answer, then reads the stored rows back with
 * Db.Scalar or Db.Table. Fresh codes from Code keep each test's partners, vouchers and assets
 * apart from rows left by other tests and earlier runs. The constructor sets the administrator
 * session before each test, and Dispose closes only the forms that test opened. Private members
 * are reached by reflection: fields through Ui.Field and event handlers through Call.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>Vouchers, scrap receipts, the ledger, assets and salary sheets, opened from the main menu's 账务管理 buttons.</summary>
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// Snapshot of the forms already open when the instance is built. xUnit builds one instance
        /// per test, so Dispose treats anything not in this list as opened by the current test.
        /// </summary>
        private readonly Form[] _open = Application.OpenForms.Cast<Form>().ToArray();

        public AccountTests()
        {
            // Screens read the operator from ZnPublicClass and the user type and rights from
            // MyMenuClass, so these values must be set before any form opens.
            Db.LoginAdmin();
        }

        /// <summary>Disposes the forms the test left open: Mono's finalizer fails on their toolbar text box and ends the run.</summary>
        public void Dispose()
        {
            // ToArray copies the sequence first, because disposing a form removes it from
            // Application.OpenForms while the loop is still reading it.
            foreach (Form f in Application.OpenForms.Cast<Form>().Except(_open).ToArray()) f.Dispose();
        }

        /// <summary>
        /// Returns "T" followed by the first 10 hex digits of a new GUID, 11 characters in all (for
        /// example "T3f2a9c01b4"). Tests use it for partner names, voucher numbers and asset names
        /// that no other row shares.
        /// </summary>
        private static string Code()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// Toolbar buttons and menu items are ToolStripItems. Any other field is cast to Button, so
        /// a field of another type throws and fails the test.
        /// </summary>
        private static void Click(object form, string name)
        {
            object c = Ui.Field<object>(form, name);
            if (c is ToolStripItem t) t.PerformClick();
            else ((Button)c).PerformClick();
        }

        /// <summary>
        /// Runs a private instance event handler as if its event had fired, with a null sender and
        /// empty arguments. A wrong name makes GetMethod return null, and the Invoke call then
        /// throws.
        /// </summary>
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
            // JE and YFJE both take @p3, so the whole amount is still owed. The partner name goes
            // into GUIDID, the column the payment tests later reach the receipt through, and the
            // date is passed as text and cast in SQL.
            Db.Sql.ExecuteNonQuery("insert into d_BJCGRKD_input_master (SHDH, XSRQ, GUIDID, SHR, JE, YFJE) values (@p0, cast(@p1 as timestamp), @p2, 'admin', @p3, @p3)",
                shdh, date, partner, yfje);
        }

        /// <summary>A sales issue that the customer still owes the amount for.</summary>
        private static void Issue(string dh, decimal wfk, string customer)
        {
            // XJ, HJ and WFK all take the same amount, so the issue is wholly unpaid.
            Db.Sql.ExecuteNonQuery("insert into cxckzb1 (DH, RQ, JKDW, JBR, XJ, HJ, WFK) values (@p0, localtimestamp, @p1, 'admin', @p2, @p2, @p2)", dh, customer, wfk);
        }

        /// <summary>Chooses the voucher's partner as leaving the partner box does.</summary>
        private static void Partner(Form f, string partner)
        {
            // Setting Text does not raise Validated without a focus change, so the handler is
            // called directly. It fills the amount from what the partner owes.
            f.Find<MyTextButton>("TxtDwmc").myTextBox1.Text = partner;
            Call(f, "TxtDwmcValidated");
            // Sets the handler combo by its text.
            // VoucherTakesTheLoggedInOperatorAsHandlerAndTrader skips this helper so that its
            // default value survives.
            f.Find<ComboBox>("TxtJbr").Text = "admin";
        }

        [Fact]
        public void PaymentFromTheMenuAllocatesItsAmountItemByItem()
        {
            string partner = Code(), a = Code(), b = Code();
            Receipt(a, "2001-01-01", 100, partner);
            Receipt(b, "2001-02-01", 80, partner);
            var f = Ui.Menu("B72");
            Assert.Equal("付款单(新增)", f.Text);
            Partner(f, partner);
            // 180 is 100 + 80, the two receipts' unpaid amounts, filled in when the partner is
            // validated.
            Assert.Equal(180m, f.Find<MyTextNumBox>("TxtJe").Value);
            f.Find<MyTextNumBox>("TxtJe").Text = "150";
            Click(f, "ButDhd");
            // The save shows a message box, and Ui.Ok answers it so the click can return.
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal(150m, Db.Scalar("select 本次结算 from tSkc where 往来单位=@p0", partner));
            // each item in turn takes all it owes while the amount lasts: one is settled, the other keeps 30
            var left = Db.Table("select 支款数 from View_支款数_Kcmx where 原单号 in (@p0, @p1) order by 1", a, b).Rows.Cast<DataRow>().Select(r => r[0]);
            // Either order gives the same pair. If a goes first, 150 − 100 leaves 50, and b keeps
            // 80 − 50 = 30. If b goes first, 150 − 80 leaves 70, and a keeps 100 − 70 = 30. order
            // by 1 sorts the remainders, so 0 always comes first.
            Assert.Equal(new object[] { 0m, 30m }, left);
        }

        [Fact]
        public void PaymentPartnerIsPickedFromTheStaffWhenTheStaffAccountsAreChosen()
        {
            string name = Code();
            Db.Sql.ExecuteNonQuery("insert into t_JxcMeltavex_YgZb (编码, 名称) values (@p0, @p0)", name);
            var f = Ui.Menu("B72");
            // Choosing this item makes the partner picker list rows of t_JxcMeltavex_YgZb, where
            // the staff member was just inserted.
            f.Find<ComboBox>("myComboBox1").SelectedItem = "员工往来账";
            var box = f.Find<MyTextButton>("TxtDwmc");
            // ButSel sits inside the partner box and opens a picker. Ui.Take(name) answers it, and
            // the assertion checks that the choice lands in the box's text.
            Ui.Answer(() => box.Find<Button>("ButSel").PerformClick(), Ui.Take(name));
            Assert.Equal(name, box.myTextBox1.Text);
        }

        [Fact]
        public void ReceiptFromTheMenuSettlesWhatTheCustomerOwes()
        {
            string customer = Code(), dh = Code();
            // The customer owes 45 on one issue.
            Issue(dh, 45, customer);
            var f = Ui.Menu("M82");
            Assert.Equal("收款单(新增)", f.Text);
            Partner(f, customer);
            // No amount is typed, so the voucher saves the 45 that validation filled in.
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal(45m, Db.Scalar("select 本次结算 from tCkc where 往来单位=@p0", customer));
            // Reads back 0: the receipt has settled the whole issue.
            Assert.Equal(0m, Db.Scalar("select 支款数 from View_付款数_Kcmx where 原单号=@p0", dh));
        }

        [Fact]
        public void VoucherPrintedBeforeItsSaveIsStoredOnce()
        {
            string partner = Code();
            Receipt(Code(), "2001-01-01", 20, partner);
            var f = Ui.Menu("B72");
            Partner(f, partner);
            // The preview is closed without saving. The count below shows that printing first does
            // not store a second voucher at save time.
            Ui.Answer(() => Click(f, "ButPrint"), p => p.Close());
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            // count(*) comes back as a long, hence 1L.
            Assert.Equal(1L, Db.Scalar("select count(*) from tSkc where 往来单位=@p0", partner));
        }

        [Fact]
        public void VoucherTakesTheLoggedInOperatorAsHandlerAndTrader()
        {
            // Clears a stored value in the program's ini settings before logging in through the
            // real form.
            ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("用户", "用户姓名", "");
            using (var login = new ZnTcProc.MyForm.FrmLogin())
            {
                // Logs in with the seeded administrator's account through FrmLogin itself rather
                // than Db.LoginAdmin, so the operator name comes from the login path.
                Ui.Answer(() => login.ShowDialog(), l => { l.Type("TxtUser", "admin"); l.Type("TxtMm", "admin"); l.Press("ButOk"); });
            }
            string partner = Code();
            Receipt(Code(), "2001-01-01", 20, partner);
            var f = Ui.Menu("B72");
            // Sets the partner by hand instead of calling Partner, which would overwrite the
            // handler combo being checked.
            f.Find<MyTextButton>("TxtDwmc").myTextBox1.Text = partner;
            Call(f, "TxtDwmcValidated");
            // The handler defaults to the operator's name, 系统管理员. The same name must then reach
            // 交易者 in the saved row.
            Assert.Equal("系统管理员", f.Find<ComboBox>("TxtJbr").Text);
            Ui.Answer(() => Click(f, "ButSave"), Ui.Ok);
            Assert.Equal("系统管理员", Db.Scalar("select 交易者 from tSkc where 往来单位=@p0", partner));
        }

        [Fact]
        public void ScrapReceiptsAreAddedEditedFilteredAndVoidedFromTheirList()
        {
            string partner = Code();
            // Two unpaid issues of 12 and 5 for the same partner.
            Issue(Code(), 12, partner);
            Issue(Code(), 5, partner);
            var list = Ui.Menu("B71");
            Assert.Equal("废品库废品单据查阅", list.Text);
            var bs = Bs(list, "_bsFkMx");
            // Ui.Answer answers the dialogs in order: first the edit form opened by ButAdd, then
            // the message box shown after the save.
            Ui.Answer(() => Click(list, "ButAdd"), f =>
            {
                Partner(f, partner);
                Click(f, "ButSave");
            }, Ui.Ok);
            string dh = (string)Db.Scalar("select rkdjh from skqj_废_rkzb where rylx=@p0", partner);
            // 17 is 12 + 5: one line for each unpaid issue.
            Assert.Equal(17m, Db.Scalar("select sum(本次结算) from t废mx where 单号=@p0", dh));
            // The scrap receipt writes no rows to the skqj_残_rkzb tables.
            Assert.Equal(0L, Db.Scalar("select count(*) from skqj_残_rkzb where rylx=@p0", partner));
            // ButEdit edits the list's current row, so the new receipt is selected first.
            bs.Position = bs.Find("rkdjh", dh);
            Ui.Answer(() => Click(list, "ButEdit"), f =>
            {
                f.Find<TextBox>("TxtBz").Text = "改";
                // a stored line set to nothing is deleted
                Ui.Edit(f, 1, "本次结算", 0m);
                Click(f, "ButSave");
            }, Ui.Ok);
            Assert.Equal("改", Db.Scalar("select bz from skqj_废_rkzb where rkdjh=@p0", dh));
            // Of the two lines, only the one not set to zero is left.
            Assert.Equal(1L, Db.Scalar("select count(*) from t废mx where 单号=@p0", dh));
            // Voiding asks twice, so two Ok answers are given.
            Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
            // Voiding sets isdel to 1 and keeps the row; the column reads back as a short.
            Assert.Equal((short)1, Db.Scalar("select isdel from skqj_废_rkzb where rkdjh=@p0", dh));
            list.Find<RadioButton>("radioButton2").PerformClick();
            // With radioButton2 the voided receipt is no longer found in the list. With
            // radioButton1 it is shown again.
            Assert.Equal(-1, bs.Find("rkdjh", dh));
            list.Find<RadioButton>("radioButton1").PerformClick();
            Assert.NotEqual(-1, bs.Find("rkdjh", dh));
            Ui.Answer(() => Click(list, "ButPrint"), p => p.Close());
            list.Close();
        }

        [Fact]
        public void IncomeIsEnteredEditedAndVoidedFromTheLedgerList()
        {
            string unit = Code();
            var list = Ui.Menu("M116");
            Assert.Equal("日收纸", list.Text);
            var bs = Bs(list, "_bsZb");
            Ui.Answer(() => Click(list, "ButAdd"), f =>
            {
                Assert.Equal("收入登账--新增", f.Text);
                f.Find<MyTextNumBox>("TxtJe").Text = "25";
                f.Find<MyTextButton>("TxtLx").myTextBox1.Text = "房租";
                f.Find<MyTextButton>("TxtDwmc").myTextBox1.Text = unit;
                f.Find<MyTextButton>("TxtXmlr").myTextBox1.Text = "张三";
                Click(f, "ButSave");
                f.Close();
            }, Ui.Ok);
            // Single() also checks that the save stored exactly one row for this unit.
            var row = Db.Table("select SZ, DRZW_KZ, je from ZNXSD_DRZW where dwmc=@p0", unit).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "SR", "R", 25m }, row.ItemArray);
            // The list shows the unit under XZFKJL_DW, which is how the new entry is located for
            // the edit.
            bs.Position = bs.Find("XZFKJL_DW", unit);
            Ui.Answer(() => Click(list, "ButEdit"), f =>
            {
                f.Find<MyTextNumBox>("TxtJe").Text = "30";
                Click(f, "ButSave");
            }, Ui.Ok);
            // The edit is read back from rsgldzwgl, the table the entry-number test writes as
            // well.
            Assert.Equal(30m, Db.Scalar("select je from rsgldzwgl where dwmc=@p0", unit));
            Ui.Answer(() => Click(list, "ButDel"), Ui.Ok, Ui.Ok);
            // Delete sets sc to 1 and keeps the row, and the list stops showing it.
            Assert.Equal((short)1, Db.Scalar("select sc from rsgldzwgl where dwmc=@p0", unit));
            Assert.Equal(-1, bs.Find("XZFKJL_DW", unit));
            Ui.Answer(() => Click(list, "ButPrint"), p => p.Close());
            list.Close();
        }

        [Fact]
        public void LedgerEntryNumbersRunOnWithinEachKind()
        {
            // Seeds kind ZC with entry number 41, stored as text.
            Db.Sql.ExecuteNonQuery("insert into rsgldzwgl (SZ, pzid) values ('ZC', '41')");
            // GetXlh is expected to give the next number of that kind: 41 + 1 = 42.
            Assert.Equal("42", ZnCommon.ZnClass.ZnGeneralSql.GetXlh("RSGLDZWGLZC", "TxdhXl", "RSGLDZWGLZC"));
        }

        [Fact]
        public void ProgressIsSummedByTheChosenGroupOverThePeriod()
        {
            string zy = Code(), day = DateTime.Today.ToString("yyyy-MM-dd");
            // Four rows under one name: two with Zt 0 today (Sl 10, Zz 4 and Sl 5, Zz 5), one with
            // Zt 1 today (Sl 7), and one with Zt 0 on an old date (Sl 9).
            Db.Sql.ExecuteNonQuery("insert into RS_ZY (Zt, Rq, Sl, Zz, zyn) values (0, @p1, 10, 4, @p0), (0, @p1, 5, 5, @p0), (1, @p1, 7, 0, @p0), (0, '2001-01-01', 9, 0, @p0)", zy, day);
            var f = Ui.Menu("M151");
            Assert.Equal("任务分析总计", f.Text);
            // The date box's period value is expected to take in today's rows and leave out the
            // old-dated one.
            f.Find<MyDateTime10>("mydatetime011").Value = "本月";
            Click(f, "ButQuery");
            var row = Bs(f, "_bsZb").Cast<DataRowView>().Single(r => r["zyn"].ToString() == zy);
            // Sl is 10 + 5 = 15, because the Zt 1 row and the old row are left out. Xxzc fits (10
            // − 4) + (5 − 5) = 6, the sum of Sl − Zz over the same two rows.
            Assert.Equal(new object[] { 15m, 6m }, new[] { row["Sl"], row["Xxzc"] });
            Assert.NotNull(f.Find<MyChar>("myChar1").CharData);
            // With radioButton7, the query's third column holds a year-month. The assertion looks
            // for today's "yyyy-MM".
            f.Find<RadioButton>("radioButton7").Checked = true;
            Click(f, "ButQuery");
            Assert.Contains(Bs(f, "_bsZb").Cast<DataRowView>(), r => r[2].ToString() == day.Substring(0, 7));
            Ui.Answer(() => Click(f, "ButPrint"), p => p.Close());
            f.Close();
        }

        [Fact]
        public void AssetIsRegisteredInItsCategoryEditedAndDeleted()
        {
            string name = Code();
            var list = Ui.Menu("N117");
            // The category tree opens with node "01" selected, and new assets are placed in that
            // category.
            Assert.Equal("01", list.Find<MyTreeViewEx>("myTreeViewEx1").MyTree.SelectedNode.Name);
            Ui.Answer(() => Click(list, "ButNew"), f =>
            {
                // The new-asset form takes the selected category as its code and name.
                Assert.Equal("01.办公设备", f.Find<MyTreeViewSel>("TxtLb").Text);
                f.Find<TextBox>("TxtMc").Text = name;
                f.Find<MyTextNumBox>("TxtZcyz").Text = "1200";
                Click(f, "ButSave");
                f.Close();
            }, Ui.Ok);
            // The category is stored twice, as its code in ZvLv and its name in ZvCodeType.
            var row = Db.Table("select ZvLv, ZvCodeType, ZvZcyz from gdzc_zv where ZvMc=@p0", name).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "01", "办公设备", 1200m }, row.ItemArray);
            list.Close();
            // The list is opened again so that it loads the new asset.
            list = Ui.Menu("N117");
            var bs = Bs(list, "_bsMain");
            bs.Position = bs.Find("gdzc_mc", name);
            Assert.NotEqual(-1, bs.Position);
            // The asset code comes from the list. The edit form must show the same code.
            string code = ((DataRowView)bs.Current)["gdzc_bm"].ToString();
            Ui.Answer(() => Click(list, "ButEdit"), f =>
            {
                Assert.Equal(code, f.Find<TextBox>("TxtBm").Text);
                f.Find<TextBox>("TxtMc").Text = name + "改";
                Click(f, "ButSave");
            }, Ui.Ok);
            Assert.Equal(name + "改", Db.Scalar("select ZvMc from gdzc where gdzc_bm=@p0", code));
            Ui.Answer(() => Click(list, "ButDel"), Ui.Ok, Ui.Ok);
            // Unlike the void and ledger delete above, this delete removes the row.
            Assert.Equal(0L, Db.Scalar("select count(*) from gdzc where gdzc_bm=@p0", code));
            list.Close();
        }

        [Fact]
        public void AssetCodeAlreadyTakenIsRefused()
        {
            string code = Code();
            // Seeds an asset that already holds the code.
            Db.Sql.ExecuteNonQuery("insert into gdzc_zv (ZvBm, ZvMc, ZvLv) values (@p0, 'x', '01')", code);
            var list = Ui.Menu("N117");
            Ui.Answer(() => Click(list, "ButNew"), f =>
            {
                f.Find<TextBox>("TxtBm").Text = code;
                f.Find<TextBox>("TxtMc").Text = "y";
                Click(f, "ButSave");
                f.Close();
            }, Ui.Ok);
            // Still one row: the save with a code already in use stores nothing.
            Assert.Equal(1L, Db.Scalar("select count(*) from gdzc_zv where ZvBm=@p0", code));
            list.Close();
        }

        [Fact]
        public void SalarySheetOfAMonthSumsItsLinesAndIsEditedAndDeleted()
        {
            string staff = Code();
            // A random month from the years 1990 to 2019 (Next(30) gives 0 to 29) and from months
            // 1 to 12. The same month can come up again, which is why it is cleared below.
            var month = new DateTime(1990 + new Random().Next(30), 1 + new Random().Next(12), 1);
            // The month as yyyymm, for example 200503 for March 2005. Sheets and lines are keyed
            // by this value.
            int rq = month.Year * 100 + month.Month;
            // Clears both the sheet and its lines for the month, so the add starts from an empty
            // month.
            Db.Sql.ExecuteNonQuery("delete from DDJ_JXC.T_ELNOVIO_YGGZZB where YGGZ_RQ=@p0; delete from DDJ_JXC.T_ELNOVIO_YGGZ where YGGZ_RQ=@p0", rq);
            Db.Sql.ExecuteNonQuery("insert into t_JxcMeltavex_YgZb (编码, 名称) values (@p0, @p0)", staff);
            var list = Ui.Menu("K118");
            Ui.Answer(() => Click(list, "ButAdd"), f =>
            {
                f.Find<DateTimePicker>("TxtRq").Value = month;
                var lines = Bs(f, "_bsMx");
                // Finds the staff member's index in the line list. Adding 1 skips the grid's fixed
                // header row, because Ui.Edit takes a grid row.
                int r = lines.Find("yggzcs_zsxm", staff) + 1;
                Ui.Edit(f, r, "yggz_jbgz", 3000m);
                Ui.Edit(f, r, "yggz_jjgz", 500m);
                Ui.Edit(f, r, "yggz_xjkk", 100m);
                Ui.Edit(f, r, "yggz_xjsb", 200m);
                Click(f, "ButSave");
                f.Close();
            }, Ui.Ok);
            var line = Db.Table("select YGGZ_XJSR, YGGZ_XJSC, YGGZ_XJYE from DDJ_JXC.T_ELNOVIO_YGGZ where YGGZ_RQ=@p0 and YGGZCS_ZSXM=@p1", rq, staff).Rows[0];
            // Income is 3000 + 500 = 3500, deductions are 100 + 200 = 300, and the balance is 3500
            // − 300 = 3200.
            Assert.Equal(new object[] { 3500m, 300m, 3200m }, line.ItemArray);
            // The sheet's total must equal the sum of its lines' income.
            Assert.Equal(Db.Scalar("select sum(YGGZ_XJSR) from DDJ_JXC.T_ELNOVIO_YGGZ where YGGZ_RQ=@p0", rq),
                Db.Scalar("select YGGZ_XSRYGZ from DDJ_JXC.T_ELNOVIO_YGGZZB where YGGZ_RQ=@p0", rq));
            list.Close();
            list = Ui.Menu("K118");
            var bs = Bs(list, "_bsZb");
            // The list keys each sheet by its yyyymm value under ygid.
            bs.Position = bs.Find("ygid", rq);
            Ui.Answer(() => Click(list, "ButEdit"), f =>
            {
                // An existing sheet's month cannot be changed.
                Assert.False(f.Find<DateTimePicker>("TxtRq").Enabled);
                Assert.Equal(month, f.Find<DateTimePicker>("TxtRq").Value.Date);
                int r = Bs(f, "_bsMx").Find("yggzcs_zsxm", staff) + 1;
                Ui.Edit(f, r, "yggz_jjgz", 900m);
                // This button opens a window, answered by closing it; the Ok for the save comes
                // after it.
                Click(f, "toolStripButton2");
                Click(f, "ButSave");
                f.Close();
            }, p => p.Close(), Ui.Ok);
            // Saving the edit updates the month's sheet in place instead of adding another.
            Assert.Equal(1L, Db.Scalar("select count(*) from DDJ_JXC.T_ELNOVIO_YGGZZB where YGGZ_RQ=@p0", rq));
            // 3000 + 900 = 3900, with the bonus changed from 500 to 900.
            Assert.Equal(3900m, Db.Scalar("select YGGZ_XJSR from DDJ_JXC.T_ELNOVIO_YGGZ where YGGZ_RQ=@p0 and YGGZCS_ZSXM=@p1", rq, staff));
            Ui.Answer(() => Click(list, "ButDel"), Ui.Ok, Ui.Ok);
            Assert.Equal(0L, Db.Scalar("select count(*) from DDJ_JXC.T_ELNOVIO_YGGZ where YGGZ_RQ=@p0", rq));
            list.Close();
        }

        [Fact]
        public void InboundStatementSumsEachVoucherDrillsIntoItsLinesAndPaysThePartner()
        {
            string partner = Code(), pz = Code();
            // The upper bound leaves room for the +1 and +2 ids: the largest base is int.MaxValue
            // − 3, so base + 2 is at most int.MaxValue − 1.
            int rwid = new Random().Next(1000000, int.MaxValue - 2);
            Receipt(Code(), "2001-01-01", 50, partner);
            // two rows of the voucher and one of another voucher of the partner, each with its line
            Db.Sql.ExecuteNonQuery("insert into SF_XSBZ (RWID, PZHM, RECID, DWBM, DWMC, SF_SL, SF_JE) values (@p0, @p1, @p2, @p2, @p2, 2, 30), (@p0 + 1, @p1, @p2, @p2, @p2, 1, 20), (@p0 + 2, @p3, @p2, @p2, @p2, 5, 70)", rwid, pz, partner, Code());
            // Adds the same three ids to each of the three tables.
            Db.Sql.ExecuteNonQuery("insert into SF_XSBZM select g from generate_series(@p0, @p0 + 2) g; insert into SF_RKDZBM select g from generate_series(@p0, @p0 + 2) g; insert into XT_XTCS select g from generate_series(@p0, @p0 + 2) g", rwid);
            // Gives each statement row one line with the same quantity and amount and a unit price
            // of 10.
            Db.Sql.ExecuteNonQuery("insert into SF_RKDZB (RWID, PZID, BM, MCDM, SL, JJ, JE) select RWID, RWID, DWBM, @p1, SF_SL, 10, SF_JE from SF_XSBZ where RWID between @p0 and @p0 + 2", rwid, pz);
            // the product's name for this partner, and for another partner
            Db.Sql.ExecuteNonQuery("insert into TCS_MC (MCDM, RECID, MCMC) values (@p0, @p1, '纸'), (@p0, @p2, '纸')", pz, partner, Code());
            // Dates the partner's SF_BBHJD row now, so it falls in the period chosen below.
            Db.Sql.ExecuteNonQuery("insert into SF_BBHJD (RECID, RQ) values (@p0, localtimestamp)", partner);
            var f = Ui.Menu("M72");
            Assert.Equal("入库复式统计", f.Text);
            f.Find<MyDateTime10>("mydatetime011").Value = "本月";
            Click(f, "ButQuery");
            var bs = Bs(f, "_bsQueryZ");
            bs.Position = bs.Find("pzhm", pz);
            var sum = (DataRowView)bs.Current;
            // Quantity 2 + 1 = 3, amount 30 + 20 = 50, over 2 rows. The other voucher's 5 and 70
            // stay out.
            Assert.Equal(new object[] { 3m, 50m, 2L }, new[] { sum["SF_SL"], sum["SF_JE"], sum["SD_PS"] });
            // Raises the grid's mouse click by reflection, since no real mouse is used. This fills
            // _bsQueryM with the current voucher's lines.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.Find<MyC1FlexGrid>("McfgRkzb"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.Equal(new object[] { 20m, 30m }, Bs(f, "_bsQueryM").Cast<DataRowView>().Select(r => r["SF_JE"]).OrderBy(x => x));
            // ButSfk opens a voucher with the partner already filled in. Only the handler has to
            // be set before saving.
            Ui.Answer(() => Click(f, "ButSfk"), v =>
            {
                Assert.Equal(partner, v.Find<MyTextButton>("TxtDwmc").myTextBox1.Text);
                v.Find<ComboBox>("TxtJbr").Text = "admin";
                Click(v, "ButSave");
            }, Ui.Ok);
            // The voucher settles the 50 owed on the seeded receipt.
            Assert.Equal(50m, Db.Scalar("select 本次结算 from tSkc where 往来单位=@p0", partner));
            Ui.Answer(() => Click(f, "PrintZb"), p => p.Close());
            f.Close();
        }
    }
}
