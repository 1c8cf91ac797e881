/*
 * Lets the user pick items from a list loaded at open time, set a count and points for each one in
 * a FrmHyJfdxAdd dialog, and queue them as pending rows for the member passed in. The left grid
 * shows the item list, and the query box filters and moves it. The right grid shows the pending
 * rows, which sit in a table cloned from the caller's table. Saving inserts each pending row,
 * copies it into the caller's table, subtracts the pending total from the member's 冻结积分 and closes
 * the form. The Load handler must run before any button, because it creates both working tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyClass;

namespace SoltaRo.Ihygl
{
    public partial class ChargeItemForm : Form
    {
        private readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Item list filled in Load from Strsql.GetIhyjfxm; the left grid shows it through
        /// _bsJfxmb.
        /// </summary>
        private DataTable _dtJfxmb;

        private readonly BindingSource _bsJfxmb;

        /// <summary>
        /// Member row whose 岗号, 姓名 and 冻结积分 fill the labels; its 岗号 is also written into each
        /// pending row.
        /// </summary>
        private readonly DataRow _drMain;

        /// <summary>
        /// Pending rows; this table starts empty and is dropped when the form closes unless Save
        /// runs.
        /// </summary>
        private DataTable _dtJcHyjfdx;

        private readonly BindingSource _bsJcHyjfdx;

        /// <summary>
        /// Receives a copy of each saved row, so its columns must match the pending table's order
        /// for ItemArray to fit.
        /// </summary>
        private readonly DataTable _dtJfdxOwner;

        public ChargeItemForm(DataRow drMain,DataTable dtJfdxOwner)
        {
            _runsqlcommon = new RunSqlCommon();
            _bsJfxmb = new BindingSource(); 
            _bsJcHyjfdx = new BindingSource();
            _drMain = drMain;

            // When the caller passes null, the table is loaded here instead, and saved rows are
            // copied only into this form's own table.
            _dtJfdxOwner = dtJfdxOwner ?? MySql.GetDataTable(Strsql.GetJcHyjfdx, ConnClass.Sqlc, "");
            InitializeComponent();
        }

        private void ChargeItemFormLoad(object sender, EventArgs e)
        {
            TBM.Text = _drMain["岗号"].ToString();
            TXM.Text = _drMain["姓名"].ToString();
            TJF.Text = _drMain["冻结积分"].ToString();
            _dtJfxmb = _runsqlcommon.GetDataTableSql(Strsql.GetIhyjfxm, "");
            _bsJfxmb.DataSource = _dtJfxmb;
            // Clone copies the columns but no rows, so the pending list is empty each time the
            // form opens.
            _dtJcHyjfdx = _dtJfdxOwner.Clone();
            _bsJcHyjfdx.DataSource = _dtJcHyjfdx;
            myC1FlexGrid1.DataSource = _bsJfxmb;
            // Only one column is left before the four named columns are added.
            myC1FlexGrid1.Cols.Count = 1;
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsJfxmb, false, "岗号", "岗位编码", 50, "L", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsJfxmb, false, "姓名", "岗位名称", 130, "L", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsJfxmb, false, "健康码", "人员编码", 45, "L", "");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsJfxmb, false, "剩余次数", "人员姓名", 50, "L", "");
            myC1FlexGrid1.ExtendLastCol = true;
            myC1FlexGrid1.AllowEditing = false;
            myC1FlexGrid2.DataSource = _bsJcHyjfdx;
            myC1FlexGrid2.Cols.Count = 1;
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsJcHyjfdx, false, "发放批次", "岗位编码", 50, "L", "");
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsJcHyjfdx, false, "积分名称", "岗位名称", 130, "L", "");
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsJcHyjfdx, false, "累计次数", "人员编码", 45, "L", "");
            myC1FlexGrid2.ColumnAddC1FlexGrid(_bsJcHyjfdx, false, "积分数", "人员姓名", 50, "L", "");
            myC1FlexGrid2.ExtendLastCol = true;
            myC1FlexGrid2.AllowEditing = false;
        }

        private void ChargeItemFormShown(object sender, EventArgs e)
        {
            TxtXmQuery.Focus();
        }

        private void ButtonFrame1Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MyC1FlexGrid1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ButZsClick(sender, e);
        }

        private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
        }

        private void MyC1FlexGrid2AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs on every refresh of the pending list, so it follows each add and each delete.
            myC1FlexGrid2.AddRowHj(new[] { "累计次数", "积分数" });

        }
        private void TxtXmQueryTextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, matching the text against the listed item columns.
            MyC1GridClass.MyQuery(_bsJfxmb, TxtXmQuery.Text, "岗号", "姓名", "姓名拼音", "健康码", "人员编码", "人员姓名");
        }

        private void TxtXmQueryKeyDown(object sender, KeyEventArgs e)
        {
            // Moves the item cursor while focus stays in the query box; Enter adds the current
            // item.
            if (e.KeyCode == Keys.Up)
            {
                _bsJfxmb.MovePrevious();
            }
            else if (e.KeyCode == Keys.Down)
            {
                _bsJfxmb.MoveNext();
            }
            else if (e.KeyCode == Keys.Home)
            {
                _bsJfxmb.MoveFirst();
            }
            else if (e.KeyCode == Keys.End)
            {
                _bsJfxmb.MoveLast();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                ButZsClick(sender, e);
            }

            e.Handled = true;
        }

        private void ButZsClick(object sender, EventArgs e)
        {
            // Current is null when the filter leaves no rows.
            if (!(_bsJfxmb.Current is DataRowView drv))
            {
                SkqMess.Message("没有查询到积分项目信息");
                return;
            }

            var drAdd = new FrmHyJfdxAdd(drv.Row);
            if (drAdd.ShowDialog() == DialogResult.OK)
            {
                // The remaining-count check is skipped for 累积消费积分 items; with 剩余次数 3, a count of 4
                // is refused.
                if ((drv["积分类型"].ToString() != "累积消费积分")
                    && (drAdd.RunIsl > DataConversion.GetValueInt(drv["剩余次数"])))
                {
                    SkqMess.Message("您输入次数已经大于了积分设置的剩余次数");
                }
                else if (DataConversion.GetValueInt(TJF.Text) <
                         drAdd.RunIjf + DataConversion.GetValueInt(_dtJcHyjfdx.Compute("Sum(积分数)", "")))
                {
                    SkqMess.Message("会员累积积分不足以支撑本次积分发放");
                }
                else
                {
                    var dcjf = _dtJcHyjfdx.NewRow();
                    dcjf["岗号"] = _drMain["岗号"];
                    dcjf["流水号"] = 0;
                    dcjf["日期"] = DataConversion.GetDateTimeToString(DateTime.Now, 10);
                    dcjf["积分名称"] = drv["姓名"];
                    dcjf["积分数"] = drAdd.RunIjf;
                    dcjf["操作员"] = ZnPublicClass.StrCzy;
                    dcjf["发放批次"] = drv["岗号"];
                    dcjf["累计次数"] = drAdd.RunIsl;
                    dcjf["积分金额"] = drv["积分金额"];
                    // Unit 积分金额 times the count, rounded to 2 places: 2.5 × 4 gives 10.00.
                    dcjf["积分金额"] = Math.Round(DataConversion.GetValueDecimal(drv["积分金额"]) * drAdd.RunIsl, 2);
                    dcjf["积分类型"] = drv["积分类型"];
                    _dtJcHyjfdx.Rows.Add(dcjf);
                    _bsJcHyjfdx.EndEdit();
                }
            }
        }

        /// <summary>
        ///     保存
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            // The row is copied to the owner table before 岗号 is replaced by 发放批次, so the owner
            // keeps the member's code while JjKcUpdate sees the item's code.
            foreach (DataRow dr in _dtJcHyjfdx.Rows)
            {
                dr["流水编码"] = _runsqlcommon.RunDataAdd(dr);
                _dtJfdxOwner.Rows.Add(dr.ItemArray);
                dr["岗号"] = dr["发放批次"];
                if (dr["积分类型"].ToString() != "累积消费积分")
                {
                    HyClass.JjKcUpdate(dr);
                }
            }
            // The total is taken over all pending lines, so the member's points fall once per save.
            var intJf = DataConversion.GetValueInt(_dtJcHyjfdx.Compute("Sum(积分数)", ""));
            // The member is matched by the code shown in TBM, which was set from _drMain in Load.
            _runsqlcommon.ExecuteNonQuery($"UPDATE 基础_会员档案 SET 冻结积分= 冻结积分-{intJf} WHERE 岗号 = '{TBM.Text.Replace("'", "''")}'");
            SkqMess.Message("积分发放完成。", 1);
            Close();
        }

        private void ButDelClick(object sender, EventArgs e)
        {
            if (!(_bsJcHyjfdx.Current is DataRowView drv))
            {
                SkqMess.Message("没有查询到积分项目信息");
                return;
            }

            if (!SkqMess.MessageOKCancel($"确定删除{drv["积分名称"]}此项设置?"))
            {
                return;
            }

            // Remove takes the row out of the table rather than marking it deleted, so the Sum
            // checks and the save loop no longer see it.
            _dtJcHyjfdx.Rows.Remove(drv.Row);
            _bsJcHyjfdx.EndEdit();
        }

        private void MyC1FlexGrid2MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ButDelClick(sender, e);
        }
    }
}
