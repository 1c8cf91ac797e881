/*
 * Serves as a navigation screen whose buttons each open a modal child form. On Load it maximizes
 * the main form and looks up a settings row by name. If that row exists, its comma-separated
 * values are applied to the navigation panel and the shadowed title, and SizeChanged later reuses
 * the same row to reposition them. The background-settings button is hidden unless the user type
 * equals MyMenuClass.Admin, and permissions are then applied to the navigation panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SkqExtensions;
using ZnCommon.ClassSySet;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using PribeVel.A维修模块;
using PribeVel.Frm;
using ZnTcProc.MyClass;

namespace PribeVel
{
    public partial class FrmJjDh : Form
    {
        public FrmJjDh(FrmJyMain frmJyMain)
        {
            // Load dereferences this reference without a check, so a null main form fails on first
            // show.
            _frmJyMain = frmJyMain;
            InitializeComponent();
        }
        public FrmJyMain _frmJyMain;

        /// <summary>
        /// Stays null when no settings row matches, and then SizeChanged does nothing.
        /// </summary>
        private DataRow _drSySetFont;
        /// <summary>
        /// Index 0 is the column used to filter the settings table, and index 1 is the column
        /// holding the comma-separated display values. FrmDwShowSet receives the same pair.
        /// </summary>
        private readonly string[] _strFielLr = { "MC", "LR" };

        private void FrmJjDh_Load(object sender, EventArgs e)
        {
            _frmJyMain.WindowState = FormWindowState.Maximized;
            //界面设置
            var daArr = SySetClass._dtSySet.Select(string.Format("{0}='使用单位设置'", _strFielLr[0]));
            if (daArr.Length != 0)
            {
                // Only the first matching row is used.
                _drSySetFont = daArr[0];
                ZnGeneral.DwTextShow(new Panel[] { B导航, myPanel2 }, _drSySetFont[_strFielLr[1]].ToStr().Split(','), textShadow1,
                    ZnPublicJxc.StrDw);
            }
            if (ZnPublicJxc.StrUsLx != MyMenuClass.Admin)
            {
                B背景设置.Visible = false;
            }
            JjMainClass.SysTemQx(B维修管理);//系统权限
            FrmQx();
        }

        public void FrmQx()
        {
            ZnPublicJxc.QxForm(B导航);
        }

        private void FrmJjDh_Shown(object sender, EventArgs e)
        {
            // Centers the title horizontally and keeps its Y. For example, with a 689-wide parent
            // and a 132-wide title, X = (689-132)/2 = 278.
            textShadow1.Location = new Point((textShadow1.Parent.Width - textShadow1.Width) / 2, textShadow1.Location.Y);
            textBox1.Focus();
        }

        private void FrmJjDh_SizeChanged(object sender, EventArgs e)
        {
            if (_drSySetFont != null)
            {
                var strFontAb = _drSySetFont[_strFielLr[1]].ToStr().Split(',');
                // At least ten values are required because indexes 9 and 5 are read. Index 9 goes
                // to GetDhwz, and index 5 becomes the title's top edge.
                if (strFontAb.Length >= 10)
                {
                    ZnGeneral.GetDhwz(textShadow1, B导航, strFontAb[9]);
                    // Uses the form's outer Width and Height, so the button sits at the
                    // bottom-right of the whole window rather than its client area.
                    B背景设置.Location = new Point(Width - B背景设置.Width, Height - B背景设置.Height);
                    textShadow1.Location = new Point((textShadow1.Parent.Width - textShadow1.Width) / 2, strFontAb[5].ToInt());
                }
            }
        }

        private void B背景设置_Click(object sender, EventArgs e)
        {
            // The settings row passed here may still be null when none matched.
            var frmDwShowSet = new FrmDwShowSet(new Panel[] { B导航, myPanel2 }, textShadow1, _strFielLr, _drSySetFont,
                ZnPublicJxc.StrDw);
            frmDwShowSet.ShowDialog();
            frmDwShowSet.Dispose();
        }

        private void B系统设置_Click(object sender, EventArgs e)
        {
            // textBox1 has zero width and lies far outside the client area, so focusing it moves
            // focus off the clicked button. Each handler below does this first. It then shows a
            // modal form owned by this one and disposes it after it closes.
            textBox1.Focus();
            var frmTemp = new Frm.FrmJj系统设置 { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B会员管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new Frm.Frm会员管理 { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B商品销售_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new JalveNo.Forms.FrmPosXsEdit("A") { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B财务管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new Frm财务管理() { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B进货管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new FrmJj进货管理() { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }
        private void B销售管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new FrmJj销售管理() { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B库存管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new FrmJj库存管理() { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B统计报表_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new FrmJj统计报表() { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        private void B维修管理_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
            var frmTemp = new Frm维修管理 { Owner = this };
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }
    }
}
