/*
 * Keeps a list of items attached to the code typed into the query control's TxtBm box, held in an
 * in-memory table that a grid shows through a binding source. Load builds the table and grid
 * columns, then every change of TxtBm clears the list and refills it from a database query. Add
 * picks a row from a lookup dialog, blocks a duplicate key, appends it locally and inserts it in
 * the database. Delete removes a row from the database and the table after a confirmation, but
 * only if its two count columns sum to zero. Cz, also reached by double-click, opens FrmHyCzJcAdd
 * for the current row and then rewrites TxtCs from totals over the whole table.
 */
namespace SoltaRo.Ihygl
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using StringTable;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using ZnCommon.ZnForm;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using SoltaRo.Properties;
    using ZnTcProc.MyControl;

    public class RecordEditorForm : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Null until Load builds it; TxtBmTextChanged relies on that to ignore text changes that
        /// come earlier.
        /// </summary>
        private DataTable _dtBak;
        private readonly BindingSource _bsBak = new BindingSource();
        /// <summary>
        /// Lookup rows for the Add dialog, read on the first Add and reused for the life of the
        /// form.
        /// </summary>
        private DataTable _dtJcYpxxb;
        /// <summary>
        /// May be null; Shown then sends focus to the query text box instead of the grid.
        /// </summary>
        private readonly DataRow _drMain;
        private IContainer components = null;
        private MyPanel myPanel1;
        private ButtonFrame ButExit;
        private MyHyQuery myHyQuery1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ButtonFrame ButAdd;
        private ButtonFrame ButDel;
        private ButtonFrame ButCz;

        public RecordEditorForm(DataRow drMain)
        {
            _drMain = drMain;
            InitializeComponent();
            // Wired before Load, so a TextChanged raised while the form is being set up reaches
            // the handler while _dtBak is still null.
            myHyQuery1.TxtBm.TextChanged += TxtBmTextChanged;
        }

        /// <summary>
        /// Converts the value to a string and doubles each single quote so it can sit inside a
        /// quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void RecordEditorFormLoad(object sender, EventArgs e)
        {
            // Handing over the row can change TxtBm before _dtBak exists, so that change is
            // ignored and the reload at the end of Load does the work.
            myHyQuery1.RunDrHyxxb = _drMain;
            //创建结果列表
            _dtBak = new DataTable();
            // Six columns: the first is the key used for duplicate checks and deletes; the other
            // five are the ones given grid columns below.
            _dtBak.Columns.Add(StringTable.Get(0x163C), typeof(string));
            _dtBak.Columns.Add(StringTable.Get(0xE646), typeof(string));
            _dtBak.Columns.Add(StringTable.Get(0xE652), typeof(int));
            _dtBak.Columns.Add(StringTable.Get(0xE660), typeof(int));
            _dtBak.Columns.Add(StringTable.Get(0xE242), typeof(decimal));
            _dtBak.Columns.Add(StringTable.Get(0xE670), typeof(int));

            _bsBak.DataSource = _dtBak;
            myC1FlexGrid1.DataSource = _bsBak;
            // Trims the grid to one column before the five calls below add theirs.
            myC1FlexGrid1.Cols.Count = 1;
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsBak, false, StringTable.Get(0xE646), StringTable.Get(0xE646), 120, StringTable.Get(0x66FE), "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsBak, false, StringTable.Get(0xE652), StringTable.Get(0xE652), 70, StringTable.Get(0xE67E), "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsBak, false, StringTable.Get(0xE242), StringTable.Get(0xE242), 60, StringTable.Get(0xE67E), "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsBak, false, StringTable.Get(0xE660), StringTable.Get(0xE660), 80, StringTable.Get(0xE67E), "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsBak, false, StringTable.Get(0xE670), StringTable.Get(0xE670), 70, StringTable.Get(0xE67E), "");

            myC1FlexGrid1.ExtendLastCol = true;
            myC1FlexGrid1.AllowEditing = false;

            // First fill, covering any text TxtBm already holds.
            TxtBmTextChanged(sender, e);
        }

        private void TxtBmTextChanged(object sender, EventArgs e)
        {
            if (_dtBak == null) return;
            // Cleared before the empty check, so blanking the code also empties the grid.
            _dtBak.Rows.Clear();
            if (string.IsNullOrEmpty(myHyQuery1.TxtBm.Text.Trim())) return;//要先判断后事件刷新的
            // Only three of the six columns are copied from the result; the two columns filled by
            // neither this loop nor Add stay null.
            DataTable dataTable2 = _runsqlcommon.GetDataTableSql(string.Format(StringTable.Get(0xE684), StringTable.Get(0xD4FE), SqlValue(myHyQuery1.TxtBm.Text.Trim())), "");
            foreach (DataRow row2 in dataTable2.Rows)
            {
                DataRow row = _dtBak.NewRow();
                row[StringTable.Get(0x163C)] = row2[StringTable.Get(0x163C)];
                row[StringTable.Get(0xE646)] = row2[StringTable.Get(0x195E)];
                row[StringTable.Get(0xE652)] = row2[StringTable.Get(0xD84C)];
                _dtBak.Rows.Add(row);
            }
            // Commits any pending edit on the binding source after the refill.
            _bsBak.EndEdit();
        }

        private void RecordEditorFormShown(object sender, EventArgs e)
        {
            if (_drMain == null)
            {
                myHyQuery1.myGridQuery1.myTextBox1.Focus();
            }
            else
            {
                myC1FlexGrid1.Focus();
            }
        }

        private void ButtonFrame1Click(object sender, EventArgs e)
        {
            // Exit always reports OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }


        private void ButAddClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myHyQuery1.TxtBm.Text.Trim()))
            {
                SkqExtensions.SkqMess.Message(StringTable.Get(0xE732));
                return;
            }
            if (_dtJcYpxxb == null)
            {
                // Loaded once per form, not per click.
                _dtJcYpxxb = MySql.GetDataTable(StringTable.Get(0x3D06));
            }

            using (FrmGridSel sel = new FrmGridSel(0, 0, StringTable.Get(0x3100), StringTable.Get(0xD7AC), _dtJcYpxxb))
            {
                if (sel.ShowDialog() == DialogResult.OK)
                {
                    // Looks for a row whose key equals the picked row's key; any match stops the
                    // add.
                    DataRow[] rowArray = _dtBak.Select(string.Format(StringTable.Get(0x2426), sel.RunDr[StringTable.Get(0x163C)]));
                    if (rowArray.Length != 0)
                    {
                        SkqExtensions.SkqMess.Message(StringTable.Get(0xD83A));
                        return;
                    }
                    // The row is added locally before the insert runs, and its numeric columns
                    // stay null.
                    DataRow row2 = _dtBak.NewRow();
                    row2[StringTable.Get(0x163C)] = sel.RunDr[StringTable.Get(0x163C)];
                    row2[StringTable.Get(0xE646)] = sel.RunDr[StringTable.Get(0x195E)];
                    _dtBak.Rows.Add(row2);
                    // The insert uses TxtBm as typed, while the guard above tested the trimmed
                    // text.
                    _runsqlcommon.ExecuteNonQuery(string.Format(StringTable.Get(0xE74C), new object[] { StringTable.Get(0xD4FE), SqlValue(myHyQuery1.TxtBm.Text), SqlValue(sel.RunDr[StringTable.Get(0x163C)]), SqlValue(sel.RunDr[StringTable.Get(0x195E)]) }));
                }
            }
        }
        private void ButDelClick(object sender, EventArgs e)
        {
            DataRowView current = _bsBak.Current as DataRowView;
            if (current == null)
            {
                SkqExtensions.SkqMess.Message(StringTable.Get(0x3440));
                myC1FlexGrid1.Focus();
                return;
            }
            // Sum of the two count columns, e.g. 3 and 0 give 3, so the row is kept and a message
            // naming it is shown instead.
            int num = DataConversion.GetValueInt(current[StringTable.Get(0xE652)]) + DataConversion.GetValueInt(current[StringTable.Get(0xE660)]);
            if (num != 0)
            {
                SkqExtensions.SkqMess.Message(string.Format(StringTable.Get(0xE7C8), current[StringTable.Get(0xE646)]));
            }
            else if (SkqExtensions.SkqMess.MessageOKCancel(string.Format(StringTable.Get(0xD87E), current[StringTable.Get(0xE646)])))
            {
                // The database row is deleted first, by key and TxtBm, then the local row goes.
                _runsqlcommon.ExecuteNonQuery(string.Format(StringTable.Get(0xE826), StringTable.Get(0xD4FE), SqlValue(current[StringTable.Get(0x163C)]), SqlValue(myHyQuery1.TxtBm.Text)));
                _dtBak.Rows.Remove(current.Row);
            }
        }
        private void ButCzClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(myHyQuery1.TxtBm.Text.Trim()))
            {
                SkqExtensions.SkqMess.Message(StringTable.Get(0xE732));
                return;
            }
            // With no rows there is nothing to pass to the dialog, so it is not opened.
            if (_dtBak.Rows.Count == 0)
            {
                SkqExtensions.SkqMess.Message(StringTable.Get(0xE884));
                return;
            }
            DataRowView current = _bsBak.Current as DataRowView;
            if (current == null)
            {
                SkqExtensions.SkqMess.Message(StringTable.Get(0x3440));
                myC1FlexGrid1.Focus();
            }
            else
            {
                Hashtable hashtable;
                FrmHyCzJcAdd add;
                (hashtable = new Hashtable())[StringTable.Get(0x163C)] = myHyQuery1.TxtBm.Text.Trim();
                hashtable[StringTable.Get(0xE89E)] = myHyQuery1.TxtXm.Text.Trim();
                hashtable[StringTable.Get(0x34A8)] = myHyQuery1.TxtKh.Text.Trim();
                hashtable[StringTable.Get(0xD84C)] = myHyQuery1.TxtCs.Text.Trim();
                hashtable[StringTable.Get(0xE8A6)] = myHyQuery1.TxtJb.Text.Trim();
                hashtable[StringTable.Get(0xB2A0)] = myHyQuery1.TxtLx.Text.Trim();
                hashtable[StringTable.Get(0xE8AE)] = current[StringTable.Get(0xE646)].ToString().Trim();
                hashtable[StringTable.Get(0x35FE)] = current[StringTable.Get(0x163C)].ToString().Trim();
                (add = new FrmHyCzJcAdd(hashtable, current.Row, _drMain)).ShowDialog();
                add.Dispose();
                // TxtCs becomes the sum of two Compute aggregates over the whole table, e.g. 5 and
                // 2 give "7"; TxtBm is untouched, so no reload follows.
                myHyQuery1.TxtCs.Text = (DataConversion.GetValueInt(_dtBak.Compute(StringTable.Get(0xE8BA), "")) + DataConversion.GetValueInt(_dtBak.Compute(StringTable.Get(0xE8D2), ""))).ToString();
            }
        }



        private void MyC1FlexGrid1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same checks and dialog as the Cz button.
            ButCzClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the designer container's components before the base form disposes
                // itself.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes, together with the disabled maximize and minimize boxes,
        /// keep the window at one fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm));
            myPanel1 = new MyPanel();
            ButAdd = new ButtonFrame();
            ButDel = new ButtonFrame();
            ButCz = new ButtonFrame();
            myC1FlexGrid1 = new MyC1FlexGrid();
            ButExit = new ButtonFrame();
            myHyQuery1 = new MyHyQuery();
            myPanel1.SuspendLayout();
            myC1FlexGrid1.BeginInit();
            SuspendLayout();
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.Controls.Add(ButAdd);
            myPanel1.Controls.Add(ButDel);
            myPanel1.Controls.Add(ButCz);
            myPanel1.Controls.Add(myC1FlexGrid1);
            myPanel1.Controls.Add(ButExit);
            myPanel1.Controls.Add(myHyQuery1);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = StringTable.Get(0x2F20);
            myPanel1.Size = new Size(460, 0x196);
            myPanel1.TabIndex = 0;
            // 
            // ButAdd
            // 
            ButAdd.AutoSize = true;
            ButAdd.BackColor = Color.Transparent;
            ButAdd.BackgroundImageLayout = ImageLayout.Stretch;
            ButAdd.FlatAppearance.BorderColor = Color.FromArgb(0x65, 0x93, 0xcf);
            ButAdd.FlatStyle = FlatStyle.Flat;
            ButAdd.Font = new Font(StringTable.Get(0xF0), 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            ButAdd.Image = Resources.a05896;
            ButAdd.Location = new Point(0x93, 0xbf);
            ButAdd.Name = StringTable.Get(0x59A2);
            ButAdd.Size = new Size(100, 0x1d);
            ButAdd.TabIndex = 2;
            ButAdd.Text = StringTable.Get(0xE8EC);
            ButAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButAdd.UseVisualStyleBackColor = false;
            ButAdd.Click += ButAddClick;
            // 
            // ButDel
            // 
            ButDel.AutoSize = true;
            ButDel.BackColor = Color.Transparent;
            ButDel.BackgroundImageLayout = ImageLayout.Stretch;
            ButDel.FlatAppearance.BorderColor = Color.FromArgb(0x65, 0x93, 0xcf);
            ButDel.FlatStyle = FlatStyle.Flat;
            ButDel.Font = new Font(StringTable.Get(0xF0), 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            ButDel.Image = Resources.jbno;
            ButDel.Location = new Point(0xfb, 0xbf);
            ButDel.Name = StringTable.Get(0x53EE);
            ButDel.Size = new Size(0x65, 0x1d);
            ButDel.TabIndex = 3;
            ButDel.Text = StringTable.Get(0xE900);
            ButDel.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButDel.UseVisualStyleBackColor = false;
            ButDel.Click += ButDelClick;
            // 
            // ButCz
            // 
            ButCz.AutoSize = true;
            ButCz.BackColor = Color.Transparent;
            ButCz.BackgroundImageLayout = ImageLayout.Stretch;
            ButCz.FlatAppearance.BorderColor = Color.FromArgb(0x65, 0x93, 0xcf);
            ButCz.FlatStyle = FlatStyle.Flat;
            ButCz.Font = new Font(StringTable.Get(0xF0), 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            ButCz.Image = Resources.jbok;
            ButCz.Location = new Point(0x18, 0xbf);
            ButCz.Name = StringTable.Get(0xD23C);
            ButCz.Size = new Size(0x74, 0x1d);
            ButCz.TabIndex = 1;
            ButCz.Text = StringTable.Get(0xE914);
            ButCz.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButCz.UseVisualStyleBackColor = false;
            ButCz.Click += ButCzClick;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = StringTable.Get(0x534A);
            myC1FlexGrid1.Dock = DockStyle.Bottom;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font(StringTable.Get(0xF0), 9.0f);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            myC1FlexGrid1.Location = new Point(0, 0xe5);
            myC1FlexGrid1.Name = StringTable.Get(0x3078);
            myC1FlexGrid1.Rows.Count = 4;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(460, 0xb1);
            myC1FlexGrid1.StyleInfo = resources.GetString(StringTable.Get(0x3096));
            myC1FlexGrid1.TabIndex = 5;
            myC1FlexGrid1.MouseDoubleClick += MyC1FlexGrid1MouseDoubleClick;
            // 
            // ButExit
            // 
            ButExit.AutoSize = true;
            ButExit.BackColor = Color.Transparent;
            ButExit.BackgroundImageLayout = ImageLayout.Stretch;
            ButExit.FlatAppearance.BorderColor = Color.FromArgb(0x65, 0x93, 0xcf);
            ButExit.FlatStyle = FlatStyle.Flat;
            ButExit.Font = new Font(StringTable.Get(0xF0), 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            ButExit.Image = Resources.exit;
            ButExit.Location = new Point(0x163, 0xbf);
            ButExit.Name = StringTable.Get(0x5432);
            ButExit.Size = new Size(0x4b, 0x1d);
            ButExit.TabIndex = 4;
            ButExit.Text = StringTable.Get(0x3892);
            ButExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            ButExit.UseVisualStyleBackColor = false;
            ButExit.Click += ButtonFrame1Click;
            // 
            // myHyQuery1
            // 
            myHyQuery1.BackColor = Color.Transparent;
            myHyQuery1.Location = new Point(0x20, 9);
            myHyQuery1.Name = StringTable.Get(0xE06C);
            myHyQuery1.RunDrHyxxb = null;
            myHyQuery1.Size = new Size(0x18b, 0xb2);
            myHyQuery1.TabIndex = 0;
            // 
            // RecordEditorForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Resources.tool;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(460, 0x196);
            Controls.Add(myPanel1);
            Font = new Font(StringTable.Get(0xF0), 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            Icon = (Icon)resources.GetObject(StringTable.Get(0x13D8));
            MaximizeBox = false;
            MaximumSize = new Size(0x1dc, 0x1bd);
            MinimizeBox = false;
            MinimumSize = new Size(0x1dc, 0x1bd);
            Name = StringTable.Get(0xE92A);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.Get(0xE942);
            Load += RecordEditorFormLoad;
            Shown += RecordEditorFormShown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            myC1FlexGrid1.EndInit();
            ResumeLayout(false);
        }
    }
}
