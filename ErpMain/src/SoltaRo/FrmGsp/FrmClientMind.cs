/*
 * Lets the user browse, add, edit and delete rows of jxc_gsp_grzlk in one docked form. On load the
 * whole table is read into _dtMain and bound through _bsMain to the grid. The detail boxes mirror
 * _bsMain.Current through TextValue, refreshed whenever a cell is entered, the filter changes or a
 * row is deleted. The Add and Edit buttons also act as mode switches: their caption becomes "保存",
 * and a second click goes to ButSaveClick. ButSaveClick writes through RunSqlCommon, then
 * EditEnabled("保存") puts the form back in browse mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SkqExtensions;
using SoltaRo.Properties;

namespace SoltaRo.FrmGsp
{
    public partial class FrmClientMind : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Runs the add, edit and delete statements against the database; created once in the
        /// constructor.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// In-memory copy of the table; rows are added and removed here after each database write,
        /// so the grid stays in step without a re-query.
        /// </summary>
        private DataTable _dtMain;
        /// <summary>
        /// Its Current row decides what the detail boxes show and which row Edit and Delete act on.
        /// </summary>
        private readonly BindingSource _bsMain;

        public FrmClientMind()
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _dtMain = new DataTable();
            _bsMain = new BindingSource();
        }

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmClientMindLoad(object sender, EventArgs e)
        {
            _dtMain = MySql.GetDataTable("select * from jxc_gsp_grzlk");
            _bsMain.DataSource = _dtMain;
            GridRef();
            // EnabledFalse followed by EditEnabled("保存") starts in browse mode and shows the first
            // row, or blank boxes if the table is empty.
            EnabledFalse();
            EditEnabled("保存");
            this.CenterToParent();
        }

        //初始化表格
        private void GridRef()
        {
            // Called again after the column settings change, so the grid is rebuilt from the same
            // binding source.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, "jxc_gsp_grzlk");
        }
        #endregion

        #region 新增,编辑,删除,保存,刷新
        /// <summary>
        /// 新增
        /// </summary>
        private void ButAddClick(object sender, EventArgs e)
        {
            // Captioned "保存" while adding, the button saves.
            if (ButAdd.Text == "保存") ButSaveClick(sender, e);
            else EditEnabled(ButAdd.Text);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void ButEditClick(object sender, EventArgs e)
        {
            // 得到当前记录
            DataRowView dr = _bsMain.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("没有选择编辑记录!");
                return;
            }
            // A "保存" caption means the form is already editing, so this click saves instead of
            // entering edit mode.
            if (ButEdit.Text == "保存") ButSaveClick(sender, e);
            else EditEnabled(ButEdit.Text);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void ButDelClick(object sender, EventArgs e)
        {
            // 得到当前记录
            DataRowView dr = _bsMain.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("没有记录可以删除!");
                return;
            }
            if (!SkqMess.MessageOKCancel("是否删除当前记录？"))
            {
                return;
            }
            // The database row goes first, matched by id with single quotes doubled, so an id O'1
            // becomes 'O''1'; only then is the local row removed.
            _runsqlcommon.RunDataDel("jxc_gsp_grzlk", $"id = '{dr["id"].ToString().Replace("'", "''")}'");
            _dtMain.Rows.Remove(dr.Row);
            _bsMain.EndEdit();
            // Removing the row moves Current, so the boxes are reloaded from the new current row,
            // or cleared if none is left.
            TextValue();
            SkqMess.Message("删除成功!", 1);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ButSaveClick(object sender, EventArgs e)
        {
            // The Add caption, not a separate flag, tells a pending insert from an edit of the
            // current row.
            if (ButAdd.Text == "保存")
            {
                DataRow dr = _dtMain.NewRow();
                SetDataRow(dr);
                // The id returned by RunDataAdd is stored before the row joins the table, so the
                // grid shows it at once.
                dr["id"] = _runsqlcommon.RunDataAdd(dr);
                _dtMain.Rows.Add(dr);
            }
            else
            {
                DataRowView dr = _bsMain.Current as DataRowView;
                if (dr != null)
                {
                    SetDataRow(dr.Row);
                    _runsqlcommon.RunDataEdit(dr.Row);
                }
            }
            // Restores both captions, so the next Add or Edit click starts a new mode rather than
            // saving again.
            EditEnabled("保存");
            SkqMess.Message("保存成功!", 1);
        }

        //打印
        private void BtnPrintClick(object sender, EventArgs e)
        {
            ZnGeneral.MyPrint(myC1FlexGrid1, 124, null);
        }

        private void ButExitClick(object sender, EventArgs e)
        {
            Close();
        }

        //设置行数据
        private void SetDataRow(DataRow dr)
        {
            // Text values are trimmed; the date comes from the picker's Value, not its text.
            dr["gs_djrq"] = TxtGs_djrq.Value;
            dr["gs_djr"] = TxtGs_djr.Text.Trim();
            dr["gs_yjnr"] = TxtGs_yjnr.Text.Trim();
            dr["gs_clnr"] = TxtGs_clnr.Text.Trim();
            dr["gs_bz"] = TxtGs_bz.Text.Trim();
        }

        //界面控件权限
        private void EditEnabled(string contname)
        {
            // "保存" leaves edit mode and reloads the boxes from the current row; any other caption
            // enters edit mode.
            if (contname == "保存")
            {
                EnabledFalse();
                TextValue();
                ButAdd.Text = "新增";
                ButEdit.Text = "编辑";
                BtnPrint.Enabled = true;
                TxtQuery.Enabled = true;
                BtnQuan.Enabled = true;
            }
            else
            {
                EnabledTrue();
                switch (contname)
                {
                    // EnabledTrue has just enabled Edit, so this case disables it again, leaving
                    // only Add, now captioned as save.
                    case "新增":
                        TextEmpty();
                        ButAdd.Text = "保存";
                        ButAdd.Enabled = true;
                        ButEdit.Enabled = false;
                        BtnPrint.Enabled = false;
                        TxtQuery.Enabled = false;
                        BtnQuan.Enabled = false;
                        break;
                    // Mirror of the add case: boxes keep the current row's values and only Edit,
                    // now captioned as save, stays usable.
                    case "编辑":
                        TextValue();
                        ButEdit.Text = "保存";
                        ButAdd.Enabled = false;
                        ButEdit.Enabled = true;
                        BtnPrint.Enabled = false;
                        TxtQuery.Enabled = false;
                        BtnQuan.Enabled = false;
                        break;
                }
                TxtGs_djrq.Focus();
            }
        }

        /// <summary>
        /// 控件变化
        /// </summary>
        private void TextEmpty()
        {
            TxtId.Text = "";
            TxtGs_djrq.Text = "";
            TxtGs_djr.Text = "";
            TxtGs_yjnr.Text = "";
            TxtGs_clnr.Text = "";
            TxtGs_bz.Text = "";
        }
        private void TextValue()
        {
            // Null when the table is empty or the filter matches nothing; the boxes are then
            // blanked.
            var drstate = _bsMain.Current as DataRowView;
            if (drstate != null)
            {
                TxtId.Text = drstate["id"].ToString();
                // Cleared first, so a conversion exception swallowed below, or a value equal to
                // the comparison date, leaves the box blank.
                TxtGs_djrq.Text = "";
                try
                {
                    if (DataConversion.GetValueDateTime(drstate["gs_djrq"]) != new DateTime(1900, 1, 1))
                    {
                        TxtGs_djrq.Text = DataConversion.GetValueDateTime(drstate["gs_djrq"]).ToString("yyyy-MM-dd");
                    }
                }
                catch
                {
                    // ignored
                }
                TxtGs_djr.Text = drstate["gs_djr"].ToString();
                TxtGs_yjnr.Text = drstate["gs_yjnr"].ToString();
                TxtGs_clnr.Text = drstate["gs_clnr"].ToString();
                TxtGs_bz.Text = drstate["gs_bz"].ToString();
            }
            else
            {
                TextEmpty();
            }
        }
        /// <summary>
        /// Disables the grid and Delete while editing, so the current row cannot change under the
        /// open edit.
        /// </summary>
        private void EnabledTrue()
        {
            TxtId.Enabled = true;
            TxtGs_djrq.Enabled = true;
            TxtGs_djr.Enabled = true;
            TxtGs_yjnr.Enabled = true;
            TxtGs_clnr.Enabled = true;
            TxtGs_bz.Enabled = true;
            myC1FlexGrid1.Enabled = false;
            ButDel.Enabled = false;
            ButSave.Enabled = true;
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
        }
        /// <summary>
        /// Browse mode: boxes are read-only and the grid can be navigated again.
        /// </summary>
        private void EnabledFalse()
        {
            TxtId.Enabled = false;
            TxtGs_djrq.Enabled = false;
            TxtGs_djr.Enabled = false;
            TxtGs_yjnr.Enabled = false;
            TxtGs_clnr.Enabled = false;
            TxtGs_bz.Enabled = false;
            myC1FlexGrid1.Enabled = true;
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
            ButDel.Enabled = true;
            ButSave.Enabled = false;
        }
        #endregion

        #region 查询
        private void BtnQuanClick(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which reruns the filter with empty text.
            TxtQuery.Text = "";
            TxtQuery.Focus();
        }
        private void TxtQuery_TextChanged(object sender, EventArgs e)
        {
            MyC1GridClass.MyQuery(_bsMain, TxtQuery.Text, new[] { "gs_djrq", "gs_djr", "gs_yjnr", "gs_clnr", "gs_gb", "gs_bz" });
            // Filtering can change Current, so the boxes are refreshed afterwards.
            TextValue();
        }
        #endregion
        
        #region 显示列
        private void ButColumn_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog is confirmed.
            if (MyC1GridClass.ButGridColSet("jxc_gsp_grzlk", myC1FlexGrid1) == DialogResult.OK)
            {
                GridRef();
            }
        }

        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            // Each cell entry refreshes the detail boxes from the row the grid now points to.
            TextValue();
        }
        #endregion
    }
}
