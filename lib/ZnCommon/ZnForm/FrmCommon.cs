using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnDataBare;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    /// <summary>数据维护器: any table's rows, to add, change and delete, saved together.</summary>
    public class FrmCommon : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        protected readonly ComboBox CmbTable;
        protected readonly DataGridView Grid;
        private DataTable _dt;

        public FrmCommon() : this(null)
        {
        }

        /// <summary>With a table named, the form keeps to that table.</summary>
        protected FrmCommon(string strTable)
        {
            Text = "数据维护器";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 480);
            CmbTable = new ComboBox { Name = "CmbTable", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 260 };
            var save = new Button { Name = "ButSave", Text = "保存", Location = new Point(592, 10) };
            var exit = new Button { Name = "ButExit", Text = "返回", DialogResult = DialogResult.Cancel, Location = new Point(673, 10) };
            Grid = new DataGridView
            {
                Name = "Grid",
                Location = new Point(12, 44),
                Size = new Size(736, 424),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            save.Anchor = exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Controls.AddRange(new Control[] { CmbTable, save, exit, Grid });
            CancelButton = exit;
            if (strTable == null)
            {
                // The first column of each returned row is the table name.
                foreach (DataRow dr in new DataBr().GetTables().Rows) CmbTable.Items.Add(dr[0].ToString());
            }
            else
            {
                CmbTable.Items.Add(strTable);
                CmbTable.Enabled = false;
            }
            CmbTable.SelectedIndexChanged += (s, e) => LoadTable();
            save.Click += (s, e) => Save();
            // The handler is wired first, so the fixed table loads at once. From the list, nothing
            // loads until a table is picked.
            if (strTable != null) CmbTable.SelectedIndex = 0;
        }

        private void LoadTable()
        {
            string table = CmbTable.SelectedItem.ToString();
            _dt = _runsqlcommon.GetDataTableSql("select * from " + table, table);
            Grid.DataSource = _dt;
        }

        private void Save()
        {
            if (_dt == null) return;
            // Pending cell and row edits are committed to _dt first; otherwise the last edit would
            // not be saved.
            Grid.EndEdit();
            BindingContext[_dt].EndCurrentEdit();
            // the grid's new line, left empty, is no row to save
            foreach (DataRow dr in _dt.Select("", "", DataViewRowState.Added))
            {
                // Removing during the loop is fine because Select returns an array.
                if (dr.ItemArray.All(v => v == DBNull.Value)) _dt.Rows.Remove(dr);
            }
            try
            {
                _runsqlcommon.RunUpData(ref _dt, _dt.TableName);
                "保存成功!".Message();
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the form stays open with its edits.
                ex.Message.Message();
            }
        }
    }

    /// <summary>五笔拼音码设置: the input codes of the Chinese characters (PYWB: HZ the character, PY its pinyin initial, WB its wubi code).</summary>
    public class FrmPyWbBrow : FrmCommon
    {
        public FrmPyWbBrow() : base("PYWB")
        {
            Text = "五笔拼音码设置";
        }
    }
}
