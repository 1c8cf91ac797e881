/*
 * FrmDataBr lays out the shared controls and routes the browse and action clicks to the virtual
 * Browse and Run, which do nothing in the base. FrmBackup, FrmResume and FrmCompactAccess override
 * these to call their own DataBr. Backup writes the chosen file, restore needs an existing file
 * and a confirmation, and optimisation hides the file controls and runs the database upkeep. Each
 * one shows a success message and then closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnDataBare;

namespace ZnCommon.ZnForm
{
    /// <summary>A file box with its browse button and one action button: the frame of the backup, restore and upkeep dialogs.</summary>
    public class FrmDataBr : Form
    {
        /// <summary>
        /// Each dialog has its own DataBr, which the subclasses use in Run.
        /// </summary>
        protected readonly DataBr _db = new DataBr();
        protected readonly TextBox TxtFile;
        protected readonly Button ButRun;

        /// <summary>
        /// blFile false hides both the file box and its browse button; the optimisation dialog
        /// passes false.
        /// </summary>
        protected FrmDataBr(string strText, string strRun, bool blFile)
        {
            Text = strText;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 90);
            TxtFile = new TextBox { Name = "TxtFile", Location = new Point(12, 14), Width = 320, Visible = blFile };
            var browse = new Button { Name = "ButFile", Text = "浏览…", Location = new Point(338, 12), Visible = blFile };
            browse.Click += (s, e) => Browse();
            ButRun = new Button { Name = "ButRun", Text = strRun, Location = new Point(252, 52) };
            // The lambdas call the virtual methods, so a subclass's override runs on each click.
            ButRun.Click += (s, e) => Run();
            // The return button closes the dialog through DialogResult.Cancel, and as CancelButton
            // it also answers Esc.
            var exit = new Button { Name = "ButExit", Text = "返回", DialogResult = DialogResult.Cancel, Location = new Point(333, 52) };
            Controls.AddRange(new Control[] { TxtFile, browse, ButRun, exit });
            CancelButton = exit;
        }

        protected virtual void Browse()
        {
        }

        protected virtual void Run()
        {
        }
    }

    /// <summary>数据备份: writes the database to the chosen file.</summary>
    public class FrmBackup : FrmDataBr
    {
        public FrmBackup() : base("数据备份", "备份", true)
        {
            // The default file sits in the backup folder and is stamped to the minute, as erp
            // followed by yyyyMMddHHmm and .xml.
            TxtFile.Text = Path.Combine(DataBr.BackupPath, "erp" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xml");
        }

        protected override void Browse()
        {
            // The save dialog opens on the path already in the box.
            using (var dlg = new SaveFileDialog { Filter = "备份文件|*.xml", FileName = TxtFile.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) TxtFile.Text = dlg.FileName;
            }
        }

        protected override void Run()
        {
            // DataBackup creates the file's folder if needed before writing.
            _db.DataBackup(TxtFile.Text.Trim());
            "数据备份成功!".Message();
            Close();
        }
    }

    /// <summary>数据恢复: puts back the database from a backup file, after confirmation.</summary>
    public class FrmResume : FrmDataBr
    {
        public FrmResume() : base("数据恢复", "恢复", true)
        {
        }

        protected override void Browse()
        {
            // Opens in the backup folder, where both the default manual backups and the automatic
            // ones go.
            using (var dlg = new OpenFileDialog { Filter = "备份文件|*.xml", InitialDirectory = DataBr.BackupPath })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) TxtFile.Text = dlg.FileName;
            }
        }

        protected override void Run()
        {
            string file = TxtFile.Text.Trim();
            // An empty or missing path stops here, before any confirmation is asked.
            if (!File.Exists(file))
            {
                "请选择备份文件！".Message(2);
                return;
            }
            // Cancelling leaves the database untouched.
            if (!"恢复将以备份文件中的数据替换现有数据，确定吗？".MessageOKCancel()) return;
            // Each table in the file is emptied and refilled from the file's rows.
            _db.DataRestore(file);
            "数据恢复成功!".Message();
            Close();
        }
    }

    /// <summary>数据库优化: the database's own upkeep.</summary>
    public class FrmCompactAccess : FrmDataBr
    {
        public FrmCompactAccess() : base("数据库优化", "开始优化", false)
        {
        }

        protected override void Run()
        {
            // Runs the database upkeep; this dialog has no file to choose.
            _db.DataCompact();
            "数据库优化成功!".Message();
            Close();
        }
    }
}
