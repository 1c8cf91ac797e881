namespace Inventory.Pos
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;

    public partial class FrmPosXsQuery
    {
        private IContainer components = null;
        private Timer timer1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmPosXsQuery));
            timer1 = new Timer(components);
            myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).BeginInit();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "10,1,0,0,0,100,Columns:";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.FocusRect = FocusRectEnum.None;
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcrossOut;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveAcross;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            myC1FlexGrid1.Location = new Point(0, 0);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 10;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(768, 446);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 1;
            // 
            // FrmPosXsQuery
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(768, 446);
            Controls.Add(myC1FlexGrid1);
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            KeyPreview = true;
            Name = "FrmPosXsQuery";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += FrmPosXsQueryLoad;
            ((System.ComponentModel.ISupportInitialize)(myC1FlexGrid1)).EndInit();
            ResumeLayout(false);
        }
    }
}
