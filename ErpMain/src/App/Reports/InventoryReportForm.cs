/*
 * A docked WinForms report window that shows goods-receipt statistics on four tabs: a receipt
 * summary, a supplier detail, a sales detail and a transfer summary. Each tab has a master grid
 * and a detail grid. All four tabs read one shared filter bar: the date range in Trq, the
 * warehouse in Tck and the supplier in Tghs. On load, Query runs every tab's query handler while
 * isLoad is still true, so each grid is bound to an empty result first. After that, selecting a
 * master row (EnterCell) reloads that tab's detail grid, gated by iCs so rebinding does not
 * trigger detail loads midway.
 */
namespace App.Reports
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnTcProc.MyClass;
    using ZnDatabaseConnection;

    /// <summary>
    /// Each tab pairs a DataTable with a BindingSource. The tables are replaced on every query,
    /// while the binding sources live as long as the form and keep the grids attached.
    /// </summary>
    public class InventoryReportForm : DockContent
    {
        /// <summary>
        /// Runs the hand-built SQL strings used by the sales-detail and transfer-detail grids.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Fields ending in Z hold master (summary) rows and fields ending in M hold the detail
        /// rows of the selected master row.
        /// </summary>
        private DataTable _dtRktZ;
        private readonly BindingSource _bsRktZ;
        private DataTable _dtRktM;
        private readonly BindingSource _bsRktM;
        private DataTable _dtRypZ;
        private readonly BindingSource _bsRypZ;
        private DataTable _dtRypM;
        private readonly BindingSource _bsRypM;
        private DataTable _dtXsZ;
        private readonly BindingSource _bsXsZ;
        private DataTable _dtXsM;
        private readonly BindingSource _bsXsM;
        private DataTable _dtZwZ;
        private readonly BindingSource _bsZwZ;
        private DataTable _dtZwM;
        private readonly BindingSource _bsZwM;
        /// <summary>
        /// Gate for the EnterCell handlers: it is 0 while a master grid is being rebound, so
        /// cell-enter events raised by the rebinding are ignored. The query handler then sets it to
        /// 1 and calls EnterCell once itself.
        /// </summary>
        private int iCs;
        /// <summary>
        /// True from construction until Query has run all four tab queries once; while true, every
        /// query uses " 1=0" and the hint labels are blanked.
        /// </summary>
        private bool isLoad;
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer2;
        private MyC1FlexGrid MrktZ;
        private MyComboBox Tck;
        private Label label2;
        private MyDateTime10 Trq;
        private MyPanel myPanel3;
        private MyTextButton Tghs;
        private Label label1;
        private Button Bexit;
        private MyC1FlexGrid MrktM;
        private Button Bprint;
        private RadioButton radioButton1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private Label label3;
        private SplitContainer splitContainer1;
        private Panel panel2;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyQuery myQuery1;
        private Label label4;
        private Label label5;
        private Panel panel3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private MyPanel myPanel1;
        private TabPage tabPage2;
        private MyPanel myPanel2;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private MyPanel myPanel4;
        private TabControl tabControl3;
        private TabPage tabPage4;
        private MyPanel myPanel5;
        private MyC1FlexGrid myC1FlexGrid2;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Button button1;
        private SplitContainer splitContainer3;
        private MyC1FlexGrid myC1FlexGrid3;
        private Panel panel1;
        private Button button2;
        private MyQuery myQuery2;
        private Label label6;
        private TabControl myTabControlE1;
        private TabPage tabPage9;
        private MyPanel myPanel6;
        private MyC1FlexGrid myC1FlexGrid4;
        private SplitContainer splitContainer4;
        private MyC1FlexGrid myC1FlexGrid5;
        private Panel panel4;
        private Button button3;
        private Label label7;
        private TabControl myTabControlE2;
        private TabPage tabPage7;
        private MyPanel myPanel7;
        private MyC1FlexGrid myC1FlexGrid6;
        private Button button4;
        private Button button5;
        private Panel panel5;
        private Label label8;
        private Button button6;
        private Label label9;
        private Button button7;
        private Button button8;
        private Label label10;
        private Label label11;
        private Button button9;
        private Button button10;

        /// <summary>
        /// The binding sources exist before InitializeComponent, and isLoad starts true so the
        /// first automatic query loads no rows.
        /// </summary>
        public InventoryReportForm()
        {
            _runsqlcommon = new RunSqlCommon();	//执行SQL语句
            _bsRktZ = new BindingSource();
            _bsRktM = new BindingSource();
            _bsRypZ = new BindingSource();
            _bsRypM = new BindingSource();
            _bsXsZ = new BindingSource();
            _bsXsM = new BindingSource();
            _bsZwZ = new BindingSource();
            _bsZwM = new BindingSource();
            isLoad = true;
            InitializeComponent();
        }

        /// <summary>
        /// The query boxes must be configured before Query runs, because the tab 2 and tab 3 query
        /// handlers clear their TextQuery text.
        /// </summary>
        private void InventoryReportFormLoad(object sender, EventArgs e)
        {
            JxcMyCommon.GetDict(Tck, (int)GridDict.V_SY_CK);
            // GetDict fills the warehouse list; the appended blank entry lets the user pick no
            // warehouse, which GetWrqck treats as all warehouses.
            Tck.Items.Add("");
            Tck.Text = "";
            //供应商
            Tghs._myMenuIdCs = 14;
            Tghs.MyGrid = new[] { "供 应 商", "供应商" };
            //查询
            myQuery1.MyC1FlexGrid1 = myC1FlexGrid1;
            myQuery1.MyDictFiels = new Dictionary<string, string> {
                {"_sfmc_","名称"},
                {"_sfhpc_","单号"},
                {"_sfghs_","供应商"},
                {"_sfggxsh_","供应商号"},
                {"_sfzdrc_","制单人号"},
                {"_sfzdrmc_","制单人"},
                {"_sfzdrdw_","制单部门"}
            };
            //查询
            myQuery2.MyC1FlexGrid1 = myC1FlexGrid3;
            myQuery2.MyDictFiels = new Dictionary<string, string> {
                {"_sfmc_","名称"},
                {"_sfhpc_","单号"},
                {"_sfghs_","供应商"},
                {"_sfggxsh_","供应商号"},
                {"_sfzdrc_","制单人号"},
                {"_sfzdrmc_","制单人"},
                {"_sfzdrdw_","制单部门"}
            };
            Query();
        }

        private void Bexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// isLoad is cleared only after all four handlers have run, so each one sees the first-load
        /// state and loads only the column layout.
        /// </summary>
        private void Query()
        {
            button5_Click(new object(), new EventArgs());
            button4_Click(new object(), new EventArgs());
            button8_Click(new object(), new EventArgs());
            button10_Click(new object(), new EventArgs());
            isLoad = false;
        }

        /// <summary>
        /// Builds the shared WHERE text: the date condition from Trq on the receipt-date field,
        /// plus a warehouse condition when one is chosen. For example, warehouse O'K gives " and
        /// _xsrktck_rotck ='O''K'".
        /// </summary>
        private string GetWrqck()
        {
            string strZ = ZnGeneral.GetQzrq(Trq, "收货日期");
            string strTck = Tck.Text.Trim();
            if (!string.IsNullOrEmpty(strTck) && strTck != "")
            {
                // Single quotes are doubled so the name stays inside the SQL string literal.
                strZ += string.Format(" and _xsrktck_rotck ='{0}'", strTck.Replace("'", "''"));
            }
            return strZ;
        }

        /// <summary>
        /// Returns "" when no supplier is entered; otherwise the text starts with " and " so it can
        /// be appended straight after GetWrqck.
        /// </summary>
        private string GetWghs()
        {
            string strZ = "";
            string strGhs = Tghs.myTextBox1.Text.Trim();
            if (!string.IsNullOrEmpty(strGhs) && strGhs != "")
            {
                strZ = string.Format(" and _sfghs_ = '{0}'", strGhs.Replace("'", "''"));
            }
            return strZ;
        }

        /// <summary>
        /// Reads the table with the condition " 1=0" only to learn its columns. It returns them
        /// prefixed with the alias and each followed by a comma, for example "a.x,a.y,", so callers
        /// trim the final comma.
        /// </summary>
        private string GetFiels(string strTable, string strBs)
        {
            DataTable dt = MySql.GetDataTable(MyConn.MainConnStr, strTable, " 1=0");
            string strL = "";
            foreach (DataColumn s in dt.Columns)
            {
                strL += string.Format("{0}.{1},", strBs, s.ColumnName);
            }
            return strL;
        }

        /// <summary>
        /// Tab 1 query: loads the receipt summary with the shared filter and rebinds MrktZ. The
        /// status radio filter is then reset and the first row's detail is loaded.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            iCs = 0;
            XxTs(label8);
            string strWhere = GetWrqck() + GetWghs();
            //第1次加载
            if (isLoad)
            {
                // " 1=0" matches no rows but still returns the column schema, so the grid gets its
                // columns without reading data.
                strWhere = " 1=0";
            }
            _dtRktZ = FtjClass.GetAccountSummary(strWhere, "_xsrktck_");
            _bsRktZ.DataSource = _dtRktZ;
            MyC1GridClass.GetC1FlexGrid(MrktZ, _bsRktZ, "_xsrktck_robq_");
            // A new DataSource drops the old Filter, so the filter is reset to "all" and reapplied
            // to keep the radio buttons and the rows in step.
            radioButton3.Checked = true;
            radioButton1_CheckedChanged(new object(), new EventArgs());
            iCs = 1;
            MrktZ_EnterCell(new object(), new EventArgs());
        }

        /// <summary>
        /// Writes "date warehouse supplier", separated by single spaces, into the tab's hint label.
        /// Empty warehouse or supplier fields become the "all" wording, and Print later splits this
        /// text on spaces.
        /// </summary>
        private void XxTs(Label lb)
        {
            if (isLoad)
            {
                lb.Text = "";
            }
            else
            {
                string strGhs = Tck.Text.Trim();
                if (string.IsNullOrEmpty(strGhs) || strGhs == "")
                {
                    strGhs = "所有仓库";
                }
                string strSh = Tghs.myTextBox1.Text.Trim();
                if (string.IsNullOrEmpty(strSh) || strSh == "")
                {
                    strSh = "所有供应商";
                }
                lb.Text = Trq.Value + " " + strGhs + " " + strSh;
            }
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Adds a totals row to the summary grid after each data refresh, using the column spec
            // list that MyC1GridClass.AddRowHj takes.
            MyC1GridClass.AddRowHj(MrktZ, new[] { "", "8_合", "12_数", "14_金额", "19_备", "16_成本金额", "15_成本" }, true);
        }

        private void Bprint_Click(object sender, EventArgs e)
        {
            Print(MrktZ, 93, label8);
        }

        /// <summary>
        /// Splits the hint label into three print parameters. If the split does not give exactly
        /// three parts, for example because a warehouse name contains a space, all three are
        /// printed blank. iPrint selects the print layout passed to ZnGeneral.MyPrint.
        /// </summary>
        private void Print(MyC1FlexGrid mcfg, int iPrint, Label lbTs)
        {
            string[] strTj = lbTs.Text.Split(' ');
            if (strTj.Length != 3)
            {
                strTj = new[] { "", "", "" };
            }
            ZnGeneral.MyPrint(mcfg, iPrint, new Hashtable { { "_pm_", strTj[0] }, { "_tj_", strTj[1] }, { "_z_", strTj[2] } });
        }

        /// <summary>
        /// Loads the detail rows of the current summary row into _dtRktM through FtjClass.GetMx.
        /// With no current row, the old detail rows are cleared instead. The detail binding source
        /// is attached to the grid only the first time, while its DataSource is still null.
        /// </summary>
        private void MrktZ_EnterCell(object sender, EventArgs e)
        {
            if (iCs == 1)
            {
                var gc = _bsRktZ.Current as DataRowView;
                label4.Text = "串号【";
                if (gc != null)
                {
                    label4.Text += string.Format("{0}   {1}   {2}", gc["_xsrktck_robq_"], gc["_xsrktck_robh_"], gc["_xsrktck_romc_"]);
                    FtjClass.GetMx(_bsRktZ, ref _dtRktM);
                }
                else
                {
                    if (_dtRktM != null && _dtRktM.Rows.Count > 0)
                    {
                        _dtRktM.Rows.Clear();
                    }
                }
                // Ends any pending edit on the detail binding source before the grid is
                // (re)attached.
                _bsRktM.EndEdit();
                if (_bsRktM.DataSource == null)
                {
                    _bsRktM.DataSource = _dtRktM;
                    MyC1GridClass.GetC1FlexGrid(MrktM, _bsRktM, "_xskdrscmx_robq_");
                }

            }
        }

        //主单单选
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            string strFilter = "";
            if (radioButton1.Checked)
            {
                strFilter += "_xsrktck_rozt_='临时'";
            }
            else if (radioButton2.Checked)
            {
                strFilter += "_xsrktck_rozt_='已保存'";
            }
            _bsRktZ.Filter = strFilter;
            _bsRktZ.MoveFirst();
        }

        /// <summary>
        /// Tab 2 query: clears the quick-search text, then loads the supplier detail summary for
        /// the shared filter into myC1FlexGrid1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            myQuery1.TextQuery.Text = "";
            XxTs(label9);
            string strWhere = GetWrqck() + GetWghs();
            //第1次加载
            if (isLoad)
            {
                strWhere = " 1=0";
            }
            iCs = 0;
            _dtRypZ = FtjClass.GetAuxiliaryDetail(strWhere, "_xsrktck_");
            _bsRypZ.DataSource = _dtRypZ;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypZ, "_xsrktck_robq_", new string[] { }, "");
            iCs = 1;
            myC1FlexGrid1_EnterCell(new object(), new EventArgs());
        }

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new[] { "", "8_合", "12_数", "14_金额" }, true);
        }

        /// <summary>
        /// Uses the GYSID of the current row, together with the full date, warehouse and supplier
        /// condition, to load that row's detail through GetDetailsByDepartment into _dtRypM.
        /// </summary>
        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            if (iCs == 1)
            {
                var gc = _bsRypZ.Current as DataRowView;
                label5.Text = "串号【";
                if (gc != null)
                {
                    string strH = GetWrqck() + GetWghs();
                    label5.Text += string.Format("{0}   {1}   [供应商:    {2}  仓库:  【{3}】】", gc["GYSID"], gc["REMARKS"], Tghs.myTextBox1.Text.Trim(), Tck.Text.Trim());
                    FtjClass.GetDetailsByDepartment(gc["GYSID"].ToString(), strH, "_xsrktck_", ref _dtRypM);
                }
                else
                {
                    if (_dtRypM != null && _dtRypM.Rows.Count > 0)
                    {
                        _dtRypM.Rows.Clear();
                    }
                }
                _bsRypM.EndEdit();
                if (_bsRypM.DataSource == null)
                {
                    _bsRypM.DataSource = _dtRypM;
                    MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsRypM, "_xskdrscmx_robq_");
                    // The serial-number column is added only on first binding, together with the
                    // grid setup, so it is not added twice.
                    MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid2, _bsRypM, false, "_xsrktck_robq_", "串号", 125, "", "");
                }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid1, 85, label9);
        }

        /// <summary>
        /// Opens the column-settings dialog for the grid's layout key and rebuilds the grid only if
        /// the user confirms with OK.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("_xsrktck_robq_", myC1FlexGrid1, "") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsRypZ, "_xsrktck_robq_", new string[] { }, "");
            }
        }
        /// <summary>
        /// Tab 3 query: the master condition uses only the date and warehouse part of the filter,
        /// plus an IN subquery on _xsrktck_robq_ selected by a LIKE match on _xsrktck_romc_.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            myQuery2.TextQuery.Text = "";
            XxTs(label10);
            string strLike = (GetWrqck() + GetWghs().Replace(" And zjl='供应商'", "")).Replace("'", "''");
            string strWhere = string.Format("{0} and _xsrktck_robq_ in({1})", GetWrqck(), string.Format("select _xsrktck_robq_ from _xsrktck_ where _xsrktck_romc_ like'%{0}%'", strLike));
            //第1次加载
            if (isLoad)
            {
                strWhere = " 1=0";
            }
            iCs = 0;
            _dtXsZ = FtjClass.GetAuxiliaryDetail(strWhere, "_xskdrsc_");
            _bsXsZ.DataSource = _dtXsZ;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsXsZ, "_xskdrsc_roq_", new string[] { }, "");
            iCs = 1;
            myC1FlexGrid3_EnterCell(new object(), new EventArgs());
        }

        private void myC1FlexGrid3_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid3, new[] { "", "8_合", "12_数", "14_金额" }, true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid3, 86, label10);
        }

        /// <summary>
        /// Builds the sales detail for the current row's _sfghs_ value by uniting four selects. Two
        /// come from _xsrktck_ (joined rows with flags set, and rows with ro_netba=1) and two from
        /// _xsrktckhs_ with the same two flag cases. UNION removes rows that appear in more than
        /// one part.
        /// </summary>
        private void myC1FlexGrid3_EnterCell(object sender, EventArgs e)
        {
            if (iCs == 1)
            {
                var gc = _bsXsZ.Current as DataRowView;
                label6.Text = "串号【";
                if (gc != null)
                {
                    string strH = GetWrqck();
                    label6.Text += string.Format("{0}   {1}   [供应商:    {2}  仓库:  【{3}】】", gc["_sfghs_"], gc["_sfhpc_"], Tghs.myTextBox1.Text.Trim(), Tck.Text.Trim());

                    string strSql = strH + string.Format(" and _xsrktck_rosm2_='{0}'", gc["_sfghs_"].ToString().Replace("'", "''"));

                    // One column list, taken from the _xsrktck_ schema, is used for every part of
                    // the union. This needs _xsrktckhs_ to have the same columns, because UNION
                    // requires matching column counts.
                    string strFiels = GetFiels("_xsrktck_", "a").TrimEnd(',');

                    string strSql0 = string.Format(@"select {1} from _xsrktck_ a,_xskdmsc_ where _xskdmsc_.rom_sgys='收货' and _xskdmsc_.rom_s1=0 and a.rosm2_ ='供应商' and  _xskdmsc_.rom_txm=a.ro_txm  and {0} and rom_isba=1 and rom_issa=0 and ro_isba=1 and ro_issa=0", strSql, strFiels);

                    strSql0 += string.Format(" union select {1} from _xsrktck_ a where rosm2_='供应商' and {0} and ro_netba=1 ", strSql, strFiels);

                    strSql = strH + string.Format(" and _xsrktck_rosm2_='{0}'", gc["_sfghs_"].ToString().Replace("'", "''"));

                    strSql0 += string.Format(" union select {1} from _xsrktckhs_ a where rosm2_='供应商' and  {0} and ro_isba=1 and ro_issa=0", strSql, strFiels);

                    strSql0 += string.Format(" union select {1} from _xsrktckhs_ a where rosm2_='供应商' and {0} and ro_netba=1 ", strSql, strFiels);

                    DataTable dt = _runsqlcommon.GetDataTableSql(strSql0, "");
                    // FtjClass.DataTableCopy receives the query result and the detail table by
                    // ref; the detail grid is bound to _dtXsM further down.
                    FtjClass.DataTableCopy(dt, ref _dtXsM);
                }
                else
                {
                    if (_dtXsM != null && _dtXsM.Rows.Count > 0)
                    {
                        _dtXsM.Rows.Clear();
                    }
                }
                _bsXsM.EndEdit();
                if (_bsXsM.DataSource == null)
                {
                    _bsXsM.DataSource = _dtXsM;
                    MyC1GridClass.GetC1FlexGrid(myC1FlexGrid4, _bsXsM, "_xsmxbzt_robq_");
                    MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid4, _bsXsM, false, "_xsrktck_robq_", "串号", 125, "", "");
                }

            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("_xskdrsc_roq_", myC1FlexGrid3, "") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid3, _bsXsZ, "_xskdrsc_roq_", new string[] { }, "");
            }
        }
        /// <summary>
        /// Tab 4 query: loads the transfer summary through FtjClass.GetZw and rebinds myC1FlexGrid5
        /// on the layout key "_sfrom_".
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            XxTs(label11);
            string strWhere = GetWrqck() + GetWghs();
            //第1次加载
            if (isLoad)
            {
                strWhere = " 1=0";
            }
            iCs = 0;
            _dtZwZ = FtjClass.GetZw(strWhere, "_xsrktck_");
            _bsZwZ.DataSource = _dtZwZ;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid5, _bsZwZ, "_sfrom_", new string[] { }, "");
            iCs = 1;
            myC1FlexGrid5_EnterCell(new object(), new EventArgs());
        }
        private void button9_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet("_sfrom_", myC1FlexGrid5, "") == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid5, _bsZwZ, "_sfrom_", new string[] { }, "");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Print(myC1FlexGrid5, 87, label11);
        }

        private void myC1FlexGrid5_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            MyC1GridClass.AddRowHj(myC1FlexGrid5, new[] { "", "1_序", "4_调入类型", "5_调出方仓库", "6_调入方仓库", "8_合", "14_金额", "15_成本", "16_成本金额" }, true);
        }

        /// <summary>
        /// Shows transfer rows whose rotck or rollchgckn column equals the current row's dwmc,
        /// within the date range. It unites _xsrktck_ with the '退库' rows of _xsrktckhs_; with
        /// select * on both sides, the two tables need matching column layouts.
        /// </summary>
        private void myC1FlexGrid5_EnterCell(object sender, EventArgs e)
        {
            if (iCs == 1)
            {
                var gc = _bsZwZ.Current as DataRowView;
                label7.Text = "串号【";
                if (gc != null)
                {
                    string strH = ZnGeneral.GetQzrq(Trq, "收货日期") + string.Format(@" and  ( _xsrktck_rotck ='{0}' or  _xsrktck_rollchgckn='{0}' )", gc["dwmc"].ToString().Replace("'", "''"));
                    string strSql = string.Format("select * from {0} where {1} and {2} ", "_xsrktck_", "1=1", strH);
                    strSql += string.Format(" union select * from {0} where {1} and {2}", "_xsrktckhs_", "_xsrktck_rohssgfl_='退库'", strH);
                    label7.Text += string.Format("{0}", gc["dwmc"]);
                    _dtZwM = _runsqlcommon.GetDataTableSql(strSql, "");
                }
                else
                {
                    // With no current row, an empty table that still has the _xsrktck_ schema is
                    // loaded, so the detail grid keeps its columns.
                    _dtZwM = MySql.GetDataTable(MyConn.MainConnStr, "_xsrktck_", " 1=0");
                }
                // Unlike the other tabs, this detail grid is rebound on every row change, because
                // _dtZwM is a new table each time.
                _bsZwM.DataSource = _dtZwM;
                MyC1GridClass.GetC1FlexGrid(myC1FlexGrid6, _bsZwM, "_xsrktck_");
            }
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it builds the filter bar and the four tabs and wires the click,
        /// EnterCell, AfterDataRefresh and Load handlers. Trq starts on the current month ("本月").
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InventoryReportForm));
            splitContainer2 = new SplitContainer();
            MrktZ = new MyC1FlexGrid();
            panel3 = new Panel();
            label8 = new Label();
            panel5 = new Panel();
            label3 = new Label();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            button5 = new Button();
            Bprint = new Button();
            label4 = new Label();
            tabControl2 = new TabControl();
            tabPage3 = new TabPage();
            myPanel4 = new MyPanel();
            MrktM = new MyC1FlexGrid();
            myPanel3 = new MyPanel();
            Bexit = new Button();
            Tghs = new MyTextButton();
            label1 = new Label();
            Trq = new MyDateTime10();
            Tck = new MyComboBox();
            label2 = new Label();
            splitContainer1 = new SplitContainer();
            myC1FlexGrid1 = new MyC1FlexGrid();
            panel2 = new Panel();
            button6 = new Button();
            label9 = new Label();
            button4 = new Button();
            button1 = new Button();
            myQuery1 = new MyQuery();
            label5 = new Label();
            tabControl3 = new TabControl();
            tabPage4 = new TabPage();
            myPanel5 = new MyPanel();
            myC1FlexGrid2 = new MyC1FlexGrid();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            myPanel1 = new MyPanel();
            tabPage2 = new TabPage();
            myPanel2 = new MyPanel();
            tabPage5 = new TabPage();
            splitContainer3 = new SplitContainer();
            myC1FlexGrid3 = new MyC1FlexGrid();
            panel1 = new Panel();
            label10 = new Label();
            button7 = new Button();
            button8 = new Button();
            button2 = new Button();
            myQuery2 = new MyQuery();
            label6 = new Label();
            myTabControlE1 = new TabControl();
            tabPage9 = new TabPage();
            myPanel6 = new MyPanel();
            myC1FlexGrid4 = new MyC1FlexGrid();
            tabPage6 = new TabPage();
            splitContainer4 = new SplitContainer();
            myC1FlexGrid5 = new MyC1FlexGrid();
            panel4 = new Panel();
            label11 = new Label();
            button9 = new Button();
            button10 = new Button();
            button3 = new Button();
            label7 = new Label();
            myTabControlE2 = new TabControl();
            tabPage7 = new TabPage();
            myPanel7 = new MyPanel();
            myC1FlexGrid6 = new MyC1FlexGrid();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)MrktZ).BeginInit();
            panel3.SuspendLayout();
            panel5.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage3.SuspendLayout();
            myPanel4.SuspendLayout();
            ((ISupportInitialize)MrktM).BeginInit();
            myPanel3.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            panel2.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage4.SuspendLayout();
            myPanel5.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid2).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            myPanel1.SuspendLayout();
            tabPage2.SuspendLayout();
            myPanel2.SuspendLayout();
            tabPage5.SuspendLayout();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid3).BeginInit();
            panel1.SuspendLayout();
            myTabControlE1.SuspendLayout();
            tabPage9.SuspendLayout();
            myPanel6.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid4).BeginInit();
            tabPage6.SuspendLayout();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid5).BeginInit();
            panel4.SuspendLayout();
            myTabControlE2.SuspendLayout();
            tabPage7.SuspendLayout();
            myPanel7.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid6).BeginInit();
            SuspendLayout();
            // splitContainer2
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(MrktZ);
            splitContainer2.Panel1.Controls.Add(panel3);
            splitContainer2.Panel2.Controls.Add(label4);
            splitContainer2.Panel2.Controls.Add(tabControl2);
            splitContainer2.Size = new Size(950, 435);
            splitContainer2.SplitterDistance = 230;
            splitContainer2.TabIndex = 0;
            // MrktZ
            MrktZ.AutoClipboard = true;
            MrktZ.BackColor = Color.White;
            MrktZ.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            MrktZ.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            MrktZ.ColumnInfo = "10,1,0,0,0,95,Columns:";
            MrktZ.Dock = DockStyle.Fill;
            MrktZ.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            MrktZ.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            MrktZ.Font = new Font("微软雅黑", 9F);
            MrktZ.ForeColor = Color.Black;
            MrktZ.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            MrktZ.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            MrktZ.Language = C1.Util.Localization.Language.Chinese;
            MrktZ.Location = new Point(0, 30);
            MrktZ.Name = "MrktZ";
            MrktZ.Rows.Count = 10;
            MrktZ.Rows.DefaultSize = 20;
            MrktZ.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            MrktZ.Size = new Size(950, 200);
            MrktZ.StyleInfo = resources.GetString("MrktZ.StyleInfo");
            MrktZ.TabIndex = 2;
            MrktZ.EnterCell += new EventHandler(MrktZ_EnterCell);
            MrktZ.AfterDataRefresh += new ListChangedEventHandler(MyC1FlexGrid1AfterDataRefresh);
            // panel3
            panel3.BackColor = Color.Transparent;
            panel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.Controls.Add(label8);
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(button5);
            panel3.Controls.Add(Bprint);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(950, 30);
            panel3.TabIndex = 7;
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(270, 6);
            label8.Name = "label8";
            label8.Size = new Size(32, 17);
            label8.TabIndex = 20;
            label8.Text = "提示";
            // panel5
            panel5.Controls.Add(label3);
            panel5.Controls.Add(radioButton3);
            panel5.Controls.Add(radioButton2);
            panel5.Controls.Add(radioButton1);
            panel5.Dock = DockStyle.Right;
            panel5.Location = new Point(694, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(256, 30);
            panel5.TabIndex = 19;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(5, 7);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 6;
            label3.Text = "状态：";
            // radioButton3
            radioButton3.AutoSize = true;
            radioButton3.Checked = true;
            radioButton3.Location = new Point(196, 5);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(50, 21);
            radioButton3.TabIndex = 5;
            radioButton3.TabStop = true;
            radioButton3.Text = "全部";
            radioButton3.UseVisualStyleBackColor = true;
            radioButton3.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // radioButton2
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(132, 5);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(62, 21);
            radioButton2.TabIndex = 4;
            radioButton2.Text = "已保存";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // radioButton1
            radioButton1.AutoSize = true;
            radioButton1.Location = new Point(68, 5);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(62, 21);
            radioButton1.TabIndex = 3;
            radioButton1.Text = "临时";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // button5
            button5.Image = ErpMain.Properties.Resources.ajb121;
            button5.Location = new Point(20, 3);
            button5.Name = "button5";
            button5.Size = new Size(70, 24);
            button5.TabIndex = 18;
            button5.Text = "查询";
            button5.TextImageRelation = TextImageRelation.ImageBeforeText;
            button5.UseVisualStyleBackColor = true;
            button5.Click += new EventHandler(button5_Click);
            // Bprint
            Bprint.Image = ErpMain.Properties.Resources.jbprint;
            Bprint.Location = new Point(100, 3);
            Bprint.Name = "Bprint";
            Bprint.Size = new Size(70, 24);
            Bprint.TabIndex = 15;
            Bprint.Text = "打印";
            Bprint.TextImageRelation = TextImageRelation.ImageBeforeText;
            Bprint.UseVisualStyleBackColor = true;
            Bprint.Click += new EventHandler(Bprint_Click);
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(154, 5);
            label4.Name = "label4";
            label4.Size = new Size(68, 17);
            label4.TabIndex = 4;
            label4.Text = "串号【";
            // tabControl2
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Dock = DockStyle.Fill;
            tabControl2.ItemSize = new Size(120, 22);
            tabControl2.Location = new Point(0, 0);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(950, 201);
            tabControl2.SizeMode = TabSizeMode.Fixed;
            tabControl2.TabIndex = 6;
            // tabPage3
            tabPage3.Controls.Add(myPanel4);
            tabPage3.Location = new Point(4, 26);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(942, 171);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "明细";
            tabPage3.UseVisualStyleBackColor = true;
            // myPanel4
            myPanel4.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel4.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel4.Controls.Add(MrktM);
            myPanel4.Dock = DockStyle.Fill;
            myPanel4.Location = new Point(3, 3);
            myPanel4.Name = "myPanel4";
            myPanel4.Size = new Size(936, 165);
            myPanel4.TabIndex = 0;
            // MrktM
            MrktM.AutoClipboard = true;
            MrktM.BackColor = Color.White;
            MrktM.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            MrktM.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            MrktM.ColumnInfo = "10,1,0,0,0,95,Columns:";
            MrktM.Dock = DockStyle.Fill;
            MrktM.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            MrktM.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            MrktM.Font = new Font("微软雅黑", 9F);
            MrktM.ForeColor = Color.Black;
            MrktM.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            MrktM.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            MrktM.Language = C1.Util.Localization.Language.Chinese;
            MrktM.Location = new Point(0, 0);
            MrktM.Name = "MrktM";
            MrktM.Rows.Count = 10;
            MrktM.Rows.DefaultSize = 20;
            MrktM.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            MrktM.Size = new Size(936, 165);
            MrktM.StyleInfo = resources.GetString("MrktM.StyleInfo");
            MrktM.TabIndex = 3;
            // myPanel3
            myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel3.Controls.Add(Bexit);
            myPanel3.Controls.Add(Tghs);
            myPanel3.Controls.Add(label1);
            myPanel3.Controls.Add(Tck);
            myPanel3.Controls.Add(label2);
            myPanel3.Controls.Add(Trq);
            myPanel3.Dock = DockStyle.Top;
            myPanel3.Location = new Point(0, 0);
            myPanel3.Name = "myPanel3";
            myPanel3.Size = new Size(964, 31);
            myPanel3.TabIndex = 12;
            // Bexit
            Bexit.Image = ErpMain.Properties.Resources.exit;
            Bexit.Location = new Point(591, 3);
            Bexit.Name = "Bexit";
            Bexit.Size = new Size(75, 24);
            Bexit.TabIndex = 16;
            Bexit.Text = "退出";
            Bexit.TextImageRelation = TextImageRelation.ImageBeforeText;
            Bexit.UseVisualStyleBackColor = true;
            Bexit.Click += new EventHandler(Bexit_Click);
            // Tghs
            Tghs.BackColor = Color.Transparent;
            Tghs.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tghs.Location = new Point(432, 5);
            Tghs.MyGrid = new string[] { "供应商编号", "供应商", "联系人", "电话", "地址" };
            Tghs._myMenuIdCs = 0;
            Tghs.MyQueryFiels = new string[] { "名称", "单号", "供应商号", "制单人号", "制单人" };
            Tghs.Name = "Tghs";
            Tghs.Size = new Size(124, 21);
            Tghs.TabIndex = 13;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(383, 7);
            label1.Name = "label1";
            label1.Size = new Size(44, 17);
            label1.TabIndex = 12;
            label1.Text = "_z_";
            // Trq
            Trq.BackColor = Color.Transparent;
            Trq.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Trq.Location = new Point(4, 2);
            Trq.Name = "Trq";
            Trq.Size = new Size(267, 27);
            Trq.StrRq = "日期";
            Trq.TabIndex = 9;
            Trq.Value = "本月";
            // Tck
            Tck.DropDownHeight = 300;
            Tck.DropDownStyle = ComboBoxStyle.DropDownList;
            Tck.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Tck.FormattingEnabled = true;
            Tck.IntegralHeight = false;
            Tck.Location = new Point(301, 3);
            Tck.Name = "Tck";
            Tck.Size = new Size(71, 25);
            Tck.TabIndex = 11;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(266, 7);
            label2.Name = "label2";
            label2.Size = new Size(32, 17);
            label2.TabIndex = 10;
            label2.Text = "仓库";
            // splitContainer1
            splitContainer1.BackColor = Color.Transparent;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(myC1FlexGrid1);
            splitContainer1.Panel1.Controls.Add(panel2);
            splitContainer1.Panel2.Controls.Add(label5);
            splitContainer1.Panel2.Controls.Add(tabControl3);
            splitContainer1.Size = new Size(950, 435);
            splitContainer1.SplitterDistance = 237;
            splitContainer1.TabIndex = 7;
            // myC1FlexGrid1
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 30);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(950, 207);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 2;
            myC1FlexGrid1.EnterCell += new EventHandler(myC1FlexGrid1_EnterCell);
            myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid1_AfterDataRefresh);
            // panel2
            panel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            panel2.BackgroundImageLayout = ImageLayout.Stretch;
            panel2.Controls.Add(button6);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(button4);
            panel2.Controls.Add(button1);
            panel2.Controls.Add(myQuery1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(950, 30);
            panel2.TabIndex = 1;
            // button6
            button6.Image = ErpMain.Properties.Resources.jb988;
            button6.Location = new Point(180, 3);
            button6.Name = "button6";
            button6.Size = new Size(70, 24);
            button6.TabIndex = 22;
            button6.Text = "列设置";
            button6.TextImageRelation = TextImageRelation.ImageBeforeText;
            button6.UseVisualStyleBackColor = true;
            button6.Click += new EventHandler(button6_Click);
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(270, 9);
            label9.Name = "label9";
            label9.Size = new Size(32, 17);
            label9.TabIndex = 21;
            label9.Text = "提示";
            // button4
            button4.Image = ErpMain.Properties.Resources.jbcx;
            button4.Location = new Point(20, 3);
            button4.Name = "button4";
            button4.Size = new Size(70, 24);
            button4.TabIndex = 17;
            button4.Text = "查询";
            button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            // button1
            button1.Image = ErpMain.Properties.Resources.jbprint;
            button1.Location = new Point(100, 3);
            button1.Name = "button1";
            button1.Size = new Size(70, 24);
            button1.TabIndex = 17;
            button1.Text = "打印";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // myQuery1
            myQuery1.AutoSize = true;
            myQuery1.BackColor = Color.Transparent;
            myQuery1.Dock = DockStyle.Right;
            myQuery1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myQuery1.Location = new Point(601, 0);
            myQuery1.MyDictFiels = null;
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new Size(349, 30);
            myQuery1.StrFilter = null;
            myQuery1.TabIndex = 16;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(154, 4);
            label5.Name = "label5";
            label5.Size = new Size(68, 17);
            label5.TabIndex = 5;
            label5.Text = "串号【";
            // tabControl3
            tabControl3.Controls.Add(tabPage4);
            tabControl3.Dock = DockStyle.Fill;
            tabControl3.ItemSize = new Size(125, 21);
            tabControl3.Location = new Point(0, 0);
            tabControl3.Name = "tabControl3";
            tabControl3.SelectedIndex = 0;
            tabControl3.Size = new Size(950, 194);
            tabControl3.TabIndex = 7;
            // tabPage4
            tabPage4.Controls.Add(myPanel5);
            tabPage4.Location = new Point(4, 25);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(942, 165);
            tabPage4.TabIndex = 0;
            tabPage4.Text = "明细";
            tabPage4.UseVisualStyleBackColor = true;
            // myPanel5
            myPanel5.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel5.Controls.Add(myC1FlexGrid2);
            myPanel5.Dock = DockStyle.Fill;
            myPanel5.Location = new Point(3, 3);
            myPanel5.Name = "myPanel5";
            myPanel5.Size = new Size(936, 159);
            myPanel5.TabIndex = 0;
            // myC1FlexGrid2
            myC1FlexGrid2.AutoClipboard = true;
            myC1FlexGrid2.BackColor = Color.White;
            myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid2.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid2.Dock = DockStyle.Fill;
            myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid2.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid2.ForeColor = Color.Black;
            myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid2.Location = new Point(0, 0);
            myC1FlexGrid2.Name = "myC1FlexGrid2";
            myC1FlexGrid2.Rows.Count = 10;
            myC1FlexGrid2.Rows.DefaultSize = 20;
            myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid2.Size = new Size(936, 159);
            myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            myC1FlexGrid2.TabIndex = 3;
            // tabControl1
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.ItemSize = new Size(135, 22);
            tabControl1.Location = new Point(0, 31);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(964, 471);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 15;
            // tabPage1
            tabPage1.Controls.Add(myPanel1);
            tabPage1.Location = new Point(4, 26);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(956, 441);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "收货汇总";
            tabPage1.UseVisualStyleBackColor = true;
            // myPanel1
            myPanel1.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(splitContainer2);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(3, 3);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(950, 435);
            myPanel1.TabIndex = 0;
            // tabPage2
            tabPage2.Controls.Add(myPanel2);
            tabPage2.Location = new Point(4, 26);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(956, 441);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "供应商明细";
            tabPage2.UseVisualStyleBackColor = true;
            // myPanel2
            myPanel2.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel2.Controls.Add(splitContainer1);
            myPanel2.Dock = DockStyle.Fill;
            myPanel2.Location = new Point(3, 3);
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(950, 435);
            myPanel2.TabIndex = 0;
            // tabPage5
            tabPage5.BackgroundImage = ErpMain.Properties.Resources.tool;
            tabPage5.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage5.Controls.Add(splitContainer3);
            tabPage5.Location = new Point(4, 26);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(956, 441);
            tabPage5.TabIndex = 2;
            tabPage5.Text = "销售明细";
            tabPage5.UseVisualStyleBackColor = true;
            // splitContainer3
            splitContainer3.BackColor = Color.Transparent;
            splitContainer3.Dock = DockStyle.Fill;
            splitContainer3.Location = new Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Orientation = Orientation.Horizontal;
            splitContainer3.Panel1.Controls.Add(myC1FlexGrid3);
            splitContainer3.Panel1.Controls.Add(panel1);
            splitContainer3.Panel2.Controls.Add(label6);
            splitContainer3.Panel2.Controls.Add(myTabControlE1);
            splitContainer3.Size = new Size(950, 435);
            splitContainer3.SplitterDistance = 224;
            splitContainer3.TabIndex = 8;
            // myC1FlexGrid3
            myC1FlexGrid3.AutoClipboard = true;
            myC1FlexGrid3.BackColor = Color.White;
            myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid3.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid3.Dock = DockStyle.Fill;
            myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid3.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid3.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid3.ForeColor = Color.Black;
            myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid3.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid3.Location = new Point(0, 30);
            myC1FlexGrid3.Name = "myC1FlexGrid3";
            myC1FlexGrid3.Rows.Count = 10;
            myC1FlexGrid3.Rows.DefaultSize = 20;
            myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid3.Size = new Size(950, 194);
            myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            myC1FlexGrid3.TabIndex = 2;
            myC1FlexGrid3.EnterCell += new EventHandler(myC1FlexGrid3_EnterCell);
            myC1FlexGrid3.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid3_AfterDataRefresh);
            // panel1
            panel1.BackgroundImage = ErpMain.Properties.Resources.tool;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(label10);
            panel1.Controls.Add(button7);
            panel1.Controls.Add(button8);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(myQuery2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(950, 30);
            panel1.TabIndex = 1;
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(270, 6);
            label10.Name = "label10";
            label10.Size = new Size(32, 17);
            label10.TabIndex = 25;
            label10.Text = "提示";
            // button7
            button7.Image = ErpMain.Properties.Resources.jb988;
            button7.Location = new Point(180, 3);
            button7.Name = "button7";
            button7.Size = new Size(70, 24);
            button7.TabIndex = 24;
            button7.Text = "列设置";
            button7.TextImageRelation = TextImageRelation.ImageBeforeText;
            button7.UseVisualStyleBackColor = true;
            button7.Click += new EventHandler(button7_Click);
            // button8
            button8.Image = ErpMain.Properties.Resources.jbcx;
            button8.Location = new Point(20, 3);
            button8.Name = "button8";
            button8.Size = new Size(70, 24);
            button8.TabIndex = 23;
            button8.Text = "查询";
            button8.TextImageRelation = TextImageRelation.ImageBeforeText;
            button8.UseVisualStyleBackColor = true;
            button8.Click += new EventHandler(button8_Click);
            // button2
            button2.Image = ErpMain.Properties.Resources.jbprint;
            button2.Location = new Point(100, 3);
            button2.Name = "button2";
            button2.Size = new Size(70, 24);
            button2.TabIndex = 17;
            button2.Text = "打印";
            button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // myQuery2
            myQuery2.AutoSize = true;
            myQuery2.BackColor = Color.Transparent;
            myQuery2.Dock = DockStyle.Right;
            myQuery2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            myQuery2.Location = new Point(601, 0);
            myQuery2.MyDictFiels = null;
            myQuery2.Name = "myQuery2";
            myQuery2.Size = new Size(349, 30);
            myQuery2.StrFilter = null;
            myQuery2.TabIndex = 16;
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(154, 4);
            label6.Name = "label6";
            label6.Size = new Size(68, 17);
            label6.TabIndex = 5;
            label6.Text = "串号【";
            // myTabControlE1
            myTabControlE1.Controls.Add(tabPage9);
            myTabControlE1.Dock = DockStyle.Fill;
            myTabControlE1.ItemSize = new Size(125, 21);
            myTabControlE1.Location = new Point(0, 0);
            myTabControlE1.Name = "myTabControlE1";
            myTabControlE1.SelectedIndex = 0;
            myTabControlE1.Size = new Size(950, 207);
            myTabControlE1.TabIndex = 7;
            // tabPage9
            tabPage9.Controls.Add(myPanel6);
            tabPage9.Location = new Point(4, 25);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(942, 178);
            tabPage9.TabIndex = 0;
            tabPage9.Text = "销售单明细";
            tabPage9.UseVisualStyleBackColor = true;
            // myPanel6
            myPanel6.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel6.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel6.Controls.Add(myC1FlexGrid4);
            myPanel6.Dock = DockStyle.Fill;
            myPanel6.Location = new Point(3, 3);
            myPanel6.Name = "myPanel6";
            myPanel6.Size = new Size(936, 172);
            myPanel6.TabIndex = 0;
            // myC1FlexGrid4
            myC1FlexGrid4.AutoClipboard = true;
            myC1FlexGrid4.BackColor = Color.White;
            myC1FlexGrid4.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid4.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid4.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid4.Dock = DockStyle.Fill;
            myC1FlexGrid4.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid4.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid4.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid4.ForeColor = Color.Black;
            myC1FlexGrid4.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid4.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid4.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid4.Location = new Point(0, 0);
            myC1FlexGrid4.Name = "myC1FlexGrid4";
            myC1FlexGrid4.Rows.Count = 10;
            myC1FlexGrid4.Rows.DefaultSize = 20;
            myC1FlexGrid4.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid4.Size = new Size(936, 172);
            myC1FlexGrid4.StyleInfo = resources.GetString("myC1FlexGrid4.StyleInfo");
            myC1FlexGrid4.TabIndex = 3;
            // tabPage6
            tabPage6.BackgroundImage = ErpMain.Properties.Resources.tool;
            tabPage6.BackgroundImageLayout = ImageLayout.Stretch;
            tabPage6.Controls.Add(splitContainer4);
            tabPage6.Location = new Point(4, 26);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(956, 441);
            tabPage6.TabIndex = 3;
            tabPage6.Text = "调拨汇总";
            tabPage6.UseVisualStyleBackColor = true;
            // splitContainer4
            splitContainer4.BackColor = Color.Transparent;
            splitContainer4.Dock = DockStyle.Fill;
            splitContainer4.Location = new Point(3, 3);
            splitContainer4.Name = "splitContainer4";
            splitContainer4.Orientation = Orientation.Horizontal;
            splitContainer4.Panel1.Controls.Add(myC1FlexGrid5);
            splitContainer4.Panel1.Controls.Add(panel4);
            splitContainer4.Panel2.Controls.Add(label7);
            splitContainer4.Panel2.Controls.Add(myTabControlE2);
            splitContainer4.Size = new Size(950, 435);
            splitContainer4.SplitterDistance = 217;
            splitContainer4.TabIndex = 9;
            // myC1FlexGrid5
            myC1FlexGrid5.AutoClipboard = true;
            myC1FlexGrid5.BackColor = Color.White;
            myC1FlexGrid5.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid5.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid5.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid5.Dock = DockStyle.Fill;
            myC1FlexGrid5.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid5.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid5.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid5.ForeColor = Color.Black;
            myC1FlexGrid5.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid5.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid5.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid5.Location = new Point(0, 30);
            myC1FlexGrid5.Name = "myC1FlexGrid5";
            myC1FlexGrid5.Rows.Count = 10;
            myC1FlexGrid5.Rows.DefaultSize = 20;
            myC1FlexGrid5.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid5.Size = new Size(950, 187);
            myC1FlexGrid5.StyleInfo = resources.GetString("myC1FlexGrid5.StyleInfo");
            myC1FlexGrid5.TabIndex = 2;
            myC1FlexGrid5.EnterCell += new EventHandler(myC1FlexGrid5_EnterCell);
            myC1FlexGrid5.AfterDataRefresh += new ListChangedEventHandler(myC1FlexGrid5_AfterDataRefresh);
            // panel4
            panel4.BackgroundImage = ErpMain.Properties.Resources.tool;
            panel4.BackgroundImageLayout = ImageLayout.Stretch;
            panel4.Controls.Add(label11);
            panel4.Controls.Add(button9);
            panel4.Controls.Add(button10);
            panel4.Controls.Add(button3);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(950, 30);
            panel4.TabIndex = 1;
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(270, 7);
            label11.Name = "label11";
            label11.Size = new Size(32, 17);
            label11.TabIndex = 28;
            label11.Text = "提示";
            // button9
            button9.Image = ErpMain.Properties.Resources.jb988;
            button9.Location = new Point(180, 3);
            button9.Name = "button9";
            button9.Size = new Size(70, 24);
            button9.TabIndex = 27;
            button9.Text = "列设置";
            button9.TextImageRelation = TextImageRelation.ImageBeforeText;
            button9.UseVisualStyleBackColor = true;
            button9.Click += new EventHandler(button9_Click);
            // button10
            button10.Image = ErpMain.Properties.Resources.jbcx;
            button10.Location = new Point(20, 3);
            button10.Name = "button10";
            button10.Size = new Size(70, 24);
            button10.TabIndex = 26;
            button10.Text = "查询";
            button10.TextImageRelation = TextImageRelation.ImageBeforeText;
            button10.UseVisualStyleBackColor = true;
            button10.Click += new EventHandler(button10_Click);
            // button3
            button3.Image = ErpMain.Properties.Resources.jbprint;
            button3.Location = new Point(100, 3);
            button3.Name = "button3";
            button3.Size = new Size(70, 24);
            button3.TabIndex = 17;
            button3.Text = "打印";
            button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(154, 4);
            label7.Name = "label7";
            label7.Size = new Size(68, 17);
            label7.TabIndex = 5;
            label7.Text = "串号【";
            // myTabControlE2
            myTabControlE2.Controls.Add(tabPage7);
            myTabControlE2.Dock = DockStyle.Fill;
            myTabControlE2.ItemSize = new Size(125, 21);
            myTabControlE2.Location = new Point(0, 0);
            myTabControlE2.Name = "myTabControlE2";
            myTabControlE2.SelectedIndex = 0;
            myTabControlE2.Size = new Size(950, 214);
            myTabControlE2.TabIndex = 7;
            // tabPage7
            tabPage7.Controls.Add(myPanel7);
            tabPage7.Location = new Point(4, 25);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(942, 185);
            tabPage7.TabIndex = 0;
            tabPage7.Text = "调拨明细";
            tabPage7.UseVisualStyleBackColor = true;
            // myPanel7
            myPanel7.BackgroundImage = ErpMain.Properties.Resources.tool;
            myPanel7.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel7.Controls.Add(myC1FlexGrid6);
            myPanel7.Dock = DockStyle.Fill;
            myPanel7.Location = new Point(3, 3);
            myPanel7.Name = "myPanel7";
            myPanel7.Size = new Size(936, 179);
            myPanel7.TabIndex = 0;
            // myC1FlexGrid6
            myC1FlexGrid6.AutoClipboard = true;
            myC1FlexGrid6.BackColor = Color.White;
            myC1FlexGrid6.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid6.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid6.ColumnInfo = "10,1,0,0,0,95,Columns:";
            myC1FlexGrid6.Dock = DockStyle.Fill;
            myC1FlexGrid6.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid6.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            myC1FlexGrid6.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid6.ForeColor = Color.Black;
            myC1FlexGrid6.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid6.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid6.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid6.Location = new Point(0, 0);
            myC1FlexGrid6.Name = "myC1FlexGrid6";
            myC1FlexGrid6.Rows.Count = 10;
            myC1FlexGrid6.Rows.DefaultSize = 20;
            myC1FlexGrid6.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid6.Size = new Size(936, 179);
            myC1FlexGrid6.StyleInfo = resources.GetString("myC1FlexGrid6.StyleInfo");
            myC1FlexGrid6.TabIndex = 3;
            // InventoryReportForm
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = ErpMain.Properties.Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(964, 502);
            Controls.Add(tabControl1);
            Controls.Add(myPanel3);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "InventoryReportForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "收货统计";
            Load += new EventHandler(InventoryReportFormLoad);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)MrktZ).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tabControl2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            myPanel4.ResumeLayout(false);
            ((ISupportInitialize)MrktM).EndInit();
            myPanel3.ResumeLayout(false);
            myPanel3.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabControl3.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            myPanel5.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid2).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            myPanel1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel2.ResumeLayout(false);
            splitContainer3.Panel2.PerformLayout();
            splitContainer3.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid3).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            myTabControlE1.ResumeLayout(false);
            tabPage9.ResumeLayout(false);
            myPanel6.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid4).EndInit();
            tabPage6.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel2.ResumeLayout(false);
            splitContainer4.Panel2.PerformLayout();
            splitContainer4.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid5).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            myTabControlE2.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            myPanel7.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid6).EndInit();
            ResumeLayout(false);
        }
    }
}
