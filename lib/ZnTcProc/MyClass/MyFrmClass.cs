using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnTcProc.MyClass
{
    /// <summary>Line entry in the edit forms' grids.</summary>
    public static class MyFrmClass
    {
        /// <summary>
        /// On entering a cell: keeps the cell's text in strOldValue, for the AfterEdit change
        /// check. Returns true when the user is in the grid and it has no line yet, so that the
        /// form adds the first one (with its key column strKeyCol empty).
        /// </summary>
        public static bool SaveOldValues(MyC1FlexGrid myC1FlexGrid1, ref string strOldValue, Form form, string strKeyCol)
        {
            int row = myC1FlexGrid1.Row, col = myC1FlexGrid1.Col;
            strOldValue = row >= myC1FlexGrid1.Rows.Fixed && col >= myC1FlexGrid1.Cols.Fixed && myC1FlexGrid1[row, col] != null
                ? myC1FlexGrid1[row, col].ToString().Trim()
                : "";
            return myC1FlexGrid1.Rows.Count <= myC1FlexGrid1.Rows.Fixed && myC1FlexGrid1.ContainsFocus;
        }

        /// <summary>
        /// On a key press in the grid: Enter on the last line's last editable column, with the
        /// line's key column filled in, asks for a new line (true); so does Enter in a grid
        /// without lines.
        /// </summary>
        public static bool KeyPressRowAdd(MyC1FlexGrid myC1FlexGrid1, KeyPressEventArgs e, string strKeyCol)
        {
            if (e.KeyChar != (char)Keys.Enter) return false;
            int rows = myC1FlexGrid1.Rows.Count, fix = myC1FlexGrid1.Rows.Fixed;
            if (rows <= fix)
            {
                e.Handled = true;
                return true;
            }
            if (myC1FlexGrid1.Row != rows - 1) return false;
            int last = -1;
            for (int c = myC1FlexGrid1.Cols.Fixed; c < myC1FlexGrid1.Cols.Count; c++)
            {
                var col = myC1FlexGrid1.Cols[c];
                if (col.Visible && col.Width > 0 && col.AllowEditing) last = c;
            }
            if (last < 0 || myC1FlexGrid1.Col != last) return false;
            int key = myC1FlexGrid1.Cols.IndexOf(strKeyCol);
            if (key < 0 || myC1FlexGrid1[rows - 1, key] == null || myC1FlexGrid1[rows - 1, key].ToString().Trim() == "") return false;
            e.Handled = true;
            return true;
        }
    }

    /// <summary>The till's cash drawer.</summary>
    public class MyPos
    {
        /// <summary>
        /// Opens the cash drawer: sends the drawer code to the port of the setting FigCodeAndBill
        /// (t_Config: the port, a line break, then the code as byte values such as
        /// "27,112,0,60,255"). A serial port (COMn) is opened as such, any other port as a device
        /// file; without a drawer nothing happens.
        /// </summary>
        public void OpenDrawer()
        {
            DataTable dt = null;
            string[] set = JxcMyCommon.FindSySet(ref dt, "FigCodeAndBill").Split('\n');
            string port = set[0].Trim();
            byte[] code = (set.Length > 1 ? set[1] : "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => byte.TryParse(s.Trim(), out byte b) ? b : (byte)0).ToArray();
            if (port == "" || code.Length == 0) return;
            try
            {
                if (port.StartsWith("COM", StringComparison.OrdinalIgnoreCase))
                {
                    using (var sp = new SerialPort(port))
                    {
                        sp.Open();
                        sp.Write(code, 0, code.Length);
                    }
                }
                else
                {
                    using (var fs = new FileStream(port, FileMode.Open, FileAccess.Write))
                    {
                        fs.Write(code, 0, code.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
