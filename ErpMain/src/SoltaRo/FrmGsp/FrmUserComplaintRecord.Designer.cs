using System;

namespace SoltaRo.FrmGsp
{
    using StringTable;
    partial class FrmUserComplaintRecord : global::WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZnCommon.MyControl.MyPanel panelEx2;
        private ZnCommon.MyControl.MyButtonRzz ButSave;
        private ZnCommon.MyControl.MyButtonRzz ButAdd;
        private global::ZnCommon.MyControl.MyButtonRzz ButExit;
        private global::ZnCommon.MyControl.MyButtonRzz ButDel;
        private global::ZnCommon.MyControl.MyButtonRzz ButEdit;
        private global::ZnCommon.MyControl.MyTextNumBox TxtId;
        private global::ZnCommon.MyControl.MyButtonRzz BtnPrint;
        private global::ZnCommon.MyControl.MyPanel panelEx3;
        private global::ZnCommon.MyControl.MyTextBox TxtGs_clr;
        private global::ZnCommon.MyControl.MyButtonRzz BtnQuan;
        private global::ZnCommon.MyControl.MyTextBox TxtGs_jdy;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.TextBox TxtQuery;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Label label2;
        private global::ZnCommon.MyControl.MyPanel panelEx1;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox TxtGs_clnr;
        private global::System.Windows.Forms.TextBox TxtGs_yhzl;
        private global::System.Windows.Forms.TextBox TxtGs_tsnr;
        private global::ZnCommon.MyControl.MyButtonRzz ButColumn;
        private global::ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private global::System.Windows.Forms.Panel panel1;
        private global::ZnCommon.MyControl.MyDateTimePicker TxtGs_clsj;
        private global::ZnCommon.MyControl.MyDateTimePicker TxtGs_tsrq;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserComplaintRecord));
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.ButColumn = new ZnCommon.MyControl.MyButtonRzz();
            this.ButSave = new ZnCommon.MyControl.MyButtonRzz();
            this.ButAdd = new ZnCommon.MyControl.MyButtonRzz();
            this.ButExit = new ZnCommon.MyControl.MyButtonRzz();
            this.ButDel = new ZnCommon.MyControl.MyButtonRzz();
            this.ButEdit = new ZnCommon.MyControl.MyButtonRzz();
            this.TxtId = new ZnCommon.MyControl.MyTextNumBox();
            this.BtnPrint = new ZnCommon.MyControl.MyButtonRzz();
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.BtnQuan = new ZnCommon.MyControl.MyButtonRzz();
            this.TxtQuery = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.TxtGs_clsj = new ZnCommon.MyControl.MyDateTimePicker();
            this.TxtGs_tsrq = new ZnCommon.MyControl.MyDateTimePicker();
            this.TxtGs_clnr = new System.Windows.Forms.TextBox();
            this.TxtGs_yhzl = new System.Windows.Forms.TextBox();
            this.TxtGs_tsnr = new System.Windows.Forms.TextBox();
            this.TxtGs_clr = new ZnCommon.MyControl.MyTextBox();
            this.TxtGs_jdy = new ZnCommon.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(74116))));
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
            this.panelEx2.Name = StringTable.Get(73312);
            this.panelEx2.Size = new System.Drawing.Size(753, 38);
            this.panelEx2.TabIndex = 7;
            // 
            // ButColumn
            // 
            this.ButColumn.AutoSize = true;
            this.ButColumn.BackColor = System.Drawing.Color.Transparent;
            this.ButColumn.FlatAppearance.BorderSize = 0;
            this.ButColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButColumn.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButColumn.Image = global::SoltaRo.Properties.Resources.jb988;
            this.ButColumn.Location = new System.Drawing.Point(405, 6);
            this.ButColumn.Name = StringTable.Get(73332);
            this.ButColumn.Size = new System.Drawing.Size(75, 27);
            this.ButColumn.TabIndex = 34;
            this.ButColumn.Text = StringTable.Get(74168);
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
            this.ButSave.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButSave.Image = global::SoltaRo.Properties.Resources.save1;
            this.ButSave.Location = new System.Drawing.Point(253, 6);
            this.ButSave.Name = StringTable.Get(22348);
            this.ButSave.Size = new System.Drawing.Size(73, 27);
            this.ButSave.TabIndex = 0;
            this.ButSave.Text = StringTable.Get(73370);
            this.ButSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButSave.UseVisualStyleBackColor = true;
            this.ButSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // ButAdd
            // 
            this.ButAdd.AutoSize = true;
            this.ButAdd.BackColor = System.Drawing.Color.Transparent;
            this.ButAdd.FlatAppearance.BorderSize = 0;
            this.ButAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButAdd.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButAdd.Image = global::SoltaRo.Properties.Resources.jb914;
            this.ButAdd.Location = new System.Drawing.Point(25, 6);
            this.ButAdd.Name = StringTable.Get(22946);
            this.ButAdd.Size = new System.Drawing.Size(74, 27);
            this.ButAdd.TabIndex = 1;
            this.ButAdd.Text = StringTable.Get(73068);
            this.ButAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButAdd.UseVisualStyleBackColor = true;
            this.ButAdd.Click += new System.EventHandler(this.ButAdd_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoSize = true;
            this.ButExit.BackColor = System.Drawing.Color.Transparent;
            this.ButExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButExit.FlatAppearance.BorderSize = 0;
            this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButExit.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButExit.Image = global::SoltaRo.Properties.Resources.exit;
            this.ButExit.Location = new System.Drawing.Point(481, 6);
            this.ButExit.Name = StringTable.Get(21554);
            this.ButExit.Size = new System.Drawing.Size(73, 27);
            this.ButExit.TabIndex = 5;
            this.ButExit.Text = StringTable.Get(73386);
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // ButDel
            // 
            this.ButDel.AutoSize = true;
            this.ButDel.BackColor = System.Drawing.Color.Transparent;
            this.ButDel.FlatAppearance.BorderSize = 0;
            this.ButDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButDel.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButDel.Image = global::SoltaRo.Properties.Resources.jbno;
            this.ButDel.Location = new System.Drawing.Point(177, 6);
            this.ButDel.Name = StringTable.Get(21486);
            this.ButDel.Size = new System.Drawing.Size(75, 27);
            this.ButDel.TabIndex = 3;
            this.ButDel.Text = StringTable.Get(73402);
            this.ButDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButDel.UseVisualStyleBackColor = true;
            this.ButDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoSize = true;
            this.ButEdit.BackColor = System.Drawing.Color.Transparent;
            this.ButEdit.FlatAppearance.BorderSize = 0;
            this.ButEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButEdit.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButEdit.Image = global::SoltaRo.Properties.Resources.jb233;
            this.ButEdit.Location = new System.Drawing.Point(101, 6);
            this.ButEdit.Name = StringTable.Get(21452);
            this.ButEdit.Size = new System.Drawing.Size(73, 27);
            this.ButEdit.TabIndex = 2;
            this.ButEdit.Text = StringTable.Get(73084);
            this.ButEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButEdit.UseVisualStyleBackColor = true;
            this.ButEdit.Click += new System.EventHandler(this.ButEdit_Click);
            // 
            // TxtId
            // 
            this.TxtId.ForeColor = System.Drawing.Color.Black;
            this.TxtId.Location = new System.Drawing.Point(707, 6);
            this.TxtId.Name = StringTable.Get(73418);
            this.TxtId.Size = new System.Drawing.Size(41, 23);
            this.TxtId.TabIndex = 33;
            this.TxtId.Version = StringTable.Get(12126);
            this.TxtId.Visible = false;
            // 
            // BtnPrint
            // 
            this.BtnPrint.AutoSize = true;
            this.BtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrint.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnPrint.Image = global::SoltaRo.Properties.Resources.jbprint;
            this.BtnPrint.Location = new System.Drawing.Point(329, 6);
            this.BtnPrint.Name = StringTable.Get(73432);
            this.BtnPrint.Size = new System.Drawing.Size(73, 27);
            this.BtnPrint.TabIndex = 4;
            this.BtnPrint.Text = StringTable.Get(73452);
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.myC1FlexGrid1);
            this.panelEx3.Controls.Add(this.panel1);
            this.panelEx3.Controls.Add(this.panelEx1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = StringTable.Get(73100);
            this.panelEx3.Size = new System.Drawing.Size(753, 484);
            this.panelEx3.TabIndex = 25;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = StringTable.Get(19726);
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font(StringTable.Get(240), 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 180);
            this.myC1FlexGrid1.Name = StringTable.Get(12408);
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(753, 304);
            this.myC1FlexGrid1.StyleInfo = resources.GetString(StringTable.Get(12438));
            this.myC1FlexGrid1.TabIndex = 31;
            this.myC1FlexGrid1.EnterCell += new System.EventHandler(this.myC1FlexGrid1_EnterCell);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.BtnQuan);
            this.panel1.Controls.Add(this.TxtQuery);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 146);
            this.panel1.Name = StringTable.Get(4734);
            this.panel1.Size = new System.Drawing.Size(753, 34);
            this.panel1.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(21, 8);
            this.label9.Name = StringTable.Get(4172);
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 26;
            this.label9.Text = StringTable.Get(73120);
            // 
            // BtnQuan
            // 
            this.BtnQuan.AutoSize = true;
            this.BtnQuan.BackColor = System.Drawing.Color.Transparent;
            this.BtnQuan.FlatAppearance.BorderSize = 0;
            this.BtnQuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnQuan.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQuan.Location = new System.Drawing.Point(247, 4);
            this.BtnQuan.Name = StringTable.Get(73132);
            this.BtnQuan.Size = new System.Drawing.Size(75, 27);
            this.BtnQuan.TabIndex = 29;
            this.BtnQuan.Text = StringTable.Get(73150);
            this.BtnQuan.UseVisualStyleBackColor = true;
            this.BtnQuan.Click += new System.EventHandler(this.BtnQuan_Click);
            // 
            // TxtQuery
            // 
            this.TxtQuery.Location = new System.Drawing.Point(80, 5);
            this.TxtQuery.Name = StringTable.Get(73220);
            this.TxtQuery.Size = new System.Drawing.Size(161, 23);
            this.TxtQuery.TabIndex = 27;
            this.TxtQuery.TextChanged += new System.EventHandler(this.TxtQuery_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label10.Location = new System.Drawing.Point(328, 10);
            this.label10.Name = StringTable.Get(4330);
            this.label10.Size = new System.Drawing.Size(356, 17);
            this.label10.TabIndex = 28;
            this.label10.Text = StringTable.Get(77558);
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(73240))));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.TxtGs_clsj);
            this.panelEx1.Controls.Add(this.TxtGs_tsrq);
            this.panelEx1.Controls.Add(this.TxtGs_clnr);
            this.panelEx1.Controls.Add(this.TxtGs_yhzl);
            this.panelEx1.Controls.Add(this.TxtGs_tsnr);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.TxtGs_clr);
            this.panelEx1.Controls.Add(this.TxtGs_jdy);
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = StringTable.Get(73292);
            this.panelEx1.Size = new System.Drawing.Size(753, 146);
            this.panelEx1.TabIndex = 0;
            // 
            // TxtGs_clsj
            // 
            this.TxtGs_clsj.CalendarFont = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_clsj.CustomFormat = StringTable.Get(73976);
            this.TxtGs_clsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtGs_clsj.Location = new System.Drawing.Point(70, 94);
            this.TxtGs_clsj.Name = StringTable.Get(77620);
            this.TxtGs_clsj.ShowUpDown = true;
            this.TxtGs_clsj.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_clsj.TabIndex = 2;
            // 
            // TxtGs_tsrq
            // 
            this.TxtGs_tsrq.CalendarFont = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_tsrq.CustomFormat = StringTable.Get(73976);
            this.TxtGs_tsrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtGs_tsrq.Location = new System.Drawing.Point(70, 44);
            this.TxtGs_tsrq.Name = StringTable.Get(77644);
            this.TxtGs_tsrq.ShowUpDown = true;
            this.TxtGs_tsrq.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_tsrq.TabIndex = 0;
            // 
            // TxtGs_clnr
            // 
            this.TxtGs_clnr.AcceptsReturn = true;
            this.TxtGs_clnr.Location = new System.Drawing.Point(427, 45);
            this.TxtGs_clnr.Multiline = true;
            this.TxtGs_clnr.Name = StringTable.Get(74888);
            this.TxtGs_clnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_clnr.Size = new System.Drawing.Size(140, 91);
            this.TxtGs_clnr.TabIndex = 5;
            // 
            // TxtGs_yhzl
            // 
            this.TxtGs_yhzl.AcceptsReturn = true;
            this.TxtGs_yhzl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtGs_yhzl.Location = new System.Drawing.Point(599, 45);
            this.TxtGs_yhzl.Multiline = true;
            this.TxtGs_yhzl.Name = StringTable.Get(77668);
            this.TxtGs_yhzl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_yhzl.Size = new System.Drawing.Size(140, 91);
            this.TxtGs_yhzl.TabIndex = 6;
            // 
            // TxtGs_tsnr
            // 
            this.TxtGs_tsnr.AcceptsReturn = true;
            this.TxtGs_tsnr.Location = new System.Drawing.Point(255, 45);
            this.TxtGs_tsnr.Multiline = true;
            this.TxtGs_tsnr.Name = StringTable.Get(77692);
            this.TxtGs_tsnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtGs_tsnr.Size = new System.Drawing.Size(140, 91);
            this.TxtGs_tsnr.TabIndex = 4;
            // 
            // TxtGs_clr
            // 
            this.TxtGs_clr.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_clr.Location = new System.Drawing.Point(70, 119);
            this.TxtGs_clr.Name = StringTable.Get(77716);
            this.TxtGs_clr.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_clr.TabIndex = 3;
            // 
            // TxtGs_jdy
            // 
            this.TxtGs_jdy.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtGs_jdy.Location = new System.Drawing.Point(70, 69);
            this.TxtGs_jdy.Name = StringTable.Get(77738);
            this.TxtGs_jdy.Size = new System.Drawing.Size(143, 23);
            this.TxtGs_jdy.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(402, 54);
            this.label8.Name = StringTable.Get(3116);
            this.label8.Size = new System.Drawing.Size(20, 73);
            this.label8.TabIndex = 5;
            this.label8.Text = StringTable.Get(75268);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(228, 54);
            this.label1.Name = StringTable.Get(572);
            this.label1.Size = new System.Drawing.Size(20, 73);
            this.label1.TabIndex = 4;
            this.label1.Text = StringTable.Get(77760);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(574, 54);
            this.label6.Name = StringTable.Get(3406);
            this.label6.Size = new System.Drawing.Size(20, 73);
            this.label6.TabIndex = 6;
            this.label6.Text = StringTable.Get(77772);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 72);
            this.label5.Name = StringTable.Get(1736);
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = StringTable.Get(77784);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 122);
            this.label4.Name = StringTable.Get(2638);
            this.label4.Size = new System.Drawing.Size(52, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = StringTable.Get(77796);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 47);
            this.label2.Name = StringTable.Get(4750);
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = StringTable.Get(77810);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(13, 97);
            this.label7.Name = StringTable.Get(1330);
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = StringTable.Get(77822);
            // 
            // FrmUserComplaintRecord
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.CancelButton = this.ButExit;
            this.ClientSize = new System.Drawing.Size(753, 484);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font(StringTable.Get(240), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(5080))));
            this.Name = StringTable.Get(77834);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(77882);
            this.Load += new System.EventHandler(this.FrmUserComplaintRecordLoad);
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
    }
}
