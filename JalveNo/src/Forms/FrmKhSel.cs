/*
 * Modal lookup dialog: the user types a customer keyword, and OK or Enter runs a substring search
 * against v_dmkh. On a match, the first row is stored in RunHyDr and the dialog closes with OK.
 * Empty input or no match shows a message and keeps the dialog open. Cancel or Escape closes with
 * Cancel and leaves RunHyDr unchanged, so callers should read it only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using JalveNo.Properties;
namespace JalveNo.Forms
{
	public class FrmKhSel : Form
	{
		private readonly RunSqlCommon _runsqlcommon;

		/// <summary>
		/// Set by GetDr on a successful search, just before the dialog returns OK.
		/// </summary>
		private DataRow _runHyDr;

		private IContainer components;

		private Label label1;

		private TextBox textBox1;

		private Button ButOk;

		private Button ButCanel;

		private MyPanel myPanel1;

		public DataRow RunHyDr
		{
			get 
			{
				return this._runHyDr;
			}
			set 
			{
				this._runHyDr = value;
			}
		}

		public FrmKhSel()
		{
			this._runsqlcommon = new RunSqlCommon();
			this.components = null;
			this.InitializeComponent();
		}

		private void FrmKhSel_Load(object sender, EventArgs e)
		{
		}

		private void FrmKhSel_Shown(object sender, EventArgs e)
		{
			// Focus is set on Shown because the text box can't take focus before the form is
			// visible.
			this.textBox1.Focus();
		}

		private void ButOk_Click(object sender, EventArgs e)
		{
			this.GetDr();
		}

		private void ButCanel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void GetDr()
		{
			string text = this.textBox1.Text.Trim();
			// Whitespace-only input trims to empty, so the dialog stays open.
			if (string.IsNullOrEmpty(text))
			{
				SkqMess.Message("请先输入需要查询的客户");
			}
			else
			{
				// Doubling quotes stops a typed quote from ending the SQL string literal early.
				string keyword = text.Replace("'", "''");
				// The keyword is matched as a substring in any of the five columns, and a row
				// counts only if it also passes both the shzt and lx filters.
				string sqlText = "SELECT * FROM  v_dmkh a WHERE  shzt='已审核' AND (kh_lxfs like '%" + keyword + "%' OR dwmc like '%" + keyword + "%' OR khlx like '%" + keyword + "%' OR khbh like '%" + keyword + "%' OR pym like '%" + keyword + "%' ) AND lx='" + MySql.SqlBit(true) + "';";
				DataTable dataTable = this._runsqlcommon.GetDataTableSql(sqlText, "");
				// A null table and an empty one are handled alike: the message shows and the
				// dialog stays open for another try.
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					// When several customers match, only the first row is kept; the query sets no
					// order, so which one returns isn't fixed.
					this.RunHyDr = dataTable.Rows[0];
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
				else
				{
					SkqMess.Message("库存中不存在该客户");
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter and Escape map to OK and Cancel through AcceptButton and CancelButton. The equal
		/// minimum and maximum sizes keep the dialog at a fixed size.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.ButOk = new Button();
			this.ButCanel = new Button();
			this.myPanel1 = new MyPanel();
			this.myPanel1.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(27, 23);
			this.label1.Name = "label1";
			this.label1.Size = new Size(128, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "请输入客户名称";
			this.textBox1.Location = new Point(23, 48);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(214, 23);
			this.textBox1.TabIndex = 1;
			this.ButOk.AutoSize = true;
			this.ButOk.Location = new Point(29, 89);
			this.ButOk.Name = "ButOk";
			this.ButOk.Size = new Size(96, 27);
			this.ButOk.TabIndex = 2;
			this.ButOk.Text = "确 认(&S)";
			this.ButOk.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.ButOk.UseVisualStyleBackColor = true;
			this.ButOk.Click += new EventHandler(this.ButOk_Click);
			this.ButCanel.AutoSize = true;
			this.ButCanel.DialogResult = DialogResult.Cancel;
			this.ButCanel.Location = new Point(141, 89);
			this.ButCanel.Name = "ButCanel";
			this.ButCanel.Size = new Size(86, 27);
			this.ButCanel.TabIndex = 3;
			this.ButCanel.Text = "取 消(&C)";
			this.ButCanel.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.ButCanel.UseVisualStyleBackColor = true;
			this.ButCanel.Click += new EventHandler(this.ButCanel_Click);
			this.myPanel1.BackgroundImage = Resources.tool;
			this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.myPanel1.Controls.Add(this.ButOk);
			this.myPanel1.Controls.Add(this.ButCanel);
			this.myPanel1.Controls.Add(this.label1);
			this.myPanel1.Controls.Add(this.textBox1);
			this.myPanel1.Dock = DockStyle.Fill;
			this.myPanel1.Location = new Point(0, 0);
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Size = new Size(263, 140);
			this.myPanel1.TabIndex = 4;
			base.AcceptButton = this.ButOk;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackgroundImage = Resources.tool;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.CancelButton = this.ButCanel;
			base.ClientSize = new Size(263, 140);
			base.Controls.Add(this.myPanel1);
			this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.MaximizeBox = false;
			this.MaximumSize = new Size(279, 179);
			base.MinimizeBox = false;
			this.MinimumSize = new Size(279, 179);
			base.Name = "FrmKhSel";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "选择库存客户";
			base.Load += new EventHandler(this.FrmKhSel_Load);
			base.Shown += new EventHandler(this.FrmKhSel_Shown);
			this.myPanel1.ResumeLayout(false);
			this.myPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
