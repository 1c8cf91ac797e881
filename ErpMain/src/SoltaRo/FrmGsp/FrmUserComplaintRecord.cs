/*
 * Keeps a table of user complaint records in step with the database through one editing form. On
 * load the rows are fetched into a DataTable and exposed through a single BindingSource, which
 * feeds the grid, the search filter and the detail fields. The form runs in one of three modes
 * (browse, add or edit), and the mode is stored only in button captions: ButAdd or ButEdit shows
 * ConstS._Save while its mode is active. EditEnabled switches between the modes, and the save path
 * reads those captions to decide between inserting and updating. TextValue copies the current row
 * into the fields whenever the selection or the filter changes.
 */
namespace SoltaRo.FrmGsp
{
    using C1.Win.C1FlexGrid;
    using SkqExtensions;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using SoltaRo.CLS;

    /// <summary>
    /// 用户投诉记录
    /// </summary>
    public partial class FrmUserComplaintRecord : global::WeifenLuo.WinFormsUI.Docking.DockContent
    {
        //SQL运行类
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Replaced by the load handler. Any later reload must also reassign _bsMain.DataSource, or
        /// the grid will keep showing the old table.
        /// </summary>
        DataTable _dtMain = new DataTable();
        /// <summary>
        /// The grid, the query filter and every Current lookup all go through this binding source,
        /// so they always agree on which row is current.
        /// </summary>
        readonly BindingSource _bsMain = new BindingSource();

        /// <summary>
        /// 用户投诉记录
        /// </summary>
        public FrmUserComplaintRecord()
        {
            InitializeComponent();
        }

