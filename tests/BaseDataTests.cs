/*
 * Drives the base-data and settings windows of SoltaRo.Meltavex through their own controls and
 * checks by SQL what reaches the database. Most tests seed rows under codes made of the shared Id
 * and a prefix of their own, press buttons by designer field name, and answer the windows and
 * boxes each press raises with handlers given to Ui.Answer in the order they appear. A finally
 * block then deletes or restores what the test touched, even after a failed assert.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SoltaRo.Meltavex;
using Xunit;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace ErpTests
{
    /// <summary>Base data and settings (SoltaRo.Meltavex), opened as the main menu opens them.</summary>
    public class BaseDataTests
    {
        /// <summary>A code no other row has.</summary>
        private static readonly string Id = (DateTime.Now.Ticks / 10000 % 100000000).ToString();

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with the static login
        /// fields set to the administrator, whatever an earlier test left in them.
        /// </summary>
        public BaseDataTests()
        {
            Db.LoginAdmin();
        }

        private static void Click(Form f, string button)
        {
            Ui.Field<ToolStripButton>(f, button).PerformClick();
        }

        /// <summary>Makes the grid row whose column shows the text the current one.</summary>
        private static void Pick(Form f, string grid, string col, string text)
        {
            var g = Ui.Field<MyC1FlexGrid>(f, grid);
            int r = g.FindRow(text, g.Rows.Fixed, g.Cols.IndexOf(col), false);
            // A result above the fixed rows fails here with the missing text in the message,
            // before a wrong row can be edited or deleted.
            Assert.True(r >= g.Rows.Fixed, text + " not listed");
            // Setting Row makes that row current; the ButEdit and ButDel clicks that follow in the
            // tests act on it.
            g.Row = r;
        }

        /// <summary>Raises a control's event as the keyboard or mouse does (method OnKeyDown, OnMouseClick, ...).</summary>
        private static void Raise(Control c, string method, EventArgs e)
        {
            // GetMethod looks the protected method up on Control by name, so it must be declared
            // there with a single overload (OnKeyDown, OnMouseClick). Invoke dispatches virtually,
            // so an override in the control's own class runs, and so do the handlers subscribed to
            // the event.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Clicks the tree node of the code.</summary>
        private static void ClickNode(Form f, string tree, string code)
        {
            TreeView t = Ui.Field<MyTreeViewEx>(f, tree).MyTree;
            // Nodes.Find matches node names (keys), not the shown text, on every level; [0] throws
            // if no node has that name, failing the test at once.
            TreeNode n = t.Nodes.Find(code, true)[0];
            // Bounds is the node's rectangle in tree coordinates, so two pixels in from its corner
            // puts the click on the node itself.
            Raise(t, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, n.Bounds.X + 2, n.Bounds.Y + 2, 0));
        }

        /// <summary>Types the value into the cell of the grid's current row, as the user does.</summary>
        private static void Edit(MyC1FlexGrid g, string col, string value)
        {
            // Editing starts on the current row in the named column; the text goes into the
            // editing control of the grid's first child control, cast to DataGridView, and
            // FinishEditing then ends the edit so the cell takes the value.
            g.StartEditing(g.Row, g.Cols.IndexOf(col));
            ((DataGridView)g.Controls[0]).EditingControl.Text = value;
            g.FinishEditing();
        }

        /// <summary>Ticks a price of the repricing and types its factor.</summary>
        private static void Tick(Form f, string price, string factor)
        {
            f.Find<CheckBox>("C" + price).Checked = true;
            // Both controls are named after the price column: C plus it for the tick box and T
            // plus it for the factor, e.g. CLSJ and TLSJ.
            f.Type("T" + price, factor);
        }

        private static void Cancel(Form box)
        {
            box.DialogResult = DialogResult.Cancel;
            box.Close();
        }

        /// <summary>Answers an edit window: fills it, saves, confirms the message and closes it.</summary>
        private static void Save(Action call, Action<Form> fill)
        {
            Form edit = null;
            // The first handler keeps the edit window so the second, which answers the box raised
            // by ButSave, can close it. The close is posted with BeginInvoke so it runs later from
            // the message queue, not inside the box handler while the save is still running;
            // IsDisposed skips it when the window has already closed itself.
            Ui.Answer(call, f => { edit = f; fill(f); Click(f, "ButSave"); },
                box => { Ui.Ok(box); edit.BeginInvoke((MethodInvoker)(() => { if (!edit.IsDisposed) edit.Close(); })); });
        }

        [Fact]
        public void StaffAreListedAddedEditedAndDeleted()
        {
            // Id is Ticks / 10000, the milliseconds count, reduced modulo 100000000 to at most
            // eight digits and computed once for the class, so every test shares it and keeps
            // apart by its prefix. Both repricing tests use A plus Id; xUnit runs the tests of one
            // class one after another, and each deletes its rows in finally.
            string code = "Y" + Id;
            try
            {
                using (var brow = new FrmYgBrow())
                {
                    brow.Show();
                    Save(() => Click(brow, "ButAdd"), f => { f.Type("TxtBm", code); f.Type("TxtMc", "员工甲"); });
                    // The add is checked in yginfo (ygcode, ygname) and the edit in
                    // t_JxcMeltavex_YgZb (编码, 名称), and cleanup deletes only from the latter, so
                    // the test relies on both showing the same staff rows.
                    Assert.Equal("员工甲", Db.Scalar("select ygname from yginfo where ygcode=@p0", code));
                    Pick(brow, "myC1FlexGrid1", "编码", code);
                    Save(() => Click(brow, "ButEdit"), f => f.Type("TxtMc", "员工乙"));
                    Assert.Equal("员工乙", Db.Scalar("select 名称 from t_JxcMeltavex_YgZb where 编码=@p0", code));
                    using (var again = new FrmYgBrow())
                    {
                        again.Show();
                        Pick(again, "myC1FlexGrid1", "ygcode", code);
                    }
                    Ui.Answer(() => Click(brow, "ButDel"), Ui.Ok, Ui.Ok);
                    // count(*) comes back as a boxed long, so the expected value is written 0L: a
                    // boxed int 0 would not equal it under Assert.Equal.
                    Assert.Equal(0L, Db.Scalar("select count(*) from yginfo where ygcode=@p0", code));
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from t_JxcMeltavex_YgZb where 编码=@p0", code);
            }
        }

        [Fact]
        public void ManufacturersAreListedByRegionAddedEditedAndDeleted()
        {
            string region = "区" + Id, code = "C" + Id;
            // The region row gives the manufacturer tree a node named by the region; the new
            // manufacturer takes its Sxm from the node clicked before ButNew, as the first assert
            // checks.
            Db.Sql.ExecuteNonQuery("insert into T_sccjmxlb (Sxm) values (@p0)", region);
            try
            {
                using (var brow = new FrmSccjBrow("N"))
                {
                    brow.Show();
                    ClickNode(brow, "myTreeViewEx1", region);
                    Save(() => Click(brow, "ButNew"), f => { f.Type("TxtBm", code); f.Type("TxtMc", "厂家甲"); });
                    Assert.Equal(region, Db.Scalar("select Sxm from T_sccjmx where sccjbm=@p0", code));
                    Pick(brow, "myC1FlexGrid1", "sccjbm", code);
                    Save(() => Click(brow, "ButEdit"), f => f.Type("TxtMc", "厂家乙"));
                    Assert.Equal("厂家乙", Db.Scalar("select sccjmc from T_sccjmx where sccjbm=@p0", code));
                    Ui.Answer(() => Click(brow, "ButDel"), Ui.Ok, Ui.Ok);
                    Assert.Equal(0L, Db.Scalar("select count(*) from T_sccjmx where sccjbm=@p0", code));
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from T_sccjmx where sccjbm=@p0; delete from T_sccjmxlb where Sxm=@p1", code, region);
            }
        }

        [Fact]
        public void PickerGridKeepsItsCurrentRowWithTheBindingSourceThroughTheTreeFilter()
        {
            string r1 = "甲" + Id, r2 = "乙" + Id, c = "M" + Id;
            // Seeds regions r1 and r2, manufacturer c1 under r1 and c2, c3 under r2, the codes
            // joined in SQL with ||.
            Db.Sql.ExecuteNonQuery("insert into T_sccjmxlb (Sxm) values (@p0), (@p1);" +
                                   "insert into T_sccjmx (sccjbm, sccjmc, Sxm) values (@p2 || '1', '一', @p0), (@p2 || '2', '二', @p1), (@p2 || '3', '三', @p1)", r1, r2, c);
            try
            {
                using (var picker = new FrmSccjBrow("A"))
                {
                    picker.Show();
                    var grid = Ui.Field<MyC1FlexGrid>(picker, "myC1FlexGrid1");
                    var bs = Ui.Field<BindingSource>(picker, "_bsMain");
                    ClickNode(picker, "myTreeViewEx1", r1);
                    // Rows.Count includes the one fixed header row: r1 has one manufacturer, so 1
                    // + 1 = 2; r2 below gives 2 + 1 = 3.
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(c + "1", grid[1, "sccjbm"]);
                    ClickNode(picker, "myTreeViewEx1", r2);
                    Assert.Equal(3, grid.Rows.Count);
                    // Binding-source position 1 is the second record (zero-based); the grid must
                    // follow to grid row 2, one more because of the header, and the next assert
                    // checks both show the same code.
                    bs.Position = 1;
                    Assert.Equal(2, grid.Row);
                    Assert.Equal(((DataRowView)bs.Current)["sccjbm"], grid[2, "sccjbm"]);
                    Pick(picker, "myC1FlexGrid1", "sccjbm", c + "2");
                    Assert.Equal(c + "2", ((DataRowView)bs.Current)["sccjbm"]);
                    // ButSel leaves the choice on the form: the code in Tag and the chosen row in
                    // RunDrv, whose name is 二 for c2.
                    Click(picker, "ButSel");
                    Assert.Equal(c + "2", picker.Tag);
                    Assert.Equal("二", picker.RunDrv["sccjmc"]);
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from T_sccjmx where sccjbm like @p0 || '%'; delete from T_sccjmxlb where Sxm in (@p1, @p2)", c, r1, r2);
            }
        }

        [Fact]
        public void StaffEditorAddsUnderTheNextCodeRefusesADuplicateAndEditsInPlace()
        {
            string code = "Y" + Id + "A08";
            Db.Sql.ExecuteNonQuery("insert into t_JxcMeltavex_YgZb (编码, 名称) values (@p0, '员工丙')", code);
            try
            {
                DataTable dt = Db.Table("select * from yginfo where ygcode=@p0", code);
                // The loaded table is named yginfo before the editors get its rows: a new,
                // detached row for add mode A and the seeded staff row for edit mode E.
                dt.TableName = "yginfo";
                using (var add = new FrmYgEdit(dt.NewRow(), "A"))
                {
                    Ui.Answer(() => add.ShowDialog(), f =>
                    {
                        // With Y<Id>A08 stored, the add window proposes Y<Id>A09: the trailing 08
                        // raised by one with its two digits kept.
                        Assert.Equal("Y" + Id + "A09", f.Find<TextBox>("TxtBm").Text);
                        // Both saves use the code that already exists; each raises one box,
                        // answered in turn by the two handlers after this one, the second also
                        // closing the window, and the count below shows the code still has a
                        // single row.
                        f.Type("TxtBm", code);
                        f.Type("TxtMc", "员工丁");
                        Click(f, "ButSave");
                        f.Type("TxtMc", "员工丙");
                        Click(f, "ButSave");
                    }, Ui.Ok, box => { Ui.Ok(box); add.BeginInvoke((MethodInvoker)add.Close); });
                }
                Assert.Equal(1L, Db.Scalar("select count(*) from yginfo where ygcode=@p0", code));
                using (var edit = new FrmYgEdit(dt.Rows[0], "E"))
                {
                    Save(() => edit.ShowDialog(), f => f.Type("TxtDh", "555"));
                }
                // The typed phone must reach both the DataRow handed to the editor and the
                // database row.
                Assert.Equal("555", dt.Rows[0]["电话"]);
                Assert.Equal("555", Db.Scalar("select 电话 from yginfo where ygcode=@p0", code));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from t_JxcMeltavex_YgZb where 编码=@p0", code);
            }
        }

        [Fact]
        public void DistributorMappingsOfBothKindsAreListedAddedEditedAndDeleted()
        {
            string unit = "U" + Id, code = "J" + Id;
            // The unit goes into both mapping tables, JXS_DY and JSJG_DY, so both kinds of list
            // show its tree node; ZjShh gets one record under the unit's name in CHANGE_TYPE,
            // which the JSJG list must show.
            Db.Sql.ExecuteNonQuery("insert into JXS_DY (DWBM, DWMC) values (@p0, @p1); insert into JSJG_DY (DWBM, DWMC) values (@p0, @p1);" +
                                   "insert into ZjShh (BM, MC, CHANGE_TYPE) values (@p2, '商户甲', @p1)", unit, "单位" + Id, code);
            try
            {
                using (var brow = new RecordBrowseForm("JSJG", ""))
                {
                    brow.Show();
                    ClickNode(brow, "MyTreeViewEx1", unit);
                    Pick(brow, "MyC1FlexGrid1", "JXSBM", code);
                }
                using (var brow = new RecordBrowseForm("JXS", ""))
                {
                    brow.Show();
                    ClickNode(brow, "MyTreeViewEx1", unit);
                    Save(() => Click(brow, "ButNew"), f =>
                    {
                        f.Type("TxtBm", code);
                        f.Type("TxtMc", "销售户甲");
                        f.Find<MyTreeViewSel>("TxtLb").Text = unit + ".单位" + Id;
                    });
                    Assert.Equal(unit, Db.Scalar("select DWBM from View_JXS_GYSDY where JXSBM=@p0", code));
                }
                using (var brow = new RecordBrowseForm("JXS", ""))
                {
                    brow.Show();
                    ClickNode(brow, "MyTreeViewEx1", unit);
                    Pick(brow, "MyC1FlexGrid1", "JXSBM", code);
                    Save(() => Click(brow, "ButEdit"), f => f.Type("TxtDh", "123"));
                    Assert.Equal("123", Db.Scalar("select DH from ZjXsh where BM=@p0", code));
                    Ui.Answer(() => Click(brow, "ButDel"), Ui.Ok, Ui.Ok);
                    Assert.Equal(0L, Db.Scalar("select count(*) from ZjXsh where BM=@p0", code));
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from ZjXsh where BM=@p0; delete from ZjShh where BM=@p0; delete from JXS_DY where DWBM=@p1; delete from JSJG_DY where DWBM=@p1", code, unit);
            }
        }

        [Fact]
        public void RepricingSetsTheTickedPricesOfTheListedProductsToCostTimesFactor()
        {
            string a = "A" + Id, b = "B" + Id;
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, cpzj) values (@p0, @p0, 12.5), (@p1, @p1, 10)", a, b);
            try
            {
                // The form works on a binding source over the whole product table, filtered to
                // product a, so product b shows whether rows outside the filter stay untouched.
                var bs = new BindingSource(MySql.GetDataTable("ypxxb"), null) { Filter = "ypdm='" + a + "'" };
                using (var frm = new FrmYpAutoJg(bs))
                {
                    frm.Show();
                    // LSJ at 1.35 and HYJ at 0.8 give 12.5 × 1.35 = 16.875 and 12.5 × 0.8 = 10 for
                    // product a; PFJ is not ticked and keeps its 0.
                    Tick(frm, "LSJ", "1.35");
                    Tick(frm, "HYJ", "0.8");
                    Ui.Answer(() => Click(frm, "toolStripButton1"), Ui.Ok);
                }
                DataRow row = Db.Table("select LSJ, HYJ, PFJ from ypxxb where ypdm=@p0", a).Rows[0];
                // ItemArray holds boxed decimals, so each expected value must be a decimal
                // (16.875m, not the double 16.875) to compare equal.
                Assert.Equal(new object[] { 16.875m, 10m, 0m }, row.ItemArray);
                Assert.Equal(0m, Db.Scalar("select LSJ from ypxxb where ypdm=@p0", b));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from ypxxb where ypdm in (@p0, @p1)", a, b);
            }
        }

        [Fact]
        public void RepricingStopsAtAZeroFactorAndAtACancelledFactorOfOne()
        {
            string a = "A" + Id;
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, cpzj, LSJ) values (@p0, @p0, 12.5, 5)", a);
            try
            {
                var bs = new BindingSource(MySql.GetDataTable("ypxxb"), null) { Filter = "ypdm='" + a + "'" };
                using (var frm = new FrmYpAutoJg(bs))
                {
                    frm.Show();
                    // A factor of 0, which would give 12.5 × 0 = 0, is stopped with one message
                    // box.
                    Tick(frm, "LSJ", "0");
                    Ui.Answer(() => Click(frm, "toolStripButton1"), Ui.Ok);
                    // The box stays ticked and only the factor changes; a factor of 1 (12.5 × 1 =
                    // 12.5) raises a box, answered with Cancel.
                    Tick(frm, "LSJ", "1");
                    Ui.Answer(() => Click(frm, "toolStripButton1"), Cancel);
                }
                // LSJ still 5 shows that neither attempt wrote.
                Assert.Equal(5m, Db.Scalar("select LSJ from ypxxb where ypdm=@p0", a));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from ypxxb where ypdm=@p0", a);
            }
        }

        [Fact]
        public void PackageListIsRefusedByTheExpiryCheck()
        {
            // The constructor shows one message box, answered OK, and then throws
            // LicenseException; Assert.Throws runs inside the call Ui.Answer watches, so the box
            // is answered while the constructor is still running.
            Ui.Answer(() => Assert.Throws<System.ComponentModel.LicenseException>(() => new FrmTcSetBrow()), Ui.Ok);
        }

        [Fact]
        public void PackagesAreAddedWithTheirLinesAndEdited()
        {
            string code = "P" + Id, name = "套餐" + Id;
            // The product has LSJ 8.5 and PFJ 6; the package must take 8.5 at first and 6 after
            // switching to 批发价.
            Db.Sql.ExecuteNonQuery("insert into ypxxb (ypdm, YPMC, LSJ, PFJ) values (@p0, @p1, 8.5, 6)", code, "药" + Id);
            try
            {
                using (var edit = new FrmTcSetEdit(MySql.GetDataTable("AJC_TCSETTING"), null, "Z"))
                {
                    edit.Show();
                    edit.Type("TxtBm", code);
                    edit.Type("TxtMc", name);
                    Click(edit, "ButAdd");
                    var grid = Ui.Field<MyC1FlexGrid>(edit, "myC1FlexGrid1");
                    grid.Col = grid.Cols.IndexOf("商品名称");
                    Ui.Answer(() => Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F10)), f =>
                    {
                        // The query text narrows the picker to this product; its first row is made
                        // current and Enter, raised on the picker form, takes it.
                        f.Type("TxtQuery", "药" + Id);
                        var list = f.Find<DataGridView>("DgvPick");
                        list.CurrentCell = list.Rows[0].Cells[0];
                        Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    });
                    // YP_BH is typed into the line directly, so the saved line carries the product
                    // code the asserts look it up by.
                    Edit(grid, "YP_BH", code);
                    Ui.Answer(() => Click(edit, "ButSave"), Ui.Ok);
                }
                // TS_DH is assigned when the package is saved, so it is read back by the package
                // name; cleanup also goes by name and product code.
                string dh = (string)Db.Scalar("select TS_DH from TC_SET where TS_MC=@p0", name);
                // The line takes the product's LSJ, 8.5, and with this single line the package
                // price TS_DJ is 8.5 too.
                Assert.Equal(8.5m, Db.Scalar("select TC_JE from TC_SET_ZXMX where TS_DH=@p0 and YP_BH=@p1", dh, code));
                Assert.Equal(8.5m, Db.Scalar("select TS_DJ from TC_SET where TS_DH=@p0", dh));
                DataTable list2 = MySql.GetDataTable("AJC_TCSETTING");
                using (var edit = new FrmTcSetEdit(list2, list2.Select("TS_DH='" + dh + "'")[0], "EDIT"))
                {
                    edit.Show();
                    // Switching myComboBox1 to 批发价 before saving must reprice the line and the
                    // package to the PFJ, 6.
                    edit.Find<ComboBox>("myComboBox1").Text = "批发价";
                    Ui.Answer(() => Click(edit, "ButSave"), Ui.Ok);
                }
                Assert.Equal(6m, Db.Scalar("select TC_JE from TC_SET_ZXMX where TS_DH=@p0 and YP_BH=@p1", dh, code));
                Assert.Equal(6m, Db.Scalar("select TS_DJ from TC_SET where TS_DH=@p0", dh));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from TC_SET_ZXMX where YP_BH=@p0; delete from TC_SET where TS_MC=@p1; delete from ypxxb where ypdm=@p0", code, name);
            }
        }

        [Fact]
        public void SystemSettingsAreLoadedAndSavedToTheConfig()
        {
            // Every Ord=1 config row and one IsUpdatePriceByCost value are kept so finally can
            // write them back; limit 1 reads one row's value, and the restore writes it to every
            // row of t_ComProAuthorityStatus.
            DataTable saved = Db.Table("select BM, Setval from t_Config where Ord=1");
            object price = Db.Scalar("select IsUpdatePriceByCost from t_ComProAuthorityStatus limit 1");
            try
            {
                // ShowBenching is forced to True so checkBox4 starts ticked whatever was stored;
                // Setval holds the text True or False.
                Db.Sql.ExecuteNonQuery("update t_Config set Setval='True' where BM='ShowBenching' and Ord=1");
                using (var frm = new FrmSysSet())
                {
                    frm.Show();
                    var bench = frm.Find<CheckBox>("checkBox4");
                    Assert.True(bench.Checked);
                    bench.Checked = false;
                    frm.Type("myTextNumBox2", "7");
                    Ui.Answer(() => Click(frm, "toolStripButton1"), Ui.Ok);
                }
                Assert.Equal("False", Db.Scalar("select Setval from t_Config where BM='ShowBenching' and Ord=1"));
                Assert.Equal("7", Db.Scalar("select Setval from t_Config where BM='XSDDRKSL' and Ord=1"));
            }
            finally
            {
                foreach (DataRow r in saved.Rows) Db.Sql.ExecuteNonQuery("update t_Config set Setval=@p0 where BM=@p1 and Ord=1", r["Setval"], r["BM"]);
                Db.Sql.ExecuteNonQuery("update t_ComProAuthorityStatus set IsUpdatePriceByCost=@p0", price);
            }
        }

        [Fact]
        public void SettingsLauncherOpensTheFormEachItemNames()
        {
            using (var frm = new FrmJxcSysTemSet())
            {
                frm.Show();
                var list = frm.Find<ListView>("listView1");
                // open selects the item with exactly that text (Single throws on none or several),
                // raises a mouse click on the list and returns the type of the window that opens,
                // closing it; it returns null if no window opened.
                Func<string, Type> open = text =>
                {
                    Type opened = null;
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == text).Selected = true;
                    // The point (5, 5) need not hit the item; the selection set above names it.
                    Ui.Answer(() => Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)), f => { opened = f.GetType(); f.Close(); });
                    return opened;
                };
                Assert.Equal(typeof(FrmYgBrow), open("经手人信息"));
                Assert.Equal(typeof(FrmSysSet), open("系统设置"));
            }
        }

        [Fact]
        public void LabelPrintListTakesTheProductsOfACategoryAndSavesTheirCopies()
        {
            string cat = "Z" + Id;
            // Seeds category Z<Id> and two products whose zjm starts with the category code
            // (Z<Id>01, Z<Id>02), which both the check and the cleanup match by prefix.
            Db.Sql.ExecuteNonQuery("insert into 跟踪筛选 (MLBH, MLMC) values (@p0, '类别'); insert into ypxxb (ypdm, YPMC, zjm) values (@p0, @p0 || '一', @p0 || '01'), (@p0 || 'B', @p0 || '二', @p0 || '02')", cat);
            try
            {
                using (var frm = new DrugPrintForm("打印磁条", "铭标"))
                {
                    frm.Show();
                    // ButTq opens a category tree; the node keyed by the category code is selected
                    // and ButOk confirms, followed by one message box.
                    Ui.Answer(() => Click(frm, "ButTq"), f =>
                    {
                        TreeView tree = f.Find<MyTreeViewEx>("myTreeViewEx1").MyTree;
                        tree.SelectedNode = tree.Nodes.Find(cat, true)[0];
                        f.Press("ButOk");
                    }, Ui.Ok);
                    Ui.Answer(() => Click(frm, "ButSave"), Ui.Ok);
                }
                // Print rows are tied to their products by id and filtered by the zjm prefix,
                // ordered by name so the first row checked is fixed; both the print row and its
                // product must hold PRINT_ZT 1.
                DataTable rows = Db.Table("select p.YPMC, p.PRINT_ZT, y.PRINT_ZT from ajthyp_print p join ypxxb y on y.id=p.YPID where y.zjm like @p0 || '%' order by p.YPMC", cat);
                Assert.Equal(new object[] { cat + "一", 1, 1 }, rows.Rows[0].ItemArray);
                Assert.Equal(2, rows.Rows.Count);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from ajthyp_print where YPMC like @p0 || '%'; delete from ypxxb where zjm like @p0 || '%'; delete from 跟踪筛选 where MLBH=@p0", cat);
            }
        }

        [Fact]
        public void PresetTextsAreLoadedEditedAndSavedWithoutAddingBlankLines()
        {
            object old = Db.Scalar("select Code1 from pop_Code1 where type='trrkmx' and field=@p0", "DjNo=@dh");
            try
            {
                // Stored, #13#10 separates the lines: the window shows 'A内科#13#10外科' as the two
                // lines 内科 and 外科, with no A, as the first pass asserts.
                Db.Sql.ExecuteNonQuery("update pop_Code1 set Code1='A内科#13#10外科' where type='trrkmx' and field=@p0", "DjNo=@dh");
                // Two passes: the first sees two lines, appends 儿科 and saves; the second must show
                // the three lines and saves them unchanged.
                foreach (string shown in new[] { "内科\r\n外科", "内科\r\n外科\r\n儿科" })
                {
                    using (var frm = new FrmComSet("科室", "Code1", "trrkmx", "DjNo=@dh"))
                    {
                        frm.Show();
                        var box = frm.Find<TextBox>("textBox1");
                        Assert.Equal(shown, box.Text);
                        if (!shown.EndsWith("儿科")) box.Text += "\r\n儿科";
                        Ui.Answer(() => Click(frm, "ButOk"), Ui.Ok);
                    }
                }
                // After two saves exactly one #13#10 segment has been added, so the unchanged
                // second save added no blank line, and the leading A is kept.
                Assert.Equal("A内科#13#10外科#13#10儿科", Db.Scalar("select Code1 from pop_Code1 where type='trrkmx' and field=@p0", "DjNo=@dh"));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update pop_Code1 set Code1=@p0 where type='trrkmx' and field=@p1", old, "DjNo=@dh");
            }
        }
    }
}
