namespace SoltaRo.FrmGsp
{
    partial class FrmClientMind
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClientMind));
            this.label8 = new System.Windows.Forms.Label();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.ButColumn = new ZnCommon.MyControl.MyButtonRzz();
            this.ButSave = new ZnCommon.MyControl.MyButtonRzz();
            this.ButAdd = new ZnCommon.MyControl.MyButtonRzz();
            this.ButExit = new ZnCommon.MyControl.MyButtonRzz();
            this.ButDel = new ZnCommon.MyControl.MyButtonRzz();
            this.ButEdit = new ZnCommon.MyControl.MyButtonRzz();
            this.TxtId = new ZnCommon.MyControl.MyTextNumBox();
            this.BtnPrint = new ZnCommon.MyControl.MyButtonRzz();
            this.TxtGs_djr = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.BtnQuan = new ZnCommon.MyControl.MyButtonRzz();
            this.label10 = new System.Windows.Forms.Label();
            this.TxtQuery = new System.Windows.Forms.TextBox();
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.TxtGs_djrq = new ZnCommon.MyControl.MyDateTimePicker();
            this.TxtGs_bz = new System.Windows.Forms.TextBox();
            this.TxtGs_yjnr = new System.Windows.Forms.TextBox();
            this.TxtGs_clnr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(396, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "";
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx2.BackgroundImage")));
            this.panelEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx2.Controls.Add(this.ButColumn);
            this.panelEx2.Controls.Add(this.ButSave);
            this.panelEx2.Controls.Add(this.ButAdd);
            this.panelEx2.Controls.Add(this.ButExit);
            this.panelEx2.Controls.Add(this.ButDel);
            this.panelEx2.Controls.Add(this.ButEdit);
            this.panelEx2.Controls.Add(this.TxtId);
            this.panelEx2.Controls.Add(this.BtnPrint);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(753, 38);
            this.panelEx2.TabIndex = 5;
            // 
            // ButColumn
            // 
            this.ButColumn.AutoSize = true;
            this.ButColumn.BackColor = System.Drawing.Color.Transparent;
            this.ButColumn.FlatAppearance.BorderSize = 0;
            this.ButColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButColumn.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButColumn.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButColumn.Location = new System.Drawing.Point(397, 6);
            this.ButColumn.Name = "ButColumn";
            this.ButColumn.Size = new System.Drawing.Size(75, 27);
            this.ButColumn.TabIndex = 37;
            this.ButColumn.Text = "";
            this.ButColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButColumn.UseVisualStyleBackColor = true;
            this.ButColumn.Click += new System.EventHandler(this.ButColumn_Click);
            // 
            // ButSave
            // 
            this.ButSave.AutoSize = true;
            this.ButSave.BackColor = System.Drawing.Color.Transparent;
            this.ButSave.FlatAppearance.BorderSize = 0;
            this.ButSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButSave.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButSave.Image = global::SoltaRo.Properties.Resources.save1;
            this.ButSave.Location = new System.Drawing.Point(245, 6);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(73, 27);
            this.ButSave.TabIndex = 0;
            this.ButSave.Text = "";
            this.ButSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButSave.UseVisualStyleBackColor = true;
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // ButAdd
            // 
            this.ButAdd.AutoSize = true;
            this.ButAdd.BackColor = System.Drawing.Color.Transparent;
            this.ButAdd.FlatAppearance.BorderSize = 0;
            this.ButAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButAdd.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.jb914;
            this.ButAdd.Location = new System.Drawing.Point(17, 6);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(74, 27);
            this.ButAdd.TabIndex = 1;
            this.ButAdd.Text = "新增";
            this.ButAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButAdd.UseVisualStyleBackColor = true;
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoSize = true;
            this.ButExit.BackColor = System.Drawing.Color.Transparent;
            this.ButExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButExit.FlatAppearance.BorderSize = 0;
            this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButExit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.Location = new System.Drawing.Point(473, 6);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(73, 27);
            this.ButExit.TabIndex = 5;
            this.ButExit.Text = "";
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoSize = true;
            this.ButDel.BackColor = System.Drawing.Color.Transparent;
            this.ButDel.FlatAppearance.BorderSize = 0;
            this.ButDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButDel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
            this.ButDel.Location = new System.Drawing.Point(169, 6);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(75, 27);
            this.ButDel.TabIndex = 3;
            this.ButDel.Text = "";
            this.ButDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButDel.UseVisualStyleBackColor = true;
            this.ButDel.Click += new System.EventHandler(this.ButDelClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoSize = true;
            this.ButEdit.BackColor = System.Drawing.Color.Transparent;
            this.ButEdit.FlatAppearance.BorderSize = 0;
            this.ButEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButEdit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jb233;
            this.ButEdit.Location = new System.Drawing.Point(93, 6);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(73, 27);
            this.ButEdit.TabIndex = 2;
            this.ButEdit.Text = "编辑";
            this.ButEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButEdit.UseVisualStyleBackColor = true;
            this.ButEdit.Click += new System.EventHandler(this.ButEditClick);
            // 
            // TxtId
            // 
            this.TxtId.ForeColor = System.Drawing.Color.Black;
            this.TxtId.Location = new System.Drawing.Point(707, 6);
            this.TxtId.Name = "TxtId";
            this.TxtId.Size = new System.Drawing.Size(41, 23);
            this.TxtId.TabIndex = 33;
            this.TxtId.Version = "";
            this.TxtId.Visible = false;
            // 
            // BtnPrint
            // 
            this.BtnPrint.AutoSize = true;
            this.BtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrint.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.BtnPrint.Location = new System.Drawing.Point(321, 6);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(73, 27);
            this.BtnPrint.TabIndex = 4;
            this.BtnPrint.Text = "";
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // TxtGs_djr
            // 
            this.TxtGs_djr.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_djr.Location = new System.Drawing.Point(71, 82);
            this.TxtGs_djr.Name = "TxtGs_djr";
            this.TxtGs_djr.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_djr.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(226, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.myC1FlexGrid1);
            this.panelEx3.Controls.Add(this.panel1);
            this.panelEx3.Controls.Add(this.panelEx1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(753, 484);
            this.panelEx3.TabIndex = 32;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 148);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(753, 336);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 38;
            this.myC1FlexGrid1.EnterCell += new System.EventHandler(this.myC1FlexGrid1_EnterCell);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.BtnQuan);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.TxtQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(753, 34);
            this.panel1.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(17, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 33;
            this.label9.Text = "";
            // 
            // BtnQuan
            // 
            this.BtnQuan.AutoSize = true;
            this.BtnQuan.BackColor = System.Drawing.Color.Transparent;
            this.BtnQuan.FlatAppearance.BorderSize = 0;
            this.BtnQuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnQuan.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQuan.Location = new System.Drawing.Point(243, 3);
            this.BtnQuan.Name = "BtnQuan";
            this.BtnQuan.Size = new System.Drawing.Size(75, 27);
            this.BtnQuan.TabIndex = 36;
            this.BtnQuan.Text = "";
            this.BtnQuan.UseVisualStyleBackColor = true;
            this.BtnQuan.Click += new System.EventHandler(this.BtnQuanClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label10.Location = new System.Drawing.Point(324, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(272, 17);
            this.label10.TabIndex = 35;
            this.label10.Text = "";
            // 
            // TxtQuery
            // 
            this.TxtQuery.Location = new System.Drawing.Point(76, 5);
            this.TxtQuery.Name = "TxtQuery";
            this.TxtQuery.Size = new System.Drawing.Size(161, 23);
            this.TxtQuery.TabIndex = 34;
            this.TxtQuery.TextChanged += new System.EventHandler(this.TxtQuery_TextChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.TxtGs_djrq);
            this.panelEx1.Controls.Add(this.TxtGs_bz);
            this.panelEx1.Controls.Add(this.TxtGs_yjnr);
            this.panelEx1.Controls.Add(this.TxtGs_clnr);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.TxtGs_djr);
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(753, 114);
            this.panelEx1.TabIndex = 30;
            // 
            // TxtGs_djrq
            // 
            this.TxtGs_djrq.CalendarFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_djrq.CustomFormat = "";
            this.TxtGs_djrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtGs_djrq.Location = new System.Drawing.Point(71, 52);
            this.TxtGs_djrq.Name = "TxtGs_djrq";
            this.TxtGs_djrq.ShowUpDown = true;
            this.TxtGs_djrq.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_djrq.TabIndex = 0;
            // 
            // TxtGs_bz
            // 
            this.TxtGs_bz.AcceptsReturn = true;
            this.TxtGs_bz.Location = new System.Drawing.Point(566, 61);
            this.TxtGs_bz.Multiline = true;
            this.TxtGs_bz.Name = "TxtGs_bz";
            this.TxtGs_bz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_bz.Size = new System.Drawing.Size(152, 44);
            this.TxtGs_bz.TabIndex = 4;
            // 
            // TxtGs_yjnr
            // 
            this.TxtGs_yjnr.AcceptsReturn = true;
            this.TxtGs_yjnr.Location = new System.Drawing.Point(226, 61);
            this.TxtGs_yjnr.Multiline = true;
            this.TxtGs_yjnr.Name = "TxtGs_yjnr";
            this.TxtGs_yjnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_yjnr.Size = new System.Drawing.Size(152, 44);
            this.TxtGs_yjnr.TabIndex = 2;
            // 
            // TxtGs_clnr
            // 
            this.TxtGs_clnr.AcceptsReturn = true;
            this.TxtGs_clnr.Location = new System.Drawing.Point(396, 61);
            this.TxtGs_clnr.Multiline = true;
            this.TxtGs_clnr.Name = "TxtGs_clnr";
            this.TxtGs_clnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_clnr.Size = new System.Drawing.Size(152, 44);
            this.TxtGs_clnr.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(566, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "";
            // 
            // FrmClientMind
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.CancelButton = this.ButExit;
            this.ClientSize = new System.Drawing.Size(753, 484);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmClientMind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmClientMindLoad);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label8;
        private ZnCommon.MyControl.MyPanel panelEx2;
        private ZnCommon.MyControl.MyButtonRzz ButSave;
        private ZnCommon.MyControl.MyButtonRzz ButAdd;
        private ZnCommon.MyControl.MyButtonRzz ButExit;
        private ZnCommon.MyControl.MyButtonRzz ButDel;
        private ZnCommon.MyControl.MyButtonRzz ButEdit;
        private ZnCommon.MyControl.MyTextNumBox TxtId;
        private ZnCommon.MyControl.MyButtonRzz BtnPrint;
        private ZnCommon.MyControl.MyTextBox TxtGs_djr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyPanel panelEx3;
        private System.Windows.Forms.Label label6;
        private ZnCommon.MyControl.MyButtonRzz BtnQuan;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyPanel panelEx1;
        private System.Windows.Forms.TextBox TxtQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TxtGs_yjnr;
        private System.Windows.Forms.TextBox TxtGs_bz;
        private System.Windows.Forms.TextBox TxtGs_clnr;
        private ZnCommon.MyControl.MyButtonRzz ButColumn;
        private ZnCommon.MyControl.MyDateTimePicker TxtGs_djrq;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
    }
}
