/*
 * A purchasing launcher window: on load it hands both button containers to ZnPublicJxc.QxForm, and
 * each button then opens one modal child window owned by this form, waits until it closes and
 * disposes it. Child windows come either from a direct constructor or from MenuOpen.Create, which
 * builds a form from a type-name string.
 */
using System;
using System.Windows.Forms;

namespace PribeVel.Frm
{
    public partial class FrmJj进货管理 : Form
    {
        public FrmJj进货管理()
        {
            InitializeComponent();
        }

        private void Frm进货管理Load(object sender, EventArgs e)
        {
            // panelEx2 holds the three settings buttons and panel3 the five task buttons, so this
            // call covers every button on the form.
            ZnTcProc.MyClass.ZnPublicJxc.QxForm(panelEx2);
            ZnTcProc.MyClass.ZnPublicJxc.QxForm(panel3);
        }

        private void Frm进货管理Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so focus lands on the small textBox1 once the window is
            // visible.
            textBox1.Focus();
        }


        private void B采购进货_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm采购进退货 = new Inventory.DocumentSelection.FrmCgRkBrow("BJCGRKD") { Owner = this };
            frm采购进退货.ShowDialog();
            // A window shown with ShowDialog is not disposed when it closes, so each handler
            // disposes it explicitly.
            frm采购进退货.Dispose();
        }

        private void B采购退货_Click(object sender, EventArgs e)
        {
            var frm采购进退货 = new Inventory.DocumentSelection.FrmCgRkBrow("BJCGRKD") { Owner = this };
            frm采购进退货.ShowDialog();
            frm采购进退货.Dispose();
            // Unlike the other handlers, this one moves focus to textBox1 after the dialog closes
            // rather than before it opens.
            textBox1.Focus();
        }

        private void B库存查询_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            // The window is created from the type-name string with an empty second argument, so
            // Owner is set afterwards, not in an initializer.
            var frm库存查询 = ZnCommon.MyControl.MenuOpen.Create("SoltaRo.Ekcgl.ItemQueryForm", "");
            frm库存查询.Owner = this;
            frm库存查询.ShowDialog();
            frm库存查询.Dispose();
        }

        private void B采购单查询_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm单据查询 = new Inventory.DocumentSelection.FrmCgRkBrow("BJCGRKD") { Owner = this };
            frm单据查询.ShowDialog();
            frm单据查询.Dispose();
        }

        private void B供货商账务_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm供货商统计 = ZnCommon.MyControl.MenuOpen.Create("App.Consumption.RecordQueryForm", "");
            frm供货商统计.Owner = this;
            frm供货商统计.ShowDialog();
            frm供货商统计.Dispose();
        }

        private void B商品设置_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm商品设置 = new SoltaRo.Meltavex.FrmJxcSysTemSet() { Owner = this };
            frm商品设置.ShowDialog();
            frm商品设置.Dispose();
        }

        private void B供货商设置_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm供货商 = new SoltaRo.Meltavex.RecordBrowseForm(ZnCommon.ZnClass.StaticName.ShangGhs, "") { Owner = this };
            frm供货商.ShowDialog();
            frm供货商.Dispose();
        }

        private void B仓库设置_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frm仓库 = new ZnTcProc.D商品管理.Frm仓库浏览() { Owner = this };
            frm仓库.ShowDialog();
            frm仓库.Dispose();
        }
    }
}
