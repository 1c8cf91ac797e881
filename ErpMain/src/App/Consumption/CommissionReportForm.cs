/*
 * Builds a staff commission summary for the date range picked in the toolbar. Each staff row
 * starts from its base Tcje in Yhzl. The rows then gain purchase (yhTc) and top-up (ykTc)
 * commission from the detail queries, matched by staff code. _dtZb reaches the grid only through
 * _bsZb, and the grid layout saved under FrmYgTcmxJl.GridXh defines the columns. The two detail
 * tables from the last query stay on the form, so the drill-down windows for the selected row get
 * the same rows that produced the totals.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyClass;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.ZnClass;

namespace App.Consumption
{
	/// <summary>
	/// 提成统计
	/// </summary>
	public class CommissionReportForm : DockContent
	{
		/// <summary>
		/// Summary table with one row per staff member, built in Query. The grid and IsRunMx read
		/// it only through _bsZb.
		/// </summary>
		private DataTable _dtZb;
		private readonly BindingSource _bsZb;
		/// <summary>
		/// Detail tables from the last real query, purchases here and top-ups in _dtMxCz. They stay
		/// null until Query runs with a date filter, and are passed whole to the drill-down forms.
		/// </summary>
		private DataTable _dtMxXf;
		private DataTable _dtMxCz;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip2;
        private ToolStripButton ButQuery;
        private ToolStripButton toolStripButton8;
        private MyDateTime10 mydatetime011;
        private MyPanel myPanel2;
        private ToolStripButton ButPrint;
        private ToolStripButton ButGrid;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel3;
        private ToolStripDropDownButton toolStripButton1;
        private ToolStripMenuItem 消费提成明细ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 充值提成明细ToolStripMenuItem;

		/// <summary>
		/// 构造
		/// </summary>
		public CommissionReportForm()
		{

			_bsZb = new BindingSource();
			//
			// Required for Windows Form Designer support
			//
			this.components = null;
			this.InitializeComponent();
		}

		private void CommissionReportFormLoad(object sender, EventArgs e)
		{
			// The summary table's columns come from the saved grid layout for FrmYgTcmxJl.GridXh,
			// so it must be loaded before any query fills rows.
			_dtZb = MySql.GetSY_SYSGRIDSEU(FrmYgTcmxJl.GridXh);
			Query(@"1=2");
		}

		private void ButQueryClick(object sender, EventArgs e)
		{
			string strWhere = ZnGeneral.GetQzrq(mydatetime011, "Yxzt"); //起止日期
			// The same where text, with Yxzt renamed to Czsj, also filters the recharge query, so
			// the Skfs<>'1' condition applies to both detail sets.
			strWhere += "and Skfs<>'1' ";

			Query(strWhere);
		}

		/// <summary>
		/// 显示
		/// </summary>
		/// <param name="strWhere"></param>
		private void Query(string strWhere)
		{
			// "1=2" is the load-time call: it skips all database work and only binds the empty
			// table so the grid shows its columns.
			if (strWhere != "1=2")
			{
				// Sort and DataSource are cleared before Rows.Clear so the grid does not react to
				// every removed row.
				_bsZb.Sort = null;
				_bsZb.DataSource = null;
				_dtZb.Rows.Clear();

                // Only Yhzl rows whose Zf bit is true become summary rows. Staff outside this set
                // have no row, so their detail commission is never added.
                DataTable dt1 = MySql.GetDataTable("ZnFz,Zht,Tcje", "Yhzl",
                    String.Format("Zf={0}", MySql.SqlBit(true)), "ZnFz");
				// Every summary row is rebuilt from scratch on each query, because the rows of
				// _dtZb were cleared above.
				for (int i = 0; i < dt1.Rows.Count; i++)
				{
					DataRow dr1 = _dtZb.NewRow();
					dr1["ZnFz"] = dt1.Rows[i]["ZnFz"];
					dr1["znfz"] = dt1.Rows[i]["znfz"];
					dr1["Tcje"] = dt1.Rows[i]["Tcje"];
					// Hj starts as the base Tcje so a staff member with no details still shows a
					// total.
					dr1["Hj"] = dt1.Rows[i]["Tcje"];
					_dtZb.Rows.Add(dr1);
				}

				#region 消费

				// The purchase details get the where text unchanged, so they filter on Yxzt.
				_dtMxXf = HybbClass.QueryConsumeDetails(strWhere);
				foreach (DataRow dr in _dtMxXf.Rows)
				{
					// Detail rows match a staff row by their staff code FWY against znfz; a detail
					// whose FWY has no row in _dtZb is dropped from the totals.
					var drr = _dtZb.Select(String.Format("znfz='{0}'", dr["FWY"]));
					if (drr.Length > 0)
					{
						// Both amounts go through GetValueDecimal, so a DBNull commission in
						// either row counts as zero rather than failing the addition.
						drr[0]["yhTc"] = DataConversion.GetValueDecimal(drr[0]["yhTc"]) + DataConversion.GetValueDecimal(dr["tcje"]);
						// Hj is recalculated after every added detail, so Hj stays equal to ykTc +
						// yhTc + Tcje for each row.
						Hj(ref drr[0]);
					}
				}

				#endregion

				#region 充值

				// The recharge query filters on Czsj instead of Yxzt; the same date range is
				// reused by renaming the column in the where text.
				_dtMxCz = HybbClass.QueryRechargeDetails(strWhere.Replace("Yxzt","Czsj"),""); 
				foreach (DataRow dr in _dtMxCz.Rows)
				{
					var drr = _dtZb.Select(String.Format("znfz='{0}'", dr["FWY"]));
					if (drr.Length > 0)
					{
						drr[0]["ykTc"] = DataConversion.GetValueDecimal(drr[0]["ykTc"]) + DataConversion.GetValueDecimal(dr["tcje"]);
						Hj(ref drr[0]);
					}
				}

				#endregion
			}

			// Rebinding here covers both paths: the empty table on load, or the filled one after a
			// query.
			_bsZb.DataSource = _dtZb;
			GridRef();

		}

		/// <summary>
		/// 计算
		/// </summary>
		/// <param name="dr"></param>
		private void Hj(ref DataRow dr)
		{
			// Example: ykTc 20, yhTc 35.5, Tcje 100 gives Hj 155.5.
			dr["Hj"] = DataConversion.GetValueDecimal(dr["ykTc"]) + DataConversion.GetValueDecimal(dr["yhTc"]) + DataConversion.GetValueDecimal(dr["Tcje"]);
		}

		/// <summary>
		/// 更新表格
		/// </summary>
		private void GridRef()
		{
			// Applies the saved column layout for this grid number and binds _bsZb. OwnerDraw must
			// stay on for MyC1FlexGrid1OwnerDrawCell to be raised.
			MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZb, FrmYgTcmxJl.GridXh, new string[] { });
			myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;

		}
        
		private void ButGridClick(object sender, EventArgs e)
		{
			// The layout is re-applied only when the column settings dialog returns OK. A
			// cancelled dialog leaves the grid as it was.
			if (MyC1GridClass.ButGridColSet(FrmYgTcmxJl.GridXh, myC1FlexGrid1) == DialogResult.OK)
			{
				GridRef();
			}
		}

		private void ButExitClick(object sender, EventArgs e)
		{
			Close();
		}

		private void 打印ToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The current date-range value is passed to the print under the key Skqj_rq3.
			ZnGeneral.MyPrint(myC1FlexGrid1, 121, new Hashtable { { "Skqj_rq3", mydatetime011.Value} });
		}

		private void MyC1FlexGrid1AfterDataRefresh(object sender, ListChangedEventArgs e)
		{
			// Runs after each data refresh to rebuild the totals row for the four money columns.
			MyC1GridClass.AddRowHj(myC1FlexGrid1, new string[] { "Tcje", "Hj", "yhTc", "ykTc" }, true);
		}

		private void MyC1FlexGrid1OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			// Colours each drawn cell through the shared helper, which is given _bsZb to read the
			// row data.
			MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "", _bsZb, e, Color.DarkOrchid);
		}

		private void B消费提成明细Click(object sender, EventArgs e)
		{
			// IsRunMx has already shown a message when it returns null, so nothing more is done
			// here.
			DataRow dr = IsRunMx();
			if (dr != null)
			{
				// The whole purchase detail table is passed with the staff key and period.
				ConsumptionDetailForm frm = new ConsumptionDetailForm(_dtMxXf,dr["znfz"].ToString(),mydatetime011.Value);
				frm.ShowDialog();
				frm.Dispose();
			}
		}


		private void B充值提成明细Click(object sender, EventArgs e)
		{
			DataRow dr = IsRunMx();
			if (dr != null)
			{
				// The whole top-up detail table is passed with the staff key and period, as in the
				// purchase breakdown.
				DetailForm frm = new DetailForm(_dtMxCz, dr["znfz"].ToString(), mydatetime011.Value);
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		/// <summary>
		/// Returns the selected summary row, or null after telling the user why no breakdown can
		/// open.
		/// </summary>
		private DataRow IsRunMx()
		{
			DataRow dr = null;
			var drv = (_bsZb.Current as DataRowView);

			// A selected row with an empty znfz is treated as no data, as is no selection at all.
			if (drv == null || string.IsNullOrEmpty(drv["znfz"].ToString()))
			{
				SkqMess.Message("无数据！！！");
				return dr;
			}

			// A breakdown opens only when this person has a purchase or top-up commission; a base
			// Tcje alone is not enough.
			if (DataConversion.GetValueDecimal(drv["yhTc"]) > 0 || DataConversion.GetValueDecimal(drv["ykTc"]) > 0)
			{
				dr = drv.Row;
			}
			else
			{
				SkqMess.Message("无充值和消费提成！！");
			}
			return dr;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only designer components are disposed here. The BindingSource and the DataTables are
			// not added to components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionReportForm));
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButQuery = new System.Windows.Forms.ToolStripButton();
            this.ButPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.消费提成明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.充值提成明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.mydatetime011 = new ZnCommon.MyControl.MyDateTime10();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(729, 476);
            this.myPanel2.TabIndex = 6;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,105,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 30);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(729, 446);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 6;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.MyC1FlexGrid1OwnerDrawCell);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.toolStrip2);
            this.myPanel3.Controls.Add(this.mydatetime011);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(729, 30);
            this.myPanel3.TabIndex = 5;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButQuery,
            this.ButPrint,
            this.toolStripButton1,
            this.ButGrid,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(262, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(467, 30);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButQuery
            // 
            this.ButQuery.AutoToolTip = false;
            this.ButQuery.Image = ErpMain.Properties.Resources.jbcx;
            this.ButQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButQuery.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButQuery.Name = "ButQuery";
            this.ButQuery.Size = new System.Drawing.Size(94, 20);
            this.ButQuery.Text = "查    询(&S)";
            this.ButQuery.Click += new System.EventHandler(this.ButQueryClick);
            // 
            // ButPrint
            // 
            this.ButPrint.AutoToolTip = false;
            this.ButPrint.Image = ErpMain.Properties.Resources.jbprint;
            this.ButPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButPrint.Margin = new System.Windows.Forms.Padding(5);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(67, 20);
            this.ButPrint.Text = "打    印(&D)";
            this.ButPrint.Click += new System.EventHandler(this.打印ToolStripMenuItemClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.消费提成明细ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.充值提成明细ToolStripMenuItem});
            this.toolStripButton1.Image = ErpMain.Properties.Resources.a09984;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 20);
            this.toolStripButton1.Text = "提成明细ZM";
            // 
            // 消费提成明细ToolStripMenuItem
            // 
            this.消费提成明细ToolStripMenuItem.Name = "消费提成明细ToolStripMenuItem";
            this.消费提成明细ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.消费提成明细ToolStripMenuItem.Text = "消费提成明细(&X)";
            this.消费提成明细ToolStripMenuItem.Click += new System.EventHandler(this.B消费提成明细Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 充值提成明细ToolStripMenuItem
            // 
            this.充值提成明细ToolStripMenuItem.Name = "充值提成明细ToolStripMenuItem";
            this.充值提成明细ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.充值提成明细ToolStripMenuItem.Text = "充值提成明细(&C)";
            this.充值提成明细ToolStripMenuItem.Click += new System.EventHandler(this.B充值提成明细Click);
            // 
            // ButGrid
            // 
            this.ButGrid.AutoToolTip = false;
            this.ButGrid.Image = ErpMain.Properties.Resources.jb988;
            this.ButGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButGrid.Margin = new System.Windows.Forms.Padding(5);
            this.ButGrid.Name = "ButGrid";
            this.ButGrid.Size = new System.Drawing.Size(69, 20);
            this.ButGrid.Text = "表格设置";
            this.ButGrid.Click += new System.EventHandler(this.ButGridClick);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Image = ErpMain.Properties.Resources.exit;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(67, 20);
            this.toolStripButton8.Text = "退    出(&W)";
            this.toolStripButton8.Click += new System.EventHandler(this.ButExitClick);
            // 
            // mydatetime011
            // 
            this.mydatetime011.BackColor = System.Drawing.Color.Transparent;
            this.mydatetime011.Dock = System.Windows.Forms.DockStyle.Left;
            this.mydatetime011.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mydatetime011.Location = new System.Drawing.Point(0, 0);
            this.mydatetime011.Name = "mydatetime011";
            this.mydatetime011.Size = new System.Drawing.Size(262, 30);
            this.mydatetime011.StrRq = "时间";
            this.mydatetime011.TabIndex = 6;
            this.mydatetime011.Value = "本月";
            // 
            // CommissionReportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(729, 476);
            this.Controls.Add(this.myPanel2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommissionReportForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提成统计--示例软件";
            this.Load += new System.EventHandler(this.CommissionReportFormLoad);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
