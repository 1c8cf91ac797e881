using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System;

namespace PribeVel.Frm
{
    partial class FrmJj系统设置
    {
        /// <summary>
        ///  必需的设计器变量。
        /// </summary>

        private IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJj系统设置));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.B五笔拼音码设置 = new DevComponents.DotNetBar.ButtonX();
            this.B数据初始化 = new DevComponents.DotNetBar.ButtonX();
            this.B单位员工设置 = new DevComponents.DotNetBar.ButtonX();
            this.B使用单位设置 = new DevComponents.DotNetBar.ButtonX();
            this.B操作员及权限设置 = new DevComponents.DotNetBar.ButtonX();
            this.B客户设置 = new DevComponents.DotNetBar.ButtonX();
            this.B商品设置 = new DevComponents.DotNetBar.ButtonX();
            this.B仓库设置 = new DevComponents.DotNetBar.ButtonX();
            this.B供货商设置 = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.B五笔拼音码设置);
            this.panelEx1.Controls.Add(this.B数据初始化);
            this.panelEx1.Controls.Add(this.B单位员工设置);
            this.panelEx1.Controls.Add(this.B使用单位设置);
            this.panelEx1.Controls.Add(this.B操作员及权限设置);
            this.panelEx1.Controls.Add(this.B客户设置);
            this.panelEx1.Controls.Add(this.B商品设置);
            this.panelEx1.Controls.Add(this.B仓库设置);
            this.panelEx1.Controls.Add(this.B供货商设置);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(359, 261);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // B五笔拼音码设置
            // 
            this.B五笔拼音码设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B五笔拼音码设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B五笔拼音码设置.Image = global::PribeVel.Properties.Resources.a09515;
            this.B五笔拼音码设置.Location = new System.Drawing.Point(42, 72);
            this.B五笔拼音码设置.Name = "B五笔拼音码设置";
            this.B五笔拼音码设置.Size = new System.Drawing.Size(135, 30);
            this.B五笔拼音码设置.TabIndex = 20;
            this.B五笔拼音码设置.Text = "五笔拼音码设置";
            this.B五笔拼音码设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.B五笔拼音码设置.Click += new System.EventHandler(this.B五笔拼音码设置_Click);
            // 
            // B数据初始化
            // 
            this.B数据初始化.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B数据初始化.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B数据初始化.Image = global::PribeVel.Properties.Resources.a07259;
            this.B数据初始化.Location = new System.Drawing.Point(42, 204);
            this.B数据初始化.Name = "B数据初始化";
            this.B数据初始化.Size = new System.Drawing.Size(135, 30);
            this.B数据初始化.TabIndex = 19;
            this.B数据初始化.Text = "数据初始化";
            this.B数据初始化.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.B数据初始化.Click += new System.EventHandler(this.B数据初始化_Click);
            // 
            // B单位员工设置
            // 
            this.B单位员工设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B单位员工设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B单位员工设置.Image = global::PribeVel.Properties.Resources.a09515;
            this.B单位员工设置.Location = new System.Drawing.Point(193, 72);
            this.B单位员工设置.Name = "B单位员工设置";
            this.B单位员工设置.Size = new System.Drawing.Size(135, 30);
            this.B单位员工设置.TabIndex = 18;
            this.B单位员工设置.Text = "单位员工设置";
            this.B单位员工设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.B单位员工设置.Click += new System.EventHandler(this.B单位员工设置_Click);
            // 
            // B使用单位设置
            // 
            this.B使用单位设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B使用单位设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B使用单位设置.Image = global::PribeVel.Properties.Resources.a09515;
            this.B使用单位设置.Location = new System.Drawing.Point(193, 28);
            this.B使用单位设置.Name = "B使用单位设置";
            this.B使用单位设置.Size = new System.Drawing.Size(135, 30);
            this.B使用单位设置.TabIndex = 17;
            this.B使用单位设置.Text = "使用单位设置";
            this.B使用单位设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.B使用单位设置.Click += new System.EventHandler(this.B使用单位设置_Click);
            // 
            // B操作员及权限设置
            // 
            this.B操作员及权限设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B操作员及权限设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B操作员及权限设置.Image = global::PribeVel.Properties.Resources.a09515;
            this.B操作员及权限设置.Location = new System.Drawing.Point(42, 28);
            this.B操作员及权限设置.Name = "B操作员及权限设置";
            this.B操作员及权限设置.Size = new System.Drawing.Size(135, 30);
            this.B操作员及权限设置.TabIndex = 16;
            this.B操作员及权限设置.Text = "操作员及权限设置";
            this.B操作员及权限设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.B操作员及权限设置.Click += new System.EventHandler(this.B操作员设置_Click);
            // 
            // B客户设置
            // 
            this.B客户设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B客户设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B客户设置.Image = global::PribeVel.Properties.Resources.a07493;
            this.B客户设置.Location = new System.Drawing.Point(42, 160);
            this.B客户设置.Name = "B客户设置";
            this.B客户设置.Size = new System.Drawing.Size(135, 30);
            this.B客户设置.TabIndex = 13;
            this.B客户设置.Text = "客户设置";
            this.B客户设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;

            this.B客户设置.Click += new System.EventHandler(this.B客户设置_Click);
            // 
            // B商品设置
            // 
            this.B商品设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B商品设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B商品设置.Image = global::PribeVel.Properties.Resources.a07493;
            this.B商品设置.Location = new System.Drawing.Point(42, 116);
            this.B商品设置.Name = "B商品设置";
            this.B商品设置.Size = new System.Drawing.Size(135, 30);
            this.B商品设置.TabIndex = 12;
            this.B商品设置.Text = "商品设置";
            this.B商品设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;

            this.B商品设置.Click += new System.EventHandler(this.B商品设置_Click);
            // 
            // B仓库设置
            // 
            this.B仓库设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B仓库设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B仓库设置.Image = global::PribeVel.Properties.Resources.a07493;
            this.B仓库设置.Location = new System.Drawing.Point(193, 160);
            this.B仓库设置.Name = "B仓库设置";
            this.B仓库设置.Size = new System.Drawing.Size(135, 30);
            this.B仓库设置.TabIndex = 11;
            this.B仓库设置.Text = "仓库设置";
            this.B仓库设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;

            this.B仓库设置.Click += new System.EventHandler(this.B仓库设置_Click);
            // 
            // B供货商设置
            // 
            this.B供货商设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.B供货商设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.B供货商设置.Image = global::PribeVel.Properties.Resources.a07493;
            this.B供货商设置.Location = new System.Drawing.Point(193, 116);
            this.B供货商设置.Name = "B供货商设置";
            this.B供货商设置.Size = new System.Drawing.Size(135, 30);
            this.B供货商设置.TabIndex = 9;
            this.B供货商设置.Text = "供货商设置";
            this.B供货商设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;

            this.B供货商设置.Click += new System.EventHandler(this.B供货商设置_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(334, 54);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(39, 23);
            this.textBox1.TabIndex = 15;
            
            // 
            // FrmJj系统设置
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(359, 261);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(375, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 300);
            this.Name = "FrmJj系统设置";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.Frm系统设置Load);
            this.Shown += new System.EventHandler(this.Frm系统设置Shown);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PanelEx panelEx1;
        private System.Windows.Forms.TextBox textBox1;
        private ButtonX B数据初始化;
        private ButtonX B单位员工设置;
        private ButtonX B使用单位设置;
        private ButtonX B操作员及权限设置;
        private ButtonX B客户设置;
        private ButtonX B商品设置;
        private ButtonX B仓库设置;
        private ButtonX B供货商设置;
        private ButtonX B五笔拼音码设置;
    }
}
