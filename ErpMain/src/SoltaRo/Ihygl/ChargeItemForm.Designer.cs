using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Util.Localization;

namespace SoltaRo.Ihygl
{
    partial class ChargeItemForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeItemForm));
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.TxtXmQuery = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButZs = new ZnCommon.MyControl.ButtonFrame();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel4 = new ZnCommon.MyControl.MyPanel();
            this.ButAdd = new ZnCommon.MyControl.ButtonFrame();
            this.ButExit = new ZnCommon.MyControl.ButtonFrame();
            this.ButDel = new ZnCommon.MyControl.ButtonFrame();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.TJF = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TXM = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TBM = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.splitContainer1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(659, 398);
            this.myPanel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel1.Controls.Add(this.myPanel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel4);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel3);
            this.splitContainer1.Size = new System.Drawing.Size(659, 398);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 6;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = resources.GetString("myC1FlexGrid1.ColumnInfo");
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 66);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 4;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(330, 332);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1AfterDataRefresh);
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyC1FlexGrid1MouseDoubleClick);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.label21);
            this.myPanel2.Controls.Add(this.TxtXmQuery);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.ButZs);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(330, 66);
            this.myPanel2.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(21, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 28;
            this.label21.Text = "检索条件";
            // 
            // TxtXmQuery
            // 
            this.TxtXmQuery.Location = new System.Drawing.Point(80, 34);
            this.TxtXmQuery.Name = "TxtXmQuery";
            this.TxtXmQuery.Size = new System.Drawing.Size(120, 23);
            this.TxtXmQuery.TabIndex = 0;
            this.TxtXmQuery.TextChanged += new System.EventHandler(this.TxtXmQueryTextChanged);
            this.TxtXmQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtXmQueryKeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "积分项目";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButZs
            // 
            this.ButZs.AutoSize = true;
            this.ButZs.BackColor = System.Drawing.Color.Transparent;
            this.ButZs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButZs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButZs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButZs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButZs.Image = global::ErpMain.Properties.Resources.jbok;
            this.ButZs.Location = new System.Drawing.Point(217, 31);
            this.ButZs.Name = "ButZs";
            this.ButZs.Size = new System.Drawing.Size(78, 29);
            this.ButZs.TabIndex = 1;
            this.ButZs.Text = "指 数";
            this.ButZs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButZs.UseVisualStyleBackColor = false;
            this.ButZs.Click += new System.EventHandler(this.ButZsClick);
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = resources.GetString("myC1FlexGrid2.ColumnInfo");
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("宋体", 9F);
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 66);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 4;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(325, 295);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 10;
            this.myC1FlexGrid2.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid2AfterDataRefresh);
            this.myC1FlexGrid2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyC1FlexGrid2MouseDoubleClick);
            // 
            // myPanel4
            // 
            this.myPanel4.Controls.Add(this.ButAdd);
            this.myPanel4.Controls.Add(this.ButExit);
            this.myPanel4.Controls.Add(this.ButDel);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel4.Location = new System.Drawing.Point(0, 361);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(325, 37);
            this.myPanel4.TabIndex = 9;
            // 
            // ButAdd
            // 
            this.ButAdd.AutoSize = true;
            this.ButAdd.BackColor = System.Drawing.Color.Transparent;
            this.ButAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButAdd.Image = global::ErpMain.Properties.Resources.save;
            this.ButAdd.Location = new System.Drawing.Point(37, 4);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(75, 29);
            this.ButAdd.TabIndex = 1;
            this.ButAdd.Text = "保 存(F3)";
            this.ButAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButAdd.UseVisualStyleBackColor = false;
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoSize = true;
            this.ButExit.BackColor = System.Drawing.Color.Transparent;
            this.ButExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButExit.Image = global::ErpMain.Properties.Resources.exit;
            this.ButExit.Location = new System.Drawing.Point(219, 4);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(75, 29);
            this.ButExit.TabIndex = 3;
            this.ButExit.Text = "退 出";
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = false;
            this.ButExit.Click += new System.EventHandler(this.ButtonFrame1Click);
            // 
            // ButDel
            // 
            this.ButDel.AutoSize = true;
            this.ButDel.BackColor = System.Drawing.Color.Transparent;
            this.ButDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ButDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButDel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButDel.Image = global::ErpMain.Properties.Resources.jbno;
            this.ButDel.Location = new System.Drawing.Point(128, 4);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(77, 29);
            this.ButDel.TabIndex = 2;
            this.ButDel.Text = "删 除";
            this.ButDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButDel.UseVisualStyleBackColor = false;
            this.ButDel.Click += new System.EventHandler(this.ButDelClick);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.TJF);
            this.myPanel3.Controls.Add(this.label8);
            this.myPanel3.Controls.Add(this.TXM);
            this.myPanel3.Controls.Add(this.label6);
            this.myPanel3.Controls.Add(this.TBM);
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(325, 66);
            this.myPanel3.TabIndex = 8;
            // 
            // TJF
            // 
            this.TJF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TJF.Location = new System.Drawing.Point(257, 30);
            this.TJF.Name = "TJF";
            this.TJF.Size = new System.Drawing.Size(62, 26);
            this.TJF.TabIndex = 13;
            this.TJF.Text = "0";
            this.TJF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "存入积分";
            // 
            // TXM
            // 
            this.TXM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TXM.Location = new System.Drawing.Point(134, 30);
            this.TXM.Name = "TXM";
            this.TXM.Size = new System.Drawing.Size(62, 26);
            this.TXM.TabIndex = 11;
            this.TXM.Text = "0";
            this.TXM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "姓名";
            // 
            // TBM
            // 
            this.TBM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TBM.Location = new System.Drawing.Point(35, 30);
            this.TBM.Name = "TBM";
            this.TBM.Size = new System.Drawing.Size(62, 26);
            this.TBM.TabIndex = 9;
            this.TBM.Text = "0";
            this.TBM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "编码";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(325, 25);
            this.label2.TabIndex = 7;
            this.label2.Text = "存入(或补存)积分对象及数量";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChargeItemForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ErpMain.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(659, 398);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChargeItemForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "精简简拼算法 -超市版v11.0 - 授权使用:daldetia";
            this.Load += new System.EventHandler(this.ChargeItemFormLoad);
            this.Shown += new System.EventHandler(this.ChargeItemFormShown);
            this.myPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.ButtonFrame ButExit;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.ButtonFrame ButAdd;
        private ZnCommon.MyControl.ButtonFrame ButDel;
        private ZnCommon.MyControl.ButtonFrame ButZs;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TxtXmQuery;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private ZnCommon.MyControl.MyPanel myPanel4;
        private System.Windows.Forms.Label TJF;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label TXM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label TBM;
        private System.Windows.Forms.Label label3;
    }
}
