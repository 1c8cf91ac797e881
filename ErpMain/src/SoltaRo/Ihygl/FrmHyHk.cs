/*
 * Dialog that merges the member picked in the embedded query control into the member row it was
 * opened with. On confirm it adds the picked member's ye, yjj, yczje and jf onto the target in
 * POS_HYXXB and then deletes the picked member. It then re-reads the target from the table named
 * by the caller's DataTable and copies the fresh values into the caller's row. Finally it drops
 * the picked member's row from that same DataTable, if it is there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnTcProc.MyControl;

namespace SoltaRo.Ihygl
{
    /// <summary>
    /// 会员合卡: merges another member's card into this member. The other member's balance,
    /// top-ups, payments and points are added to this member, and the other member is deleted.
    /// </summary>
    public class FrmHyHk : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// The caller's row for the target member: it supplies the target bm and is refreshed in
        /// place after the merge, so the caller's table shows the new totals.
        /// </summary>
        private readonly DataRow _drMain;
        private readonly MyHyQuery myHyQuery1;

        public FrmHyHk(DataRow drMain)
        {
            _drMain = drMain;
            Text = "会员合卡";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 270);
            Controls.Add(new Label { Text = string.Format("将下面会员的卡并入：{0} {1}", drMain["bm"], drMain["xm"]), AutoSize = true, Location = new Point(12, 12) });
            myHyQuery1 = new MyHyQuery { Name = "myHyQuery1", Location = new Point(12, 36) };
            Controls.Add(myHyQuery1);
            var ok = new Button { Name = "ButOk", Text = "合卡", Location = new Point(240, 235) };
            var cancel = new Button { Name = "ButExit", Text = "退出", Location = new Point(330, 235), DialogResult = DialogResult.Cancel };
            ok.Click += ButOkClick;
            Controls.Add(ok);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        private void ButOkClick(object sender, EventArgs e)
        {
            DataRow other = myHyQuery1.RunDrHyxxb;
            string bm = _drMain["bm"].ToString().Trim();
            // Rejects both an empty selection and picking the target itself, since merging a
            // member into itself would double its totals and then delete it.
            if (other == null || other["bm"].ToString().Trim() == bm)
            {
                "请选择要并入的另一个会员！".Message();
                return;
            }
            string bm2 = other["bm"].ToString().Trim();
            if (!string.Format("会员{0}的余额和积分并入会员{1}，并删除会员{0}。确实继续吗？", bm2, bm).MessageOKCancel()) return;
            // The sums must be added before the delete, because the subquery reads the other
            // member's row by bm2; after deleting, nothing would be left to add.
            _runsqlcommon.ExecuteNonQuery(
                "update POS_HYXXB p set ye=p.ye+h.ye, yjj=p.yjj+h.yjj, yczje=p.yczje+h.yczje, jf=p.jf+h.jf from (select ye,yjj,yczje,jf from POS_HYXXB where bm=@p1) h where p.bm=@p0", bm, bm2);
            _runsqlcommon.ExecuteNonQuery("delete from POS_HYXXB where bm=@p0", bm2);
            // Rows[0] expects the target row to still exist, and the caller table's TableName is
            // used as the database table to query.
            DataRow dr = _runsqlcommon.GetDataTableSql("select * from " + _drMain.Table.TableName + " where bm=@p0", "", bm).Rows[0];
            foreach (DataColumn c in _drMain.Table.Columns)
            {
                // Only columns present in both tables and writable in the caller's table are
                // copied.
                if (dr.Table.Columns.Contains(c.ColumnName) && !c.ReadOnly) _drMain[c.ColumnName] = dr[c.ColumnName];
            }
            // Doubling quotes keeps bm2 a single literal in the filter, e.g. O'K becomes 'O''K'.
            DataRow[] gone = _drMain.Table.Select("bm='" + bm2.Replace("'", "''") + "'");
            if (gone.Length > 0) _drMain.Table.Rows.Remove(gone[0]);
            "合卡完成！".Message();
            DialogResult = DialogResult.OK;
        }
    }
}
