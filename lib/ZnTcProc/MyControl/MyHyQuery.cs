using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnTcProc.MyControl
{
    /// <summary>
    /// The member box of the member dialogs: the user looks a member up by code, card or name
    /// (myGridQuery1 over the member table hyxxb) and the boxes show the member's code, name,
    /// card, level and kind. RunDrHyxxb is the member row shown; setting it fills the boxes.
    /// </summary>
    public class MyHyQuery : UserControl
    {
        private DataRow _drHyxxb;

        public MyHyQuery()
        {
            myGridQuery1 = new MyGridQuery { Name = "myGridQuery1", MyStrTable = "hyxxb", MyShowFiel = "bm,kahao,xm,dh", MyCaption = "会员" };
            TxtBm = Box("TxtBm");
            TxtXm = Box("TxtXm");
            TxtKh = Box("TxtKh");
            TxtJb = Box("TxtJb");
            TxtLx = Box("TxtLx");
            TxtCs = Box("TxtCs");
            string[] captions = { "查找", "编码", "姓名", "卡号", "级别", "类型", "次数" };
            Control[] boxes = { myGridQuery1, TxtBm, TxtXm, TxtKh, TxtJb, TxtLx, TxtCs };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], AutoSize = true, Location = new Point(4, 6 + i * 25) });
                boxes[i].Location = new Point(50, 3 + i * 25);
                boxes[i].Size = new Size(200, 21);
                Controls.Add(boxes[i]);
            }
            Size = new Size(393, 192);
            myGridQuery1.Picked += (s, e) => RunDrHyxxb = myGridQuery1.RunDr;
        }

        private static MyTextBox Box(string name)
        {
            return new MyTextBox { Name = name, ReadOnly = true };
        }

        public MyGridQuery myGridQuery1 { get; }
        public MyTextBox TxtBm { get; }
        public MyTextBox TxtXm { get; }
        public MyTextBox TxtKh { get; }
        public MyTextBox TxtJb { get; }
        public MyTextBox TxtLx { get; }
        public MyTextBox TxtCs { get; }

        /// <summary>The member shown; null clears the boxes.</summary>
        public DataRow RunDrHyxxb
        {
            get { return _drHyxxb; }
            set
            {
                _drHyxxb = value;
                TxtBm.Text = Field(value, "bm");
                TxtXm.Text = Field(value, "xm");
                TxtKh.Text = Field(value, "kahao");
                TxtJb.Text = Field(value, "jb");
                TxtLx.Text = Field(value, "lx");
            }
        }

        private static string Field(DataRow dr, string name)
        {
            return dr != null && dr.Table.Columns.Contains(name) ? dr[name].ToString().Trim() : "";
        }
    }
}
