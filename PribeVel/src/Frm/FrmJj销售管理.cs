/*
 * A fixed-size menu of nine buttons. Each button opens another form as a modal dialog owned by
 * this form, then disposes that form after it closes. When the form loads, both button containers
 * are passed to ZnPublicJxc.QxForm. textBox1 gets focus when the form is first shown and again
 * before each dialog opens.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZnTcProc.MyClass;

namespace PribeVel.Frm {
    public partial class FrmJj销售管理 : Form {
        public FrmJj销售管理() {
            InitializeComponent();
        }

        private void Frm销售管理Load(object sender, EventArgs e) {
            // panel3 and panelEx2 between them hold all nine buttons.
            ZnPublicJxc.QxForm(panel3);
            ZnPublicJxc.QxForm(panelEx2);
        }

        private void Frm销售管理Shown(object sender, EventArgs e) {
            // Shown fires once, after the form first becomes visible.
            textBox1.Focus();
        }


        private void B商品设置_Click(object sender, EventArgs e) {
            textBox1.Focus();
            // Setting Owner keeps the dialog above this form.
            var frm = new SoltaRo.Meltavex.FrmJxcSysTemSet { Owner = this };
            // ShowDialog blocks here until the dialog closes.
            frm.ShowDialog();
            // A form closed after ShowDialog is hidden rather than disposed, so it has to be
            // disposed explicitly.
            frm.Dispose();
        }

        private void B供货商设置_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new SoltaRo.Meltavex.RecordBrowseForm(ZnCommon.ZnClass.StaticName.Xiaoshou, "") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B仓库设置_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new ZnTcProc.D商品管理.Frm仓库浏览 { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }


        private void B商品销售_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new JalveNo.Forms.FrmPosXsEdit("A") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B商品出库_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new SoltaRo.Cxsgl.FrmXsCkBrow("W6") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B库存查询_Click(object sender, EventArgs e) {
            textBox1.Focus();
            // The form is looked up by a qualified class name string and isn't built with an
            // object initializer, so Owner is set on its own line.
            var frm = ZnCommon.MyControl.MenuOpen.Create("SoltaRo.Ekcgl.ItemQueryForm", "");
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B客户退货_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = new Frm客户退货 { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B销售单查询_Click(object sender, EventArgs e) {
            textBox1.Focus();
            // This opens the same browse form, with the same "W6" argument, as the 商品出库 button.
            var frm = new SoltaRo.Cxsgl.FrmXsCkBrow("W6") { Owner = this };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void B客户账务_Click(object sender, EventArgs e) {
            textBox1.Focus();
            var frm = ZnCommon.MyControl.MenuOpen.Create("App.Consumption.RecordQueryForm", "");
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
