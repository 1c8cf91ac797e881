using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ClassSySet;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// 背景设置: the company title's font and colours, the panels' colour and the places of the
    /// title and the navigation panel. OK saves them in SY_SET's '使用单位设置' row (the columns
    /// named by strFiel: name, value) and shows them at once.
    /// </summary>
    public class FrmDwShowSet : Form
    {
        public const string DwSetName = "使用单位设置";
        private readonly Panel[] _panels;
        private readonly TextShadow _textShadow;
        private readonly string[] _strFiel;
        private DataRow _drSySet;
        private readonly string _strDw;
        private readonly string[] _strLr;
        private readonly NumericUpDown _numTop;
        private readonly NumericUpDown _numDhTop;

        public FrmDwShowSet(Panel[] panels, TextShadow textShadow, string[] strFiel, DataRow drSySet, string strDw)
        {
            _panels = panels;
            _textShadow = textShadow;
            _strFiel = strFiel;
            _drSySet = drSySet;
            _strDw = strDw;
            // The value column holds a comma-separated list. The indexes used here are 0 font
            // name, 1 size in pixels, 2 style, 3 title colour, 4 panel colour, 5 title top and 9
            // navigation top; the others are kept as they are.
            string[] lr = drSySet == null ? new string[0] : drSySet[strFiel[1]].ToString().Split(',');
            // With fewer than ten parts, a copy of DwDefault is used, so the edits below never
            // change the shared default.
            _strLr = lr.Length >= 10 ? lr : (string[])ZnGeneral.DwDefault.Clone();
            Text = "背景设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 170);
            var font = new Button { Name = "ButFont", Text = "标题字体…", Location = new Point(12, 12), Width = 130 };
            var color = new Button { Name = "ButColor", Text = "标题颜色…", Location = new Point(158, 12), Width = 130 };
            var back = new Button { Name = "ButBack", Text = "背景颜色…", Location = new Point(12, 44), Width = 130 };
            Controls.Add(new Label { Text = "标题位置", Location = new Point(12, 82), AutoSize = true });
            _numTop = new NumericUpDown { Name = "NumTop", Location = new Point(90, 80), Maximum = 2000, Value = Math.Max(0, _strLr[5].GetValueInt()) };
            Controls.Add(new Label { Text = "导航位置", Location = new Point(12, 110), AutoSize = true });
            _numDhTop = new NumericUpDown { Name = "NumDhTop", Location = new Point(90, 108), Maximum = 2000, Value = Math.Max(0, _strLr[9].GetValueInt()) };
            var ok = new Button { Name = "ButOk", Text = "确定", Location = new Point(132, 138) };
            var cancel = new Button { Name = "ButCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(213, 138) };
            font.Click += (s, e) => PickFont();
            color.Click += (s, e) => PickColor(3);
            back.Click += (s, e) => PickColor(4);
            ok.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { font, color, back, _numTop, _numDhTop, ok, cancel });
            CancelButton = cancel;
        }

        private void PickFont()
        {
            // The size is stored in pixels and raised to at least 1, since a Font needs a positive
            // size.
            using (var dlg = new FontDialog { Font = new Font(_strLr[0], Math.Max(1, _strLr[1].GetValueInt()), (FontStyle)_strLr[2].GetValueInt(), GraphicsUnit.Pixel) })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                _strLr[0] = dlg.Font.Name;
                // The dialog's points are stored as pixels at 96 per inch: 12 pt becomes 16 px.
                _strLr[1] = ((int)Math.Round(dlg.Font.SizeInPoints * 96 / 72)).ToString();
                _strLr[2] = ((int)dlg.Font.Style).ToString();
            }
        }

        private void PickColor(int i)
        {
            // A colour is stored as its ARGB integer, alpha included.
            using (var dlg = new ColorDialog { Color = Color.FromArgb(_strLr[i].GetValueInt()) })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) _strLr[i] = dlg.Color.ToArgb().ToString();
            }
        }

        /// <summary>The settings as saved: the ten values joined by commas.</summary>
        public string StrLr => string.Join(",", _strLr);

        private void Save()
        {
            // The spinner values go into the list only on OK.
            _strLr[5] = ((int)_numTop.Value).ToString();
            _strLr[9] = ((int)_numDhTop.Value).ToString();
            var sql = new RunSqlCommon();
            string update = string.Format("update SY_SET set {0}=@p0 where {1}=@p1", _strFiel[1], _strFiel[0]);
            // @p0 is the list and @p1 the setting name. The update runs first, and an insert
            // follows only when no row matched. The insert lists @p1 first so the name column gets
            // DwSetName.
            if (sql.ExecuteNonQuery(update, StrLr, DwSetName) == 0)
            {
                sql.ExecuteNonQuery(string.Format("insert into SY_SET ({0}, {1}) values (@p1, @p0)", _strFiel[0], _strFiel[1]), StrLr, DwSetName);
            }
            // The cached SY_SET table is kept in step with the database, so later reads see the
            // setting without reloading.
            if (_drSySet == null)
            {
                _drSySet = SySetClass._dtSySet.NewRow();
                _drSySet[_strFiel[0]] = DwSetName;
                SySetClass._dtSySet.Rows.Add(_drSySet);
            }
            _drSySet[_strFiel[1]] = StrLr;
            ZnGeneral.DwTextShow(_panels, _strLr, _textShadow, _strDw);
            // Setting DialogResult closes the dialog when it is shown modally.
            DialogResult = DialogResult.OK;
        }
    }
}
