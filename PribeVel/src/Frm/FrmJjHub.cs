/*
 * A base for sub-menu dialogs. Derived classes pass a title and caption/type-name/argument
 * triples. The constructor turns each triple into a button on a flow panel. A click hands that
 * button's type name and argument to MenuOpen.Create, shows the form it returns as a modal dialog
 * owned by the menu, and disposes it afterwards. The derived classes below only supply their
 * lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnTcProc.MyClass;

namespace PribeVel.Frm
{
    /// <summary>
    /// A sub-menu like the others: a panel of buttons, each opening the form of the ERP named by
    /// its type name (with its arguments, as the main menu's FrmName/FrmArgs) as a dialog.
    /// </summary>
    public class FrmJjHub : Form
    {
        /// <summary>
        /// Protected so derived menus can reach the buttons; they flow left to right and wrap.
        /// </summary>
        protected readonly FlowLayoutPanel panelEx1 = new FlowLayoutPanel { Name = "panelEx1", Dock = DockStyle.Fill, Padding = new Padding(20) };

        /// <param name="strItems">caption, form type name, arguments; three to a button</param>
        protected FrmJjHub(string strText, params string[] strItems)
        {
            Text = strText;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(223, 237, 255);
            // Adds one 40-pixel row per nine strings, that is per three buttons, plus one: 18
            // strings give 80 + 3 * 40 = 200.
            ClientSize = new Size(520, 80 + (strItems.Length / 9 + 1) * 40);
            // Only complete triples become buttons; trailing strings short of three are ignored.
            for (int i = 0; i + 2 < strItems.Length; i += 3)
            {
                // Copied into locals per pass so each click handler keeps its own type name and
                // argument.
                string name = strItems[i + 1], args = strItems[i + 2];
                var but = new ButtonX { Name = "B" + strItems[i], Text = strItems[i], Size = new Size(150, 30), ColorTable = eButtonColor.OrangeWithBackground };
                but.Click += (s, e) => Open(name, args);
                panelEx1.Controls.Add(but);
            }
            Controls.Add(panelEx1);
            // Runs on Load, after every button has been added to the panel.
            Load += (s, e) => ZnPublicJxc.QxForm(panelEx1);
        }

        protected void Open(string strName, string strArgs)
        {
            var frm = MenuOpen.Create(strName, strArgs);
            // A name that cannot be resolved produces a warning instead of an exception.
            if (frm == null)
            {
                ("没有找到窗体：" + strName).Message(2);
                return;
            }
            frm.Owner = this;
            frm.ShowDialog();
            // ShowDialog does not dispose the form, so it is disposed here once closed.
            frm.Dispose();
        }
    }

    /// <summary>库存管理: the stock documents and queries.</summary>
    public class FrmJj库存管理 : FrmJjHub
    {
        /// <summary>
        /// One form type may be listed twice with different argument strings, which gives two
        /// buttons opening it with those arguments.
        /// </summary>
        public FrmJj库存管理() : base("库存管理",
            "库存查询", "SoltaRo.Ekcgl.ItemQueryForm", "",
            "库存调拨", "SoltaRo.Ekcgl.FrmKcDbBrow", "",
            "库存盘点", "SoltaRo.Ekcgl.FrmKcPdBrow", "",
            "跑仓收货", "SoltaRo.Ekcgl.FrmKcBsyBrow", "1",
            "跑仓发货", "SoltaRo.Ekcgl.FrmKcBsyBrow", "2",
            "先进先出存储统计", "SoltaRo.Ekcgl.FrmKcTjBrow", "")
        {
        }
    }

    /// <summary>统计报表: the ERP's reports.</summary>
    public class FrmJj统计报表 : FrmJjHub
    {
        public FrmJj统计报表() : base("统计报表",
            "商品进销统计表", "App.Consumption.GridBrowseForm", "",
            "商品消费统计", "App.Consumption.QueryReportForm", "",
            "客户往来统计", "App.Consumption.RecordQueryForm", "",
            "供货核算报表", "App.Reports.FrmCyp", "",
            "收货统计", "App.Reports.InventoryReportForm", "",
            "业务员汇总表", "App.Reports.ProcurementReportForm", "",
            "统计图表", "App.Reports.StatisticsForm", "",
            "月度统计表", "SoltaRo.Gstgl.FrmMonth", "")
        {
        }
    }

    /// <summary>财务管理: the income and expense accounts and their statistics.</summary>
    public class Frm财务管理 : FrmJjHub
    {
        /// <summary>
        /// The argument string passed to the form is the third entry of each triple.
        /// </summary>
        public Frm财务管理() : base("财务管理",
            "收入帐", "SoltaRo.Dzwgl.RecordBrowseForm", "R",
            "支出帐", "SoltaRo.Dzwgl.RecordBrowseForm", "Z",
            "入库复式统计", "SoltaRo.Dzwgl.StatementDetailForm", "RK",
            "出库复式统计", "SoltaRo.Dzwgl.StatementDetailForm", "CK",
            "收支统计查询", "SoltaRo.Dzwgl.FrmRszwQuery", "RS-ZY")
        {
        }
    }
}
