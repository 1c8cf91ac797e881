/*
 * Drives the till's forms in process and checks both what they show and the database rows they
 * write. Private handlers, fields and key methods are reached by reflection. Each test makes its
 * own products and members with Product and Member, keyed on codes from a fresh GUID, then opens a
 * sale screen with Sale, adds lines with Scan and checks out with Pay or a payment answer of its
 * own. The constructor runs before every test and logs in first, so the sale and query forms find
 * an operator. Tests that change shared settings put them back in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalveNo.Forms;
using JalveNo.Fquery;
using Xunit;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnTcProc.MyForm;

namespace ErpTests
{
    /// <summary>The point of sale (JalveNo): the sale and its checkout, the shift handover, the takings, upload and download.</summary>
    public class PosTests
    {
        /// <summary>
        /// The warehouse that every product's stock row and every sale screen use; the constructor
        /// makes sure the 999017 dictionary holds it.
        /// </summary>
        private const string Ck = "POS仓";

        /// <summary>
        /// xUnit builds a new instance for each test, so this login and set-up run before every one
        /// of them.
        /// </summary>
        public PosTests()
        {
            // logged in through the form, which writes what the till reads (operator, server day, cashier)
            using (var frm = new FrmLogin())
            {
                // Logs in as admin with the password admin; the password test restores that
                // password afterwards, since every test logs in this way.
                Ui.Answer(() => frm.ShowDialog(), f => { f.Type("TxtUser", "admin"); f.Type("TxtMm", "admin"); f.Press("ButOk"); });
            }
            // Inserted only when the count is zero, so repeated runs keep a single 999017 row for
            // the warehouse instead of adding one each time.
            if (Convert.ToInt64(Db.Scalar("select count(*) from SY_DICT where DICTID='999017' and MC=@p0", Ck)) == 0)
            {
                Db.Sql.ExecuteNonQuery("insert into SY_DICT (DICTID, MC) values ('999017', @p0)", Ck);
            }
            // The same guard for the salesperson that the checkout test picks in myComboBox1.
            if (Convert.ToInt64(Db.Scalar("select count(*) from SY_DICT where DICTID='999028' and MC='导购甲'")) == 0)
            {
                Db.Sql.ExecuteNonQuery("insert into SY_DICT (DICTID, MC) values ('999028', '导购甲')");
            }
            // Every earlier sale row with a null jbsj gets the value old, so rows left by earlier
            // runs no longer have a null jbsj.
            Db.Sql.ExecuteNonQuery("update jxc_pos_zb_all set jbsj='old' where jbsj is null");
        }

        private static string Code()
        {
            // Nine characters: P followed by the first eight hex digits of a new GUID, e.g.
            // P3f9a1c2b, so each product or member code is new to the tables.
            return "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A product with its price, cost and stock in the till's warehouse.</summary>
        private static string Product(decimal lsj, decimal cost, decimal stock, string zjm = null)
        {
            string code = Code();
            // The parameters go in out of order: @p2 is lsj, @p3 the cost and @p4 the mnemonic,
            // which is the code itself when none is given. YPMC is 品 followed by the code, the
            // name the stock row is keyed on.
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, zjm, LSJ, cpzj) values (@p0, @p1, @p4, @p2, @p3)", code, "品" + code, lsj, cost, zjm ?? code);
            // The opening and total quantities both take the stock, so Stock reads the starting
            // figure until a sale takes from it.
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, 数量合计) values (@p0, @p1, @p2, @p2)", Ck, "品" + code, stock);
            return code;
        }

        private static decimal Stock(string code)
        {
            // Keyed by warehouse and product name rather than code, matching how Product wrote the
            // row.
            return (decimal)Db.Scalar("select 数量合计 from 联系_KqKcmx where 仓库名=@p0 and 商品名称=@p1", Ck, "品" + code);
        }

        /// <summary>A member of the level with the discount, stored value and points.</summary>
        private static string Member(decimal zk, decimal balance, decimal points)
        {
            // The level name is L plus the member code, so each member has a level of its own.
            string id = Code(), level = "L" + id;
            // The level covers 0 to 1000000, and its discount value is the percentage paid: 80
            // makes a 40 order come to 32 in the member test.
            Db.Sql.ExecuteNonQuery("insert into hyjb (级别名称, 促销给予下限, 促销给予上限, 会员折扣值) values (@p0, 0, 1000000, @p1)", level, zk);
            // The code is the member's bm, kahao and xm alike; the points go in as an int for both
            // jf and ljjf.
            Db.Sql.ExecuteNonQuery("insert into POS_HYXXB (bm, kahao, xm, ye, jf, ljjf, jb) values (@p0, @p0, @p0, @p1, @p2, @p2, @p3)", id, balance, (int)points, level);
            // The balance is written a second time to xt12, which the stored-value test checks
            // once the card has paid.
            Db.Sql.ExecuteNonQuery("insert into xt12 (xtud13, xtud14) values (@p0, @p1)", id, balance);
            return id;
        }

        /// <summary>The sale screen of till A, on the test's warehouse.</summary>
        private static FrmPosXsEdit Sale()
        {
            // Shown without being modal, so the test keeps control and can reach the form's fields
            // while it is open.
            var frm = new FrmPosXsEdit("A");
            frm.Show();
            frm.Find<ComboBox>("TxtCkmc").Text = Ck;
            return frm;
        }

        /// <summary>A key as Windows Forms delivers it: the form first (KeyPreview), then the focused box.</summary>
        private static void Key(Form frm, Control box, Keys key)
        {
            // One KeyEventArgs is shared, so if the form's handler sets Handled the box never sees
            // the key, as with KeyPreview.
            var e = new KeyEventArgs(key);
            // OnKeyDown is protected on Control, so it is invoked by reflection; it raises the
            // KeyDown event with whatever handlers the form wired.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { e });
            if (!e.Handled) typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
        }

        private static void Scan(FrmPosXsEdit frm, string code, decimal qty = 1)
        {
            // The quantity is set first, because the Enter that follows adds the line with
            // whatever MyNum holds; the default adds a single unit.
            frm.Find<MyTextNumBox>("MyNum").Text = qty.ToString();
            var box = frm.Find<TextBox>("MyQuery");
            box.Text = code;
            Key(frm, box, Keys.Enter);
        }

        private static DataTable Lines(FrmPosXsEdit frm)
        {
            // The form's private line table, read directly so the tests see the rows and amounts
            // behind the grid.
            return Ui.Field<DataTable>(frm, "_dtRkmx");
        }

        private static void Click(Form frm, string name)
        {
            // Looks the handler up on FrmPosXsEdit whatever form is passed, and calls it with a
            // null sender and empty args, as a click without a mouse.
            typeof(FrmPosXsEdit).GetMethod(name + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Checkout: the amounts typed into the payment boxes, then save and close.</summary>
        private static void Pay(FrmPosXsEdit frm, decimal cash, decimal card = 0, decimal stored = 0)
        {
            // T结帐 opens the payment dialog, f, whose three boxes are then filled.
            Ui.Answer(() => Click(frm, "T结帐"), f =>
            {
                // Amounts go in as text; any amount not given stays 0, so Pay(frm, 12) pays 12 in
                // cash only.
                f.Find<MyTextNumBox>("Tczk").Text = stored.ToString();
                f.Find<MyTextNumBox>("Tsk").Text = card.ToString();
                f.Find<MyTextNumBox>("Txj").Text = cash.ToString();
                f.Press("ButSave");
                // F3 once more saves nothing more
                try { Key(f, f.Find<MyTextNumBox>("Txj"), Keys.F3); }
                finally { f.Close(); }
            });
        }

        [Fact]
        public void ScannedCodeAddsTheLineAtItsPriceAndARepeatAddsToIt()
        {
            // a sells at 12.5 and b at 3, each with 10 in stock.
            string a = Product(12.5m, 8, 10), b = Product(3, 1, 10);
            // a mnemonic that begins two products' lets the cashier pick one
            string zjm = Code();
            Product(2, 1, 10, zjm + "A");
            // Only d is kept; the product before it exists only so that the prefix matches two
            // products.
            string d = Product(2, 1, 10, zjm + "B");
            using (var frm = Sale())
            {
                // Two of a, then one of b.
                Scan(frm, a, 2);
                Scan(frm, b);
                // the administrator holds 混编商品: the same product again adds to its line
                Scan(frm, a);
                // Two lines, not three: the second scan of a added to its line, giving 2 + 1 = 3
                // units and 3 × 12.5 = 37.5, and with b's 3 the total label reads 40.50.
                DataTable lines = Lines(frm);
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal(3m, lines.Rows[0]["YDSQS"]);
                Assert.Equal(37.5m, lines.Rows[0]["JE"]);
                Assert.Equal("40.50", frm.Find<Label>("label8").Text);

                // Scanning the bare prefix matches both mnemonics, so a picker opens listing the
                // two products.
                Ui.Answer(() => Scan(frm, zjm), f =>
                {
                    var bs = Ui.Field<BindingSource>(f, "_bsYp");
                    Assert.Equal(2, bs.Count);
                    // Find returns the index of the row whose ma is d, and setting Position makes
                    // it current before OK.
                    bs.Position = bs.Find("ma", d);
                    f.Press("ButOk");
                });
                // d lands as the third line, index 2, after a and b.
                Assert.Equal(d, Lines(frm).Rows[2]["ma"]);
            }
        }

        [Fact]
        public void CheckoutSavesTheSaleTakesTheStockAndGivesChange()
        {
            // 3 × 12.5 = 37.5 is due; 50 paid leaves 12.50 in change.
            string a = Product(12.5m, 8, 10);
            using (var frm = Sale())
            {
                Scan(frm, a, 3);
                // The salesperson the constructor put in the dictionary; the saved header carries
                // it in xsudywydm.
                frm.Find<ComboBox>("myComboBox1").Text = "导购甲";
                Ui.Answer(() => Click(frm, "T结帐"), f =>
                {
                    f.Find<MyTextNumBox>("Txj").Text = "50";
                    // label18 shows 50 − 37.5 = 12.50.
                    Assert.Equal("12.50", f.Find<Label>("label18").Text);
                    f.Press("ButSave");
                    f.Close();
                });
                // A saved sale empties the line table, ready for the next customer.
                Assert.Empty(Lines(frm).Rows);
            }
            // The newest header by zbid is read as this sale's.
            DataRow zb = Db.Table("select * from JXC_POS_ZBA order by zbid desc limit 1").Rows[0];
            // zyfl and SSJE both hold the 37.5, and KcL the 3 units.
            Assert.Equal(37.5m, zb["zyfl"]);
            Assert.Equal(37.5m, zb["SSJE"]);
            Assert.Equal(3m, zb["KcL"]);
            Assert.Equal("导购甲", zb["xsudywydm"]);
            DataRow mx = Db.Table("select * from JXC_POS_MXA where ma=@p0", a).Rows[0];
            // The line points back to its header: its zbud13 holds the header's xsudxsdbh.
            Assert.Equal(zb["xsudxsdbh"], mx["zbud13"]);
            // 10 in stock less the 3 sold.
            Assert.Equal(7m, Stock(a));
        }

        [Fact]
        public void LineIsEditedDeletedAndTheOrderCleared()
        {
            string a = Product(10, 5, 10), b = Product(4, 2, 10);
            using (var frm = Sale())
            {
                Scan(frm, a);
                Scan(frm, b);
                var bs = Ui.Field<BindingSource>(frm, "_bsRkmx");
                bs.Position = 0;
                // Quantity 3 at 90: 3 × 10 = 30, and 90% of it is 27; XSJE holds 3, the 30 − 27
                // taken off.
                Ui.Answer(() => Click(frm, "T修改"), f => { f.Find<MyTextNumBox>("TYDSQS").Text = "3"; f.Find<MyTextNumBox>("TZK").Text = "90"; f.Press("ButOk"); });
                Assert.Equal(27m, Lines(frm).Rows[0]["JE"]);
                Assert.Equal(3m, Lines(frm).Rows[0]["XSJE"]);
                // T删行 removes the current line, a, after a confirmation, leaving only b's 4.00 in
                // the total.
                Ui.Answer(() => Click(frm, "T删行"), Ui.Ok);
                Assert.Single(Lines(frm).Rows);
                Assert.Equal("4.00", frm.Find<Label>("label8").Text);
                // T全清 clears all the remaining lines after its own confirmation.
                Ui.Answer(() => Click(frm, "T全清"), Ui.Ok);
                Assert.Empty(Lines(frm).Rows);
            }
        }

        [Fact]
        public void GridFontIsKeptForTheNextSale()
        {
            // The font goes to t_Config and is read by the next sale screen, so the finally block
            // blanks it for the other tests.
            try
            {
                using (var frm = Sale())
                {
                    // The font dialog is closed as if OK were chosen, so it keeps the font it
                    // opened with.
                    Ui.Answer(() => Click(frm, "T字号"), f => { f.DialogResult = DialogResult.OK; f.Close(); }, Ui.Ok);
                }
                // POS_TABSTYLE holds three comma-separated parts; the first is compared with the
                // font name of the next screen's grid.
                string[] set = ((string)Db.Scalar("select Setval from t_Config where BM='POS_TABSTYLE'")).Split(',');
                Assert.Equal(3, set.Length);
                using (var frm = Sale())
                {
                    Assert.Equal(set[0], frm.Find<MyC1FlexGrid>("myC1FlexGrid1").Font.Name);
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update t_Config set Setval='' where BM='POS_TABSTYLE'");
            }
        }

        [Fact]
        public void MemberPickedByCardGetsTheLevelDiscountAndPoints()
        {
            // A level discount of 80, with no balance and no points.
            string a = Product(20, 5, 10), hy = Member(80, 0, 0);
            using (var frm = Sale())
            {
                // Two at 20, so 40 before the member is picked.
                Scan(frm, a, 2);
                // Picking the member after the lines reprices them: 40 × 80% = 32, and label20
                // shows the 32 points the sale earns.
                Ui.Answer(() => Click(frm, "T会员"), f => { f.Find<TextBox>("textBox1").Text = hy; f.Press("ButOk"); });
                Assert.Equal(hy, frm.Find<Label>("label3").Text);
                Assert.Equal(32m, Lines(frm).Rows[0]["JE"]);
                Assert.Equal("32.00", frm.Find<Label>("label8").Text);
                Assert.Equal("32", frm.Find<Label>("label20").Text);
            }
        }

        [Fact]
        public void LineAddedAfterTheMemberIsPickedGetsTheDiscount()
        {
            // The member at 90 is picked before any line, so the line scanned after it comes in at
            // 20 × 90% = 18.
            string a = Product(20, 5, 10), hy = Member(90, 0, 0);
            using (var frm = Sale())
            {
                Ui.Answer(() => Click(frm, "T会员"), f => { f.Find<TextBox>("textBox1").Text = hy; f.Press("ButOk"); });
                Scan(frm, a);
                Assert.Equal(18m, Lines(frm).Rows[0]["JE"]);
            }
        }

        [Fact]
        public void HeldOrderIsKeptAndRecalledOnAnotherScreen()
        {
            string a = Product(6, 2, 10);
            // JXC_QXLB is emptied so that the count at the end sees only this test's held order.
            Db.Sql.ExecuteNonQuery("delete from JXC_QXLB");
            using (var frm = Sale())
            {
                Scan(frm, a, 2);
                // T挂单 holds the order: the lines leave the screen and a JXC_QXLB row keyed by the
                // product's ma records the operator.
                Ui.Answer(() => Click(frm, "T挂单"), Ui.Ok);
                Assert.Empty(Lines(frm).Rows);
            }
            // The held row's qxlb is the operator who logged in, admin.
            Assert.Equal("admin", Db.Scalar("select qxlb from JXC_QXLB where ma=@p0", a));
            using (var frm = Sale())
            {
                // A fresh screen recalls it: 2 units at 6 give 12.
                Ui.Answer(() => Click(frm, "T解挂"), f => f.Press("ButOk"));
                Assert.Equal(2m, Lines(frm).Rows[0]["YDSQS"]);
                Assert.Equal(12m, Lines(frm).Rows[0]["JE"]);
                // paid, the order is no longer held
                Pay(frm, 12);
                // After checkout the form's _dtXgMx table is empty.
                Assert.Empty(Ui.Field<DataTable>(frm, "_dtXgMx").Rows);
            }
            // count(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Db.Scalar("select count(*) from JXC_QXLB"));
        }

        [Fact]
        public void ShortcutKeySetUpIsKeptAndTheKeyRunsItsFunction()
        {
            string a = Product(6, 2, 10);
            // The key set-up is kept in JXC_USERINFO for xt_A and read by every later sale screen,
            // so the finally block blanks it.
            try
            {
                using (var frm = Sale())
                {
                    // myButton11 opens the shortcut set-up; F8 is pressed in its t全清 box and OK
                    // saves.
                    Ui.Answer(() => typeof(FrmPosXsEdit).GetMethod("myButton11_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }),
                        f =>
                        {
                            var box = f.Find<MyTextBox>("t全清");
                            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.F8) });
                            f.Press("ButOk");
                        }, Ui.Ok);
                }
                // Stored as name, key and key code, and Keys.F8 is 119.
                Assert.Contains("全清,F8,119", (string)Db.Scalar("select biaozhi from JXC_USERINFO where usr='xt_A'"));
                using (var frm = Sale())
                {
                    Scan(frm, a);
                    // The button's caption takes on the key after a new screen loads.
                    Assert.Equal("全清F8", frm.Find<Button>("T全清").Text);
                    // F8 in the scan box runs T全清, whose confirmation is answered, leaving no
                    // lines.
                    Ui.Answer(() => Key(frm, frm.Find<TextBox>("MyQuery"), Keys.F8), Ui.Ok);
                    Assert.Empty(Lines(frm).Rows);
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update JXC_USERINFO set biaozhi='' where usr='xt_A'");
            }
        }

        [Fact]
        public void CheckoutRefusesTooLittleAndRoundsOff()
        {
            // 10.3 is due, and 10 in cash is short of it.
            string a = Product(10.3m, 5, 10);
            using (var frm = Sale())
            {
                Scan(frm, a);
                Ui.Answer(() => Click(frm, "T结帐"), f =>
                {
                    f.Find<MyTextNumBox>("Txj").Text = "10";
                    f.Press("ButSave");
                }, box =>
                {
                    // The refusal message comes first; after it the payment form is still open and
                    // its ButSave still enabled.
                    Ui.Ok(box);
                    var pay = Application.OpenForms.OfType<PaymentForm>().Single();
                    Assert.True(pay.Find<Button>("ButSave").Enabled);
                    // ButMl takes the 0.3 off, so the due becomes 10.00, and 20 paid then gives
                    // 10.00 change.
                    Ui.Answer(() => pay.Press("ButMl"), f => { f.Find<MyTextNumBox>("myTextNumBox1").Text = "0.3"; f.Press("BUTOK"); });
                    pay.Find<MyTextNumBox>("Txj").Text = "20";
                    Assert.Equal("10.00", pay.Find<Label>("label15").Text);
                    Assert.Equal("10.00", pay.Find<Label>("label18").Text);
                    pay.Press("ButSave");
                    pay.Close();
                });
            }
            DataRow zb = Db.Table("select * from JXC_POS_ZBA order by zbid desc limit 1").Rows[0];
            // The header keeps the 0.3 in zyD1 and 10 as SSJE.
            Assert.Equal(0.3m, zb["zyD1"]);
            Assert.Equal(10m, zb["SSJE"]);
        }

        [Fact]
        public void CheckoutDrawsTheDueThePaidAndTheChange()
        {
            // 52 due and 55 paid in cash, so the change is 3.00.
            string a = Product(52, 20, 10);
            var drawn = new System.Collections.Generic.List<string>();
            using (var frm = Sale())
            {
                Scan(frm, a);
                Ui.Answer(() => Click(frm, "T结帐"), f =>
                {
                    f.Find<MyTextNumBox>("Txj").Text = "55";
                    foreach (string name in new[] { "label15", "label16", "label18" })
                    {
                        var label = f.Find<Label>(name);
                        // Each label is drawn into a bitmap of its own size.
                        using (var bmp = new System.Drawing.Bitmap(label.Width, label.Height))
                        {
                            label.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, label.Width, label.Height));
                            // the text's colour on screen: the figure is drawn
                            if (Enumerable.Range(0, bmp.Width * bmp.Height).Any(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb() == label.ForeColor.ToArgb()))
                                drawn.Add(label.Text);
                        }
                    }
                    f.Close();
                });
            }
            // All three labels must have drawn their figures, in this order: due, paid, change.
            Assert.Equal(new[] { "52.00", "55.00", "3.00" }, drawn);
        }

        [Fact]
        public void ProgressWindowClosesAfterTheCheckoutWhileThePaymentDialogIsActive()
        {
            string a = Product(5, 2, 10);
            // Filled inside the dialog's answer with every FrmProgressBar still open right after
            // the save.
            Form[] left = null;
            using (var frm = Sale())
            {
                Scan(frm, a);
                Ui.Answer(() => Click(frm, "T结帐"), f =>
                {
                    // the input focus stays on the dialog, as a window manager keeps it (Xvfb runs none)
                    var display = (IntPtr)Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms").GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                    // revertTo 2 is Xlib's RevertToParent and a zero time is CurrentTime; the
                    // display handle is Mono's X11 connection, read from a private static field.
                    XSetInputFocus(display, f.Handle, 2, IntPtr.Zero);
                    f.Find<MyTextNumBox>("Txj").Text = "5";
                    f.Press("ButSave");
                    left = Application.OpenForms.Cast<Form>().Where(p => p.Name == "FrmProgressBar").ToArray();
                    f.Close();
                });
            }
            // Leftover windows are disposed before the assert, so a failure does not leave them
            // open for later tests.
            foreach (Form p in left) p.Dispose();
            Assert.Empty(left);
        }

        /// <summary>
        /// Binds Xlib's XSetInputFocus for the focus step of the progress-window test.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [Fact]
        public void ReceiptIsPrintedWhenTheSettingSaysSoAndF10TurnsItOff()
        {
            string a = Product(5, 2, 10);
            // POS_PRINT set to True turns printing on; the finally block turns it back off.
            Db.Sql.ExecuteNonQuery("update t_Config set Setval='True' where BM='POS_PRINT'");
            try
            {
                using (var frm = Sale())
                {
                    Scan(frm, a);
                    Ui.Answer(() => Click(frm, "T结帐"), f =>
                    {
                        // The print box starts ticked from the setting, and saving then brings up
                        // a print preview.
                        Assert.True(f.Find<CheckBox>("checkBox1").Checked);
                        f.Find<MyTextNumBox>("Txj").Text = "5";
                        f.Press("ButSave");
                        f.Close();
                    }, preview => { Assert.IsType<PrintPreviewDialog>(preview); preview.Close(); });
                    Scan(frm, a);
                    Ui.Answer(() => Click(frm, "T结帐"), f =>
                    {
                        // F10 goes to the payment form's own KeyDown handler and unticks the box;
                        // the choice is saved, since xtA06 in znaa06 reads False afterwards.
                        typeof(PaymentForm).GetMethod("FrmSf_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F10) });
                        Assert.False(f.Find<CheckBox>("checkBox1").Checked);
                        f.Find<MyTextNumBox>("Txj").Text = "5";
                        f.Press("ButSave");
                        f.Close();
                    });
                }
                Assert.Equal("False", Db.Scalar("select xtA06 from znaa06"));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update t_Config set Setval='False' where BM='POS_PRINT'");
            }
        }

        [Fact]
        public void StoredValueCardPaysAndTheMemberEarnsPoints()
        {
            // A level of 100 leaves prices as they are; the member holds 100 in stored value and
            // 10 points.
            string a = Product(20, 5, 10), hy = Member(100, 100, 10);
            using (var frm = Sale())
            {
                Scan(frm, a, 2);
                Ui.Answer(() => Click(frm, "T会员"), f => { f.Find<TextBox>("textBox1").Text = hy; f.Press("ButOk"); });
                // 40 is due: 10 in cash and 30 from the card.
                Pay(frm, 10, 0, 30);
            }
            // 100 − 30 = 70, in xt12 and in POS_HYXXB alike.
            Assert.Equal(70m, Db.Scalar("select xtud14 from xt12 where xtud13=@p0", hy));
            DataRow m = Db.Table("select * from POS_HYXXB where bm=@p0", hy).Rows[0];
            Assert.Equal(70m, m["ye"]);
            // The 10 points held plus 40 earned on a 40 sale give 50, in jf and in ljjf.
            Assert.Equal(50, m["jf"]);
            Assert.Equal(50, m["ljjf"]);
            DataRow zb = Db.Table("select * from JXC_POS_ZBA order by zbid desc limit 1").Rows[0];
            // The header records the member code and the 30 paid from stored value.
            Assert.Equal(hy, zb["xsudkhbh"]);
            Assert.Equal(30m, zb["jjfyje"]);
        }

        [Fact]
        public void ShiftHandoverCountsThisShiftsTakingsOnce()
        {
            string a = Product(15, 5, 10);
            using (var frm = Sale())
            {
                // 2 × 15 = 30, paid in cash.
                Scan(frm, a, 2);
                Pay(frm, 30);
            }
            using (var frm = new QueryForm())
            {
                frm.Show();
                DataTable now = Ui.Field<DataTable>(frm, "_dtQuery1");
                // Before the handover, the sale row of _dtQuery1 shows this shift's 30.
                Assert.Equal(30m, now.Select("f_lb='销售'")[0]["f_jbje_sj"]);
                // ButAdd hands the shift over after a confirmation, and the newest handover row by
                // f_jbsj carries the 30.
                Ui.Answer(() => typeof(QueryForm).GetMethod("ButAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }), Ui.Ok);
                DataRow jb = Ui.Field<DataTable>(frm, "_dtQuery3").Select("", "f_jbsj desc")[0];
                Assert.Equal(30m, jb["f_jbye"]);
                Assert.Equal(4, Ui.Field<DataTable>(frm, "_dtQuery2").Rows.Count);
            }
            // A new query form has nothing left to hand over: f_jbye sums to 0, so the 30 is
            // counted only once.
            using (var frm = new QueryForm())
            {
                frm.Show();
                Assert.Equal(0m, Ui.Field<DataTable>(frm, "_dtQuery1").Compute("sum(f_jbye)", ""));
            }
        }

        [Fact]
        public void TakingsQueryShowsTheSalesTheirLinesAndByProduct()
        {
            // Two at 7 with a cost of 3: takings 14 and margin 14 − 6 = 8.
            string a = Product(7, 3, 10);
            string dh;
            using (var frm = Sale())
            {
                Scan(frm, a, 2);
                Pay(frm, 14);
            }
            // The sale's document number, looked up again in the query by its bh column.
            dh = (string)Db.Scalar("select xsudxsdbh from JXC_POS_ZBA order by zbid desc limit 1");
            using (var frm = new FrmPosQuery())
            {
                frm.Show();
                // With radioButton2 the query lists sale documents; ButMx then lists the current
                // document's lines, with a first.
                frm.Find<RadioButton>("radioButton2").Checked = true;
                var query = typeof(FrmPosQuery).GetMethod("ButQueryClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Ui.Answer(() => query.Invoke(frm, new object[] { null, EventArgs.Empty }), Ui.Ok);
                var bs = Ui.Field<BindingSource>(frm, "_bsQuery");
                bs.Position = bs.Find("bh", dh);
                Assert.Equal(14m, ((DataRowView)bs.Current)["kcje"]);
                Ui.Answer(() => typeof(FrmPosQuery).GetMethod("ButMx_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }),
                    f =>
                    {
                        Assert.Equal(a, ((DataRowView)Ui.Field<BindingSource>(f, "_bsRkmx")[0])["ma"]);
                        f.Close();
                    });

                // radioButton4 gives a list of lines that must include a.
                frm.Find<RadioButton>("radioButton4").Checked = true;
                Ui.Answer(() => query.Invoke(frm, new object[] { null, EventArgs.Empty }), Ui.Ok);
                Assert.Contains(Ui.Field<DataTable>(frm, "_dtQuery").Rows.Cast<DataRow>(), r => r["ma"].ToString() == a);

                // radioButton5 gives one row per product, keyed by csbm, with 14 in takings and 8
                // in margin.
                frm.Find<RadioButton>("radioButton5").Checked = true;
                Ui.Answer(() => query.Invoke(frm, new object[] { null, EventArgs.Empty }), Ui.Ok);
                DataRow p = Ui.Field<DataTable>(frm, "_dtQuery").Select("csbm='" + a + "'")[0];
                Assert.Equal(14m, p["营业额"]);
                Assert.Equal(8m, p["毛利"]);
            }
        }

        [Fact]
        public void TakingsQueryTotalsRowSumsTheSalesAndTheLines()
        {
            string a = Product(8, 3, 10);
            using (var frm = Sale())
            {
                Scan(frm, a, 2);
                Pay(frm, 16);
            }
            using (var frm = new FrmPosQuery())
            {
                frm.Show();
                // The grid's last row is its totals row.
                var grid = frm.Find<MyC1FlexGrid>("McfgCkzb");
                frm.Find<RadioButton>("radioButton2").Checked = true;
                foreach (string content in new[] { "radioButton3", "radioButton4" })
                {
                    frm.Find<RadioButton>(content).Checked = true;
                    Ui.Answer(() => typeof(FrmPosQuery).GetMethod("ButQueryClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }), Ui.Ok);
                    DataTable dt = Ui.Field<DataTable>(frm, "_dtQuery");
                    // For both radioButton3 and radioButton4 the totals row's sjine must equal the
                    // sum over the queried table.
                    Assert.Equal((decimal)dt.Compute("sum(sjine)", ""), grid[grid.Rows.Count - 1, "sjine"]);
                }
            }
        }

        [Fact]
        public void UploadSendsTheSalesToTheServerAndDownloadFetchesItsProducts()
        {
            string a = Product(9, 4, 10);
            using (var frm = Sale())
            {
                Scan(frm, a);
                Pay(frm, 9);
            }
            // The database erp_server on this host, which the upload form is pointed at below.
            var server = new RunSqlCommon("127.0.0.1", "erp_server", "erp", "erp");
            string b = Code();
            // b exists only on the server, so finding it locally later shows that the download
            // worked.
            server.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, LSJ) values (@p0, @p0, 5)", b);
            using (var frm = new FrmUpDown())
            {
                frm.Show();
                // the server: this machine (dbconfig.ini's port), its second database
                Ui.Answer(() => Invoke(frm, "button1_Click"), f =>
                {
                    f.Type("myTextBox1", "127.0.0.1");
                    f.Type("myTextBox2", "erp_server");
                    f.Type("myTextBox3", "erp");
                    f.Type("myTextBox4", "erp");
                    f.Press("button1");
                }, box =>
                {
                    // After the message, FrmServerSet is the one open settings form.
                    Ui.Ok(box);
                    var set = Application.OpenForms.OfType<FrmServerSet>().Single();
                    // BeginInvoke posts the close to the message loop, so it runs after the
                    // current handler returns rather than inside it.
                    set.BeginInvoke((MethodInvoker)set.Close);
                });
                // button3 uploads the sale: a's line must be in the server's JXC_POS_MXA exactly
                // once.
                Invoke(frm, "button3_Click");
                Assert.Equal(1L, server.ExecuteScalar("select count(*) from JXC_POS_MXA where ma=@p0", a));
                // button4 downloads b into the local ypxxb and writes 商品信息 to the log in textBox2.
                Invoke(frm, "button4_Click");
                Assert.Equal(1L, Db.Scalar("select count(*) from ypxxb where ypdm=@p0", b));
                Assert.Contains("商品信息", frm.Find<TextBox>("textBox2").Text);
            }
        }

        [Fact]
        public void UploadListRowIsUntickedByAClickOnItsTickBox()
        {
            using (var frm = new FrmUpDown())
            {
                frm.Show();
                // The DataGridView that the flex grid hosts, with its single tick-box column.
                var view = frm.Find<MyC1FlexGrid>("myC1FlexGrid1").Controls.OfType<DataGridView>().Single();
                var bo = view.Columns.OfType<DataGridViewCheckBoxColumn>().Single();
                // Scrolls the tick column into view so that its cell rectangle is on screen.
                view.FirstDisplayedScrollingColumnIndex = bo.Index;
                // the mouse pressed and released on the second row's tick box, as Windows Forms delivers it
                System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(bo.Index, 1, false), box = view[bo.Index, 1].ContentBounds;
                // The point goes into lParam as Win32 packs it, y in the high 16 bits and x in the
                // low, at the centre of the tick box inside row 1's cell.
                var at = (IntPtr)((cell.Y + box.Y + box.Height / 2) << 16 | (cell.X + box.X + box.Width / 2));
                var wndProc = typeof(DataGridView).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (int msg in new[] { 0x201, 0x202 })
                {
                    // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP; the down carries wParam
                    // 1, MK_LBUTTON, and both carry the same point.
                    wndProc.Invoke(view, new object[] { Message.Create(view.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at) });
                }
                // EndEdit commits the toggled cell to the bound table.
                view.EndEdit();
                Assert.False((bool)Ui.Field<DataTable>(frm, "_dtUp").Rows[1]["bo"]);
            }
        }

        [Fact]
        public void MenuKeysOpenMemberManagementSettingsAndTheQueries()
        {
            using (var frm = new JalveNo.FrmPosMain())
            {
                // Each digit key goes to the main form's KeyDown handler with the form as sender.
                Action<Keys> key = k => typeof(JalveNo.FrmPosMain).GetMethod("FrmPosMain_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, new KeyEventArgs(k) });
                Ui.Answer(() => key(Keys.D5), f => { Assert.IsType<SoltaRo.Ihygl.FrmHyglBrow>(f); f.Close(); });
                // The form D9 opens must have no tabPage1.
                Ui.Answer(() => key(Keys.D9), f => { Assert.Null(f.Controls.Find("tabPage1", true).FirstOrDefault()); f.Close(); });
                Ui.Answer(() => key(Keys.D3), f => { Assert.IsType<QueryForm>(f); f.Close(); });
                Ui.Answer(() => key(Keys.D7), f => { Assert.IsType<FrmUpDown>(f); f.Close(); });
                // the password change, for the operator who logged in (read as Load reads it; the rest of
                // Load, the birthday count, is a hidden string's SQL)
                typeof(JalveNo.FrmPosMain).GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                try
                {
                    // D6 changes admin's password from admin to pos after a confirmation.
                    Ui.Answer(() => key(Keys.D6), f => { f.Type("TxtOld", "admin"); f.Type("TxtNew", "pos"); f.Type("TxtAgain", "pos"); f.Press("ButOk"); }, Ui.Ok);
                    Assert.Equal("pos", Db.Scalar("select MM from SY_CZY where CZYBM='admin'"));
                }
                finally
                {
                    // The password goes back to admin, since every test's constructor logs in with
                    // it.
                    Db.Sql.ExecuteNonQuery("update SY_CZY set MM='admin' where CZYBM='admin'");
                }
            }
        }

        private static void Invoke(Form frm, string method)
        {
            // Finds any private handler by name on the form's own type and calls it with a null
            // sender and empty args.
            frm.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }
    }
}
