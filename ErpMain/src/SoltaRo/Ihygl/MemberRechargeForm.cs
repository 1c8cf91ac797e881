/*
 * Records a member's card spend together with a matching top-up. Load reads the staff list, the
 * settlement-method dictionary, the points parameters and the top-up ratio. Typing a spend amount
 * fills the top-up amount from that ratio. Save validates the input, inserts a POS_HYCZ row,
 * raises the member's balance and running top-up total both in the database and in the caller's
 * in-memory row, then awards points. After a save the inputs are locked, leaving print and exit,
 * and exit reports OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Properties;
using ZnTcProc.MyClass;

namespace SoltaRo.Ihygl
{
    public partial class MemberRechargeForm : Form
    {
        private readonly RunSqlCommon _runsqlcommon;

        #region 窗体变量定义
        private DataRow _drMain;
        private DataRow _drCzb;
        private string[] _strJfcsA;
        private decimal _decCzbl;
        private DataTable _dtYg;
        #endregion

        public MemberRechargeForm(DataRow drMain)
        {
            _runsqlcommon = new RunSqlCommon();
            // The ratio defaults to 1, so without an HYCZ_ZKL parameter row the top-up equals the
            // spend, e.g. a spend of 200 fills 200.00.
            _decCzbl = 1;
            _drMain = drMain;
            InitializeComponent();
        }
        private void MemberRechargeFormLoad(object sender, EventArgs e)
        {
            _dtYg = MySql.GetDataTable("*", "JXC_YGB", string.Format("BZ='A' OR BZ='Y' OR BZ='B'", MySql.SqlBit(true)));
            _dtYg.Columns.Add("BM_XM",typeof(string));
            
            JxcMyCommon.GetDict(TxtJsfs, 999018);
            myHyQuery1.RunDrHyxxb = _drMain;
            // SOLTARO_CSB must have a row; its JFCS value is split on commas, and ButOkClick reads
            // entry 4 as the spend per point, so at least five entries are needed.
            _strJfcsA = MySql.GetDataTable("JFCS", "SOLTARO_CSB", "").Rows[0]["JFCS"].ToString().Split(new []{','});
            var dt=MySql.GetDataTable("*", "JXC_CSB", "CSMC='HYCZ_ZKL'");
            if (dt.Rows.Count > 0)
            {
                // With a ratio of 1.1, a spend of 100 makes TxtSsjeTextChanged fill 110.00.
                _decCzbl = dt.Rows[0]["CSZ"].GetValueDecimal();
            }
        }
        private void MemberRechargeFormShown(object sender, EventArgs e)
        {
            // With no member passed in, focus starts in the member search box; otherwise the
            // member is already shown and focus goes to the spend amount.
            if (_drMain==null)
                myHyQuery1.myGridQuery1.myTextBox1.Focus();
            else
                TxtSsje.Focus();
        }
        private void ButOkClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myHyQuery1.TxtBm.Text.Trim()))
            {
                "请输入会员编号！".Message();
                myHyQuery1.TxtBm.Focus();
                return;
            }

            if (TxtSsje.Value == 0)
            {
                "请输入消费金额！".Message();
                TxtSsje.Focus();
                return;
            }

            if (TxtCzje.Value == 0)
            {
                "请输入充值金额！".Message();
                TxtCzje.Focus();
                return;
            }

            // Cancelling here returns before anything is written.
            if (!string.Format("发卡工号{0},姓名:{1},消费金额{2},充值金额{3}。\r\n\r\n确实继续操作吗？",
                myHyQuery1.TxtBm.Text, myHyQuery1.TxtXm.Text,
                TxtSsje.Text.StrQright0(),
                TxtCzje.Text.StrQright0()).MessageOKCancel())
            {
                TxtCzje.Focus();
                return;
            }

            // The loaded table supplies the columns for the new row. Adding the row keeps
            // _drCzb.Table set, and ButPrintClick prints that table.
            DataTable dt1 = MySql.GetDataTable("*", "POS_HYCZ", "");
            _drCzb = dt1.NewRow();
            _drCzb["RQ"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
            _drCzb["BM"] = myHyQuery1.TxtBm.Text.Trim();
            _drCzb["SSJE"] = TxtSsje.Value;
            _drCzb["CZJE"] = TxtCzje.Value;
            _drCzb["JSFS"] = TxtJsfs.Text.Trim();
            _drCzb["BZ"] = TxtBz.Text.Trim();
            _drCzb["CZY"] = ZnPublicClass.StrCzy;
            _drCzb["TJR"] = myTextBox1.Text.Trim();
            dt1.Rows.Add(_drCzb);
            _runsqlcommon.RunDataAdd(_drCzb);

            //更新卡内余额
            _runsqlcommon.ExecuteNonQuery(
                        string.Format(
                            "UPDATE POS_HYXXB SET YE=YE+{0} WHERE BM='{1}'",
                            TxtCzje.Value,
                            myHyQuery1.TxtBm.Text.Replace("'", "''")));
            // and the member's running total of top-ups (the list's moren and jds)
            _runsqlcommon.ExecuteNonQuery("UPDATE POS_HYXXB SET YCZJE=YCZJE+@p0 WHERE BM=@p1", TxtCzje.Value, myHyQuery1.TxtBm.Text);


            //修改内存值
            if (_drMain != null && !string.IsNullOrEmpty(myHyQuery1.TxtBm.Text))
            {
                // If the member was changed in the query control, the caller's row for that BM is
                // looked up in the same table. When no row is found, the in-memory update is
                // skipped.
                if (_drMain["BM"].ToString().Trim() != myHyQuery1.TxtBm.Text)
                {
                    DataRow[] drs = _drMain.Table.Select(string.Format("BM='{0}'", myHyQuery1.TxtBm.Text.Replace("'", "''")));
                    _drMain = drs.Length > 0 ? drs[0] : null;
                }
                if (_drMain != null)
                {
                    _drMain["YE"] = _drMain["YE"].GetValueDecimal() + TxtCzje.Value;
                    _drMain["YCZJE"] = _drMain["YCZJE"].GetValueDecimal() + TxtCzje.Value;
                }
            }

            // 积分
            var v = _strJfcsA[4].GetValueDecimal();
            if (v > 0)
            {
               // Points are the floor of spend divided by the parameter, e.g. a spend of 250 with
               // a parameter of 100 gives 2. A parameter of zero or less awards none.
               var jfsl = Math.Floor(TxtSsje.Value/v);
              HyClass.HyjfAdd(myHyQuery1.TxtBm.Text, (int)jfsl, "充值卡消费", null, _drMain);
            }
            // Locking the inputs and disabling Save stops a second insert and a second balance
            // increase for the same entry.
            ButPrint.Enabled = true;
            ButOk.Enabled = false;
            myHyQuery1.Enabled = false;
            panel1.Enabled = false;
            "保存成功！".Message(1);

        }

        private void ButtonFrame1Click(object sender, EventArgs e)
        {
            // ButOk is disabled only after a successful save, so the caller sees OK only when data
            // was written.
            DialogResult = ButOk.Enabled ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void Label24Click(object sender, EventArgs e)
        {
            JxcMyCommon.SetDict(TxtJsfs, 999018);
        }

        private void TxtSsjeTextChanged(object sender, EventArgs e)
        {
            // Each change to the spend rewrites the top-up as spend × ratio to two decimals, which
            // discards any manual edit to TxtCzje.
            TxtCzje.Text = (TxtSsje.Value*_decCzbl).ToString("F2");
        }

        private void ButPrintClick(object sender, EventArgs e)
        {
            var nvc = new Hashtable
            {
                {"HYBM", myHyQuery1.TxtKh.Text},
                {"MC", myHyQuery1.TxtXm.Text},
                {"JBXX", myHyQuery1.TxtJb.Text},
                {"LX", myHyQuery1.TxtLx.Text}
            };

            // Print is enabled only after a save, so _drCzb is set here; the member fields travel
            // as extra named values.
            ZnGeneral.MyPrint(_drCzb.Table, 75, nvc);

            ButExit.Focus();
        }
        #region B推荐人Click
        private void B推荐人Click(object sender, EventArgs e)
        {
            // The picker starts from the current text and the staff table; the text is replaced
            // only on OK, and the dialog is disposed either way.
            var f = new FrmCzfwySel(myTextBox1.Text, _dtYg);
            if (f.ShowDialog() == DialogResult.OK)
            {
                myTextBox1.Text = f.RunStrXm;
            }
            f.Dispose();
            ButOk.Focus();
        }
        #endregion

        private void MyTextBox1KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the read-only box opens the same picker as clicking it.
            if (e.KeyChar == '\r')
            {
                B推荐人Click(sender,e);
            }
        }
    }
}
