/*
 * Takes payment for one sale. The caller hands over the header and detail table templates, the
 * member values, the total, the warehouse, the clerk and the flags. Each amount box feeds
 * Thj_TextChanged, which refreshes the due, tendered and change labels as the cashier types. The
 * save checks the tenders and clears a held bill's pending rows. It then writes the header and
 * detail rows, moves the member's card balance, points and level, updates stock, and optionally
 * prints and opens the drawer. Sound and print settings come from the local ini file on load and
 * are written back when their boxes change.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo;
using Inventory.Pos;
using SoltaRo.ZnClass;
using ZnTcProc.MyClass;
#endregion

namespace JalveNo.Forms
{
    /// <summary>
    /// Checkout dialog for one sale split across cash, bank card, stored-value card and voucher.
    /// Saving writes the header row, then the detail rows, then member balances and stock. The
    /// dialog returns OK only after a save.
    /// </summary>
    public class PaymentForm : Form
    {
        /// <summary>
        /// Runs the raw SQL statements and the header and detail row inserts during the save.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Used only to open the cash drawer after a save when _isAutoBox is set.
        /// </summary>
        private readonly MyPos mp;
        /// <summary>
        /// Print flag read from the ini file on load and kept in step with checkBox1. The save
        /// itself reads checkBox1.Checked directly.
        /// </summary>
        private bool _blPosPrint;
        /// <summary>
        /// Its TableName names the header table and also supplies the two-character prefix passed
        /// to the sale number generator.
        /// </summary>
        private readonly DataTable _dtXkzb;//销货单主表模板
        /// <summary>
        /// Sale lines. The save sums them, stamps each with the new sale number, inserts them one
        /// by one, and passes them to the stock update and the printer.
        /// </summary>
        private readonly DataTable _dtXkMx;
        /// <summary>
        /// The array reference is shared with the caller, so the balance and point entries
        /// rewritten after a save are visible to it.
        /// </summary>
        private readonly string[] _strHyA;
        /// <summary>
        /// Amount due before rounding. It bounds the save check and each stored-value validation,
        /// and feeds the due label.
        /// </summary>
        private readonly decimal _decHj;
        private readonly string _strCk;
        private readonly string _strDg;
        private readonly string _strCzy;
        private readonly bool _isAutoBox;
        /// <summary>
        /// Fixed at construction, so it caps the stored-value box but does not follow the
        /// _strHyA[1] change made by a save.
        /// </summary>
        private readonly decimal _decHyYe;
        /// <summary>
        /// Caller's list of held bills; rows for a held bill paid here are removed from it.
        /// </summary>
        private readonly DataTable _dtGd;
        /// <summary>
        /// Read once in the constructor, so the sale date is the one stored in the ini file when
        /// the dialog was created.
        /// </summary>
        private readonly string strServerRq;
        /// <summary>
        /// Member level table with point ranges, searched by GetHyjb.
        /// </summary>
        private readonly DataTable _dtHyjb;
        /// <summary>
        /// "A" or "B" makes the save deduct the card money and add points; any other value runs the
        /// opposite adjustment.
        /// </summary>
        private readonly string _strKt;
        bool _isSound;
        private IContainer components = null;
        private MyPanel myPanel1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Button ButExit;
        private Button ButSave;
        private Button ButMl;
        private CheckBox checkBox1;
        private MyTextNumBox Tdjq;
        private MyTextNumBox Tczk;
        private MyTextNumBox Tsk;
        private MyTextNumBox Txj;
        private MyTextNumBox Tml;
        private MyTextNumBox Thj;
        private MyTextBox Tbz;
        private GroupBox groupBox2;
        private Label label18;
        private Label label16;
        private Label label2;
        private Label label15;
        private Label label19;
        private Label label17;
        private GroupBox groupBox1;
        private CheckBox checkBox2;

        /// <summary>
        /// Only stores its arguments and builds the controls; values are shown on Load.
        /// </summary>
        public PaymentForm(DataTable dtXkzb, DataTable dtXkMx, string[] strHyA, decimal decHj, string strCk, string strDg,
            string strCzy, bool isAutoBox, DataTable dtGd,DataTable dtHyjb,string strKt)
        {
            _runsqlcommon = new RunSqlCommon();
            mp = new MyPos();
            strServerRq = DataPublic._znrw.IniReadN("Time", "ServerRq");

            _dtXkzb = dtXkzb;
            _dtXkMx = dtXkMx;
            _strHyA = strHyA;
            _decHj = decHj;
            _strCk = strCk;
            _strDg = strDg;
            _strCzy = strCzy;
            _isAutoBox = isAutoBox;
            // Layout of strHyA as this form uses it: [0] member code (empty for a non-member), [1]
            // stored-value balance, [2] points for this sale, [4] cumulative points, [5] point
            // balance. [3] only goes to the receipt.
            _decHyYe = DataConversion.GetValueDecimal(strHyA[1]);
            _dtGd = dtGd;
            _dtHyjb = dtHyjb;
            _strKt=strKt;

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the first paint. Thj must get its text before GetCzkValue, which reads
        /// Thj.Value.
        /// </summary>
        private void FrmSfLoad(object sender, EventArgs e)
        {
            _isSound = DataConversion.GetValueBool(DataPublic._znrw.IniReadN("Time", "IsSound"));
            // Setting Checked fires CheckBox2CheckedChanged only when the value changes, which
            // writes the same value back to the ini.
            checkBox2.Checked = _isSound;

            _blPosPrint = DataConversion.GetValueBool(DataPublic._znrw.IniReadN("Time", "_blPosPrint"));
            // If the ini value differs from the unchecked default, this fires
            // CheckBox1CheckedChanged, so opening the dialog can also write the print setting to
            // the database.
            checkBox1.Checked = _blPosPrint;
            // Setting Thj's text raises Thj_TextChanged, which fills the three summary labels for
            // the first time.
            Thj.Text = _decHj.ToString();
            GetCzkValue();
        }

        /// <summary>
        /// 获取储值卡金额为本单可抵扣金额
        /// </summary>
        private void GetCzkValue()
        {
            // Prefills stored-value payment with the smaller of the card balance and the amount
            // due. A zero or negative balance disables the field. Example: balance 50, total 80
            // gives 50 by card and 30 in cash. Balance 200, total 80, rounding 0.50 gives 79.50.
            if (_decHyYe <= 0)
            {
                // With the box disabled, no stored-value amount can be typed for a non-member or
                // an empty card.
                Tczk.Enabled = false;
            }
            else if (_decHyYe <= _decHj)
            {
                Tczk.Text = _decHyYe.ToString();
            }
            else
            {
                // Uses the rounded amount, so rounding chosen before this call lowers the card
                // prefill.
                Tczk.Text = (Thj.Value - Tml.Value).ToString();
            }
            // Each Text assignment above has already refreshed the labels; this fills cash with
            // whatever the prefill leaves.
            Txj.Text = GetXj().ToString();
        }

        /// <summary>
        /// 计算显示现金
        /// </summary>
        private decimal GetXj()
        {
            // Negative when tenders exceed the amount due. Only Txj_Validated rejects a negative
            // cash value.
            return Thj.Value - Tml.Value - Tsk.Value - Tczk.Value - Tdjq.Value;
        }

        private void CheckBox1CheckedChanged(object sender, EventArgs e)
        {
            // The print setting is kept both in the database and in the local ini file.
            _runsqlcommon.ExecuteNonQuery(string.Format("UPDATE {0} SET xtA06='{1}'", "znaa06",
                checkBox1.Checked.ToString()));
            DataPublic._znrw.IniWriteN("Time", "_blPosPrint", checkBox1.Checked);
            _blPosPrint = checkBox1.Checked;
        }

        /// <summary>
        /// Runs once the form is visible; Refresh paints it before any sound call starts.
        /// </summary>
        private void FrmSfShown(object sender, EventArgs e)
        {
            Txj.Focus();
            Refresh();
            if (_isSound)
            {
                // Plays the due amount from label15 through the same handler as the label2 click.
                Label2Click(sender, e);
            }
        }

        private void ButMl_Click(object sender, EventArgs e)
        {
            // The input form gets the unrounded total, and its RunDec becomes the rounding amount
            // only when it closes with OK.
            var fsf_ml = new AmountInputForm(_decHj);
            if (fsf_ml.ShowDialog() == DialogResult.OK)
            {
                Tml.Text = fsf_ml.RunDec.ToString();
            }
            // Disposed by hand because a form shown with ShowDialog is not disposed when it
            // closes.
            fsf_ml.Dispose();
            // Re-run after rounding changes, so the stored-value prefill and cash match the new
            // amount due.
            GetCzkValue();
            Txj.Text = GetXj().ToString();
            Txj.Focus();
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which picks the dialog result from ButSave's state.
            Close();
        }

        //快捷键
        private void FrmSf_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whichever box has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    ButExit_Click(sender, new EventArgs());
                    break;
                case Keys.F3:
                    // A saved sale (ButSave disabled) is not saved again.
                    if (ButSave.Enabled) ButSave_Click(sender, new EventArgs());
                    break;
                case Keys.F4:
                    ButMl_Click(sender, new EventArgs());
                    break;
                case Keys.F5:
                    Txj.Focus();
                    break;
                case Keys.F6:
                    Tsk.Focus();
                    break;
                case Keys.F7:
                    Tczk.Focus();
                    break;
                case Keys.F8:
                    Tdjq.Focus();
                    break;
                case Keys.F9:
                    Tbz.Focus();
                    break;
                case Keys.F10:
                    // Toggling runs CheckBox1CheckedChanged, so F10 also saves the print setting
                    // to the database and the ini file.
                    checkBox1.Checked = !checkBox1.Checked;
                    break;
                case Keys.F11:
                    // Plays the due amount.
                    Label2Click(sender, e);
                    break;
                case Keys.F12:
                    // Plays the tendered amount and, when positive, the change.
                    Label17Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// In InitializeComponent only Tczk's Validated event is wired to this handler.
        /// </summary>
        private void Tczk_Validated(object sender, EventArgs e)
        {
            // Checks run in order: negative, then above card balance (Tczk only), then above the
            // total. A rejected value is reset to 0 and focus stays in the box.
            var me = (MyTextNumBox)sender;
            // A rejected value goes back to "0"; the new text raises Thj_TextChanged, so the
            // labels update at once.
            if (me.Value < 0)
            {
                SkqMess.Message("请输入大于0的数！");
                me.Text = "0";
                me.Focus();
            }
            else if (me.Name == "Tczk" && me.Value > _decHyYe)
            {
                SkqMess.Message("储值卡金额不能大于储值卡余额！");
                me.Text = "0";
                me.Focus();
            }
            else if (me.Value > _decHj)
            {
                SkqMess.Message("储值卡不能大于应收金额！");
                me.Text = "0";
                me.Focus();
            }
            else
                Txj.Text = GetXj().ToString();
        }

        private void Txj_Validated(object sender, EventArgs e)
        {
            // Only negatives are rejected. Cash above the amount due is allowed and shows as
            // change.
            if (Txj.Value < 0)
            {
                SkqMess.Message("请输入大于0的数！");
                Txj.Text = "0";
                Txj.Focus();
            }
        }

        /// <summary>
        /// Shared by every amount box. label15 is due after rounding, label16 is tendered and
        /// label18 is change. Example: total 100, rounding 0.50, cash 50, card 50 gives 99.50,
        /// 100.00 and 0.50.
        /// </summary>
        private void Thj_TextChanged(object sender, EventArgs e)
        {
            // Runs on each keystroke as well as on each Text set by code. The sender is cast to
            // MyTextNumBox, so only those boxes may be wired here.
            var me = (MyTextNumBox)sender;
            if (me.Value < 0)
            {
                // Setting Text raises this handler again with 0.
                me.Text = "0";
            }
            // Uses _decHj rather than Thj.Value. The f2 format fixes two decimals, which the
            // change line later parses back.
            label15.Text = (_decHj - Tml.Value).ToString("f2");
            label16.Text = (Txj.Value + Tsk.Value + Tczk.Value + Tdjq.Value).ToString("f2");
            // Reads label15 and label16 back, so both must be set before this line.
            label18.Text = (DataConversion.GetValueDecimal(label16.Text) - DataConversion.GetValueDecimal(label15.Text)).ToString("f2");
        }

        /// <summary>
        /// Also reached by F3 while the button is enabled. Nothing is written until both checks
        /// pass.
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            // Example: total 100, card 30 and cash 80 give 110, which passes; the change label
            // shows 10.00.
            var ddsk = Tml.Value + Txj.Value + Tsk.Value + Tczk.Value + Tdjq.Value;
            // Rounding counts toward the total here. Example: total 100, rounding 0.50, cash 99.50
            // passes.
            if (ddsk < _decHj)
            {
                SkqMess.Message("实收金额小于本单金额！");
                Txj.Focus();
                return;
            }
            // Non-cash tenders may not exceed the amount due after rounding, so any change can
            // only come from cash. Example: due 99.50, card 100 is rejected.
            if (Tsk.Value + Tczk.Value + Tdjq.Value > DataConversion.GetValueDecimal(label15.Text))
            {
                // Returns without moving focus, so the cashier stays in whichever box was active.
                SkqMess.Message("非现金收款超出总额！");
                return;
            }
            // The first detail row decides whether this is a held bill, so the detail table must
            // have at least one row.
            var strxsd = _dtXkMx.Rows[0]["zbud13"].ToString().Trim();
            //如果是买单，删除买单对应记录
            if (!string.IsNullOrEmpty(strxsd))
            {
                // A held bill's pending rows are deleted from the database and from _dtGd, so the
                // caller's list matches the database.
                _runsqlcommon.ExecuteNonQuery(string.Format("DELETE FROM xs20 WHERE xsudwxbm='{0}'", strxsd.Replace("'", "''")));

                // The local list is filtered on its own column jxcudwxbm.
                DataRow[] dr = _dtGd.Select(string.Format("jxcudwxbm='{0}'", strxsd));
                // Select returns its matches as an array first, so removing rows inside the loop
                // does not disturb the enumeration.
                foreach (DataRow cs in dr)
                {
                    _dtGd.Rows.Remove(cs);
                }
            }


            // Expects a server date of at least 8 characters as yyyyMMdd and rebuilds it as
            // yyyy-MM-dd.
            var strrq = String.Format("{0}-{1}-{2}", strServerRq.Substring(0, 4), strServerRq.Substring(4, 2),
                strServerRq.Substring(6, 2));
            // NewRow gives the template's columns. The row is handed to RunDataAdd without being
            // added to _dtXkzb.Rows, but its Table still points at the template for GetPrintHs.
            var rowZb = _dtXkzb.NewRow();
            rowZb["xsudkhbh"] = _strHyA[0];
            // The next sale number comes from the table name's first two characters, the number
            // column and the table name; every detail row copies it below.
            rowZb["xsudxsdbh"] = ZnGeneralSql.GetXlh(_dtXkzb.TableName.Substring(0, 2), "xsudxsdbh", _dtXkzb.TableName);
            rowZb["xsrq"] = strrq;
            rowZb["ckmc"] = _strCk;
            rowZb["xsudywydm"] = _strDg;
            // An empty filter string makes Compute sum over every detail row.
            rowZb["KcL"] = _dtXkMx.Compute("SUM(YDSQS)", "");
            rowZb["kcje"] = _dtXkMx.Compute("SUM(je)", "");
            rowZb["zyfl"] = _decHj;//xsudZHJE
            rowZb["zyD1"] = Tml.Value;
            // Same sum as kcje.
            rowZb["yyslr"] = _dtXkMx.Compute("SUM(je)", "");//应收金额
            // Cash is saved as the remainder after rounding and non-cash tenders, not as the
            // amount typed in Txj, so change handed back is not recorded as cash.
            rowZb["SSJE"] = GetXj();//xsudXJJe
            rowZb["kcdj"] = Tsk.Value;//xsudShkJe
            rowZb["jjfyje"] = Tczk.Value;//xsudCzkJz
            rowZb["jfljM"] = Tdjq.Value;//xsudDjqJz
            rowZb["xsudBz"] = Tbz.Text.Trim();
            rowZb["acctname"] = _strCzy;
            // Points earned by this sale.
            rowZb["bbh"] = _strHyA[2];
            // Local clock time, unlike xsrq, which comes from the stored server date.
            rowZb["UpdateTime"] = JxcMyCommon.DateTimeToString(DateTime.Now, 19);
            rowZb["zbud40"] = _dtXkMx.Compute("SUM(YDSJE)", "");
            // The header is saved first; each detail row then takes the header's number as its zbud13.
            _runsqlcommon.RunDataAdd(rowZb);

            for (var i = 0; i < _dtXkMx.Rows.Count; i++)
            {
                // Overwrites the held-bill number that strxsd read from the first row, so that
                // read has to come before this loop.
                _dtXkMx.Rows[i]["zbud13"] = rowZb["xsudxsdbh"];//销售单号[XsudXsdBH], 
                _runsqlcommon.RunDataAdd(_dtXkMx.Rows[i]);
            }
            //如果是会员重新计算会员积分余额已经积分累计
            if (!string.IsNullOrEmpty(_strHyA[0]))
            {
                // Level is looked up from cumulative points plus this sale's points.
                var hyjf = DataConversion.GetValueInt(_strHyA[4])+DataConversion.GetValueInt(_strHyA[2]);
                // A sale at a till (A, B) takes the card payment off the balance and adds the points.
                if(_strKt=="A" || _strKt=="B")
                {
                    // Both member tables are updated in one batch: the stored-value amount is
                    // deducted and this sale's points are added.
                    _runsqlcommon.ExecuteNonQuery(string.Format(
                        "UPDATE xt12 SET xtud14=xtud14-{2},xtud16='{3}' WHERE xtud13='{0}';UPDATE xt10 SET xtud14=xtud14-{2},xtud46=xtud46+{1},xtudJfje=xtudJfje+{1},xtjbmc='{4}' WHERE xtud13='{0}'",
                        _strHyA[0].Replace("'", "''"), DataConversion.GetValueDecimal(_strHyA[2]), Tczk.Value, strrq,
                        GetHyjb(hyjf).Replace("'", "''")));
                    // The in-memory member values are updated so the receipt prints balances after
                    // the sale.
                    _strHyA[1] = (DataConversion.GetValueDecimal(_strHyA[1]) - Tczk.Value).ToString();
                    // Both point entries rise by this sale's points, matching the SQL just run.
                    _strHyA[4] = (DataConversion.GetValueDecimal(_strHyA[4]) + DataConversion.GetValueDecimal(_strHyA[2])).ToString();//累积积分
                    _strHyA[5] = (DataConversion.GetValueDecimal(_strHyA[5]) + DataConversion.GetValueDecimal(_strHyA[2])).ToString();//余额积分

                }
                else
                {
                    // Any other _strKt value runs the mirror image: the card amount is added back
                    // and the points are subtracted. The level still comes from hyjf, which
                    // includes this sale's points.
                    _runsqlcommon.ExecuteNonQuery(string.Format(
                        "UPDATE xt12 SET xtud14=xtud14+{2},xtud16='{3}' WHERE xtud13='{0}';UPDATE xt10 SET xtud14=xtud14+{2},xtud46=xtud46-{1},xtudJfje=xtudJfje-{1},xtjbmc='{4}' WHERE xtud13='{0}'",
                        _strHyA[0].Replace("'", "''"), DataConversion.GetValueDecimal(_strHyA[2]), Tczk.Value, strrq,
                        GetHyjb(hyjf).Replace("'", "''")));
                    // The in-memory values move the same way, so the receipt matches the database.
                    _strHyA[1] = (DataConversion.GetValueDecimal(_strHyA[1]) + Tczk.Value).ToString();
                    _strHyA[4] = (DataConversion.GetValueDecimal(_strHyA[4]) - DataConversion.GetValueDecimal(_strHyA[2])).ToString();//累积积分
                    _strHyA[5] = (DataConversion.GetValueDecimal(_strHyA[5]) - DataConversion.GetValueDecimal(_strHyA[2])).ToString();//余额积分
                }
            }



            // Stock is reduced only after the sale rows are written.
            JxcClass.KcUpdate(_dtXkMx, _strCk, "");
            // Reads the box at save time, so pressing F10 just before F3 takes effect for this
            // sale.
            if (checkBox1.Checked)
            {
                // The receipt map is built after the member update, so it carries post-sale
                // balances.
                ZnGeneral.MyPrint(_dtXkMx, 81,GetPrintHs(rowZb));
            }
           
            if (_isAutoBox)
            {
                mp.OpenDrawer();
            }

            // A disabled ButSave marks the sale as done: it blocks a second save and makes
            // FormClosing return OK.
            groupBox1.Enabled = false;
            // Disabling rounding as well keeps the amount due fixed once the sale is written.
            ButMl.Enabled = false;
            ButSave.Enabled = false;

            // With focus on the exit button, Enter closes the dialog, and FormClosing then returns
            // OK.
            ButExit.Focus();
        }

        /// <summary>
        /// 赋零售打印值
        /// </summary>
        private Hashtable GetPrintHs(DataRow drZb)
        {
            // Starts from the library's map of the header row, then adds or overwrites six member
            // entries from _strHyA and drops four keys before printing.
            Hashtable hsPrint = JxcMyCommon.GetPrintHs(drZb.Table.TableName, drZb);
            SetHsValue(ref hsPrint, "xsudHyBh", _strHyA[0]);
            SetHsValue(ref hsPrint, "xsudCzkyE", _strHyA[1]);
            SetHsValue(ref hsPrint, "xsudJfud", _strHyA[2]);
            SetHsValue(ref hsPrint, "xsudJfmx", _strHyA[3]);
            SetHsValue(ref hsPrint, "xtudJfje", _strHyA[4]);
            SetHsValue(ref hsPrint, "xtudJfye", _strHyA[5]);

            hsPrint.Remove("xsudHkje");
            hsPrint.Remove("xsudHkbz");
            hsPrint.Remove("xsudwxbm");
            hsPrint.Remove("xsudpsbz");
           

            return hsPrint;
        }

        /// <summary>
        /// Adds the key, or replaces its value when present; Hashtable.Add alone throws on an
        /// existing key.
        /// </summary>
        private void SetHsValue(ref Hashtable hsPrint, string strkey, string strvalue)
        {
            if (hsPrint.ContainsKey(strkey))
            {
                hsPrint[strkey] = strvalue;
                return;
            }
            hsPrint.Add(strkey, strvalue);
        }

        /// <summary>
        /// Ranges are inclusive and the first matching row wins. With no match, a message is shown
        /// and an empty level is written.
        /// </summary>
        private string GetHyjb(int iLjjf)
        {
            // Example: with ranges 0-999 and 1000-4999, a sale taking the member to 1200 points
            // returns the second row's xtddBm.
            foreach (DataRow row in _dtHyjb.Rows)
            {
                if (iLjjf >= DataConversion.GetValueInt(row["xtddJfMin"]) && iLjjf <= DataConversion.GetValueInt(row["xtddJfMax"]))
                {
                    return row["xtddBm"].ToString().Trim();
                }
            }
            // Reached after the header and detail rows are already saved; the empty string then
            // goes into xtjbmc.
            SkqMess.Message(string.Format("会员积分为：{0}，无对应会员级别，请核查", iLjjf));
            return "";
        }

        /// <summary>
        /// Runs for Esc, the exit button and the window's close box alike, since each ends in
        /// Close.
        /// </summary>
        private void FrmSfFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing before a successful save returns Cancel.
            DialogResult = ButSave.Enabled ? DialogResult.Cancel : DialogResult.OK;
        }

        /// <summary>
        /// Plays a fixed clip, then the clip RmbDx names for the due amount in label15.
        /// </summary>
        private void Label2Click(object sender, EventArgs e)
        {
            if (_isSound)
            {
                ZnGeneral.SoundPlay1("Value\\Money\\找零");
                ZnGeneral.SoundPlay1("Value\\Money\\" + ZnGeneral.RmbDx(DataConversion.GetValueDecimal(label15.Text)));
            }
        }

        /// <summary>
        /// Reads the label texts rather than the boxes, so it announces whatever Thj_TextChanged
        /// last displayed.
        /// </summary>
        private void Label17Click(object sender, EventArgs e)
        {
            if (_isSound)
            {
                var dec=DataConversion.GetValueDecimal(label16.Text);
                // Only positive amounts are announced.
                if (dec > 0)
                {
                    ZnGeneral.SoundPlay1("Value\\Money\\实收");
                    ZnGeneral.SoundPlay1("Value\\Money\\" + ZnGeneral.RmbDx(dec));
                    // An exact payment leaves change at zero, so only the tendered amount is
                    // played.
                    var dec1 = DataConversion.GetValueDecimal(label18.Text);
                    if (dec1 > 0)
                    {
                        ZnGeneral.SoundPlay1("Value\\Money\\找零");
                        ZnGeneral.SoundPlay1("Value\\Money\\" + ZnGeneral.RmbDx(dec1));
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the print box, this setting is stored only in the ini file.
        /// </summary>
        private void CheckBox2CheckedChanged(object sender, EventArgs e)
        {
            DataPublic._znrw.IniWriteN("Time", "IsSound", checkBox2.Checked);
            _isSound = checkBox2.Checked;
        }

        private void Txj_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through untouched to the box and to FrmSf_KeyDown.
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the cash box announces the amount tendered and the change.
                Label17Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer container on an explicit Dispose, then lets the base form release
        /// its controls.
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
        /// Builds the layout and wires each handler. Thj and Tml are read-only, so rounding changes
        /// only through ButMl. KeyPreview lets FrmSf_KeyDown see keys before the focused box.
        /// </summary>
        private void InitializeComponent()
        {
            myPanel1 = new MyPanel();
            groupBox2 = new GroupBox();
            label18 = new Label();
            checkBox2 = new CheckBox();
            label16 = new Label();
            label2 = new Label();
            checkBox1 = new CheckBox();
            label15 = new Label();
            label19 = new Label();
            label17 = new Label();
            groupBox1 = new GroupBox();
            Thj = new MyTextNumBox();
            Tml = new MyTextNumBox();
            Tbz = new MyTextBox();
            Tdjq = new MyTextNumBox();
            Tczk = new MyTextNumBox();
            Tsk = new MyTextNumBox();
            Txj = new MyTextNumBox();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            ButExit = new Button();
            ButSave = new Button();
            ButMl = new Button();
            myPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.FromArgb(223, 237, 255);
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(groupBox2);
            myPanel1.Controls.Add(groupBox1);
            myPanel1.Controls.Add(ButExit);
            myPanel1.Controls.Add(ButSave);
            myPanel1.Controls.Add(ButMl);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(431, 360);
            myPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.BackgroundImage = Properties.Resources.tool;
            groupBox2.BackgroundImageLayout = ImageLayout.Stretch;
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(checkBox2);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(checkBox1);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(label19);
            groupBox2.Controls.Add(label17);
            groupBox2.Location = new Point(263, 13);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(154, 287);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "";
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("", 24F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label18.ForeColor = Color.Red;
            label18.Location = new Point(11, 203);
            label18.Name = "label18";
            // 40 high: Mono draws a label's line only where it fits whole, and a 24pt bold line
            // is 38 px, whatever the font's name.
            label18.Size = new Size(136, 40);
            label18.TabIndex = 23;
            label18.Text = "";
            label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.BackColor = Color.Transparent;
            checkBox2.Location = new Point(25, 246);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(99, 21);
            checkBox2.TabIndex = 24;
            checkBox2.Text = "";
            checkBox2.UseVisualStyleBackColor = false;
            checkBox2.CheckedChanged += CheckBox2CheckedChanged;
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("", 24F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label16.ForeColor = Color.FromArgb(0, 0, 192);
            label16.Location = new Point(11, 129);
            label16.Name = "label16";
            label16.Size = new Size(136, 40);
            label16.TabIndex = 22;
            label16.Text = "";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Image = Properties.Resources.jbsound;
            label2.ImageAlign = ContentAlignment.MiddleRight;
            label2.Location = new Point(23, 35);
            label2.Name = "label2";
            label2.Size = new Size(102, 19);
            label2.TabIndex = 17;
            label2.Text = "";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.Click += Label2Click;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.BackColor = Color.Transparent;
            checkBox1.Location = new Point(25, 266);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(103, 21);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += CheckBox1CheckedChanged;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("", 24F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label15.ForeColor = Color.Green;
            label15.Location = new Point(11, 55);
            label15.Name = "label15";
            label15.Size = new Size(136, 40);
            label15.TabIndex = 18;
            label15.Text = "";
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Location = new Point(23, 183);
            label19.Name = "label19";
            label19.Size = new Size(56, 17);
            label19.TabIndex = 21;
            label19.Text = "";
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.Image = Properties.Resources.jbsound;
            label17.ImageAlign = ContentAlignment.MiddleRight;
            label17.Location = new Point(23, 109);
            label17.Name = "label17";
            label17.Size = new Size(102, 19);
            label17.TabIndex = 19;
            label17.Text = "";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            label17.Click += Label17Click;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.BackgroundImage = Properties.Resources.tool;
            groupBox1.BackgroundImageLayout = ImageLayout.Stretch;
            groupBox1.Controls.Add(Thj);
            groupBox1.Controls.Add(Tml);
            groupBox1.Controls.Add(Tbz);
            groupBox1.Controls.Add(Tdjq);
            groupBox1.Controls.Add(Tczk);
            groupBox1.Controls.Add(Tsk);
            groupBox1.Controls.Add(Txj);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label8);
            groupBox1.Location = new Point(10, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(244, 288);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "";
            // 
            // Thj
            // 
            Thj.BackColor = Color.White;
            Thj.DecimalLength = 2;
            Thj.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Thj.ForeColor = Color.Red;
            Thj.Location = new Point(88, 28);
            Thj.Name = "Thj";
            Thj.ReadOnly = true;
            Thj.Size = new Size(103, 32);
            Thj.TabIndex = 0;
            Thj.Text = "";
            Thj.Version = "";
            Thj.TextChanged += Thj_TextChanged;
            // 
            // Tml
            // 
            Tml.BackColor = Color.White;
            Tml.DecimalLength = 2;
            Tml.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Tml.ForeColor = Color.Red;
            Tml.Location = new Point(88, 64);
            Tml.Name = "Tml";
            Tml.ReadOnly = true;
            Tml.Size = new Size(103, 32);
            Tml.TabIndex = 1;
            Tml.Text = "";
            Tml.Version = "";
            Tml.TextChanged += Thj_TextChanged;
            // 
            // Tbz
            // 
            Tbz.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Tbz.Location = new Point(88, 244);
            Tbz.Name = "Tbz";
            Tbz.Size = new Size(103, 29);
            Tbz.TabIndex = 6;
            // 
            // Tdjq
            // 
            Tdjq.DecimalLength = 2;
            Tdjq.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Tdjq.ForeColor = Color.Black;
            Tdjq.Location = new Point(88, 208);
            Tdjq.Name = "Tdjq";
            Tdjq.Size = new Size(103, 32);
            Tdjq.TabIndex = 5;
            Tdjq.Text = "";
            Tdjq.Version = "";
            Tdjq.TextChanged += Thj_TextChanged;
            // 
            // Tczk
            // 
            Tczk.DecimalLength = 2;
            Tczk.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Tczk.ForeColor = Color.Black;
            Tczk.Location = new Point(88, 172);
            Tczk.Name = "Tczk";
            Tczk.Size = new Size(103, 32);
            Tczk.TabIndex = 4;
            Tczk.Text = "";
            Tczk.Version = "";
            Tczk.TextChanged += Thj_TextChanged;
            Tczk.Validated += Tczk_Validated;
            // 
            // Tsk
            // 
            Tsk.DecimalLength = 2;
            Tsk.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Tsk.ForeColor = Color.Black;
            Tsk.Location = new Point(88, 136);
            Tsk.Name = "Tsk";
            Tsk.Size = new Size(103, 32);
            Tsk.TabIndex = 3;
            Tsk.Text = "";
            Tsk.Version = "";
            Tsk.TextChanged += Thj_TextChanged;
            // 
            // Txj
            // 
            Txj.DecimalLength = 2;
            Txj.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Txj.ForeColor = Color.Black;
            Txj.Location = new Point(88, 100);
            Txj.Name = "Txj";
            Txj.Size = new Size(103, 32);
            Txj.TabIndex = 2;
            Txj.Text = "";
            Txj.Version = "";
            Txj.TextChanged += Thj_TextChanged;
            Txj.KeyDown += Txj_KeyDown;
            Txj.Validated += Txj_Validated;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label1.Location = new Point(21, 35);
            label1.Name = "label1";
            label1.Size = new Size(61, 19);
            label1.TabIndex = 0;
            label1.Text = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label3.Location = new Point(21, 71);
            label3.Name = "label3";
            label3.Size = new Size(61, 19);
            label3.TabIndex = 2;
            label3.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label4.Location = new Point(21, 107);
            label4.Name = "label4";
            label4.Size = new Size(61, 19);
            label4.TabIndex = 3;
            label4.Text = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label5.Location = new Point(21, 143);
            label5.Name = "label5";
            label5.Size = new Size(61, 19);
            label5.TabIndex = 4;
            label5.Text = "";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label6.Location = new Point(21, 179);
            label6.Name = "label6";
            label6.Size = new Size(56, 19);
            label6.TabIndex = 5;
            label6.Text = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label7.Location = new Point(21, 215);
            label7.Name = "label7";
            label7.Size = new Size(56, 19);
            label7.TabIndex = 6;
            label7.Text = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label8.Location = new Point(21, 250);
            label8.Name = "label8";
            label8.Size = new Size(61, 19);
            label8.TabIndex = 7;
            label8.Text = "";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(196, 108);
            label9.Name = "label9";
            label9.Size = new Size(29, 17);
            label9.TabIndex = 11;
            label9.Text = "";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(196, 144);
            label10.Name = "label10";
            label10.Size = new Size(29, 17);
            label10.TabIndex = 12;
            label10.Text = "";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(196, 180);
            label11.Name = "label11";
            label11.Size = new Size(29, 17);
            label11.TabIndex = 13;
            label11.Text = "";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(196, 216);
            label12.Name = "label12";
            label12.Size = new Size(29, 17);
            label12.TabIndex = 14;
            label12.Text = "";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(196, 251);
            label13.Name = "label13";
            label13.Size = new Size(29, 17);
            label13.TabIndex = 15;
            label13.Text = "";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Location = new Point(196, 72);
            label14.Name = "label14";
            label14.Size = new Size(29, 17);
            label14.TabIndex = 16;
            label14.Text = "";
            // 
            // ButExit
            // 
            ButExit.AutoSize = true;
            ButExit.Location = new Point(280, 319);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(90, 27);
            ButExit.TabIndex = 4;
            ButExit.Text = "";
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += ButExit_Click;
            // 
            // ButSave
            // 
            ButSave.AutoSize = true;
            ButSave.Location = new Point(60, 319);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(90, 27);
            ButSave.TabIndex = 2;
            ButSave.Text = "";
            ButSave.UseVisualStyleBackColor = true;
            ButSave.Click += ButSave_Click;
            // 
            // ButMl
            // 
            ButMl.AutoSize = true;
            ButMl.Location = new Point(170, 319);
            ButMl.Name = "ButMl";
            ButMl.Size = new Size(90, 27);
            ButMl.TabIndex = 3;
            ButMl.Text = "";
            ButMl.UseVisualStyleBackColor = true;
            ButMl.Click += ButMl_Click;
            // 
            // PaymentForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(431, 360);
            Controls.Add(myPanel1);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PaymentForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            FormClosing += FrmSfFormClosing;
            Load += FrmSfLoad;
            Shown += FrmSfShown;
            KeyDown += FrmSf_KeyDown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
