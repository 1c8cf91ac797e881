/*
 * Keeps a list of drug records in a grid and lets the user add, edit and delete them. One database
 * table is loaded into a DataTable and bound through a BindingSource to both the grid and the
 * input boxes, so the current row is what both show. Adds, edits and deletes go to the database
 * through RunSqlCommon before the local table changes. The working mode is kept in the Text of
 * ButAdd and ButEdit and is switched by EditEnabled. At rest the boxes are disabled and the grid
 * is enabled; while adding or editing it is the other way round. Typing in TxtQuery filters the
 * shared source and refreshes the boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace SoltaRo.FrmGsp
{
	/// <summary>
	/// 贵重药品目录维护
	/// </summary>
	public class FrmSpecialtyDrugs : DockContent
	{
		/// <summary>
		/// Sends the insert, update and delete commands. It is readonly, so it is assigned once in
		/// the constructor, after the controls exist.
		/// </summary>
		private readonly RunSqlCommon _runsqlcommon;
		/// <summary>
		/// Replaced on Load by the loaded table. Rows added or removed here match what has already
		/// been written to the database.
		/// </summary>
		private DataTable _dtMain = new DataTable();
		/// <summary>
		/// Shared by the grid and the input boxes. Its Current row is the one every handler reads,
		/// and query filters are applied here.
		/// </summary>
		private readonly BindingSource _bsMain = new BindingSource();

		public FrmSpecialtyDrugs()
		{
			InitializeComponent();
			_runsqlcommon = new RunSqlCommon();
		}

		/// <summary>
		/// 界面加载
		/// </summary>
		private void FrmSpecialtyDrugsLoad(object sender, EventArgs e)
		{
			// The table is bound before the grid is built, and the form then enters the rest
			// state. EditEnabled(NameProc.BtnAdd) sets the button texts that the save branch
			// relies on.
			_dtMain = MySql.GetDataTable(TableName.TBGSP_GRYPMLWH);
            // The source must point at the loaded table before GridRef runs, because the grid is
            // built from _bsMain.
            _bsMain.DataSource = _dtMain;
		    GridRef();
			EnabledFalse();
			EditEnabled(NameProc.BtnAdd);

			CenterToParent();
		}

		/// <summary>
		/// DataGrid数据刷新
		/// </summary>
		private void GridRef()
		{
		    // Builds the grid from _bsMain using the table name's settings. It runs on Load and
		    // again after the column settings dialog returns OK.
		    MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, TableName.TBGSP_GRYPMLWH);
		}

		/// <summary>
		/// 新增按钮
		/// </summary>
		private void ButAddClick(object sender, EventArgs e)
		{
			// Captioned NameProc.BtnAdd (保存) while adding, the button saves.
			if (ButAdd.Text == NameProc.BtnAdd) BtnSaveClick(sender, e);
			else EditEnabled(ButAdd.Text);
		}

		/// <summary>
		/// 编辑按钮
		/// </summary>
		private void ButEditClick(object sender, EventArgs e)
		{
			// With no current row there is nothing to load into the boxes, so edit mode is not
			// entered.
			var dq = _bsMain.Current as DataRowView;
			if (dq == null)
			{
				SkqMess.Message("没有行可以编辑");
				return;
			}
			if (ButEdit.Text == NameProc.BtnAdd) BtnSaveClick(sender, e);
			else EditEnabled(ButEdit.Text);
		}

		/// <summary>
		/// 删除按钮
		/// </summary>
		private void ButDelClick(object sender, EventArgs e)
		{
			var dq = _bsMain.Current as DataRowView;
			if (dq == null)
			{
				SkqMess.Message("没有行可以删除");
				return;
			}
		    // Cancelling the prompt leaves both the database and the grid untouched. The prompt
		    // shows the row's ypmc value.
		    if (SkqMess.MessageOKCancel(string.Format("是否真的删除药品名称[ {0} ]?", dq["ypmc"])))
		    {
		        // The database row is deleted before the local row is removed, so a failing delete
		        // leaves the grid unchanged.
		        _runsqlcommon.RunDataDel(TableName.TBGSP_GRYPMLWH, String.Format("id={0}", dq["id"]));
		        // Rows.Remove takes the row out of the table rather than marking it deleted, so no
		        // change is left pending in _dtMain.
		        _dtMain.Rows.Remove(dq.Row);
		        // After the row is removed, Current moves to a neighbouring row or to none.
		        // TextValue then shows that row, or clears the boxes when the table is empty.
		        _bsMain.EndEdit();
		        TextValue();
		        SkqMess.Message("数据删除成功！", 1, null);
		    }
		}

		/// <summary>
		/// 保存按钮
		/// </summary>
		private void BtnSaveClick(object sender, EventArgs e)
		{
			// When validation fails, the mode and the typed values stay as they are, so the user
			// can correct them and save again.
			if (ValueCheck() == false)
				return;
			// Only add mode leaves ButAdd.Text equal to NameProc.BtnAdd. Edit mode changes only
			// ButEdit.Text, so an edit always takes the update branch.
			if (ButAdd.Text == NameProc.BtnAdd)
			{
				var dr = _dtMain.NewRow();
                // The row is filled before RunDataAdd, so the insert carries the entered values.
                // The returned id is set before Rows.Add, so the grid never shows the new row
                // without its key.
                SetDataRow(dr);
                dr["id"] = _runsqlcommon.RunDataAdd(dr);
				_dtMain.Rows.Add(dr);
			}
			else
			{
			    // The grid is disabled while editing, so Current is still the row that was loaded
			    // into the boxes when edit mode started.
			    var dq = _bsMain.Current as DataRowView;
			    if (dq != null)
			    {
			        SetDataRow(dq.Row);
			        _runsqlcommon.RunDataEdit(dq.Row);
			    }
			}
			// Returning to rest disables the boxes and reloads them from whatever row is now
			// current.
			EditEnabled(NameProc.BtnAdd);
			SkqMess.Message("数据保存成功！", 1, null);
		}

		/// <summary>
		/// 打印按扭
		/// </summary>
		private void BtnPrintClick(object sender, EventArgs e)
		{
			ZnGeneral.MyPrint(myC1FlexGrid1, 127, null);
		}

		/// <summary>
		/// 退出按钮
		/// </summary>
		private void BtnExitClick(object sender, EventArgs e)
		{
			// BtnExit is also the form's CancelButton, so pressing Esc reaches this handler and
			// closes the form too.
			Close();
		}

		/// <summary>
		/// 将界面赋值到数据集
		/// param name="dr">数据集集</param>
		/// </summary>
		private void SetDataRow(DataRow dr)
		{
            // Text fields are trimmed before storing, while the quantity is taken from the numeric
            // box's Value.
            dr["ypmc"] = TxtGs_mc.Text.Trim();
			dr["gg"] = TxtGs_gg.Text.Trim();
			dr["ph"] = TxtGs_ph.Text.Trim();
			dr["sl"] = TxtGs_sl.Value;
			dr["tsyy"] = TxtGs_tsyy.Text.Trim();
		    dr["bz"] = TxtGs_bz.Text.Trim();
			// The date is stored as the text returned by DataConversion.GetDateTimeToString, not
			// as a DateTime. TextValue parses it back with GetValueDateTime.
			dr["djrq"] = DataConversion.GetDateTimeToString(TxtGs_djrq.Value, 10);
			dr["djr"] = TxtGs_djr.Text.Trim();
		}

		/// <summary>
		/// 相关输入判断
		/// </summary>
		private bool ValueCheck()
		{
		    // Messages are collected so that further checks can report together. Only the drug
		    // name is required, so every other field may be saved empty.
		    var proText = "";
		    // Because of the Trim, a name made only of spaces is rejected in the same way as an
		    // empty one.
		    if (TxtGs_mc.Text.Trim() == String.Empty)
			{
				proText += @"药品名称不能为空！" + Environment.NewLine;
			    TxtGs_mc.Focus();
			}
		    if (proText != String.Empty)
		    {
		        SkqMess.Message(proText);
		        return false;
		    }
		    return true;
		}

		/// <summary>
		/// 按钮使能
		/// </summary>
		private void EditEnabled(string contname)
		{
			// ButAdd.Text doubles as the mode flag. At rest ButAdd shows NameProc.BtnAddNoWork,
			// and clicking it passes that text here to enter add mode, which sets ButAdd.Text to
			// NameProc.BtnAdd; a second click saves (ButAddClick), and NameProc.BtnAdd passed here
			// returns to rest. ButEdit toggles the same way through its own Text.
			if (contname == NameProc.BtnAdd)
			{
				// EnabledFalse runs before TextValue, so the boxes are locked first and then show
				// the current row's saved values, dropping any unsaved input.
				EnabledFalse();
				TextValue();
				ButAdd.Text = NameProc.BtnAddNoWork;
				ButEdit.Text = NameProc.BtnEdit;
				BtnPrint.Enabled = true;
			    TxtQuery.Enabled = true;
			    BtnQuan.Enabled = true;
			}
			else
			{
				// EnabledTrue switches every button on, and the case below then turns the other
				// mode's button back off. The order matters, because the case must run last.
				EnabledTrue();
				switch (contname)
				{
					case NameProc.BtnAddNoWork:
						// The new record starts from blank boxes with an id of "0", not from the
						// previously selected row.
						TextEmpty();
						ButAdd.Text = NameProc.BtnAdd;
						ButAdd.Enabled = true;
						ButEdit.Enabled = false;
						BtnPrint.Enabled = false;
				        TxtQuery.Enabled = false;
				        BtnQuan.Enabled = false;
						break;
					case NameProc.BtnEdit:
						// The boxes are loaded from the current row, so editing starts from its
						// saved values.
						TextValue();
						ButEdit.Text = NameProc.BtnAdd;
						ButAdd.Enabled = false;
						ButEdit.Enabled = true;
						BtnPrint.Enabled = false;
				        TxtQuery.Enabled = false;
				        BtnQuan.Enabled = false;
						break;
				}
			    // Both add mode and edit mode put the cursor in the drug name box, the one field
			    // ValueCheck requires.
			    TxtGs_mc.Focus();
			}
		}

		/// <summary>
		/// 输入框置空
		/// </summary>
		private void TextEmpty()
		{
			// An id of "0" marks the boxes as not tied to any saved row.
			TxtId.Text = "0";
            TxtGs_mc.Text = "";
			TxtGs_gg.Text = "";
			TxtGs_ph.Text = "";
			TxtGs_sl.Text = "";
			TxtGs_tsyy.Text = "";
		    TxtGs_bz.Text = "";
			TxtGs_djrq.Text = "";
			TxtGs_djr.Text = "";
		}

		/// <summary>
		/// 文本框赋值
		/// </summary>
		private void TextValue()
		{
			// With no current row, which includes an empty or fully filtered list, the boxes are
			// cleared.
			var dr = _bsMain.Current as DataRowView;
			if (dr != null)
			{
				// TxtId is hidden, so this key is kept but never shown.
				TxtId.Text = dr["id"].ToString();
                TxtGs_mc.Text = dr["ypmc"].ToString();
				TxtGs_gg.Text = dr["gg"].ToString();
				TxtGs_ph.Text = dr["ph"].ToString();
				TxtGs_sl.Text = dr["sl"].ToString();
				TxtGs_tsyy.Text = dr["tsyy"].ToString();
			    TxtGs_bz.Text = dr["bz"].ToString();
				// A stored date that converts to 1900-01-01 is treated as no date and shown blank.
				TxtGs_djrq.Text = DataConversion.GetValueDateTime(dr["djrq"]) != new DateTime(1900,1,1)
                    ? DataConversion.GetValueDateTime(dr["djrq"]).ToString("yyyy-MM-dd") : "";
				TxtGs_djr.Text = dr["djr"].ToString();
			}
			else
			{
				TextEmpty();
			}
		}

		/// <summary>
		/// 输入框可用
		/// </summary>
		private void EnabledTrue()
		{
		    TxtId.Enabled = true;
            TxtGs_mc.Enabled = true;
			TxtGs_gg.Enabled = true;
			TxtGs_ph.Enabled = true;
			TxtGs_sl.Enabled = true;
			TxtGs_tsyy.Enabled = true;
		    TxtGs_bz.Enabled = true;
			TxtGs_djrq.Enabled = true;
			TxtGs_djr.Enabled = true;

			// The grid is locked while editing so the selection cannot move away from the row
			// being saved.
			myC1FlexGrid1.Enabled = false;
			// Delete is off while adding or editing, so the row being worked on cannot be removed
			// partway through.
			ButDel.Enabled = false;
			ButSave.Enabled = true;
			ButAdd.Enabled = true;
			ButEdit.Enabled = true;
		}

		/// <summary>
		/// 输入框不可用
		/// </summary>
		private void EnabledFalse()
		{
		    TxtId.Enabled = false;
            TxtGs_mc.Enabled = false;
			TxtGs_gg.Enabled = false;
			TxtGs_ph.Enabled = false;
			TxtGs_sl.Enabled = false;
			TxtGs_tsyy.Enabled = false;
		    TxtGs_bz.Enabled = false;
			TxtGs_djrq.Enabled = false;
			TxtGs_djr.Enabled = false;

			// The grid is usable only at rest, so the user can move between rows only when no
			// input is pending.
			myC1FlexGrid1.Enabled = true;
			ButAdd.Enabled = true;
			ButEdit.Enabled = true;
			ButDel.Enabled = true;
			// Outside add or edit mode ButSave stays disabled. The mode button's second click is
			// the other way to save.
			ButSave.Enabled = false;
		}

		/// <summary>
		/// 查询框点击的全部按钮
		/// </summary>
		private void BtnQuanClick(object sender, EventArgs e)
		{

			// If the box held text, clearing it raises TextChanged, so TxtQueryTextChanged runs
			// before RemoveFilter.
			TxtQuery.Text = "";
			// MoveFirst makes the first row current once the full list is back.
			_bsMain.RemoveFilter();
			_bsMain.MoveFirst();
			TxtQuery.Focus();
	   }

		/// <summary>
		/// 按药品名称、规格、批号或登记人检索
		/// </summary>
		private void TxtQueryTextChanged(object sender, EventArgs e)
		{
            // Filtering can change or clear the current row, so the input boxes are refreshed to
            // match it.
            MyC1GridClass.MyQuery(_bsMain, TxtQuery.Text, "ypmc","gg","ph", "djr");
			TextValue();
	   }

		/// <summary>
		/// 回车跳数量
		/// </summary>
		private void TxtGsSlKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter is turned into Shift+Tab, which moves focus back to the previous control
				// in tab order.
				SendKeys.Send("+{TAB}");
			}
		}
		/// <summary>
		/// 表格列设置
		/// </summary>
		private void ButColumnClick(object sender, EventArgs e)
		{
			// The grid is rebuilt only when the column settings dialog returns OK.
			if (MyC1GridClass.ButGridColSet(TableName.TBGSP_GRYPMLWH, myC1FlexGrid1) == DialogResult.OK)
			{
				GridRef();
			}
		}

	    /// <summary>
	    /// The grid is disabled while adding or editing, so moving cells cannot overwrite values
	    /// the user has typed.
	    /// </summary>
	    private void MyC1FlexGrid1EnterCell(object sender, EventArgs e)
	    {
		    // This keeps the input boxes in step with the row the user moves to.
		    TextValue();
	    }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and wires their events. The toolbar and input boxes
		/// sit at the top, the search bar below them, and the grid fills the rest. ButSave starts
		/// disabled, and ButAdd's caption here is replaced on Load by EditEnabled.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(FrmSpecialtyDrugs));
			myPanel1 = new MyPanel();
			TxtGs_djrq = new MyDateTimePicker();
			TxtGs_bz = new TextBox();
			TxtGs_tsyy = new TextBox();
			TxtGs_sl = new MyTextNumBox();
			myPanel2 = new MyPanel();
			ButColumn = new MyButtonRzz();
			TxtId = new MyTextNumBox();
			BtnExit = new MyButtonRzz();
			ButSave = new MyButtonRzz();
			ButAdd = new MyButtonRzz();
			BtnPrint = new MyButtonRzz();
			ButDel = new MyButtonRzz();
			ButEdit = new MyButtonRzz();
			label1 = new Label();
			TxtGs_djr = new MyTextBox();
			label2 = new Label();
			TxtGs_gg = new MyTextBox();
			label3 = new Label();
			TxtGs_ph = new MyTextBox();
			label4 = new Label();
			TxtGs_mc = new MyTextBox();
			label5 = new Label();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			BtnQuan = new MyButtonRzz();
			label10 = new Label();
			TxtQuery = new MyTextBox();
			label9 = new Label();
			panelEx1 = new MyPanel();
			myC1FlexGrid1 = new MyC1FlexGrid();
			panel1 = new Panel();
			myPanel1.SuspendLayout();
			myPanel2.SuspendLayout();
			panelEx1.SuspendLayout();
			((ISupportInitialize)myC1FlexGrid1).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// myPanel1
			// 
			myPanel1.BackgroundImage = (Image)resources.GetObject("myPanel1.BackgroundImage");
			myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
			myPanel1.Controls.Add(TxtGs_djrq);
			myPanel1.Controls.Add(TxtGs_bz);
			myPanel1.Controls.Add(TxtGs_tsyy);
			myPanel1.Controls.Add(TxtGs_sl);
			myPanel1.Controls.Add(myPanel2);
			myPanel1.Controls.Add(label1);
			myPanel1.Controls.Add(TxtGs_djr);
			myPanel1.Controls.Add(label2);
			myPanel1.Controls.Add(TxtGs_gg);
			myPanel1.Controls.Add(label3);
			myPanel1.Controls.Add(TxtGs_ph);
			myPanel1.Controls.Add(label4);
			myPanel1.Controls.Add(TxtGs_mc);
			myPanel1.Controls.Add(label5);
			myPanel1.Controls.Add(label6);
			myPanel1.Controls.Add(label7);
			myPanel1.Controls.Add(label8);
			myPanel1.Dock = DockStyle.Top;
			myPanel1.Location = new Point(0, 0);
			myPanel1.Name = "myPanel1";
			myPanel1.Size = new Size(774, 126);
			myPanel1.TabIndex = 0;
			// 
			// TxtGs_djrq
			// 
			TxtGs_djrq.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtGs_djrq.CustomFormat = "yyyy-MM-dd";
			TxtGs_djrq.Format = DateTimePickerFormat.Custom;
			TxtGs_djrq.Location = new Point(337, 43);
			TxtGs_djrq.Name = "TxtGs_djrq";
			TxtGs_djrq.ShowUpDown = true;
			TxtGs_djrq.Size = new Size(90, 23);
			TxtGs_djrq.TabIndex = 4;
			// 
			// TxtGs_bz
			// 
			TxtGs_bz.AcceptsReturn = true;
			TxtGs_bz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TxtGs_bz.Location = new Point(627, 47);
			TxtGs_bz.Multiline = true;
			TxtGs_bz.Name = "TxtGs_bz";
			TxtGs_bz.ScrollBars = ScrollBars.Vertical;
			TxtGs_bz.Size = new Size(140, 68);
			TxtGs_bz.TabIndex = 7;
			// 
			// TxtGs_tsyy
			// 
			TxtGs_tsyy.AcceptsReturn = true;
			TxtGs_tsyy.Location = new Point(458, 47);
			TxtGs_tsyy.Multiline = true;
			TxtGs_tsyy.Name = "TxtGs_tsyy";
			TxtGs_tsyy.ScrollBars = ScrollBars.Vertical;
			TxtGs_tsyy.Size = new Size(140, 68);
			TxtGs_tsyy.TabIndex = 6;
			// 
			// TxtGs_sl
			// 
			TxtGs_sl.DecimalLength = 2;
			TxtGs_sl.ForeColor = Color.Black;
			TxtGs_sl.Location = new Point(201, 69);
			TxtGs_sl.Name = "TxtGs_sl";
			TxtGs_sl.Size = new Size(72, 23);
			TxtGs_sl.TabIndex = 2;
			TxtGs_sl.Text = "0.00";
			TxtGs_sl.KeyDown += TxtGsSlKeyDown;
			// 
			// myPanel2
			// 
			myPanel2.BackgroundImage = (Image)resources.GetObject("myPanel2.BackgroundImage");
			myPanel2.BackgroundImageLayout = ImageLayout.Stretch;
			myPanel2.Controls.Add(ButColumn);
			myPanel2.Controls.Add(TxtId);
			myPanel2.Controls.Add(BtnExit);
			myPanel2.Controls.Add(ButSave);
			myPanel2.Controls.Add(ButAdd);
			myPanel2.Controls.Add(BtnPrint);
			myPanel2.Controls.Add(ButDel);
			myPanel2.Controls.Add(ButEdit);
			myPanel2.Dock = DockStyle.Top;
			myPanel2.Location = new Point(0, 0);
			myPanel2.Name = "myPanel2";
			myPanel2.Size = new Size(774, 36);
			myPanel2.TabIndex = 8;
			// 
			// ButColumn
			// 
			ButColumn.AutoSize = true;
			ButColumn.BackColor = Color.Transparent;
			ButColumn.FlatAppearance.BorderSize = 0;
			ButColumn.FlatStyle = FlatStyle.Flat;
			ButColumn.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			ButColumn.Image = Properties.Resources.jb988;
			ButColumn.Location = new Point(457, 6);
			ButColumn.Name = "ButColumn";
			ButColumn.Size = new Size(80, 27);
			ButColumn.TabIndex = 35;
			ButColumn.Text = "列设置";
			ButColumn.TextImageRelation = TextImageRelation.ImageBeforeText;
			ButColumn.UseVisualStyleBackColor = true;
			ButColumn.Click += ButColumnClick;
			// 
			// TxtId
			// 
			TxtId.ForeColor = Color.Black;
			TxtId.Location = new Point(721, 9);
			TxtId.Name = "TxtId";
			TxtId.Size = new Size(41, 23);
			TxtId.TabIndex = 27;
			TxtId.Visible = false;
			// 
			// BtnExit
			// 
			BtnExit.AutoSize = true;
			BtnExit.BackColor = Color.Transparent;
			BtnExit.DialogResult = DialogResult.Cancel;
			BtnExit.FlatAppearance.BorderSize = 0;
			BtnExit.FlatStyle = FlatStyle.Flat;
			BtnExit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			BtnExit.Image = Properties.Resources.exit;
			BtnExit.Location = new Point(544, 6);
			BtnExit.Name = "BtnExit";
			BtnExit.Size = new Size(80, 27);
			BtnExit.TabIndex = 5;
			BtnExit.Text = "退出";
			BtnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
			BtnExit.UseVisualStyleBackColor = true;
			BtnExit.Click += BtnExitClick;
			// 
			// ButSave
			// 
			ButSave.AutoSize = true;
			ButSave.BackColor = Color.Transparent;
			ButSave.Enabled = false;
			ButSave.FlatAppearance.BorderSize = 0;
			ButSave.FlatStyle = FlatStyle.Flat;
			ButSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			ButSave.Image = Properties.Resources.save1;
			ButSave.Location = new Point(283, 6);
			ButSave.Name = "ButSave";
			ButSave.Size = new Size(80, 27);
			ButSave.TabIndex = 0;
			ButSave.Text = "保存";
			ButSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			ButSave.UseVisualStyleBackColor = true;
			ButSave.Click += BtnSaveClick;
			// 
			// ButAdd
			// 
			ButAdd.AutoSize = true;
			ButAdd.BackColor = Color.Transparent;
			ButAdd.FlatAppearance.BorderSize = 0;
			ButAdd.FlatStyle = FlatStyle.Flat;
			ButAdd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			ButAdd.Image = Properties.Resources.jb914;
			ButAdd.Location = new Point(22, 6);
			ButAdd.Name = "ButAdd";
			ButAdd.Size = new Size(80, 27);
			ButAdd.TabIndex = 1;
			ButAdd.Text = "新增";
			ButAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
			ButAdd.UseVisualStyleBackColor = true;
			ButAdd.Click += ButAddClick;
			// 
			// BtnPrint
			// 
			BtnPrint.AutoSize = true;
			BtnPrint.BackColor = Color.Transparent;
			BtnPrint.FlatAppearance.BorderSize = 0;
			BtnPrint.FlatStyle = FlatStyle.Flat;
			BtnPrint.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			BtnPrint.Image = Properties.Resources.jbprint;
			BtnPrint.Location = new Point(370, 6);
			BtnPrint.Name = "BtnPrint";
			BtnPrint.Size = new Size(80, 27);
			BtnPrint.TabIndex = 4;
			BtnPrint.Text = "打印";
			BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
			BtnPrint.UseVisualStyleBackColor = true;
			BtnPrint.Click += BtnPrintClick;
			// 
			// ButDel
			// 
			ButDel.AutoSize = true;
			ButDel.BackColor = Color.Transparent;
			ButDel.FlatAppearance.BorderSize = 0;
			ButDel.FlatStyle = FlatStyle.Flat;
			ButDel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			ButDel.Image = Properties.Resources.jbno;
			ButDel.Location = new Point(196, 6);
			ButDel.Name = "ButDel";
			ButDel.Size = new Size(80, 27);
			ButDel.TabIndex = 3;
			ButDel.Text = "删除";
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
			ButEdit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			ButEdit.Image = Properties.Resources.jb233;
			ButEdit.Location = new Point(109, 6);
			ButEdit.Name = "ButEdit";
			ButEdit.Size = new Size(80, 27);
			ButEdit.TabIndex = 2;
			ButEdit.Text = "编辑";
			ButEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
			ButEdit.UseVisualStyleBackColor = true;
			ButEdit.Click += ButEditClick;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(12, 46);
			label1.Name = "label1";
			label1.Size = new Size(56, 17);
			label1.TabIndex = 0;
			label1.Text = "药品名称";
			// 
			// TxtGs_djr
			// 
			TxtGs_djr.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtGs_djr.Location = new Point(337, 69);
			TxtGs_djr.Name = "TxtGs_djr";
			TxtGs_djr.Size = new Size(90, 23);
			TxtGs_djr.TabIndex = 5;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = Color.Transparent;
			label2.Location = new Point(12, 72);
			label2.Name = "label2";
			label2.Size = new Size(56, 17);
			label2.TabIndex = 1;
			label2.Text = "规　　格";
			// 
			// TxtGs_gg
			// 
			TxtGs_gg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtGs_gg.Location = new Point(71, 69);
			TxtGs_gg.Name = "TxtGs_gg";
			TxtGs_gg.Size = new Size(94, 23);
			TxtGs_gg.TabIndex = 1;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = Color.Transparent;
			label3.Location = new Point(12, 98);
			label3.Name = "label3";
			label3.Size = new Size(56, 17);
			label3.TabIndex = 3;
			label3.Text = "批　　号";
			// 
			// TxtGs_ph
			// 
			TxtGs_ph.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtGs_ph.Location = new Point(71, 95);
			TxtGs_ph.Name = "TxtGs_ph";
			TxtGs_ph.Size = new Size(94, 23);
			TxtGs_ph.TabIndex = 3;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = Color.Transparent;
			label4.Location = new Point(168, 72);
			label4.Name = "label4";
			label4.Size = new Size(32, 17);
			label4.TabIndex = 2;
			label4.Text = "数量";
			// 
			// TxtGs_mc
			// 
			TxtGs_mc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtGs_mc.Location = new Point(71, 43);
			TxtGs_mc.Name = "TxtGs_mc";
			TxtGs_mc.Size = new Size(202, 23);
			TxtGs_mc.TabIndex = 0;
			// 
			// label5
			// 
			label5.BackColor = Color.Transparent;
			label5.Location = new Point(436, 47);
			label5.Name = "label5";
			label5.Size = new Size(16, 68);
			label5.TabIndex = 4;
			label5.Text = "特殊原因";
			// 
			// label6
			// 
			label6.BackColor = Color.Transparent;
			label6.Location = new Point(604, 47);
			label6.Name = "label6";
			label6.Size = new Size(20, 66);
			label6.TabIndex = 5;
			label6.Text = "备注";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = Color.Transparent;
			label7.Location = new Point(279, 46);
			label7.Name = "label7";
			label7.Size = new Size(56, 17);
			label7.TabIndex = 6;
			label7.Text = "登记日期";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.BackColor = Color.Transparent;
			label8.Location = new Point(279, 72);
			label8.Name = "label8";
			label8.Size = new Size(52, 17);
			label8.TabIndex = 7;
			label8.Text = "登记人：";
			// 
			// BtnQuan
			// 
			BtnQuan.AutoSize = true;
			BtnQuan.BackColor = Color.Transparent;
			BtnQuan.FlatAppearance.BorderSize = 0;
			BtnQuan.FlatStyle = FlatStyle.Flat;
			BtnQuan.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			BtnQuan.Location = new Point(251, 4);
			BtnQuan.Name = "BtnQuan";
			BtnQuan.Size = new Size(75, 27);
			BtnQuan.TabIndex = 14;
			BtnQuan.Text = "全部";
			BtnQuan.UseVisualStyleBackColor = true;
			BtnQuan.Click += BtnQuanClick;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.BackColor = Color.Transparent;
			label10.ForeColor = SystemColors.AppWorkspace;
			label10.Location = new Point(341, 9);
			label10.Name = "label10";
			label10.Size = new Size(296, 17);
			label10.TabIndex = 13;
			label10.Text = "可按药品名称、规格、批号或登记人检索";
			// 
			// TxtQuery
			// 
			TxtQuery.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtQuery.Location = new Point(84, 5);
			TxtQuery.Name = "TxtQuery";
			TxtQuery.Size = new Size(161, 23);
			TxtQuery.TabIndex = 12;
			TxtQuery.TextChanged += TxtQueryTextChanged;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.BackColor = Color.Transparent;
			label9.Location = new Point(25, 9);
			label9.Name = "label9";
			label9.Size = new Size(56, 17);
			label9.TabIndex = 11;
			label9.Text = "快速查询";
			// 
			// panelEx1
			// 
			panelEx1.Controls.Add(myC1FlexGrid1);
			panelEx1.Controls.Add(panel1);
			panelEx1.Controls.Add(myPanel1);
			panelEx1.Dock = DockStyle.Fill;
			panelEx1.Location = new Point(0, 0);
			panelEx1.Name = "panelEx1";
			panelEx1.Size = new Size(774, 445);
			panelEx1.TabIndex = 16;
			// 
			// myC1FlexGrid1
			// 
			myC1FlexGrid1.AutoClipboard = true;
			myC1FlexGrid1.BackColor = Color.White;
			myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
			myC1FlexGrid1.Dock = DockStyle.Fill;
			myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
			myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
			myC1FlexGrid1.ForeColor = Color.Black;
			myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
			myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
			myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
			myC1FlexGrid1.Location = new Point(0, 160);
			myC1FlexGrid1.Name = "myC1FlexGrid1";
			myC1FlexGrid1.Rows.Count = 3;
			myC1FlexGrid1.Rows.DefaultSize = 20;
			myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
			myC1FlexGrid1.Size = new Size(774, 285);
			myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
			myC1FlexGrid1.TabIndex = 21;
			myC1FlexGrid1.EnterCell += MyC1FlexGrid1EnterCell;
			// 
			// panel1
			// 
			panel1.BackColor = Color.FromArgb(223, 237, 255);
			panel1.Controls.Add(label9);
			panel1.Controls.Add(BtnQuan);
			panel1.Controls.Add(TxtQuery);
			panel1.Controls.Add(label10);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 126);
			panel1.Name = "panel1";
			panel1.Size = new Size(774, 34);
			panel1.TabIndex = 16;
			// 
			// FrmSpecialtyDrugs
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(223, 237, 255);
			CancelButton = BtnExit;
			ClientSize = new Size(774, 445);
			Controls.Add(panelEx1);
			Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmSpecialtyDrugs";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "贵重药品目录维护";
			Load += FrmSpecialtyDrugsLoad;
			myPanel1.ResumeLayout(false);
			myPanel1.PerformLayout();
			myPanel2.ResumeLayout(false);
			myPanel2.PerformLayout();
			panelEx1.ResumeLayout(false);
			((ISupportInitialize)myC1FlexGrid1).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}

		private IContainer components;
		private MyPanel myPanel1;
		private Label label1;
		private MyTextBox TxtGs_djr;
		private Label label2;
		private MyTextBox TxtGs_gg;
		private Label label3;
		private MyTextBox TxtGs_ph;
		private Label label4;
		private MyTextBox TxtGs_mc;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private MyPanel myPanel2;
		private MyButtonRzz BtnExit;
		private MyButtonRzz ButSave;
		private MyButtonRzz ButAdd;
		private MyButtonRzz BtnPrint;
		private MyButtonRzz ButDel;
		private MyButtonRzz ButEdit;
		private MyButtonRzz BtnQuan;
		private Label label10;
		private MyTextBox TxtQuery;
		private Label label9;
		private MyPanel panelEx1;
		/// <summary>
		/// Numeric box with two decimal places, shown as "0.00" until loaded.
		/// </summary>
		private MyTextNumBox TxtGs_sl;
		/// <summary>
		/// Hidden box that holds the current record's key.
		/// </summary>
		private MyTextNumBox TxtId;
		private TextBox TxtGs_bz;
		private TextBox TxtGs_tsyy;
		private MyButtonRzz ButColumn;
		private Panel panel1;
		private MyC1FlexGrid myC1FlexGrid1;
		/// <summary>
		/// Date picker shown in the yyyy-MM-dd format with up-down buttons.
		/// </summary>
		private MyDateTimePicker TxtGs_djrq;
	}
}
