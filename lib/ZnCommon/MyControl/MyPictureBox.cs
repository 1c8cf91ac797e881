using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A picture field of an edit form. RunPicName is the picture's file name as the record keeps
    /// it; the picture is shown as the background image. A double-click chooses another file.
    /// </summary>
    public class MyPictureBox : PictureBox
    {
        private string _runPicName = "";

        /// <summary>The picture file: a full path or a path under the program folder; "" for none.</summary>
        public string RunPicName
        {
            get { return _runPicName; }
            set
            {
                _runPicName = value ?? "";
                ShowPicture();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            using (var dlg = new OpenFileDialog { Title = "选择图片", Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    RunPicName = dlg.FileName;
                }
            }
        }

        private void ShowPicture()
        {
            Image old = BackgroundImage;
            BackgroundImage = null;
            old?.Dispose();
            if (_runPicName.Trim() == "") return;
            string path = Path.IsPathRooted(_runPicName) ? _runPicName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _runPicName);
            if (!File.Exists(path)) return;
            // Read through a copy, so the file is not held open while it is shown.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var img = Image.FromStream(fs))
            {
                BackgroundImage = new Bitmap(img);
            }
        }
    }
}
