using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ErpMain;
using Xunit;
using ZnCommon.MyControl;

namespace ErpTests
{
    /// <summary>The reports of the main menu's 统计报表 section, opened from their buttons.</summary>
    public class ReportTests
    {
        public ReportTests()
        {
            Db.LoginAdmin();
        }

        /// <summary>The form a main-menu button opens, as its click opens it.</summary>
        private static Form Open(string button)
        {
            using (var menu = new MainMenuForm())
            {
                var b = menu.Controls.Find(button, true).Single();
                return b is ButtonTool t ? MenuOpen.Open(b, t.FrmName, t.FrmArgs) : MenuOpen.Open(b, ((ButtonLabel)b).FrmName, ((ButtonLabel)b).FrmArgs);
            }
        }

        [Fact]
        public void Probe()
        {
            string errs = "";
            foreach (var b in "T16 T79 T97 T119 T81 T61 T62 T18 M79 N83 M13 M15 M16 M18 A88".Split(' '))
            {
                try { using (var f = Open(b)) { } }
                catch (Exception e) { errs += b + ": " + (e.InnerException ?? e).ToString().Split('\n').Take(6).Aggregate((x, y) => x + "\n" + y) + "\n\n"; }
            }
            Assert.Equal("", errs);
        }
    }
}
