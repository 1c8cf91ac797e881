/*
 * Drives the ERP's member screens through the real main menu and checks the database and the
 * screens' own data afterwards. Each test gets a fresh instance: the constructor logs in as admin
 * and shows the menu, and Dispose closes every form the test left open and deletes the member rows
 * it created. Member codes are a letter prefix plus the shared Id, so one suffix match in Dispose
 * finds them all. Rows in other tables are removed in each test's own finally block. Dialogs are
 * driven through Ui.Answer: the action opens them, and each later argument handles one dialog in
 * turn, typing, pressing buttons or confirming messages.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ErpMain;
using SoltaRo.HeXtgl;
using SoltaRo.Ihygl;
using Xunit;
using ZnCommon.MyControl;
using ZnTcProc.MyControl;

namespace ErpTests
{
    /// <summary>Members (SoltaRo.Ihygl) and the member settings (SoltaRo.HeXtgl), opened as the main menu opens them.</summary>
    public class MemberTests : IDisposable
    {
        /// <summary>A code no other row has.</summary>
        private static readonly string Id = (DateTime.Now.Ticks / 10000 % 100000000).ToString();

        /// <summary>
        /// Created per test instance, so every test opens its screens from its own menu.
        /// </summary>
        private readonly MainMenuForm _menu = new MainMenuForm();

        public MemberTests()
        {
            Db.LoginAdmin();
            _menu.Show();
        }

        public void Dispose()
        {
            // The forms are copied with ToList first, because disposing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != _menu && !f.IsDisposed).ToList()) f.Dispose();
            _menu.Dispose();
            // Matches every code that ends with Id, such as "A" + Id or Id alone.
            Db.Sql.ExecuteNonQuery("delete from POS_HYXXB where bm like @p0", "%" + Id);
        }

        private static void Member(string bm, decimal ye = 0, int jf = 0, string lx = "", string dh = "")
        {
            // The password is always '1', which the card-change test relies on as the correct old
            // password; the card number is "K" + bm.
            Db.Sql.ExecuteNonQuery("insert into POS_HYXXB (bm,xm,kahao,kouling,ye,jf,lx,dh) values (@p0,@p1,@p2,'1',@p3,@p4,@p5,@p6)",
                bm, "会员" + bm, "K" + bm, ye, jf, lx, dh);
        }

        private static object Col(string bm, string col)
        {
            // The column name is concatenated into the SQL, so callers pass only literal column
            // names.
            return Db.Scalar("select " + col + " from POS_HYXXB where bm=@p0", bm);
        }

        /// <summary>The member list from the menu, with the member current.</summary>
        private FrmHyglBrow List(string bm)
        {
            // "F52" is the menu code that opens the member list.
            var brow = Assert.IsType<FrmHyglBrow>(Ui.Menu(_menu, "F52"));
            var bs = Ui.Field<BindingSource>(brow, "_bsMain");
            bs.Position = bs.Find("bm", bm);
            // Fails here if the member is not in the list's data, rather than letting the test act
            // on a different current row.
            Assert.Equal(bm, ((DataRowView)bs.Current)["bm"]);
            return brow;
        }

        private static void Click(Form f, string item)
        {
            Ui.Field<ToolStripItem>(f, item).PerformClick();
        }

        private static void Invoke(object form, string method)
        {
            // Calls a private, parameterless instance method; a wrong name makes GetMethod return
            // null and the call throw.
            form.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
        }

        /// <summary>Types into a form's box, found by its field.</summary>
        private static void Set(Form f, string box, string text)
        {
            Ui.Field<Control>(f, box).Text = text;
        }

        /// <summary>Presses a form's button, found by its field.</summary>
        private static void Push(Form f, string button)
        {
            Ui.Field<Button>(f, button).PerformClick();
        }

        /// <summary>Picks a member in a dialog's member box by typing the code and pressing its button.</summary>
        private static void PickMember(Form f, string bm)
        {
            var q = Ui.Field<MyHyQuery>(f, "myHyQuery1");
            // The member box wraps a grid query: typing the code into its inner text box and
            // pressing its select button fills TxtBm.
            q.myGridQuery1.myTextBox1.Text = bm;
            q.myGridQuery1.ButSel.PerformClick();
            Assert.Equal(bm, q.TxtBm.Text);
        }

        [Fact]
        public void MembersAreAddedFilteredEditedAndDeletedFromTheMenu()
        {
            string bm = "A" + Id;
            var brow = Assert.IsType<FrmHyglBrow>(Ui.Menu(_menu, "F52"));
            // The add dialog takes the code, name and card number "C" + Id, then saves with ButOk.
            Ui.Answer(() => Click(brow, "ButAdd"), f => { f.Type("Txtbm", bm); f.Type("Txtxm", "张三"); f.Type("Txtkahao", "C" + Id); f.Press("ButOk"); });
            Assert.Equal("张三", Col(bm, "xm"));
            // The status bar's first segment is the total of all balances, e.g. a sum of 130 reads
            // "欠款总计：130.00;"; the split drops the later segments.
            Assert.Equal(string.Format("欠款总计：{0:#0.00};", Db.Scalar("select sum(ye) from POS_HYXXB")),
                Ui.Field<ToolStripStatusLabel>(brow, "TxtTs").Text.Split(';')[0] + ";");
            var bs = Ui.Field<BindingSource>(brow, "_bsMain");
            // Typing the code into the list's query box filters the list down to that one member.
            Ui.Field<MyQuery>(brow, "myQuery1").TextQuery.Text = bm;
            Assert.True(bs.Count == 1);
            // The list shows the card number in its VWcode column.
            Assert.Equal("C" + Id, ((DataRowView)bs.Current)["VWcode"]);
            Ui.Answer(() => Click(brow, "ButEdit"), f => { f.Type("Txtxm", "李四"); f.Press("ButOk"); });
            Assert.Equal("李四", Col(bm, "xm"));
            // The list's current row must carry the new name as well as the database.
            Assert.Equal("李四", ((DataRowView)bs.Current)["xm"]);
            // Deleting takes two confirmations.
            Ui.Answer(() => Click(brow, "ButDel"), Ui.Ok, Ui.Ok);
            Assert.Equal(0L, Db.Scalar("select count(*) from TWLS_HYGL where vwlsgs=@p0", bm));
        }

        [Fact]
        public void MemberWithADigitsOnlyCodeIsDeleted()
        {
            // Id has digits only, so this member's code is purely numeric.
            Member(Id);
            Ui.Answer(() => Click(List(Id), "ButDel"), Ui.Ok, Ui.Ok);
            Assert.Equal(0L, Db.Scalar("select count(*) from TWLS_HYGL where vwlsgs=@p0", Id));
        }

        [Fact]
        public void TopUpRaisesTheBalanceAwardsPointsNamesTheReferrerAndShowsInTheHistory()
        {
            string bm = "B" + Id, yg = "Y" + Id;
            Member(bm, 5);
            // A staff row whose code is typed into the top-up dialog to name the referrer.
            Db.Sql.ExecuteNonQuery("insert into t_JxcMeltavex_YgZb (编码,名称) values (@p0,'推荐员')", yg);
            try
            {
                var brow = List(bm);
                Ui.Answer(() => Click(brow, "会员卡充值ToolStripMenuItem"),
                    f =>
                    {
                        Set(f, "TxtSsje", "125");
                        // With a paid amount of 125, the top-up amount is shown as 125.00, ratio
                        // 1.
                        Assert.Equal("125.00", Ui.Field<Control>(f, "TxtCzje").Text);
                        Set(f, "myTextBox1", yg);
                        // button1 looks the staff code up in a selection form, answered below by
                        // calling its Choose method; afterwards the box shows the staff name
                        // instead of the code.
                        Push(f, "button1");
                        Assert.Equal("推荐员", Ui.Field<Control>(f, "myTextBox1").Text);
                        Push(f, "ButOk");
                        Push(f, "ButExit");
                    },
                    sel => Invoke(sel, "Choose"),
                    Ui.Ok, Ui.Ok);
                // 5 already on the card plus 125 topped up gives 130.
                Assert.Equal(130m, Col(bm, "ye"));
                // 125 paid earns 12 points, written both to the member and to jc_hy_jfb.
                Assert.Equal(12, Col(bm, "jf"));
                Assert.Equal("推荐员", Db.Scalar("select TJR from POS_HYCZ where BM=@p0", bm));
                Assert.Equal(12, Db.Scalar("select jf from jc_hy_jfb where bm=@p0", bm));
                // Starts at -1 so the assert fails if the history dialog never opens.
                int rows = -1;
                Ui.Answer(() => Click(brow, "历史充值ToolStripMenuItem"), h => { rows = ((DataTable)h.Find<DataGridView>("GridSel").DataSource).Rows.Count; h.Close(); });
                Assert.Equal(1, rows);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from t_JxcMeltavex_YgZb where 编码=@p0", yg);
            }
        }

        /// <summary>Tops up the list's current member for a spend (the top-up is the spend at ratio 1).</summary>
        private static void TopUp(FrmHyglBrow brow, string spend)
        {
            // Sets the paid amount, saves, closes the dialog and confirms two messages.
            Ui.Answer(() => Click(brow, "会员卡充值ToolStripMenuItem"), f => { Set(f, "TxtSsje", spend); Push(f, "ButOk"); Push(f, "ButExit"); }, Ui.Ok, Ui.Ok);
        }

        [Fact]
        public void TopUpsAreStoredInTheMembersTotalThatTheListReadsAgain()
        {
            string bm = "J" + Id;
            Member(bm, 5);
            var brow = List(bm);
            TopUp(brow, "100");
            TopUp(brow, "25");
            // yczje accumulates the top-ups: 100 + 25 = 125, while the starting balance of 5 is
            // not included.
            Assert.Equal(125m, Col(bm, "yczje"));
            // Reloads the list so the next assert reads the reloaded data.
            Invoke(brow, "ButRefClick");
            // The list shows the top-up total in its moren column.
            Assert.Equal(125m, Ui.Field<DataTable>(brow, "_dtMain").Select("bm='" + bm + "'")[0]["moren"]);
            // The status bar's second segment is the sum of balances of members with any top-up.
            Assert.Equal(string.Format("充值金额：{0:#0.00}", Db.Scalar("select sum(ye) from POS_HYXXB where yczje>0")),
                Ui.Field<ToolStripStatusLabel>(brow, "TxtTs").Text.Split(';')[1]);
        }

        [Fact]
        public void PointsOfATopUpAreOfferedForCashOutWithoutReopeningTheList()
        {
            string bm = "K" + Id;
            Member(bm);
            var brow = List(bm);
            TopUp(brow, "120");
            string points = null;
            // The dialog is opened straight after the top-up, without a refresh, so the 12 points
            // must already be in the list's row.
            Ui.Answer(() => Click(brow, "ButJfdx"), f => { points = Ui.Field<Control>(f, "TJF").Text; f.Close(); });
            Assert.Equal("12", points);
        }

        [Fact]
        public void StaffChoiceSplitsTheServiceFeeByTheStaffsShares()
        {
            // Only the columns the selection dialog reads and writes are built here: a 30 service
            // fee on one line.
            var lines = new DataTable();
            lines.Columns.Add("Gzsjlx");
            lines.Columns.Add("Wzfwyyfwf", typeof(decimal));
            lines.Columns.Add("Ygid");
            lines.Columns.Add("Gzsjkcts");
            DataRow line = lines.Rows.Add("洗头", 30m, "01", "");
            var staff = new DataTable();
            staff.Columns.Add("Xz", typeof(bool));
            staff.Columns.Add("Ygid");
            staff.Columns.Add("Ygmc");
            staff.Columns.Add("Tcf", typeof(decimal));
            staff.Columns.Add("Tcbl", typeof(decimal));
            // Two staff members with shares 1 and 2 and no percentage.
            staff.Rows.Add(false, "A", "甲", 1m, 0m);
            staff.Rows.Add(false, "B", "乙", 2m, 0m);
            Ui.Answer(() => HyglClass.ShowSelectionDialog(ref line, staff, false), f =>
            {
                var bs = Ui.Field<BindingSource>(f, "_bsYg");
                var keyDown = f.GetType().GetMethod("FrmQtfwySelKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                for (int i = 0; i < 2; i++)
                {
                    bs.Position = i;
                    // Pressing Left through the form's key handler on rows 0 and 1 puts both staff
                    // members into the split.
                    keyDown.Invoke(f, new object[] { f, new KeyEventArgs(Keys.Left) });
                }
                // Confirms the selection, which writes the split back into the line through the
                // ref parameter.
                Ui.Field<ToolStripButton>(f, "toolStripButton1").PerformClick();
            });
            // The 30 fee is split 1:2 into 10 and 20, stored as "id,amount|" for each staff
            // member.
            Assert.Equal("A,10|B,20|", line["Gzsjkcts"]);
            Assert.Equal(30m, line["Wzfwyyfwf"]);
        }

        [Fact]
        public void PaymentOutLowersTheBalanceAndIsJournalled()
        {
            string bm = "C" + Id;
            Member(bm, 100);
            var brow = List(bm);
            // The amount is typed as -30, a payment out of the card.
            Ui.Answer(() => Click(brow, "积分充值ToolStripMenuItem"),
                f => { Set(f, "TxtSl", "-30"); Push(f, "ButOk"); Push(f, "buttonFrame1"); },
                Ui.Ok, Ui.Ok);
            // 100 less 30 gives 70 in the balance; yjj and the sChzb journal each hold -30.
            Assert.Equal(70m, Col(bm, "ye"));
            Assert.Equal(-30m, Col(bm, "yjj"));
            Assert.Equal(-30m, Db.Scalar("select chje from sChzb where bm=@p0", bm));
            // The list's current row is updated to 70 as well.
            Assert.Equal(70m, ((DataRowView)Ui.Field<BindingSource>(brow, "_bsMain").Current)["ye"]);
        }

        /// <summary>Cashes out points items at the member list: count of the item, then save.</summary>
        private static void CashOut(FrmHyglBrow brow, string bm, string item, string count, bool save)
        {
            var main = Ui.Field<BindingSource>(brow, "_bsMain");
            // The list's current member is the one whose points are cashed out.
            main.Position = main.Find("bm", bm);
            Ui.Answer(() => Click(brow, "ButJfdx"),
                f =>
                {
                    var bs = Ui.Field<BindingSource>(f, "_bsJfxmb");
                    // Selects the points item by its code in the dialog's item list.
                    bs.Position = bs.Find("岗号", item);
                    // ButZs opens the count dialog handled by the next argument.
                    Push(f, "ButZs");
                    // Saving writes the cash-out; closing leaves it unsaved.
                    if (save) Push(f, "ButAdd"); else f.Close();
                },
                d => { d.Type("TxtSl", count); d.Press("ButOk"); },
                Ui.Ok);
        }

        [Fact]
        public void PointsCashOutSpendsThePointsAndTheItemsUses()
        {
            string bm = "D" + Id, item = "X" + Id;
            Member(bm, 0, 100);
            // An item costing 15 points with 10 uses left.
            Db.Sql.ExecuteNonQuery("insert into ihyjfxm (岗号,姓名,积分数,剩余次数,积分类型) values (@p0,'洗车券',15,10,'兑换')", item);
            try
            {
                var brow = List(bm);
                // Two uses cost 2 × 15 = 30 points: 100 - 30 = 70 points and 10 - 2 = 8 uses.
                CashOut(brow, bm, item, "2", true);
                Assert.Equal(70, Col(bm, "jf"));
                Assert.Equal(8, Db.Scalar("select 剩余次数 from ihyjfxm where 岗号=@p0", item));
                // In jc_hyjfdx the 岗号 column holds the member code.
                Assert.Equal(30, Db.Scalar("select 积分数 from jc_hyjfdx where 岗号=@p0", bm));
                Assert.Equal(70, Ui.Field<DataTable>(brow, "_dtMain").Select("bm='" + bm + "'")[0]["jf"]);
                // more than the points left is refused and nothing is written
                CashOut(brow, bm, item, "5", false);
                Assert.Equal(70, Col(bm, "jf"));
                // Still the single record from the first cash-out.
                Assert.Equal(1L, Db.Scalar("select count(*) from jc_hyjfdx where 岗号=@p0", bm));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from jc_hyjfdx where 岗号=@p0", bm);
                Db.Sql.ExecuteNonQuery("delete from ihyjfxm where 岗号=@p0", item);
            }
        }

        [Fact]
        public void MergingCardsAddsTheOtherMembersBalanceAndPointsAndRemovesIt()
        {
            string bm = "E" + Id, other = "F" + Id;
            Member(bm, 50, 10);
            Member(other, 20, 5);
            var brow = List(bm);
            // toolStripButton3 merges the picked member into the current one.
            Ui.Answer(() => Click(brow, "toolStripButton3"), f => { PickMember(f, other); f.Press("ButOk"); }, Ui.Ok, Ui.Ok);
            // 50 + 20 balance and 10 + 5 points.
            Assert.Equal(70m, Col(bm, "ye"));
            Assert.Equal(15, Col(bm, "jf"));
            Assert.Equal(0L, Db.Scalar("select count(*) from POS_HYXXB where bm=@p0", other));
            // The merged member is also gone from the list's data, not only from the database.
            Assert.Empty(Ui.Field<DataTable>(brow, "_dtMain").Select("bm='" + other + "'"));
        }

        /// <summary>An editor opened by a list's add: fills it, saves, confirms the message and closes it.</summary>
        private static void Add(Form brow, Action<Form> fill)
        {
            Form edit = null;
            // The editor is kept so the message handler can close it after the save.
            Ui.Answer(() => Click(brow, "ButAdd"), f => { edit = f; fill(f); Push(f, "ButSave"); },
                box => { Ui.Ok(box); edit.BeginInvoke((MethodInvoker)(() => { if (!edit.IsDisposed) edit.Close(); })); });
        }

        [Fact]
        public void LevelsPrepaymentItemsAndTeamsAreAddedInAddMode()
        {
            // All three rows share this name so the finally block can find each one.
            string mc = "级" + Id;
            try
            {
                // "A15" opens member levels, saved to hyjb.
                Form levels = Ui.Menu(_menu, "A15");
                Add(levels, f => { Set(f, "TxtBm", "L" + Id); Set(f, "TxtMc", mc); Set(f, "TxtSx", "100"); Set(f, "TxtZk", "95"); });
                Assert.Equal(1L, Db.Scalar("select count(*) from hyjb where 级别名称=@p0", mc));
                Form items = Ui.Menu(_menu, "A126");
                bool nameOpen = false;
                // The name box must be enabled when the editor opens in add mode.
                Add(items, f => { nameOpen = Ui.Field<Control>(f, "TxtMc").Enabled; Set(f, "TxtBm", "P" + Id); Set(f, "TxtMc", mc); Set(f, "TxtZl", "项"); Set(f, "TxtSx", "2"); });
                Assert.True(nameOpen);
                Assert.Equal(1L, Db.Scalar("select count(*) from T_HyYfXxb where hymc=@p0", mc));
                // Teams are saved to hyjbbz with the typed code in HYC.
                Form teams = Ui.Menu(_menu, "A6");
                Add(teams, f => { Set(f, "TxtBm", "T" + Id); Set(f, "TxtMc", mc); });
                Assert.Equal("T" + Id, Db.Scalar("select HYC from hyjbbz where 名称=@p0", mc));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from hyjb where 级别名称=@p0", mc);
                Db.Sql.ExecuteNonQuery("delete from T_HyYfXxb where hymc=@p0", mc);
                Db.Sql.ExecuteNonQuery("delete from hyjbbz where 名称=@p0", mc);
            }
        }

        [Fact]
        public void CardChangeChecksTheOldPasswordAndSavesTheNewCard()
        {
            string bm = "G" + Id;
            Member(bm);
            Form card = Ui.Menu(_menu, "G57");
            PickMember(card, bm);
            // The boxes are the new card, the old password, and the new password twice.
            Set(card, "myTextBox1", "N" + Id);
            Set(card, "myTextBox2", "wrong");
            Set(card, "myTextBox3", "9");
            Set(card, "myTextBox4", "9");
            // A wrong old password is refused with one message and leaves the card unchanged.
            Ui.Answer(() => Push(card, "ButOk"), Ui.Ok);
            Assert.Equal("K" + bm, Col(bm, "kahao"));
            // "1" is the password every test member is inserted with.
            Set(card, "myTextBox2", "1");
            Ui.Answer(() => Push(card, "ButOk"), Ui.Ok, Ui.Ok);
            Assert.Equal("N" + Id, Col(bm, "kahao"));
            // The new password is stored in kouling.
            Assert.Equal("9", Col(bm, "kouling"));
        }

        [Fact]
        public void PointsQueryListsTheKindAboveThePointsAndTextsThem()
        {
            string bm = "H" + Id, phone = "139" + Id;
            // Two members with 500 points each, differing only in kind and phone.
            Member(bm, 0, 500, "OB卡", phone);
            Member("I" + Id, 0, 500, "散客", "138" + Id);
            Form query = Ui.Menu(_menu, "K97");
            // Points threshold of 400, below both members' points.
            Ui.Field<NumericUpDown>(query, "numericUpDown1").Value = 400;
            Click(query, "ButAdd");
            DataTable dt = Ui.Field<DataTable>(query, "_dtJcHyxxb");
            // Only one of the two is listed, so the kind decides; kh holds the card number, which
            // ends with Id.
            Assert.Single(dt.Select("kh like '%" + Id + "'"));
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms.log");
            Click(query, "ButSmc");
            // The newest open form titled 发送短信 is the SMS dialog that ButSmc just opened.
            Form sms = Application.OpenForms.Cast<Form>().Last(f => f.Text == "发送短信");
            sms.Type("TxtNr", "积分到期提醒" + Id);
            sms.Press("ButSend");
            // A sent text is written to sms.log as phone, tab, content.
            Assert.Contains(phone + "\t积分到期提醒" + Id, File.ReadAllText(log));
        }

        [Fact]
        public void CompoundBillingDefinesAProductOnce()
        {
            string code = "Q" + Id;
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm,YPMC,GG,LSJ) values (@p0,'复方甘草片','100片',12)", code);
            try
            {
                var form = Assert.IsType<ProductAssignmentForm>(Ui.Menu(_menu, "M11"));
                var bs = Ui.Field<BindingSource>(form, "_bsYpxxb");
                // The product list is keyed by ypbm, which holds the product's ypdm.
                bs.Position = bs.Find("ypbm", code);
                // ButOk asks for the billing ratio, here 0.5.
                Ui.Answer(() => Push(form, "ButOk"), f => { f.Type("TxtJfbl", "0.5"); f.Press("ButOk"); });
                Assert.Equal(0.5m, Db.Scalar("select jfbl from 复方计费定义表 where ypbm=@p0", code));
                // Once defined, the product leaves the list of products still to assign and
                // appears in the defined list.
                Assert.Equal(-1, bs.Find("ypbm", code));
                Assert.True(Ui.Field<BindingSource>(form, "_bsJfxmb").Find("ypbm", code) >= 0);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from 复方计费定义表 where ypbm=@p0", code);
                Db.Sql.ExecuteNonQuery("delete from ypxxb where ypdm=@p0", code);
            }
        }
    }
}
