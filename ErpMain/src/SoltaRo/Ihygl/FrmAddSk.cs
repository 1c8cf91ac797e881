/*
 * A small fixed-size dialog that either takes a new item's code, name and category or shows an
 * existing item's values read-only for confirmation. The constructor argument picks the mode: "A"
 * means add, and any other value means edit. In add mode, Load suggests a code, and Save rejects a
 * code already present in the label table's spno column. On success it stores the three trimmed
 * values in RunStrA and closes with OK. In edit mode the caller fills RunStrA before showing the
 * dialog, and Save only asks for confirmation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SkqExtensions;

namespace SoltaRo.Ihygl
{
    public class FrmAddSk : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private string[] RunStrArray;
        /// <summary>
        /// Mode flag set once by the constructor; it is only ever compared against "A".
        /// </summary>
        private readonly string _strAc;

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private MyPanel myPanel1;
        private MyTextBox myTextBox1;
        private Button button2;
        private Button button1;
        private MyComboBox myComboBox1;
        private Label label3;
        private MyTextBox myTextBox2;
        private Label label2;

        #endregion

        /// <summary>
        /// Works both ways: it carries input values in edit mode and result values in add mode,
        /// which the caller reads after the dialog returns OK.
        /// </summary>
        public string[] RunStrA
        {
            get { return RunStrArray; }
            set { RunStrArray = value; }
        }

        public FrmAddSk(string strAe)
        {
            InitializeComponent();
            _strAc = strAe;
        }

        private void FrmAddSkLoad(object sender, EventArgs e)
        {
            if (_strAc == "A")
            {
                // The suggested code is built from the label table's spno column with the "SK"
                // argument; the box stays enabled, so the user can overwrite it.
                myTextBox1.Text = ZnCommon.ZnClass.ZnGeneral.StrAdder1(ZnCommon.ZnClass.ZnGeneral.GetMaxAdd1("label", "spno", "SK"));
                // "成品" is one of the two combo items, so this selects it as the default category.
                myComboBox1.Text = "成品";
            }
            else
            {
                // Edit mode replaces the designer captions and disables all three inputs, so the
                // values shown cannot be changed.
                Text = @"修改数据";
                label1.Text = @"商品编码：";
                label2.Text = @"商品名称：";
                label3.Text = @"商品材质：";
                myTextBox1.Enabled = false;
                // Edit mode needs RunStrA to be set before Load with at least three entries: code,
                // name and category.
                myTextBox1.Text = RunStrA[0];
                myTextBox2.Enabled = false;
                myTextBox2.Text = RunStrA[1];
                myComboBox1.Enabled = false;
                // The combo box is a DropDownList, so this only takes effect when the text matches
                // one of its items.
                myComboBox1.Text = RunStrA[2];
            }
        }

        /// <summary>
        /// Focus is set here rather than in Load because a control cannot take focus until the form
        /// is visible.
        /// </summary>
        private void FrmAddSkShown(object sender, EventArgs e)
        {
            if (_strAc == "A")
                myTextBox1.Focus();
            else
                button1.Focus();
        }

        private void Button1Click(object sender, EventArgs e)
        {
            if (_strAc == "A")
            {
                // Single quotes are doubled so a code that contains a quote stays inside the SQL
                // string literal.
                var t = _runsqlcommon.GetDataTableSql($"select count(0) as recordcount from label where spno = '{myTextBox1.Text.Trim().Replace("'", "''")}'", "");
                // Any matching row, that is a count above zero, blocks the save and returns focus
                // to the code box.
                if (DataConversion.GetValueInt(t.Rows[0]["recordcount"]) > 0)
                {
                    SkqMess.Message("输入的商品编号已存在！");
                    myTextBox1.Focus();
                    return;
                }
                else
                {
                    // RunStrA is replaced only in add mode; in edit mode the caller's array is
                    // returned unchanged.
                    RunStrA = new[] { myTextBox1.Text.Trim(), myTextBox2.Text.Trim(), myComboBox1.Text };
                }
            }
            else
            {
                // Choosing Cancel leaves the dialog open.
                if (!SkqMess.MessageOKCancel("您确定要保存修改嘛？"))
                    return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Button2Click(object sender, EventArgs e)
        {
            // button2 is also the form's CancelButton with a Cancel DialogResult, so pressing Esc
            // gives the same result.
            DialogResult = DialogResult.Cancel;
            Close();
        }

    #region Windows

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        myPanel1 = new MyPanel();
        button2 = new Button();
        button1 = new Button();
        myComboBox1 = new MyComboBox();
        label3 = new Label();
        myTextBox2 = new MyTextBox();
        label2 = new Label();
        myTextBox1 = new MyTextBox();
        label1 = new Label();
        myPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // myPanel1
        // 
        myPanel1.BackgroundImage = Properties.Resources.tool;
        myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
        myPanel1.Controls.Add(button2);
        myPanel1.Controls.Add(button1);
        myPanel1.Controls.Add(myComboBox1);
        myPanel1.Controls.Add(label3);
        myPanel1.Controls.Add(myTextBox2);
        myPanel1.Controls.Add(label2);
        myPanel1.Controls.Add(myTextBox1);
        myPanel1.Controls.Add(label1);
        myPanel1.Dock = DockStyle.Fill;
        myPanel1.Location = new Point(0, 0);
        myPanel1.Name = "myPanel1";
        myPanel1.Size = new Size(262, 189);
        myPanel1.TabIndex = 0;
        // 
        // button2
        // 
        button2.DialogResult = DialogResult.Cancel;
        button2.Location = new Point(141, 141);
        button2.Name = "button2";
        button2.Size = new Size(75, 28);
        button2.TabIndex = 4;
        button2.Text = @"取消";
        button2.UseVisualStyleBackColor = true;
        button2.Click += Button2Click;
        // 
        // button1
        // 
        button1.Location = new Point(38, 141);
        button1.Name = "button1";
        button1.Size = new Size(75, 28);
        button1.TabIndex = 3;
        button1.Text = @"保存";
        button1.UseVisualStyleBackColor = true;
        button1.Click += Button1Click;
        // 
        // myComboBox1
        // 
        myComboBox1.DropDownHeight = 300;
        myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        myComboBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        myComboBox1.FormattingEnabled = true;
        myComboBox1.IntegralHeight = false;
        myComboBox1.Items.AddRange(new object[] { "原料", "成品" });
        myComboBox1.Location = new Point(95, 88);
        myComboBox1.Name = "myComboBox1";
        myComboBox1.Size = new Size(121, 25);
        myComboBox1.TabIndex = 2;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Location = new Point(36, 92);
        label3.Name = "label3";
        label3.Size = new Size(56, 17);
        label3.TabIndex = 4;
        label3.Text = @"商品类别：";
        // 
        // myTextBox2
        // 
        myTextBox2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        myTextBox2.Location = new Point(95, 56);
        myTextBox2.Name = "myTextBox2";
        myTextBox2.Size = new Size(121, 23);
        myTextBox2.TabIndex = 1;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Location = new Point(36, 60);
        label2.Name = "label2";
        label2.Size = new Size(56, 17);
        label2.TabIndex = 2;
        label2.Text = @"材料名称：";
        // 
        // myTextBox1
        // 
        myTextBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        myTextBox1.Location = new Point(95, 24);
        myTextBox1.Name = "myTextBox1";
        myTextBox1.Size = new Size(121, 23);
        myTextBox1.TabIndex = 0;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.BackColor = Color.Transparent;
        label1.Location = new Point(36, 28);
        label1.Name = "label1";
        label1.Size = new Size(56, 17);
        label1.TabIndex = 0;
        label1.Text = @"材料编码：";
        // 
        // FrmAddSk
        // 
        AutoScaleMode = AutoScaleMode.None;
        CancelButton = button2;
        ClientSize = new Size(262, 189);
        ControlBox = false;
        Controls.Add(myPanel1);
        Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        MaximumSize = new Size(278, 228);
        MinimumSize = new Size(278, 228);
        Name = "FrmAddSk";
        StartPosition = FormStartPosition.CenterScreen;
        Text = @"添加数据";
        Load += FrmAddSkLoad;
        Shown += FrmAddSkShown;
        myPanel1.ResumeLayout(false);
        myPanel1.PerformLayout();
        ResumeLayout(false);
    }
    #endregion
    }
}
