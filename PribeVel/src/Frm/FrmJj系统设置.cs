/*
 * Shows a fixed-size settings menu whose buttons each open one setup dialog. Load passes the
 * button panel to ZnPublicJxc.QxForm before display, and Shown moves focus to textBox1. Every
 * click handler makes this form the Owner, blocks in ShowDialog until the dialog closes, disposes
 * it, and puts focus on textBox1.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZnTcProc.MyClass;

namespace PribeVel.Frm
{
    ///   <summary>
    ///     系统设置
    ///   </summary>
    public partial class FrmJj系统设置 : Form
    {
        public FrmJj系统设置()
        {
            InitializeComponent();
        }

        private void Frm系统设置Load(object sender, EventArgs e)
        {
            // Runs on Load, so whatever this does to the buttons inside panelEx1 is done before
            // the form first appears.
            ZnPublicJxc.QxForm(panelEx1);
        }

        private void Frm系统设置Shown(object sender, EventArgs e)
        {
            // Focus goes to the text box rather than to the first button in tab order.
            textBox1.Focus();
        }

        private void B使用单位设置_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, focus moves to textBox1 before the dialog opens rather
            // than after it closes.
            textBox1.Focus();
            var frm = new ZnTcProc.MyForm.FrmDwSet {Owner = this};
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
        }

        private void B单位员工设置_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Meltavex.FrmYgBrow { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B操作员设置_Click(object sender, EventArgs e)
        {
            var frm = new ZnTcProc.MyForm.Frm操作员设置 { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B数据初始化_Click(object sender, EventArgs e)
        {
            var frm = new FrmJj数据初始化 { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B商品设置_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Meltavex.FrmJxcSysTemSet() { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B供货商设置_Click(object sender, EventArgs e)
        {
            // Suppliers and customers use the same browse form; only the StaticName value passed
            // in differs.
            var frm = new SoltaRo.Meltavex.RecordBrowseForm(ZnCommon.ZnClass.StaticName.ShangGhs, "") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B客户设置_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Meltavex.RecordBrowseForm(ZnCommon.ZnClass.StaticName.Xiaoshou, "") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B仓库设置_Click(object sender, EventArgs e)
        {
            var frm = new ZnTcProc.D商品管理.Frm仓库浏览() { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        private void B五笔拼音码设置_Click(object sender, EventArgs e)
        {
            var frm = new ZnCommon.ZnForm.FrmPyWbBrow() { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }
    }
}
