/*
 * Shows rows of the SOLTARO_SYLOG table in a docked grid, filtered by the date control and newest
 * first. Load and the query button both run Query, which fetches a fresh DataTable and rebinds the
 * shared BindingSource to the grid. The clear button, after confirmation, deletes every row in the
 * database table and then empties the loaded DataTable so the grid matches. Print hands the grid
 * and the date control's value to a shared print helper.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using SkqExtensions;
using ZnDatabaseConnection;
using SoltaRo.Properties;

using WeifenLuo.WinFormsUI.Docking;

namespace SoltaRo.Gstgl {
	public class FrmSylog : DockContent {
		readonly RunSqlCommon _runsqlcommon;
		DataTable _dtSylog;
		readonly BindingSource _bsSylog;
		IContainer components;
		MyDateTime10 mydatetime011;
		ToolStrip toolStrip2;
		ToolStripButton ButQuery;
		ToolStripButton toolStripButton8;
		ToolStripButton toolStripButton1;
		MyC1FlexGrid McfgCkzb;
		ToolStripButton toolStripButton2;

		public FrmSylog() {
			InitializeComponent();
			_runsqlcommon = new RunSqlCommon();
			_bsSylog = new BindingSource();
		}

		private void FrmSylog_Load(object sender, EventArgs e) {
			Query();
		}

		void ButQuery_Click(object sender, EventArgs e) {
			Query();
		}

		//查询
		void Query() {
			// The date control and column name SYRQ go to GetQzrq, and its result becomes the
			// where argument of the fetch.
			var qzrq = ZnGeneral.GetQzrq(mydatetime011, "SYRQ");
			// Sorting by SYSJ descending puts the latest entry at the top of the grid.
			_dtSylog = MySql.GetDataTable("*", "SOLTARO_SYLOG", qzrq, "SYSJ desc");
			// Each query builds a new table, so the BindingSource gets a new DataSource and the
			// grid is set up again.
			_bsSylog.DataSource = _dtSylog;
			MyC1GridClass.GetC1FlexGrid(McfgCkzb, _bsSylog, "SOLTARO_SYLOG");
		}

		void toolStripButton1_Click(object sender, EventArgs e) {
			ZnGeneral.MyPrint(McfgCkzb, 103, new Hashtable { { "开始时间", mydatetime011.Value } });
		}

		void toolStripButton8_Click(object sender, EventArgs e) {
			Close();
		}

		void toolStripButton2_Click(object sender, EventArgs e) {
			if (SkqMess.MessageOKCancel("清除日志表将删除所有日志记录，确定要清除吗？")) {
				// The delete has no condition, so it removes all rows, not only those shown by the
				// current date filter.
				_runsqlcommon.ExecuteNonQuery(string.Format("delete from {0}", "SOLTARO_SYLOG"));
				// Clearing the local rows keeps the grid in step with the database without
				// querying again.
				_dtSylog.Rows.Clear();
				_bsSylog.EndEdit();
				SkqMess.Message("保存成功！");
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(FrmSylog));
			toolStrip2 = new ToolStrip();
			ButQuery = new ToolStripButton();
			toolStripButton2 = new ToolStripButton();
			toolStripButton1 = new ToolStripButton();
			toolStripButton8 = new ToolStripButton();
			mydatetime011 = new MyDateTime10();
			McfgCkzb = new MyC1FlexGrid();
			toolStrip2.SuspendLayout();
			((ISupportInitialize)McfgCkzb).BeginInit();
			SuspendLayout();
			// toolStrip2
			toolStrip2.BackgroundImage = Resources.tool;
			toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
			toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip2.Items.AddRange(new ToolStripItem[] { ButQuery, toolStripButton2, toolStripButton1, toolStripButton8 });
			toolStrip2.Location = new Point(0, 0);
			toolStrip2.Name = "toolStrip2";
			toolStrip2.Size = new Size(757, 31);
			toolStrip2.TabIndex = 7;
			toolStrip2.Text = "toolStrip2";
			// ButQuery
			ButQuery.AutoToolTip = false;
			ButQuery.Image = Resources.jbcx;
			ButQuery.ImageTransparentColor = Color.Magenta;
			ButQuery.Margin = new Padding(290, 5, 5, 5);
			ButQuery.Name = "ButQuery";
			ButQuery.Size = new Size(70, 21);
			ButQuery.Text = "";
			ButQuery.Click += ButQuery_Click;
			// toolStripButton2
			toolStripButton2.AutoToolTip = false;
			toolStripButton2.Image = Resources.jbno;
			toolStripButton2.ImageTransparentColor = Color.Magenta;
			toolStripButton2.Margin = new Padding(5);
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new Size(70, 21);
			toolStripButton2.Text = "";
			toolStripButton2.Click += toolStripButton2_Click;
			// toolStripButton1
			toolStripButton1.AutoToolTip = false;
			toolStripButton1.Image = Resources.jbprint;
			toolStripButton1.ImageTransparentColor = Color.Magenta;
			toolStripButton1.Margin = new Padding(5);
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new Size(67, 21);
			toolStripButton1.Text = "";
			toolStripButton1.Click += toolStripButton1_Click;
			// toolStripButton8
			toolStripButton8.AutoToolTip = false;
			toolStripButton8.Image = Resources.exit;
			toolStripButton8.ImageTransparentColor = Color.Magenta;
			toolStripButton8.Margin = new Padding(5);
			toolStripButton8.Name = "toolStripButton8";
			toolStripButton8.Size = new Size(67, 21);
			toolStripButton8.Text = "";
			toolStripButton8.Click += toolStripButton8_Click;
			// mydatetime011
			mydatetime011.BackColor = Color.Transparent;
			mydatetime011.BackgroundImage = Resources.tool;
			mydatetime011.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			mydatetime011.Location = new Point(12, 2);
			mydatetime011.Name = "mydatetime011";
			mydatetime011.Size = new Size(265, 27);
			mydatetime011.StrRq = "";
			mydatetime011.TabIndex = 8;
			mydatetime011.Value = "";
			// McfgCkzb
			McfgCkzb.AutoClipboard = true;
			McfgCkzb.BackColor = Color.White;
			McfgCkzb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			McfgCkzb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
			McfgCkzb.ColumnInfo = "";
			McfgCkzb.Dock = DockStyle.Fill;
			McfgCkzb.DrawMode = DrawModeEnum.OwnerDraw;
			McfgCkzb.FocusRect = FocusRectEnum.None;
			McfgCkzb.Font = new Font("", 9F);
			McfgCkzb.ForeColor = Color.Black;
			McfgCkzb.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
			McfgCkzb.KeyActionTab = KeyActionEnum.MoveDown;
			McfgCkzb.Location = new Point(0, 31);
			McfgCkzb.Name = "McfgCkzb";
			McfgCkzb.Rows.Count = 10;
			McfgCkzb.Rows.DefaultSize = 20;
			McfgCkzb.SelectionMode = SelectionModeEnum.Row;
			McfgCkzb.Size = new Size(757, 458);
			McfgCkzb.StyleInfo = resources.GetString("McfgCkzb.StyleInfo");
			McfgCkzb.TabIndex = 9;
			// FrmSylog
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(757, 489);
			Controls.Add(mydatetime011);
			Controls.Add(McfgCkzb);
			Controls.Add(toolStrip2);
			Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmSylog";
			Text = "";
			Load += FrmSylog_Load;
			toolStrip2.ResumeLayout(false);
			toolStrip2.PerformLayout();
			((ISupportInitialize)McfgCkzb).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
