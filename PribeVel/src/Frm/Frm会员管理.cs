/*
 * A menu window whose buttons each open a management or query window as a modal dialog. Load hands
 * panelEx1, the docked panel that holds all the buttons, to ZnPublicJxc.QxForm. Every click
 * handler repeats the same steps: it creates the child form, makes this form its owner, blocks in
 * ShowDialog until it closes, disposes it, and puts focus back on textBox1.
 */
using System;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.MyControl;
using ZnTcProc.MyClass;
using SkqExtensions;


namespace PribeVel.Frm
{
    /// <summary>
    /// 会员管理子菜单窗体
    /// 功能：弹出各个会员管理窗体
    /// </summary>
    public partial class Frm会员管理 : System.Windows.Forms.Form
    {
        public Frm会员管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体LOAD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm会员管理Load(object sender, EventArgs e)
        {
            // Runs once, before the form is first displayed, so whatever QxForm does to panelEx1
            // and the buttons inside it is in place before the user can click any of them.
            ZnPublicJxc.QxForm(panelEx1);
        }

        /// <summary>
        /// 窗体加载OVER后光标定位到隐藏的TEXTBOX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm会员管理Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control cannot take focus before
            // its form is visible. textBox1 is added after the docked panelEx1, so it sits behind
            // the panel and is covered by it.
            textBox1.Focus();
        }

        /// <summary>
        /// 会员基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员基本信息_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Ihygl.FrmHyglBrow();
            // With the menu as owner, the dialog stays above it and is minimised and closed
            // together with it.
            frm.Owner = this;
            frm.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it must be
            // disposed here to release its window and resources.
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 会员级别设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员级别_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Ihygl.BasicInfoBrowser();
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 会员消费记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员消费查询_Click(object sender, EventArgs e)
        {
            // This form is created from a type-name string through MenuOpen.Create, not
            // constructed directly like the others; the empty second argument is passed through
            // unchanged.
            Form frm = MenuOpen.Create("App.Consumption.QueryReportForm", "");
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 会员充值查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员充值查询_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Ihygl.FrmHyglBrow();
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 会员转账查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员转账查询_Click(object sender, EventArgs e)
        {
            ZnTcProc.D会员管理.FrmQ会员转账查询 frm = new ZnTcProc.D会员管理.FrmQ会员转账查询();
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 积分兑现查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B积分兑现查询_Click(object sender, EventArgs e)
        {
            var frm = new SoltaRo.Ihygl.FrmHyglBrow();
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }

        /// <summary>
        /// 会员生日查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B会员生日查询_Click(object sender, EventArgs e)
        {
            ZnTcProc.D会员管理.Frm生日查询 frm = new ZnTcProc.D会员管理.Frm生日查询();
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            textBox1.Focus();
        }
    }
}
