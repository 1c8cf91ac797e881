// Stand-in for the SMS gateway: no text-message service can be had here, so "send" appends each
// message, with the member's mobile number, to sms.log beside the program instead of sending it.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZnCommon.ZnForm
{
    /// <summary>Text message to the members given: their mobile numbers and the message.</summary>
    public class FrmSms : Form
    {
        private readonly DataRow[] _drs;
        private readonly TextBox _txtNr;

        public FrmSms(DataRow[] drs, string strNr)
        {
            _drs = drs;
            Text = "发送短信";
            ClientSize = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            var label = new Label { Text = string.Format("收信会员：{0} 个", drs.Length), Location = new Point(12, 10), AutoSize = true };
            _txtNr = new TextBox { Name = "TxtNr", Multiline = true, Text = strNr, Location = new Point(12, 34), Size = new Size(396, 140) };
            var but = new Button { Name = "ButSend", Text = "发送", Location = new Point(333, 184) };
            but.Click += (s, e) => { Send(); Close(); };
            Controls.AddRange(new Control[] { label, _txtNr, but });
        }

        /// <summary>The mobile number of a member row: the first of sj, dh, mobile that it has and fills.</summary>
        private static string Phone(DataRow dr)
        {
            return new[] { "sj", "dh", "mobile" }.Where(c => dr.Table.Columns.Contains(c)).Select(c => dr[c].ToString().Trim()).FirstOrDefault(v => v != "") ?? "";
        }

        /// <summary>Writes one line per member with a number to sms.log.</summary>
        public void Send()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms.log");
            foreach (DataRow dr in _drs)
            {
                string phone = Phone(dr);
                if (phone != "") File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, phone, _txtNr.Text.Replace("\r", " ").Replace("\n", " "), Environment.NewLine));
            }
        }
    }
}
