/*
 * Edits one finished-product set: a TC_SET header row plus its TC_SET_ZXMX detail lines shown in
 * the grid through _bsMx. The constructor receives the header table, the current header row and a
 * mode, where "Z" is shown as 【新增】 (new) and any other value as 【编辑】 (edit). Load fetches the
 * detail rows, either empty or matched on TS_DH, binds them and lets DataRef build the grid. Each
 * grid edit reprices its row through Hj, and every data refresh sums TC_DJ and TC_JE into the
 * header price boxes. Save checks the input, rejects duplicate names, writes the header, stamps
 * its TS_DH on unnumbered detail rows, writes the details, then switches to edit mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon;
using SkqExtensions;
using ZnTcProc.MyClass;
using SoltaRo.ZnClass;

namespace SoltaRo.Meltavex
{
    /// <summary>
    /// description：成品更改
    /// </summary>
    public partial class FrmTcSetEdit : Form
    {
        private readonly RunSqlCommon _runsqlcommon;   //操作数据库类
        /// <summary>
        /// Header row being edited. In mode "Z" it is replaced by a fresh row from _dtZb on the
        /// first save.
        /// </summary>
        private DataRow _drZb;
        private readonly DataTable _dtZb;               //主表参数 当前行
        private System.Collections.Hashtable _hsValue; // F19右键条件
        private DataTable _dtMx;
        private BindingSource _bsMx;                    //绑定列表
        /// <summary>
        /// Load sets this to "YP_SL". DataRef removes "YP_SL," from it before splitting, which does
        /// not match that value because it has no comma, so the split yields { "YP_SL" }.
        /// </summary>
        private string _strColRead;                     // 列数据
        private string _strCellOldValue;                //单元格原始的值
        private string _strAe;                          //新增还是编辑
        private DataTable _dtYp;                        //药品信息表
        private readonly MyContClass mcc; //控件检查
        /// <summary>
        /// Name of the detail column that Hj's unit price CP_LL is copied from, as returned by
        /// JxcClass.GetJjFiel for the chosen combo text.
        /// </summary>
        private string _strDj;//加价方式
        private DataTable _dtPyWb;//拼音五笔表


        public FrmTcSetEdit(DataTable dtZb, DataRow drZb, string strAe)
        {
            _runsqlcommon = new RunSqlCommon();
            _drZb = null;
            _dtZb = null;
            _hsValue = null;
            _dtMx = null;
            _bsMx = new BindingSource();
            _strColRead = "";
            _strCellOldValue = "";
            _strAe = "";
            _dtYp = null;
            mcc = new MyContClass();
            _strDj = "";
            _dtPyWb = null;
            _drZb = drZb;
            _dtZb = dtZb;
            // The mode is trimmed and upper-cased, so " z" from a caller compares equal to "Z"
            // everywhere below.
            _strAe = strAe.Trim().ToUpper();
            InitializeComponent();
        }


        private void FrmTcSetEditLoad(object sender, EventArgs e)
        {
            ///加价方式
            myComboBox1.Text = "零售价";
            // The field is set explicitly here because the selection-change handler only walks
            // rows when _dtMx exists, and _dtMx is still null at this point.
            _strDj = JxcClass.GetJjFiel(myComboBox1.Text);

            _strColRead = "YP_SL";
            if (_strAe == "Z")
            {
                // The condition 1=2 matches nothing, so this returns an empty table that still
                // carries the detail schema for new lines.
                _dtMx = MySql.GetDataTable("TC_SET_ZXMX", "TC_SET_ZXMX", " and 1=2 ");   //列读取
                Text += "【新增】";
                // This must come after _dtMx is assigned, because TextEmpty clears _dtMx.Rows.
                toolStripButton1_Click(sender, e);
            }
            else
            {
                // Only detail lines carrying this header's TS_DH are loaded; single quotes in the
                // number are doubled by SqlText.
                _dtMx = MySql.GetDataTable("TC_SET_ZXMX", "TC_SET_ZXMX",
                string.Format(" and TS_DH='{0}' "
                    , SqlText(_drZb["TS_DH"])));   //列读取
                Text += "【编辑】";
                ///文本值加载
                TextValue(_drZb);
                // New is disabled in edit mode; after a first save in new mode it stays enabled.
                ButNew.Enabled = false;
            }
            //绑定列表
            _bsMx.DataSource = _dtMx;
            //刷新F10栏
            DataRef();
            ///输入完成回车转Tab
            mcc.ControlEnter(this);
        }


        //文本值加载
        private void TextValue(DataRow drv)
        {
            // A null row leaves every box unchanged.
            if (drv != null)
            {
                TxtDh.Text = _drZb["TS_DH"].ToString();
                TxtBm.Text = drv["TS_BH"].ToString();
                TxtMc.Text = drv["TS_MC"].ToString();
                TxtPy.Text = drv["TS_PY"].ToString();
                TxtWb.Text = drv["TS_WB"].ToString();
                TxtZb.Text = drv["TS_ZBM"].ToString();
                ChkQy.Checked = DataConversion.GetValueBool(drv["TS_QY_C"]);
                TxtDj.Text = drv["TS_DJ"].ToString();
                TxtJj.Text = drv["TS_JJ"].ToString();
            }
        }

        //文本值清空
        private void TextEmpty()
        {
            // For a new set, the previous code is passed to ZnGeneral.StrAdder1 to propose the
            // next code. An empty code stays empty.
            string s_lccd = TxtBm.Text.Trim();   //原有的方剂编号
            if (!string.IsNullOrEmpty(s_lccd))
            {
                TxtBm.Text = ZnGeneral.StrAdder1(s_lccd);
            }
            TxtDh.Text = "";
            TxtMc.Text = "";
            TxtPy.Text = "";
            TxtWb.Text = "";
            TxtZb.Text = "";
            ChkQy.Checked = true;
            TxtDj.Text = "";
            TxtJj.Text = "";
            // Removes all detail rows so the next save starts the detail list afresh.
            _dtMx.Rows.Clear();  //grid
            TxtBm.Focus();
        }

        /// <summary>
        /// 刷新F10来栏
        /// </summary>
        private void DataRef()
        {
            // The item table is fetched again on every call, including after a column-settings
            // change.
            MySql.GetYpxxb(ref _dtYp);
            JxcClass.DataRef(ref myC1FlexGrid1, ref _bsMx, "TC_SET_ZXMX", _strColRead.Replace("YP_SL,", "").Split(','));
            ///F10药品栏
            JxcClass.YpButton(_dtYp, ref _hsValue, ref myC1FlexGrid1, this);
            //金额保留两位
            JxcMyCommon.FindTsqx("F2", myC1FlexGrid1, new[] { "TC_JE" }, null);
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void ButSaveClick(object sender, EventArgs e)
        {
            // Validation runs first; DataCheck also removes blank detail rows before anything is
            // written.
            if (!DataCheck())
            {
                return;
            }
            if (_strAe == "Z")
            {
                // In new mode any existing set with the same trimmed name blocks the save.
                DataTable t_Dt = MySql.GetDataTable("SetDataTal", "TC_SET", string.Format(" and TS_MC='{0}' ", SqlText(TxtMc.Text.Trim())));
                if (t_Dt.Rows.Count > 0)
                {
                    SkqMess.Message(string.Format("名称【{0}】已经存在,不能重复！", TxtMc.Text.Trim()));
                    return;
                }
                // GetDrzb assigns a new TS_DH here because the mode is still "Z"; the row is added
                // to _dtZb before RunDataAdd, whose return value is kept in TS_CBH.
                _drZb = _dtZb.NewRow();
                GetDrzb(ref _drZb);
                _dtZb.Rows.Add(_drZb);
                _drZb["TS_CBH"] = _runsqlcommon.RunDataAdd(_drZb);//保存主表
            }
            else
            {
                // In edit mode the set's own TS_DH is excluded, so keeping the current name is
                // allowed.
                DataTable t_Dt = MySql.GetDataTable("SetDataTal", "TC_SET",
                    string.Format(" and TS_DH <> '{0}' AND TS_MC='{1}' ", SqlText(_drZb["TS_DH"]), SqlText(TxtMc.Text.Trim())));
                if (t_Dt.Rows.Count > 0)
                {
                    SkqMess.Message(string.Format("名称【{0}】已经存在,不能重复！", TxtMc.Text.Trim()));
                    return;
                }
                GetDrzb(ref _drZb);
                _runsqlcommon.RunDataEdit(_drZb);//保存主表
            }
            TxtDh.Text = _drZb["TS_DH"].ToString();

            foreach (DataRow dr in _dtMx.Rows)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Only lines without a number receive the header's TS_DH, so lines added in
                    // either mode are linked while loaded lines keep theirs.
                    if (string.IsNullOrEmpty(dr["TS_DH"].ToString().Trim()))
                    {
                        dr["TS_DH"] = _drZb["TS_DH"];
                    }
                }

            }
            // All detail changes are written in one call, scoped to this header's TS_DH.
            _runsqlcommon.RunUpData(ref _dtMx, string.Format(" and TS_DH='{0}' ", SqlText(_drZb["TS_DH"])));   //保存明细
            // Switching to edit means a second save takes the RunDataEdit path and does not
            // allocate another number.
            _strAe = "E";
            Text = Text.Replace("【新增】", "【编辑】");

            SkqMess.Message("成功保存！", 1, null);   //提示用户操作结果

        }

        /// <summary>
        /// SQL 字符串值转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Null becomes an empty string, and each quote is doubled, e.g. O'Neil becomes
            // O''Neil, so the value can sit inside a quoted SQL literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 赋值drzb
        /// </summary>
        private void GetDrzb(ref DataRow drZb)
        {
            if (_strAe == "Z")
            {
                // A number is drawn only in new mode; edits keep the existing TS_DH.
                drZb["TS_DH"] = ZnGeneralSql.GetXlh("T", "TS_DH", "TC_SET");
            }
            drZb["TS_BH"] = TxtBm.Text.Trim();
            drZb["TS_MC"] = TxtMc.Text.Trim();
            drZb["TS_PY"] = TxtPy.Text.Trim();
            drZb["TS_WB"] = TxtWb.Text.Trim();
            drZb["TS_ZBM"] = TxtZb.Text.Trim();
            drZb["TS_QY_C"] = ChkQy.Checked;
            drZb["TS_DJ"] = TxtDj.Value;
            drZb["TS_JJ"] = TxtJj.Value;
        }

        /// <summary>
        /// 保存数据检查
        /// </summary>
        private bool DataCheck()
        {
            // Commits any pending grid edit first so the checks below see the latest cell values.
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMx, this);
            if (String.IsNullOrEmpty(TxtBm.Text.Trim()))
            {
                SkqMess.Message("成品编码不能为空！");
                TxtBm.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(TxtMc.Text.Trim()))
            {
                SkqMess.Message("成品名称不能为空！");
                TxtMc.Focus();
                return false;
            }
            // Lines whose YP_BH is still empty (as added by ButAddClick) are removed, not marked
            // deleted, so they never reach the database. A grid holding only blank lines then
            // fails the count check below.
            DataRow[] ds = _dtMx.Select("YP_BH=''");//清除空行
            foreach (DataRow d in ds)
            {
                _dtMx.Rows.Remove(d);
            }
            if (_dtMx.Rows.Count == 0)
            {
                SkqMess.Message("明细栏不能为空，请选择成品组成！");
                return false;
            }

            if (!JxcClass.CheckGridAmounts(myC1FlexGrid1)) return false;

            return true;
        }
        /// <summary>
        /// 成品更改打印
        /// </summary>
        private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid1, 47, JxcMyCommon.GetPrintHs("TC_SET", _drZb));
        }

        private void ButGridClick(object sender, EventArgs e)
        {
            //重新设置列宽
            if (MyC1GridClass.ButGridColSet("TC_SET_ZXMX", myC1FlexGrid1) == DialogResult.OK)
            {
                // The grid is rebuilt only when the column dialog returns OK.
                DataRef();
            }
        }

        //帮助
        private void ButHelpClick(object sender, EventArgs e)
        {
            JxcMyCommon.GetHelp(87);
        }

        //退出
        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }
        //加
        private void ButAddClick(object sender, EventArgs e)
        {
            // The blank item code marks this line as unfilled until an item is chosen.
            DataRow newdr = _dtMx.NewRow();
            newdr["YP_BH"] = "";
            _dtMx.Rows.Add(newdr);
            // Commits the new row through the binding source before focus moves to its YP_BH cell.
            _bsMx.EndEdit();
            MyC1GridClass.MySetFocus(myC1FlexGrid1, "YP_BH", "");
        }
        //删
        private void ButDeleteClick(object sender, EventArgs e)
        {
            MyC1GridClass.MyC1GridDelete(_bsMx, myC1FlexGrid1);
        }

        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // Records the entered cell's value in _strCellOldValue for MyC1FlexGrid1AfterEdit to
            // compare; when the helper returns true, a new line is appended.
            if (MyFrmClass.SaveOldValues(myC1FlexGrid1, ref _strCellOldValue, this, "YP_BH"))
            {
                ButAddClick(sender, e);
            }
        }

        /// <summary>
        /// after edit 触发事件
        /// </summary>
        private void MyC1FlexGrid1AfterEdit(object sender, RowColEventArgs e)
        {
            if (myC1FlexGrid1[e.Row, e.Col] != null)
            {
                DataRowView drv = _bsMx.Current as DataRowView;
                if (drv == null)
                {
                    return;
                }
                // Nothing is recalculated when the trimmed value equals the one recorded on cell
                // entry.
                if (_strCellOldValue != myC1FlexGrid1[e.Row, e.Col].ToString().Trim())
                {
                    string s_Col = myC1FlexGrid1.Cols[e.Col].Name.ToUpper();
                    if (s_Col == "YP_BH")//更改药品编码
                    {
                        ///药品信息编号不能重复
                        MyC1GridClass.MyC1FlexGridRepeatCheck(myC1FlexGrid1, false);
                        // A newly chosen item starts at quantity 1 and YP_RKZK 100, which Hj turns
                        // into no discount, priced from the column selected in the combo.
                        drv["YP_SL"] = 1;
                        drv["YP_RKZK"] = 100m;
                        drv["CP_LL"] = drv[_strDj];//加列显示
                    }
                    Hj(drv.Row);//计算计算每行设
                }
            }
        }

        /// <summary>
        /// 计算得价，折后价和差额
        /// </summary>
        private void Hj(DataRow drv)
        {
            // Example: YP_SL 2, CP_LL 12.345 gives TC_DJ 24.69; YP_RKZK 90 gives TC_ZKJE
            // round(24.69 × 0.10) = 2.47; TC_JE = 24.69 − 2.47 = 22.22. With YP_RKZK 100 the
            // discount is 0 and TC_JE equals TC_DJ.
            drv["TC_DJ"] = Math.Round(DataConversion.GetValueDecimal(drv["YP_SL"]) * DataConversion.GetValueDecimal(drv["CP_LL"]), 2);

            drv["TC_ZKJE"] = Math.Round((DataConversion.GetValueDecimal(drv["TC_DJ"])) * (decimal.One - (DataConversion.GetValueDecimal(drv["YP_RKZK"])) / 100), 2);
            drv["TC_JE"] = (DataConversion.GetValueDecimal(drv["TC_DJ"])) - (DataConversion.GetValueDecimal(drv["TC_ZKJE"]));
        }

        private void FrmTcSetEditShown(object sender, EventArgs e)
        {
            TxtBm.Focus();
        }

        private void FrmTcSetEditFormClosing(object sender, FormClosingEventArgs e)
        {
            JxcMyCommon.FrmCloseSave(_dtMx, e);
        }

        private void MyC1FlexGrid1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (MyFrmClass.KeyPressRowAdd(myC1FlexGrid1, e, "YP_BH"))
            {
                ButAddClick(sender, e);
            }
        }


        //合计
        private void MyC1FlexGrid1AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {

            _bsMx.EndEdit();

            // EndEdit above makes the row being edited count in the totals; these sums are what
            // GetDrzb later saves as TS_JJ and TS_DJ.
            TxtJj.Text = MyC1GridClass.MyTj(_bsMx, "TC_JE").ToString();
            //零售
            TxtDj.Text = MyC1GridClass.MyTj(_bsMx, "TC_DJ").ToString();
        }

        //新建
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            TextEmpty();
            // The mode is set after TextEmpty so the next save inserts a new header with a new
            // number.
            _strAe = "Z";
            Text = Text.Replace("【编辑】", "【新增】");
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty field name leaves every line unchanged.
            _strDj = JxcClass.GetJjFiel(myComboBox1.Text);
            if (!string.IsNullOrEmpty(_strDj))
            {
                if (_dtMx!=null&&_dtMx.Rows.Count>0)
                {
                    for (int i = 0; i < _dtMx.Rows.Count; i++)
                    {
                        DataRow t_Dr = _dtMx.Rows[i];
                        // Every line is repriced from the newly chosen column and recalculated, so
                        // existing line prices follow the combo.
                        t_Dr["CP_LL"] = t_Dr[_strDj];//加列显示
                        Hj(t_Dr);
                    }
                }
            }
        }


        private void TxtMc_Validated(object sender, EventArgs e)
        {
            string s_lccd = TxtMc.Text.Trim();
            if (!string.IsNullOrEmpty(s_lccd))
            {
                // The name is converted to its pinyin and wubi codes, which overwrite both boxes;
                // an empty name leaves them as they are.
                string[] s_Return = ZnGeneral.StrToWbPy(ref _dtPyWb, s_lccd);
                TxtPy.Text = s_Return[0];
                TxtWb.Text = s_Return[1];
            }
        }
    }
}
