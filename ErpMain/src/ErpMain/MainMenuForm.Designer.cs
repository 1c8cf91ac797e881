namespace ErpMain
{
    partial class MainMenuForm
    {
        private void InitializeComponent()
        {
            this.Txtsz = new ZnTcProc.MyControl.ButtonDh();
            this.Tjcsj = new ZnTcProc.MyControl.ButtonDh();
            this.Ttjbb = new ZnTcProc.MyControl.ButtonDh();
            this.Txjgl = new ZnTcProc.MyControl.ButtonDh();
            this.Tkcgl = new ZnTcProc.MyControl.ButtonDh();
            this.Txsgl = new ZnTcProc.MyControl.ButtonDh();
            this.Tjhgl = new ZnTcProc.MyControl.ButtonDh();
            this.M51 = new ZnCommon.MyControl.ButtonTool();
            this.M52 = new ZnCommon.MyControl.ButtonTool();
            this.M53 = new ZnCommon.MyControl.ButtonTool();
            this.M119 = new ZnCommon.MyControl.ButtonTool();
            this.M72 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Pjhgl = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Pxsgl = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.M57 = new ZnCommon.MyControl.ButtonTool();
            this.M58 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.N119 = new ZnCommon.MyControl.ButtonTool();
            this.M71 = new ZnCommon.MyControl.ButtonTool();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Pan1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.M55 = new ZnCommon.MyControl.ButtonTool();
            this.myBottBt1 = new ZnTcProc.MyControl.MyBottBt();
            this.PanMenuLeft = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.buttonLabel4 = new ZnCommon.MyControl.ButtonLabel();
            this.buttonLabel3 = new ZnCommon.MyControl.ButtonLabel();
            this.buttonLabel2 = new ZnCommon.MyControl.ButtonLabel();
            this.buttonLabel1 = new ZnCommon.MyControl.ButtonLabel();
            this.Pxjgl = new System.Windows.Forms.Panel();
            this.B71 = new ZnCommon.MyControl.ButtonTool();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.B72 = new ZnCommon.MyControl.ButtonTool();
            this.N116 = new ZnCommon.MyControl.ButtonTool();
            this.N117 = new ZnCommon.MyControl.ButtonTool();
            this.M70 = new ZnCommon.MyControl.ButtonTool();
            this.Ptjbb = new System.Windows.Forms.Panel();
            this.T16 = new ZnCommon.MyControl.ButtonTool();
            this.label111 = new System.Windows.Forms.Label();
            this.T79 = new ZnCommon.MyControl.ButtonTool();
            this.T97 = new ZnCommon.MyControl.ButtonTool();
            this.T119 = new ZnCommon.MyControl.ButtonTool();
            this.T81 = new ZnCommon.MyControl.ButtonTool();
            this.Pjcsj = new System.Windows.Forms.Panel();
            this.A13 = new ZnCommon.MyControl.ButtonTool();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.A14 = new ZnCommon.MyControl.ButtonTool();
            this.A83 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.A86 = new ZnCommon.MyControl.ButtonTool();
            this.A47 = new ZnCommon.MyControl.ButtonTool();
            this.Pxtsz = new System.Windows.Forms.Panel();
            this.M126 = new ZnCommon.MyControl.ButtonTool();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.M6 = new ZnCommon.MyControl.ButtonTool();
            this.M11 = new ZnCommon.MyControl.ButtonTool();
            this.M75 = new ZnCommon.MyControl.ButtonTool();
            this.m28 = new ZnCommon.MyControl.ButtonTool();
            this.Pkcgl = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Bxtsz = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.Bjcsj = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.Btjbb = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.Bxjgl = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.Bkcgl = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.Bxsgl = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.Bjhgl = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.N71 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.N72 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.M47 = new ZnCommon.MyControl.ButtonLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.M18 = new ZnCommon.MyControl.ButtonLabel();
            this.M16 = new ZnCommon.MyControl.ButtonLabel();
            this.M117 = new ZnCommon.MyControl.ButtonLabel();
            this.N97 = new ZnCommon.MyControl.ButtonLabel();
            this.N14 = new ZnCommon.MyControl.ButtonLabel();
            this.N15 = new ZnCommon.MyControl.ButtonLabel();
            this.M13 = new ZnCommon.MyControl.ButtonLabel();
            this.M81 = new ZnCommon.MyControl.ButtonLabel();
            this.M79 = new ZnCommon.MyControl.ButtonLabel();
            this.M116 = new ZnCommon.MyControl.ButtonLabel();
            this.M62 = new ZnCommon.MyControl.ButtonLabel();
            this.N61 = new ZnCommon.MyControl.ButtonLabel();
            this.M15 = new ZnCommon.MyControl.ButtonLabel();
            this.N83 = new ZnCommon.MyControl.ButtonLabel();
            this.N47 = new ZnCommon.MyControl.ButtonLabel();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.M113 = new ZnCommon.MyControl.ButtonTool();
            this.M112 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.M103 = new ZnCommon.MyControl.ButtonTool();
            this.M35 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.A119 = new ZnCommon.MyControl.ButtonTool();
            this.M105 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.M101 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.A15 = new ZnCommon.MyControl.ButtonLabel();
            this.K118 = new ZnCommon.MyControl.ButtonLabel();
            this.M94 = new ZnCommon.MyControl.ButtonLabel();
            this.M93 = new ZnCommon.MyControl.ButtonLabel();
            this.N57 = new ZnCommon.MyControl.ButtonLabel();
            this.N52 = new ZnCommon.MyControl.ButtonLabel();
            this.N62 = new ZnCommon.MyControl.ButtonLabel();
            this.K97 = new ZnCommon.MyControl.ButtonLabel();
            this.B15 = new ZnCommon.MyControl.ButtonTool();
            this.A43 = new ZnCommon.MyControl.ButtonTool();
            this.M80 = new ZnCommon.MyControl.ButtonLabel();
            this.M82 = new ZnCommon.MyControl.ButtonLabel();
            this.M151 = new ZnCommon.MyControl.ButtonLabel();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.A138 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.A88 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.M68 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.M66 = new ZnCommon.MyControl.ButtonTool();
            this.M65 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.A126 = new ZnCommon.MyControl.ButtonLabel();
            this.A6 = new ZnCommon.MyControl.ButtonLabel();
            this.A75 = new ZnCommon.MyControl.ButtonLabel();
            this.buttonLabel5 = new ZnCommon.MyControl.ButtonLabel();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.T61 = new ZnCommon.MyControl.ButtonTool();
            this.T62 = new ZnCommon.MyControl.ButtonTool();
            this.T18 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.m12 = new ZnCommon.MyControl.ButtonTool();
            this.M67 = new ZnCommon.MyControl.ButtonTool();
            this.m31 = new ZnCommon.MyControl.ButtonTool();
            this.m42 = new ZnCommon.MyControl.ButtonTool();
            this.m60 = new ZnCommon.MyControl.ButtonTool();
            this.m45 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.m44 = new ZnCommon.MyControl.ButtonTool();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.F94 = new ZnCommon.MyControl.ButtonLabel();
            this.F93 = new ZnCommon.MyControl.ButtonLabel();
            this.F57 = new ZnCommon.MyControl.ButtonLabel();
            this.F52 = new ZnCommon.MyControl.ButtonLabel();
            this.A130 = new ZnCommon.MyControl.ButtonLabel();
            this.A59 = new ZnCommon.MyControl.ButtonLabel();
            this.G94 = new ZnCommon.MyControl.ButtonLabel();
            this.G93 = new ZnCommon.MyControl.ButtonLabel();
            this.G57 = new ZnCommon.MyControl.ButtonLabel();
            this.G52 = new ZnCommon.MyControl.ButtonLabel();
            this.A131 = new ZnCommon.MyControl.ButtonLabel();
            this.A24 = new ZnCommon.MyControl.ButtonLabel();
            this.B130 = new ZnCommon.MyControl.ButtonLabel();
            this.B59 = new ZnCommon.MyControl.ButtonLabel();
            this.buttonLabel6 = new ZnCommon.MyControl.ButtonLabel();
            this.PanMenuLeft.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Pan1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.myBottBt1.SuspendLayout();
            this.Pjhgl.SuspendLayout();
            this.Pxsgl.SuspendLayout();
            this.Pkcgl.SuspendLayout();
            this.Pxjgl.SuspendLayout();
            this.Ptjbb.SuspendLayout();
            this.Pjcsj.SuspendLayout();
            this.Pxtsz.SuspendLayout();
            this.Bjhgl.SuspendLayout();
            this.Bxsgl.SuspendLayout();
            this.Bkcgl.SuspendLayout();
            this.Bxjgl.SuspendLayout();
            this.Btjbb.SuspendLayout();
            this.Bjcsj.SuspendLayout();
            this.Bxtsz.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanMenuLeft
            // 
            this.PanMenuLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanMenuLeft.Width = 150;
            this.PanMenuLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.PanMenuLeft.Name = "PanMenuLeft";
            this.PanMenuLeft.Controls.Add(this.panel4);
            this.PanMenuLeft.Controls.Add(this.Txtsz);
            this.PanMenuLeft.Controls.Add(this.Tjcsj);
            this.PanMenuLeft.Controls.Add(this.Ttjbb);
            this.PanMenuLeft.Controls.Add(this.Txjgl);
            this.PanMenuLeft.Controls.Add(this.Tkcgl);
            this.PanMenuLeft.Controls.Add(this.Txsgl);
            this.PanMenuLeft.Controls.Add(this.Tjhgl);
            this.PanMenuLeft.Controls.Add(this.panel7);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Height = 90;
            this.panel7.Name = "panel7";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Height = 40;
            this.panel4.Name = "panel4";
            // 
            // Tjhgl
            // 
            this.Tjhgl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tjhgl.Height = 44;
            this.Tjhgl.Text = "进货管理";
            this.Tjhgl.TabIndex = 0;
            this.Tjhgl.UseVisualStyleBackColor = true;
            this.Tjhgl.Name = "Tjhgl";
            // 
            // Txsgl
            // 
            this.Txsgl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txsgl.Height = 44;
            this.Txsgl.Text = "销售管理";
            this.Txsgl.TabIndex = 1;
            this.Txsgl.UseVisualStyleBackColor = true;
            this.Txsgl.Name = "Txsgl";
            // 
            // Tkcgl
            // 
            this.Tkcgl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tkcgl.Height = 44;
            this.Tkcgl.Text = "库存管理";
            this.Tkcgl.TabIndex = 2;
            this.Tkcgl.UseVisualStyleBackColor = true;
            this.Tkcgl.Name = "Tkcgl";
            // 
            // Txjgl
            // 
            this.Txjgl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txjgl.Height = 44;
            this.Txjgl.Text = "账务管理";
            this.Txjgl.TabIndex = 3;
            this.Txjgl.UseVisualStyleBackColor = true;
            this.Txjgl.Name = "Txjgl";
            // 
            // Ttjbb
            // 
            this.Ttjbb.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ttjbb.Height = 44;
            this.Ttjbb.Text = "统计报表";
            this.Ttjbb.TabIndex = 4;
            this.Ttjbb.UseVisualStyleBackColor = true;
            this.Ttjbb.Name = "Ttjbb";
            // 
            // Tjcsj
            // 
            this.Tjcsj.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tjcsj.Height = 44;
            this.Tjcsj.Text = "基础数据";
            this.Tjcsj.TabIndex = 5;
            this.Tjcsj.UseVisualStyleBackColor = true;
            this.Tjcsj.Name = "Tjcsj";
            // 
            // Txtsz
            // 
            this.Txtsz.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txtsz.Height = 44;
            this.Txtsz.Text = "系统设置";
            this.Txtsz.TabIndex = 6;
            this.Txtsz.UseVisualStyleBackColor = true;
            this.Txtsz.Name = "Txtsz";
            // 
            // Pan1
            // 
            this.Pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan1.Height = 40;
            this.Pan1.Name = "Pan1";
            this.Pan1.Controls.Add(this.panel3);
            this.Pan1.Controls.Add(this.label2);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("WenQuanYi Micro Hei", 14F);
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Text = "";
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Width = 420;
            this.panel3.Name = "panel3";
            this.panel3.Controls.Add(this.buttonLabel1);
            this.panel3.Controls.Add(this.buttonLabel2);
            this.panel3.Controls.Add(this.buttonLabel3);
            this.panel3.Controls.Add(this.buttonLabel4);
            this.panel3.Controls.Add(this.buttonLabel5);
            this.panel3.Controls.Add(this.buttonLabel6);
            // 
            // buttonLabel1
            // 
            this.buttonLabel1.Location = new System.Drawing.Point(6, 10);
            this.buttonLabel1.AutoSize = true;
            this.buttonLabel1.Text = "锁定";
            this.buttonLabel1.Name = "buttonLabel1";
            this.buttonLabel1.Click += new System.EventHandler(this.buttonLabel1_Click);
            // 
            // buttonLabel2
            // 
            this.buttonLabel2.Location = new System.Drawing.Point(74, 10);
            this.buttonLabel2.AutoSize = true;
            this.buttonLabel2.Text = "退出";
            this.buttonLabel2.Name = "buttonLabel2";
            this.buttonLabel2.Click += new System.EventHandler(this.buttonLabel2_Click);
            // 
            // buttonLabel3
            // 
            this.buttonLabel3.Location = new System.Drawing.Point(142, 10);
            this.buttonLabel3.AutoSize = true;
            this.buttonLabel3.Text = "计算器";
            this.buttonLabel3.Name = "buttonLabel3";
            this.buttonLabel3.Click += new System.EventHandler(this.buttonLabel3_Click);
            // 
            // buttonLabel4
            // 
            this.buttonLabel4.Location = new System.Drawing.Point(210, 10);
            this.buttonLabel4.AutoSize = true;
            this.buttonLabel4.Text = "修改密码";
            this.buttonLabel4.Name = "buttonLabel4";
            this.buttonLabel4.Click += new System.EventHandler(this.buttonLabel4_Click);
            // 
            // buttonLabel5
            // 
            this.buttonLabel5.Location = new System.Drawing.Point(278, 10);
            this.buttonLabel5.AutoSize = true;
            this.buttonLabel5.Text = "单位设置";
            this.buttonLabel5.Name = "buttonLabel5";
            this.buttonLabel5.Click += new System.EventHandler(this.buttonLabel5_Click);
            // 
            // buttonLabel6
            // 
            this.buttonLabel6.Location = new System.Drawing.Point(346, 10);
            this.buttonLabel6.AutoSize = true;
            this.buttonLabel6.Text = "帮助";
            this.buttonLabel6.Name = "buttonLabel6";
            this.buttonLabel6.Click += new System.EventHandler(this.buttonLabel6_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 90;
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Controls.Add(this.Pjhgl);
            this.panel2.Controls.Add(this.Pxsgl);
            this.panel2.Controls.Add(this.Pkcgl);
            this.panel2.Controls.Add(this.Pxjgl);
            this.panel2.Controls.Add(this.Ptjbb);
            this.panel2.Controls.Add(this.Pjcsj);
            this.panel2.Controls.Add(this.Pxtsz);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Height = 110;
            this.panel6.Name = "panel6";
            this.panel6.Controls.Add(this.Bjhgl);
            this.panel6.Controls.Add(this.Bxsgl);
            this.panel6.Controls.Add(this.Bkcgl);
            this.panel6.Controls.Add(this.Bxjgl);
            this.panel6.Controls.Add(this.Btjbb);
            this.panel6.Controls.Add(this.Bjcsj);
            this.panel6.Controls.Add(this.Bxtsz);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Height = 4;
            this.panel5.Name = "panel5";
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.pictureBox8);
            this.panel5.Controls.Add(this.pictureBox21);
            this.panel5.Controls.Add(this.pictureBox14);
            this.panel5.Controls.Add(this.pictureBox16);
            this.panel5.Controls.Add(this.pictureBox10);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.pictureBox25);
            this.panel5.Controls.Add(this.pictureBox7);
            this.panel5.Controls.Add(this.pictureBox27);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Controls.Add(this.pictureBox26);
            this.panel5.Controls.Add(this.pictureBox28);
            this.panel5.Controls.Add(this.pictureBox29);
            this.panel5.Controls.Add(this.pictureBox30);
            this.panel5.Controls.Add(this.pictureBox31);
            this.panel5.Controls.Add(this.pictureBox32);
            this.panel5.Controls.Add(this.pictureBox33);
            this.panel5.Controls.Add(this.pictureBox34);
            this.panel5.Controls.Add(this.pictureBox35);
            this.panel5.Controls.Add(this.pictureBox13);
            this.panel5.Controls.Add(this.pictureBox36);
            this.panel5.Controls.Add(this.pictureBox24);
            this.panel5.Controls.Add(this.pictureBox23);
            this.panel5.Controls.Add(this.pictureBox38);
            this.panel5.Controls.Add(this.pictureBox37);
            this.panel5.Controls.Add(this.pictureBox39);
            this.panel5.Controls.Add(this.pictureBox17);
            this.panel5.Controls.Add(this.pictureBox22);
            this.panel5.Controls.Add(this.pictureBox18);
            this.panel5.Controls.Add(this.pictureBox19);
            this.panel5.Controls.Add(this.pictureBox11);
            this.panel5.Controls.Add(this.pictureBox9);
            this.panel5.Controls.Add(this.pictureBox40);
            this.panel5.Controls.Add(this.pictureBox20);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Visible = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.Visible = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.Visible = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.Visible = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Size = new System.Drawing.Size(16, 16);
            this.pictureBox8.Visible = false;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Size = new System.Drawing.Size(16, 16);
            this.pictureBox21.Visible = false;
            this.pictureBox21.Name = "pictureBox21";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Size = new System.Drawing.Size(16, 16);
            this.pictureBox14.Visible = false;
            this.pictureBox14.Name = "pictureBox14";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Size = new System.Drawing.Size(16, 16);
            this.pictureBox16.Visible = false;
            this.pictureBox16.Name = "pictureBox16";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Size = new System.Drawing.Size(16, 16);
            this.pictureBox10.Visible = false;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.Visible = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Size = new System.Drawing.Size(16, 16);
            this.pictureBox25.Visible = false;
            this.pictureBox25.Name = "pictureBox25";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.Visible = false;
            this.pictureBox7.Name = "pictureBox7";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Size = new System.Drawing.Size(16, 16);
            this.pictureBox27.Visible = false;
            this.pictureBox27.Name = "pictureBox27";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.Visible = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // pictureBox26
            // 
            this.pictureBox26.Size = new System.Drawing.Size(16, 16);
            this.pictureBox26.Visible = false;
            this.pictureBox26.Name = "pictureBox26";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Size = new System.Drawing.Size(16, 16);
            this.pictureBox28.Visible = false;
            this.pictureBox28.Name = "pictureBox28";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Size = new System.Drawing.Size(16, 16);
            this.pictureBox29.Visible = false;
            this.pictureBox29.Name = "pictureBox29";
            // 
            // pictureBox30
            // 
            this.pictureBox30.Size = new System.Drawing.Size(16, 16);
            this.pictureBox30.Visible = false;
            this.pictureBox30.Name = "pictureBox30";
            // 
            // pictureBox31
            // 
            this.pictureBox31.Size = new System.Drawing.Size(16, 16);
            this.pictureBox31.Visible = false;
            this.pictureBox31.Name = "pictureBox31";
            // 
            // pictureBox32
            // 
            this.pictureBox32.Size = new System.Drawing.Size(16, 16);
            this.pictureBox32.Visible = false;
            this.pictureBox32.Name = "pictureBox32";
            // 
            // pictureBox33
            // 
            this.pictureBox33.Size = new System.Drawing.Size(16, 16);
            this.pictureBox33.Visible = false;
            this.pictureBox33.Name = "pictureBox33";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Size = new System.Drawing.Size(16, 16);
            this.pictureBox34.Visible = false;
            this.pictureBox34.Name = "pictureBox34";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Size = new System.Drawing.Size(16, 16);
            this.pictureBox35.Visible = false;
            this.pictureBox35.Name = "pictureBox35";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Size = new System.Drawing.Size(16, 16);
            this.pictureBox13.Visible = false;
            this.pictureBox13.Name = "pictureBox13";
            // 
            // pictureBox36
            // 
            this.pictureBox36.Size = new System.Drawing.Size(16, 16);
            this.pictureBox36.Visible = false;
            this.pictureBox36.Name = "pictureBox36";
            // 
            // pictureBox24
            // 
            this.pictureBox24.Size = new System.Drawing.Size(16, 16);
            this.pictureBox24.Visible = false;
            this.pictureBox24.Name = "pictureBox24";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Size = new System.Drawing.Size(16, 16);
            this.pictureBox23.Visible = false;
            this.pictureBox23.Name = "pictureBox23";
            // 
            // pictureBox38
            // 
            this.pictureBox38.Size = new System.Drawing.Size(16, 16);
            this.pictureBox38.Visible = false;
            this.pictureBox38.Name = "pictureBox38";
            // 
            // pictureBox37
            // 
            this.pictureBox37.Size = new System.Drawing.Size(16, 16);
            this.pictureBox37.Visible = false;
            this.pictureBox37.Name = "pictureBox37";
            // 
            // pictureBox39
            // 
            this.pictureBox39.Size = new System.Drawing.Size(16, 16);
            this.pictureBox39.Visible = false;
            this.pictureBox39.Name = "pictureBox39";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Size = new System.Drawing.Size(16, 16);
            this.pictureBox17.Visible = false;
            this.pictureBox17.Name = "pictureBox17";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Size = new System.Drawing.Size(16, 16);
            this.pictureBox22.Visible = false;
            this.pictureBox22.Name = "pictureBox22";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Size = new System.Drawing.Size(16, 16);
            this.pictureBox18.Visible = false;
            this.pictureBox18.Name = "pictureBox18";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Size = new System.Drawing.Size(16, 16);
            this.pictureBox19.Visible = false;
            this.pictureBox19.Name = "pictureBox19";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Size = new System.Drawing.Size(16, 16);
            this.pictureBox11.Visible = false;
            this.pictureBox11.Name = "pictureBox11";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Size = new System.Drawing.Size(16, 16);
            this.pictureBox9.Visible = false;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // pictureBox40
            // 
            this.pictureBox40.Size = new System.Drawing.Size(16, 16);
            this.pictureBox40.Visible = false;
            this.pictureBox40.Name = "pictureBox40";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Size = new System.Drawing.Size(16, 16);
            this.pictureBox20.Visible = false;
            this.pictureBox20.Name = "pictureBox20";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Width = 10;
            this.panel8.Name = "panel8";
            // 
            // myBottBt1
            // 
            this.myBottBt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBottBt1.Height = 24;
            this.myBottBt1.Name = "myBottBt1";
            // 
            // Pjhgl
            // 
            this.Pjhgl.Size = new System.Drawing.Size(500, 320);
            this.Pjhgl.Visible = false;
            this.Pjhgl.Name = "Pjhgl";
            this.Pjhgl.Controls.Add(this.label3);
            this.Pjhgl.Controls.Add(this.M51);
            this.Pjhgl.Controls.Add(this.M52);
            this.Pjhgl.Controls.Add(this.M53);
            this.Pjhgl.Controls.Add(this.M119);
            this.Pjhgl.Controls.Add(this.M72);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Text = "进货管理";
            this.label3.Name = "label3";
            // 
            // M51
            // 
            this.M51.Location = new System.Drawing.Point(10, 40);
            this.M51.Size = new System.Drawing.Size(110, 80);
            this.M51.Text = "经销商采购入库";
            this.M51.FrmName = "Inventory.DocumentSelection.FrmCgRkBrow";
            this.M51.FrmArgs = "BJCGRKD";
            this.M51.TabIndex = 0;
            this.M51.UseVisualStyleBackColor = true;
            this.M51.Name = "M51";
            // 
            // M52
            // 
            this.M52.Location = new System.Drawing.Point(130, 40);
            this.M52.Size = new System.Drawing.Size(110, 80);
            this.M52.Text = "企业供货入库";
            this.M52.FrmName = "Inventory.DocumentSelection.FrmCgRkBrow";
            this.M52.FrmArgs = "QYGHRKD";
            this.M52.TabIndex = 1;
            this.M52.UseVisualStyleBackColor = true;
            this.M52.Name = "M52";
            // 
            // M53
            // 
            this.M53.Location = new System.Drawing.Point(250, 40);
            this.M53.Size = new System.Drawing.Size(110, 80);
            this.M53.Text = "批发客户采购入库";
            this.M53.FrmName = "Inventory.DocumentSelection.FrmCgRkBrow";
            this.M53.FrmArgs = "PFKHRKD";
            this.M53.TabIndex = 2;
            this.M53.UseVisualStyleBackColor = true;
            this.M53.Name = "M53";
            // 
            // M119
            // 
            this.M119.Location = new System.Drawing.Point(370, 40);
            this.M119.Size = new System.Drawing.Size(110, 80);
            this.M119.Text = "M119";
            this.M119.TabIndex = 3;
            this.M119.UseVisualStyleBackColor = true;
            this.M119.Name = "M119";
            // 
            // M72
            // 
            this.M72.Location = new System.Drawing.Point(10, 130);
            this.M72.Size = new System.Drawing.Size(110, 80);
            this.M72.Text = "入库复式统计";
            this.M72.FrmName = "SoltaRo.Dzwgl.StatementDetailForm";
            this.M72.FrmArgs = "RK";
            this.M72.TabIndex = 4;
            this.M72.UseVisualStyleBackColor = true;
            this.M72.Name = "M72";
            // 
            // Bjhgl
            // 
            this.Bjhgl.Size = new System.Drawing.Size(700, 100);
            this.Bjhgl.Visible = false;
            this.Bjhgl.Name = "Bjhgl";
            this.Bjhgl.Controls.Add(this.label6);
            this.Bjhgl.Controls.Add(this.N52);
            this.Bjhgl.Controls.Add(this.N57);
            this.Bjhgl.Controls.Add(this.N62);
            this.Bjhgl.Controls.Add(this.M62);
            this.Bjhgl.Controls.Add(this.N61);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 6);
            this.label6.Text = "进货管理";
            this.label6.Name = "label6";
            // 
            // N52
            // 
            this.N52.Location = new System.Drawing.Point(10, 30);
            this.N52.AutoSize = true;
            this.N52.Text = "N52";
            this.N52.Name = "N52";
            // 
            // N57
            // 
            this.N57.Location = new System.Drawing.Point(120, 30);
            this.N57.AutoSize = true;
            this.N57.Text = "N57";
            this.N57.Name = "N57";
            // 
            // N62
            // 
            this.N62.Location = new System.Drawing.Point(230, 30);
            this.N62.AutoSize = true;
            this.N62.Text = "N62";
            this.N62.Name = "N62";
            // 
            // M62
            // 
            this.M62.Location = new System.Drawing.Point(340, 30);
            this.M62.AutoSize = true;
            this.M62.Text = "M62";
            this.M62.Name = "M62";
            // 
            // N61
            // 
            this.N61.Location = new System.Drawing.Point(450, 30);
            this.N61.AutoSize = true;
            this.N61.Text = "N61";
            this.N61.Name = "N61";
            // 
            // Pxsgl
            // 
            this.Pxsgl.Size = new System.Drawing.Size(500, 320);
            this.Pxsgl.Visible = false;
            this.Pxsgl.Name = "Pxsgl";
            this.Pxsgl.Controls.Add(this.label1);
            this.Pxsgl.Controls.Add(this.M55);
            this.Pxsgl.Controls.Add(this.M57);
            this.Pxsgl.Controls.Add(this.M58);
            this.Pxsgl.Controls.Add(this.N119);
            this.Pxsgl.Controls.Add(this.M71);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Text = "销售管理";
            this.label1.Name = "label1";
            // 
            // M55
            // 
            this.M55.Location = new System.Drawing.Point(10, 40);
            this.M55.Size = new System.Drawing.Size(110, 80);
            this.M55.Text = "销售出库单";
            this.M55.FrmName = "SoltaRo.Cxsgl.FrmXsCkBrow";
            this.M55.FrmArgs = "W6";
            this.M55.TabIndex = 0;
            this.M55.UseVisualStyleBackColor = true;
            this.M55.Name = "M55";
            // 
            // M57
            // 
            this.M57.Location = new System.Drawing.Point(130, 40);
            this.M57.Size = new System.Drawing.Size(110, 80);
            this.M57.Text = "委外发料单";
            this.M57.FrmName = "SoltaRo.Cxsgl.FrmXsCkBrow";
            this.M57.FrmArgs = "W8";
            this.M57.TabIndex = 1;
            this.M57.UseVisualStyleBackColor = true;
            this.M57.Name = "M57";
            // 
            // M58
            // 
            this.M58.Location = new System.Drawing.Point(250, 40);
            this.M58.Size = new System.Drawing.Size(110, 80);
            this.M58.Text = "商品生产单";
            this.M58.FrmName = "SoltaRo.Cxsgl.FrmXsCkBrow";
            this.M58.FrmArgs = "W0";
            this.M58.TabIndex = 2;
            this.M58.UseVisualStyleBackColor = true;
            this.M58.Name = "M58";
            // 
            // N119
            // 
            this.N119.Location = new System.Drawing.Point(370, 40);
            this.N119.Size = new System.Drawing.Size(110, 80);
            this.N119.Text = "用户投诉记录";
            this.N119.FrmName = "SoltaRo.FrmGsp.FrmUserComplaintRecord";
            this.N119.TabIndex = 3;
            this.N119.UseVisualStyleBackColor = true;
            this.N119.Name = "N119";
            // 
            // M71
            // 
            this.M71.Location = new System.Drawing.Point(10, 130);
            this.M71.Size = new System.Drawing.Size(110, 80);
            this.M71.Text = "出库复式统计";
            this.M71.FrmName = "SoltaRo.Dzwgl.StatementDetailForm";
            this.M71.FrmArgs = "CK";
            this.M71.TabIndex = 4;
            this.M71.UseVisualStyleBackColor = true;
            this.M71.Name = "M71";
            // 
            // Bxsgl
            // 
            this.Bxsgl.Size = new System.Drawing.Size(700, 100);
            this.Bxsgl.Visible = false;
            this.Bxsgl.Name = "Bxsgl";
            this.Bxsgl.Controls.Add(this.label8);
            this.Bxsgl.Controls.Add(this.F52);
            this.Bxsgl.Controls.Add(this.F57);
            this.Bxsgl.Controls.Add(this.G52);
            this.Bxsgl.Controls.Add(this.G57);
            this.Bxsgl.Controls.Add(this.K97);
            this.Bxsgl.Controls.Add(this.N97);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 6);
            this.label8.Text = "销售管理";
            this.label8.Name = "label8";
            // 
            // F52
            // 
            this.F52.Location = new System.Drawing.Point(10, 30);
            this.F52.AutoSize = true;
            this.F52.Text = "会员管理";
            this.F52.FrmName = "SoltaRo.Ihygl.FrmHyglBrow";
            this.F52.Name = "F52";
            // 
            // F57
            // 
            this.F57.Location = new System.Drawing.Point(120, 30);
            this.F57.AutoSize = true;
            this.F57.Text = "会员查询";
            this.F57.FrmName = "SoltaRo.Ihygl.FrmHyxfQuery";
            this.F57.Name = "F57";
            // 
            // G52
            // 
            this.G52.Location = new System.Drawing.Point(230, 30);
            this.G52.AutoSize = true;
            this.G52.Text = "会员查找";
            this.G52.FrmName = "SoltaRo.Ihygl.FrmHyQuery";
            this.G52.Name = "G52";
            // 
            // G57
            // 
            this.G57.Location = new System.Drawing.Point(340, 30);
            this.G57.AutoSize = true;
            this.G57.Text = "会员卡号变更";
            this.G57.FrmName = "SoltaRo.Ihygl.MemberCardForm";
            this.G57.FrmArgs = "hyxxb";
            this.G57.Name = "G57";
            // 
            // K97
            // 
            this.K97.Location = new System.Drawing.Point(450, 30);
            this.K97.AutoSize = true;
            this.K97.Text = "会员积分查询";
            this.K97.FrmName = "SoltaRo.Ihygl.HygieneSearchForm";
            this.K97.FrmArgs = "OB卡,0";
            this.K97.Name = "K97";
            // 
            // N97
            // 
            this.N97.Location = new System.Drawing.Point(560, 30);
            this.N97.AutoSize = true;
            this.N97.Text = "N97";
            this.N97.Name = "N97";
            // 
            // Pkcgl
            // 
            this.Pkcgl.Size = new System.Drawing.Size(500, 320);
            this.Pkcgl.Visible = false;
            this.Pkcgl.Name = "Pkcgl";
            this.Pkcgl.Controls.Add(this.label14);
            this.Pkcgl.Controls.Add(this.M70);
            this.Pkcgl.Controls.Add(this.N71);
            this.Pkcgl.Controls.Add(this.N72);
            this.Pkcgl.Controls.Add(this.M113);
            this.Pkcgl.Controls.Add(this.M112);
            this.Pkcgl.Controls.Add(this.M103);
            this.Pkcgl.Controls.Add(this.M35);
            this.Pkcgl.Controls.Add(this.M101);
            this.Pkcgl.Controls.Add(this.M68);
            this.Pkcgl.Controls.Add(this.M66);
            this.Pkcgl.Controls.Add(this.M65);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 8);
            this.label14.Text = "库存管理";
            this.label14.Name = "label14";
            // 
            // M70
            // 
            this.M70.Location = new System.Drawing.Point(10, 40);
            this.M70.Size = new System.Drawing.Size(110, 80);
            this.M70.Text = "库存调拨单";
            this.M70.FrmName = "SoltaRo.Ekcgl.FrmKcDbBrow";
            this.M70.TabIndex = 0;
            this.M70.UseVisualStyleBackColor = true;
            this.M70.Name = "M70";
            // 
            // N71
            // 
            this.N71.Location = new System.Drawing.Point(130, 40);
            this.N71.Size = new System.Drawing.Size(110, 80);
            this.N71.Text = "领用单";
            this.N71.FrmName = "SoltaRo.Ekcgl.FrmKcBsyBrow";
            this.N71.FrmArgs = "1";
            this.N71.TabIndex = 1;
            this.N71.UseVisualStyleBackColor = true;
            this.N71.Name = "N71";
            // 
            // N72
            // 
            this.N72.Location = new System.Drawing.Point(250, 40);
            this.N72.Size = new System.Drawing.Size(110, 80);
            this.N72.Text = "报损单";
            this.N72.FrmName = "SoltaRo.Ekcgl.FrmKcBsyBrow";
            this.N72.FrmArgs = "2";
            this.N72.TabIndex = 2;
            this.N72.UseVisualStyleBackColor = true;
            this.N72.Name = "N72";
            // 
            // M113
            // 
            this.M113.Location = new System.Drawing.Point(370, 40);
            this.M113.Size = new System.Drawing.Size(110, 80);
            this.M113.Text = "库存盘点";
            this.M113.FrmName = "SoltaRo.Ekcgl.FrmKcPdBrow";
            this.M113.TabIndex = 3;
            this.M113.UseVisualStyleBackColor = true;
            this.M113.Name = "M113";
            // 
            // M112
            // 
            this.M112.Location = new System.Drawing.Point(10, 130);
            this.M112.Size = new System.Drawing.Size(110, 80);
            this.M112.Text = "库存调价";
            this.M112.FrmName = "SoltaRo.Ekcgl.FrmKcTjBrow";
            this.M112.TabIndex = 4;
            this.M112.UseVisualStyleBackColor = true;
            this.M112.Name = "M112";
            // 
            // M103
            // 
            this.M103.Location = new System.Drawing.Point(130, 130);
            this.M103.Size = new System.Drawing.Size(110, 80);
            this.M103.Text = "期初库存AB单明细";
            this.M103.FrmName = "SoltaRo.Ekcgl.InventoryBreakdownForm";
            this.M103.FrmArgs = "C";
            this.M103.TabIndex = 5;
            this.M103.UseVisualStyleBackColor = true;
            this.M103.Name = "M103";
            // 
            // M35
            // 
            this.M35.Location = new System.Drawing.Point(250, 130);
            this.M35.Size = new System.Drawing.Size(110, 80);
            this.M35.Text = "库存成本查询";
            this.M35.FrmName = "SoltaRo.Ekcgl.ItemQueryForm";
            this.M35.TabIndex = 6;
            this.M35.UseVisualStyleBackColor = true;
            this.M35.Name = "M35";
            // 
            // M101
            // 
            this.M101.Location = new System.Drawing.Point(370, 130);
            this.M101.Size = new System.Drawing.Size(110, 80);
            this.M101.Text = "即将到期的应收货款";
            this.M101.FrmName = "SoltaRo.Ekcgl.QueryReportForm";
            this.M101.TabIndex = 7;
            this.M101.UseVisualStyleBackColor = true;
            this.M101.Name = "M101";
            // 
            // M68
            // 
            this.M68.Location = new System.Drawing.Point(10, 220);
            this.M68.Size = new System.Drawing.Size(110, 80);
            this.M68.Text = "辅助数量期初明细";
            this.M68.FrmName = "SoltaRo.Ekcgl.InventoryBreakdownForm";
            this.M68.FrmArgs = "D";
            this.M68.TabIndex = 8;
            this.M68.UseVisualStyleBackColor = true;
            this.M68.Name = "M68";
            // 
            // M66
            // 
            this.M66.Location = new System.Drawing.Point(130, 220);
            this.M66.Size = new System.Drawing.Size(110, 80);
            this.M66.Text = "商品台帐";
            this.M66.FrmName = "SoltaRo.Ekcgl.StockLedgerForm";
            this.M66.TabIndex = 9;
            this.M66.UseVisualStyleBackColor = true;
            this.M66.Name = "M66";
            // 
            // M65
            // 
            this.M65.Location = new System.Drawing.Point(250, 220);
            this.M65.Size = new System.Drawing.Size(110, 80);
            this.M65.Text = "M65";
            this.M65.TabIndex = 10;
            this.M65.UseVisualStyleBackColor = true;
            this.M65.Name = "M65";
            // 
            // Bkcgl
            // 
            this.Bkcgl.Size = new System.Drawing.Size(700, 100);
            this.Bkcgl.Visible = false;
            this.Bkcgl.Name = "Bkcgl";
            this.Bkcgl.Controls.Add(this.label9);
            this.Bkcgl.Controls.Add(this.M93);
            this.Bkcgl.Controls.Add(this.M94);
            this.Bkcgl.Controls.Add(this.F93);
            this.Bkcgl.Controls.Add(this.F94);
            this.Bkcgl.Controls.Add(this.G93);
            this.Bkcgl.Controls.Add(this.G94);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 6);
            this.label9.Text = "库存管理";
            this.label9.Name = "label9";
            // 
            // M93
            // 
            this.M93.Location = new System.Drawing.Point(10, 30);
            this.M93.AutoSize = true;
            this.M93.Text = "M93";
            this.M93.Name = "M93";
            // 
            // M94
            // 
            this.M94.Location = new System.Drawing.Point(120, 30);
            this.M94.AutoSize = true;
            this.M94.Text = "M94";
            this.M94.Name = "M94";
            // 
            // F93
            // 
            this.F93.Location = new System.Drawing.Point(230, 30);
            this.F93.AutoSize = true;
            this.F93.Text = "F93";
            this.F93.Name = "F93";
            // 
            // F94
            // 
            this.F94.Location = new System.Drawing.Point(340, 30);
            this.F94.AutoSize = true;
            this.F94.Text = "F94";
            this.F94.Name = "F94";
            // 
            // G93
            // 
            this.G93.Location = new System.Drawing.Point(450, 30);
            this.G93.AutoSize = true;
            this.G93.Text = "G93";
            this.G93.Name = "G93";
            // 
            // G94
            // 
            this.G94.Location = new System.Drawing.Point(560, 30);
            this.G94.AutoSize = true;
            this.G94.Text = "G94";
            this.G94.Name = "G94";
            // 
            // Pxjgl
            // 
            this.Pxjgl.Size = new System.Drawing.Size(500, 320);
            this.Pxjgl.Visible = false;
            this.Pxjgl.Name = "Pxjgl";
            this.Pxjgl.Controls.Add(this.label7);
            this.Pxjgl.Controls.Add(this.B71);
            this.Pxjgl.Controls.Add(this.B72);
            this.Pxjgl.Controls.Add(this.N116);
            this.Pxjgl.Controls.Add(this.N117);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 8);
            this.label7.Text = "账务管理";
            this.label7.Name = "label7";
            // 
            // B71
            // 
            this.B71.Location = new System.Drawing.Point(10, 40);
            this.B71.Size = new System.Drawing.Size(110, 80);
            this.B71.Text = "废品单据";
            this.B71.FrmName = "SoltaRo.Dzwgl.FrmFkdBrow";
            this.B71.FrmArgs = ",废";
            this.B71.TabIndex = 0;
            this.B71.UseVisualStyleBackColor = true;
            this.B71.Name = "B71";
            // 
            // B72
            // 
            this.B72.Location = new System.Drawing.Point(130, 40);
            this.B72.Size = new System.Drawing.Size(110, 80);
            this.B72.Text = "付款单";
            this.B72.FrmName = "SoltaRo.Dzwgl.FrmFkdEdit";
            this.B72.FrmArgs = "tSkc,A,S,";
            this.B72.TabIndex = 1;
            this.B72.UseVisualStyleBackColor = true;
            this.B72.Name = "B72";
            // 
            // N116
            // 
            this.N116.Location = new System.Drawing.Point(250, 40);
            this.N116.Size = new System.Drawing.Size(110, 80);
            this.N116.Text = "残次品单据";
            this.N116.FrmName = "SoltaRo.Dzwgl.FrmFkdBrow";
            this.N116.FrmArgs = ",残";
            this.N116.TabIndex = 2;
            this.N116.UseVisualStyleBackColor = true;
            this.N116.Name = "N116";
            // 
            // N117
            // 
            this.N117.Location = new System.Drawing.Point(370, 40);
            this.N117.Size = new System.Drawing.Size(110, 80);
            this.N117.Text = "固定资产";
            this.N117.FrmName = "SoltaRo.Elnovio.AssetBrowseForm";
            this.N117.TabIndex = 3;
            this.N117.UseVisualStyleBackColor = true;
            this.N117.Name = "N117";
            // 
            // Bxjgl
            // 
            this.Bxjgl.Size = new System.Drawing.Size(700, 100);
            this.Bxjgl.Visible = false;
            this.Bxjgl.Name = "Bxjgl";
            this.Bxjgl.Controls.Add(this.label10);
            this.Bxjgl.Controls.Add(this.M116);
            this.Bxjgl.Controls.Add(this.M117);
            this.Bxjgl.Controls.Add(this.K118);
            this.Bxjgl.Controls.Add(this.M151);
            this.Bxjgl.Controls.Add(this.M82);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 6);
            this.label10.Text = "账务管理";
            this.label10.Name = "label10";
            // 
            // M116
            // 
            this.M116.Location = new System.Drawing.Point(10, 30);
            this.M116.AutoSize = true;
            this.M116.Text = "收入登账";
            this.M116.FrmName = "SoltaRo.Dzwgl.RecordBrowseForm";
            this.M116.FrmArgs = "R";
            this.M116.Name = "M116";
            // 
            // M117
            // 
            this.M117.Location = new System.Drawing.Point(120, 30);
            this.M117.AutoSize = true;
            this.M117.Text = "支出登账";
            this.M117.FrmName = "SoltaRo.Dzwgl.RecordBrowseForm";
            this.M117.FrmArgs = "Z";
            this.M117.Name = "M117";
            // 
            // K118
            // 
            this.K118.Location = new System.Drawing.Point(230, 30);
            this.K118.AutoSize = true;
            this.K118.Text = "员工工资";
            this.K118.FrmName = "SoltaRo.Elnovio.FrmYggzBrow";
            this.K118.Name = "K118";
            // 
            // M151
            // 
            this.M151.Location = new System.Drawing.Point(340, 30);
            this.M151.AutoSize = true;
            this.M151.Text = "进度汇总";
            this.M151.FrmName = "SoltaRo.Dzwgl.FrmRszwQuery";
            this.M151.FrmArgs = "RS-ZY";
            this.M151.Name = "M151";
            // 
            // M82
            // 
            this.M82.Location = new System.Drawing.Point(450, 30);
            this.M82.AutoSize = true;
            this.M82.Text = "收款单";
            this.M82.FrmName = "SoltaRo.Dzwgl.FrmFkdEdit";
            this.M82.FrmArgs = "tCkc,A,C,";
            this.M82.Name = "M82";
            // 
            // Ptjbb
            // 
            this.Ptjbb.Size = new System.Drawing.Size(500, 320);
            this.Ptjbb.Visible = false;
            this.Ptjbb.Name = "Ptjbb";
            this.Ptjbb.Controls.Add(this.label111);
            this.Ptjbb.Controls.Add(this.T16);
            this.Ptjbb.Controls.Add(this.T79);
            this.Ptjbb.Controls.Add(this.T97);
            this.Ptjbb.Controls.Add(this.T119);
            this.Ptjbb.Controls.Add(this.T81);
            this.Ptjbb.Controls.Add(this.T61);
            this.Ptjbb.Controls.Add(this.T62);
            this.Ptjbb.Controls.Add(this.T18);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 8);
            this.label111.Text = "统计报表";
            this.label111.Name = "label111";
            // 
            // T16
            // 
            this.T16.Location = new System.Drawing.Point(10, 40);
            this.T16.Size = new System.Drawing.Size(110, 80);
            this.T16.Text = "提成统计";
            this.T16.FrmName = "App.Consumption.CommissionReportForm";
            this.T16.TabIndex = 0;
            this.T16.UseVisualStyleBackColor = true;
            this.T16.Name = "T16";
            // 
            // T79
            // 
            this.T79.Location = new System.Drawing.Point(130, 40);
            this.T79.Size = new System.Drawing.Size(110, 80);
            this.T79.Text = "商品进销统计表";
            this.T79.FrmName = "App.Consumption.GridBrowseForm";
            this.T79.TabIndex = 1;
            this.T79.UseVisualStyleBackColor = true;
            this.T79.Name = "T79";
            // 
            // T97
            // 
            this.T97.Location = new System.Drawing.Point(250, 40);
            this.T97.Size = new System.Drawing.Size(110, 80);
            this.T97.Text = "业务员汇总表";
            this.T97.FrmName = "App.Reports.ProcurementReportForm";
            this.T97.TabIndex = 2;
            this.T97.UseVisualStyleBackColor = true;
            this.T97.Name = "T97";
            // 
            // T119
            // 
            this.T119.Location = new System.Drawing.Point(370, 40);
            this.T119.Size = new System.Drawing.Size(110, 80);
            this.T119.Text = "商品消费统计";
            this.T119.FrmName = "App.Consumption.QueryReportForm";
            this.T119.TabIndex = 3;
            this.T119.UseVisualStyleBackColor = true;
            this.T119.Name = "T119";
            // 
            // T81
            // 
            this.T81.Location = new System.Drawing.Point(10, 130);
            this.T81.Size = new System.Drawing.Size(110, 80);
            this.T81.Text = "客户往来统计";
            this.T81.FrmName = "App.Consumption.RecordQueryForm";
            this.T81.TabIndex = 4;
            this.T81.UseVisualStyleBackColor = true;
            this.T81.Name = "T81";
            // 
            // T61
            // 
            this.T61.Location = new System.Drawing.Point(130, 130);
            this.T61.Size = new System.Drawing.Size(110, 80);
            this.T61.Text = "已入库统计报表";
            this.T61.FrmName = "App.Reports.StockSummaryForm";
            this.T61.FrmArgs = "YRK";
            this.T61.TabIndex = 5;
            this.T61.UseVisualStyleBackColor = true;
            this.T61.Name = "T61";
            // 
            // T62
            // 
            this.T62.Location = new System.Drawing.Point(250, 130);
            this.T62.Size = new System.Drawing.Size(110, 80);
            this.T62.Text = "暂入库统计报表";
            this.T62.FrmName = "App.Reports.StockSummaryForm";
            this.T62.FrmArgs = "ZRK";
            this.T62.TabIndex = 6;
            this.T62.UseVisualStyleBackColor = true;
            this.T62.Name = "T62";
            // 
            // T18
            // 
            this.T18.Location = new System.Drawing.Point(370, 130);
            this.T18.Size = new System.Drawing.Size(110, 80);
            this.T18.Text = "统计图表";
            this.T18.FrmName = "App.Reports.StatisticsForm";
            this.T18.TabIndex = 7;
            this.T18.UseVisualStyleBackColor = true;
            this.T18.Name = "T18";
            // 
            // Btjbb
            // 
            this.Btjbb.Size = new System.Drawing.Size(700, 100);
            this.Btjbb.Visible = false;
            this.Btjbb.Name = "Btjbb";
            this.Btjbb.Controls.Add(this.label11);
            this.Btjbb.Controls.Add(this.M79);
            this.Btjbb.Controls.Add(this.N83);
            this.Btjbb.Controls.Add(this.M13);
            this.Btjbb.Controls.Add(this.M15);
            this.Btjbb.Controls.Add(this.M16);
            this.Btjbb.Controls.Add(this.M18);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 6);
            this.label11.Text = "统计报表";
            this.label11.Name = "label11";
            // 
            // M79
            // 
            this.M79.Location = new System.Drawing.Point(10, 30);
            this.M79.AutoSize = true;
            this.M79.Text = "收货统计";
            this.M79.FrmName = "App.Reports.InventoryReportForm";
            this.M79.Name = "M79";
            // 
            // N83
            // 
            this.N83.Location = new System.Drawing.Point(120, 30);
            this.N83.AutoSize = true;
            this.N83.Text = "供货核算报表";
            this.N83.FrmName = "App.Reports.FrmCyp";
            this.N83.Name = "N83";
            // 
            // M13
            // 
            this.M13.Location = new System.Drawing.Point(230, 30);
            this.M13.AutoSize = true;
            this.M13.Text = "零工人员汇总表";
            this.M13.FrmName = "App.Reports.PurchaseReportForm";
            this.M13.Name = "M13";
            // 
            // M15
            // 
            this.M15.Location = new System.Drawing.Point(340, 30);
            this.M15.AutoSize = true;
            this.M15.Text = "客户结账查询";
            this.M15.FrmName = "App.Consumption.StockDetailForm";
            this.M15.FrmArgs = "False";
            this.M15.Name = "M15";
            // 
            // M16
            // 
            this.M16.Location = new System.Drawing.Point(450, 30);
            this.M16.AutoSize = true;
            this.M16.Text = "客户结账删除";
            this.M16.FrmName = "App.Consumption.StockDetailForm";
            this.M16.FrmArgs = "True";
            this.M16.Name = "M16";
            // 
            // M18
            // 
            this.M18.Location = new System.Drawing.Point(560, 30);
            this.M18.AutoSize = true;
            this.M18.Text = "单品统计表";
            this.M18.FrmName = "App.Consumption.StockReportForm";
            this.M18.Name = "M18";
            // 
            // Pjcsj
            // 
            this.Pjcsj.Size = new System.Drawing.Size(500, 320);
            this.Pjcsj.Visible = false;
            this.Pjcsj.Name = "Pjcsj";
            this.Pjcsj.Controls.Add(this.label5);
            this.Pjcsj.Controls.Add(this.A13);
            this.Pjcsj.Controls.Add(this.A43);
            this.Pjcsj.Controls.Add(this.A86);
            this.Pjcsj.Controls.Add(this.A14);
            this.Pjcsj.Controls.Add(this.A47);
            this.Pjcsj.Controls.Add(this.A83);
            this.Pjcsj.Controls.Add(this.A119);
            this.Pjcsj.Controls.Add(this.M105);
            this.Pjcsj.Controls.Add(this.A138);
            this.Pjcsj.Controls.Add(this.A88);
            this.Pjcsj.Controls.Add(this.B15);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 8);
            this.label5.Text = "基础数据";
            this.label5.Name = "label5";
            // 
            // A13
            // 
            this.A13.Location = new System.Drawing.Point(10, 40);
            this.A13.Size = new System.Drawing.Size(110, 80);
            this.A13.Text = "员工信息";
            this.A13.FrmName = "SoltaRo.Meltavex.FrmYgBrow";
            this.A13.TabIndex = 0;
            this.A13.UseVisualStyleBackColor = true;
            this.A13.Name = "A13";
            // 
            // A43
            // 
            this.A43.Location = new System.Drawing.Point(130, 40);
            this.A43.Size = new System.Drawing.Size(110, 80);
            this.A43.Text = "生产厂家";
            this.A43.FrmName = "SoltaRo.Meltavex.FrmSccjBrow";
            this.A43.FrmArgs = "N";
            this.A43.TabIndex = 1;
            this.A43.UseVisualStyleBackColor = true;
            this.A43.Name = "A43";
            // 
            // A86
            // 
            this.A86.Location = new System.Drawing.Point(250, 40);
            this.A86.Size = new System.Drawing.Size(110, 80);
            this.A86.Text = "套餐设置";
            this.A86.FrmName = "SoltaRo.Meltavex.FrmTcSetBrow";
            this.A86.TabIndex = 2;
            this.A86.UseVisualStyleBackColor = true;
            this.A86.Name = "A86";
            // 
            // A14
            // 
            this.A14.Location = new System.Drawing.Point(370, 40);
            this.A14.Size = new System.Drawing.Size(110, 80);
            this.A14.Text = "进销商-供货商";
            this.A14.FrmName = "SoltaRo.Meltavex.RecordBrowseForm";
            this.A14.FrmArgs = "JXS,";
            this.A14.TabIndex = 3;
            this.A14.UseVisualStyleBackColor = true;
            this.A14.Name = "A14";
            // 
            // A47
            // 
            this.A47.Location = new System.Drawing.Point(10, 130);
            this.A47.Size = new System.Drawing.Size(110, 80);
            this.A47.Text = "进销商-结算机构";
            this.A47.FrmName = "SoltaRo.Meltavex.RecordBrowseForm";
            this.A47.FrmArgs = "JSJG,";
            this.A47.TabIndex = 4;
            this.A47.UseVisualStyleBackColor = true;
            this.A47.Name = "A47";
            // 
            // A83
            // 
            this.A83.Location = new System.Drawing.Point(130, 130);
            this.A83.Size = new System.Drawing.Size(110, 80);
            this.A83.Text = "打印磁条";
            this.A83.FrmName = "SoltaRo.Meltavex.DrugPrintForm";
            this.A83.FrmArgs = "打印磁条,铭标";
            this.A83.TabIndex = 5;
            this.A83.UseVisualStyleBackColor = true;
            this.A83.Name = "A83";
            // 
            // A119
            // 
            this.A119.Location = new System.Drawing.Point(250, 130);
            this.A119.Size = new System.Drawing.Size(110, 80);
            this.A119.Text = "打印标签";
            this.A119.FrmName = "SoltaRo.Meltavex.DrugPrintForm";
            this.A119.FrmArgs = "打印标签,";
            this.A119.TabIndex = 6;
            this.A119.UseVisualStyleBackColor = true;
            this.A119.Name = "A119";
            // 
            // M105
            // 
            this.M105.Location = new System.Drawing.Point(370, 130);
            this.M105.Size = new System.Drawing.Size(110, 80);
            this.M105.Text = "顾客意见登记";
            this.M105.FrmName = "SoltaRo.FrmGsp.FrmClientMind";
            this.M105.TabIndex = 7;
            this.M105.UseVisualStyleBackColor = true;
            this.M105.Name = "M105";
            // 
            // A138
            // 
            this.A138.Location = new System.Drawing.Point(10, 220);
            this.A138.Size = new System.Drawing.Size(110, 80);
            this.A138.Text = "业务培训记录";
            this.A138.FrmName = "SoltaRo.FrmGsp.FrmBusinessTrainRecord";
            this.A138.TabIndex = 8;
            this.A138.UseVisualStyleBackColor = true;
            this.A138.Name = "A138";
            // 
            // A88
            // 
            this.A88.Location = new System.Drawing.Point(130, 220);
            this.A88.Size = new System.Drawing.Size(110, 80);
            this.A88.Text = "入库期间汇总";
            this.A88.FrmName = "App.Reports.ReceiptReportForm";
            this.A88.FrmArgs = "RK";
            this.A88.TabIndex = 9;
            this.A88.UseVisualStyleBackColor = true;
            this.A88.Name = "A88";
            // 
            // B15
            // 
            this.B15.Location = new System.Drawing.Point(250, 220);
            this.B15.Size = new System.Drawing.Size(110, 80);
            this.B15.Text = "贵重药品目录";
            this.B15.FrmName = "SoltaRo.FrmGsp.FrmSpecialtyDrugs";
            this.B15.TabIndex = 10;
            this.B15.UseVisualStyleBackColor = true;
            this.B15.Name = "B15";
            // 
            // Bjcsj
            // 
            this.Bjcsj.Size = new System.Drawing.Size(700, 100);
            this.Bjcsj.Visible = false;
            this.Bjcsj.Name = "Bjcsj";
            this.Bjcsj.Controls.Add(this.label12);
            this.Bjcsj.Controls.Add(this.M81);
            this.Bjcsj.Controls.Add(this.A15);
            this.Bjcsj.Controls.Add(this.A126);
            this.Bjcsj.Controls.Add(this.A6);
            this.Bjcsj.Controls.Add(this.A75);
            this.Bjcsj.Controls.Add(this.A130);
            this.Bjcsj.Controls.Add(this.A131);
            this.Bjcsj.Controls.Add(this.A24);
            this.Bjcsj.Controls.Add(this.A59);
            this.Bjcsj.Controls.Add(this.N47);
            this.Bjcsj.Controls.Add(this.M47);
            this.Bjcsj.Controls.Add(this.N14);
            this.Bjcsj.Controls.Add(this.N15);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 6);
            this.label12.Text = "基础数据";
            this.label12.Name = "label12";
            // 
            // M81
            // 
            this.M81.Location = new System.Drawing.Point(10, 30);
            this.M81.AutoSize = true;
            this.M81.Text = "批量调价";
            this.M81.FrmName = "SoltaRo.Meltavex.FrmYpAutoJg";
            this.M81.FrmArgs = "ypxxb";
            this.M81.Name = "M81";
            // 
            // A15
            // 
            this.A15.Location = new System.Drawing.Point(120, 30);
            this.A15.AutoSize = true;
            this.A15.Text = "会员级别";
            this.A15.FrmName = "SoltaRo.Ihygl.BasicInfoBrowser";
            this.A15.Name = "A15";
            // 
            // A126
            // 
            this.A126.Location = new System.Drawing.Point(230, 30);
            this.A126.AutoSize = true;
            this.A126.Text = "会员预付项目";
            this.A126.FrmName = "SoltaRo.Ihygl.MemberBrowseForm";
            this.A126.Name = "A126";
            // 
            // A6
            // 
            this.A6.Location = new System.Drawing.Point(340, 30);
            this.A6.AutoSize = true;
            this.A6.Text = "会员班组";
            this.A6.FrmName = "SoltaRo.Ihygl.ReceiptBrowseForm";
            this.A6.Name = "A6";
            // 
            // A75
            // 
            this.A75.Location = new System.Drawing.Point(450, 30);
            this.A75.AutoSize = true;
            this.A75.Text = "A75";
            this.A75.Name = "A75";
            // 
            // A130
            // 
            this.A130.Location = new System.Drawing.Point(560, 30);
            this.A130.AutoSize = true;
            this.A130.Text = "A130";
            this.A130.Name = "A130";
            // 
            // A131
            // 
            this.A131.Location = new System.Drawing.Point(10, 60);
            this.A131.AutoSize = true;
            this.A131.Text = "A131";
            this.A131.Name = "A131";
            // 
            // A24
            // 
            this.A24.Location = new System.Drawing.Point(120, 60);
            this.A24.AutoSize = true;
            this.A24.Text = "A24";
            this.A24.Name = "A24";
            // 
            // A59
            // 
            this.A59.Location = new System.Drawing.Point(230, 60);
            this.A59.AutoSize = true;
            this.A59.Text = "A59";
            this.A59.Name = "A59";
            // 
            // N47
            // 
            this.N47.Location = new System.Drawing.Point(340, 60);
            this.N47.AutoSize = true;
            this.N47.Text = "N47";
            this.N47.Name = "N47";
            // 
            // M47
            // 
            this.M47.Location = new System.Drawing.Point(450, 60);
            this.M47.AutoSize = true;
            this.M47.Text = "M47";
            this.M47.Name = "M47";
            // 
            // N14
            // 
            this.N14.Location = new System.Drawing.Point(560, 60);
            this.N14.AutoSize = true;
            this.N14.Text = "N14";
            this.N14.Name = "N14";
            // 
            // N15
            // 
            this.N15.Location = new System.Drawing.Point(10, 90);
            this.N15.AutoSize = true;
            this.N15.Text = "N15";
            this.N15.Name = "N15";
            // 
            // Pxtsz
            // 
            this.Pxtsz.Size = new System.Drawing.Size(500, 320);
            this.Pxtsz.Visible = false;
            this.Pxtsz.Name = "Pxtsz";
            this.Pxtsz.Controls.Add(this.label4);
            this.Pxtsz.Controls.Add(this.M126);
            this.Pxtsz.Controls.Add(this.m28);
            this.Pxtsz.Controls.Add(this.M6);
            this.Pxtsz.Controls.Add(this.M11);
            this.Pxtsz.Controls.Add(this.M75);
            this.Pxtsz.Controls.Add(this.m12);
            this.Pxtsz.Controls.Add(this.M67);
            this.Pxtsz.Controls.Add(this.m31);
            this.Pxtsz.Controls.Add(this.m42);
            this.Pxtsz.Controls.Add(this.m60);
            this.Pxtsz.Controls.Add(this.m45);
            this.Pxtsz.Controls.Add(this.m44);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Text = "系统设置";
            this.label4.Name = "label4";
            // 
            // M126
            // 
            this.M126.Location = new System.Drawing.Point(10, 40);
            this.M126.Size = new System.Drawing.Size(110, 80);
            this.M126.Text = "基础设置";
            this.M126.FrmName = "SoltaRo.Meltavex.FrmJxcSysTemSet";
            this.M126.TabIndex = 0;
            this.M126.UseVisualStyleBackColor = true;
            this.M126.Name = "M126";
            // 
            // m28
            // 
            this.m28.Location = new System.Drawing.Point(130, 40);
            this.m28.Size = new System.Drawing.Size(110, 80);
            this.m28.Text = "预设文本";
            this.m28.FrmName = "SoltaRo.Meltavex.FrmComSet";
            this.m28.FrmArgs = "科室,Code1,trrkmx,DjNo=@dh";
            this.m28.TabIndex = 1;
            this.m28.UseVisualStyleBackColor = true;
            this.m28.Name = "m28";
            // 
            // M6
            // 
            this.M6.Location = new System.Drawing.Point(250, 40);
            this.M6.Size = new System.Drawing.Size(110, 80);
            this.M6.Text = "会员及POS设置";
            this.M6.FrmName = "SoltaRo.HeXtgl.FrmHySysSet";
            this.M6.TabIndex = 2;
            this.M6.UseVisualStyleBackColor = true;
            this.M6.Name = "M6";
            // 
            // M11
            // 
            this.M11.Location = new System.Drawing.Point(370, 40);
            this.M11.Size = new System.Drawing.Size(110, 80);
            this.M11.Text = "复方计费定义";
            this.M11.FrmName = "SoltaRo.HeXtgl.ProductAssignmentForm";
            this.M11.TabIndex = 3;
            this.M11.UseVisualStyleBackColor = true;
            this.M11.Name = "M11";
            // 
            // M75
            // 
            this.M75.Location = new System.Drawing.Point(10, 130);
            this.M75.Size = new System.Drawing.Size(110, 80);
            this.M75.Text = "M75";
            this.M75.TabIndex = 4;
            this.M75.UseVisualStyleBackColor = true;
            this.M75.Name = "M75";
            // 
            // m12
            // 
            this.m12.Location = new System.Drawing.Point(130, 130);
            this.m12.Size = new System.Drawing.Size(110, 80);
            this.m12.Text = "m12";
            this.m12.TabIndex = 5;
            this.m12.UseVisualStyleBackColor = true;
            this.m12.Name = "m12";
            // 
            // M67
            // 
            this.M67.Location = new System.Drawing.Point(250, 130);
            this.M67.Size = new System.Drawing.Size(110, 80);
            this.M67.Text = "M67";
            this.M67.TabIndex = 6;
            this.M67.UseVisualStyleBackColor = true;
            this.M67.Name = "M67";
            // 
            // m31
            // 
            this.m31.Location = new System.Drawing.Point(370, 130);
            this.m31.Size = new System.Drawing.Size(110, 80);
            this.m31.Text = "m31";
            this.m31.TabIndex = 7;
            this.m31.UseVisualStyleBackColor = true;
            this.m31.Name = "m31";
            // 
            // m42
            // 
            this.m42.Location = new System.Drawing.Point(10, 220);
            this.m42.Size = new System.Drawing.Size(110, 80);
            this.m42.Text = "月度统计表";
            this.m42.FrmName = "SoltaRo.Gstgl.FrmMonth";
            this.m42.TabIndex = 8;
            this.m42.UseVisualStyleBackColor = true;
            this.m42.Name = "m42";
            // 
            // m60
            // 
            this.m60.Location = new System.Drawing.Point(130, 220);
            this.m60.Size = new System.Drawing.Size(110, 80);
            this.m60.Text = "m60";
            this.m60.TabIndex = 9;
            this.m60.UseVisualStyleBackColor = true;
            this.m60.Name = "m60";
            // 
            // m45
            // 
            this.m45.Location = new System.Drawing.Point(250, 220);
            this.m45.Size = new System.Drawing.Size(110, 80);
            this.m45.Text = "公告";
            this.m45.FrmName = "SoltaRo.Gstgl.NoticeForm";
            this.m45.TabIndex = 10;
            this.m45.UseVisualStyleBackColor = true;
            this.m45.Name = "m45";
            // 
            // m44
            // 
            this.m44.Location = new System.Drawing.Point(370, 220);
            this.m44.Size = new System.Drawing.Size(110, 80);
            this.m44.Text = "操作日志";
            this.m44.FrmName = "SoltaRo.Gstgl.FrmSylog";
            this.m44.TabIndex = 11;
            this.m44.UseVisualStyleBackColor = true;
            this.m44.Name = "m44";
            // 
            // Bxtsz
            // 
            this.Bxtsz.Size = new System.Drawing.Size(700, 100);
            this.Bxtsz.Visible = false;
            this.Bxtsz.Name = "Bxtsz";
            this.Bxtsz.Controls.Add(this.label13);
            this.Bxtsz.Controls.Add(this.M80);
            this.Bxtsz.Controls.Add(this.B130);
            this.Bxtsz.Controls.Add(this.B59);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 6);
            this.label13.Text = "系统设置";
            this.label13.Name = "label13";
            // 
            // M80
            // 
            this.M80.Location = new System.Drawing.Point(10, 30);
            this.M80.AutoSize = true;
            this.M80.Text = "系统设置";
            this.M80.FrmName = "SoltaRo.Meltavex.FrmSysSet";
            this.M80.Name = "M80";
            // 
            // B130
            // 
            this.B130.Location = new System.Drawing.Point(120, 30);
            this.B130.AutoSize = true;
            this.B130.Text = "B130";
            this.B130.Name = "B130";
            // 
            // B59
            // 
            this.B59.Location = new System.Drawing.Point(230, 30);
            this.B59.AutoSize = true;
            this.B59.Text = "B59";
            this.B59.Name = "B59";
            // 
            // MainMenuForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.Pan1);
            this.Controls.Add(this.myBottBt1);
            this.Controls.Add(this.PanMenuLeft);
            this.Name = "MainMenuForm";
            this.Text = "操作导航";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMenuFormFormClosing);
            this.Load += new System.EventHandler(this.MainMenuFormLoad);
            this.Shown += new System.EventHandler(this.MainMenuForm_Shown);
            this.Resize += new System.EventHandler(this.MainMenuForm_Resize);
            this.PanMenuLeft.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Pan1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.myBottBt1.ResumeLayout(false);
            this.Pjhgl.ResumeLayout(false);
            this.Pxsgl.ResumeLayout(false);
            this.Pkcgl.ResumeLayout(false);
            this.Pxjgl.ResumeLayout(false);
            this.Ptjbb.ResumeLayout(false);
            this.Pjcsj.ResumeLayout(false);
            this.Pxtsz.ResumeLayout(false);
            this.Bjhgl.ResumeLayout(false);
            this.Bxsgl.ResumeLayout(false);
            this.Bkcgl.ResumeLayout(false);
            this.Bxjgl.ResumeLayout(false);
            this.Btjbb.ResumeLayout(false);
            this.Bjcsj.ResumeLayout(false);
            this.Bxtsz.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
