using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// A pick box: the user types part of a value and presses Enter or the button; the rows of
    /// MyDtGrid (or, while that is null, of table MyStrTable under MyWhere) holding the text in
    /// one of the fields MyShowFiel names are listed, one is picked (at once when only one
    /// matches), RunDr is that row and the box shows its first field. MyGridCs is the list's
    /// settings key and MyCaption its title.
    /// </summary>
    public class MyGridQuery : UserControl
    {
        public MyGridQuery()
        {
            myTextBox1 = new MyTextBox { Name = "myTextBox1", Location = new Point(0, 0), Size = new Size(90, 21) };
            ButSel = new Button { Name = "ButSel", Text = "...", Size = new Size(24, 21), Dock = DockStyle.Right };
            Controls.Add(myTextBox1);
            Controls.Add(ButSel);
            Size = new Size(117, 21);
            myTextBox1.Dock = DockStyle.Fill;
            myTextBox1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            ButSel.Click += (s, e) => Pick();
        }

        public MyTextBox myTextBox1 { get; }
        public Button ButSel { get; }
        public string MyCaption { get; set; }
        public DataTable MyDtGrid { get; set; }
        public string MyGridCs { get; set; }
        public int MyHeight { get; set; }
        public int MyWidth { get; set; }
        public string MyShowFiel { get; set; }
        public string MyStrTable { get; set; }
        public string MyWhere { get; set; }
        public DataRow RunDr { get; set; }

        /// <summary>Raised when a row is picked.</summary>
        public event EventHandler Picked;

        private void Pick()
        {
            DataTable dt = MyDtGrid;
            if (dt == null)
            {
                if (string.IsNullOrEmpty(MyStrTable)) return;
                dt = MySql.GetDataTable("*", MyStrTable, MyWhere ?? "");
            }
            string[] fields = (MyShowFiel ?? "").Split(',').Select(x => x.Trim()).Where(x => dt.Columns.Contains(x)).ToArray();
            if (fields.Length == 0) fields = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            string text = myTextBox1.Text.Trim();
            DataRow[] rows = dt.Rows.Cast<DataRow>().Where(r => text == "" || fields.Any(f => r[f].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
            DataRow row = rows.Length == 1 ? rows[0] : rows.Length > 1 ? Choose(rows, fields) : null;
            if (row == null) return;
            RunDr = row;
            myTextBox1.Text = row[fields[0]].ToString().Trim();
            Picked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lists the rows and returns the one chosen (double-click or Enter), or null.</summary>
        private DataRow Choose(DataRow[] rows, string[] fields)
        {
            using (var form = new Form { Text = MyCaption ?? "", StartPosition = FormStartPosition.CenterParent, Size = new Size(MyWidth > 0 ? MyWidth : 480, MyHeight > 0 ? MyHeight : 320) })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                foreach (string f in fields) grid.Columns.Add(f, f);
                foreach (DataRow r in rows) grid.Rows.Add(fields.Select(f => r[f]).ToArray());
                form.Controls.Add(grid);
                DataRow chosen = null;
                Action ok = () => { if (grid.CurrentRow != null) { chosen = rows[grid.CurrentRow.Index]; form.DialogResult = DialogResult.OK; } };
                grid.CellDoubleClick += (s, e) => ok();
                grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ok(); } };
                form.ShowDialog();
                return chosen;
            }
        }
    }

    /// <summary>A number spinner.</summary>
    public class MyNumericUpDown : NumericUpDown
    {
    }
}
