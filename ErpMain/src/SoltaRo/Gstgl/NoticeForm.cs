/*
 * Edits one text value stored in column BZ of the first row of SOLTARO_MRLR. Load reads the table
 * and shows that value in the multiline text box. Save writes the box's text into the same row,
 * and clear writes an empty string; both then pass the row to RunDataEdit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using SoltaRo.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace SoltaRo.Gstgl {
	public class NoticeForm : DockContent {

		readonly RunSqlCommon _runsqlcommon;
		/// <summary>
		/// Kept from Load so that save and clear edit the same DataRow.
		/// </summary>
		DataTable dt;
		IContainer components;
		ToolStrip toolStrip1;
		ToolStripButton ButAdd;
		ToolStripButton toolStripButton2;
		TextBox textBox1;
		ToolStripButton ButDel;

		public NoticeForm() {
			InitializeComponent();
			_runsqlcommon = new RunSqlCommon();
		}

		private void NoticeForm_Load(object sender, EventArgs e) {
			dt = MySql.GetDataTable("*", "SOLTARO_MRLR", "1=1");
			if (dt != null && dt.Rows.Count > 0) {
				textBox1.Text = dt.Rows[0]["BZ"].ToString();
			}
		}

		//保存
		void ButAddClick(object sender, EventArgs e) {
			// With no table or no rows nothing is saved, because this form never creates a row.
			if (dt == null || dt.Rows.Count == 0) return;
			var dr = dt.Rows[0];
			dr["BZ"] = textBox1.Text;
			_runsqlcommon.RunDataEdit(dr);
			SkqMess.Message("保存成功！");
		}

		void ButDelClick(object sender, EventArgs e) {
			if (dt == null || dt.Rows.Count == 0) return;
			var dr = dt.Rows[0];
			// The empty value is written to the database before the box is cleared and focused for
			// new text.
			dr["BZ"] = "";
			_runsqlcommon.RunDataEdit(dr);
			textBox1.Text = "";
			textBox1.Focus();
		}

		void toolStripButton2_Click(object sender, EventArgs e) {
			Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			toolStrip1 = new ToolStrip();
			ButAdd = new ToolStripButton();
			toolStripButton2 = new ToolStripButton();
			textBox1 = new TextBox();
			ButDel = new ToolStripButton();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// toolStrip1
			toolStrip1.BackgroundImage = Resources.tool;
			toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[] { ButAdd, ButDel, toolStripButton2 });
			toolStrip1.Location = new Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(404, 31);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = "toolStrip1";
			// ButAdd
			ButAdd.AutoToolTip = false;
			ButAdd.Image = Resources.a05896;
			ButAdd.ImageTransparentColor = Color.Magenta;
			ButAdd.Margin = new Padding(15, 5, 5, 5);
			ButAdd.Name = "ButAdd";
			ButAdd.Size = new Size(67, 21);
			ButAdd.Text = "";
			ButAdd.Click += ButAddClick;
			// toolStripButton2
			toolStripButton2.Image = Resources.exit;
			toolStripButton2.ImageTransparentColor = Color.Magenta;
			toolStripButton2.Margin = new Padding(5);
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new Size(67, 21);
			toolStripButton2.Text = "";
			toolStripButton2.Click += toolStripButton2_Click;
			// textBox1
			textBox1.Dock = DockStyle.Fill;
			textBox1.Location = new Point(0, 31);
			textBox1.Multiline = true;
			textBox1.Name = "textBox1";
			textBox1.ScrollBars = ScrollBars.Both;
			textBox1.Size = new Size(404, 238);
			textBox1.TabIndex = 2;
			// ButDel
			ButDel.AutoToolTip = false;
			ButDel.Image = Resources.jbno;
			ButDel.ImageTransparentColor = Color.Magenta;
			ButDel.Margin = new Padding(5);
			ButDel.Name = "ButDel";
			ButDel.Size = new Size(70, 21);
			ButDel.Text = "";
			ButDel.Click += ButDelClick;
			// NoticeForm
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(404, 269);
			Controls.Add(textBox1);
			Controls.Add(toolStrip1);
			MaximizeBox = false;
			MaximumSize = new Size(420, 307);
			MinimizeBox = false;
			MinimumSize = new Size(420, 307);
			Name = "NoticeForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "";
			Load += NoticeForm_Load;
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
