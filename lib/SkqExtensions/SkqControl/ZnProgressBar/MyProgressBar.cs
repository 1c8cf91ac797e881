using System;
using System.Drawing;
using System.Windows.Forms;

namespace SkqExtensions.SkqControl.ZnProgressBar
{
    /// <summary>
    /// Progress of a long run: a small window with a bar, shown at the first PtValue and closed
    /// when the value reaches 100.
    /// </summary>
    public class MyProgressBar
    {
        private readonly ProgressBar _bar;
        private readonly Label _label;

        public MyProgressBar()
        {
            Fpb = new Form
            {
                Name = "FrmProgressBar",
                Text = "正在处理",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(320, 58),
            };
            _label = new Label { Name = "LabTs", Location = new Point(12, 8), Size = new Size(296, 16), Text = "0%" };
            _bar = new ProgressBar { Name = "ProgressBar1", Location = new Point(12, 28), Size = new Size(296, 20), Minimum = 0, Maximum = 100 };
            Fpb.Controls.Add(_label);
            Fpb.Controls.Add(_bar);
        }

        /// <summary>The window that shows the bar.</summary>
        public Form Fpb { get; }

        /// <summary>Shows the percentage done (0-100); at 100 the window closes.</summary>
        public void PtValue(int value)
        {
            if (Fpb.IsDisposed) return;
            int v = Math.Max(0, Math.Min(100, value));
            if (!Fpb.Visible) Fpb.Show();
            _bar.Value = v;
            _label.Text = v + "%";
            Fpb.Refresh();
            Application.DoEvents();
            // Mono refuses Close while a modal dialog that doesn't own the window is the active
            // one (the checkout's, under a window manager): disposing takes the window down.
            if (v >= 100) Fpb.Dispose();
        }
    }
}
