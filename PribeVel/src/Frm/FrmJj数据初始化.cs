/*
 * A dialog that erases the data in the table groups the user ticks. The start button asks for
 * confirmation, then passes each ticked group's comma-separated table names to DelData. DelData
 * splits that string and hands each name to the shared RunSqlCommon instance's RunDataDel. The
 * return button only closes the form.
 */
using System;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace PribeVel.Frm
{
    public partial class FrmJj数据初始化 : Form
    {
        /// <summary>
        /// One instance, created with the form, serves every RunDataDel call the form makes.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        public FrmJj数据初始化()
        {
            InitializeComponent();
        }

        private void Frm数据初始化Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, each ticked group is cleared on its own, in the order below, and
        /// tables within a group go left to right. The success message appears whenever this method
        /// finishes, even when no box is ticked.
        /// </summary>
        private void B开始初始化_Click(object sender, EventArgs e)
        {
            // Choosing Cancel returns before any table is touched.
            if (!SkqExtensions.SkqMess.MessageOKCancel("初始化将清除所选各项的全部数据，确定吗？"))
            {
                return;
            }
            //商品基本信息
            if (c商品基本信息.Checked == true)
            {
                DelData("JC_YPXXB");
            }
            //报溢报损
            if (c报损报溢表.Checked == true)
            {
                DelData("BS_MX,BS_ZB,BY_MX,BY_ZB");
            }
            //如果采购入库
            if (c入库表.Checked == true)
            {
                DelData("RK_MX,RK_ZB,RT_MX,RT_ZB");
            }
           
            if (c领货出库表.Checked == true)
            {
                DelData("CK_MX,CK_ZB,CT_MX,CT_ZB");
            }
            //调拨
            if (c调拨单.Checked == true)
            {
                DelData("DB_MX,DB_ZB");
            }
            //盘点
            if (c盘点表.Checked == true)
            {
                DelData("PD_MX");
            }
            if (c库存表.Checked == true)
            {
                DelData("KC_KCDTB");
            }
            //前台销售
            if (c前台销售.Checked == true)
            {
                // A single box can stand for many tables; these six names are each deleted
                // separately by DelData.
                DelData("CL_ZDHB,HY_GDMX,HY_GDZB,HY_MX,HY_YD,HY_ZB");
            }
            //收款付款单
            if (c收款付款单.Checked == true)
            {
                DelData("ZW_FKDMX,ZW_SKDMX");
            }
            //交班表
            if (c交班表.Checked == true)
            {
                DelData("ZW_JBB");
            }
            //现金日记账
            if (c现金日记账.Checked == true)
            {
                DelData("ZW_XJRJZ");
            }
            SkqExtensions.SkqMess.Message("数据初始化成功!");
        }
        private void DelData(string strName)
        {
            // Example: "BS_MX, BS_ZB," loses its space and splits into "BS_MX", "BS_ZB" and "",
            // and the empty entry is skipped below.
            var ss = strName.Replace(" ", "").Split(',');
            foreach (string s in ss)
            {
                if (!String.IsNullOrEmpty(s))
                {
                    // If RunDataDel throws, the exception leaves this loop, so later tables and
                    // groups are not cleared and the success message is not shown.
                    _runsqlcommon.RunDataDel(s, null);
                }
            }
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            // Closing deletes nothing; only the start button clears data.
            Close();
        }

    }
}