        #region 初始化
        //窗口加载
        private void FrmUserComplaintRecordLoad(object sender, EventArgs e)
        {
            // The same SQL constant later serves as the grid layout key, the column-setup key and
            // the delete target. Changing it affects all of those uses.
            _dtMain = MySql.GetDataTable(ConstS.sql_Select_gsp_userComplaintRecord);
            _bsMain.DataSource = _dtMain;
            GridRef();
            EnabledFalse();
            // Passing _Save puts the form into browse mode: the fields are locked, the buttons get
            // their browse captions, and the first current row is shown.
            EditEnabled(ConstS._Save);
            CenterToParent();
        }
        //TABLE数据绑定物理网格
        private void GridRef()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, ConstS.sql_Select_gsp_userComplaintRecord);
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 添加
        /// </summary>
        private void ButAdd_Click(object sender, EventArgs e)
        {
            // In add mode ButAdd is labelled ConstS._Save, and a second click saves.
            if (ButAdd.Text == ConstS._Save) ButSave_Click(sender, e);
            else EditEnabled(ButAdd.Text);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        private void ButEdit_Click(object sender, EventArgs e)
        {
            // This check runs before the caption check below, so a missing current row stops both
            // entering edit mode and saving from it.
            var v = _bsMain.Current as DataRowView;
            if (v == null)
            {
                SkqMess.Message("请选择要编辑的记录");
                return;
            }
            if (ButEdit.Text == ConstS._Save) ButSave_Click(sender, e);
            else EditEnabled(ButEdit.Text);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void ButDel_Click(object sender, EventArgs e)
        {
            var v = _bsMain.Current as DataRowView;
            if (v == null)
            {
                SkqMess.Message("请选择要删除的记录");
                return;
            }
            if (!SkqMess.MessageOKCancel("确定删除吗？"))
            {
                return;
            }
            // The database row is deleted first, using the row's id in the formatted WHERE clause.
            // Only then is the row removed locally, so a failed delete leaves the grid unchanged.
            _runsqlcommon.RunDataDel(ConstS.sql_Select_gsp_userComplaintRecord, string.Format(ConstS.sql_SelectThWhere_gsp_userComplaintRecord2, v["id"]));
            _dtMain.Rows.Remove(v.Row);
            _bsMain.EndEdit();
            // After the removal the binding source moves to another row, or to none. TextValue
            // then shows that row or clears the fields.
            TextValue();
            SkqMess.Message("记录已成功删除！", 1, null);
        }

        /// <summary>
        /// 保存/添加保存
        /// </summary>
        private void ButSave_Click(object sender, EventArgs e)
        {
            // ButAdd shows _Save only in add mode. In edit mode it keeps its _Add caption, so an
            // edit save takes the else branch.
            if (ButAdd.Text == ConstS._Save)
            {
                var dr = _dtMain.NewRow();
                SetDataRow(dr);
                // The value returned by RunDataAdd becomes the row's id before the row joins the
                // table. This lets a later edit or delete address the new database row.
                dr["id"] = _runsqlcommon.RunDataAdd(dr);
                _dtMain.Rows.Add(dr);
            }
            else
            {
                //编辑保存
                var drv = _bsMain.Current as DataRowView;
                if (drv != null)
                {
                    // The grid is disabled while editing, so Current is still the row that was
                    // loaded into the fields.
                    SetDataRow(drv.Row); //重新给列表当前行赋值，赋值完成后直接在数据库中更改当前行数据
                    _runsqlcommon.RunDataEdit(drv.Row);
                }
            }
            // Returns to browse mode and reloads the fields from the current row, which shows the
            // saved values.
            EditEnabled(ConstS._Save); //编辑完成后转为保存状态
            SkqMess.Message("记录已保存！", 1, null);
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid1, 128, null);
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 其他方法
        //更改修改的值
        private void SetDataRow(DataRow dr)
        {
            // Values are written under the ConstS column names, while TextValue reads literal
            // names such as "gs_tsrq". Both must refer to the same columns.
            dr[ConstS.gs_tsrq] = DataConversion.GetDateTimeToString(TxtGs_tsrq.Value, 19);
            dr[ConstS.gs_jdy] = TxtGs_jdy.Text.Trim();
            dr[ConstS.gs_clsj] = DataConversion.GetDateTimeToString(TxtGs_clsj.Value, 19);
            dr[ConstS.gs_clr] = TxtGs_clr.Text.Trim();
            dr[ConstS.gs_tsnr] = TxtGs_tsnr.Text.Trim();
            dr[ConstS.gs_clnr] = TxtGs_clnr.Text.Trim();
            dr[ConstS.gs_yhzl] = TxtGs_yhzl.Text.Trim();
        }
        //设置编辑状态
        private void EditEnabled(string contname)
        {
            // Any caption other than _Save, _Add or _Edit still unlocks the fields but changes no
            // caption.
            if (contname == ConstS._Save)
            {
                EnabledFalse();
                TextValue();
                ButAdd.Text = ConstS._Add;
                ButEdit.Text = ConstS._Edit;
                BtnPrint.Enabled = true;
                TxtQuery.Enabled = true;
                BtnQuan.Enabled = true;
                return;
            }
            // EnabledTrue also disables the grid and ButDel. This keeps the selection and the row
            // set fixed until the user saves.
            EnabledTrue(); //所有为只读的文本框设为可编辑
            switch (contname)
            {
                case ConstS._Add:
                    TextEmpty(); //添加时先将所有编辑框的值清空
                    ButAdd.Text = ConstS._Save;
                    ButAdd.Enabled = true;
                    // Disabling ButEdit means only ButAdd, now showing _Save, can commit the new
                    // row.
                    ButEdit.Enabled = false;
                    BtnPrint.Enabled = false;
                    TxtQuery.Enabled = false;
                    BtnQuan.Enabled = false;
                    break;
                case ConstS._Edit:
                    TextValue(); //编辑时给编辑框赋值
                    ButEdit.Text = ConstS._Save;
                    ButAdd.Enabled = false;
                    ButEdit.Enabled = true;
                    BtnPrint.Enabled = false;
                    TxtQuery.Enabled = false;
                    BtnQuan.Enabled = false;
                    break;
            }
            TxtGs_tsrq.Focus();
        }
        void TextEmpty()
        {
            // The id box is reset to ConstS._0 because the real id exists only once RunDataAdd
            // returns.
            TxtId.Text = ConstS._0;
            TxtGs_tsrq.Text = "";
            TxtGs_jdy.Text = "";
            TxtGs_clsj.Text = "";
            TxtGs_clr.Text = "";
            TxtGs_tsnr.Text = "";
            TxtGs_clnr.Text = "";
            TxtGs_yhzl.Text = "";
        }
        void TextValue()
        {
            var drv = _bsMain.Current as DataRowView;
            if (drv != null)
            {
                TxtId.Text = drv["id"].ToString();
                TxtGs_tsrq.Text = "";
                try
                {
                    // A stored date of 1 Jan 1900 counts as no date, so the picker is left blank.
                    // A value that cannot be converted also leaves it blank, because the exception
                    // is swallowed.
                    if (DataConversion.GetValueDateTime(drv["gs_tsrq"]) != new DateTime(1900, 1, 1))
                    {
                        TxtGs_tsrq.Text = DataConversion.GetValueDateTime(drv["gs_tsrq"]).ToString(ConstS.DateHms);
                    }
                }
                catch
                {
                }
                TxtGs_jdy.Text = drv["gs_jdy"].ToString();
                TxtGs_clsj.Text = "";
                try
                {
                    if (DataConversion.GetValueDateTime(drv["gs_clsj"]) != new DateTime(1900, 1, 1))
                    {
                        TxtGs_clsj.Text = DataConversion.GetValueDateTime(drv["gs_clsj"]).ToString(ConstS.DateHms);
                    }
                }
                catch
                {
                }
                TxtGs_clr.Text = drv["gs_clr"].ToString();
                TxtGs_tsnr.Text = drv["gs_tsnr"].ToString();
                TxtGs_clnr.Text = drv["gs_clnr"].ToString();
                TxtGs_yhzl.Text = drv["gs_yhzl"].ToString();
            }
            else
            {
                // With no current row, for example after the filter matches nothing, the fields
                // are cleared.
                TextEmpty();
            }
        }
        void EnabledTrue()
        {
            TxtId.Enabled = true;
            TxtGs_tsrq.Enabled = true;
            TxtGs_jdy.Enabled = true;
            TxtGs_clsj.Enabled = true;
            TxtGs_clr.Enabled = true;
            TxtGs_tsnr.Enabled = true;
            TxtGs_clnr.Enabled = true;
            TxtGs_yhzl.Enabled = true;
            // With the grid disabled, EnterCell cannot fire during editing and overwrite the
            // fields the user is typing into.
            myC1FlexGrid1.Enabled = false; //网格变为不可用
            ButDel.Enabled = false;
            ButSave.Enabled = true;
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
        }
        void EnabledFalse()
        {
            TxtId.Enabled = false;
            TxtGs_tsrq.Enabled = false;
            TxtGs_jdy.Enabled = false;
            TxtGs_clsj.Enabled = false;
            TxtGs_clr.Enabled = false;
            TxtGs_tsnr.Enabled = false;
            TxtGs_clnr.Enabled = false;
            TxtGs_yhzl.Enabled = false;
            myC1FlexGrid1.Enabled = true; //网格变为可用
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
            ButDel.Enabled = true;
            ButSave.Enabled = false;
        }
        #endregion

        #region 查询
        //查询枚举字段           
        private void TxtQuery_TextChanged(object sender, EventArgs e)
        {
            // Filters the shared binding source on five text columns. This can change the current
            // row, so the fields are refreshed right after.
            MyC1GridClass.MyQuery(_bsMain, TxtQuery.Text, ConstS.gs_jdy, ConstS.gs_clr, ConstS.gs_tsnr, ConstS.gs_clnr,
                ConstS.gs_yhzl);
            TextValue();
        }
        //清空查询
        private void BtnQuan_Click(object sender, EventArgs e)
        {
            // Setting the text raises TextChanged, so the query runs again with an empty string.
            TxtQuery.Text = "";
            TxtQuery.Focus();
        }
        #endregion

        #region 字段显示隐藏
        //显示\隐藏列
        private void ButColumn_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog returns OK. Cancelling leaves the
            // current layout as it is.
            if (MyC1GridClass.ButGridColSet(ConstS.sql_Select_gsp_userComplaintRecord, myC1FlexGrid1) == DialogResult.OK)
            {
                //重新显示数据
                GridRef();
            }
        }
        #endregion

        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            // Keeps the detail fields matched to the grid's selected row while browsing.
            TextValue();
        }
    }
}
