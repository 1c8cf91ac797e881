using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A date-range box of the report forms: a caption (StrRq) and a box whose Value is a period
    /// word (今天, 本周, 本月 ...), a date "2012-04-05" or a range "2016-04-01～2016-04-30", which
    /// ZnGeneral.GetQzrq turns into the query's date condition. The period words are in its list;
    /// a date or range is typed.
    /// </summary>
    public class MyDateTime10 : UserControl
    {
        /// <summary>The period words offered in the list.</summary>
        public static readonly string[] Periods = { "今天", "昨天", "本周", "上周", "本月", "上月", "本季", "本年", "上年" };

        private readonly Label _label;
        private readonly ComboBox _box;

        public MyDateTime10()
        {
            _label = new Label { Name = "LabRq", Text = "日期", AutoSize = true, Location = new Point(0, 6), BackColor = Color.Transparent };
            _box = new ComboBox { Name = "TxtRq", DropDownStyle = ComboBoxStyle.DropDown, Location = new Point(40, 2), Size = new Size(170, 20) };
            _box.Items.AddRange(Periods);
            Controls.Add(_box); // in front: a caption wider than its share runs under the box
            Controls.Add(_label);
            Size = new Size(214, 26);
        }

        /// <summary>The caption before the box.</summary>
        public string StrRq
        {
            get { return _label.Text; }
            set
            {
                _label.Text = value ?? "";
                PerformLayout();
            }
        }

        /// <summary>The caption before the box (the same as StrRq).</summary>
        public string MyCatpionText
        {
            get { return StrRq; }
            set { StrRq = value; }
        }

        /// <summary>The chosen period, date or range as text.</summary>
        public string Value
        {
            get { return _box.Text.Trim(); }
            set { _box.Text = value ?? ""; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // the caption takes at most half the width, so the box stays inside the control
            int left = _label.Text == "" ? 0 : System.Math.Min(_label.PreferredWidth + 4, ClientSize.Width / 2);
            _label.Location = new Point(0, (ClientSize.Height - _label.PreferredHeight) / 2);
            _box.SetBounds(left, (ClientSize.Height - _box.Height) / 2, System.Math.Max(40, ClientSize.Width - left), _box.Height);
        }
    }
}
