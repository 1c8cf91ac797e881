/*
 * Builds a docked statistics window with three tabs that share one date-range control (Trq) and
 * one warehouse combo box (Tck). The first tab asks FtjClass.FillBalanceTotals for a hashtable of
 * labelled totals, which is shown in myTj1 and printed by Bprint. The second and third tabs call
 * GetTj to fill a per-supplier table of plan rows and actual rows. The second groups by H.RQ and
 * the third by a substring expression of H.RQ. Each tab shows its table in a grid with a totals
 * row and in a chart chosen by radio buttons. The Load handler must run first, because it creates
 * the daily table whose schema the monthly table copies.
 */
namespace App.Reports
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using ZnTcProc.MyClass;
    using ZnTcProc.MyControl;

    public class StatisticsForm : DockContent
    {
        /// <summary>
        /// Runs the two UNION queries in GetTj and returns their results as DataTables.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private Button Bexit;
        private Button Bprint;
        private Button button2;
        private Button button3;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private IContainer components;
        /// <summary>
        /// button5_Click replaces this table, myTj1 displays it, and Bprint_Click turns each entry
        /// into a print row and also passes the whole table as the print header.
        /// </summary>
        private Hashtable _hsTj = new Hashtable();
        /// <summary>
        /// The daily table, with columns taken from the "FtjbbCxsyy1" grid setup. GetTj refills it
        /// in place, and SetChar reads it for myChar1.
        /// </summary>
        private DataTable _dtRtj;
        private BindingSource _bsRtj = new BindingSource();
        /// <summary>
        /// The monthly table, filled by button7 through GetTj and charted in myChar2.
        /// </summary>
        private DataTable _dtYtj;
        private BindingSource _bsYtj = new BindingSource();
        private Label label2;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyC1FlexGrid myC1FlexGrid2;
        private MyChar myChar1;
        private MyChar myChar2;
        private MyComboBox Tck;
        private MyDateTime10 Trq;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private MyPanel myPanel5;
        private MyPanel myPanel6;
        private MyPanel myPanel7;
        private MyPanel myPanel8;
        private MyPanel myPanel9;
        private MyTj myTj1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TabControl myTabControlE1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        public StatisticsForm()
        {
            this.InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// The warehouse list is loaded first and "全部" is appended as the default, so the first
        /// query has no warehouse filter. Both grids use the same column setup, which is why the
        /// two tables need matching columns.
        /// </summary>
        private void StatisticsForm_Load(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(this.Tck, (int)GridDict.V_SY_CK);
            Tck.Items.Add("全部");
            Tck.Text = "全部";
            this._dtRtj = MySql.GetSY_SYSGRIDSEU("FtjbbCxsyy1");
            // Clone copies only the schema, so the monthly table gets the same columns as the
            // daily one.
            this._dtYtj = this._dtRtj.Clone();
            this._bsRtj.DataSource = this._dtRtj;
            this._bsYtj.DataSource = this._dtYtj;
            // "FrmCxsyy" matches the form Name set in InitializeComponent.
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsRtj, "FtjbbCxsyy1", new string[0], "FrmCxsyy");
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid2, this._bsYtj, "FtjbbCxsyy1", new string[0], "FrmCxsyy");
            // Both containers are horizontal, so this overrides the 0xc2 set in
            // InitializeComponent and gives each grid 230 pixels of height above its chart.
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer2.SplitterDistance = 230;
        }
        private void button8_Click(object sender, EventArgs e)
        {
            // Forces the current-month range and then runs the normal summary query.
            Trq.Value = "本月";
            button5_Click(sender, e);
        }


        private void button5_Click(object sender, EventArgs e)
        {
            // The table is replaced on each query. Bprint prints whichever totals were filled
            // last, or an empty table before the first query.
            this._hsTj = new Hashtable { { "快速查询", this.Trq.Value }, { "仓库", this.Tck.Text } };
            // qzrq is the date condition built from Trq for column RQ, and every filter below
            // starts with it except strCkWhere.
            string qzrq = ZnGeneral.GetQzrq(Trq, "RQ");
            // ISNULL counts a null YSFBZ as false, so those rows are included.
            string strYsfWhere = qzrq + string.Format(" AND ISNULL(YSFBZ,0)={0}", MySql.SqlBit(false));
            // The filters differ in two ways: whether they carry the YSFBZ condition, and whether
            // the warehouse is matched against GYSID or GYSMC. strCkWhere holds only the warehouse
            // part.
            string strSqlWhere = strYsfWhere + this.GetWck("GYSID");
            string strDateWhere = qzrq + this.GetWck("GYSID");
            // For example, with warehouse A selected, strSqlWhere ends in " AND GYSID='A'" and
            // strNameWhere ends in " AND GYSMC='A'".
            string strNameWhere = strYsfWhere + this.GetWck("GYSMC");
            string strCkWhere = this.GetWck("GYSID");
            FtjClass.FillBalanceTotals(ref this._hsTj, strYsfWhere, strSqlWhere, strDateWhere, strNameWhere, strCkWhere);
            this.myTj1.MyCatpionText = "查询统计统计";
            this.myTj1.MyHs = this._hsTj;
        }
        /// <summary>
        /// Returns either an empty string or a fragment that starts with " AND ". Callers append it
        /// right after a date condition. For example, field GYSID with warehouse 仓1 gives " AND
        /// GYSID='仓1'".
        /// </summary>
        private string GetWck(string strFiel)
        {
            string str = "";
            // An empty choice or "全部" adds no warehouse filter.
            string ck = this.Tck.Text.Trim();
            if (!string.IsNullOrEmpty(ck) && (ck != "全部"))
            {
                // Single quotes are doubled because the value goes inside an SQL string literal.
                str = string.Format(" AND {0}='{1}'", strFiel, ck.Replace("'", "''"));
            }
            return str;
        }
        /// <summary>
        /// Builds a two-column table with one row per hashtable entry. Hashtable order is not
        /// fixed, so the printed row order can vary.
        /// </summary>
        private void Bprint_Click(object sender, EventArgs e)
        {
            DataTable ptable = new DataTable();
            ptable.Columns.Add("统计项目", typeof(string));
            ptable.Columns.Add("数额", typeof(string));
            foreach (DictionaryEntry entry in this._hsTj)
            {
                DataRow row = ptable.NewRow();
                row["统计项目"] = entry.Key;
                row["数额"] = entry.Value;
                ptable.Rows.Add(row);
            }
            ZnGeneral.MyPrint(ptable, 100, this._hsTj);
        }
        /// <summary>
        /// The header table is rebuilt from the controls at print time. If Trq or Tck changed after
        /// the last query, the header shows the new values, not the ones the grid was queried with.
        /// </summary>
        private void Print(MyC1FlexGrid mcfg, int iPrint)
        {
            ZnGeneral.MyPrint(mcfg, iPrint, new Hashtable { { "快速查询", this.Trq.Value }, { "仓库", this.Tck.Text } });
        }
        private void Bexit_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // Fills the daily table grouped by the full H.RQ value, with the GetQzrq date form
            // used for strings other than " GYSID ".
            this.GetTj("H.RQ", ref this._dtRtj, ref this._bsRtj, " GYSID,GYSMC ");
            // GetTj has already reattached dt. It is set again here so that Sort is applied after
            // the binding, and the grid is then set up again over the refilled table.
            this._bsRtj.DataSource = this._dtRtj;
            this._bsRtj.Sort = "GYSMC";
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsRtj, "FtjbbCxsyy1", new string[0], "FrmCxsyy");
            this.radioButton1.Checked = true;
            // Setting Checked to a value it already has raises no CheckedChanged, so the chart is
            // refreshed directly.
            this.radioButton1_CheckedChanged(this.radioButton1, e);
        }
        /// <summary>
        /// Fills dt with plan rows and then actual rows per supplier, grouped by strGroup. dt must
        /// already have the GYSMC, ZNAME, 数量, ZNAME2, 数量2, 实际运输费, 对比数 and 对比数% columns.
        /// </summary>
        private void GetTj(string strGroup, ref DataTable dt, ref BindingSource bs, string strRy)
        {
            // The binding is detached before the rows are cleared and reattached at the end, so
            // the grid rebinds only to the finished table.
            bs.Sort = null;
            bs.DataSource = null;
            dt.Rows.Clear();
            // The date condition here is on the aliased column H.RQ, which matches the FROM
            // JXC_YSTJ H in each UNION arm.
            string qzrq = ZnGeneral.GetQzrq(Trq, "H.RQ");
            // This must match exactly, spaces included. button7 passes " GYSID " and gets the
            // other date form; button3 passes " GYSID,GYSMC ".
            if (strRy == " GYSID ")
            {
                qzrq = ZnGeneral.GetQzrq(Trq, "H.RQ", 7);
            }
            string wck = qzrq + GetWck("GYSID");
            // wckYsf is wck plus the YSFBZ condition, so only rows with YSFBZ false or null pass.
            string wckYsf = qzrq + GetWck("GYSID") + string.Format(" AND ISNULL(H.YSFBZ,0)={0}", MySql.SqlBit(false));
            string unionSql = "";
            // Every arm groups by both keys in one order, so the UNION arms line up by name.
            string groupById = strGroup + ",GYSID,GYSMC";
            string groupByName = strGroup + ",GYSID,GYSMC";
            string groupBy;
            string[] items = new string[] { "YHHE", "SPHE" };
            foreach (string item in items)
            {
                // The second letter picks the grouping ("SPHE", "YSF" and "JSF" by name, the others
                // by id); both group by id and name. Every item needs at least two characters.
                if (item.Substring(1, 1) == "S")
                {
                    groupBy = groupByName;
                }
                else
                {
                    groupBy = groupById;
                }
                // In each arm, SPID and SPMC are the item name as a text literal, HJE sums that
                // item's column, JE sums YSF, and XH is fixed at 3. The select list repeats the
                // GROUP BY columns. For the daily tab and item "YHHE" this gives "SELECT
                // H.RQ,GYSID,GYSMC,'YHHE' SPID,… GROUP BY H.RQ,GYSID,GYSMC".
                unionSql = unionSql + string.Format(" UNION ALL SELECT {3},'{1}' SPID,'{1}' SPMC,SUM({1}) AS HJE,SUM(YSF) AS JE,3 XH FROM JXC_YSTJ H WHERE 1=1 AND {2} GROUP BY {3}", new object[] { strGroup, item, wckYsf, groupBy });
            }
            // TrimStart strips any leading characters found in " UNION ALL ", not the phrase as a
            // unit. It stops at the "S" of the first SELECT only because "S" is not in that set,
            // so every arm must start with SELECT.
            DataTable planTable = this._runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM({0})D ORDER BY GYSID,XH,SPID", unionSql.TrimStart(" UNION ALL ".ToCharArray())), "");
            // The string is reset so that the actual query holds only the four items below.
            unionSql = "";
            items = new string[] { "YSF", "ZYSF", "JSF", "KYSF" };
            foreach (string item in items)
            {
                if (item.Substring(1, 1) == "S")
                {
                    groupBy = groupByName;
                }
                else
                {
                    groupBy = groupById;
                }
                string where;
                // Items starting with "K" use the date and warehouse filter without the YSFBZ
                // condition. All others use the filter that has it.
                if (item.Substring(0, 1) == "K")
                {
                    where = wck;
                }
                else
                {
                    where = wckYsf;
                }
                unionSql = unionSql + string.Format(" UNION ALL SELECT {3},'{1}' SPID,'{1}' SPMC,SUM({1}) AS HJE,SUM(YSF) AS JE,3 XH FROM JXC_YSTJ H WHERE 1=1 AND {2} GROUP BY {3}", new object[] { strGroup, item, where, groupBy });
            }
            // XH is 3 in every arm, so within one GYSID the rows come in SPID order: JSF, KYSF,
            // YSF, ZYSF. Because of the overwrite rule below, this order decides which actual item
            // a merged row ends up showing.
            DataTable actualTable = this._runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM({0})D ORDER BY GYSID,XH,SPID", unionSql.TrimStart(" UNION ALL ".ToCharArray())), "");
            // Each plan row becomes its own dt row. A supplier can therefore have several rows,
            // one per plan item and per date group, and actual rows merge only into the first of
            // them.
            foreach (DataRow row in planTable.Rows)
            {
                DataRow newRow = dt.NewRow();
                newRow["GYSMC"] = row["GYSMC"];
                newRow["ZNAME"] = row["SPMC"];
                newRow["数量"] = row["HJE"];
                dt.Rows.Add(newRow);
            }
            DataRow target;
            foreach (DataRow source in actualTable.Rows)
            {
                // Actual rows merge into the first row with the same GYSMC, or append a new one.
                // Later actual rows for the same supplier overwrite that row's ZNAME2 and amounts.
                // Quotes are doubled for the DataTable filter expression.
                DataRow[] matches = dt.Select(string.Format("GYSMC='{0}'", Convert.ToString(source["GYSMC"]).Replace("'", "''")));
                if (matches.Length == 0)
                {
                    target = dt.NewRow();
                    target["GYSMC"] = source["GYSMC"];
                    dt.Rows.Add(target);
                }
                else
                {
                    target = matches[0];
                }
                target["ZNAME2"] = source["SPMC"];
                target["数量2"] = source["HJE"];
                target["实际运输费"] = source["JE"];
                // For example, 数量2 120 and 实际运输费 90 give 对比数 30 and 对比数% 30 / 120 × 100 = 25.00.
                target["对比数"] = (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(target["数量2"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(target["实际运输费"]));
                // num is read back from the row just written, so it is the converted 数量2 value.
                decimal num = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(target["数量2"]);
                // A zero 数量2 would make the decimal division throw, so the percentage is set to 0
                // instead.
                if (num == decimal.Zero)
                {
                    target["对比数%"] = 0;
                }
                else
                {
                    // Math.Round with two decimals uses the default midpoint rule, which rounds to
                    // even. For example, 12.345 gives 12.34.
                    target["对比数%"] = Math.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(target["对比数"]) / num * 100M, 2);
                }
            }
            // The binding is reattached only after every row is written. EndEdit then commits any
            // pending edit before the grid refreshes.
            bs.DataSource = dt;
            bs.EndEdit();
        }
        /// <summary>
        /// This runs after each data refresh of the grid, so the totals row is rebuilt every time
        /// GetTj rebinds the table.
        /// </summary>
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // 对比数% is left out of the totals row.
            MyC1GridClass.AddRowHj(this.myC1FlexGrid1, new[] { "ZNAME", "数量", "ZNAME2", "数量2", "实际运输费", "对比数" }, true);
        }
        private void button7_Click(object sender, EventArgs e)
        {
            // The monthly tab groups by the substring expression from MySql.SqlSubString on H.RQ,
            // and it passes " GYSID " so that GetTj uses the seven-argument GetQzrq form.
            this.GetTj(MySql.SqlSubString("H.RQ", 1, 7), ref this._dtYtj, ref this._bsYtj, " GYSID ");
            this._bsYtj.DataSource = this._dtYtj;
            this._bsYtj.Sort = "GYSMC";
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid2, this._bsYtj, "FtjbbCxsyy1", new string[0], "FrmCxsyy");
            // Same as the daily tab: the chart must be rebuilt even when this button was already
            // checked.
            this.radioButton6.Checked = true;
            this.radioButton6_CheckedChanged(this.radioButton1, e);
        }
        private void myC1FlexGrid2_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(this.myC1FlexGrid2, new[] { "ZNAME", "数量", "ZNAME2", "数量2", "实际运输费", "对比数" }, true);
        }
        /// <summary>
        /// All three chart buttons of the daily tab share this handler. It charts _dtRtj using
        /// whichever button raised the event.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            this.SetChar(myChar1, rb, _dtRtj);
        }


        /// <summary>
        /// Copies one column of dtTj into a two-column GYSMC/金额 table, which becomes the chart
        /// data. For example, with rb.Text "数量2", a row with GYSMC 甲 and 数量2 120 becomes the chart
        /// row (甲, 120).
        /// </summary>
        private void SetChar(MyChar mc, RadioButton rb, DataTable dtTj)
        {
            mc.CharHeaderText = "查询统计统计";
            mc.CharAxisYText = string.Format("{0}", rb.Text);
            mc.CharAxisXText = "供货商";
            mc.CharAxisXLabel = true;
            DataTable table = new DataTable();
            table.Columns.Add("GYSMC", typeof(string));
            table.Columns.Add("金额", typeof(decimal));
            string field = "";
            // The chart column is picked by the button's Text, so renaming a button changes or
            // loses its mapping.
            switch (rb.Text)
            {
                case "数量":
                    field = "数量";
                    break;

                case "数量2":
                    field = "数量2";
                    break;

                case "实际运输费":
                    field = "实际运输费";
                    break;
            }
            // Sorting by GYSMC orders the bars by supplier name, whatever order the grid is in.
            DataView view = new DataView(dtTj);
            view.Sort = "GYSMC";
            for (int i = 0; i < view.Count; i++)
            {
                DataRow row = table.NewRow();
                row["GYSMC"] = view[i]["GYSMC"];
                row["金额"] = DataConversion.GetValueDecimal(view[i][field]);
                table.Rows.Add(row);
            }
            mc.CharData = table;
        }

        /// <summary>
        /// All three chart buttons of the monthly tab share this handler. It charts _dtYtj in
        /// myChar2.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            this.SetChar(myChar2, rb, _dtYtj);
        }
        #endregion
        /// <summary>
        /// Each print button passes its own code to ZnGeneral.MyPrint: 0x65 here, 0x66 for the
        /// monthly grid, and 100 for the summary.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Print(this.myC1FlexGrid1, 0x65);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Print(this.myC1FlexGrid2, 0x66);
        }

        /// <summary>
        /// Disposes the designer container, then lets the base dock content release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and attaches every Click, CheckedChanged, AfterDataRefresh and Load
        /// handler, so renaming a handler means editing it here as well. radioButton1 and
        /// radioButton6 start checked, which matches the buttons that button3 and button7 re-check
        /// after each query.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatisticsForm));
            this.myTabControlE1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.myPanel1 = new MyPanel();
            this.myTj1 = new MyTj();
            this.myPanel5 = new MyPanel();
            this.button8 = new Button();
            this.Bprint = new Button();
            this.button5 = new Button();
            this.tabPage2 = new TabPage();
            this.myPanel2 = new MyPanel();
            this.splitContainer1 = new SplitContainer();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myPanel7 = new MyPanel();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.myChar1 = new MyChar();
            this.myPanel4 = new MyPanel();
            this.button2 = new Button();
            this.button3 = new Button();
            this.tabPage3 = new TabPage();
            this.myPanel3 = new MyPanel();
            this.splitContainer2 = new SplitContainer();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.myPanel6 = new MyPanel();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.myChar2 = new MyChar();
            this.myPanel8 = new MyPanel();
            this.button6 = new Button();
            this.button7 = new Button();
            this.myPanel9 = new MyPanel();
            this.Trq = new MyDateTime10();
            this.Bexit = new Button();
            this.label2 = new Label();
            this.Tck = new MyComboBox();
            this.myTabControlE1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid1).BeginInit();
            this.myPanel7.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)this.myC1FlexGrid2).BeginInit();
            this.myPanel6.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel9.SuspendLayout();
            base.SuspendLayout();
            this.myTabControlE1.Controls.Add(this.tabPage1);
            this.myTabControlE1.Controls.Add(this.tabPage2);
            this.myTabControlE1.Controls.Add(this.tabPage3);
            this.myTabControlE1.Dock = DockStyle.Fill;
            this.myTabControlE1.ItemSize = new Size(120, 22);
            this.myTabControlE1.Location = new Point(0, 0x23);
            this.myTabControlE1.Name = "myTabControlE1";
            this.myTabControlE1.SelectedIndex = 0;
            this.myTabControlE1.Size = new Size(0x328, 0x1e1);
            this.myTabControlE1.SizeMode = TabSizeMode.Fixed;
            this.myTabControlE1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.myPanel1);
            this.tabPage1.Location = new Point(4, 0x1a);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(800, 0x1c3);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "统计配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.myPanel1.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myTj1);
            this.myPanel1.Controls.Add(this.myPanel5);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(3, 3);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(0x31a, 0x1bd);
            this.myPanel1.TabIndex = 0;
            this.myTj1.BackColor = Color.Transparent;
            this.myTj1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myTj1.Location = new Point(0x11, 0x2b);
            this.myTj1.MyCatpionText = "统计查询统计";
            this.myTj1.MyHs = null;
            this.myTj1.Name = "myTj1";
            this.myTj1.Size = new Size(0x2a2, 0x183);
            this.myTj1.TabIndex = 1;
            this.myPanel5.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel5.Controls.Add(this.button8);
            this.myPanel5.Controls.Add(this.Bprint);
            this.myPanel5.Controls.Add(this.button5);
            this.myPanel5.Dock = DockStyle.Top;
            this.myPanel5.Location = new Point(0, 0);
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(0x31a, 0x25);
            this.myPanel5.TabIndex = 0;
            this.button8.AutoSize = true;
            this.button8.Image = ErpMain.Properties.Resources.a02018;
            this.button8.Location = new Point(0x69, 4);
            this.button8.Name = "button8";
            this.button8.Size = new Size(82, 0x1b);
            this.button8.TabIndex = 0x16;
            this.button8.Text = "本月查询";
            this.button8.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(button8_Click);
            this.Bprint.AutoSize = true;
            this.Bprint.Image = ErpMain.Properties.Resources.jbprint;
            this.Bprint.Location = new Point(0xc1, 4);
            this.Bprint.Name = "Bprint";
            this.Bprint.Size = new Size(70, 0x1b);
            this.Bprint.TabIndex = 20;
            this.Bprint.Text = "打印";
            this.Bprint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Bprint.UseVisualStyleBackColor = true;
            this.Bprint.Click += new EventHandler(Bprint_Click);
            this.button5.AutoSize = true;
            this.button5.Image = ErpMain.Properties.Resources.a09984;
            this.button5.Location = new Point(0x1d, 4);
            this.button5.Name = "button5";
            this.button5.Size = new Size(70, 0x1b);
            this.button5.TabIndex = 0x13;
            this.button5.Text = "统计查询";
            this.button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(button5_Click);
            this.tabPage2.Controls.Add(this.myPanel2);
            this.tabPage2.Location = new Point(4, 0x1a);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(800, 0x1c8);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "数据表格";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.myPanel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.splitContainer1);
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(3, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(0x31a, 0x1c2);
            this.myPanel2.TabIndex = 1;
            this.splitContainer1.BackColor = Color.Transparent;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel7);
            this.splitContainer1.Panel2.Controls.Add(this.myChar1);
            this.splitContainer1.Size = new Size(0x31a, 0x1a4);
            this.splitContainer1.SplitterDistance = 0xc2;
            this.splitContainer1.TabIndex = 2;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,90,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("宋体", 9f);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(0, 0);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 10;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(0x31a, 0xc2);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid1_AfterDataRefresh);
            this.myPanel7.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel7.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel7.Controls.Add(this.radioButton3);
            this.myPanel7.Controls.Add(this.radioButton2);
            this.myPanel7.Controls.Add(this.radioButton1);
            this.myPanel7.Location = new Point(0xc1, 4);
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new Size(0xf5, 0x18);
            this.myPanel7.TabIndex = 2;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(0xa4, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x4a, 0x15);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "实际运输费";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(0x56, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x4a, 0x15);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "数量2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(8, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x4a, 0x15);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "数量";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            this.myChar1.BackColor = Color.Transparent;
            this.myChar1.BorderStyle = BorderStyle.Fixed3D;
            this.myChar1.CharAxisXLabel = false;
            this.myChar1.CharAxisXText = null;
            this.myChar1.CharAxisYText = null;
            this.myChar1.CharData = null;
            this.myChar1.Dock = DockStyle.Fill;
            this.myChar1.Location = new Point(0, 0);
            this.myChar1.Name = "myChar1";
            this.myChar1.Size = new Size(0x31a, 0xde);
            this.myChar1.TabIndex = 1;
            this.myPanel4.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel4.Controls.Add(this.button2);
            this.myPanel4.Controls.Add(this.button3);
            this.myPanel4.Dock = DockStyle.Top;
            this.myPanel4.Location = new Point(0, 0);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(0x31a, 30);
            this.myPanel4.TabIndex = 1;
            this.button2.Image = ErpMain.Properties.Resources.jbprint;
            this.button2.Location = new Point(0x69, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(70, 0x18);
            this.button2.TabIndex = 20;
            this.button2.Text = "打印";
            this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(button2_Click);
            this.button3.Image = ErpMain.Properties.Resources.a02018;
            this.button3.Location = new Point(0x1d, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(70, 0x18);
            this.button3.TabIndex = 0x13;
            this.button3.Text = "统计查询";
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(button3_Click);
            this.tabPage3.Controls.Add(this.myPanel3);
            this.tabPage3.Location = new Point(4, 0x1a);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(800, 0x1c8);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "统计图表";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.splitContainer2);
            this.myPanel3.Controls.Add(this.myPanel8);
            this.myPanel3.Dock = DockStyle.Fill;
            this.myPanel3.Location = new Point(3, 3);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(0x31a, 0x1c2);
            this.myPanel3.TabIndex = 2;
            this.splitContainer2.BackColor = Color.Transparent;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 30);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Panel2.Controls.Add(this.myPanel6);
            this.splitContainer2.Panel2.Controls.Add(this.myChar2);
            this.splitContainer2.Size = new Size(0x31a, 0x1a4);
            this.splitContainer2.SplitterDistance = 0xc2;
            this.splitContainer2.TabIndex = 2;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,90,Columns:";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new Font("宋体", 9f);
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new Point(0, 0);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 10;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new Size(0x31a, 0xc2);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 0;
            this.myC1FlexGrid2.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid2_AfterDataRefresh);
            this.myPanel6.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel6.Controls.Add(this.radioButton4);
            this.myPanel6.Controls.Add(this.radioButton5);
            this.myPanel6.Controls.Add(this.radioButton6);
            this.myPanel6.Location = new Point(0xc1, 4);
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new Size(0xf5, 0x18);
            this.myPanel6.TabIndex = 2;
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(0xa4, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x4a, 0x15);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "实际运输费";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(radioButton6_CheckedChanged);
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(0x56, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(0x4a, 0x15);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "数量2";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(radioButton6_CheckedChanged);
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new Point(8, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(0x4a, 0x15);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "数量";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new EventHandler(radioButton6_CheckedChanged);
            this.myChar2.BackColor = Color.Transparent;
            this.myChar2.BorderStyle = BorderStyle.Fixed3D;
            this.myChar2.CharAxisXLabel = false;
            this.myChar2.CharAxisXText = null;
            this.myChar2.CharAxisYText = null;
            this.myChar2.CharData = null;
            this.myChar2.Dock = DockStyle.Fill;
            this.myChar2.Location = new Point(0, 0);
            this.myChar2.Name = "myChar2";
            this.myChar2.Size = new Size(0x31a, 0xde);
            this.myChar2.TabIndex = 1;
            this.myPanel8.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel8.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel8.Controls.Add(this.button6);
            this.myPanel8.Controls.Add(this.button7);
            this.myPanel8.Dock = DockStyle.Top;
            this.myPanel8.Location = new Point(0, 0);
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new Size(0x31a, 30);
            this.myPanel8.TabIndex = 1;
            this.button6.Image = ErpMain.Properties.Resources.jbprint;
            this.button6.Location = new Point(0x69, 3);
            this.button6.Name = "button6";
            this.button6.Size = new Size(70, 0x18);
            this.button6.TabIndex = 20;
            this.button6.Text = "打印";
            this.button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(button6_Click);
            this.button7.Image = ErpMain.Properties.Resources.a02018;
            this.button7.Location = new Point(0x1d, 3);
            this.button7.Name = "button7";
            this.button7.Size = new Size(70, 0x18);
            this.button7.TabIndex = 0x13;
            this.button7.Text = "统计查询";
            this.button7.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(button7_Click);
            this.myPanel9.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel9.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel9.Controls.Add(this.Trq);
            this.myPanel9.Controls.Add(this.Bexit);
            this.myPanel9.Controls.Add(this.label2);
            this.myPanel9.Controls.Add(this.Tck);
            this.myPanel9.Dock = DockStyle.Top;
            this.myPanel9.Location = new Point(0, 0);
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new Size(0x328, 0x23);
            this.myPanel9.TabIndex = 15;
            this.Trq.BackColor = Color.Transparent;
            this.Trq.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.Trq.Location = new Point(12, 4);
            this.Trq.Name = "Trq";
            this.Trq.Size = new Size(0x109, 0x1b);
            this.Trq.StrRq = "本月";
            this.Trq.TabIndex = 12;
            this.Trq.Value = "2016-04-01～2016-04-30";
            this.Bexit.AutoSize = true;
            this.Bexit.Image = ErpMain.Properties.Resources.exit;
            this.Bexit.Location = new Point(0x1ba, 4);
            this.Bexit.Name = "Bexit";
            this.Bexit.Size = new Size(0x4d, 0x1b);
            this.Bexit.TabIndex = 0x15;
            this.Bexit.Text = "退出";
            this.Bexit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Bexit.UseVisualStyleBackColor = true;
            this.Bexit.Click += new EventHandler(Bexit_Click);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x11b, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x20, 0x11);
            this.label2.TabIndex = 13;
            this.label2.Text = "仓库";
            this.Tck.DropDownHeight = 300;
            this.Tck.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Tck.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.Tck.FormattingEnabled = true;
            this.Tck.IntegralHeight = false;
            this.Tck.Location = new Point(0x13e, 5);
            this.Tck.Name = "Tck";
            this.Tck.Size = new Size(0x67, 0x19);
            this.Tck.TabIndex = 14;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x328, 0x204);
            base.Controls.Add(this.myTabControlE1);
            base.Controls.Add(this.myPanel9);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            base.Name = "FrmCxsyy";
            this.Text = "统计图表";
            this.Load += new EventHandler(StatisticsForm_Load);
            this.myTabControlE1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.myC1FlexGrid1).EndInit();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)this.myC1FlexGrid2).EndInit();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            base.ResumeLayout(false);
        }

       
    }
}
