/*
 * Edits or adds one member row in a modal dialog. Each column in Fields gets a label and a text
 * box filled from the row passed in. Saving first requires a code and a name. It then inserts into
 * POS_HYXXB ("AddRow") or updates it by code, with each box's text bound to @p0..@p8 by its index.
 * Next it reads the member back from the table named like the row's DataTable and copies the
 * matching columns into the row. A detached row is added to its table, and the row's changes are
 * accepted so the list shows it as saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 会员资料: adds ("AddRow") or edits ("EditRow") a member of the member list (FrmHyglBrow):
    /// code, name, card, password, level, kind, phone, address and remark. The member is stored in
    /// POS_HYXXB; a new member's row joins the list's table. The balances and points change only
    /// through top-ups, payments and cash-outs.
    /// </summary>
    public class FrmHyglEdit : Form
    {
        private static readonly string[] Fields = { "bm", "xm", "kahao", "kouling", "jb", "lx", "dh", "dz", "bz" };
        private static readonly string[] Captions = { "会员编号", "姓名", "卡号", "密码", "级别", "类型", "电话", "地址", "备注" };
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DataRow _drMain;
        private readonly string _strAe;
        /// <summary>
        /// One box per entry of Fields, at the same index.
        /// </summary>
        private readonly TextBox[] _boxes = new TextBox[Fields.Length];

        public FrmHyglEdit(DataRow drMain, string strAe)
        {
            _drMain = drMain;
            _strAe = strAe;
            // Any strAe other than "AddRow" is treated as an edit.
            Text = strAe == "AddRow" ? "新增会员" : "修改会员";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Height grows 28 per field: 9 fields give 40 + 252 = 292.
            ClientSize = new Size(330, 40 + Fields.Length * 28);
            for (int i = 0; i < Fields.Length; i++)
            {
                Controls.Add(new Label { Text = Captions[i], AutoSize = true, Location = new Point(12, 15 + i * 28) });
                // drMain must hold every column in Fields, and each box starts with the trimmed
                // text of its column.
                _boxes[i] = new TextBox { Name = "Txt" + Fields[i], Location = new Point(90, 12 + i * 28), Width = 225, Text = drMain[Fields[i]].ToString().Trim() };
                Controls.Add(_boxes[i]);
            }
            // The code is locked when editing because the update finds the row by bm.
            _boxes[0].ReadOnly = strAe != "AddRow";
            var ok = new Button { Name = "ButOk", Text = "保存", Location = new Point(150, 15 + Fields.Length * 28) };
            var cancel = new Button { Name = "ButExit", Text = "退出", Location = new Point(240, 15 + Fields.Length * 28), DialogResult = DialogResult.Cancel };
            ok.Click += ButOkClick;
            Controls.Add(ok);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            string bm = _boxes[0].Text.Trim();
            // Only code and name are required; the other boxes may be empty and are saved as empty
            // strings.
            if (bm == "" || _boxes[1].Text.Trim() == "")
            {
                "请输入会员编号和姓名！".Message();
                return;
            }
            var values = new object[Fields.Length];
            for (int i = 0; i < Fields.Length; i++) values[i] = _boxes[i].Text.Trim();
            if (_strAe == "AddRow")
            {
                // A duplicate code stops the insert before anything is written.
                if (Convert.ToInt32(_runsqlcommon.ExecuteScalar("select count(*) from POS_HYXXB where bm=@p0", bm)) > 0)
                {
                    "会员编号已存在！".Message();
                    return;
                }
                _runsqlcommon.ExecuteNonQuery("insert into POS_HYXXB (bm,xm,kahao,kouling,jb,lx,dh,dz,bz) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)", values);
            }
            else
            {
                // bm appears only in the where clause, so an edit never changes the code.
                _runsqlcommon.ExecuteNonQuery("update POS_HYXXB set xm=@p1,kahao=@p2,kouling=@p3,jb=@p4,lx=@p5,dh=@p6,dz=@p7,bz=@p8 where bm=@p0", values);
            }
            // The list's row is read anew, so the columns that the list names otherwise show it too.
            DataTable dt = _runsqlcommon.GetDataTableSql("select * from " + _drMain.Table.TableName + " where bm=@p0", _drMain.Table.TableName, bm);
            foreach (DataColumn c in _drMain.Table.Columns)
            {
                // The reread is assumed to return a row; read-only columns are skipped because
                // assigning them would throw.
                if (dt.Columns.Contains(c.ColumnName) && !c.ReadOnly) _drMain[c.ColumnName] = dt.Rows[0][c.ColumnName];
            }
            // A row made for an add is detached until this point, so cancelling an add leaves the
            // list's table unchanged.
            if (_drMain.RowState == DataRowState.Detached) _drMain.Table.Rows.Add(_drMain);
            // Marks the row Unchanged so the list holds no pending edit for it.
            _drMain.AcceptChanges();
            DialogResult = DialogResult.OK;
        }
    }
}
