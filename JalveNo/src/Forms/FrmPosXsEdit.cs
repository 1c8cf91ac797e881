/*
 * Runs a point-of-sale sales screen: barcode entry looks items up in the catalogue table _dtYp,
 * and each match becomes a line in _dtRkmx, which a BindingSource shows in the grid. Hj
 * recalculates a line's amounts whenever its quantity, price or discount changes. The grid's
 * refresh event then totals the lines into label8 and derives member points. Lines can be held
 * into the per-user table _dtXgMx and recalled later, and T结帐 hands everything to PaymentForm.
 * Configurable shortcut keys are read from a tab-separated list; SetKey writes them into button
 * captions and SetHsKey builds the key-code lookup that FrmPosXsEditKeyDown dispatches on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalveNo.Forms
{
    public partial class FrmPosXsEdit : Form
    {
        /// <summary>
        /// Runs the raw update in T字号_Click and the insert of each held line in T挂单_Click.
        /// </summary>
        private readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
        /// <summary>
        /// Only used by T钱箱_Click to call OpenDrawer.
        /// </summary>
        private readonly ZnTcProc.MyClass.MyPos mp = new ZnTcProc.MyClass.MyPos();

        /// <summary>
        /// Header table, read in Load and passed unchanged to PaymentForm at checkout.
        /// </summary>
        private DataTable _dtXkzb;
        /// <summary>
        /// Built in the constructor from the till code; for example " a " becomes "JXC_POS_ZBA".
        /// </summary>
        private readonly string _strTableZb;

        /// <summary>
        /// The current sale's lines, bound through _bsRkmx to myC1FlexGrid1; most handlers edit
        /// this table and then call _bsRkmx.EndEdit.
        /// </summary>
        private DataTable _dtRkmx;
        private BindingSource _bsRkmx = new BindingSource();
        private readonly string _strTableMx;

        /// <summary>
        /// Item catalogue for the selected warehouse, reloaded by DataRef; barcode lookups run
        /// Select on it and the picker dialog gets it through _bsYp.
        /// </summary>
        private DataTable _dtYp;
        private readonly BindingSource _bsYp = new BindingSource();

        private readonly string _strUserXm;
        private readonly string _strUserBm;

        private readonly string _strKt;
        /// <summary>
        /// Name of the item column that DrValue copies into LSJG as the line's unit price.
        /// </summary>
        private string _strDj = "";
        /// <summary>
        /// Shortcut entries of the form "name,caption,keycode", for example "结帐,F5,116"; replaced
        /// when the keyboard dialog returns OK.
        /// </summary>
        private string[] _strKey;

        private DataTable _dtSySet;

        /// <summary>
        /// Maps a key code string to a function name; FrmPosXsEditKeyDown dispatches on it.
        /// </summary>
        private Hashtable hsKey;

        /// <summary>
        /// When true, SetDr adds to an existing line for the same item instead of appending a new
        /// one.
        /// </summary>
        private bool _blHbsp;

        private DataTable _dtJC_HYJB;
        /// <summary>
        /// Sale amount per point; GetHyjf divides the total by it.
        /// </summary>
        private decimal _iJf;

        /// <summary>
        /// This user's held lines; T挂单 appends to it, and T解挂 reads it back.
        /// </summary>
        private DataTable _dtXgMx;

        /// <summary>
        /// Passed to PaymentForm only.
        /// </summary>
        private bool _isAutoBox;

        /// <summary>
        /// Turns on the below-cost warning in Cbts.
        /// </summary>
        private bool _isCbts;

        /// <summary>
        /// strKt picks the table suffix and the header caption. User name and code are read from
        /// the ini before the controls are built.
        /// </summary>
        public FrmPosXsEdit(string strKt)
        {
            _strUserXm = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("User", "Name");
            _strUserBm = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("User", "Bm");

            // Normalizing here means "b" and " B " both give suffix "B" and match the header check
            // in Load.
            _strKt = strKt.ToUpper().Trim();
            _strTableZb = string.Format("JXC_POS_ZB{0}", _strKt);
            _strTableMx = string.Format("JXC_POS_MX{0}", _strKt);

            InitializeComponent();
        }

        /// <summary>
        /// Order matters: _dtRkmx and _bsRkmx must exist before DataRef binds the grid, SetKey runs
        /// before SetHsKey on the same _strKey, and TextEmpty runs last because it clears
        /// _dtRkmx.Rows.
        /// </summary>
        private void FrmPosXsEditLoad(object sender, EventArgs e)
        {
            Text = Text + @"单台机器:" + ZnCommon.ZnClass.ZnPublicClass.StrDw;

            // Fills the warehouse list, then selects the configured default; the POS_MRCK_JY flag
            // decides whether the cashier may change it.
            ZnTcProc.MyClass.JxcMyCommon.GetDict(TxtCkmc, (int)ZnTcProc.MyClass.GridDict.V_SY_CK);
            TxtCkmc.Text = ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "POS_MRCK");
            TxtCkmc.Enabled = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(
                ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "POS_MRCK_JY"));

            // Each setting is read as text through FindSySet and converted to bool.
            _isAutoBox = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(
                ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "XS_WLZD_PD"));
            _isCbts = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(
                ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "MR_CBTS_CKBC"));

            ZnTcProc.MyClass.JxcMyCommon.GetDict(myComboBox1, 999028);
            myComboBox1.Items.Add("");

            // The setting XS_XSJJ is turned into the price column name that DrValue reads from
            // catalogue rows.
            _strDj = SoltaRo.ZnClass.JxcClass.GetJjFiel(ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "XS_XSJJ"));

            ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("Time", "_blPosPrint",
                ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "POS_PRINT"));

            // The key list is the biaozhi field of the xt_A user row, split on tabs into one entry
            // per function.
            _strKey = ZnCommon.ZnClass.MySql.GetDataTable("JXC_USERINFO", "usr", "usr='xt_A'").Rows[0]["biaozhi"].ToString().Split('\t');
            // The ini flag stores "hidden", so the panel's visibility is its inverse.
            // T帮助_Click saves it the same way.
            myPanel2.Visible = !ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(
                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("User", "xyxsymp"));

            // Permission flag that switches SetDr into merge mode.
            _blHbsp = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(ZnTcProc.MyClass.JxcMyCommon.FindTsqx(@"混编商品"));

            _dtJC_HYJB = ZnCommon.ZnClass.MySql.GetDataTable("JC_HYJB");
            // The points ratio is stored in the quanxian field of the JF user row.
            _iJf = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(
                ZnCommon.ZnClass.MySql.GetDataTable("JXC_USERINFO", "usr", "usr='JF'").Rows[0]["quanxian"]);
            // A zero ratio falls back to 1 so GetHyjf never divides by zero; then each unit of the
            // total earns one point.
            if (_iJf == 0) _iJf = 1;

            // Selects rows whose qxlb starts with the user code, excluding 'JF', ordered by rq;
            // for code "007" the condition compares the first 3 characters of qxlb with '007'.
            _dtXgMx = ZnCommon.ZnClass.MySql.GetDataTable("JXC_QXLB", "qxlb",
                string.Format("{0}(qxlb,1,{2})='{1}' and qxlb!='JF' order by rq", ZnCommon.ZnClass.MySql.SqlSubString(), _strUserBm.Replace("'", "''"), _strUserBm.Length));

            // Only "A" and "B" change the header; any other code keeps the designer text.
            if (_strKt == "A")
            {
                label21.Text = "POS";
            }
            else if (_strKt == "B")
            {
                label21.Text = @"内 网";
                label21.ForeColor = Color.Red;
            }
            labTs.Text = string.Format(" 用户:{0}  编号:{1} 定位: {2}",
                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("User", "Bm"),
                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("User", "Name"),
                ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("SET", "DW"));
            // GetRq's first three entries fill the date, weekday and 农历 status labels; the clock
            // label is set by timer1_Tick.
            var strr = ZnCommon.ZnClass.ZnGeneral.GetRq();
            toolStripStatusLabel3.Text = string.Format(" {0} ", strr[0]);
            toolStripStatusLabel1.Text = string.Format(" {0} ", strr[1]);
            toolStripStatusLabel4.Text = string.Format(" {0} ", strr[2]);

            // POS_TABSTYLE holds "font name,size,style number", the same format T字号_Click saves;
            // with fewer than three parts the designer font stays.
            string strsetf = ZnTcProc.MyClass.JxcMyCommon.FindSySet(ref _dtSySet, "POS_TABSTYLE").Trim();
            var ff = strsetf.Split(',');
            if (ff.Length >= 3)
                myC1FlexGrid1.Font = new Font(ff[0], System.Convert.ToSingle(ff[1]), (FontStyle)System.Convert.ToInt32(ff[2]));

            // The sale lines come from the till's MX table with condition id=-99999; scanned or
            // recalled lines are added later, and TextEmpty clears what it holds.
            _dtRkmx = ZnCommon.ZnClass.MySql.GetDataTable("JXC_POS_MXA", _strTableMx, "id=-99999");
            _bsRkmx.DataSource = _dtRkmx;
            DataRef();

            // Captions and tags are set first, then the key-code lookup, both from the same
            // _strKey.
            SetKey();
            SetHsKey();

            // Only read here; PaymentForm receives it at checkout.
            _dtXkzb = ZnCommon.ZnClass.MySql.GetDataTable("JXC_POS_ZBA", _strTableZb, "id=-99999");
            TextEmpty();
        }

        /// <summary>
        /// Reloads the catalogue for the warehouse currently shown in TxtCkmc, rebinds _bsYp for
        /// the picker, then rebinds the grid.
        /// </summary>
        private void DataRef()
        {
            ZnCommon.ZnClass.MySql.GetYpxxb(ref _dtYp, TxtCkmc.Text.Trim(), true);
            _bsYp.DataSource = _dtYp;
            RefC1();
        }

        /// <summary>
        /// Rebinds the grid to _bsRkmx with the saved column layout of JXC_POS_MXA. Called again
        /// after the column dialog returns OK.
        /// </summary>
        private void RefC1()
        {
            SoltaRo.ZnClass.JxcClass.DataRef(ref myC1FlexGrid1, ref _bsRkmx, "JXC_POS_MXA", new string[0]);

            // SetDr locates merged lines with FindRow on the hw column, so the column is added
            // when the layout lacks it and is always kept hidden.
            if (!myC1FlexGrid1.Cols.Contains("hw"))
            {
                ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsRkmx, false, "hw", "", 0, "hw", "");
            }
            myC1FlexGrid1.Cols["hw"].Visible = false;
            // Sorting is switched off so the grid row order stays the binding-source order.
            myC1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        }

        /// <summary>
        /// Resets the screen for a new sale: clears member labels, guide, entry fields, total and
        /// all lines. Used after load, hold and a successful checkout.
        /// </summary>
        private void TextEmpty()
        {
            myComboBox1.Text = "";
            MyQuery.Text = "";
            MyNum.Text = "1.00";
            label8.Text = @"0.00";
            label3.Text = "";
            label10.Text = "";
            label12.Text = "";
            label13.Text = "";
            label15.Text = "";
            label20.Text = "";
            // Clearing the rows raises the grid refresh, which recomputes label8 from the now
            // empty table.
            _dtRkmx.Rows.Clear();
            MyQuery.Focus();
        }

        private void FrmPosXsEditShown(object sender, EventArgs e)
        {
            myC1FlexGrid1.Row = 0;
            MyQuery.Focus();
        }

        /// <summary>
        /// Wired in InitializeComponent, so it can fire before Load assigns _dtRkmx; the null check
        /// covers that.
        /// </summary>
        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Points are recomputed from the fresh total each time, so they follow every add,
            // edit, delete and clear.
            if (_dtRkmx != null)
            {
                // An empty order's sum is DBNull, which GetValueDecimal reads as 0.00.
                label8.Text = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_dtRkmx.Compute("sum(je)", "")).ToString("f2");
                GetHyjf();
            }
        }

        private void TxtCkmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRef();
        }

        /// <summary>
        /// Reloads the guide list through SetDict; the blank item added afterwards lets the guide
        /// be left empty, as Load does.
        /// </summary>
        private void L导购_Click(object sender, EventArgs e)
        {
            ZnTcProc.MyClass.JxcMyCommon.SetDict(myComboBox1, 999028);
            myComboBox1.Items.Add("");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel6.Text = string.Format(" {0} ", DateTime.Now.ToString("HH:mm:ss"));
        }

        /// <summary>
        /// Scans only the direct children of myPanel1, myPanel3 and myPanel2, so labels inside
        /// myPanel4 are never visited. A control matches an entry when its name without the first
        /// character equals the entry's first field, so T结帐 matches "结帐".
        /// </summary>
        private void SetKey()
        {
            foreach (Panel my in new Panel[] { myPanel1, myPanel3, myPanel2 })
            {
                foreach (Control ct in my.Controls)
                {
                    foreach (string s in _strKey)
                    {
                        var ar = s.Split(',');
                        // Entry "结帐,F5,116" turns the T结帐 caption into "结帐F5" and sets its Tag to
                        // "116".
                        string gn = ct.Name.Substring(1);
                        if (ar.Length >= 3 && gn == ar[0])
                        {
                            // An empty caption field resets the control to its bare name and keeps
                            // scanning, so a later entry for the same name can still set a key; a
                            // filled one stops at the first match.
                            if (ar[1] == "")
                            {
                                ct.Text = gn;
                                ct.Tag = 0;
                            }
                            else
                            {
                                // The barcode label gets its key on a second line.
                                if (gn == "商品")
                                    ct.Text = gn + "\r\n" + ar[1];
                                else
                                    ct.Text = gn + ar[1];
                                ct.Tag = ar[2];
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilt from scratch, so keys dropped in the dialog stop working. Entries with an empty
        /// caption field are still registered.
        /// </summary>
        private void SetHsKey()
        {
            hsKey = new Hashtable();
            foreach (string s in _strKey)
            {
                var ar = s.Split(',');
                if (ar.Length >= 3)
                {
                    // When two entries share a key code, the first one wins.
                    if (!hsKey.ContainsKey(ar[2]))
                    {
                        hsKey.Add(ar[2], ar[0]);
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control. Keys
        /// not in the lookup pass through unhandled.
        /// </summary>
        private void FrmPosXsEditKeyDown(object sender, KeyEventArgs e)
        {
            // The lookup is keyed by KeyValue as text, for example F5 gives "116".
            if (hsKey[e.KeyValue.ToString()] != null)
            {
                e.Handled = true;
                var m = hsKey[e.KeyValue.ToString()].ToString().Trim();
                switch (m)
                {
                    case "仓库":
                        TxtCkmc.Focus();
                        break;
                    case "导购":
                        myComboBox1.Focus();
                        break;
                    case "商品":
                        MyQuery.Focus();
                        break;
                    case "数量":
                        MyNum.Focus();
                        break;
                    // Works even when the button panel is hidden, because the lookup is
                    // independent of the buttons' visibility.
                    case "帮助":
                        T帮助_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "结帐":
                        T结帐_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "修改":
                        T修改_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "删行":
                        T删行_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "全清":
                        T全清_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "表列":
                        ButGridClick(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "会员":
                        T会员_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "挂单":
                        T挂单_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "解挂":
                        T解挂_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "钱箱":
                        T钱箱_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "锁机":
                        T锁机_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                    case "字号":
                        T字号_Click(sender, new EventArgs());
                        MyQuery.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the column settings for JXC_POS_MXA and rebinds only when the dialog returns OK.
        /// </summary>
        private void ButGridClick(object sender, EventArgs e)
        {
            if (ZnCommon.ZnClass.MyC1GridClass.ButGridColSet("JXC_POS_MXA", myC1FlexGrid1) == DialogResult.OK)
            {
                RefC1();
            }
            MyQuery.Focus();
        }

        /// <summary>
        /// The dialog edits a copy handed in through RunKey; captions and the lookup are rebuilt
        /// only on OK.
        /// </summary>
        private void myButton11_Click(object sender, EventArgs e)
        {
            FrmKeySet fk = new FrmKeySet();
            fk.RunKey = _strKey;
            if (fk.ShowDialog() == DialogResult.OK)
            {
                _strKey = fk.RunKey;
                SetKey();
                SetHsKey();
            }
            fk.Dispose();
            MyQuery.Focus();
        }

        /// <summary>
        /// Toggles the button panel and saves the hidden state so the next Load restores it.
        /// </summary>
        private void T帮助_Click(object sender, EventArgs e)
        {
            myPanel2.Visible = !myPanel2.Visible;
            ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniWriteN("User", "xyxsymp", !myPanel2.Visible);
            MyQuery.Focus();
        }

        private void T退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The chosen font is saved as "name,size,style number"; for example bold 12 pt 微软雅黑 is
        /// stored as "微软雅黑,12,1", which Load splits back into a Font.
        /// </summary>
        private void T字号_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FontDialog fd = new FontDialog();
            fd.Font = myC1FlexGrid1.Font;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string strset = string.Format("{0},{1},{2}", fd.Font.Name, fd.Font.Size, (int)fd.Font.Style);
                myC1FlexGrid1.Font = fd.Font;
                _runsqlcommon.ExecuteNonQuery(string.Format("update jxc_userini set csz='{0}' where csmc='POS_TABSTYLE'", strset.Replace("'", "''")));
                SkqExtensions.SkqMess.Message("保存成功！", 1, null);
            }

            fd.Dispose();
            MyQuery.Focus();
        }

        /// <summary>
        /// A zero or negative quantity is reset to 1.00 so every scanned line has a positive
        /// quantity.
        /// </summary>
        private void MyNum_Validated(object sender, EventArgs e)
        {
            if (MyNum.Value <= 0)
            {
                MyNum.Text = "1.00";
            }
            MyQuery.Focus();
        }

        /// <summary>
        /// Either merges the scanned item into an existing line or appends a new one, depending on
        /// _blHbsp.
        /// </summary>
        private void SetDr(DataRow drYp)
        {
            if (_blHbsp)
            {
                // Candidates are lines whose FILIALE_ID is null or 0 and whose hw key equals this
                // item's "id|hw".
                var drr =
                    _dtRkmx.Select(string.Format(" isnull(FILIALE_ID,0)=0 and  hw='{0}'",
                        (drYp["id"] != null ? drYp["id"].ToString() : "") + "|" + (drYp["hw"] != null ? drYp["hw"].ToString() : "")));
                if (drr.Length == 0)
                {
                    DrValue(drYp);
                }
                else
                {
                    // Merging adds the entered quantity: scanning the same item twice at quantity
                    // 1 leaves one line at 2. Cbts is not run for this path.
                    drr[0]["YDSQS"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drr[0]["YDSQS"]) +
                                      MyNum.Value;
                    Hj(drr[0]);
                    // Moves the grid cursor to the merged line by searching the hidden hw column
                    // from row 0.
                    myC1FlexGrid1.Row = myC1FlexGrid1.FindRow(
                        (drYp["id"] != null ? drYp["id"].ToString() : "") + "|" + (drYp["hw"] != null ? drYp["hw"].ToString() : ""), 0,
                        myC1FlexGrid1.Cols["hw"].Index,
                        true);
                }
            }
            else
                DrValue(drYp);
        }

        /// <summary>
        /// Copies same-named columns from the catalogue row except RQ and WC, then fills quantity,
        /// price, key and discount before the row is added.
        /// </summary>
        private void DrValue(DataRow drYp)
        {
            var dr = _dtRkmx.NewRow();

            foreach (DataColumn dc in _dtRkmx.Columns)
            {
                string colname = dc.ColumnName.ToUpper();
                if (colname != "RQ" && colname != "WC" && drYp.Table.Columns.Contains(colname))
                {
                    dr[colname] = drYp[colname];
                }
            }
            dr["YDSQS"] = MyNum.Value;
            // The price comes from the column chosen by the XS_XSJJ setting.
            dr["LSJG"] = drYp[_strDj];
            // Item id 35 at position "A1" gives the key "35|A1", which SetDr matches on later
            // scans.
            dr["hw"] = (drYp["id"] != null ? drYp["id"].ToString() : "") + "|" + (drYp["hw"] != null ? drYp["hw"].ToString() : "");
            // The member discount applies only when a member is chosen and label12 holds a
            // positive number; otherwise ZK is 100, meaning full price.
            if (string.IsNullOrEmpty(label3.Text.Trim()) || string.IsNullOrEmpty(label12.Text.Trim()))
            {
                dr["ZK"] = 100;
            }
            else
            {
                decimal zk;
                decimal.TryParse(label12.Text.Trim(), out zk);
                if (zk <= 0)
                {
                    dr["ZK"] = 100;
                }
                else
                    dr["ZK"] = zk;
            }
            // Checked before the row is added, so a warning does not stop the line from being
            // entered.
            Cbts(dr);

            _dtRkmx.Rows.Add(dr);
            _bsRkmx.EndEdit();
            Hj(dr);

            // Moves the binding cursor to the new line so Up, Down, edit and delete act on it.
            _bsRkmx.MoveLast();
            myC1FlexGrid1.Refresh();
        }

        /// <summary>
        /// Warns when the discounted price is below STOCK_PRICE. A price of 10 at ZK 85 gives 8.5,
        /// which warns against a cost of 9.
        /// </summary>
        private void Cbts(DataRow drMx)
        {
            if (!_isCbts)
                return;
            if (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["LSJG"]) * (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["ZK"]) / 100) < ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drMx["STOCK_PRICE"]))
            {
                SkqExtensions.SkqMess.Message(string.Format("{0}低于成本价", drMx["mc"]));
            }
        }

        /// <summary>
        /// Loads member details into the header labels, looks up the member's ZK, then reprices
        /// every existing line with it.
        /// </summary>
        private void T会员_Click(object sender, EventArgs e)
        {
            FrmKhSel fk = new FrmKhSel();
            if (fk.ShowDialog() == DialogResult.OK)
            {
                label3.Text = fk.RunHyDr["id"].ToString();
                label10.Text = fk.RunHyDr["hykh"].ToString();
                label13.Text = fk.RunHyDr["xm"].ToString();
                label15.Text = fk.RunHyDr["JDMY"].ToString();
                L累计积分.Text = fk.RunHyDr["QMLJ"].ToString();
                // label3.Tag is the key GetHyxx searches for; label13.Tag becomes the last field
                // of the array sent to PaymentForm.
                label3.Tag = fk.RunHyDr["xtjbmc"];
                label13.Tag = fk.RunHyDr["xtud46"];
                label12.Text = "";

                var dr = GetHyxx();
                if (dr != null)
                {
                    label12.Text = dr["ZK"].ToString().Trim();
                }
                // A level without a discount falls back to "100", which leaves prices unchanged.
                if (string.IsNullOrEmpty(label12.Text))
                {
                    label12.Text = "100";
                }

                // Earlier lines get the new discount too, each rechecked against cost and
                // recalculated.
                foreach (DataRow dr1 in _dtRkmx.Rows)
                {
                    dr1["ZK"] = label12.Text;
                    Cbts(dr1);
                    Hj(dr1);
                }
                _bsRkmx.EndEdit();
            }
        }

        /// <summary>
        /// ZK is the percent of the price charged. With YDSQS 3, LSJG 9.99, ZK 85 and STOCK_PRICE
        /// 6: YDSJE 18, SJE 29.97, XSJE Round(4.4955, 2) = 4.50, and JE 25.47.
        /// </summary>
        private void Hj(DataRow drv)
        {
            drv["YDSJE"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YDSQS"]) *
                            ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["STOCK_PRICE"]);
            // Rounded to 2 places before the discount is taken, so the discount is worked on the
            // rounded gross.
            drv["SJE"] = decimal.Round(
                ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["YDSQS"]) *
                ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["LSJG"]), 2);
            // XSJE holds the amount taken off, not the amount charged; JE is what the grid total
            // sums.
            drv["XSJE"] = decimal.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["SJE"]) *
                                         (1 - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["ZK"]) / 100), 2);
            drv["JE"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["SJE"]) -
                         ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(drv["XSJE"]);
        }

        /// <summary>
        /// The picker gets _bsYp, already filtered by the caller to the ambiguous matches; the
        /// chosen row goes through SetDr.
        /// </summary>
        private void ShowYpSel()
        {
            FrmYpSel fyp = new FrmYpSel(_bsYp);

            if (fyp.ShowDialog() == DialogResult.OK)
            {
                SetDr(fyp.RunDr);
            }
            fyp.Dispose();
        }

        /// <summary>
        /// Points are the whole part of total divided by _iJf: 57.80 at a ratio of 10 gives 5. With
        /// no member chosen label20 is left as it was.
        /// </summary>
        private void GetHyjf()
        {
            if (!string.IsNullOrEmpty(label3.Text.Trim()))
                label20.Text = ((int)(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(label8.Text) / _iJf)).ToString();
        }

        /// <summary>
        /// Finds the member level row by the Tag set in T会员_Click; null when none matches.
        /// </summary>
        private DataRow GetHyxx()
        {
            var dr = _dtJC_HYJB.Select(string.Format("xtddBm='{0}'", Convert.ToString(label3.Tag).Replace("'", "''")));
            if (dr.Length != 0)
            {
                return dr[0];
            }
            return null;
        }

        /// <summary>
        /// Enter looks the text up first as an exact ma match, then as a marcode prefix. One hit
        /// adds a line, several open the picker, and none shows a message.
        /// </summary>
        private void MyQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                string str = MyQuery.Text.Trim();
                if (string.IsNullOrEmpty(str))
                {
                    MyQuery.Text = "";
                }
                else
                {
                    // Clears the picker filter left from an earlier lookup; Select on _dtYp does
                    // not use it, but the picker does.
                    _bsYp.RemoveFilter();
                    string filSt = string.Format(" ma='{0}'", str);
                    DataRow[] dr = _dtYp.Select(filSt);
                    // Exactly one exact match is added straight away without the dialog.
                    if (dr.Length == 1)
                    {
                        SetDr(dr[0]);
                    }
                    else if (dr.Length > 1)
                    {
                        _bsYp.Filter = filSt;
                        ShowYpSel();
                    }
                    else if (dr.Length == 0)
                    {
                        // Reached only when no exact ma matches, so a typed prefix such as "690"
                        // can still find an item.
                        filSt = string.Format(" marcode like '{0}%'", str);
                        dr = _dtYp.Select(filSt);
                        if (dr.Length == 1)
                        {
                            SetDr(dr[0]);
                        }
                        else if (dr.Length > 1)
                        {
                            _bsYp.Filter = filSt;
                            ShowYpSel();
                        }
                        else if (dr.Length == 0)
                            SkqExtensions.SkqMess.Message("没找到对应的条码");
                    }

                    // After every non-empty Enter, quantity returns to 1.00 for the next scan,
                    // whether or not an item was added.
                    MyNum.Text = "1.00";
                    MyQuery.Text = "";
                    MyQuery.Focus();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down move the current sale line without leaving the barcode box.
                e.Handled = true;
                _bsRkmx.MovePrevious();
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                _bsRkmx.MoveNext();
            }
        }

        /// <summary>
        /// Edits the current line in a dialog on the live DataRow and recalculates only on OK.
        /// </summary>
        private void T修改_Click(object sender, EventArgs e)
        {
            var drv = _bsRkmx.Current as DataRowView;
            if (drv != null)
            {
                FrmYpEdit fyp = new FrmYpEdit(drv.Row);
                if (fyp.ShowDialog() == DialogResult.OK)
                {
                    Hj(drv.Row);
                }
                fyp.Dispose();
                _bsRkmx.EndEdit();
            }
            MyQuery.Focus();
        }

        /// <summary>
        /// Deleting asks for confirmation; the grid refresh then updates the total.
        /// </summary>
        private void T删行_Click(object sender, EventArgs e)
        {
            var drv = _bsRkmx.Current as DataRowView;
            if (drv != null)
            {
                if (SkqExtensions.SkqMess.MessageOKCancel("确定删除行数据？"))
                {
                    _dtRkmx.Rows.Remove(drv.Row);
                    _bsRkmx.EndEdit();
                }
            }
            MyQuery.Focus();
        }

        /// <summary>
        /// Clears all lines after confirmation without touching member details, unlike TextEmpty.
        /// </summary>
        private void T全清_Click(object sender, EventArgs e)
        {
            if (SkqExtensions.SkqMess.MessageOKCancel("确定清空所有行数据？"))
            {
                _dtRkmx.Rows.Clear();
                _bsRkmx.EndEdit();
            }
            MyQuery.Focus();
        }

        /// <summary>
        /// Copies every line into _dtXgMx under the user's code, saves each through RunDataAdd,
        /// then clears the screen.
        /// </summary>
        private void T挂单_Click(object sender, EventArgs e)
        {
            if (_dtRkmx.Rows.Count == 0)
            {
                SkqExtensions.SkqMess.Message("请录入商品数据！");
            }
            else
            {
                // Lines copied back by T解挂 carry param1 over, so a recalled order cannot be held
                // again.
                if (!string.IsNullOrEmpty(_dtRkmx.Rows[0]["param1"].ToString().Trim()))
                {
                    SkqExtensions.SkqMess.Message("当前单据为挂单过来的数据，无法再次挂单！");
                    return;
                }

                // A single timestamp for the whole order, so all its lines share one param1
                // prefix.
                string str = ZnTcProc.MyClass.JxcMyCommon.DateTimeToString(DateTime.Now, 14);
                foreach (DataRow dr in _dtRkmx.Rows)
                {
                    DataRow dr1 = _dtXgMx.NewRow();
                    foreach (DataColumn dc in _dtRkmx.Columns)
                    {
                        var dName = dc.ColumnName.ToUpper();
                        if (dName != "RQ" && _dtXgMx.Columns.Contains(dName))
                        {
                            dr1[dName] = dr[dName];
                        }
                        dr["param1"] = string.Format("{0}\t{1}", str, _strUserBm);
                    }
                    // qxlb is set to the user code, which is the prefix Load filters on.
                    dr1["qxlb"] = _strUserBm;
                    _dtXgMx.Rows.Add(dr1);
                    _runsqlcommon.RunDataAdd(dr1);
                }
                SkqExtensions.SkqMess.Message("挂单操作完成");
                TextEmpty();
            }

            MyQuery.Focus();
        }

        /// <summary>
        /// Recall is allowed only on an empty sale, so recalled lines never mix with scanned ones.
        /// </summary>
        private void T解挂_Click(object sender, EventArgs e)
        {
            if (_dtRkmx.Rows.Count > 0)
            {
                SkqExtensions.SkqMess.Message("只能在没有商品时才能使用此功能！");
                MyQuery.Focus();
            }
            else
            {
                FrmDgd fdgd = new FrmDgd(_dtXgMx);
                if (fdgd.ShowDialog() == DialogResult.OK)
                {
                    // Selects held rows whose param1 starts with the chosen value, in rq order,
                    // and copies same-named columns except RQ into new lines.
                    DataRow[] drr = _dtXgMx.Select(string.Format("param1 like '{0}%'", fdgd.RunStrDh), "rq");
                    for (int i = 0; i < drr.Length; i++)
                    {
                        var dr = _dtRkmx.NewRow();
                        foreach (DataColumn dc in _dtRkmx.Columns)
                        {
                            var dName = dc.ColumnName.ToUpper();
                            // Lines are added without Hj, so they keep the amounts stored when
                            // held.
                            if (dName != "RQ" && _dtXgMx.Columns.Contains(dName))
                            {
                                dr[dName] = drr[i][dName];
                            }
                        }
                        _dtRkmx.Rows.Add(dr);
                    }
                    _bsRkmx.EndEdit();
                }
                fdgd.Dispose();
                MyQuery.Focus();
            }
        }

        /// <summary>
        /// Opens the cash drawer through MyPos, then returns focus to the barcode box.
        /// </summary>
        private void T钱箱_Click(object sender, EventArgs e)
        {
            mp.OpenDrawer();
            MyQuery.Focus();
        }

        /// <summary>
        /// Shows the lock dialog modally; the sale stays as it is underneath.
        /// </summary>
        private void T锁机_Click(object sender, EventArgs e)
        {
            ZnCommon.ZnForm.FrmLock fl = new ZnCommon.ZnForm.FrmLock();
            fl.ShowDialog();
            fl.Dispose();
            MyQuery.Focus();
        }

        /// <summary>
        /// Requires a warehouse and at least one line. PaymentForm gets the tables, member array,
        /// total, warehouse, guide, cashier and till code, and only an OK result clears the screen.
        /// </summary>
        private void T结帐_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtCkmc.Text))
            {
                SkqExtensions.SkqMess.Message("请选择出货仓库！");
                MyQuery.Focus();
            }
            else if (_dtRkmx.Rows.Count == 0)
            {
                SkqExtensions.SkqMess.Message("请录入商品数据！");
                MyQuery.Focus();
            }
            else
            {
                // PaymentForm reads this array by position: member id, balance, points this sale,
                // card number, accumulated points, point balance.
                string[] strHyxx = { label3.Text, label15.Text, ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(label20.Text).ToString(), label10.Text,
                    L累计积分.Text, Convert.ToString(label13.Tag)};

                // The total passed is parsed back from label8, the two-decimal sum of JE.
                PaymentForm fs = new PaymentForm(_dtXkzb, _dtRkmx, strHyxx,
                    ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(label8.Text), TxtCkmc.Text, myComboBox1.Text, _strUserXm,
                    _isAutoBox, _dtXgMx, _dtJC_HYJB, _strKt);
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    TextEmpty();
                }
                fs.Dispose();
            }
        }
    }
}
