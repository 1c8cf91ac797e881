/*
 * Registers new fixed-asset records, or edits an existing one, using a DataRow from a table the
 * caller has already loaded. The constructor stores the row, its table and a mode string. Load
 * then either proposes the next code from the table's highest code or fills the controls from the
 * row. Each save runs CheckCf, copies the controls into a row with TextToDr, and hands a copy
 * without the category columns, built by UpDataRow, to the database helper. In add mode the form
 * stays open and clears fields for the next record. In edit mode it closes after saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using ZnDatabaseConnection;


namespace SoltaRo.Elnovio
{
  public class FrmGdzcEdit : DockContent
  {
    /// <summary>
    /// Helper that performs the database add and edit calls made by DataSave.
    /// </summary>
    readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
    readonly DataTable _dtZb;//固定资产
    /// <summary>
    /// In add mode DataSave replaces this with each newly created row, so after a save it refers to
    /// the last record added.
    /// </summary>
    DataRow _drZb;
    /// <summary>
    /// "edit" registers new records; CheckCf excludes the record's own ZvXh from the duplicate
    /// check only when this is "edit2".
    /// </summary>
    readonly string _strAe;
    /// <summary>
    /// Starts null and is passed by ref to StrToWbPy on every name change.
    /// </summary>
    DataTable _dtPywb;

    private System.ComponentModel.IContainer components = null;
    private ToolStrip toolStrip1;
    private ToolStripButton ButExit;
    private ToolStripButton ButSave;
    private MyPanel myPanel2;
    private MyTextBox TxtWb;
    private Label label7;
    private MyTextBox TxtPy;
    private Label label5;
    private MyTextBox TxtMc;
    private Label label1;
    private MyTextBox TxtBm;
    private MyTextBox TxtZb;
    private Label label28;
    private Label label27;
    private Label label26;
    private ToolStripButton ButSaveAdd;
    private Label label3;
    private MyTextBox TxtXhgg;
    private Label label10;
    private MyTextBox TxtCfwz;
    private Label label6;
    private Label label4;
    private MyTextBox TxtSccj;
    private Label label9;
    private MyTreeViewSel TxtLb;
    private MyTextNumBox TxtZcyz;
    private MyDateTimePicker TxtRzrq;
    private MyComboBox TxtSyqk;
    private Label label12;
    private MyTextBox TxtBz;
    private Label label11;
    private MyTextNumBox TxtSynx;
    private Label label8;
    private MyTextNumBox TxtYjjcz;
    private Label label2;

    /// <summary>
    /// drZb must belong to a table, because its Table supplies the schema for new rows, the name
    /// used in duplicate lookups and the source for cloning. In add mode only its category is read.
    /// </summary>
    public FrmGdzcEdit(DataRow drZb, string strAe)
    {
      InitializeComponent();
      _dtZb = drZb.Table;
      _drZb = drZb;
      _strAe = strAe;
    }
    private void FrmGdzcEditLoad(object sender, EventArgs e)
    {
      // The category picker lists tb_CodeSet rows whose type is the form's caption, so this must
      // run before the caption gets its suffix below.
      TxtLb.MyLbCs = "getdata~1!2" + @"tb_CodeSet " + @"where ZvCodeType='" + this.Text + "' and ZvCode <> '" + this.Text + @"' order by ZnOrder,ZvCode";
      // "edit" means a new record is being registered; any other value opens the existing row for
      // editing.
      if(_strAe=="edit")
      {
        // The highest existing code in the loaded table is the starting point; TextEmpty then
        // increments it to propose the next code.
        TxtBm.Text = _drZb.Table.Compute("MAX(ZvBm)", "").ToString();
        TxtLb.Text = _drZb["ZvCode"]+"."+ _drZb["ZvName"];
        TextEmpty(0);
        this.Text = this.Text + "登记";
      }
      else
      {
        TextValue(_drZb);
        this.Text = this.Text + "编辑";
        ButSave.Text = "保存";
        ButSaveAdd.Visible = false;
      }
    }
    /// <summary>
    /// i == 0 clears every field. Any other value keeps model, maker, location, state, date,
    /// values, life and notes so similar assets can be entered in a row.
    /// </summary>
    private void TextEmpty(int i)
    {
      // When the table has no codes yet, the incremented value is left-padded to five digits, e.g.
      // "1" becomes "00001".
      TxtBm.Text = string.IsNullOrEmpty(TxtBm.Text.Trim())
        ? ZnCommon.ZnClass.ZnGeneral.StrAdder1(TxtBm.Text).PadLeft(5, '0')
        : ZnCommon.ZnClass.ZnGeneral.StrAdder1(TxtBm.Text);
      TxtMc.Text = "";
      TxtPy.Text = "";
      TxtWb.Text = "";
      TxtZb.Text = "";
      if (i == 0)
      {
        TxtXhgg.Text = "";
        TxtSccj.Text = "";
        TxtCfwz.Text = "";
        TxtSyqk.Text = "";
        TxtRzrq.Text = "";
        TxtZcyz.Text = "";
        TxtYjjcz.Text = "";
        TxtSynx.Text = "";
        TxtBz.Text = "";

      }
      TxtBm.Focus();
    }
    /// <summary>
    /// Fills each control with the column's text; the category is shown as "code.name", the form
    /// TextToDr and CheckCf split on '.'.
    /// </summary>
    private void TextValue(DataRow drv)
    {
      TxtBm.Text = drv["ZvBm"].ToString();
      TxtMc.Text = drv["ZvMc"].ToString();
      TxtXhgg.Text= drv["ZvXhgg"].ToString();
      TxtSccj.Text= drv["ZvSccj"].ToString();
      TxtCfwz.Text= drv["ZvCfwz"].ToString();
      TxtSyqk.Text= drv["ZvSyqk"].ToString();
      TxtRzrq.Text= drv["ZvRzrq"].ToString();
      TxtZcyz.Text= drv["ZvZcyz"].ToString();
      TxtYjjcz.Text= drv["ZvYjjcz"].ToString();
      TxtSynx.Text= drv["ZvSynx"].ToString();
      TxtBz.Text= drv["ZvBz"].ToString();
      TxtPy.Text= drv["ZvPy"].ToString();
      TxtWb.Text= drv["ZvWb"].ToString();
      TxtZb.Text= drv["ZvZb"].ToString();
      TxtLb.Text = drv["ZvCode"]+"."+ drv["ZvName"];

    }
    private void TextToDr(DataRow dr)
    {
      dr["ZvBm"] = TxtBm.Text.Trim();
      dr["ZvMc"] = TxtMc.Text.Trim();
      dr["ZvXhgg"] = TxtXhgg.Text.Trim();
      dr["ZvSccj"] = TxtSccj.Text.Trim();
      dr["ZvCfwz"] = TxtCfwz.Text.Trim();
      dr["ZvSyqk"] = TxtSyqk.Text.Trim();
      // Reads the picker's Value rather than its text, so the stored date never depends on the
      // empty CustomFormat.
      dr["ZvRzrq"] = ZnDatabaseConnection.ZnPub.DataConversion.GetDateTimeToString(TxtRzrq.Value, 10);
      dr["ZvZcyz"] = TxtZcyz.Text.Trim();
      dr["ZvYjjcz"] = TxtYjjcz.Text.Trim();
      dr["ZvSynx"] = TxtSynx.Text.Trim();
      dr["ZvBz"] = TxtBz.Text.Trim();
      dr["ZvPy"] = TxtPy.Text.Trim();
      dr["ZvWb"] = TxtWb.Text.Trim();
      dr["ZvZb"] = TxtZb.Text.Trim();
      // The category text has the form "code.name". ZvLv and ZvCode both take the part before the
      // dot. CheckCf has already ensured a second part exists.
      dr["ZvLv"] = TxtLb.Text.Split('.')[0];
      dr["ZvCode"] = TxtLb.Text.Split('.')[0];
      // A name that itself contains a dot is cut short, e.g. "01.Desk.A" stores "Desk".
      dr["ZvName"] = TxtLb.Text.Split('.')[1];

    }

    private void FrmGdzcEdit_Shown(object sender, EventArgs e)
    {
      // Shown fires after Load, so focus lands on the code field even when Load's focus call ran
      // before the form was visible.
      TxtBm.Focus();
    }
    private void ButSave_Click(object sender, EventArgs e)
    {
      // Passing 0 clears every field after an add; the save-and-add button passes 1 to keep shared
      // details.
      DataSave(0);

    }
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      DataSave(1);
    }
    private void DataSave(int i)
    {
      // CheckCf returns true when validation fails and has already shown the message.
      if(CheckCf())
      {
        return;
      }
      if(_strAe=="edit")
      {
         // In add mode the row is added to the local table first, so the next MAX(ZvBm) and
         // duplicate checks can see it.
         _drZb = _dtZb.NewRow();
        // Fields are copied before the row is added, so the table never holds a blank row.
        TextToDr(_drZb);
        _dtZb.Rows.Add(_drZb);
        //运行数据库  增加 
        _drZb["ZvXh"] = _runsqlcommon.RunDataAdd(UpDataRow(ref _drZb));
        SkqMess.Message("成功保存！", 1, null);
        TextEmpty(i);
      }
      else
      {
         // Changes go into the caller's original row, so its table shows them even though only a
         // copy is sent to the database.
         TextToDr(_drZb);
        //运行数据库  编辑
        _runsqlcommon.RunDataEdit(UpDataRow(ref _drZb));
        SkqMess.Message("成功保存！", 1, null);
        Close();
      }
    }
    /// <summary>
    /// Builds a one-row copy of the table without ZvCode and ZvName for the database call.
    /// </summary>
    private DataRow UpDataRow(ref DataRow drUp)
    {
      // Clone copies only the schema and ImportRow copies the values, so removing columns below
      // leaves _dtZb unchanged. Because drUp is the caller's row, the ZvCodeType assignment also
      // changes that row.
      DataTable dt = _dtZb.Clone();
      drUp["ZvCodeType"] = drUp["ZvName"];
      dt.ImportRow(drUp);
      dt.Columns.Remove("ZvCode");
      dt.Columns.Remove("ZvName");
       return dt.Rows[0];
    }
    /// <summary>
    /// Returns true, and moves focus to the offending field, when the code is empty, the category
    /// lacks a "code.name" pair, the name is empty, or the code already exists.
    /// </summary>
    private bool CheckCf()
    {
      if (string.IsNullOrEmpty(TxtBm.Text.Trim()))
      {
        SkqMess.Message("编码不能为空。");
        TxtBm.Focus();
        return true;
      }
      string[] sslb = TxtLb.Text.Split('.');
      // "Desk" has no dot and ".Desk" has an empty code, so both are rejected; "01." passes with
      // an empty name.
      if (sslb.Length < 2 ||string.IsNullOrEmpty(sslb[0]))
      {
        SkqMess.Message("类别不完整。");
        TxtLb.myTextBox1.Focus();
        return true;
      }
      if (string.IsNullOrEmpty(TxtMc.Text.Trim()))
      {
          SkqMess.Message("品名不为空。");
        TxtMc.Focus();
        return true;
      }
      // Single quotes are doubled so a code containing ' stays inside the literal.
      string strWhere = string.Format(@"ZvBm='{0}'", TxtBm.Text.Trim().Replace("'", "''"));
      if (_strAe == "edit2")
      {
        // When editing, the record's own ZvXh is excluded so keeping its current code does not
        // count as a duplicate.
        strWhere+= string.Format(@"and ZvXh <> {0}",_drZb["ZvXh"]);
      }
      // Looks up matching codes in the table named by _dtZb.TableName through GetDataTable; any
      // returned row counts as a duplicate.
      DataTable dtcf = ZnCommon.ZnClass.MySql.GetDataTable("ZvBm", _dtZb.TableName, strWhere);
      if (dtcf.Rows.Count>0)
      {
        SkqMess.Message("该编码<"+ TxtBm.Text .Trim ()+"> 已经存在！");
        TxtBm.Focus();
        return true;
      }
      return false;
    }

    private void ButExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void TxtMc_Validated(object sender, EventArgs e)
    {
      //拼音 五笔
      string[] strPyWb = ZnCommon.ZnClass.ZnGeneral.StrToWbPy(ref _dtPywb, TxtMc.Text.Trim());
      TxtPy.Text = strPyWb[0];
      TxtWb.Text = strPyWb[1];
    }

    /// <summary>
    /// Disposes the designer components container before the base form releases its own resources.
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
    /// Lays out the controls and wires Load, Shown, the three toolbar buttons and the name field's
    /// Validated handler; MinimumSize equals MaximumSize, so the window cannot be resized.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGdzcEdit));
      this.myPanel2 = new MyPanel();
      this.TxtZcyz = new MyTextNumBox();
      this.TxtRzrq = new MyDateTimePicker();
      this.TxtSyqk = new MyComboBox();
      this.label3 = new Label();
      this.TxtXhgg = new MyTextBox();
      this.label10 = new Label();
      this.TxtCfwz = new MyTextBox();
      this.label6 = new Label();
      this.TxtSccj = new MyTextBox();
      this.TxtLb = new MyTreeViewSel();
      this.label27 = new Label();
      this.label26 = new Label();
      this.TxtZb = new MyTextBox();
      this.TxtWb = new MyTextBox();
      this.label7 = new Label();
      this.TxtPy = new MyTextBox();
      this.TxtMc = new MyTextBox();
      this.label1 = new Label();
      this.TxtBm = new MyTextBox();
      this.toolStrip1 = new ToolStrip();
      this.ButSave = new ToolStripButton();
      this.ButSaveAdd = new ToolStripButton();
      this.ButExit = new ToolStripButton();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label9 = new Label();
      this.label28 = new Label();
      this.label2 = new Label();
      this.label8 = new Label();
      this.TxtYjjcz = new MyTextNumBox();
      this.label11 = new Label();
      this.TxtSynx = new MyTextNumBox();
      this.label12 = new Label();
      this.TxtBz = new MyTextBox();
      this.myPanel2.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // myPanel2
      // 
      this.myPanel2.BackColor = Color.Transparent;
      this.myPanel2.Controls.Add(this.label12);
      this.myPanel2.Controls.Add(this.TxtBz);
      this.myPanel2.Controls.Add(this.label11);
      this.myPanel2.Controls.Add(this.TxtSynx);
      this.myPanel2.Controls.Add(this.label8);
      this.myPanel2.Controls.Add(this.TxtYjjcz);
      this.myPanel2.Controls.Add(this.label2);
      this.myPanel2.Controls.Add(this.TxtZcyz);
      this.myPanel2.Controls.Add(this.TxtRzrq);
      this.myPanel2.Controls.Add(this.TxtSyqk);
      this.myPanel2.Controls.Add(this.label3);
      this.myPanel2.Controls.Add(this.TxtXhgg);
      this.myPanel2.Controls.Add(this.label10);
      this.myPanel2.Controls.Add(this.TxtCfwz);
      this.myPanel2.Controls.Add(this.label6);
      this.myPanel2.Controls.Add(this.TxtSccj);
      this.myPanel2.Controls.Add(this.TxtLb);
      this.myPanel2.Controls.Add(this.label27);
      this.myPanel2.Controls.Add(this.label26);
      this.myPanel2.Controls.Add(this.TxtZb);
      this.myPanel2.Controls.Add(this.label7);
      this.myPanel2.Controls.Add(this.TxtPy);
      this.myPanel2.Controls.Add(this.TxtMc);
      this.myPanel2.Controls.Add(this.label1);
      this.myPanel2.Controls.Add(this.TxtBm);
      this.myPanel2.Controls.Add(this.toolStrip1);
      this.myPanel2.Controls.Add(this.label4);
      this.myPanel2.Controls.Add(this.label5);
      this.myPanel2.Controls.Add(this.label9);
      this.myPanel2.Controls.Add(this.label28);
      this.myPanel2.Controls.Add(this.TxtWb);
      this.myPanel2.Dock = DockStyle.Fill;
      this.myPanel2.Location = new Point(0, 0);
      this.myPanel2.Name = "myPanel2";
      this.myPanel2.Size = new Size(521, 260);
      this.myPanel2.TabIndex = 5;
      // 
      // TxtZcyz
      // 
      this.TxtZcyz.DecimalLength = 2;
      this.TxtZcyz.ForeColor = Color.Black;
      this.TxtZcyz.Location = new Point(79, 148);
      this.TxtZcyz.Name = "TxtZcyz";
      this.TxtZcyz.Size = new Size(100, 21);
      this.TxtZcyz.TabIndex = 7;
      this.TxtZcyz.Text = "";
      this.TxtZcyz.Version = "";
      // 
      // TxtRzrq
      // 
      this.TxtRzrq.CustomFormat = "";
      this.TxtRzrq.Format = DateTimePickerFormat.Custom;
      this.TxtRzrq.Location = new Point(401, 117);
      this.TxtRzrq.Name = "TxtRzrq";
      this.TxtRzrq.ShowUpDown = true;
      this.TxtRzrq.Size = new Size(100, 21);
      this.TxtRzrq.TabIndex = 6;
      // 
      // TxtSyqk
      // 
      this.TxtSyqk.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.TxtSyqk.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.TxtSyqk.DropDownHeight = 300;
      this.TxtSyqk.FormattingEnabled = true;
      this.TxtSyqk.IntegralHeight = false;
      this.TxtSyqk.Items.AddRange(new object[] {
            "",
            "",
            ""});
      this.TxtSyqk.Location = new Point(240, 117);
      this.TxtSyqk.Name = "TxtSyqk";
      this.TxtSyqk.Size = new Size(100, 20);
      this.TxtSyqk.TabIndex = 5;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new Point(22, 90);
      this.label3.Name = "label3";
      this.label3.Size = new Size(53, 12);
      this.label3.TabIndex = 84;
      this.label3.Text = "";
      // 
      // TxtXhgg
      // 
      this.TxtXhgg.Location = new Point(79, 86);
      this.TxtXhgg.Name = "TxtXhgg";
      this.TxtXhgg.Size = new Size(100, 21);
      this.TxtXhgg.TabIndex = 2;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new Point(22, 121);
      this.label10.Name = "label10";
      this.label10.Size = new Size(53, 12);
      this.label10.TabIndex = 70;
      this.label10.Text = "";
      // 
      // TxtCfwz
      // 
      this.TxtCfwz.Location = new Point(79, 117);
      this.TxtCfwz.Name = "TxtCfwz";
      this.TxtCfwz.Size = new Size(100, 21);
      this.TxtCfwz.TabIndex = 4;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new Point(183, 121);
      this.label6.Name = "label6";
      this.label6.Size = new Size(53, 12);
      this.label6.TabIndex = 64;
      this.label6.Text = "";
      // 
      // TxtSccj
      // 
      this.TxtSccj.Location = new Point(240, 86);
      this.TxtSccj.Name = "TxtSccj";
      this.TxtSccj.Size = new Size(261, 21);
      this.TxtSccj.TabIndex = 3;
      // 
      // TxtLb
      // 
      this.TxtLb.BackColor = Color.Transparent;
      this.TxtLb.Location = new Point(401, 210);
      this.TxtLb.MyLbCs = null;
      this.TxtLb.Name = "TxtLb";
      this.TxtLb.Size = new Size(100, 21);
      this.TxtLb.TabIndex = 14;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new Point(183, 183);
      this.label27.Name = "label27";
      this.label27.Size = new Size(53, 12);
      this.label27.TabIndex = 54;
      this.label27.Text = "";
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new Point(22, 183);
      this.label26.Name = "label26";
      this.label26.Size = new Size(53, 12);
      this.label26.TabIndex = 53;
      this.label26.Text = "";
      // 
      // TxtZb
      // 
      this.TxtZb.Location = new Point(401, 179);
      this.TxtZb.Name = "TxtZb";
      this.TxtZb.Size = new Size(100, 21);
      this.TxtZb.TabIndex = 12;
      // 
      // TxtWb
      // 
      this.TxtWb.Location = new Point(240, 179);
      this.TxtWb.Name = "TxtWb";
      this.TxtWb.Size = new Size(100, 21);
      this.TxtWb.TabIndex = 11;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new Point(344, 214);
      this.label7.Name = "label7";
      this.label7.Size = new Size(53, 12);
      this.label7.TabIndex = 14;
      this.label7.Text = "";
      // 
      // TxtPy
      // 
      this.TxtPy.Location = new Point(79, 179);
      this.TxtPy.Name = "TxtPy";
      this.TxtPy.Size = new Size(100, 21);
      this.TxtPy.TabIndex = 10;
      // 
      // TxtMc
      // 
      this.TxtMc.Location = new Point(240, 55);
      this.TxtMc.Name = "TxtMc";
      this.TxtMc.Size = new Size(261, 21);
      this.TxtMc.TabIndex = 1;
      this.TxtMc.Validated += new EventHandler(this.TxtMc_Validated);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(22, 59);
      this.label1.Name = "label1";
      this.label1.Size = new Size(53, 12);
      this.label1.TabIndex = 2;
      this.label1.Text = "";
      // 
      // TxtBm
      // 
      this.TxtBm.Location = new Point(79, 55);
      this.TxtBm.Name = "TxtBm";
      this.TxtBm.Size = new Size(100, 21);
      this.TxtBm.TabIndex = 0;
      // 
      // toolStrip1
      // 
      this.toolStrip1.BackgroundImage = SoltaRo.Properties.Resources.tool;
      this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ButSave,
            this.ButSaveAdd,
            this.ButExit});
      this.toolStrip1.Location = new Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new Size(521, 31);
      this.toolStrip1.TabIndex = 15;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // ButSave
      // 
      this.ButSave.AutoToolTip = false;
      this.ButSave.Image = SoltaRo.Properties.Resources.save;
      this.ButSave.ImageTransparentColor = Color.Magenta;
      this.ButSave.Margin = new Padding(15, 5, 5, 5);
      this.ButSave.Name = "ButSave";
      this.ButSave.Size = new Size(91, 21);
      this.ButSave.Text = "";
      this.ButSave.Click += new EventHandler(this.ButSave_Click);
      // 
      // ButSaveAdd
      // 
      this.ButSaveAdd.AutoToolTip = false;
      this.ButSaveAdd.Image = SoltaRo.Properties.Resources.b1936;
      this.ButSaveAdd.ImageTransparentColor = Color.Magenta;
      this.ButSaveAdd.Margin = new Padding(5);
      this.ButSaveAdd.Name = "ButSaveAdd";
      this.ButSaveAdd.Size = new Size(116, 21);
      this.ButSaveAdd.Text = "";
      this.ButSaveAdd.Click += new EventHandler(this.toolStripButton1_Click);
      // 
      // ButExit
      // 
      this.ButExit.AutoToolTip = false;
      this.ButExit.Image = SoltaRo.Properties.Resources.exit;
      this.ButExit.ImageTransparentColor = Color.Magenta;
      this.ButExit.Margin = new Padding(5);
      this.ButExit.Name = "ButExit";
      this.ButExit.Size = new Size(67, 21);
      this.ButExit.Text = "";
      this.ButExit.Click += new EventHandler(this.ButExit_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(183, 90);
      this.label4.Name = "label4";
      this.label4.Size = new Size(53, 12);
      this.label4.TabIndex = 62;
      this.label4.Text = "";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new Point(183, 59);
      this.label5.Name = "label5";
      this.label5.Size = new Size(53, 12);
      this.label5.TabIndex = 10;
      this.label5.Text = "";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new Point(344, 121);
      this.label9.Name = "label9";
      this.label9.Size = new Size(53, 12);
      this.label9.TabIndex = 88;
      this.label9.Text = "";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new Point(344, 183);
      this.label28.Name = "label28";
      this.label28.Size = new Size(53, 12);
      this.label28.TabIndex = 55;
      this.label28.Text = "";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(22, 152);
      this.label2.Name = "label2";
      this.label2.Size = new Size(53, 12);
      this.label2.TabIndex = 92;
      this.label2.Text = "";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new Point(183, 152);
      this.label8.Name = "label8";
      this.label8.Size = new Size(53, 12);
      this.label8.TabIndex = 94;
      this.label8.Text = "";
      // 
      // TxtYjjcz
      // 
      this.TxtYjjcz.DecimalLength = 2;
      this.TxtYjjcz.ForeColor = Color.Black;
      this.TxtYjjcz.Location = new Point(240, 148);
      this.TxtYjjcz.Name = "TxtYjjcz";
      this.TxtYjjcz.Size = new Size(100, 21);
      this.TxtYjjcz.TabIndex = 8;
      this.TxtYjjcz.Text = "";
      this.TxtYjjcz.Version = "";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new Point(344, 152);
      this.label11.Name = "label11";
      this.label11.Size = new Size(53, 12);
      this.label11.TabIndex = 96;
      this.label11.Text = "";
      // 
      // TxtSynx
      // 
      this.TxtSynx.DecimalLength = 1;
      this.TxtSynx.ForeColor = Color.Black;
      this.TxtSynx.Location = new Point(401, 148);
      this.TxtSynx.Name = "TxtSynx";
      this.TxtSynx.Size = new Size(100, 21);
      this.TxtSynx.TabIndex = 9;
      this.TxtSynx.Text = "";
      this.TxtSynx.Version = "";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new Point(22, 214);
      this.label12.Name = "label12";
      this.label12.Size = new Size(53, 12);
      this.label12.TabIndex = 98;
      this.label12.Text = "";
      // 
      // TxtBz
      // 
      this.TxtBz.Location = new Point(79, 210);
      this.TxtBz.Name = "TxtBz";
      this.TxtBz.Size = new Size(261, 21);
      this.TxtBz.TabIndex = 13;
      // 
      // FrmGdzcEdit
      // 
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackgroundImage = SoltaRo.Properties.Resources.tool;
      this.BackgroundImageLayout = ImageLayout.Stretch;
      this.ClientSize = new Size(521, 260);
      this.Controls.Add(this.myPanel2);
      this.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MaximumSize = new Size(537, 298);
      this.MinimizeBox = false;
      this.MinimumSize = new Size(537, 298);
      this.Name = "FrmGdzcEdit";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "";
      this.Load += new EventHandler(this.FrmGdzcEditLoad);
      this.Shown += new EventHandler(this.FrmGdzcEdit_Shown);
      this.myPanel2.ResumeLayout(false);
      this.myPanel2.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
