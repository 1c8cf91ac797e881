/*
 * Drives the stock forms end to end. Each test seeds rows with plain SQL, opens a list form by its
 * menu code through Ui.Menu, and clicks toolbar items looked up by field name. Ui.Answer takes an
 * action followed by one handler for each form that then opens modally, in the order the forms
 * appear, such as the edit form, the product picker and the closing messages. Goods, Slip and
 * Transfer write the starting stock and documents straight to the tables, so each check can trace
 * the quantities in 联系_KqKcmx from known numbers. Every warehouse, item and document number comes
 * from Code, so a test's queries match only its own rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SoltaRo.Ekcgl;
using SoltaRo.ZnClass;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>The stock documents and queries of 库存管理, as the main menu opens their lists, and the stock they post.</summary>
    public class StockTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the admin login runs before each test.
        /// </summary>
        public StockTests()
        {
            Db.LoginAdmin();
        }

        private static string Code()
        {
            // An 11-character code: "S" followed by the first 10 hex digits of a dashless GUID.
            // ClickNode later uses its first two characters as a tree key.
            return "S" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void Click(object form, string name)
        {
            // PerformClick raises the item's Click handlers as a user click would, including any
            // modal forms they open. Those forms must be answered through Ui.Answer.
            Ui.Field<ToolStripItem>(form, name).PerformClick();
        }

        private static BindingSource Bs(object form, string name)
        {
            // The form's data lists are read through these binding sources. Their Current,
            // Position and rows are what the user sees and acts on.
            return Ui.Field<BindingSource>(form, name);
        }

        /// <summary>Two warehouses and an item (GHJ 6, 零售价 12.5, 批发价 10) with 10 in stock in the first.</summary>
        private static string[] Goods()
        {
            // Only the first warehouse gets a stock row here. The second starts with no row, and
            // Stock reports it as 0.
            string wh = Code(), wh2 = Code(), item = Code();
            Db.Sql.ExecuteNonQuery("insert into SY_DICT (DICTID, MC) values ('999017', @p0), ('999017', @p1)", wh, wh2);
            // GHJ and cpzj are both 6. The checks below use 6 as the unit cost, for example 10 × 6
            // = 60 in the cost query and 4 × 6 = 24 for a transfer line.
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, GHJ, cpzj, LSJ, PFJ) values (@p0, @p0, 6, 6, 12.5, 10)", item);
            // The opening quantity and the running total 数量合计 both start at 10. Each document's
            // effect shows up as a change to 数量合计.
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, 数量合计) values (@p0, @p1, 10, 10)", wh, item);
            return new[] { wh, wh2, item };
        }

        private static decimal Stock(string wh, string item)
        {
            // Sums 数量合计 over every matching row. coalesce turns "no row" into 0, which the
            // transfer checks need when the second warehouse's row has not been written or has
            // been emptied.
            return Convert.ToDecimal(Db.Scalar("select coalesce(sum(数量合计), 0) from 联系_KqKcmx where 仓库名=@p0 and 商品名称=@p1", wh, item));
        }

        /// <summary>Adds a line and picks the item on it with the product picker (F10 on 商品名称); the picker is answered next.</summary>
        private static void AddLine(Form f)
        {
            // Each call adds one line, so two calls in a row need two Ui.Take answers in the same
            // order.
            var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
            Click(f, "ButAdd");
            // Targets the last row, the one ButAdd just appended. Row 0 is the grid's header row.
            g.Row = g.Rows.Count - 1;
            g.Col = g.Cols["商品名称"].Index;
            // F10 opens the picker modally from inside this call. The caller's answer list must
            // therefore hold the picker's handler right after the edit form's handler.
            Ui.Key(g, Keys.F10);
        }

        /// <summary>Clicks the category tree's node of the code, as the user does.</summary>
        private static void ClickNode(Form f, string code)
        {
            // Nodes.Find searches the whole tree by node key, and Single fails if no node or
            // several nodes carry the code.
            var tree = f.Find<MyTreeViewEx>("myTreeViewEx1").MyTree;
            var node = tree.Nodes.Find(code, true).Single();
            // A point 2 pixels inside the node's bounds, so the click lands on that node.
            var at = new System.Drawing.Point(node.Bounds.X + 2, node.Bounds.Y + 2);
            // OnMouseClick and OnNodeMouseClick are protected and are reached through reflection.
            // Raising both means the form's handler runs whichever of the two events it listens
            // to.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, at.X, at.Y) });
        }

        /// <summary>Queries the list over every date and narrows it to the rows that hold the text.</summary>
        private static void Search(Form list, string text, string field = null)
        {
            // Clearing the date box removes the date limit before the query runs, so documents
            // stamped with localtimestamp in this run are listed.
            list.Find<MyDateTime10>("mydatetime011").Value = "";
            Click(list, "ButQuery");
            var query = list.Find<MyQuery>("myQuery1");
            // When a field is given, the filter text is matched against that column only. With
            // null, the query box's default column is kept.
            if (field != null) query.Find<ComboBox>("ComboFiels").SelectedItem = field;
            query.TextQuery.Text = text;
        }

        [Fact]
        public void RequisitionAddedFromItsMenuListIsSavedAndTakenFromStock()
        {
            var goods = Goods();
            using (var list = Ui.Menu("N71"))
            {
                // Answers come in the order the forms open: the requisition form, then the product
                // picker opened by AddLine, then the message raised by the save.
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        Assert.Equal("领用单－增加", f.Text);
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        Ui.Edit(f, 1, "sl", 4);
                        Ui.Edit(f, 1, "ckdj", 2.5m);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok);
                // The warehouse exists only for this test, so the single header row for it is the
                // one just saved.
                string dh = (string)Db.Scalar("select dh from trrkzb where ckmc=@p0", goods[0]);
                Search(list, dh);
                Assert.StartsWith("tr", dh);
                // The stored amount is quantity times unit price: 4 × 2.5 = 10.
                Assert.Equal(new object[] { 4m, 10m }, Db.Table("select sl, je from trrkmx where dh=@p0", dh).Rows[0].ItemArray);
                Assert.Contains(Bs(list, "_bsCkZb").Cast<DataRowView>(), r => (string)r["dh"] == dh);
            }
            // Read after the list is disposed, so every save and close has finished. Stock is 10 −
            // 4 = 6.
            Assert.Equal(6m, Stock(goods[0], goods[2]));
        }

        [Fact]
        public void RequisitionPrintedBeforeItsSaveIsStoredOnceAndTakenFromStockOnce()
        {
            var goods = Goods();
            using (var list = Ui.Menu("N71"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        Ui.Edit(f, 1, "sl", 4);
                        Ui.Edit(f, 1, "ckdj", 2.5m);
                        // Printing before the first save. The extra answers show the print storing
                        // the document and opening a preview, which p.Close shuts, before the real
                        // save's message.
                        Click(f, "ButPrint");
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok, p => p.Close(), Ui.Ok);
            }
            // One header and stock of 6 show the print's store and the later save wrote and posted
            // the document only once.
            Assert.Equal(1L, Db.Scalar("select count(*) from trrkzb where ckmc=@p0", goods[0]));
            Assert.Equal(6m, Stock(goods[0], goods[2]));
        }

        /// <summary>A slip of the kind (r or b), 3 of the item from the first warehouse, posted as its save does.</summary>
        private static string Slip(string kind, string[] goods)
        {
            string dh = Code();
            // kind "r" writes the requisition tables trrkzb/trrkmx listed under N71, and kind "b"
            // writes the write-off tables tbrkzb/tbrkmx listed under N72.
            Db.Sql.ExecuteNonQuery($"insert into t{kind}rkzb (dh, rq, ckmc, jbr, sl, je) values (@p0, localtimestamp, @p1, 'admin', 3, 6)", dh, goods[0]);
            Db.Sql.ExecuteNonQuery($"insert into t{kind}rkmx (dh, ypbm, ypmc, 商品名称, sl, ckdj, je, zsl) values (@p0, @p1, @p1, @p1, 3, 2, 6, 3)", dh, goods[2]);
            // Mirrors the posting a save does. The kind's total column gets 3 and the running
            // stock drops from 10 to 7.
            Db.Sql.ExecuteNonQuery("update 联系_KqKcmx set t" + kind + "zsl=3, 数量合计=7 where 仓库名=@p0 and 商品名称=@p1", goods[0], goods[2]);
            return dh;
        }

        [Fact]
        public void EditedWriteOffPutsBackItsOldLinesBeforeTakingTheNewOnes()
        {
            var goods = Goods();
            string dh = Slip("b", goods);
            using (var list = Ui.Menu("N72"))
            {
                Search(list, dh);
                Ui.Answer(() => Click(list, "ButEdit"),
                    f =>
                    {
                        Assert.Equal("报损单－修改", f.Text);
                        Ui.Edit(f, 1, "sl", 5);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Ok);
            }
            Assert.Equal(5m, Db.Scalar("select sl from tbrkmx where dh=@p0", dh));
            Assert.Equal(5m, Stock(goods[0], goods[2]));
        }

        [Fact]
        public void SlipIsVoidedAndRestoredFromTheListWithItsStock()
        {
            var goods = Goods();
            string dh = Slip("r", goods);
            using (var list = Ui.Menu("N71"))
            {
                Search(list, dh);
                // Voiding the slip is answered with two Ok dialogs. It puts the 3 back: 7 + 3 =
                // 10.
                Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal((short)1, Db.Scalar("select Isdel from trrkzb where dh=@p0", dh));
                Assert.Equal(10m, Stock(goods[0], goods[2]));
                // Restoring takes the 3 out again, so stock returns to 7 and the void and restore
                // leave no drift.
                Ui.Answer(() => Click(list, "取消作废ToolStripMenuItem"), Ui.Ok, Ui.Ok);
                Assert.Equal(7m, Stock(goods[0], goods[2]));
            }
        }

        [Fact]
        public void TransferAddedFromItsMenuListMovesTheStockBetweenTheWarehouses()
        {
            var goods = Goods();
            using (var list = Ui.Menu("M70"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        // TxtCckmc is the warehouse the stock leaves and TxtRckmc the one it
                        // enters.
                        f.Find<ComboBox>("TxtCckmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtRckmc").SelectedItem = goods[1];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        Ui.Edit(f, 1, "KCSL", 4);
                        // The line's amount is derived on save as KCSL × KCDJ = 4 × 6 = 24,
                        // checked on KCDJ below.
                        Ui.Edit(f, 1, "KCDJ", 6);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok);
                // Found by the outgoing warehouse, which belongs to this test alone.
                string dh = Db.Scalar("select DH from ZNKC_KCDBZ where CCKMC=@p0", goods[0]).ToString();
                Search(list, dh);
                // The list shows one row per transfer, with its out and in warehouses and total
                // quantity.
                Assert.Equal(new object[] { goods[0], goods[1], 4m }, Bs(list, "_bsCkZb").Cast<DataRowView>().Select(r => new[] { r["OutStore"], r["InStore"], r["qty"] }).Single());
                Assert.Equal(24m, Db.Scalar("select KCJE from ZNKC_KCDBB where DH=@p0", dh));
            }
            // The move is 4 out of the first warehouse (10 → 6) and 4 into the second (0 → 4).
            Assert.Equal(6m, Stock(goods[0], goods[2]));
            Assert.Equal(4m, Stock(goods[1], goods[2]));
        }

        [Fact]
        public void TransferPrintedBeforeItsSaveIsStoredOnceAndMovesTheStockOnce()
        {
            var goods = Goods();
            using (var list = Ui.Menu("M70"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        f.Find<ComboBox>("TxtCckmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtRckmc").SelectedItem = goods[1];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        Ui.Edit(f, 1, "KCSL", 4);
                        Click(f, "ButPrint");
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok, p => p.Close(), Ui.Ok);
            }
            Assert.Equal(1L, Db.Scalar("select count(*) from ZNKC_KCDBZ where CCKMC=@p0", goods[0]));
            // Both warehouses moved once despite the print's earlier store: 6 and 4, not 2 and 8.
            Assert.Equal(new[] { 6m, 4m }, new[] { Stock(goods[0], goods[2]), Stock(goods[1], goods[2]) });
        }

        /// <summary>A transfer of 4 of the item from the first warehouse to the second, posted as its save does.</summary>
        private static string Transfer(string[] goods)
        {
            string dh = Code();
            Db.Sql.ExecuteNonQuery("insert into ZNKC_KCDBZ (DH, RQ, CCKMC, RCKMC, JBR, ZSL) values (@p0, localtimestamp, @p1, @p2, 'admin', 4)", dh, goods[0], goods[1]);
            Db.Sql.ExecuteNonQuery("insert into ZNKC_KCDBB (DH, YPMC, 商品名称, KCSL, KCDJ, KCJE, zsl) values (@p0, @p1, @p1, 4, 6, 24, 4)", dh, goods[2]);
            // The outgoing side records 4 in Ckzsl and drops to 6.
            Db.Sql.ExecuteNonQuery("update 联系_KqKcmx set Ckzsl=4, 数量合计=6 where 仓库名=@p0 and 商品名称=@p1", goods[0], goods[2]);
            // The incoming warehouse had no stock row from Goods, so the transfer creates one with
            // 4 received.
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, rkzsl, 数量合计) values (@p0, @p1, 4, 4)", goods[1], goods[2]);
            return dh;
        }

        [Fact]
        public void TransferIsVoidedAndRestoredWithTheStockOfBothWarehouses()
        {
            var goods = Goods();
            string dh = Transfer(goods);
            using (var list = Ui.Menu("M70"))
            {
                Search(list, dh);
                Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok);
                // Voiding returns both warehouses to before the transfer: 6 + 4 = 10 and 4 − 4 =
                // 0.
                Assert.Equal(new[] { 10m, 0m }, new[] { Stock(goods[0], goods[2]), Stock(goods[1], goods[2]) });
                list.Find<CheckBox>("checkBox1").Checked = true;
                Ui.Answer(() => Click(list, "取消作废ToolStripMenuItem"), Ui.Ok);
                // Restoring applies the move again, back to 6 and 4.
                Assert.Equal(new[] { 6m, 4m }, new[] { Stock(goods[0], goods[2]), Stock(goods[1], goods[2]) });
            }
        }

        [Fact]
        public void EditedTransferTakesBackItsOldLinesBeforeMovingTheNewOnes()
        {
            var goods = Goods();
            string dh = Transfer(goods);
            using (var list = Ui.Menu("M70"))
            {
                Search(list, dh);
                Ui.Answer(() => Click(list, "ButEdit"),
                    f =>
                    {
                        // The quantity changes from 4 to 1. Taking the old 4 back first gives 6 +
                        // 4 − 1 = 9 out and 4 − 4 + 1 = 1 in.
                        Ui.Edit(f, 1, "KCSL", 1);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Ok);
            }
            Assert.Equal(new[] { 9m, 1m }, new[] { Stock(goods[0], goods[2]), Stock(goods[1], goods[2]) });
        }

        [Fact]
        public void EditedTransferLineSetToNoneIsDeletedAndItsStockPutBack()
        {
            var goods = Goods();
            string dh = Transfer(goods);
            // A second line for an item with no stock row, so the document has two lines and the
            // edit touches only the first.
            Db.Sql.ExecuteNonQuery("insert into ZNKC_KCDBB (DH, YPMC, 商品名称, KCSL, KCDJ, KCJE, zsl) values (@p0, @p1, @p1, 2, 1, 2, 2)", dh, Code());
            using (var list = Ui.Menu("M70"))
            {
                Search(list, dh);
                Ui.Answer(() => Click(list, "ButEdit"),
                    f =>
                    {
                        // A quantity of 0 makes the save delete the line rather than keep an empty
                        // one.
                        Ui.Edit(f, 1, "KCSL", 0);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Ok);
            }
            // Only the untouched second line remains in ZNKC_KCDBB.
            Assert.Equal(1L, Db.Scalar("select count(*) from ZNKC_KCDBB where DH=@p0", dh));
            // The deleted line's 4 is put back: 6 + 4 = 10 out and 4 − 4 = 0 in.
            Assert.Equal(new[] { 10m, 0m }, new[] { Stock(goods[0], goods[2]), Stock(goods[1], goods[2]) });
        }

        [Fact]
        public void StocktakeLoadsTheBookStockAndPostsItsGainsAndLossesAndItsTotals()
        {
            var goods = Goods();
            string other = Code(), dept = Code();
            // A second item at cost 2 with 5 in stock. Its book value is 5 × 2 = 10, which feeds
            // the totals checked at the end.
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, cpzj) values (@p0, @p0, 2)", other);
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, 数量合计) values (@p0, @p1, 5, 5)", goods[0], other);
            // A department for the tree dialog answered below, so that dialog has a known node to
            // pick.
            Db.Sql.ExecuteNonQuery("insert into t_base_bmb (bmbh, BMMC, BMSX) values (@p0, @p0, '药库')", dept);
            using (var list = Ui.Menu("M113"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        // ButDhd loads one grid line per stocked item of the warehouse, carrying
                        // its book quantity in kcsl.
                        Click(f, "ButDhd");
                        var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
                        // Rows start at 1 to skip the header. Single also checks that each item is
                        // loaded exactly once.
                        int a = Enumerable.Range(1, g.Rows.Count - 1).Single(r => (string)g[r, "ypmc"] == goods[2]);
                        int b = Enumerable.Range(1, g.Rows.Count - 1).Single(r => (string)g[r, "ypmc"] == other);
                        Assert.Equal(10m, g[a, "kcsl"]);
                        Ui.Edit(f, a, "cksl", 12);
                        Ui.Edit(f, b, "cksl", 1);
                        // The difference column is counted minus book: 1 − 5 = −4.
                        Assert.Equal(-4m, g[b, "slcz"]);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    t =>
                    {
                        var tree = t.Find<MyTreeViewEx>("myTreeViewEx1").MyTree;
                        // The node is found by its key, the department code, and selected before
                        // ButOk is pressed.
                        tree.SelectedNode = tree.Nodes.Find(dept, true)[0];
                        t.Press("ButOk");
                    },
                    Ui.Ok, Ui.Ok);
            }
            // The save posts the differences, so stock becomes the counted quantities: 10 + 2 = 12
            // and 5 − 4 = 1.
            Assert.Equal(12m, Stock(goods[0], goods[2]));
            Assert.Equal(1m, Stock(goods[0], other));
            // book 10 + 5 (at cost 60 + 10), counted 12 + 1 (at cost 72 + 2); kctp is 13 × (6 + 2)
            Assert.Equal(new object[] { 15m, 70m, 74m, 13m, 104m }, Db.Table("select slhj, pkhjje, ckhsje, cksl2, kctp from yp_kcpd where ckmc=@p0", goods[0]).Rows[0].ItemArray);
        }

        [Fact]
        public void PriceAdjustmentWritesTheNewPricesToTheProduct()
        {
            var goods = Goods();
            using (var list = Ui.Menu("M112"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
                        // The new line's retail price comes from the product's LSJ of 12.5.
                        Assert.Equal(12.5m, g[1, "LSJG"]);
                        Ui.Edit(f, 1, "LSJG", 15);
                        Ui.Edit(f, 1, "SJPFJ", 11);
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Ok);
                // The list is narrowed by the 出库名称 column to this test's warehouse, which has only
                // the one adjustment.
                Search(list, goods[0], "出库名称");
                Assert.Single(Bs(list, "_bsCkZb").Cast<DataRowView>());
            }
            var p = Db.Table("select GHJ, LSJ, PFJ from ypxxb where ypdm=@p0", goods[2]).Rows[0];
            // The save writes the new retail and wholesale prices to the product and leaves GHJ at
            // 6.
            Assert.Equal(new object[] { 6m, 15m, 11m }, p.ItemArray);
            // The line table is joined to its header by DH, so the line is found through the
            // warehouse.
            Assert.Equal(15m, Db.Scalar("select m.LSJG from YP_KCBQ_DCZB m join DCZB z on z.DH=m.DH where z.CKMC=@p0", goods[0]));
        }


        [Fact]
        public void PriceAdjustmentPrintedBeforeItsSaveIsStoredOnceWithoutItsBlankOrDeletedLines()
        {
            var goods = Goods();
            string other = Code();
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, GHJ, cpzj, LSJ, PFJ) values (@p0, @p0, 1, 1, 2, 2)", other);
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, 数量合计) values (@p0, @p1, 5, 5)", goods[0], other);
            using (var list = Ui.Menu("M112"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        f.Find<ComboBox>("TxtJbr").Text = "admin";
                        AddLine(f);
                        AddLine(f);
                        // A third line left blank, with no product picked.
                        Click(f, "ButAdd");
                        Click(f, "ButPrint");
                        // Position 1 is the second line, the one holding the other item, so
                        // ButDelete removes it.
                        Bs(f, "_bsRkmx").Position = 1;
                        Click(f, "ButDelete");
                        Click(f, "ButSave");
                        f.Close();
                    },
                    Ui.Take(goods[2]), Ui.Take(other), Ui.Ok, p => p.Close(), Ui.Ok, Ui.Ok); // the print saves and previews, the delete is confirmed, then the save
            }
            // The print stored the document before the delete, yet there is still one header.
            Assert.Equal(1L, Db.Scalar("select count(*) from DCZB where CKMC=@p0", goods[0]));
            // One line is left: the blank line was not stored and the deleted line was removed
            // even though the print had already stored it.
            Assert.Equal(1L, Db.Scalar("select count(*) from YP_KCBQ_DCZB m join DCZB z on z.DH=m.DH where z.CKMC=@p0", goods[0]));
        }

        [Fact]
        public void CostQueryShowsEachWarehousesStockAtCost()
        {
            var goods = Goods();
            using (var f = Ui.Menu("M35"))
            {
                f.Find<ComboBox>("ComboCk").Text = goods[0];
                // The summary is built first, and clicking the item's category node then lists its
                // rows.
                Click(f, "ButSum");
                ClickNode(f, goods[2].Substring(0, 2));
                var row = Bs(f, "_bsQuery").Cast<DataRowView>().Single(r => (string)r["WZMC"] == goods[2]);
                // At the seeded cost of 6, 10 in stock is worth 60. The other two columns stay 0
                // for a product with nothing else posted.
                Assert.Equal(new object[] { 10m, 60m, 0m, 0m }, new[] { row["REAL_QTY"], row["N_ZBHZHDJ"], row["N_总SXCB"], row["N_单SXCB"] });
            }
        }

        [Fact]
        public void ReceivablesComingDueListTheUnpaidLinesByDueDate()
        {
            var goods = Goods();
            string soon = Code(), later = Code();
            foreach (var d in new[] { new { dh = soon, days = 2 }, new { dh = later, days = 20 } })
            {
                // Two unpaid sales documents, each with 30 outstanding, due 2 and 20 days after
                // today.
                Db.Sql.ExecuteNonQuery("insert into cxckzb1 (DH, RQ, RKMC, JKDW, FKQZ, WFK) values (@p0, localtimestamp, @p1, 'c', current_date + @p2, 30)", d.dh, goods[0], d.days);
                Db.Sql.ExecuteNonQuery("insert into cxckmx1 (DH, YPMC, SL, DJ) values (@p0, @p1, 3, 10)", d.dh, goods[2]);
            }
            using (var f = Ui.Menu("M101"))
            {
                f.Find<ComboBox>("ComboCk").Text = goods[0];
                f.Find<RadioButton>("radioButton2").Checked = true;
                f.Find<CheckBox>("checkBox1").Checked = true;
                // With these options and a value of 5, the document due in 2 days is left out and
                // only the one due in 20 days is listed.
                f.Find<NumericUpDown>("numericUpDown1").Value = 5;
                Click(f, "ButSum");
                ClickNode(f, goods[2].Substring(0, 2));
                Assert.Equal(new[] { later }, Bs(f, "_bsQuery").Cast<DataRowView>().Select(r => (string)r["DH"]).ToArray());
            }
        }

        [Fact]
        public void OpeningStockRebuildSumsTheOpeningDocumentsOnce()
        {
            var goods = Goods();
            int id = (int)Db.Scalar("select id from ypxxb where ypdm=@p0", goods[2]);
            // Opening entries for the item in the first warehouse, including two QCSL rows of 5
            // and −2.
            Db.Sql.ExecuteNonQuery("insert into qc_mx_all (kt, YPID, CKID, AMT) values ('QCSL', @p0, @p1, 5), ('QCSL', @p0, @p1, -2), ('QCKFJG', @p0, @p1, 100), ('QCYS', @p0, @p1, 7), ('QCKCCB', @p0, @p1, 30)", id, goods[0]);
            using (var f = Ui.Menu("M103"))
            {
                Ui.Answer(() => Click(f, "toolStripButton1"), Ui.Ok, Ui.Ok);
                // The rebuild runs a second time. The single KCKCDTB row and its unchanged sums
                // below show the second run does not add to the first.
                Ui.Answer(() => Click(f, "toolStripButton1"), Ui.Ok, Ui.Ok);
                Assert.Equal(new object[] { 7m, 7m, 30m }, Db.Table("select KCSL, QCYSAAA, KCCB from KCKCDTB where YPID=@p0", id).Rows.Cast<DataRow>().Single().ItemArray);
                Ui.Field<ToolStripComboBox>(f, "ComboCk").Text = goods[0];
                Click(f, "ButSum");
                ClickNode(f, goods[2].Substring(0, 2));
                Assert.Equal(goods[2], Bs(f, "_bsQuery").Cast<DataRowView>().Single()["YPMC"]);
                // The ledger queries the product as it loads and says so in a message.
                decimal balance = 0;
                // The ledger first raises a message and then opens as its own form. Both use this
                // handler, which answers the message with Ok and reads the ledger.
                Action<Form> answer = l =>
                {
                    if (!(l is StockLedgerForm)) Ui.Ok(l);
                    else
                    {
                        // FIELD_14 holds the running balance, so the last row gives the closing
                        // balance. LastOrDefault gives 0 if the ledger is empty.
                        balance = Ui.Field<DataTable>(l, "_dtQuery").Rows.Cast<DataRow>().Select(r => (decimal)r["FIELD_14"]).LastOrDefault();
                        l.Close();
                    }
                };
                Ui.Answer(() => Click(f, "ButTz"), answer, answer);
                // The closing balance equals the 10 seeded by Goods.
                Assert.Equal(10m, balance);
            }
            // the auxiliary detail (D) does not list the rebuilt AB rows
            using (var f = Ui.Menu("M68"))
            {
                Ui.Field<ToolStripComboBox>(f, "ComboCk").Text = goods[0];
                Click(f, "ButSum");
                // The summary returns no rows for this warehouse.
                Assert.Empty(Ui.Field<DataTable>(f, "_dtQuery").Rows);
            }
        }

        [Fact]
        public void LedgerRunsTheBalanceOfAWarehouseAndOpensTheTransferOfALine()
        {
            var goods = Goods();
            string dh = Transfer(goods);
            string id = Db.Scalar("select id from ypxxb where ypdm=@p0", goods[2]).ToString();
            using (var f = Ui.Menu("M66"))
            {
                // The query text is the product's numeric id from ypxxb, not its code.
                f.Find<MyQuery>("myQuerz1").TextQuery.Text = id;
                f.Find<ComboBox>("ComCkmc").Text = goods[0];
                Ui.Answer(() => Click(f, "ButQuery"), Ui.Ok);
                var rows = Bs(f, "_bsQuery").Cast<DataRowView>().ToList();
                // The opening row comes first, then the transfer. The transfer's DJBM is a
                // three-character prefix followed by its document number.
                Assert.Equal(new[] { "D02", "M02" + dh }, rows.Select(r => (string)r["DJBM"]));
                Assert.Equal(new[] { 10m, 6m }, rows.Select(r => (decimal)r["FIELD_14"]));
                // The ledger's last balance must match the stock table, 10 − 4 = 6.
                Assert.Equal(Stock(goods[0], goods[2]), rows.Last()["FIELD_14"]);
                // Position 1 is the transfer row, which ButMx opens.
                Bs(f, "_bsQuery").Position = 1;
                Ui.Answer(() => Click(f, "ButMx"), e =>
                {
                    Assert.Equal(dh, Ui.Field<ToolStripTextBox>(e, "TxtDh").Text);
                    // The opened form shows the transfer's own line with its 4 moved.
                    Assert.Equal(4m, Ui.Field<DataTable>(e, "_dtRkmx").Rows[0]["KCSL"]);
                    e.Close();
                });
                // the product picked in the whole list, and then a batch of it with no lines (stock here
                // is not kept by batch, so the list gets one as a batch table would give it): no lines show
                Ui.Field<DataTable>(f, "_dtPh").Rows.Add(id, "B1");
                f.Find<MyQuery>("myQuerz1").TextQuery.Text = "";
                var products = Bs(f, "_bsYpxxb");
                // Find returns the index of the row whose YPBM matches. Setting Position makes
                // this product the current one, as a click in the list would.
                products.Position = products.Find("YPBM", id);
                var batches = Bs(f, "_bsPh");
                // 全部 is selected first, then B1, so the change of batch loads the rows for B1
                // alone.
                batches.Position = batches.Find("PH", "全部");
                batches.Position = batches.Find("PH", "B1");
                Assert.Empty(Bs(f, "_bsQuery"));
            }
        }

        [Fact]
        public void WriteOffReasonsAreKeptAsThePresetTextOfItsLines()
        {
            string text = Code();
            using (var list = Ui.Menu("N72"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        // ButYySet opens a text dialog where each line of the box is one preset
                        // reason.
                        Click(f, "ButYySet");
                        f.Close();
                    },
                    t =>
                    {
                        t.Find<TextBox>("textBox1").Text = text + "\r\n" + text;
                        Click(t, "ButOk");
                    },
                    Ui.Ok);
            }
            // The two lines are stored as one string, with "A" in front and the CR/LF between them
            // written as #13#10.
            Assert.Equal("A" + text + "#13#10" + text, Db.Scalar("select Code1 from pop_Code1 where type='tbrkmx'"));
        }

        [Fact]
        public void VoidedStocktakeTakesBackItsGainsAndLosses()
        {
            var goods = Goods();
            string other = Code(), dh = Code();
            // The second item has opening stock 5, 3 sold, so 2 on hand. That matches the count of
            // 2 in the stocktake below.
            Db.Sql.ExecuteNonQuery("insert into 联系_KqKcmx (仓库名, 商品名称, 期初数量, Xszsl, 数量合计) values (@p0, @p1, 5, 3, 2)", goods[0], other);
            // The first item has 2 purchased on top of its opening 10, so 12 on hand.
            Db.Sql.ExecuteNonQuery("update 联系_KqKcmx set Cgzsl=2, 数量合计=12 where 仓库名=@p0 and 商品名称=@p1", goods[0], goods[2]);
            Db.Sql.ExecuteNonQuery("insert into yp_kcpd (djbh, kcpdrq, ckmc, jbr) values (@p0, localtimestamp, @p1, 'admin')", dh, goods[0]);
            // The stocktake recorded +2 for the first item (10 → 12) and −3 for the second (5 →
            // 2).
            Db.Sql.ExecuteNonQuery("insert into yp_kcpdmx (djbh, ypmc, 商品名称, kcsl, cksl, slcz, 数量) values (@p0, @p1, @p1, 10, 12, 2, 2), (@p0, @p2, @p2, 5, 2, -3, -3)", dh, goods[2], other);
            using (var list = Ui.Menu("M113"))
            {
                Search(list, dh, "单号");
                Ui.Answer(() => Click(list, "本单作废ToolStripMenuItem"), Ui.Ok);
                // Voiding takes the differences back: 12 − 2 = 10 and 2 + 3 = 5.
                Assert.Equal(new[] { 10m, 5m }, new[] { Stock(goods[0], goods[2]), Stock(goods[0], other) });
                list.Find<CheckBox>("checkBox1").Checked = true;
                Ui.Answer(() => Click(list, "取消作废ToolStripMenuItem"), Ui.Ok);
                // Restoring applies them again, back to 12 and 2.
                Assert.Equal(new[] { 12m, 2m }, new[] { Stock(goods[0], goods[2]), Stock(goods[0], other) });
            }
        }

        [Fact]
        public void ProductPickedWithF10InTheNameCellsEditorFillsTheLine()
        {
            var goods = Goods();
            DataRowView line = null;
            using (var list = Ui.Menu("N71"))
            {
                Ui.Answer(() => Click(list, "ButAdd"),
                    f =>
                    {
                        // No handler is set and nothing is saved, so closing the form raises the
                        // question answered last.
                        f.Find<ComboBox>("TxtCkmc").SelectedItem = goods[0];
                        var g = f.Find<MyC1FlexGrid>("myC1FlexGrid1");
                        Click(f, "ButAdd");
                        // a click on the current cell opens its editor, and F10 is pressed there
                        g.StartEditing(g.Rows.Count - 1, g.Cols["商品名称"].Index);
                        var view = g.Controls.OfType<DataGridView>().Single();
                        // F10 is sent to the editing control itself, not to the grid.
                        Ui.Key(view.EditingControl, Keys.F10);
                        // The line is captured before the close, while the binding source still
                        // points at it.
                        line = (DataRowView)Bs(f, "_bsRkmx").Current;
                        f.Close();
                    },
                    p => (p.Controls.Find("TxtQuery", true).Length > 0 ? Ui.Take(goods[2]) : Ui.Ok)(p), Ui.Ok); // the pick, then the close's question
            }
            // Goods gives the code, name and 商品名称 all the same value, so all three fields show the
            // picked item's code.
            Assert.Equal(new object[] { goods[2], goods[2], goods[2] }, new[] { line["ypbm"], line["ypmc"], line["商品名称"] });
        }

        [Fact]
        public void LedgerDetailOpensTheStocktakeOrTheSalesIssueOfALine()
        {
            var goods = Goods();
            string pd = Code(), xs = Code();
            string id = Db.Scalar("select id from ypxxb where ypdm=@p0", goods[2]).ToString();
            Db.Sql.ExecuteNonQuery("insert into yp_kcpd (djbh, kcpdrq, ckmc, jbr) values (@p0, localtimestamp, @p1, 'admin')", pd, goods[0]);
            // A stocktake line with a gain of 2 at cost 6 for the item.
            Db.Sql.ExecuteNonQuery("insert into yp_kcpdmx (djbh, ypbm, ypmc, kcsl, cksl, slcz, hqhscbj) values (@p0, @p1, @p1, 10, 12, 2, 6)", pd, goods[2]);
            // A sales issue of 3 at 12.5 from the first warehouse. Its amount is 3 × 12.5 = 37.5.
            Db.Sql.ExecuteNonQuery("insert into cxckzb_all (kt, DH, RQ, RKMC, JKDW, JBR) values ('1', @p0, localtimestamp, @p1, 'c', 'admin')", xs, goods[0]);
            Db.Sql.ExecuteNonQuery("insert into cxckmx_all (kt, DH, YPMC, 商品名称, SL, DJ, JE) values ('1', @p0, @p1, @p1, 3, 12.5, 37.5)", xs, goods[2]);
            using (var f = Ui.Menu("M66"))
            {
                f.Find<MyQuery>("myQuerz1").TextQuery.Text = id;
                f.Find<ComboBox>("ComCkmc").Text = goods[0];
                Ui.Answer(() => Click(f, "ButQuery"), Ui.Ok);
                var bs = Bs(f, "_bsQuery");
                // Each DJBM is a three-character prefix followed by the document number, the same
                // form as the transfer row in the previous ledger test.
                foreach (string djbm in new[] { "E02" + pd, "X04" + xs })
                {
                    // Moves the list's current row to the line with this DJBM, so ButMx opens that
                    // line's document.
                    bs.Position = bs.Cast<DataRowView>().ToList().FindIndex(r => (string)r["DJBM"] == djbm);
                    string shown = null;
                    Ui.Answer(() => Click(f, "ButMx"), e =>
                    {
                        shown = e.GetType().Name + " " + Ui.Field<ToolStripTextBox>(e, "TxtDh").Text;
                        e.Close();
                    });
                    // The form's type name and its document number together show that the matching
                    // edit form opened on the right document.
                    Assert.Equal((djbm[0] == 'E' ? "FrmKcPdEdit " : "FrmXsCkEdit ") + djbm.Substring(3), shown);
                }
            }
        }
    }
}
