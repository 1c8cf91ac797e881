/*
 * Adds or edits one staff record held in a DataTable row and saved to the database through
 * RunSqlCommon. On load, four combo boxes are filled from numbered dictionaries, and then the form
 * either proposes the next code (add) or copies the row into the controls (edit). A save first
 * runs CheckCf against t_JxcMeltavex_YgZb, then TextToDr copies the controls into a row that is
 * inserted or updated. Add mode keeps the window open and resets it for the next entry, while edit
 * mode closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SoltaRo.Properties;
using ZnTcProc.MyClass;

namespace SoltaRo.Meltavex
{
	/// <summary>
	/// Add or edit window for one staff row. strAe "A" adds to drZb's table, and "E" edits drZb
	/// itself.
	/// </summary>
	public class FrmYgEdit : DockContent
	{
		/// <summary>
		/// Runs the insert and update for every save. It is created once per form.
		/// </summary>
		private readonly RunSqlCommon _runsqlcommon;

		/// <summary>
		/// The table that owns the caller's row. Its largest code seeds new codes, and each
		/// add-mode save appends a row to it.
		/// </summary>
		private readonly DataTable _dtZb;

		/// <summary>
		/// Starts as the caller's row. In add mode it is replaced by each newly added row, so
		/// CheckCf and DataSave always see the latest one.
		/// </summary>
		private DataRow _drZb;

		/// <summary>
		/// Load and DataSave treat any value other than "A" as edit, but CheckCf excludes the row's
		/// own ZnId only for exactly "E".
		/// </summary>
		private readonly string _strAe;

		/// <summary>
		/// Passed by ref to StrToWbPy, so whatever it holds carries over between name validations.
		/// </summary>
		private DataTable _dtPywb;

		/// <summary>
		/// Shared by ref across all four GetDict calls in the load step.
		/// </summary>
		private DataTable _dtSyDict;

		private IContainer components;

		private ToolStrip toolStrip1;

		private ToolStripButton ButExit;

		private ToolStripButton ButSave;

		private ZnCommon.MyControl.MyPanel myPanel2;

		private ZnCommon.MyControl.MyTextBox TxtWb;

		private ZnCommon.MyControl.MyTextBox TxtPy;

		private Label label6;

		private Label label5;

		private ZnCommon.MyControl.MyTextBox TxtMc;

		private Label label3;

		private Label label1;

		private ZnCommon.MyControl.MyTextBox TxtBm;

		private ZnCommon.MyControl.MyTextBox TxtZb;

		private Label label28;

		private Label label27;

		private Label label26;

		private CheckBox TxtQy;

		private ZnCommon.MyControl.MyPictureBox TxtPic;

		private ToolStripButton ButSaveAdd;

		private ZnCommon.MyControl.MyComboBox TxtXb;

		private Label label2;

		private ZnCommon.MyControl.MyTextNumBox TxtTc;

		private Label label32;

		private ZnCommon.MyControl.MyTextNumBox TxtGz;

		private ZnCommon.MyControl.MyDateTimePicker TxtCgsj;

		private Label label31;

		private ZnCommon.MyControl.MyComboBox TxtZy;

		private Label label23;

		private ZnCommon.MyControl.MyComboBox TxtXl;

		private Label label11;

		private ZnCommon.MyControl.MyComboBox TxtZw;

		private Label label8;

		private ZnCommon.MyControl.MyComboBox TxtZz;

		private Label label4;

		private Label label7;

		private ZnCommon.MyControl.MyTextBox TxtDh;

		private ZnCommon.MyControl.MyDateTimePicker TxtSr;

		private Label label9;

		private ZnCommon.MyControl.MyTextBox TxtZj;

		private Label label10;

		private Label label13;

		private ZnCommon.MyControl.MyTextNumBox myTextNumBox1;

		public FrmYgEdit(DataRow drZb, string strAe)
		{
			components = null;
			_runsqlcommon = new RunSqlCommon();
			// drZb must not be null, because its table is read at once. In add mode the row is
			// used only to reach that table.
			_dtZb = drZb.Table;
			_drZb = drZb;
			_strAe = strAe;
			// This runs after the fields are set, and it wires Load, so the load handler sees the
			// mode and the table.
			InitializeComponent();
		}

		private void FrmYgEditLoad(object sender, EventArgs e)
		{
			// Every combo box is filled through the same _dtSyDict, each with its own dictionary
			// number. Keep these numbers in step with the matching label click handlers below.
			JxcMyCommon.GetDict(ref _dtSyDict, TxtZw, 999035);
			JxcMyCommon.GetDict(ref _dtSyDict, TxtXl, 999036);
			JxcMyCommon.GetDict(ref _dtSyDict, TxtZy, 999037);
			JxcMyCommon.GetDict(ref _dtSyDict, TxtZz, 999034);
			if (_strAe == "A")
			{
				// Seeds the code box with the largest existing code so that TextEmpty can advance
				// it by one. On an empty table Compute yields DBNull, the text is empty, and
				// TextEmpty pads the result to three digits.
				TxtBm.Text = _dtZb.Compute("max(编码)", "").ToString();
				TextEmpty(0);
				Text = Text + "(新增)";
			}
			else
			{
				TextValue(_drZb);
				Text += "(修改)";
				ButSave.Text = "保存修改(&S)";
				ButSaveAdd.Visible = false;
			}
		}

		/// <summary>
		/// i follows DataSave's argument: 0 after a plain save or on first load, 1 after "save and
		/// add".
		/// </summary>
		private void TextEmpty(int i)
		{
			// A non-empty code is advanced as it stands, while an empty one is left-padded to
			// three characters with '0'.
			TxtBm.Text = ((!string.IsNullOrEmpty(TxtBm.Text.Trim())) ? ZnGeneral.StrAdder1(TxtBm.Text) : ZnGeneral.StrAdder1(TxtBm.Text).PadLeft(3, '0'));
			TxtMc.Text = "";
			TxtPic.RunPicName = "";
			TxtPy.Text = "";
			TxtWb.Text = "";
			TxtZb.Text = "";
			TxtQy.Checked = true;
			// New entries default the display value to 1, overriding the designer's 0.
			myTextNumBox1.Text = "1";
			// Only "save" (0) clears the personal fields. "Save and add" (1) keeps them for the
			// next entry and clears only the code-specific ones.
			if (i == 0)
			{
				TxtXb.Text = "";
				TxtSr.Text = "";
				TxtDh.Text = "";
				TxtZz.Text = "";
				TxtZw.Text = "";
				TxtXl.Text = "";
				TxtZy.Text = "";
				TxtCgsj.Text = "";
				TxtGz.Text = "";
				TxtTc.Text = "";
				TxtZj.Text = "";
			}
			TxtBm.Focus();
		}

		/// <summary>
		/// Each column is read with ToString, so a DBNull value shows as empty text.
		/// </summary>
		private void TextValue(DataRow drv)
		{
			TxtBm.Text = drv["编码"].ToString();
			TxtMc.Text = drv["名称"].ToString();
			TxtXb.Text = drv["性别"].ToString();
			TxtSr.Text = drv["出生日期"].ToString();
			TxtDh.Text = drv["电话"].ToString();
			TxtZz.Text = drv["职责"].ToString();
			TxtZw.Text = drv["职务"].ToString();
			TxtXl.Text = drv["学历"].ToString();
			TxtZy.Text = drv["专业"].ToString();
			TxtCgsj.Text = drv["从事本行业时间"].ToString();
			TxtGz.Text = drv["工资"].ToString();
			TxtQy.Checked = ZnDatabaseConnection.ZnPub.DataConversion.GetValueBool(drv["启用"]);
			TxtPy.Text = drv["拼音"].ToString();
			TxtWb.Text = drv["五笔"].ToString();
			TxtZb.Text = drv["助记"].ToString();
			TxtTc.Text = drv["提成"].ToString();
			TxtPic.RunPicName = drv["图片"].ToString();
			TxtZj.Text = drv["证件"].ToString();
			myTextNumBox1.Text = drv["ShowType"].ToString();
		}

		/// <summary>
		/// Writes every control back into dr. The column names must match those read in TextValue,
		/// or the round trip loses data.
		/// </summary>
		private void TextToDr(DataRow dr)
		{
			dr["编码"] = TxtBm.Text.Trim();
			dr["名称"] = TxtMc.Text.Trim();
			dr["性别"] = TxtXb.Text.Trim();
			// The date is stored as a string of the picker value, formatted by GetDateTimeToString
			// with length 10.
			dr["出生日期"] = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtSr.Value, 10);
			dr["电话"] = TxtDh.Text.Trim();
			dr["职责"] = TxtZz.Text.Trim();
			dr["职务"] = TxtZw.Text.Trim();
			dr["学历"] = TxtXl.Text.Trim();
			dr["专业"] = TxtZy.Text.Trim();
			dr["从事本行业时间"] = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtCgsj.Value, 10);
			dr["工资"] = TxtGz.Text.Trim();
			// Stored as a bool, while TextValue reads the column back through GetValueBool.
			dr["启用"] = TxtQy.Checked;
			dr["拼音"] = TxtPy.Text.Trim();
			dr["五笔"] = TxtWb.Text.Trim();
			dr["助记"] = TxtZb.Text.Trim();
			dr["提成"] = TxtTc.Text.Trim();
			dr["图片"] = TxtPic.RunPicName;
			dr["证件"] = TxtZj.Text.Trim();
			dr["ShowType"] = myTextNumBox1.Text;
		}

		private void FrmYgEditShown(object sender, EventArgs e)
		{
			// Focus is set again once the form is visible, because the focus call made during load
			// may not take effect before then.
			TxtBm.Focus();
		}

		private void ButSaveClick(object sender, EventArgs e)
		{
			DataSave(0);
		}

		/// <summary>
		/// Wired to the "save and add" button. It passes 1 so that personal fields survive the
		/// reset.
		/// </summary>
		private void ToolStripButton1Click(object sender, EventArgs e)
		{
			DataSave(1);
		}

		/// <summary>
		/// Nothing is written to the row or the database when CheckCf reports a problem.
		/// </summary>
		private void DataSave(int i)
		{
			if (CheckCf())
			{
				return;
			}
			if (_strAe == "A")
			{
				// In add mode every save builds a fresh row, so _drZb always points at the last
				// row added. The row is added to the table before the database insert, and the
				// returned key is then written back into ZnId.
				_drZb = _dtZb.NewRow();
				TextToDr(_drZb);
				_dtZb.Rows.Add(_drZb);
				_drZb["ZnId"] = _runsqlcommon.RunDataAdd(_drZb);
				"数据保存成功!".Message(1);
				TextEmpty(i);
			}
			else
			{
				// In edit mode the caller's row is updated in place, so the grid that owns it sees
				// the change without a reload.
				TextToDr(_drZb);
				_runsqlcommon.RunDataEdit(_drZb);
				"数据保存成功!".Message(1);
				Close();
			}
		}

		/// <summary>
		/// Returns true when the save must stop: empty code, empty name, or another record that
		/// already has the code or the name. Example: editing ZnId 5 with code "003" and name "Li"
		/// gives the filter (编码='003' or 名称='Li') and ZnId!=5.
		/// </summary>
		private bool CheckCf()
		{
			if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
			{
				"请录入编码!".Message();
				TxtBm.Focus();
				return true;
			}
			if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
			{
				"请录入名称!".Message();
				TxtMc.Focus();
				return true;
			}
			// Single quotes are doubled so names containing an apostrophe still form a valid
			// filter. A record counts as a duplicate when either code or name matches.
			string sqlstr = $"(编码='{TxtBm.Text.Trim().Replace("'", "''")}' or 名称='{TxtMc.Text.Trim().Replace("'", "''")}')";
			if (_strAe == "E")
			{
				// When editing, the row's own ZnId is excluded so that saving unchanged values is
				// not reported as a duplicate.
				sqlstr += $" and ZnId!={_drZb["ZnId"]}";
			}
			// Only ZnId is fetched, since any returned row is enough to count as a conflict.
			DataTable dataTable = ZnCommon.ZnClass.MySql.GetDataTable("ZnId", "t_JxcMeltavex_YgZb", sqlstr);
			if (dataTable.Rows.Count > 0)
			{
				$"编码[{TxtBm.Text.Trim()}]或名称[{TxtMc.Text.Trim()}]已存在!\r\n\r\n请修改编码或名称".Message();
				TxtBm.Focus();
				return true;
			}
			return false;
		}

		private void ButExitClick(object sender, EventArgs e)
		{
			Close();
		}

		private void TxtMcValidated(object sender, EventArgs e)
		{
			// Index 0 of the result goes to the pinyin box and index 1 to the wubi box. Both are
			// hidden, so they are filled only here or from a loaded row.
			string[] array = ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text.Trim());
			TxtPy.Text = array[0];
			TxtWb.Text = array[1];
		}

		/// <summary>
		/// Clicking the blue label opens dictionary maintenance for the matching combo box, using
		/// the same dictionary number as the load step.
		/// </summary>
		private void Label8Click(object sender, EventArgs e)
		{
			JxcMyCommon.SetDict(TxtZw, 999035);
		}

		private void Label11Click(object sender, EventArgs e)
		{
			JxcMyCommon.SetDict(TxtXl, 999036);
		}

		private void Label23Click(object sender, EventArgs e)
		{
			JxcMyCommon.SetDict(TxtZy, 999037);
		}

		/// <summary>
		/// Label4 belongs to the duties combo, TxtZz. The dictionary number must match the one used
		/// for TxtZz in the load step.
		/// </summary>
		private void Label4Click(object sender, EventArgs e)
		{
			JxcMyCommon.SetDict(TxtZz, 999034);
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
		/// Builds a fixed-size window, with MinimumSize equal to MaximumSize. It also wires Load,
		/// Shown, the name box's Validated event and the toolbar buttons. Only the blue labels get
		/// click handlers that open dictionary maintenance.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmYgEdit));
			myPanel2 = new ZnCommon.MyControl.MyPanel();
			label13 = new Label();
			myTextNumBox1 = new ZnCommon.MyControl.MyTextNumBox();
			label10 = new Label();
			label9 = new Label();
			TxtZj = new ZnCommon.MyControl.MyTextBox();
			label2 = new Label();
			TxtTc = new ZnCommon.MyControl.MyTextNumBox();
			label32 = new Label();
			TxtGz = new ZnCommon.MyControl.MyTextNumBox();
			TxtCgsj = new ZnCommon.MyControl.MyDateTimePicker();
			label31 = new Label();
			TxtZy = new ZnCommon.MyControl.MyComboBox();
			label23 = new Label();
			TxtXl = new ZnCommon.MyControl.MyComboBox();
			label11 = new Label();
			TxtZw = new ZnCommon.MyControl.MyComboBox();
			label8 = new Label();
			TxtZz = new ZnCommon.MyControl.MyComboBox();
			label4 = new Label();
			label7 = new Label();
			TxtDh = new ZnCommon.MyControl.MyTextBox();
			TxtSr = new ZnCommon.MyControl.MyDateTimePicker();
			TxtXb = new ZnCommon.MyControl.MyComboBox();
			TxtPic = new ZnCommon.MyControl.MyPictureBox();
			TxtQy = new CheckBox();
			label28 = new Label();
			label27 = new Label();
			label26 = new Label();
			TxtZb = new ZnCommon.MyControl.MyTextBox();
			TxtWb = new ZnCommon.MyControl.MyTextBox();
			TxtPy = new ZnCommon.MyControl.MyTextBox();
			label6 = new Label();
			label5 = new Label();
			TxtMc = new ZnCommon.MyControl.MyTextBox();
			label3 = new Label();
			label1 = new Label();
			TxtBm = new ZnCommon.MyControl.MyTextBox();
			toolStrip1 = new ToolStrip();
			ButSave = new ToolStripButton();
			ButSaveAdd = new ToolStripButton();
			ButExit = new ToolStripButton();
			myPanel2.SuspendLayout();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			myPanel2.BackColor = Color.Transparent;
			myPanel2.Controls.Add(label13);
			myPanel2.Controls.Add(myTextNumBox1);
			myPanel2.Controls.Add(label10);
			myPanel2.Controls.Add(TxtZj);
			myPanel2.Controls.Add(label2);
			myPanel2.Controls.Add(TxtTc);
			myPanel2.Controls.Add(TxtGz);
			myPanel2.Controls.Add(TxtCgsj);
			myPanel2.Controls.Add(TxtZy);
			myPanel2.Controls.Add(TxtXl);
			myPanel2.Controls.Add(label11);
			myPanel2.Controls.Add(TxtZw);
			myPanel2.Controls.Add(label8);
			myPanel2.Controls.Add(TxtZz);
			myPanel2.Controls.Add(label4);
			myPanel2.Controls.Add(label7);
			myPanel2.Controls.Add(TxtDh);
			myPanel2.Controls.Add(TxtSr);
			myPanel2.Controls.Add(TxtXb);
			myPanel2.Controls.Add(TxtPic);
			myPanel2.Controls.Add(TxtQy);
			myPanel2.Controls.Add(label27);
			myPanel2.Controls.Add(label26);
			myPanel2.Controls.Add(TxtZb);
			myPanel2.Controls.Add(TxtWb);
			myPanel2.Controls.Add(TxtPy);
			myPanel2.Controls.Add(label6);
			myPanel2.Controls.Add(label5);
			myPanel2.Controls.Add(TxtMc);
			myPanel2.Controls.Add(TxtBm);
			myPanel2.Controls.Add(toolStrip1);
			myPanel2.Controls.Add(label23);
			myPanel2.Controls.Add(label31);
			myPanel2.Controls.Add(label9);
			myPanel2.Controls.Add(label32);
			myPanel2.Controls.Add(label28);
			myPanel2.Controls.Add(label3);
			myPanel2.Controls.Add(label1);
			myPanel2.Dock = DockStyle.Fill;
			myPanel2.Location = new Point(0, 0);
			myPanel2.Name = "myPanel2";
			myPanel2.Size = new Size(668, 255);
			myPanel2.TabIndex = 5;
			label13.AutoSize = true;
			label13.Location = new Point(328, 179);
			label13.Name = "label13";
			label13.Size = new Size(44, 17);
			label13.TabIndex = 84;
			label13.Text = "显示";
			myTextNumBox1.DecimalLength = 2;
			myTextNumBox1.ForeColor = Color.Black;
			myTextNumBox1.Location = new Point(375, 176);
			myTextNumBox1.Name = "myTextNumBox1";
			myTextNumBox1.Size = new Size(90, 23);
			myTextNumBox1.TabIndex = 13;
			myTextNumBox1.Text = "0";
			myTextNumBox1.Version = "";
			label10.AutoSize = true;
			label10.Location = new Point(298, 179);
			label10.Name = "label10";
			label10.Size = new Size(20, 17);
			label10.TabIndex = 82;
			label10.Text = "%";
			label9.AutoSize = true;
			label9.Location = new Point(21, 149);
			label9.Name = "label9";
			label9.Size = new Size(56, 17);
			label9.TabIndex = 81;
			label9.Text = "证件号码";
			label9.TextAlign = ContentAlignment.MiddleCenter;
			TxtZj.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtZj.Location = new Point(79, 146);
			TxtZj.Name = "TxtZj";
			TxtZj.Size = new Size(100, 23);
			TxtZj.TabIndex = 9;
			label2.AutoSize = true;
			label2.Location = new Point(186, 179);
			label2.Name = "label2";
			label2.Size = new Size(32, 17);
			label2.TabIndex = 79;
			label2.Text = "提成";
			TxtTc.DecimalLength = 2;
			TxtTc.ForeColor = Color.Black;
			TxtTc.Location = new Point(223, 176);
			TxtTc.Name = "TxtTc";
			TxtTc.Size = new Size(71, 23);
			TxtTc.TabIndex = 12;
			TxtTc.Text = "0";
			TxtTc.Version = "";
			label32.AutoSize = true;
			label32.Location = new Point(45, 179);
			label32.Name = "label32";
			label32.Size = new Size(32, 17);
			label32.TabIndex = 77;
			label32.Text = "工资";
			TxtGz.DecimalLength = 2;
			TxtGz.ForeColor = Color.Black;
			TxtGz.Location = new Point(79, 176);
			TxtGz.Name = "TxtGz";
			TxtGz.Size = new Size(100, 23);
			TxtGz.TabIndex = 11;
			TxtGz.Text = "0";
			TxtGz.Version = "";
			TxtCgsj.CalendarFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtCgsj.CustomFormat = "yyyy-MM-dd";
			TxtCgsj.Format = DateTimePickerFormat.Custom;
			TxtCgsj.Location = new Point(79, 116);
			TxtCgsj.Name = "TxtCgsj";
			TxtCgsj.ShowUpDown = true;
			TxtCgsj.Size = new Size(100, 23);
			TxtCgsj.TabIndex = 6;
			label31.AutoSize = true;
			label31.Location = new Point(21, 119);
			label31.Name = "label31";
			label31.Size = new Size(56, 17);
			label31.TabIndex = 74;
			label31.Text = "入职时间";
			label31.TextAlign = ContentAlignment.MiddleCenter;
			TxtZy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TxtZy.AutoCompleteSource = AutoCompleteSource.ListItems;
			TxtZy.DropDownHeight = 300;
			TxtZy.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtZy.FormattingEnabled = true;
			TxtZy.IntegralHeight = false;
			TxtZy.Location = new Point(222, 115);
			TxtZy.Name = "TxtZy";
			TxtZy.Size = new Size(100, 25);
			TxtZy.TabIndex = 7;
			label23.AutoSize = true;
			label23.ForeColor = Color.Blue;
			label23.Location = new Point(188, 119);
			label23.Name = "label23";
			label23.Size = new Size(32, 17);
			label23.TabIndex = 73;
			label23.Text = "专业";
			label23.Click += Label23Click;
			TxtXl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TxtXl.AutoCompleteSource = AutoCompleteSource.ListItems;
			TxtXl.DropDownHeight = 300;
			TxtXl.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtXl.FormattingEnabled = true;
			TxtXl.IntegralHeight = false;
			TxtXl.Items.AddRange(new object[5]
			{
				"博士",
				"硕士",
				"本科",
				"专科",
				"高中"
			});
			TxtXl.Location = new Point(365, 85);
			TxtXl.Name = "TxtXl";
			TxtXl.Size = new Size(100, 25);
			TxtXl.TabIndex = 5;
			label11.AutoSize = true;
			label11.ForeColor = Color.Blue;
			label11.Location = new Point(329, 89);
			label11.Name = "label11";
			label11.Size = new Size(32, 17);
			label11.TabIndex = 71;
			label11.Text = "学历";
			label11.Click += Label11Click;
			TxtZw.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TxtZw.AutoCompleteSource = AutoCompleteSource.ListItems;
			TxtZw.DropDownHeight = 300;
			TxtZw.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtZw.FormattingEnabled = true;
			TxtZw.IntegralHeight = false;
			TxtZw.Items.AddRange(new object[2]
			{
				"高级职称",
				"初级职称"
			});
			TxtZw.Location = new Point(223, 85);
			TxtZw.Name = "TxtZw";
			TxtZw.Size = new Size(100, 25);
			TxtZw.TabIndex = 4;
			label8.AutoSize = true;
			label8.ForeColor = Color.Blue;
			label8.Location = new Point(186, 89);
			label8.Name = "label8";
			label8.Size = new Size(32, 17);
			label8.TabIndex = 69;
			label8.Text = "职务";
			label8.Click += Label8Click;
			TxtZz.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TxtZz.AutoCompleteSource = AutoCompleteSource.ListItems;
			TxtZz.DropDownHeight = 300;
			TxtZz.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtZz.FormattingEnabled = true;
			TxtZz.IntegralHeight = false;
			TxtZz.Location = new Point(223, 145);
			TxtZz.Name = "TxtZz";
			TxtZz.Size = new Size(242, 25);
			TxtZz.TabIndex = 10;
			label4.AutoSize = true;
			label4.ForeColor = Color.Blue;
			label4.Location = new Point(186, 149);
			label4.Name = "label4";
			label4.Size = new Size(32, 17);
			label4.TabIndex = 67;
			label4.Text = "职责";
			label4.Click += Label4Click;
			label7.AutoSize = true;
			label7.Location = new Point(329, 119);
			label7.Name = "label7";
			label7.Size = new Size(32, 17);
			label7.TabIndex = 65;
			label7.Text = "电话";
			TxtDh.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtDh.Location = new Point(366, 116);
			TxtDh.Name = "TxtDh";
			TxtDh.Size = new Size(100, 23);
			TxtDh.TabIndex = 8;
			TxtSr.CalendarFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtSr.CustomFormat = "yyyy-MM-dd";
			TxtSr.Format = DateTimePickerFormat.Custom;
			TxtSr.Location = new Point(79, 86);
			TxtSr.Name = "TxtSr";
			TxtSr.ShowUpDown = true;
			TxtSr.Size = new Size(100, 23);
			TxtSr.TabIndex = 3;
			TxtXb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			TxtXb.AutoCompleteSource = AutoCompleteSource.ListItems;
			TxtXb.DropDownHeight = 300;
			TxtXb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtXb.FormattingEnabled = true;
			TxtXb.IntegralHeight = false;
			TxtXb.Items.AddRange(new object[2]
			{
				"男",
				"女"
			});
			TxtXb.Location = new Point(365, 55);
			TxtXb.Name = "TxtXb";
			TxtXb.Size = new Size(100, 25);
			TxtXb.TabIndex = 2;
			TxtPic.BackColor = Color.White;
			TxtPic.BackgroundImageLayout = ImageLayout.Zoom;
			TxtPic.BorderStyle = BorderStyle.Fixed3D;
			TxtPic.Location = new Point(484, 56);
			TxtPic.Name = "TxtPic";
			TxtPic.RunPicName = "";
			TxtPic.Size = new Size(147, 165);
			TxtPic.TabIndex = 30;
			TxtQy.AutoSize = true;
			TxtQy.CheckAlign = ContentAlignment.MiddleRight;
			TxtQy.Location = new Point(340, 207);
			TxtQy.Name = "TxtQy";
			TxtQy.Size = new Size(51, 21);
			TxtQy.TabIndex = 15;
			TxtQy.Text = "启用";
			TxtQy.UseVisualStyleBackColor = true;
			label28.AutoSize = true;
			label28.Location = new Point(45, 209);
			label28.Name = "label28";
			label28.Size = new Size(32, 17);
			label28.TabIndex = 55;
			label28.Text = "备注";
			label27.AutoSize = true;
			label27.Location = new Point(481, 7);
			label27.Name = "label27";
			label27.Size = new Size(32, 17);
			label27.TabIndex = 54;
			label27.Text = "五笔";
			label27.Visible = false;
			label26.AutoSize = true;
			label26.Location = new Point(336, 7);
			label26.Name = "label26";
			label26.Size = new Size(32, 17);
			label26.TabIndex = 53;
			label26.Text = "拼音";
			label26.Visible = false;
			TxtZb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtZb.Location = new Point(79, 206);
			TxtZb.Name = "TxtZb";
			TxtZb.Size = new Size(100, 23);
			TxtZb.TabIndex = 14;
			TxtWb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtWb.Location = new Point(518, 3);
			TxtWb.Name = "TxtWb";
			TxtWb.Size = new Size(100, 23);
			TxtWb.TabIndex = 14;
			TxtWb.Visible = false;
			TxtPy.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtPy.Location = new Point(374, 3);
			TxtPy.Name = "TxtPy";
			TxtPy.Size = new Size(100, 23);
			TxtPy.TabIndex = 13;
			TxtPy.Visible = false;
			label6.AutoSize = true;
			label6.Location = new Point(329, 59);
			label6.Name = "label6";
			label6.Size = new Size(32, 17);
			label6.TabIndex = 12;
			label6.Text = "性别";
			label5.AutoSize = true;
			label5.Location = new Point(186, 59);
			label5.Name = "label5";
			label5.Size = new Size(32, 17);
			label5.TabIndex = 10;
			label5.Text = "名称";
			TxtMc.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtMc.Location = new Point(223, 56);
			TxtMc.Name = "TxtMc";
			TxtMc.Size = new Size(100, 23);
			TxtMc.TabIndex = 1;
			TxtMc.Validated += TxtMcValidated;
			label3.AutoSize = true;
			label3.Location = new Point(45, 89);
			label3.Name = "label3";
			label3.Size = new Size(32, 17);
			label3.TabIndex = 6;
			label3.Text = "生日";
			label1.AutoSize = true;
			label1.Location = new Point(45, 59);
			label1.Name = "label1";
			label1.Size = new Size(32, 17);
			label1.TabIndex = 2;
			label1.Text = "编码";
			TxtBm.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			TxtBm.Location = new Point(79, 56);
			TxtBm.Name = "TxtBm";
			TxtBm.Size = new Size(100, 23);
			TxtBm.TabIndex = 0;
			toolStrip1.BackgroundImage = Resources.tool;
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[3]
			{
				ButSave,
				ButSaveAdd,
				ButExit
			});
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(668, 31);
			toolStrip1.TabIndex = 16;
			toolStrip1.Text = "toolStrip1";
			ButSave.AutoToolTip = false;
			ButSave.Image = Resources.save;
			ButSave.ImageTransparentColor = Color.Magenta;
			ButSave.Margin = new Padding(15, 5, 5, 5);
			ButSave.Name = "ButSave";
			ButSave.Size = new Size(91, 21);
			ButSave.Text = "保存数据(&S)";
			ButSave.Click += ButSaveClick;
			ButSaveAdd.AutoToolTip = false;
			ButSaveAdd.Image = Resources.b1936;
			ButSaveAdd.ImageTransparentColor = Color.Magenta;
			ButSaveAdd.Margin = new Padding(5);
			ButSaveAdd.Name = "ButSaveAdd";
			ButSaveAdd.Size = new Size(116, 21);
			ButSaveAdd.Text = "保存并新增(&A)";
			ButSaveAdd.Click += ToolStripButton1Click;
			ButExit.AutoToolTip = false;
			ButExit.Image = Resources.exit;
			ButExit.ImageTransparentColor = Color.Magenta;
			ButExit.Margin = new Padding(5);
			ButExit.Name = "ButExit";
			ButExit.Size = new Size(67, 21);
			ButExit.Text = "退出(&E)";
			ButExit.Click += ButExitClick;
			base.AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Resources.tool;
			BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(668, 255);
			base.Controls.Add(myPanel2);
			Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			MaximumSize = new Size(684, 294);
			base.MinimizeBox = false;
			MinimumSize = new Size(684, 294);
			base.Name = "FrmYgEdit";
			ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "职员信息录入";
			Load += FrmYgEditLoad;
			Shown += FrmYgEditShown;
			myPanel2.ResumeLayout(false);
			myPanel2.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
