/*
 * Modal member lookup dialog. The user types a member number, card number or phone into the
 * grid-query text box; Enter, the OK button or the control's own select button all run GetHy.
 * GetHy keeps the first matching row in MemberRow and closes with DialogResult.OK. If nothing
 * matches, a message is shown and the dialog stays open. Cancel closes with DialogResult.Cancel,
 * so a caller should read MemberRow only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;

namespace SoltaRo.Ihygl
{
    public class FrmHyxfQuery : Form
    {
        private IContainer components;
        private MyPanel myPanel1;
        private Button button2;
        private Button button1;
        private Label label1;
        private MyGridQuery myGridQuery1;

        public DataTable MemberTable { get; set; }
        public DataRow MemberRow { get; set; }

        public FrmHyxfQuery()
        {
            InitializeComponent();

            // Enter in the query box runs the same lookup as the OK button, so the user can type
            // and press Enter without reaching for the mouse.
            myGridQuery1.myTextBox1.KeyDown += MyTextBox1KeyDown;

            myGridQuery1.MyCaption = "会员卡资料查询";
            myGridQuery1.MyDtGrid = MemberTable;
            myGridQuery1.MyGridCs = "Hybh,Hykh,HyName,Sex1,Dh,Hydj,Jfze";
            myGridQuery1.MyShowFiel = "编 号,卡 号,姓 名,性别,电话,等级,总积分";
            myGridQuery1.MyStrTable = "T_Hyxxb_Sel";
            // The grid query and GetHy add the same validity condition from HyglClass, so both
            // search the same set of members.
            myGridQuery1.MyWhere = HyglClass.GetValidityDate();
            myGridQuery1.ButSel.Click += Button1Click;
        }

        void FrmHyxfQueryLoad(object sender, EventArgs e)
        {
        }

        void FrmHyxfQueryShown(object sender, EventArgs e)
        {
            // Focus goes to the text box once the form is visible, so typing can start at once.
            myGridQuery1.myTextBox1.Focus();
        }

        void Button1Click(object sender, EventArgs e)
        {
            GetHy();
        }

        void Button2Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        void MyTextBox1KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps Enter from being processed further after the
                // lookup has begun.
                e.Handled = true;
                GetHy();
            }
        }

        void GetHy()
        {
            // One trimmed input is compared with four columns (Hybh, Hykh, Dh, Sj). Single quotes
            // are doubled so the text stays inside the N'...' literal; for example O'Neil becomes
            // N'O''Neil'.
            string strSql = String.Format(
                    "select Hybh,Hykh,Hydj,Jfze,Sex,Sex1,HyName,Dh,Sj,Sfzh,Srcs from T_Hyxxb_Sel where (Hybh=N'{0}' or Hykh = N'{0}' or Dh = N'{0}' or Sj=N'{0}') and {1}",
                    myGridQuery1.myTextBox1.Text.Trim().Replace("'", "''"), HyglClass.GetValidityDate());
            DataTable dtHy = ZnCommon.ZnClass.MySql.GetDataTable("Hyb", "T_Hyxxb_Sel", strSql);
            if (dtHy.Rows.Count > 0)
            {
                // When several members match, such as two sharing a phone, only the first returned
                // row is kept.
                MemberRow = dtHy.Rows[0];
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                SkqMess.Message("无此条记录！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            myPanel1 = new MyPanel();
            myGridQuery1 = new MyGridQuery();
            button2 = new Button();
            button1 = new Button();
            label1 = new Label();
            myPanel1.SuspendLayout();
            SuspendLayout();
            // myPanel1
            myPanel1.BackgroundImage = Properties.Resources.tool;
            myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            myPanel1.Controls.Add(myGridQuery1);
            myPanel1.Controls.Add(button2);
            myPanel1.Controls.Add(button1);
            myPanel1.Controls.Add(label1);
            myPanel1.Dock = DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(277, 142);
            myPanel1.TabIndex = 0;
            // myGridQuery1
            myGridQuery1.BackColor = Color.Transparent;
            myGridQuery1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myGridQuery1.Location = new Point(38, 54);
            myGridQuery1.MyCaption = null;
            myGridQuery1.MyDtGrid = null;
            myGridQuery1.MyGridCs = null;
            myGridQuery1.MyHeight = 0;
            myGridQuery1.MyShowFiel = null;
            myGridQuery1.MyStrTable = null;
            myGridQuery1.MyWhere = null;
            myGridQuery1.MyWidth = 0;
            myGridQuery1.Name = "myGridQuery1";
            myGridQuery1.RunDr = null;
            myGridQuery1.Size = new Size(201, 21);
            myGridQuery1.TabIndex = 0;
            // button2
            button2.AutoSize = true;
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(154, 94);
            button2.Name = "button2";
            button2.Size = new Size(85, 27);
            button2.TabIndex = 2;
            button2.Text = "取 消";
            button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            button2.UseVisualStyleBackColor = true;
            button2.Click += Button2Click;
            // button1
            button1.AutoSize = true;
            button1.Location = new Point(38, 94);
            button1.Name = "button1";
            button1.Size = new Size(84, 27);
            button1.TabIndex = 1;
            button1.Text = "确 定";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.UseVisualStyleBackColor = true;
            button1.Click += Button1Click;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(36, 25);
            label1.Name = "label1";
            label1.Size = new Size(188, 17);
            label1.TabIndex = 2;
            label1.Text = "请输入会员编号、卡号或电话：";
            // FrmHyxfQuery
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = button2;
            ClientSize = new Size(277, 142);
            ControlBox = false;
            Controls.Add(myPanel1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            MaximizeBox = false;
            MaximumSize = new Size(293, 181);
            MinimizeBox = false;
            MinimumSize = new Size(293, 181);
            Name = "FrmHyxfQuery";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "会员查询";
            Load += FrmHyxfQueryLoad;
            Shown += FrmHyxfQueryShown;
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
