/*
 * Runs the checkout for one sale. On Load it sums the line table's 实折金额 column into the total,
 * pre-fills the stored-value tender from the member's balance and leaves cash as the remainder.
 * Every amount box shares ThjTextChanged, which redraws the due, received and change labels, and
 * Save later reads those label texts back as numbers. The Validated handlers and Save check the
 * tenders against the stored-value balance, the usable points and the total before anything is
 * written. Save then writes the header, the lines, the member row, the log rows, the promotion
 * stock and the per-item stored quantities, in that order, and prints last. The member row, the
 * cached log tables and the total are fields shared by these steps, so Load has to run before
 * Save.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;
using SkqExtensions;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// Checkout dialog for one sale. It shows the amount due and the change, saves the sale header
    /// and lines, and for a member also updates points, stored-value balance, level and the
    /// movement logs. IsSave becomes true only after a completed save.
    /// </summary>
    public class SalePaymentForm : Form
    {
        /// <summary>
        /// Every insert, edit, delete and update that this form issues goes through this helper,
        /// while reads go through MySql.GetDataTable.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Save resets this to false before its checks, so a save that fails a check leaves it
        /// false.
        /// </summary>
        public bool IsSave { get; set; }
        private bool _blPosPrint;//当前窗口打印标志
        readonly DataTable _dtHyZb;	//表头
        readonly DataTable _dtHyMx;	//表体
        DataRow _drHyxxb;
        /// <summary>
        /// Holds the member's stored-value balance as read when the tenders are pre-filled.
        /// TczkValidated checks against this copy, while Save checks again against the reloaded
        /// member row.
        /// </summary>
        private decimal _decCzk = 0;//储值卡
        /// <summary>
        /// Holds the sale total, set once on Load from the line table. Each single tender and the
        /// sum of all tenders are checked against it.
        /// </summary>
        private decimal _decHj = 0;
        readonly string _strBz;
        DataTable _dtHyjb;//会员级别
        private bool _isSound = false;//是否发声
        DataTable _dtYpxxb;
        /// <summary>
        /// Sets the amount of the due total that earns one point. A value of zero or less turns off
        /// earning in Save.
        /// </summary>
        private readonly int _iJfbz;
        //积分表
        DataTable _dtJcHyjfb = null;
        //积分兑现表
        DataTable _dtJcHyjfdx = null;
        /// <summary>
        /// Read by index as point settings. [0] enables earning, [1] is the minimum lifetime spend
        /// for earning, [6] enables redemption, and [7] is the points-per-unit rate used by
        /// redemption. Redemption is off when [7] is 0.
        /// </summary>
        readonly string[] _strJfcsA;
        //储值余额表
        DataTable _dtJcHyczbyy = null;
        //存储余额表
        DataTable _dtJcHyjcbyy = null;

        /// <summary>
        /// Load forces this to false when no member row was passed. Every member-only step later
        /// checks this flag.
        /// </summary>
        bool _isHy = false;
        /// <summary>
        /// Written into the header's flag column and into the receipt's "flag" value.
        /// </summary>
        private string _strBm;
        /// <summary>
        /// Printed on the receipt as the salesperson's name.
        /// </summary>
        private string _strXm;

        private IContainer components = null;
        private MyPanel myPanel1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label label14;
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
        private MyTextNumBox Tyf;
        private MyTextNumBox Thj;
        private GroupBox groupBox2;
        private Label label18;
        private Label label16;
        private Label label2;
        private Label label15;
        private Label label19;
        private Label label17;
        private GroupBox groupBox1;
        private MyTextNumBox Tjf;
        private Label label22;
        private Label label23;
        private Label label8;
        private CheckBox checkBox2;

        /// <summary>
        /// The ref tables are only copied into fields. Tables that this form loads later, when one
        /// was passed as null, stay in the fields and never reach the caller's variables.
        /// </summary>
        public SalePaymentForm(DataTable dtHyZb, DataTable dtHyMx, DataRow drHyxxb, string strBz,
                       ref DataTable dtHyjb, ref DataTable dtYpxxb, int iJfbz, string[] strJfcsA, 
                       ref DataTable dtJcHyjfb, ref DataTable dtJcHyjfdx,
                       ref DataTable dtJcHyczbyy, ref DataTable dtJcHyjcbyy, bool isHy, string strBm, string strXm)
        {
            // The controls must exist before any field is set, because the later handlers read
            // both.
            InitializeComponent();
            _strBm = strBm;
            _isHy = isHy;
            _dtHyZb = dtHyZb;
            _dtHyMx = dtHyMx;
            _drHyxxb = drHyxxb;
            _strBz = strBz;
            // May arrive as null. Load then queries ihy_org_class, and GetHyjb depends on that
            // table.
            _dtHyjb = dtHyjb;
            _dtYpxxb = dtYpxxb;
            _iJfbz = iJfbz;
            _strJfcsA = strJfcsA;
            _dtJcHyjfb = dtJcHyjfb;
            _dtJcHyjfdx = dtJcHyjfdx;
            _dtJcHyczbyy = dtJcHyczbyy;
            _dtJcHyjcbyy = dtJcHyjcbyy;
            // Renamed so that later code can tell the line table by the name "HyMx".
            dtHyMx.TableName = "HyMx";
            _strXm = strXm;
        }

        private void SalePaymentFormLoad(object sender, EventArgs e)
        {
            // Without a member row, the sale is handled as a non-member sale, even if the caller
            // passed isHy = true.
            if (_drHyxxb == null)
            {
                _isHy = false;
            }
            IsSave = false;
            if (_dtHyjb == null)
            {
                // Loaded only when the caller gave none. Later calls to GetHyjb reuse this table.
                _dtHyjb = MySql.GetDataTable("select * from ihy_org_class");
            }

            // Print and sound flags come from the local ini file, so each counter keeps its own
            // setting.
            _blPosPrint = DataConversion.GetValueBool(DataPublic._znrw.IniReadN("打印", "逐项打印"));
            checkBox1.Checked = _blPosPrint;
            _isSound = DataConversion.GetValueBool(DataPublic._znrw.IniReadN("打印", "结算发声"));
            checkBox2.Checked = _isSound;
            //总计实价合计从表体求得
            _decHj = DataConversion.GetValueDecimal(_dtHyMx.Compute("sum(实折金额)", ""));
            //明细表合计和总表的合计即实价合计相同
            Thj.Text = _decHj.ToString();
            //判断是否启用积分，仅当会员进行销售时才会积分
            if (DataConversion.GetValueBool(_strJfcsA[6]) && DataConversion.GetValueInt(_strJfcsA[7]) != 0 && _isHy)
            {
                Tjf.Enabled = true;
                // Shows the points-per-unit rate and the member's usable points, jyjf, read from
                // the member row passed in.
                label8.Text = string.Format("[{0}:积分抵现]剩余积分:{1}", _strJfcsA[7], _drHyxxb["jyjf"]);//显示积分
            }
            else
            {
                //会员不进行三方营销处理，则积分抵现为0
                Tjf.Enabled = false;
                label8.Text = "[积分抵现] 剩余积分:";//显示积分
            }
            // Runs after Thj is set, because the stored-value default and the cash remainder are
            // both computed from Thj.Value.
            TczkValue();
        }
        /// <summary>
        /// 实价合计-找零等于应付;真正付的金额应该是实价合计-找零
        /// </summary>
        private void TczkValue()
        {
            // Stored value pre-fills as much as it can cover. For example, a balance of 80 on a
            // total of 120 fills 80, and a balance of 200 fills only the total less the
            // rounding-off.
            _decCzk = _isHy ? DataConversion.GetValueDecimal(_drHyxxb["czye"]) : 0;
            //如果储值卡为零则不允许储值金抵消找零
            if (_decCzk <= 0)
            {
                // With a zero or negative balance the field is disabled, so nothing can be charged
                // to the card.
                Tczk.Enabled = false;
            }
                //储值卡的余额小于实价合计
            else if (_decCzk <= _decHj)
            {
                // Setting Tczk.Text fires ThjTextChanged, so the received and change labels follow
                // the pre-filled amount.
                Tczk.Text = _decCzk.ToString();
            }
            else
            {
                //储值卡的余额大于实价合计
                Tczk.Text = (Thj.Value - Tyf.Value).ToString();
            }
            // Cash is always recomputed last, after the stored-value amount is set.
            Txj.Text = GetXj().ToString();
        }

        /// <summary>
        /// Used for the default cash amount. TczkValidated also calls it after a valid stored-value
        /// entry, so cash always absorbs what the other tenders do not cover.
        /// </summary>
        private decimal GetXj()
        {
            // Cash is whatever the other tenders leave. For example, total 120, rounding 0.5, card
            // 50, stored value 30 and nothing else gives 39.5.
            return Thj.Value - Tyf.Value - Tsk.Value - Tczk.Value - Tdjq.Value - Tjf.Value;
        }

        private void CheckBox1CheckedChanged(object sender, EventArgs e)
        {
            // The print flag is saved both to the up_b_user table and to the ini file. F10 calls
            // this handler without toggling the box, so it only saves the current state again.
            _runsqlcommon.ExecuteNonQuery(string.Format("update up_b_user set {0}={1} where czybm=@p0;", "blyydy", MySql.SqlBit(checkBox1.Checked)), ZnPublicClass.StrCzyBm);
            DataPublic._znrw.IniWriteN("打印", "逐项打印", checkBox1.Checked);
            // Save reads checkBox1.Checked directly, not this field.
            _blPosPrint = checkBox1.Checked;
        }

        private void SalePaymentFormShown(object sender, EventArgs e)
        {
            Txj.Focus();
            // Refresh repaints the dialog at once, so it is drawn before any announcement starts.
            Refresh();
            if (_isSound)
            {
                // When sound is on, the amount due is announced as soon as the dialog appears.
                Label2Click(sender, e);
            }
        }

        private void Button1Click(object sender, EventArgs e)
        {
            // The rounding dialog is given the sale total. Only an OK result changes Tyf, and a
            // Cancel still refreshes the defaults below.
            var fm = new Inventory.Pos.AmountInputForm(_decHj);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // The rounding dialog returns the amount to knock off, and that amount goes into
                // Tyf.
                Tyf.Text = fm.RunDec.ToString();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fm.Dispose();
            // The stored-value and cash defaults depend on Tyf, so they are refilled after
            // rounding.
            TczkValue();
            Txj.Focus();
        }

        private void Button3Click(object sender, EventArgs e)
        {
            // The result is OK only once Save has disabled its button. Closing before a save
            // reports Cancel.
            DialogResult = ButSave.Enabled ? DialogResult.Cancel : DialogResult.OK;
            // Close also raises FormClosing, which sets the same result again from
            // ButSave.Enabled.
            Close();
        }

        private void SalePaymentFormKeyDown(object sender, KeyEventArgs e)
        {
            // The form receives these keys before the focused box because KeyPreview is set. The
            // F3 to F8 keys focus the tenders listed next to their labels, F4 opens rounding and
            // F9 saves.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Button3Click(sender, new EventArgs());
                    break;
                case Keys.F3:
                    Tjf.Focus();
                    break;
                case Keys.F4:
                    Button1Click(sender, new EventArgs());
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
                    Button2Click(sender, new EventArgs());
                    break;
                case Keys.F10:
                    CheckBox1CheckedChanged(sender, new EventArgs());
                    break;
                case Keys.F11:
                    // F11 and F12 play the amounts only when sound is on, because both handlers
                    // check _isSound.
                    Label2Click(sender, e);
                    break;
                case Keys.F12:
                    Label17Click(sender, e);
                    break;
            }
        }

        private void TczkValidated(object sender, EventArgs e)
        {
            // This handler is only wired to Tczk in this form. The name check keeps the balance
            // rule limited to the stored-value field.
            var tb = (MyTextNumBox)sender;
            // The checks run in this order: negative, then over the balance, then over the total.
            // The first failure clears the field and stops, and cash is not recomputed.
            if (tb.Value < 0)
            {
                SkqMess.Message("非法数值！");
                tb.Text = "0";
                tb.Focus();
                return;
            }
            if (tb.Name == "Tczk" && tb.Value > _decCzk)
            {
                SkqMess.Message("储值卡上余额不足！");
                tb.Text = "0";
                tb.Focus();
                return;
            }

            // No single tender may exceed the sale total. On failure the field resets to 0 and
            // keeps focus.
            if (tb.Value > _decHj)
            {
                SkqMess.Message("输入金额大于实际消费金额！");
                tb.Text = "0";
                tb.Focus();
                return;
            }
            // Cash is refilled only after every check passes.
            Txj.Text = GetXj().ToString();
        }

        private void TxjValidated(object sender, EventArgs e)
        {
            // Only negative cash is refused. Cash above the amount due is allowed, because the
            // excess is shown as change.
            if (Txj.Value < 0)
            {
                SkqMess.Message("非法数值！");
                Txj.Text = "0";
                Txj.Focus();
                return;
            }
        }

        private void ThjTextChanged(object sender, EventArgs e)
        {
            // All six amount boxes share this handler, so any change to any tender redraws the
            // three summary labels.
            MyTextNumBox tb = (MyTextNumBox)sender;
            // Negative entries are forced back to 0 before the summary is shown.
            if (tb.Value < 0) tb.Text = "0";
            // Due = total - rounding. Received = the sum of all tenders. Change = received - due.
            // For example, due 99.50 and received 100 gives change 0.50.
            label15.Text = (_decHj - Tyf.Value).ToString("f2");
            // The rounding amount Tyf is left out of the received total, because it already lowers
            // the amount due.
            label16.Text = (Txj.Value + Tsk.Value + Tczk.Value + Tdjq.Value+Tjf.Value).ToString("f2");
            // Change is worked out from the two-decimal label texts and not from the raw values.
            // It goes negative while the sale is underpaid. For example, due 100.00 and received
            // 80.00 gives -20.00.
            label18.Text = (DataConversion.GetValueDecimal(label16.Text) - DataConversion.GetValueDecimal(label15.Text)).ToString("f2");
        }

        private void Button2Click(object sender, EventArgs e)
        {
            IsSave = false;
            //重新从数据库中获取会员最新的资料（主要是会员的储值卡余额、积分等）
            if (_isHy)
            {
                // The member row is reloaded first, so balance, points and spend come from the
                // database and not from when the dialog opened.
                DataTable dtHy = MySql.GetDataTable("*", "jc_hy_hyxxb", string.Format("hykh='{0}'", _drHyxxb["hykh"].ToString().Replace("'", "''")));
                // When the card number is no longer found, the row passed in is kept and the
                // checks below use its older values.
                if (dtHy.Rows.Count > 0)
                {
                    dtHy.TableName = "jc_hy_hyxxb";
                    _drHyxxb = dtHy.Rows[0];
                }
                // Stored value and points to redeem are checked again against the reloaded row.
                if (Tczk.Value > DataConversion.GetValueDecimal(_drHyxxb["czye"]))
                {
                    SkqMess.Message("储值卡上余额不足！");
                    Tczk.Focus();
                    return;
                }
                // This is the same rounding-up rule as TjfValidated, now checked against the
                // reloaded usable points.
                if (Math.Ceiling(Tjf.Value * DataConversion.GetValueDecimal(_strJfcsA[7])) > DataConversion.GetValueDecimal(_drHyxxb["jyjf"]))
                {
                    SkqMess.Message("输入的积分抵现大于剩余积分！");
                    Tjf.Focus();
                    return;
                }
            }
            //判断实付的不能小于应收，本处只需要保持储值卡的一致性，即如果是使用储值卡支付的，则储值卡上的余额不能小于预设值
            decimal decSfje = Tyf.Value + Txj.Value + Tsk.Value + Tczk.Value + Tdjq.Value+ Tjf.Value;
            // All tenders together, including the rounding-off, must reach the total. Any excess
            // beyond that is change.
            if (decSfje < _decHj)
            {
                SkqMess.Message("实付金额不能小于应收金额！");
                Txj.Focus();
                return;
            }
            //如果不是以现金结算，则现金输入的金额必须小于等于输入时候上的应付金额
            if(Tsk.Value+Tczk.Value + Tdjq.Value + Tjf.Value > DataConversion.GetValueDecimal( label15.Text))
            {
                SkqMess.Message("现金+储值卡+抵金券+积分抵现不能大于应付金额！");
                return;
            }
            // This step is keyed on the member row, not on _isHy. It runs only after every check
            // has passed, because from here on the database is changed.
            if (_drHyxxb != null)
            {
                // Clears this member's rows from up_h_org_class before the sale is saved.
                _runsqlcommon.RunDataDel("up_h_org_class", string.Format("hykh='{0}'", _drHyxxb["hykh"].ToString().Replace("'", "''")));
            }
            var strDate = DataConversion.GetDateTimeToString(DateTime.Now, 10);
            //积分
            int i = 0;
            // Points are earned only when _strJfcsA[0] enables them and the member's lifetime
            // spend, read before this sale is added, is at least _strJfcsA[1].
            if (_isHy && DataConversion.GetValueBool(_strJfcsA[0]) && DataConversion.GetValueDecimal(_drHyxxb["lsljxf"]) >=
                DataConversion.GetValueDecimal(_strJfcsA[1]))
            {
                //积分
                if (_iJfbz > 0)
                {
                    // One point per full _iJfbz of the amount due, rounded down. For example, due
                    // 157.50 with _iJfbz = 10 gives 15 points. If _iJfbz is 0 or less, no points
                    // are earned and there is no division.
                    i = (int)Math.Floor(DataConversion.GetValueDecimal(label15.Text) / _iJfbz);
                }
            }
            // The header row is created from the caller's header table, so it has that table's
            // columns.
            DataRow drZb = _dtHyZb.NewRow();
            drZb["flag"] = _strBm;
            // The sale number comes from the highest existing value of the last 10 characters of
            // xsph.
            drZb["xsph"] = ZnGeneralSql.GetXlh("max(right(xsph,10))", "xsdh", "xs_retail_sale_main");
            drZb["xsrq"] = strDate;
            drZb["yyy"] = ZnPublicClass.StrCzy;
            // Several columns are filled from the on-screen text rather than from Value. ysje
            // comes from the due label, sfje from the rounding box Tyf, zl from the cash box Txj,
            // and zlje from the change label.
            drZb["xjje"] = Thj.Value;
            drZb["jfzje"] = i;
            drZb["ysje"] = label15.Text.Trim();
            drZb["sfje"] = Tyf.Text.Trim();
            drZb["yhje"] = _dtHyMx.Compute("sum(jshj)", "");
            drZb["zl"] = Txj.Text.Trim();
            drZb["skje"] = Tsk.Text.Trim();
            drZb["czkje"] = Tczk.Text.Trim();
            drZb["djqje"] = Tdjq.Text.Trim();
            drZb["jfje"] = Tjf.Text.Trim();
            drZb["zlje"] = label18.Text.Trim();
            drZb["bz"] = _strBz;
            drZb["zsje"] = _dtHyMx.Compute("sum(zsje)", "");

            // The row is added to _dtHyZb, which is the same table object the caller passed in, so
            // the caller's header table also gets this row.
            _dtHyZb.Rows.Add(drZb);

            // The header is written before the lines, and each line copies the header's new key xsdh.
            drZb["xsdh"] = _runsqlcommon.RunDataAdd(drZb);
            //保存明细表数据
            DataTable ansdt = _dtHyMx.Copy();
            // These columns are dropped from a copy so that the line table on screen and on the
            // receipt keeps them.
            if (ansdt.Columns.Contains("sys_id"))
            {
                ansdt.Columns.Remove("sys_id");
            }
            if (ansdt.Columns.Contains("flbh"))
            {
                ansdt.Columns.Remove("flbh");
            }
            // Every line is inserted, whatever its xslx type.
            for (int ansi = 0; ansi < ansdt.Rows.Count; ansi++)
            {
                ansdt.Rows[ansi]["xsdh"] = drZb["xsdh"];
                _runsqlcommon.RunDataAdd(ansdt.Rows[ansi]);
            }
            
            if (_isHy)
            {
                //本次获取的积分数
                int iJfs = DataConversion.GetValueInt(Math.Ceiling(Tjf.Value*DataConversion.GetValueDecimal(_strJfcsA[7])));                
                //退货后积分
                int newJfs = DataConversion.GetValueInt(_drHyxxb["ljjf"]) + i;                
                //退货单退回的本次积分数
                var thjf = DataConversion.GetValueInt(_dtHyMx.Compute("sum(zsje)", "xslx<>'3'"));
                //更新会员相关数据
                _drHyxxb["yljjf"] = DataConversion.GetValueInt(_drHyxxb["yljjf"]) + iJfs;
                // The member's new level is judged on lifetime points before this sale plus i,
                // computed above, without taking away the points redeemed.
                _drHyxxb["ljjf"] = DataConversion.GetValueInt(_drHyxxb["ljjf"]) + i;
                // Usable points = old + earned - redeemed. For example, 500 + 15 - 33 = 482.
                _drHyxxb["jyjf"] = DataConversion.GetValueInt(_drHyxxb["jyjf"]) + i - iJfs;
                // Stored value is taken from both the balance and the credited balance, so the two
                // stay in step.
                _drHyxxb["czye"] = DataConversion.GetValueDecimal(_drHyxxb["czye"]) - Tczk.Value;
                //20190114调整
                _drHyxxb["czrzye"] = DataConversion.GetValueDecimal(_drHyxxb["czrzye"]) - Tczk.Value;//储值入账余额

                _drHyxxb["cgjdsrze"] = DataConversion.GetValueDecimal(_drHyxxb["cgjdsrze"]) + thjf;//采购金额
                _drHyxxb["cgjdjsze"] = DataConversion.GetValueDecimal(_drHyxxb["cgjdjsze"]) - thjf;//采购消费剩余金额

                // Lifetime spend grows by the full total, before rounding or any tender split.
                _drHyxxb["lsljxf"] = DataConversion.GetValueDecimal(_drHyxxb["lsljxf"]) + Thj.Value;//历史累计消费
                // Takes the same timestamp string as the header's xsrq and every log row written
                // in this save.
                _drHyxxb["lastxfrq"] = strDate;//消费日期

                // An empty result keeps the current level.
                string strJbA = GetHyjb(newJfs, _drHyxxb["hylb"].ToString());//会员级别
                if (!string.IsNullOrEmpty(strJbA))
                {
                    _drHyxxb["hylb"] = strJbA;
                }
                // The member row is written once, after every field above is set.
                _runsqlcommon.RunDataEdit(_drHyxxb);
                //生成积分记录
                if (i > 0)
                {
                    // Each log table is loaded the first time it is needed and then reused for
                    // later rows.
                    if (_dtJcHyjfb == null)
                    {
                        _dtJcHyjfb = MySql.GetDataTable("*", "jc_hy_jfb", "dlockkey='T'");
                    }
                    // Each log row is added to the cached table and inserted at once. The cached
                    // table is a field, so it keeps collecting rows while this form is open.
                    DataRow ansdr = _dtJcHyjfb.NewRow();
                    ansdr["dlrq"] = strDate;
                    ansdr["hykh"] = _drHyxxb["hykh"];
                    ansdr["jfz"] = i;
                    // bzxx stores the sale number xsph, which ties the log row to the header.
                    ansdr["bzxx"] = drZb["xsph"];
                    ansdr["dlr"] = ZnPublicClass.StrCzy;
                    _dtJcHyjfb.Rows.Add(ansdr);
                    _runsqlcommon.RunDataAdd(ansdr);
                }
                //如果积分兑现不等于0则生成积分兑现数据
                if (iJfs > 0)
                {
                    if (_dtJcHyjfdx == null)
                    {
                        _dtJcHyjfdx = MySql.GetDataTable("*", "jc_hy_jfwldxb", "dlockkey='T'");
                    }
                    DataRow ansdr = _dtJcHyjfdx.NewRow();
                    ansdr["dlrq"] = strDate;
                    ansdr["hykh"] = _drHyxxb["hykh"];
                    // yyje stores the cash value of the redeemed points, while djts stores the
                    // points count.
                    ansdr["yyje"] = Tjf.Value;
                    ansdr["bzxx"] = drZb["xsph"].ToString() + "抵现";
                    // djts holds the points spent, and yyje holds the money value they covered.
                    ansdr["djts"] = iJfs;
                    ansdr["xssl"] = 1;
                    ansdr["dlr"] = ZnPublicClass.StrCzy;
                    _dtJcHyjfdx.Rows.Add(ansdr);
                    _runsqlcommon.RunDataAdd(ansdr);
                }
                //如果储值金抵消找零金额不为0则生成储值金养消费记录
                if (Tczk.Value > 0)
                {
                    if (_dtJcHyczbyy == null)
                    {
                        _dtJcHyczbyy = MySql.GetDataTable("*", "jc_hy_czbyyb", "dlockkey='T'");
                    }
                    DataRow ansdr = _dtJcHyczbyy.NewRow();
                    ansdr["dlrq"] = strDate;
                    ansdr["hykh"] = _drHyxxb["hykh"];
                    // Stores the amount taken from stored value. This matches the amount
                    // subtracted from both czye and czrzye above.
                    ansdr["yyje"] = Tczk.Value;
                    ansdr["bzxx"] = drZb["xsph"];
                    ansdr["dlr"] = ZnPublicClass.StrCzy;
                    _dtJcHyczbyy.Rows.Add(ansdr);
                    _runsqlcommon.RunDataAdd(ansdr);
                }
            }
            // Only lines with xslx '0' change promotion and price stock.
            DataRow[] drA = _dtHyMx.Select("xslx='0'");
            //更新促销表库存数量 //更新价格库存表
            HyClass.JjKcUpdate(drA, ref _dtYpxxb);
            //更新存储金额
            DataRow[] drA2 = _drHyxxb == null ? new DataRow[0] : _dtHyMx.Select("xslx<>'3'");
            // In a member's sale every line except type '3' reduces the stored quantity, when a
            // matching row exists, and always adds a log row for it; a sale without a member has none.
            foreach (DataRow dr in drA2)
            {
                // Queries once per line for the member's stored-quantity row of that item.
                DataTable dtA = MySql.GetDataTable("*", "up_h_bill_cunchu", string.Format("hykh='{0}' and ypbm='{1}'", _drHyxxb["hykh"].ToString().Replace("'", "''"), dr["ypbm"].ToString().Replace("'", "''")));
                //记录存储金额
                if (dtA != null && dtA.Rows.Count > 0)
                {
                    DataRow ansDr = dtA.Rows[0];
                    // For example, a stored quantity of 10 and a line quantity of 3 leaves 7.
                    ansDr["cckc"] = DataConversion.GetValueDecimal(ansDr["cckc"]) - DataConversion.GetValueDecimal(dr["xssl"]);
                    ansDr["gxrq"] = strDate;
                    _runsqlcommon.RunDataEdit(ansDr);
                }
                if (_dtJcHyjcbyy == null)
                {
                    _dtJcHyjcbyy = MySql.GetDataTable("*", "up_j_hy_cunchubyyb", "dlockkey='T'");
                }
                DataRow ans = _dtJcHyjcbyy.NewRow();
                ans["dlrq"] = strDate;
                ans["hykh"] = _drHyxxb["hykh"];
                ans["ypbm"] = dr["ypbm"];
                ans["yyje"] = DataConversion.GetValueInt(dr["xssl"]);
                ans["dlr"] = ZnPublicClass.StrCzy;
                // Unlike the other log tables, this one stores the header key xsdh in bzxx, not
                // xsph.
                ans["bzxx"] = drZb["xsdh"];
                _dtJcHyjcbyy.Rows.Add(ans);
                _runsqlcommon.RunDataAdd(ans);
            }
            // The receipt prints after all writes, so it shows the updated balance, points and
            // level.
            if (checkBox1.Checked)
            {
                // Passes the full line table, which still has sys_id and flbh, together with the
                // header values from GetPrintHs and this sale's earned points.
                ZnGeneral.MyPrint(_dtHyMx, 111, GetPrintHs(drZb, i.ToString()));
            }
            // After a save the tenders, rounding and Save are locked, so the same sale cannot be
            // saved twice.
            groupBox1.Enabled = false;
            ButMl.Enabled = false;
            ButSave.Enabled = false;
            IsSave = true;
            // Focus moves to Exit, the only button still active.
            ButExit.Focus();
        }
        /// <summary>
        /// 获取打印数据
        /// </summary>
        private Hashtable GetPrintHs(DataRow drZb, string iJf)
        {
            // Starts from the saved header row's values, keyed through its table name, and then
            // adds or overwrites the receipt fields.
            Hashtable hsPrint = JxcMyCommon.GetPrintHs(drZb.Table.TableName, drZb);
            hsPrint.Add("营业员", _strXm);
            //分店名称  
            SetHsValue(ref hsPrint, "flag", _strBm);
            //储值卡余额
            if (_isHy)
            {
                // These values are read after Save has updated the member row, so the receipt
                // shows the new balance and points.
                SetHsValue(ref hsPrint, "储值余额", _drHyxxb["czye"].ToString());
                SetHsValue(ref hsPrint, "本次可积分", iJf);
                SetHsValue(ref hsPrint, "hyxm", _drHyxxb["hyxm"].ToString());
                SetHsValue(ref hsPrint, "可用积分余额", _drHyxxb["jyjf"].ToString());
                SetHsValue(ref hsPrint, "会员卡号", _drHyxxb["hykh"].ToString());
            }
            else
            {
                // A non-member sale prints zeros and an empty name, so the receipt still has every
                // field it expects.
                SetHsValue(ref hsPrint, "储值余额", "0");
                SetHsValue(ref hsPrint, "本次可积分", "0");
                SetHsValue(ref hsPrint, "hyxm", "");
                SetHsValue(ref hsPrint, "可用积分余额", "0");
                SetHsValue(ref hsPrint, "会员卡号", "0");
            }
            // Hashtable.Remove does nothing when the key is absent, so these removals cannot fail.
            hsPrint.Remove("sppz");
            //单据备注
            hsPrint.Remove("bz");
            return hsPrint;
        }

        /// <summary>
        /// 设置打印表单的某个值
        /// </summary>
        private void SetHsValue(ref Hashtable hsPrint, string strkey, string strvalue)
        {
            // Hashtable.Add throws on a duplicate key, so existing keys are overwritten instead.
            if (hsPrint.ContainsKey(strkey))
            {
                hsPrint[strkey] = strvalue;
            }
            else
            {
                hsPrint.Add(strkey, strvalue);
            }
        }

        /// <summary>
        /// Returns the level that lifetime points iLjjf reach. If the current level needs more
        /// points than iLjjf, it returns "" and the level stays. Otherwise it returns the highest
        /// level whose jf is not above iLjjf. For example, levels at 0, 1000 and 5000 with 1200
        /// points give the 1000 level. It returns "" when none match.
        /// </summary>
        private string GetHyjb(int iLjjf, string strJb)
        {
            //判断是否需要升级
            DataRow[] drA = _dtHyjb.Select(string.Format("sys_id='{0}'", strJb));
            // A current level that is not found in the table skips this check and goes straight to
            // the search below.
            if (drA.Length > 0)
            {
                if (iLjjf < DataConversion.GetValueDecimal(drA[0]["jf"]))
                {
                    return "";
                }
            }
            // With an empty filter, every level is returned, sorted by jf from highest to lowest,
            // so the first one that matches is the highest level reached.
            DataRow[] drAJB = _dtHyjb.Select("", "jf desc");
            for (var i = 0; i < drAJB.Length; i++)
            {
                if (iLjjf >= DataConversion.GetValueInt(drAJB[i]["jf"]))
                {
                    return drAJB[i]["sys_id"].ToString().Trim();
                }
            }
            return "";
        }


        private void SalePaymentFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Every path that closes the form ends here, so the dialog result always follows
            // ButSave.Enabled, whichever way the form is closed.
            DialogResult = ButSave.Enabled ? DialogResult.Cancel : DialogResult.OK;
        }


        private void Label2Click(object sender, EventArgs e)
        {
            if (_isSound)
            {
                // The intro clip plays first, then the clip for the amount due read from label15.
                ZnGeneral.SoundPlay1("ReceivableName.mp3");
                // The amount due is played as an audio file whose name RmbDx builds from the
                // amount.
                ZnGeneral.SoundPlay1("Audio//" + ZnGeneral.RmbDx(DataConversion.GetValueDecimal(label15.Text)));
            }
        }

        private void Label17Click(object sender, EventArgs e)
        {
            if (_isSound)
            {
                // Received and change are read back from the label texts that ThjTextChanged last
                // wrote.
                decimal decSs = DataConversion.GetValueDecimal(label16.Text);
                // Received, and then any positive change, are announced only when something has
                // been received.
                if (decSs > 0)
                {
                    ZnGeneral.SoundPlay1("TheActualRecipe.mp3");
                    ZnGeneral.SoundPlay1("Audio//" + ZnGeneral.RmbDx(decSs));
                    decimal decZl = DataConversion.GetValueDecimal(label18.Text);
                    if (decZl > 0)
                    {
                        ZnGeneral.SoundPlay1("Change.mp3");
                        ZnGeneral.SoundPlay1("Audio//" + ZnGeneral.RmbDx(decZl));
                    }
                }
            }
        }

        private void TxjKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled here. The F-keys reach SalePaymentFormKeyDown through
            // KeyPreview.
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the cash field announces received and change.
                Label17Click(sender,e);
            }
        }

        private void CheckBox2CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the print flag, the sound flag is saved only to the ini file, not to
            // up_b_user.
            _isSound = checkBox2.Checked;
            DataPublic._znrw.IniWriteN("打印", "结算发声", checkBox2.Checked);
        }

        /// <summary>
        /// 积分抵现验证
        /// </summary>
        private void TjfValidated(object sender, EventArgs e)
        {
            // Points needed = the cash value × the points-per-unit rate, rounded up. For example,
            // 3.25 × 10 = 32.5, so 33 points. More than the usable points is refused, and the
            // field keeps focus.
            decimal decA = Math.Ceiling(Tjf.Value * DataConversion.GetValueDecimal(_strJfcsA[7]));
            // Tjf is enabled only for members, in Load, so a member row is present when this runs.
            decimal decB = DataConversion.GetValueDecimal(_drHyxxb["jyjf"]);
            if (decA > decB)
            {
                SkqMess.Message("输入的积分抵现大于剩余积分！");
                // Unlike TczkValidated, the value is kept rather than reset to 0, and cash is not
                // recomputed.
                Tjf.Focus();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. All six amount boxes fire ThjTextChanged, and
        /// only Tczk, Txj and Tjf have Validated handlers. KeyPreview is turned on, and the fixed
        /// size plus the missing control box leave Exit and Esc as the ways to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.groupBox2 = new GroupBox();
            this.checkBox2 = new CheckBox();
            this.label18 = new Label();
            this.label16 = new Label();
            this.label2 = new Label();
            this.checkBox1 = new CheckBox();
            this.label15 = new Label();
            this.label19 = new Label();
            this.label17 = new Label();
            this.groupBox1 = new GroupBox();
            this.label8 = new Label();
            this.Tjf = new MyTextNumBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.Thj = new MyTextNumBox();
            this.Tyf = new MyTextNumBox();
            this.Tdjq = new MyTextNumBox();
            this.Tczk = new MyTextNumBox();
            this.Tsk = new MyTextNumBox();
            this.Txj = new MyTextNumBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label14 = new Label();
            this.ButExit = new Button();
            this.ButSave = new Button();
            this.ButMl = new Button();
            this.myPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.FromArgb(223, 237, 255);
            this.myPanel1.BackgroundImage = Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.groupBox2);
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.ButExit);
            this.myPanel1.Controls.Add(this.ButSave);
            this.myPanel1.Controls.Add(this.ButMl);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(429, 383);
            this.myPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = Properties.Resources.tool;
            this.groupBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new Point(263, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(153, 315);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收款";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = Color.Transparent;
            this.checkBox2.Location = new Point(45, 280);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(99, 21);
            this.checkBox2.TabIndex = 24;
            this.checkBox2.Text = "结算发声";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new EventHandler(this.CheckBox2CheckedChanged);
            // 
            // label18
            // 
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("微软雅黑", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(11, 203);
            this.label18.Name = "label18";
            this.label18.Size = new Size(136, 36);
            this.label18.TabIndex = 23;
            this.label18.Text = "0.00";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("微软雅黑", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = Color.FromArgb(0, 0, 192);
            this.label16.Location = new Point(11, 129);
            this.label16.Name = "label16";
            this.label16.Size = new Size(136, 36);
            this.label16.TabIndex = 22;
            this.label16.Text = "0.00";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Image = Properties.Resources.jbsound;
            this.label2.ImageAlign = ContentAlignment.MiddleRight;
            this.label2.Location = new Point(23, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(102, 19);
            this.label2.TabIndex = 17;
            this.label2.Text = "应收金额:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.Click += new EventHandler(this.Label2Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.Location = new Point(45, 253);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(103, 21);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "逐项打印(F10)";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.CheckBox1CheckedChanged);
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("微软雅黑", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = Color.Green;
            this.label15.Location = new Point(11, 55);
            this.label15.Name = "label15";
            this.label15.Size = new Size(136, 36);
            this.label15.TabIndex = 18;
            this.label15.Text = "0.00";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Location = new Point(23, 183);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 17);
            this.label19.TabIndex = 21;
            this.label19.Text = "找零金额:";
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Image = Properties.Resources.jbsound;
            this.label17.ImageAlign = ContentAlignment.MiddleRight;
            this.label17.Location = new Point(23, 109);
            this.label17.Name = "label17";
            this.label17.Size = new Size(102, 19);
            this.label17.TabIndex = 19;
            this.label17.Text = "实收金额:";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            this.label17.Click += new EventHandler(this.Label17Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.BackgroundImage = Properties.Resources.tool;
            this.groupBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Tjf);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.Thj);
            this.groupBox1.Controls.Add(this.Tyf);
            this.groupBox1.Controls.Add(this.Tdjq);
            this.groupBox1.Controls.Add(this.Tczk);
            this.groupBox1.Controls.Add(this.Tsk);
            this.groupBox1.Controls.Add(this.Txj);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(244, 315);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款方式";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(16, 287);
            this.label8.Name = "label8";
            this.label8.Size = new Size(116, 17);
            this.label8.TabIndex = 23;
            this.label8.Text = "[积分抵现] 剩余积分:";
            // 
            // Tjf
            // 
            this.Tjf.DecimalLength = 2;
            this.Tjf.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tjf.ForeColor = Color.Black;
            this.Tjf.Location = new Point(88, 242);
            this.Tjf.Name = "Tjf";
            this.Tjf.Size = new Size(103, 32);
            this.Tjf.TabIndex = 20;
            this.Tjf.Text = "0.00";
            this.Tjf.Version = "1.0";
            this.Tjf.TextChanged += new EventHandler(this.ThjTextChanged);
            this.Tjf.Validated += new EventHandler(this.TjfValidated);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new Point(16, 248);
            this.label22.Name = "label22";
            this.label22.Size = new Size(69, 20);
            this.label22.TabIndex = 21;
            this.label22.Text = "积分抵现:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Location = new Point(196, 250);
            this.label23.Name = "label23";
            this.label23.Size = new Size(29, 17);
            this.label23.TabIndex = 22;
            this.label23.Text = "F3";
            // 
            // Thj
            // 
            this.Thj.BackColor = Color.White;
            this.Thj.DecimalLength = 2;
            this.Thj.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Thj.ForeColor = Color.Red;
            this.Thj.Location = new Point(88, 32);
            this.Thj.Name = "Thj";
            this.Thj.ReadOnly = true;
            this.Thj.Size = new Size(103, 32);
            this.Thj.TabIndex = 0;
            this.Thj.Text = "0.00";
            this.Thj.Version = "1.0";
            this.Thj.TextChanged += new EventHandler(this.ThjTextChanged);
            // 
            // Tyf
            // 
            this.Tyf.BackColor = Color.White;
            this.Tyf.DecimalLength = 2;
            this.Tyf.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tyf.ForeColor = Color.Red;
            this.Tyf.Location = new Point(88, 67);
            this.Tyf.Name = "Tyf";
            this.Tyf.ReadOnly = true;
            this.Tyf.Size = new Size(103, 32);
            this.Tyf.TabIndex = 1;
            this.Tyf.Text = "0.00";
            this.Tyf.Version = "1.0";
            this.Tyf.TextChanged += new EventHandler(this.ThjTextChanged);
            // 
            // Tdjq
            // 
            this.Tdjq.DecimalLength = 2;
            this.Tdjq.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tdjq.ForeColor = Color.Black;
            this.Tdjq.Location = new Point(88, 207);
            this.Tdjq.Name = "Tdjq";
            this.Tdjq.Size = new Size(103, 32);
            this.Tdjq.TabIndex = 5;
            this.Tdjq.Text = "0.00";
            this.Tdjq.Version = "1.0";
            this.Tdjq.TextChanged += new EventHandler(this.ThjTextChanged);
            // 
            // Tczk
            // 
            this.Tczk.DecimalLength = 2;
            this.Tczk.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tczk.ForeColor = Color.Black;
            this.Tczk.Location = new Point(88, 172);
            this.Tczk.Name = "Tczk";
            this.Tczk.Size = new Size(103, 32);
            this.Tczk.TabIndex = 4;
            this.Tczk.Text = "0.00";
            this.Tczk.Version = "1.0";
            this.Tczk.TextChanged += new EventHandler(this.ThjTextChanged);
            this.Tczk.Validated += new EventHandler(this.TczkValidated);
            // 
            // Tsk
            // 
            this.Tsk.DecimalLength = 2;
            this.Tsk.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Tsk.ForeColor = Color.Black;
            this.Tsk.Location = new Point(88, 137);
            this.Tsk.Name = "Tsk";
            this.Tsk.Size = new Size(103, 32);
            this.Tsk.TabIndex = 3;
            this.Tsk.Text = "0.00";
            this.Tsk.Version = "1.0";
            this.Tsk.TextChanged += new EventHandler(this.ThjTextChanged);
            // 
            // Txj
            // 
            this.Txj.DecimalLength = 2;
            this.Txj.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Txj.ForeColor = Color.Black;
            this.Txj.Location = new Point(88, 102);
            this.Txj.Name = "Txj";
            this.Txj.Size = new Size(103, 32);
            this.Txj.TabIndex = 2;
            this.Txj.Text = "0.00";
            this.Txj.Version = "1.0";
            this.Txj.TextChanged += new EventHandler(this.ThjTextChanged);
            this.Txj.KeyDown += new KeyEventHandler(this.TxjKeyDown);
            this.Txj.Validated += new EventHandler(this.TxjValidated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(16, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "实价合计:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(16, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(69, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "抹零金额:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(16, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "现金金额:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(16, 143);
            this.label5.Name = "label5";
            this.label5.Size = new Size(69, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "刷卡金额:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(16, 178);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "储值卡:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(16, 213);
            this.label7.Name = "label7";
            this.label7.Size = new Size(62, 20);
            this.label7.TabIndex = 6;
            this.label7.Text = "抵金券:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(196, 110);
            this.label9.Name = "label9";
            this.label9.Size = new Size(29, 17);
            this.label9.TabIndex = 11;
            this.label9.Text = "F5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(196, 145);
            this.label10.Name = "label10";
            this.label10.Size = new Size(29, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "F6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(196, 180);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 17);
            this.label11.TabIndex = 13;
            this.label11.Text = "F7";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(196, 215);
            this.label12.Name = "label12";
            this.label12.Size = new Size(29, 17);
            this.label12.TabIndex = 14;
            this.label12.Text = "F8";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(196, 75);
            this.label14.Name = "label14";
            this.label14.Size = new Size(29, 17);
            this.label14.TabIndex = 16;
            this.label14.Text = "F4";
            // 
            // ButExit
            // 
            this.ButExit.AutoSize = true;
            this.ButExit.Location = new Point(274, 337);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new Size(90, 29);
            this.ButExit.TabIndex = 4;
            this.ButExit.Text = "退出(Esc)";
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new EventHandler(this.Button3Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoSize = true;
            this.ButSave.Location = new Point(54, 337);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new Size(90, 29);
            this.ButSave.TabIndex = 2;
            this.ButSave.Text = "保存(F9)";
            this.ButSave.UseVisualStyleBackColor = true;
            this.ButSave.Click += new EventHandler(this.Button2Click);
            // 
            // ButMl
            // 
            this.ButMl.AutoSize = true;
            this.ButMl.Location = new Point(164, 337);
            this.ButMl.Name = "ButMl";
            this.ButMl.Size = new Size(90, 29);
            this.ButMl.TabIndex = 3;
            this.ButMl.Text = "抹零(F4)";
            this.ButMl.UseVisualStyleBackColor = true;
            this.ButMl.Click += new EventHandler(this.Button1Click);
            // 
            // SalePaymentForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(429, 383);
            this.ControlBox = false;
            this.Controls.Add(this.myPanel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(445, 422);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(445, 422);
            this.Name = "SalePaymentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收款结算";
            this.FormClosing += new FormClosingEventHandler(this.SalePaymentFormFormClosing);
            this.Load += new EventHandler(this.SalePaymentFormLoad);
            this.Shown += new EventHandler(this.SalePaymentFormShown);
            this.KeyDown += new KeyEventHandler(this.SalePaymentFormKeyDown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
