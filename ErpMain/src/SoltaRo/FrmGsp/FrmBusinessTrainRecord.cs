/*
 * Shows training records from one database table in a grid, with a row of boxes that display and
 * edit one record at a time. The table is read into `_dtYwpxjlb`, which sits behind `_bsYwpxjlb`,
 * and the grid is bound to that binding source. Moving between grid cells copies the binding
 * source's current row into the boxes through `TextValue`. Saving goes the other way: `SetDataRow`
 * copies the boxes into a `DataRow`, and then `RunDataAdd` or `RunDataEdit` sends it to the
 * database. `EditEnabled` switches the form between view and edit mode, and the captions on
 * `ButAdd` and `ButEdit` record which mode is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using C1.Util.Localization;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SoltaRo.Properties;

namespace SoltaRo.FrmGsp
{
    /// <summary>
    ///      业务培训记录表
    /// </summary>
    public partial class FrmBusinessTrainRecord : DockContent
    {
        /// <summary>
        /// Carries out every database write (add, edit, delete); the initial read goes through
        /// `MySql.GetDataTable` instead.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Not readonly because Load replaces the empty table made in the constructor with the
        /// loaded one.
        /// </summary>
        private DataTable _dtYwpxjlb;
        /// <summary>
        /// Holds the one current row shared by the grid, the boxes, edit and delete; the query
        /// filter is applied to it as well.
        /// </summary>
        private readonly BindingSource _bsYwpxjlb;
        private IContainer components = null;
        private MyPanel panelEx1;
        private MyPanel panelEx2;
        private MyPanel panelEx3;
        private MyButtonRzz BtnQuan;
        private Label label10;
        private TextBox TxtQuery;
        private Label label9;
        private MyTextBox TxtGs_zzr;
        private MyTextBox TxtGs_rs;
        private MyTextBox TxtGs_ks;
        private Label label2;
        private Label label7;
        private Label label3;
        private Label label11;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label6;
        private Label label1;
        /// <summary>
        /// Pass-rate box; `SetDataRow` reads its numeric `Value` rather than its `Text`.
        /// </summary>
        private MyTextNumBox TxtGs_hgl;
        private MyTextBox TxtGs_ksxs;
        private Label label12;
        private MyButtonRzz ButSave;
        private MyButtonRzz ButAdd;
        private MyButtonRzz ButExit;
        private MyButtonRzz ButDel;
        private MyButtonRzz ButEdit;
        /// <summary>
        /// Invisible box holding the current record's `D_Id`, or 0 while adding; `SetDataRow` never
        /// reads it, so a new key comes only from `RunDataAdd`.
        /// </summary>
        private MyTextNumBox TxtId;
        private MyButtonRzz BtnPrint;
        private TextBox TxtGs_skrda;
        private TextBox TxtGs_pxnr;
        private MyButtonRzz ButColumn;
        private Panel panel1;
        /// <summary>
        /// Data grid bound to `_bsYwpxjlb` by `GridRef`; its `EnterCell` event keeps the boxes in
        /// step with the selected row.
        /// </summary>
        private MyC1FlexGrid myC1FlexGrid1;
        private MyDateTimePicker TxtGs_jssj;
        private MyDateTimePicker TxtGs_qssj;

        /// <summary>
        ///     业务培训记录表
        /// </summary>
        public FrmBusinessTrainRecord()
        {
            // The fields are created before `InitializeComponent`, so nothing built there finds
            // them null; the table here is only a placeholder until Load.
            _runsqlcommon = new RunSqlCommon();
            _dtYwpxjlb = new DataTable();
            _bsYwpxjlb = new BindingSource();
            InitializeComponent();
        }

        #region 窗体加载

        /// <summary>
        ///     窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBusinessTrainRecordLoad(object sender, EventArgs e)
        {
            // The table is loaded and bound before the grid is built, because GridRef binds the
            // grid to _bsYwpxjlb.
            _dtYwpxjlb = MySql.GetDataTable(Tablename);
            // `DataSource` has to be set after the load; set before it, the binding source would
            // stay on the empty placeholder table.
            _bsYwpxjlb.DataSource = _dtYwpxjlb;
            //Gridex设置
            GridRef();
            EnabledFalse();
            // The form opens in view mode, with the boxes filled from the first row, if there is
            // one.
            EditEnabled(Unedit);
            // Runs after the designer's `CenterScreen` start position has been applied.
            CenterToParent();
        }

        #endregion

        #region 列表刷新

        /// 说明：列表刷新
        /// <summary>
        ///     列表刷新
        /// </summary>
        private void GridRef() => MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYwpxjlb, Tablename);

        #endregion

        #region 增加 修改 删除

        /// <summary>
        ///     增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButAddClick(object sender, EventArgs e)
        {
            // Captioned Unedit (保存) while adding, the button saves.
            if (ButAdd.Text == Unedit) ButSaveClick(sender, e);
            else EditEnabled(ButAdd.Text);
        }

        /// <summary>
        ///     修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButEditClick(object sender, EventArgs e)
        {
            // With no current row, as on an empty list or a filter that matches nothing, edit mode
            // is refused and only a message is shown.
            if (!(_bsYwpxjlb.Current is DataRowView))
            {
                SkqMess.Message("");
            }
            else if (ButEdit.Text == Unedit)
            {
                // While `ButEdit` reads `Unedit` the form is editing, so a second click on it
                // saves the current row.
                ButSaveClick(sender, e);
            }
            else
            {
                // The caption itself is passed on; if it matched neither `Add` nor `Edit`,
                // `EditEnabled` would switch the inputs on without changing any caption.
                EditEnabled(ButEdit.Text);
            }
        }

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButDelClick(object sender, EventArgs e)
        {
            // Same current-row guard as edit; `view` supplies both the key for the SQL condition
            // and the row to drop.
            if (!(_bsYwpxjlb.Current is DataRowView view))
            {
                SkqMess.Message("");
            }
            else if (SkqMess.MessageOKCancel(""))
            {
                // The database row is removed first and the in-memory row second, so a failing
                // delete leaves the grid still showing the record.
                _runsqlcommon.RunDataDel(Tablename, string.Format("D_Id={0}", view["D_Id"]));
                // The key goes into the condition as-is; with `D_Id` 42 the condition passed above
                // is `D_Id=42`. `Rows.Remove` takes the row out of the collection at once instead
                // of leaving it marked as deleted.
                _dtYwpxjlb.Rows.Remove(view.Row);
                // Commits any pending edit on the binding source's current item after the list has
                // shrunk.
                _bsYwpxjlb.EndEdit();
                // After removal the binding source moves to a neighbouring row, or to none;
                // TextValue refills the boxes from it, or clears them when the list is empty.
                TextValue();
                // Confirmation shown only after the delete has been confirmed and carried out.
                SkqMess.Message("", 1, null);
            }
        }

        #endregion

        #region 保存

        /// <summary>
        ///     保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButSaveClick(object sender, EventArgs e)
        {
            // Add, Edit and Unedit act as a mode flag held in the button captions: while adding,
            // ButAdd's caption reads Unedit, so this branch inserts a new row; otherwise the
            // current row is overwritten. Renaming a caption constant changes which branch runs.
            if (ButAdd.Text == Unedit)
            {
                // `NewRow` takes the table's schema but is not in `Rows` yet, so the grid does not
                // show it until it is added.
                var row = _dtYwpxjlb.NewRow();
                // The row gets its values from the boxes before the database insert, so the insert
                // sees the typed values.
                SetDataRow(row);
                // The value returned by RunDataAdd is written into the new row before it joins the
                // table, so the grid shows the key that the database gave the record.
                row["D_Id"] = _runsqlcommon.RunDataAdd(row);
                _dtYwpxjlb.Rows.Add(row);
            }
            else if (_bsYwpxjlb.Current is DataRowView view)
            {
                // The bound row changes in memory first, so the grid shows the new values before
                // `RunDataEdit` is called.
                SetDataRow(view.Row);
                _runsqlcommon.RunDataEdit(view.Row);
            }
            // Unedit resets both captions, turns the inputs off again and reloads the boxes from
            // the current row, so the saved values are shown as stored.
            EditEnabled(Unedit);
            // Shown after both the insert and the update branches; when there is no current row in
            // edit mode, only the mode reset and this message run.
            SkqMess.Message("", 1, null);
        }

        /// <summary>
        ///     保存
        /// </summary>
        /// <param name="dr">表</param>
        private void SetDataRow(DataRow dr)
        {
            // Both times are stored as 19-character strings, matching the yyyy-MM-dd HH:mm:ss
            // format of the pickers, for example 2020-03-05 14:30:00.
            dr["Gs_qssj"] = TxtGs_qssj.Value.GetDateTimeToString(19);
            dr["Gs_jssj"] = TxtGs_jssj.Value.GetDateTimeToString(19);
            // `Trim` strips leading and trailing spaces, so " 2 " is stored as "2".
            dr["Gs_ksxs"] = TxtGs_ksxs.Text.Trim();
            dr["Gs_ks"] = TxtGs_ks.Text.Trim();
            dr["Gs_rs"] = TxtGs_rs.Text.Trim();
            dr["Gs_zzr"] = TxtGs_zzr.Text.Trim();
            // The pass rate is taken as the box's numeric value, not its text, and the box keeps
            // two decimals, so 95.5 is stored as 95.50.
            dr["Gs_hgl"] = TxtGs_hgl.Value;
            // `Trim` also removes trailing line breaks from this multi-line box, so text ending in
            // "\r\n" is stored without them.
            dr["Gs_skrda"] = TxtGs_skrda.Text.Trim();
            dr["Gs_pxnr"] = TxtGs_pxnr.Text.Trim();
        }

        #endregion

        #region 打印 退出

        /// <summary>
        ///     打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrintClick(object sender, EventArgs e)
        {
            // The grid prints as shown, so the current filter and column layout carry over to
            // paper.
            ZnGeneral.MyPrint(myC1FlexGrid1, 123, null);
        }

        /// <summary>
        ///     退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButExitClick(object sender, EventArgs e)
        {
            // `ButExit` is also the form's `CancelButton`, so pressing Esc arrives here as well.
            Close();
        }

        #endregion

        #region 按钮是否转化

        /// <summary>
        ///     按钮是否转化
        /// </summary>
        /// <param name="contname">事件触发控件</param>
        private void EditEnabled(string contname)
        {
            // Unedit means neither adding nor editing: the grid, query box and print are turned
            // back on and the captions are restored.
            if (contname == Unedit) //未编辑
            {
                // Runs first so that the data boxes are read-only again before they are refilled.
                EnabledFalse();
                // Refilling from the current row throws away anything typed that `SetDataRow` did
                // not write.
                TextValue();
                ButAdd.Text = Add;
                ButEdit.Text = Edit;
                TxtQuery.Enabled = true;
                BtnQuan.Enabled = true;
                BtnPrint.Enabled = true;
            }
            else //编辑
            {
                // EnabledTrue turns on both Add and Edit; the case below then turns off whichever
                // one is not in use, so that only the active button, now captioned Unedit, can end
                // the mode.
                EnabledTrue();
                // Only the `Add` and `Edit` constants match; any other caption leaves both
                // captions unchanged, though the inputs are already enabled.
                switch (contname)
                {
                    case Add: //增加
                        // A new record starts from empty boxes and an Id of 0.
                        TextEmpty();
                        ButAdd.Text = Unedit;
                        ButAdd.Enabled = true;
                        ButEdit.Enabled = false;
                        TxtQuery.Enabled = false;
                        BtnQuan.Enabled = false;
                        BtnPrint.Enabled = false;
                        break;
                    case Edit: //编辑
                        // Editing starts from the values of the current row, so any unsaved typing
                        // from before is thrown away.
                        TextValue();
                        ButEdit.Text = Unedit;
                        ButAdd.Enabled = false;
                        ButEdit.Enabled = true;
                        TxtQuery.Enabled = false;
                        BtnQuan.Enabled = false;
                        BtnPrint.Enabled = false;
                        break;
                }
                // The start-time picker has tab index 0, so input begins at the first field in tab
                // order.
                TxtGs_qssj.Focus();
            }
        }

        #endregion

        #region 文本框清空

        /// <summary>
        ///     文本框清空
        /// </summary>
        private void TextEmpty()
        {
            // The text "0" marks a new record; the real key is written into the row after
            // `RunDataAdd` returns.
            TxtId.Text = "0";
            TxtGs_qssj.Text = "";
            TxtGs_jssj.Text = "";
            TxtGs_ksxs.Text = "";
            TxtGs_ks.Text = "";
            TxtGs_rs.Text = "";
            TxtGs_zzr.Text = "";
            TxtGs_hgl.Text = "";
            TxtGs_skrda.Text = "";
            TxtGs_pxnr.Text = "";
        }

        #endregion

        #region 文本框赋值

        /// <summary>
        ///     文本框赋值
        /// </summary>
        private void TextValue()
        {
            // Any call with no current row empties the boxes, so every caller can use this to
            // resync the form.
            if (_bsYwpxjlb.Current is DataRowView view)
            {
                // The key goes into the invisible `TxtId`, so it is kept for the form but not
                // shown to the user.
                TxtId.Text = view["D_Id"].ToString();
                // 1900-01-01 is read as "no time set" and shown as an empty box rather than as
                // that date.
                TxtGs_qssj.Text = view["Gs_qssj"].GetValueDateTime() != new DateTime(1900, 1, 1)
                    ? view["Gs_qssj"].GetValueDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    : "";
                // The end time uses the same rule as the start time: a stored 1900-01-01 gives an
                // empty box.
                TxtGs_jssj.Text = view["Gs_jssj"].GetValueDateTime() != new DateTime(1900, 1, 1)
                    ? view["Gs_jssj"].GetValueDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    : "";
                // A database null comes through as `DBNull`, whose `ToString` is "", so null
                // columns show as empty boxes.
                TxtGs_ksxs.Text = view["Gs_ksxs"].ToString();
                TxtGs_ks.Text = view["Gs_ks"].ToString();
                TxtGs_rs.Text = view["Gs_rs"].ToString();
                TxtGs_zzr.Text = view["Gs_zzr"].ToString();
                // The stored value goes into the pass-rate box as text, where the box's
                // two-decimal setting applies.
                TxtGs_hgl.Text = view["Gs_hgl"].ToString();
                TxtGs_skrda.Text = view["Gs_skrda"].ToString();
                TxtGs_pxnr.Text = view["Gs_pxnr"].ToString();
            }
            else
            {
                // With no current row, for example an empty table or a filter that matches
                // nothing, every box is cleared and the Id becomes 0.
                TextEmpty();
            }
        }

        #endregion

        #region 控件是否可用

        /// <summary>
        ///     编辑状态时控件是否可用
        /// </summary>
        private void EnabledTrue()
        {
            // Enabled together with the data boxes even though the control itself is not visible.
            TxtId.Enabled = true;
            TxtGs_qssj.Enabled = true;
            TxtGs_jssj.Enabled = true;
            TxtGs_ksxs.Enabled = true;
            TxtGs_ks.Enabled = true;
            TxtGs_rs.Enabled = true;
            TxtGs_zzr.Enabled = true;
            TxtGs_hgl.Enabled = true;
            TxtGs_skrda.Enabled = true;
            TxtGs_pxnr.Enabled = true;
            // The grid is turned off while editing, so the current row cannot change under the
            // open edit and Save writes to the row that was picked.
            myC1FlexGrid1.Enabled = false;
            // Delete is switched off while editing, so the row being edited cannot be removed
            // before it is saved.
            ButDel.Enabled = false;
            // Save can only be clicked while editing; outside edit mode it is reached only through
            // the Add or Edit button.
            ButSave.Enabled = true;
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
        }

        /// <summary>
        ///     未编辑状态时控件是否可用
        /// </summary>
        private void EnabledFalse()
        {
            // Id and all the data boxes are read-only outside edit mode; the grid is the only way
            // to pick a record.
            TxtId.Enabled = false;
            TxtGs_qssj.Enabled = false;
            TxtGs_jssj.Enabled = false;
            TxtGs_ksxs.Enabled = false;
            TxtGs_ks.Enabled = false;
            TxtGs_rs.Enabled = false;
            TxtGs_zzr.Enabled = false;
            TxtGs_hgl.Enabled = false;
            TxtGs_skrda.Enabled = false;
            TxtGs_pxnr.Enabled = false;
            // Outside edit mode the grid is the only control that moves the current row.
            myC1FlexGrid1.Enabled = true;
            ButAdd.Enabled = true;
            ButEdit.Enabled = true;
            ButDel.Enabled = true;
            // Outside edit mode a save can only start from the captions on `ButAdd` or `ButEdit`.
            ButSave.Enabled = false;
        }

        #endregion

        #region 文本改变

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQuanClick(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which reruns the filter with the empty query.
            TxtQuery.Text = "";
            // Focus goes back to the query box so the user can type a new filter straight away.
            TxtQuery.Focus();
        }

        /// <summary>
        /// Wired up in `InitializeComponent`; it also fires when `BtnQuan` clears the text.
        /// </summary>
        private void TxtQueryTextChanged(object sender, EventArgs e)
        {
            // Filtering runs on each keystroke over training format, hours, organiser and content;
            // an empty text leaves the list unfiltered only if MyQuery treats it that way.
            MyC1GridClass.MyQuery(_bsYwpxjlb, TxtQuery.Text, "Gs_ksxs", "Gs_ks", "Gs_zzr", "Gs_pxnr");
        }

        #endregion

        #region 列设置

        /// <summary>
        ///     列设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButColumnClick(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column dialog is confirmed, so the new column
            // layout is applied.
            if (MyC1GridClass.ButGridColSet(Tablename, myC1FlexGrid1) == DialogResult.OK)
            {
                // Rebinds the grid to the same `_bsYwpxjlb`, so the data is not read from the
                // database again.
                GridRef();
            }
        }

        #endregion

        #region 单元格改变

        /// <summary>
        ///     单元格改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
        {
            // Each move between grid cells reloads the boxes from the binding source's current
            // row.
            TextValue();
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// Frees designer components only when called with `disposing` true; `base.Dispose` runs in
        /// either case.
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
        /// Builds the nested panels: `panelEx3` fills the form and holds `panelEx1` (the record
        /// boxes plus the `panelEx2` toolbar) docked at the top, then the query bar `panel1`, then
        /// the grid filling the rest. Layout is suspended around the build, and the grid is wrapped
        /// in `BeginInit`/`EndInit`. The same method wires the button clicks, `EnterCell`,
        /// `TextChanged` and `Load` to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmBusinessTrainRecord));
            panelEx1 = new MyPanel();
            TxtGs_jssj = new MyDateTimePicker();
            TxtGs_qssj = new MyDateTimePicker();
            TxtGs_pxnr = new TextBox();
            TxtGs_skrda = new TextBox();
            panelEx2 = new MyPanel();
            ButColumn = new MyButtonRzz();
            ButSave = new MyButtonRzz();
            ButAdd = new MyButtonRzz();
            ButExit = new MyButtonRzz();
            ButDel = new MyButtonRzz();
            ButEdit = new MyButtonRzz();
            TxtId = new MyTextNumBox();
            BtnPrint = new MyButtonRzz();
            TxtGs_hgl = new MyTextNumBox();
            TxtGs_ksxs = new MyTextBox();
            TxtGs_zzr = new MyTextBox();
            TxtGs_rs = new MyTextBox();
            TxtGs_ks = new MyTextBox();
            label11 = new Label();
            label8 = new Label();
            label5 = new Label();
            label4 = new Label();
            label6 = new Label();
            label2 = new Label();
            label12 = new Label();
            label1 = new Label();
            label7 = new Label();
            label3 = new Label();
            panelEx3 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            panel1 = new Panel();
            label9 = new Label();
            BtnQuan = new MyButtonRzz();
            TxtQuery = new TextBox();
            label10 = new Label();
            panelEx1.SuspendLayout();
            panelEx2.SuspendLayout();
            panelEx3.SuspendLayout();
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.BackgroundImage = (Image)resources.GetObject("panelEx1.BackgroundImage");
            panelEx1.BackgroundImageLayout = ImageLayout.Stretch;
            panelEx1.Controls.Add(TxtGs_jssj);
            panelEx1.Controls.Add(TxtGs_qssj);
            panelEx1.Controls.Add(TxtGs_pxnr);
            panelEx1.Controls.Add(TxtGs_skrda);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.Controls.Add(TxtGs_hgl);
            panelEx1.Controls.Add(TxtGs_ksxs);
            panelEx1.Controls.Add(TxtGs_zzr);
            panelEx1.Controls.Add(TxtGs_rs);
            panelEx1.Controls.Add(TxtGs_ks);
            panelEx1.Controls.Add(label11);
            panelEx1.Controls.Add(label8);
            panelEx1.Controls.Add(label5);
            panelEx1.Controls.Add(label4);
            panelEx1.Controls.Add(label6);
            panelEx1.Controls.Add(label2);
            panelEx1.Controls.Add(label12);
            panelEx1.Controls.Add(label1);
            panelEx1.Controls.Add(label7);
            panelEx1.Controls.Add(label3);
            panelEx1.Dock = DockStyle.Top;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(753, 130);
            panelEx1.TabIndex = 0;
            // 
            // TxtGs_jssj
            // 
            TxtGs_jssj.CalendarFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_jssj.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            TxtGs_jssj.Format = DateTimePickerFormat.Custom;
            TxtGs_jssj.Location = new Point(67, 72);
            TxtGs_jssj.Name = "TxtGs_jssj";
            TxtGs_jssj.ShowUpDown = true;
            TxtGs_jssj.Size = new Size(157, 23);
            TxtGs_jssj.TabIndex = 1;
            // 
            // TxtGs_qssj
            // 
            TxtGs_qssj.CalendarFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_qssj.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            TxtGs_qssj.Format = DateTimePickerFormat.Custom;
            TxtGs_qssj.Location = new Point(67, 46);
            TxtGs_qssj.Name = "TxtGs_qssj";
            TxtGs_qssj.ShowUpDown = true;
            TxtGs_qssj.Size = new Size(157, 23);
            TxtGs_qssj.TabIndex = 0;
            // 
            // TxtGs_pxnr
            // 
            TxtGs_pxnr.AcceptsReturn = true;
            TxtGs_pxnr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtGs_pxnr.Location = new Point(586, 46);
            TxtGs_pxnr.Multiline = true;
            TxtGs_pxnr.Name = "TxtGs_pxnr";
            TxtGs_pxnr.ScrollBars = ScrollBars.Vertical;
            TxtGs_pxnr.Size = new Size(155, 74);
            TxtGs_pxnr.TabIndex = 8;
            // 
            // TxtGs_skrda
            // 
            TxtGs_skrda.AcceptsReturn = true;
            TxtGs_skrda.Location = new Point(416, 46);
            TxtGs_skrda.Multiline = true;
            TxtGs_skrda.Name = "TxtGs_skrda";
            TxtGs_skrda.ScrollBars = ScrollBars.Vertical;
            TxtGs_skrda.Size = new Size(140, 74);
            TxtGs_skrda.TabIndex = 7;
            // 
            // panelEx2
            // 
            panelEx2.BackgroundImage = (Image)resources.GetObject("panelEx2.BackgroundImage");
            panelEx2.BackgroundImageLayout = ImageLayout.Stretch;
            panelEx2.Controls.Add(ButColumn);
            panelEx2.Controls.Add(ButSave);
            panelEx2.Controls.Add(ButAdd);
            panelEx2.Controls.Add(ButExit);
            panelEx2.Controls.Add(ButDel);
            panelEx2.Controls.Add(ButEdit);
            panelEx2.Controls.Add(TxtId);
            panelEx2.Controls.Add(BtnPrint);
            panelEx2.Dock = DockStyle.Top;
            panelEx2.Location = new Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(753, 39);
            panelEx2.TabIndex = 9;
            // 
            // ButColumn
            // 
            ButColumn.AutoSize = true;
            ButColumn.BackColor = Color.Transparent;
            ButColumn.FlatAppearance.BorderSize = 0;
            ButColumn.FlatStyle = FlatStyle.Flat;
            ButColumn.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButColumn.Image = Resources.jb988;
            ButColumn.Location = new Point(388, 6);
            ButColumn.Name = "ButColumn";
            ButColumn.Size = new Size(75, 27);
            ButColumn.TabIndex = 38;
            ButColumn.Text = "";
            ButColumn.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButColumn.UseVisualStyleBackColor = true;
            ButColumn.Click += ButColumnClick;
            // 
            // ButSave
            // 
            ButSave.AutoSize = true;
            ButSave.BackColor = Color.Transparent;
            ButSave.FlatAppearance.BorderSize = 0;
            ButSave.FlatStyle = FlatStyle.Flat;
            ButSave.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButSave.Image = Resources.save1;
            ButSave.Location = new Point(240, 6);
            ButSave.Name = "ButSave";
            ButSave.Size = new Size(73, 27);
            ButSave.TabIndex = 0;
            ButSave.Text = "";
            ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButSave.UseVisualStyleBackColor = true;
            ButSave.Click += ButSaveClick;
            // 
            // ButAdd
            // 
            ButAdd.AutoSize = true;
            ButAdd.BackColor = Color.Transparent;
            ButAdd.FlatAppearance.BorderSize = 0;
            ButAdd.FlatStyle = FlatStyle.Flat;
            ButAdd.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButAdd.Image = Resources.jb914;
            ButAdd.Location = new Point(18, 6);
            ButAdd.Name = "ButAdd";
            ButAdd.Size = new Size(74, 27);
            ButAdd.TabIndex = 1;
            ButAdd.Text = Add;
            ButAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButAdd.UseVisualStyleBackColor = true;
            ButAdd.Click += ButAddClick;
            // 
            // ButExit
            // 
            ButExit.AutoSize = true;
            ButExit.BackColor = Color.Transparent;
            ButExit.DialogResult = DialogResult.Cancel;
            ButExit.FlatAppearance.BorderSize = 0;
            ButExit.FlatStyle = FlatStyle.Flat;
            ButExit.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButExit.Image = Resources.exit;
            ButExit.Location = new Point(462, 6);
            ButExit.Name = "ButExit";
            ButExit.Size = new Size(73, 27);
            ButExit.TabIndex = 5;
            ButExit.Text = "";
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = true;
            ButExit.Click += ButExitClick;
            // 
            // ButDel
            // 
            ButDel.AutoSize = true;
            ButDel.BackColor = Color.Transparent;
            ButDel.FlatAppearance.BorderSize = 0;
            ButDel.FlatStyle = FlatStyle.Flat;
            ButDel.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButDel.Image = Resources.jbno;
            ButDel.Location = new Point(166, 6);
            ButDel.Name = "ButDel";
            ButDel.Size = new Size(75, 27);
            ButDel.TabIndex = 3;
            ButDel.Text = "";
            ButDel.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButDel.UseVisualStyleBackColor = true;
            ButDel.Click += ButDelClick;
            // 
            // ButEdit
            // 
            ButEdit.AutoSize = true;
            ButEdit.BackColor = Color.Transparent;
            ButEdit.FlatAppearance.BorderSize = 0;
            ButEdit.FlatStyle = FlatStyle.Flat;
            ButEdit.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButEdit.Image = Resources.jb233;
            ButEdit.Location = new Point(92, 6);
            ButEdit.Name = "ButEdit";
            ButEdit.Size = new Size(73, 27);
            ButEdit.TabIndex = 2;
            ButEdit.Text = Edit;
            ButEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButEdit.UseVisualStyleBackColor = true;
            ButEdit.Click += ButEditClick;
            // 
            // TxtId
            // 
            TxtId.ForeColor = Color.Black;
            TxtId.Location = new Point(707, 6);
            TxtId.Name = "TxtId";
            TxtId.Size = new Size(41, 23);
            TxtId.TabIndex = 33;
            TxtId.Version = "";
            TxtId.Visible = false;
            // 
            // BtnPrint
            // 
            BtnPrint.AutoSize = true;
            BtnPrint.BackColor = Color.Transparent;
            BtnPrint.FlatAppearance.BorderSize = 0;
            BtnPrint.FlatStyle = FlatStyle.Flat;
            BtnPrint.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            BtnPrint.Image = Resources.jbprint;
            BtnPrint.Location = new Point(314, 6);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(73, 27);
            BtnPrint.TabIndex = 4;
            BtnPrint.Text = "";
            BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += BtnPrintClick;
            // 
            // TxtGs_hgl
            // 
            TxtGs_hgl.DecimalLength = 2;
            TxtGs_hgl.ForeColor = Color.Black;
            TxtGs_hgl.Location = new Point(182, 99);
            TxtGs_hgl.Name = "TxtGs_hgl";
            TxtGs_hgl.Size = new Size(40, 23);
            TxtGs_hgl.TabIndex = 3;
            TxtGs_hgl.Text = "";
            TxtGs_hgl.Version = "";
            // 
            // TxtGs_ksxs
            // 
            TxtGs_ksxs.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_ksxs.Location = new Point(67, 99);
            TxtGs_ksxs.Name = "TxtGs_ksxs";
            TxtGs_ksxs.Size = new Size(72, 23);
            TxtGs_ksxs.TabIndex = 2;
            // 
            // TxtGs_zzr
            // 
            TxtGs_zzr.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_zzr.Location = new Point(301, 99);
            TxtGs_zzr.Name = "TxtGs_zzr";
            TxtGs_zzr.Size = new Size(83, 23);
            TxtGs_zzr.TabIndex = 6;
            // 
            // TxtGs_rs
            // 
            TxtGs_rs.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_rs.Location = new Point(301, 72);
            TxtGs_rs.Name = "TxtGs_rs";
            TxtGs_rs.Size = new Size(83, 23);
            TxtGs_rs.TabIndex = 5;
            // 
            // TxtGs_ks
            // 
            TxtGs_ks.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TxtGs_ks.Location = new Point(301, 46);
            TxtGs_ks.Name = "TxtGs_ks";
            TxtGs_ks.Size = new Size(83, 23);
            TxtGs_ks.TabIndex = 4;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(140, 102);
            label11.Name = "label11";
            label11.Size = new Size(44, 17);
            label11.TabIndex = 3;
            label11.Text = "";
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(391, 54);
            label8.Name = "label8";
            label8.Size = new Size(18, 60);
            label8.TabIndex = 8;
            label8.Text = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(241, 49);
            label5.Name = "label5";
            label5.Size = new Size(56, 17);
            label5.TabIndex = 7;
            label5.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(241, 75);
            label4.Name = "label4";
            label4.Size = new Size(56, 17);
            label4.TabIndex = 6;
            label4.Text = "";
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(562, 57);
            label6.Name = "label6";
            label6.Size = new Size(18, 53);
            label6.TabIndex = 9;
            label6.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(8, 49);
            label2.Name = "label2";
            label2.Size = new Size(56, 17);
            label2.TabIndex = 0;
            label2.Text = "";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(225, 102);
            label12.Name = "label12";
            label12.Size = new Size(19, 17);
            label12.TabIndex = 4;
            label12.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(245, 102);
            label1.Name = "label1";
            label1.Size = new Size(52, 17);
            label1.TabIndex = 5;
            label1.Text = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(8, 75);
            label7.Name = "label7";
            label7.Size = new Size(56, 17);
            label7.TabIndex = 1;
            label7.Text = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(8, 102);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 2;
            label3.Text = "";
            // 
            // panelEx3
            // 
            panelEx3.BackgroundImage = Resources.tool;
            panelEx3.BackgroundImageLayout = ImageLayout.Stretch;
            panelEx3.Controls.Add(myC1FlexGrid1);
            panelEx3.Controls.Add(panel1);
            panelEx3.Controls.Add(panelEx1);
            panelEx3.Dock = DockStyle.Fill;
            panelEx3.Location = new Point(0, 0);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new Size(753, 484);
            panelEx3.TabIndex = 9;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 164);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(753, 320);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 24;
            myC1FlexGrid1.EnterCell += MyC1FlexGrid1EnterCell;
            // 
            // panel1
            // 
            panel1.Controls.Add(label9);
            panel1.Controls.Add(BtnQuan);
            panel1.Controls.Add(TxtQuery);
            panel1.Controls.Add(label10);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 130);
            panel1.Name = "panel1";
            panel1.Size = new Size(753, 34);
            panel1.TabIndex = 23;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(8, 9);
            label9.Name = "label9";
            label9.Size = new Size(56, 17);
            label9.TabIndex = 19;
            label9.Text = "";
            // 
            // BtnQuan
            // 
            BtnQuan.AutoSize = true;
            BtnQuan.BackColor = Color.Transparent;
            BtnQuan.FlatAppearance.BorderSize = 0;
            BtnQuan.FlatStyle = FlatStyle.Flat;
            BtnQuan.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            BtnQuan.Location = new Point(240, 4);
            BtnQuan.Name = "BtnQuan";
            BtnQuan.Size = new Size(75, 27);
            BtnQuan.TabIndex = 22;
            BtnQuan.Text = "";
            BtnQuan.UseVisualStyleBackColor = true;
            BtnQuan.Click += BtnQuanClick;
            // 
            // TxtQuery
            // 
            TxtQuery.Location = new Point(67, 5);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new Size(161, 23);
            TxtQuery.TabIndex = 20;
            TxtQuery.TextChanged += TxtQueryTextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.ForeColor = SystemColors.AppWorkspace;
            label10.Location = new Point(333, 9);
            label10.Name = "label10";
            label10.Size = new Size(308, 17);
            label10.TabIndex = 21;
            label10.Text = "";
            // 
            // FrmBusinessTrainRecord
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(223, 237, 255);
            CancelButton = ButExit;
            ClientSize = new Size(753, 484);
            Controls.Add(panelEx3);
            Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmBusinessTrainRecord";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += FrmBusinessTrainRecordLoad;
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            panelEx3.ResumeLayout(false);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
