/*
 * Shows a fixed-size window with four setting entries in two groups. Clicking an entry picks the
 * action by the entry's text. Three entries open an editor as a modal dialog and dispose it once
 * it closes. The warehouse entry instead calls JxcMyCommon.SetDict.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnCommon;
using ZnCommon.ZnClass;
using ZnTcProc.MyClass;
namespace SoltaRo.Meltavex
{
    public class FrmJxcSysTemSet : Form
    {
        private IContainer components;
        private ImageList imageList1;
        private ListView listView1;

        public FrmJxcSysTemSet()
        {

            InitializeComponent();
        }

        private void FrmJxcSysTemSetLoad(object sender, EventArgs e)
        {
            
        }

        private void ListView1MouseClick(object sender, MouseEventArgs e)
        {
            if (listView1.SelectedIndices.Count > 0)
            {
                // The case labels must match the item texts set in InitializeComponent exactly.
                // Unmatched text falls through and nothing happens.
                switch (listView1.SelectedItems[0].Text)
                {
                    // The 1=2 condition matches no row, so the call supplies the ypxxb columns for
                    // NewRow without loading any data.
                    case "商品信息" :
                        // A new card in add mode; its table and add marker come from the hidden string table.
                        FrmYpxxbEdit fmherb = new FrmYpxxbEdit(MySql.GetDataTable("*", "ypxxb", "1=2").NewRow(), StringTable.StringTable.GetString(5754));
                        fmherb.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so each
                        // case releases its own dialog.
                        fmherb.Dispose();
                        break;
                    case "仓库信息" :
                        // Warehouses are the dictionary V_SY_CK.
                        JxcMyCommon.SetDict(new MyComboBox(), (int)GridDict.V_SY_CK);
                        break;
                    case "经手人信息" :
                        FrmYgBrow fmygb = new FrmYgBrow();
                        fmygb.ShowDialog();
                        fmygb.Dispose();
                        break;
                    case "系统设置":
                        FrmSysSet fmjxcsz = new FrmSysSet();
                        fmjxcsz.ShowDialog();
                        fmjxcsz.Dispose();
                        break;
                }
            }
        }

        #region Windows Form Designer generated code

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the icons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxcSysTemSet));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("基础资料维护", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("系统设置", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("商品信息", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("仓库信息", 0);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("经手人信息", 0);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("系统设置", 0);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "生意图标.gif");
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "基础资料维护";
            listViewGroup1.Name = "基础资料维护";
            listViewGroup2.Header = "系统设置";
            listViewGroup2.Name = "系统设置";
            this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup1;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup1;
            listViewItem4.Group = listViewGroup2;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(393, 296);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListView1MouseClick);
            // 
            // FrmJxcSysTemSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(393, 296);
            this.Controls.Add(this.listView1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(409, 335);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(409, 335);
            this.Name = "FrmJxcSysTemSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FrmJxcSysTemSetLoad);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
