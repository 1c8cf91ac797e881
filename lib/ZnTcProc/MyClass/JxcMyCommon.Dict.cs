using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnTcProc.MyClass
{
    public static partial class JxcMyCommon
    {
        /// <summary>Fills the combo box's list with the names of the dictionary (SY_DICT, by DICTID), in order.</summary>
        public static void GetDict(MyComboBox mcb, int intDict)
        {
            DataTable dt = null;
            GetDict(ref dt, intDict.ToString(), mcb);
        }

        /// <summary>Fills each combo box's list with the names of the dictionary.</summary>
        public static void GetDict(MyComboBox[] mcb, int intDict)
        {
            DataTable dt = null;
            foreach (MyComboBox cb in mcb) GetDict(ref dt, intDict.ToString(), cb);
        }

        /// <summary>As GetDict(box, id); dtDict keeps every dictionary once read, for the form's other boxes.</summary>
        public static void GetDict(ref DataTable dtDict, MyComboBox mcb, int intDict)
        {
            GetDict(ref dtDict, intDict.ToString(), mcb);
        }

        /// <summary>
        /// Fills the combo box's list with the names of the dictionary named strDict (its DICTID,
        /// e.g. "3001" or "999017"). dtDict keeps every dictionary once read.
        /// </summary>
        public static void GetDict(ref DataTable dtDict, string strDict, MyComboBox mcb)
        {
            if (dtDict == null)
            {
                dtDict = new RunSqlCommon().GetDataTableSql(
                    "select DICTID, BM, MC, XH from SY_DICT where ISDEL=0 order by DICTID, XH, BM, ZnId", "SY_DICT");
            }
            string text = mcb.Text;
            mcb.BeginUpdate();
            mcb.Items.Clear();
            foreach (DataRow dr in dtDict.Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr["DICTID"].ToString().Trim() != strDict) continue;
                string mc = dr["MC"].ToString().Trim();
                if (mc != "" && !mcb.Items.Contains(mc)) mcb.Items.Add(mc);
            }
            mcb.EndUpdate();
            if (mcb.DropDownStyle != ComboBoxStyle.DropDownList || mcb.Items.Contains(text)) mcb.Text = text;
        }

        /// <summary>Fills a tool bar's combo box with the names of the dictionary, as GetDict(box, id).</summary>
        public static void GetDict(ToolStripComboBox tcb, int intDict)
        {
            var mcb = new MyComboBox();
            GetDict(mcb, intDict);
            tcb.Items.Clear();
            foreach (object item in mcb.Items) tcb.Items.Add(item);
        }

        /// <summary>
        /// Keeps the dictionary's entries: a window lists them and adds the combo box's text (or
        /// any typed name) as a new entry, renames or removes entries. The box's list is then
        /// filled again and keeps its text.
        /// </summary>
        public static void SetDict(MyComboBox mcb, int intDict)
        {
            SetDict(new[] { mcb }, intDict);
        }

        /// <summary>As SetDict(box, id) for boxes that share one dictionary; the first box's text is offered.</summary>
        public static void SetDict(MyComboBox[] mcb, int intDict)
        {
            using (var frm = new FrmDictSet(intDict.ToString(), mcb.Length > 0 ? mcb[0].Text.Trim() : ""))
            {
                frm.ShowDialog();
            }
            foreach (MyComboBox cb in mcb) GetDict(cb, intDict);
        }

        /// <summary>The dictionary window of SetDict.</summary>
        public class FrmDictSet : Form
        {
            private readonly string _strDict;
            private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
            private readonly ListBox _list;
            private readonly TextBox _text;
            private DataTable _dt;

            public FrmDictSet(string strDict, string strText)
            {
                _strDict = strDict;
                Text = "字典维护";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                ClientSize = new Size(320, 330);
                _list = new ListBox { Name = "LstDict", Location = new Point(12, 12), Size = new Size(200, 270), IntegralHeight = false };
                _text = new TextBox { Name = "TxtMc", Location = new Point(12, 292), Width = 200, Text = strText };
                var add = new Button { Name = "ButAdd", Text = "增加", Location = new Point(228, 12) };
                var edit = new Button { Name = "ButEdit", Text = "修改", Location = new Point(228, 44) };
                var del = new Button { Name = "ButDel", Text = "删除", Location = new Point(228, 76) };
                var exit = new Button { Name = "ButExit", Text = "退出", DialogResult = DialogResult.Cancel, Location = new Point(228, 290) };
                add.Click += (s, e) => AddEntry();
                edit.Click += (s, e) => EditEntry();
                del.Click += (s, e) => DelEntry();
                _list.SelectedIndexChanged += (s, e) =>
                {
                    if (_list.SelectedItem != null) _text.Text = _list.SelectedItem.ToString();
                };
                Controls.AddRange(new Control[] { _list, _text, add, edit, del, exit });
                AcceptButton = add;
                CancelButton = exit;
                LoadList();
            }

            private void LoadList()
            {
                _dt = _runsqlcommon.GetDataTableSql(
                    "select ZnId, BM, MC, XH from SY_DICT where DICTID=@p0 and ISDEL=0 order by XH, BM, ZnId", "SY_DICT", _strDict);
                _list.Items.Clear();
                foreach (DataRow dr in _dt.Rows) _list.Items.Add(dr["MC"].ToString().Trim());
            }

            private bool Exists(string mc)
            {
                return _dt.Rows.Cast<DataRow>().Any(dr => dr["MC"].ToString().Trim() == mc);
            }

            private void AddEntry()
            {
                string mc = _text.Text.Trim();
                if (mc == "")
                {
                    "请输入名称！".Message();
                    return;
                }
                if (Exists(mc))
                {
                    string.Format("【{0}】已经存在！", mc).Message();
                    return;
                }
                string bm = _dt.Rows.Cast<DataRow>().Select(dr => dr["BM"].ToString().Trim())
                    .OrderBy(x => x.Length).ThenBy(x => x, StringComparer.Ordinal).LastOrDefault() ?? "";
                bm = bm == "" ? "001" : bm.StrAdder1();
                int xh = _dt.Rows.Cast<DataRow>().Select(dr => Convert.ToInt32(dr["XH"])).DefaultIfEmpty(0).Max() + 1;
                _runsqlcommon.ExecuteNonQuery("insert into SY_DICT (DICTID, BM, MC, XH, ISDEL) values (@p0, @p1, @p2, @p3, 0)", _strDict, bm, mc, xh);
                LoadList();
                _list.SelectedItem = mc;
            }

            private void EditEntry()
            {
                int i = _list.SelectedIndex;
                string mc = _text.Text.Trim();
                if (i < 0 || mc == "") return;
                if (Exists(mc))
                {
                    string.Format("【{0}】已经存在！", mc).Message();
                    return;
                }
                _runsqlcommon.ExecuteNonQuery("update SY_DICT set MC=@p0 where ZnId=@p1", mc, _dt.Rows[i]["ZnId"]);
                LoadList();
                _list.SelectedItem = mc;
            }

            private void DelEntry()
            {
                int i = _list.SelectedIndex;
                if (i < 0) return;
                if (!string.Format("确定要删除【{0}】吗？", _list.SelectedItem).MessageOKCancel()) return;
                _runsqlcommon.ExecuteNonQuery("update SY_DICT set ISDEL=1 where ZnId=@p0", _dt.Rows[i]["ZnId"]);
                LoadList();
                _text.Text = "";
            }
        }
    }

    /// <summary>The dictionaries that a view lists, by their DICTID: V_SY_CK the warehouses.</summary>
    public enum GridDict
    {
        V_SY_CK = 999017
    }
}
