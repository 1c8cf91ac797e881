using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace ZnTcProc.D系统设置
{
    /// <summary>
    /// The staff list (员工浏览): code, name, phone and enabled flag of each staff member
    /// (t_JxcMeltavex_YgZb), edited in the list: add, delete and save.
    /// </summary>
    public class Frm员工浏览 : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DataGridView _dgv;
        private DataTable _dt;

        public Frm员工浏览()
        {
            Text = "员工浏览";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ClientSize = new Size(520, 400);
            var tool = new ToolStrip { Name = "toolStrip1" };
            var add = new ToolStripButton { Name = "ButAdd", Text = "新增(&A)" };
            var del = new ToolStripButton { Name = "ButDel", Text = "删除(&D)" };
            var save = new ToolStripButton { Name = "ButSave", Text = "保存(&S)" };
            var exit = new ToolStripButton { Name = "ButExit", Text = "退出(&X)" };
            tool.Items.AddRange(new ToolStripItem[] { add, del, save, new ToolStripSeparator(), exit });
            _dgv = new DataGridView
            {
                Name = "DgvYg",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect
            };
            _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "编码", DataPropertyName = "编码", HeaderText = "编码", Width = 90 });
            _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "名称", DataPropertyName = "名称", HeaderText = "姓名", Width = 120 });
            _dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "电话", DataPropertyName = "电话", HeaderText = "电话", Width = 130 });
            _dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "启用", DataPropertyName = "启用", HeaderText = "启用", Width = 50, TrueValue = (short)1, FalseValue = (short)0 });
            _dgv.DataError += (s, e) => e.Cancel = true;
            Controls.Add(_dgv);
            Controls.Add(tool);
            add.Click += ButAddClick;
            del.Click += ButDelClick;
            save.Click += ButSaveClick;
            exit.Click += (s, e) => Close();
            Load += (s, e) => DataRef();
            FormClosing += FrmFormClosing;
        }

        private void DataRef()
        {
            _dt = _runsqlcommon.GetDataTableSql("select ZnId, 编码, 名称, 电话, 启用 from t_JxcMeltavex_YgZb where IsDel=0 order by 编码", "t_JxcMeltavex_YgZb");
            _dgv.DataSource = _dt;
        }

        private void ButAddClick(object sender, EventArgs e)
        {
            string last = "";
            foreach (DataRow dr in _dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                string bm = dr["编码"].ToString().Trim();
                if (bm.Length > last.Length || bm.Length == last.Length && string.CompareOrdinal(bm, last) > 0) last = bm;
            }
            DataRow row = _dt.NewRow();
            row["编码"] = last == "" ? "001" : ZnCommon.ZnClass.ZnGeneral.StrAdder1(last);
            row["名称"] = "";
            row["启用"] = (short)1;
            _dt.Rows.Add(row);
            _dgv.CurrentCell = _dgv.Rows[_dgv.Rows.Count - 1].Cells["名称"];
            _dgv.BeginEdit(true);
        }

        private void ButDelClick(object sender, EventArgs e)
        {
            if (_dgv.CurrentRow == null) return;
            var drv = _dgv.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null || !string.Format("确定要删除员工【{0}】吗？", drv["名称"]).MessageOKCancel()) return;
            drv.Row.Delete();
        }

        private void ButSaveClick(object sender, EventArgs e)
        {
            _dgv.EndEdit();
            BindingContext[_dt].EndCurrentEdit();
            foreach (DataRow dr in _dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["名称"].ToString().Trim() == "")
                {
                    "员工姓名不能为空！".Message();
                    return;
                }
            }
            _runsqlcommon.RunUpData(ref _dt, "t_JxcMeltavex_YgZb");
            DataRef();
            "保存成功！".Message();
        }

        private void FrmFormClosing(object sender, FormClosingEventArgs e)
        {
            _dgv.EndEdit();
            if (_dt != null && _dt.GetChanges() != null && !"数据已经修改但尚未保存，确定要退出吗？".MessageOKCancel()) e.Cancel = true;
        }
    }
}
