/*
 * Tests drive the PribeVel program's main window, its navigation form and hubs, and the forms they
 * open, by clicking their controls and checking what opens and what reaches the database. Most
 * tests insert rows keyed by values from Code(), act through a form, assert on the form or on the
 * tables, and delete those rows in a finally block. Dialogs that a click brings up are answered by
 * handlers passed to Ui.Answer, which the tests give in the order the dialogs are meant to appear.
 * Opens checks only the full type name of the first dialog and closes it. The repair query test
 * hands its dialog to Check.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PribeVel;
using PribeVel.A维修模块;
using PribeVel.Frm;
using Xunit;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnDataBare;
using ZnCommon.ZnForm;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace ErpTests
{
    /// <summary>The second program (PribeVel): its main window, hubs and the forms they open.</summary>
    public class PribeVelTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test in this class starts with the
        /// administrator logged in.
        /// </summary>
        public PribeVelTests()
        {
            Db.LoginAdmin();
        }

        /// <summary>
        /// Builds "T" plus the first 8 hex digits of a new GUID, a 9-character key such as
        /// "T3f2a9c1b". Tests use it to tag the rows they insert so that cleanup deletes only those
        /// rows.
        /// </summary>
        private static string Code()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The click opens a dialog of the named type, which is then closed.</summary>
        private static void Opens(Action click, string typeName)
        {
            string shown = null;
            // The dialog is closed inside the handler so the click can return. If nothing opens,
            // shown stays null and the Equal below fails.
            Ui.Answer(click, f => { shown = f.GetType().FullName; f.Close(); });
            Assert.Equal(typeName, shown);
        }

        /// <summary>
        /// Shorthand for clicking a named button on a hub form and expecting a dialog of the given
        /// type.
        /// </summary>
        private static void Opens(Form hub, string button, string typeName)
        {
            Opens(() => hub.Find<Button>(button).PerformClick(), typeName);
        }

        [Fact]
        public void MainWindowRunsTheRegistrationCheckAndShowsTheOperator()
        {
            using (var frm = new FrmJyMain("PribeVel.FrmJjDh"))
            {
                var labSq = Ui.Field<ToolStripStatusLabel>(frm, "LabSq");
                // The registration check writes its verdict into the status label passed to it. On
                // this database it reports the program as unregistered.
                ZnPublibClbss._znsa.ZnSoftZc(frm, labSq);
                Assert.Equal("未注册", labSq.Text);
                // GetRq fills the status bar with the logged-in operator and today's date, written
                // in the yyyy年MM月dd日 format.
                frm.GetRq();
                Assert.Contains("admin", Ui.Field<ToolStripStatusLabel>(frm, "labTs").Text);
                Assert.Equal(DateTime.Today.ToString("yyyy年MM月dd日"), Ui.Field<ToolStripStatusLabel>(frm, "LabFfq").Text);
            }
            // The automatic backup is expected under a file named auto plus today's date as
            // yyyyMMdd. The file is deleted first, so only this call to DataAutoBackup can make
            // the final assertion pass.
            string file = Path.Combine(DataBr.BackupPath, "auto" + DateTime.Today.ToString("yyyyMMdd") + ".xml");
            File.Delete(file);
            new DataBr().DataAutoBackup();
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void TrialEndsWhenTheSalesIssuesPassTheLimit()
        {
            string dh = Code();
            // The trial limit is set to the current row count, so a single extra issue is enough
            // to push the check past it. The finally block writes the limit back as 200.
            DataPublic._znrw.IniWriteN("tempconfig.ini", "ZNSOFTTEXT", "CK_ZB;" + Db.Scalar("select count(*) from CK_ZB"));
            try
            {
                Assert.False(ZnPublibClbss._znsa.TrialOver());
                // The inserted row carries the fresh code, so the cleanup below removes exactly
                // this row.
                Db.Sql.ExecuteNonQuery("insert into cxckzb_all (kt, DH) values ('1', @p0)", dh);
                Assert.True(ZnPublibClbss._znsa.TrialOver());
                using (var about = new FrmAbout("返回"))
                {
                    Assert.Contains("未注册", about.Find<Label>("LabInfo").Text);
                }
            }
            finally
            {
                DataPublic._znrw.IniWriteN("tempconfig.ini", "ZNSOFTTEXT", "CK_ZB;200");
                Db.Sql.ExecuteNonQuery("delete from cxckzb_all where DH=@p0", dh);
            }
        }

        [Fact]
        public void MenuOpensBackupRestoreUpkeepMaintainerLogAboutAndTakings()
        {
            using (var main = new FrmJyMain("PribeVel.FrmJjDh"))
            {
                Opens(() => Ui.Field<ToolStripItem>(main, "数据备份ToolStripMenuItem").PerformClick(), "ZnCommon.ZnForm.FrmBackup");
                Opens(() => Ui.Field<ToolStripItem>(main, "数据恢复ToolStripMenuItem").PerformClick(), "ZnCommon.ZnForm.FrmResume");
                Opens(() => Ui.Field<ToolStripItem>(main, "数据维护器toolStripMenuItem7").PerformClick(), "ZnCommon.ZnForm.FrmCommon");
                Opens(() => Ui.Field<ToolStripItem>(main, "关于ToolStripMenuItem").PerformClick(), "ZnCommon.ZnForm.FrmAbout");
                Opens(() => Ui.Field<ToolStripItem>(main, "操作日志ToolStripMenuItem").PerformClick(), "SoltaRo.Gstgl.FrmSylog");
                Opens(() => Ui.Field<ToolStripItem>(main, "B营业查询").PerformClick(), "JalveNo.Fquery.FrmPosQuery");
                // The optimisation dialog is run through its ButRun button, and the message that
                // follows is answered with OK.
                Ui.Answer(() => Ui.Field<ToolStripItem>(main, "数据库优化ToolStripMenuItem").PerformClick(), f => f.Press("ButRun"), Ui.Ok);
            }
        }

        [Fact]
        public void ToolbarShowsOnlyTheButtonsTheOperatorHasRightsTo()
        {
            using (var frm = new FrmJyMain("PribeVel.FrmJjDh"))
            {
                // A user type other than the administrator with two named rights. QxForm should
                // then hide every toolbar item not listed, such as B销售管理.
                MyMenuClass.StrUserLx = "操作员";
                MyMenuClass.StrQx = "B进货管理,B营业查询";
                var toolStrip = Ui.Field<ToolStrip>(frm, "toolStrip1");
                ZnPublicJxc.QxForm(toolStrip);
                Assert.True(toolStrip.Items["B进货管理"].Available);
                Assert.True(toolStrip.Items["B营业查询"].Available);
                Assert.False(toolStrip.Items["B销售管理"].Available);
            }
        }

        [Fact]
        public void NavigationButtonsOpenTheirHubs()
        {
            using (var main = new FrmJyMain("PribeVel.FrmJjDh"))
            using (var dh = new FrmJjDh(main))
            {
                // The unit name set here is what the navigation form's shadowed title is expected
                // to display, at a Top of 20.
                ZnPublicJxc.StrDw = "我的药店";
                dh.Show();
                var title = Ui.Field<TextShadow>(dh, "textShadow1");
                Assert.Equal("我的药店", title.TextStr);
                Assert.Equal(20, title.Top);
                Assert.True(dh.Find<Button>("B背景设置").Visible);
                Opens(dh, "B系统设置", typeof(FrmJj系统设置).FullName);
                Opens(dh, "B进货管理", typeof(FrmJj进货管理).FullName);
                Opens(dh, "B销售管理", typeof(FrmJj销售管理).FullName);
                Opens(dh, "B库存管理", typeof(FrmJj库存管理).FullName);
                Opens(dh, "B会员管理", typeof(Frm会员管理).FullName);
                Opens(dh, "B财务管理", typeof(Frm财务管理).FullName);
                Opens(dh, "B统计报表", typeof(FrmJj统计报表).FullName);
                Opens(dh, "B维修管理", typeof(Frm维修管理).FullName);
                // The sales button opens a form from another assembly, so its type is named by
                // string rather than by typeof.
                Opens(dh, "B商品销售", "JalveNo.Forms.FrmPosXsEdit");
            }
        }

        [Fact]
        public void HubButtonOpensTheErpsFormByItsName()
        {
            using (var hub = new FrmJj统计报表())
            {
                hub.Show();
                Opens(hub, "B月度统计表", "SoltaRo.Gstgl.FrmMonth");
            }
        }

        [Fact]
        public void SettingsHubOpensItsForms()
        {
            using (var hub = new FrmJj系统设置())
            {
                hub.Show();
                Opens(hub, "B使用单位设置", "ZnTcProc.MyForm.FrmDwSet");
                Opens(hub, "B单位员工设置", "SoltaRo.Meltavex.FrmYgBrow");
                Opens(hub, "B操作员及权限设置", "ZnTcProc.MyForm.Frm操作员设置");
                Opens(hub, "B数据初始化", typeof(FrmJj数据初始化).FullName);
                Opens(hub, "B商品设置", "SoltaRo.Meltavex.FrmJxcSysTemSet");
                Opens(hub, "B供货商设置", "SoltaRo.Meltavex.RecordBrowseForm");
                Opens(hub, "B仓库设置", "ZnTcProc.D商品管理.Frm仓库浏览");
                Opens(hub, "B五笔拼音码设置", "ZnCommon.ZnForm.FrmPyWbBrow");
            }
        }

        [Fact]
        public void PurchaseAndSalesHubsOpenTheDocumentLists()
        {
            using (var hub = new FrmJj进货管理())
            {
                hub.Show();
                Opens(hub, "B采购进货", "Inventory.DocumentSelection.FrmCgRkBrow");
                Opens(hub, "B采购单查询", "Inventory.DocumentSelection.FrmCgRkBrow");
            }
            using (var hub = new FrmJj销售管理())
            {
                hub.Show();
                Opens(hub, "B商品出库", "SoltaRo.Cxsgl.FrmXsCkBrow");
                Opens(hub, "B销售单查询", "SoltaRo.Cxsgl.FrmXsCkBrow");
                Opens(hub, "B客户退货", typeof(Frm客户退货).FullName);
            }
        }

        [Fact]
        public void MemberHubOpensTheMemberFormsAndItsAddedButtons()
        {
            using (var hub = new Frm会员管理())
            {
                hub.Show();
                Opens(hub, "B会员基本信息", "SoltaRo.Ihygl.FrmHyglBrow");
                Opens(hub, "B会员级别", "SoltaRo.Ihygl.BasicInfoBrowser");
                Opens(hub, "B会员转账查询", "ZnTcProc.D会员管理.FrmQ会员转账查询");
                Opens(hub, "B会员生日查询", "ZnTcProc.D会员管理.Frm生日查询");
            }
        }

        [Fact]
        public void BirthdayQueryListsTheMembersBornInTheMonth()
        {
            string a = Code(), b = Code();
            // Member a is born in March and member b in April. Querying month 3 must list a and
            // leave b out.
            Db.Sql.ExecuteNonQuery("insert into POS_HYXXB (bm, xm, csrq) values (@p0, '甲', '1990-03-05'), (@p1, '乙', '1991-04-05')", a, b);
            try
            {
                using (var frm = new ZnTcProc.D会员管理.Frm生日查询())
                {
                    frm.Show();
                    frm.Find<NumericUpDown>("NumMonth").Value = 3;
                    frm.Press("ButQuery");
                    // Reads the first column of every row bound to the result grid. The assertions
                    // treat that column as the member code.
                    var shown = ((DataTable)frm.Find<DataGridView>("Grid").DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                    Assert.Contains(a, shown);
                    Assert.DoesNotContain(b, shown);
                }
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from POS_HYXXB where bm in (@p0, @p1)", a, b);
            }
        }

        /// <summary>
        /// Ticks the named checkboxes and presses start. With confirm, two dialogs are answered OK.
        /// Otherwise the first dialog is cancelled, so nothing should be cleared.
        /// </summary>
        private static void Init(string[] ticked, bool confirm)
        {
            using (var frm = new FrmJj数据初始化())
            {
                frm.Show();
                foreach (string box in ticked) frm.Find<CheckBox>(box).Checked = true;
                if (confirm) Ui.Answer(() => frm.Press("B开始初始化"), Ui.Ok, Ui.Ok);
                else Ui.Answer(() => frm.Press("B开始初始化"), f => { f.DialogResult = DialogResult.Cancel; f.Close(); });
            }
        }

        [Fact]
        public void DataInitialisationClearsOnlyTheTickedGroupAfterConfirmation()
        {
            // One default row in each of three tables. Ticking c入库表 and c交班表 should clear RK_MX
            // and ZW_JBB, while BS_ZB keeps its row because its group is left unticked.
            Db.Sql.ExecuteNonQuery("insert into RK_MX default values; insert into BS_ZB default values; insert into ZW_JBB default values");
            try
            {
                // The cancelled run comes first and must leave RK_MX untouched, which shows that
                // clearing needs the confirmation.
                Init(new[] { "c入库表", "c交班表" }, false);
                Assert.NotEqual(0L, Db.Scalar("select count(*) from RK_MX"));
                Init(new[] { "c入库表", "c交班表" }, true);
                Assert.Equal(0L, Db.Scalar("select count(*) from RK_MX"));
                Assert.Equal(0L, Db.Scalar("select count(*) from ZW_JBB"));
                Assert.NotEqual(0L, Db.Scalar("select count(*) from BS_ZB"));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from RK_MX; delete from BS_ZB; delete from ZW_JBB");
            }
        }

        [Fact]
        public void RepairQueryListsSettledOrdersWithDetailsAndPerPersonSummaries()
        {
            string a = Code(), b = Code(), open = Code();
            // Orders a and b are settled and flagged isfj 1. The open order is still in progress
            // with isfj 0 and must not be listed. 张三 dispatches a (100) and b (50), and 李四 shares
            // a (100). Order a also has two fault rows and one fee row.
            Db.Sql.ExecuteNonQuery(
                "insert into wx_jbxxb (wxdh, isfj, FWZT, JJSJ, KHMC, gzms) values (@p0, 1, '已结算', '2019-11-09 10:00', '甲', '不开机'), (@p1, 1, '已结算', '2019-11-09 11:00', '乙', ''), (@p2, 0, '处理中', '2019-11-09 12:00', '丙', '');" +
                "insert into wx_pgd (wxdh, isfj, CGRY, HJ) values (@p0, 1, '张三,李四', 100), (@p1, 1, '张三', 50), (@p2, 0, '张三', 7);" +
                "insert into wx_gzclb (wxdh, isfj, WXR, XJ) values (@p0, 1, '王五', 30), (@p0, 1, '王五', 20);" +
                "insert into wx_fyb (wxdh, isfj, FJY, HJJE) values (@p0, 1, '赵六', 80)", a, b, open);
            try
            {
                using (var hub = new Frm维修管理())
                {
                    hub.Show();
                    Exception failed = null;
                    // The first dialog is answered OK. The second is the query form, checked
                    // inside the handler.
                    Ui.Answer(() => hub.Find<Button>("B维修综合查询").PerformClick(), Ui.Ok, f =>
                    {
                        // Any assertion failure is caught and kept, so the form is still closed
                        // and Ui.Answer can return. The failure is rethrown once the call is done.
                        try { Check((FrmD维修单查询)f, a, b, open); }
                        catch (Exception ex) { failed = ex; }
                        f.Close();
                    });
                    if (failed != null) throw failed;
                }
            }
            finally
            {
                foreach (string t in new[] { "wx_jbxxb", "wx_pgd", "wx_gzclb", "wx_fyb" })
                    Db.Sql.ExecuteNonQuery("delete from " + t + " where wxdh in (@p0, @p1, @p2)", a, b, open);
            }
        }

        private static void Check(FrmD维修单查询 frm, string a, string b, string open)
        {
            // Other orders may already exist in the table, so only a and b are picked out below.
            // They must come in descending ordinal order of their codes.
            var orders = Ui.Field<BindingSource>(frm, "_bsWxJbxxb").List.Cast<DataRowView>().Select(r => r["wxdh"].ToString()).ToList();
            Assert.Equal(new[] { a, b }.OrderByDescending(x => x, StringComparer.Ordinal), orders.Where(s => s == a || s == b));
            Assert.DoesNotContain(open, orders);

            // Per-person summary. 张三 appears on a and b, giving HJ 100+50=150 with DS 2. 李四
            // appears only on a, giving 100. The open order's 7 is excluded.
            var pgz = (DataTable)Ui.Field<BindingSource>(frm, "_bsWxPgz").DataSource;
            Assert.Equal(150m, pgz.Select("CGRY='张三'")[0]["HJ"].GetValueDecimal());
            Assert.Equal(2, pgz.Select("CGRY='张三'")[0]["DS"].GetValueInt());
            Assert.Equal(100m, pgz.Select("CGRY='李四'")[0]["HJ"].GetValueDecimal());

            var bs = Ui.Field<BindingSource>(frm, "_bsWxJbxxb");
            bs.Position = bs.Find("wxdh", a);
            var grid1 = Ui.Field<MyC1FlexGrid>(frm, "myC1FlexGrid1");
            // Calls the form's non-public cell-entry handler directly, so the detail bindings
            // follow the position set above without a real grid click.
            frm.GetType().GetMethod("myC1FlexGrid1_EnterCell", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { grid1, EventArgs.Empty });
            Assert.Equal("不开机", Ui.Field<TextBox>(frm, "TxtGzms").Text);
            // Order a was given two fault rows and one fee row, so these counts show the details
            // belong to the selected order alone.
            Assert.Equal(2, Ui.Field<BindingSource>(frm, "_bsWxGzclb").Count);
            Assert.Equal(1, Ui.Field<BindingSource>(frm, "_bsWxFyb").Count);

            // This menu item is expected to open a print preview of the query.
            Opens(() => Ui.Field<ToolStripItem>(frm, "toolStripMenuItem22").PerformClick(), "System.Windows.Forms.PrintPreviewDialog");
        }

        [Fact]
        public void UndoingASettlementReturnsTheOrderAndItsDetailsToWork()
        {
            string a = Code();
            Db.Sql.ExecuteNonQuery("insert into wx_jbxxb (wxdh, isfj, FWZT, JJSJ) values (@p0, 1, '已结算', '2019-11-09 10:00'); insert into wx_fyb (wxdh, isfj, FJY) values (@p0, 1, '赵六')", a);
            try
            {
                FrmD维修单查询 frm = null;
                // Showing the query form brings up a message first, which is answered OK. The form
                // is assigned inside the action so it can be disposed afterwards.
                Ui.Answer(() => { frm = new FrmD维修单查询(); frm.Show(); }, Ui.Ok);
                using (frm)
                {
                    var bs = Ui.Field<BindingSource>(frm, "_bsWxJbxxb");
                    bs.Position = bs.Find("wxdh", a);
                    // Undoing the settlement asks for confirmation and then reports, so two OK
                    // answers are needed. After that the order must drop out of the settled list,
                    // and Find returns -1.
                    Ui.Answer(() => Ui.Field<ToolStripItem>(frm, "butEdit").PerformClick(), Ui.Ok, Ui.Ok);
                    Assert.Equal(-1, bs.Find("wxdh", a));
                }
                var dr = Db.Table("select j.FWZT, j.isfj, f.isfj from wx_jbxxb j join wx_fyb f on f.wxdh=j.wxdh where j.wxdh=@p0", a).Rows[0];
                // Undoing sets FWZT back to 处理中 and clears isfj on both the order and its fee row.
                // The boxed values are shorts, so the columns must come back as Int16 for Equal to
                // pass.
                Assert.Equal(new object[] { "处理中", (short)0, (short)0 }, dr.ItemArray);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from wx_jbxxb where wxdh=@p0; delete from wx_fyb where wxdh=@p0", a);
            }
        }

        [Fact]
        public void BackupThenRestoreGivesTheSameRows()
        {
            string file = Path.Combine(Path.GetTempPath(), Code() + ".xml");
            string kept = Code(), added = Code();
            Db.Sql.ExecuteNonQuery("insert into SY_SET (MC, LR) values (@p0, 'x')", kept);
            try
            {
                // Snapshot of the table, including the new kept row, taken before the backup is
                // written.
                string before = Rows("select ID, MC, LR from SY_SET order by ID");
                using (var frm = new FrmBackup())
                {
                    frm.Show();
                    frm.Type("TxtFile", file);
                    Ui.Answer(() => frm.Press("ButRun"), Ui.Ok);
                }
                // Changes the data between backup and restore: kept is removed and added is
                // inserted. The restore must then reproduce the snapshot exactly, so added has to
                // be gone and kept back.
                Db.Sql.ExecuteNonQuery("delete from SY_SET where MC=@p0; insert into SY_SET (MC) values (@p1)", kept, added);
                using (var frm = new FrmResume())
                {
                    frm.Show();
                    frm.Type("TxtFile", file);
                    Ui.Answer(() => frm.Press("ButRun"), Ui.Ok, Ui.Ok);
                }
                Assert.Equal(before, Rows("select ID, MC, LR from SY_SET order by ID"));
                Db.Sql.ExecuteNonQuery("insert into SY_SET (MC) values (@p0)", added);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from SY_SET where MC in (@p0, @p1)", kept, added);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Flattens a query result into one string: fields joined by commas, rows joined by
        /// semicolons. Two results can then be compared with a single Equal.
        /// </summary>
        private static string Rows(string sql)
        {
            return string.Join(";", Db.Table(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Loads the original order by number, types the return quantity into the THSL cell of its
        /// first detail row, and saves, answering one message.
        /// </summary>
        private static void Return(string dh, decimal sl)
        {
            using (var frm = new Frm客户退货())
            {
                frm.Show();
                frm.Type("TxtYdh", dh);
                frm.Press("ButRead");
                var grid = frm.Find<DataGridView>("GridMx");
                grid.CurrentCell = grid.Rows[0].Cells["THSL"];
                Assert.True(grid.BeginEdit(false));
                grid.EditingControl.Text = sl.ToString();
                Ui.Answer(() => frm.Press("ButSave"), Ui.Ok);
            }
        }

        [Fact]
        public void CustomerReturnPutsTheGoodsBackIntoTheIssuesWarehouse()
        {
            string dh = Code(), goods = Code();
            // Order dh sold 5 of the goods at price 2 from 总仓, where stock shows 5 issued and a
            // total of 5.
            Db.Sql.ExecuteNonQuery(
                "insert into cxckzb_all (kt, DH, RKMC, JKDW) values ('1', @p0, '总仓', '客户甲');" +
                "insert into cxckmx_all (kt, DH, YPMC, 商品名称, SL, DJ) values ('1', @p0, @p1, @p1, 5, 2);" +
                "insert into 联系_KqKcmx (仓库名, 商品名称, 商品颜色, 期初数量, cxzsl, 数量合计) values ('总仓', @p1, '', 10, 5, 5)", dh, goods);
            try
            {
                // Returning 6 exceeds the 5 sold, so no return document may be written.
                Return(dh, 6);
                Assert.Equal(0L, Db.Scalar("select count(*) from CT_ZB where YDH=@p0", dh));
                Return(dh, 2);
                // Returning 2 writes a document for 客户甲 worth 2×2=4 with a detail quantity of 2.
                // The warehouse's issued count drops from 5 to 3 and its total rises from 5 to 7.
                Assert.Equal(new object[] { "客户甲", 4m }, Db.Table("select JKDW, JE from CT_ZB where YDH=@p0", dh).Rows[0].ItemArray);
                Assert.Equal(2m, Db.Scalar("select m.SL from CT_MX m join CT_ZB z on z.DH=m.DH where z.YDH=@p0", dh));
                Assert.Equal(new object[] { 3m, 7m }, Db.Table("select cxzsl, 数量合计 from 联系_KqKcmx where 商品名称=@p0", goods).Rows[0].ItemArray);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from CT_MX where DH in (select DH from CT_ZB where YDH=@p0); delete from CT_ZB where YDH=@p0;" +
                    "delete from cxckzb_all where DH=@p0; delete from cxckmx_all where DH=@p0; delete from 联系_KqKcmx where 商品名称=@p1", dh, goods);
            }
        }

        [Fact]
        public void BackgroundSettingsSaveTheTitleDisplay()
        {
            // The current setting is kept so the finally block can write it back after the test
            // changes it.
            object old = Db.Scalar("select LR from SY_SET where MC='使用单位设置'");
            try
            {
                using (var main = new FrmJyMain("PribeVel.FrmJjDh"))
                using (var dh = new FrmJjDh(main))
                {
                    dh.Show();
                    Ui.Answer(() => dh.Find<Button>("B背景设置").PerformClick(), f =>
                    {
                        f.Find<NumericUpDown>("NumTop").Value = 33;
                        f.Press("ButOk");
                    });
                    // Confirming the dialog moves the title to 33 at once and also saves it. The
                    // Top value is the sixth comma-separated field of the setting's LR text.
                    Assert.Equal(33, Ui.Field<TextShadow>(dh, "textShadow1").Top);
                }
                Assert.Equal("33", Db.Scalar("select LR from SY_SET where MC='使用单位设置'").ToString().Split(',')[5]);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("update SY_SET set LR=@p0 where MC='使用单位设置'", old);
            }
        }

        [Fact]
        public void OperatorsAreAddedInTheOperatorsForm()
        {
            string bm = Code();
            try
            {
                using (var frm = new ZnTcProc.MyForm.Frm操作员设置())
                {
                    frm.Show();
                    // A row is added straight into the table bound to the grid, and saving must
                    // write it to SY_CZY with its rights text unchanged.
                    var dt = (DataTable)frm.Find<DataGridView>("Grid").DataSource;
                    var dr = dt.NewRow();
                    dr["CZYBM"] = bm;
                    dr["CZYXM"] = "新操作员";
                    dr["MM"] = "1";
                    dr["QX"] = "B进货管理";
                    dt.Rows.Add(dr);
                    Ui.Answer(() => frm.Press("ButSave"), Ui.Ok);
                }
                Assert.Equal("B进货管理", Db.Scalar("select QX from SY_CZY where CZYBM=@p0", bm));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from SY_CZY where CZYBM=@p0", bm);
            }
        }

        [Fact]
        public void InputCodesKeptInTheCodeTableGoBeforeTheRule()
        {
            try
            {
                using (var frm = new FrmPyWbBrow())
                {
                    frm.Show();
                    var dt = (DataTable)frm.Find<DataGridView>("Grid").DataSource;
                    // Adds an entry for 乐 with L as its pinyin and QII as its wubi code.
                    dt.Rows.Add("乐", "L", "QII");
                    Ui.Answer(() => frm.Press("ButSave"), Ui.Ok);
                }
                DataTable codes = null;
                // The result holds the pinyin initials and then the wubi code. 乐 takes L from the
                // code table, so 乐园 gives LY. Passing codes as null lets the call fill it.
                Assert.Equal(new[] { "LY", "QII" }, ZnGeneral.StrToWbPy(ref codes, "乐园"));
                Db.Sql.ExecuteNonQuery("update PYWB set PY='Y' where HZ='乐'");
                // The table now says Y, but the codes already loaded are reused, so the answer is
                // still LY. Once codes is reset to null, the table is read again and gives YY.
                Assert.Equal("LY", ZnGeneral.StrToWbPy(ref codes, "乐园")[0]);
                codes = null;
                Assert.Equal("YY", ZnGeneral.StrToWbPy(ref codes, "乐园")[0]);
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from PYWB where HZ='乐'");
            }
        }

        [Fact]
        public void WarehouseListAddsAWarehouse()
        {
            string name = Code();
            try
            {
                using (var frm = new ZnTcProc.D商品管理.Frm仓库浏览())
                {
                    frm.Show();
                    frm.Type("TxtMc", name);
                    frm.Press("ButAdd");
                }
                // Adding a warehouse must create exactly one dictionary row under this DICTID with
                // the typed name.
                Assert.Equal(1L, Db.Scalar("select count(*) from SY_DICT where DICTID='999017' and MC=@p0", name));
            }
            finally
            {
                Db.Sql.ExecuteNonQuery("delete from SY_DICT where MC=@p0", name);
            }
        }
    }
}
