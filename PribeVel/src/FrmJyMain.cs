/*
 * Main MDI shell window. It builds the form type named by the constructor argument and embeds it
 * borderless, then lets the toolbar and menu open modal dialogs or start outside programs. Load
 * runs in a fixed order: the _znsa.ZnSoftZc call with LabSq, an automatic data backup, two
 * dbconfig.ini reads into _strQx, then SetDh. A finally block fills the title and status bar and
 * shows the window only if the hosted form exists. WndProc turns restore requests into maximize,
 * and a confirmed close runs two ZnGeneralSql deletions before killing the process.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnCommon.ZnDataBare;
using ZnCommon.ZnForm;
using ZnDatabaseConnection.ZnPub;
using PribeVel.A维修模块;
using PribeVel.Frm;
using ZnTcProc.MyClass;

namespace PribeVel {
	public partial class FrmJyMain : Form {
		private readonly string _strMain;
		/// <summary>
		/// Index 0 holds the dbconfig.ini value Czlx and index 1 holds Czmenu, both filled in
		/// FrmMain_Load before SetDh runs.
		/// </summary>
		private readonly string[] _strQx=new string[2];
		private readonly DataBr _db=new DataBr();
		/// <summary>
		/// Hosted form created by SetDh. It stays null when creation throws, and FrmMain_Load
		/// checks that before revealing the window.
		/// </summary>
		private Form _frmDh;

		/// <summary>
		/// The window stays invisible and out of the taskbar until the finally block in
		/// FrmMain_Load restores both, once the hosted form is made. This hides the load sequence,
		/// which starts minimized.
		/// </summary>
		public FrmJyMain(string strMain) {
			_strMain = strMain;
			InitializeComponent();
			Opacity = 0;
			ShowInTaskbar = false;
		}

		/// <summary>
		/// WM_SYSCOMMAND command codes.
		/// </summary>
		private const Int32 Sc_Minimize = 0xF020;
		private const Int32 Sc_Maximize = 0xF030;
		private const Int32 Sc_Restore = 0xF120;

	
		/// <summary>
		/// 窗体启动加载
		/// </summary>
        void FrmMain_Load(object sender, EventArgs e) {
			Control.CheckForIllegalCrossThreadCalls = false;
		    try {
				// This must come before SetDh. If any step in this try throws, SetDh is skipped
				// and _frmDh stays null.
				ZnPublibClbss._znsa.ZnSoftZc(this,LabSq);
                _db.DataAutoBackup();
				_strQx[0] = DataPublic._znrw.IniReadN("dbconfig.ini", "Czlx");
				_strQx[1] = DataPublic._znrw.IniReadN("dbconfig.ini", "Czmenu");
                SetDh();
            }
			finally {
				// Because this runs in finally, the title and status labels are filled even after
				// a failure. Any exception still propagates once finally ends, so the two
				// permission calls below are skipped.
				GetRq();
				// Skipped when SetDh did not create _frmDh: the window then stays hidden and the
				// error that stopped the load is reported. The hosted form must expose a public
				// parameterless FrmQx method, found by reflection.
				if (_frmDh != null) {
					MethodInfo methodInfo = _frmDh.GetType().GetMethod("FrmQx");
					methodInfo.Invoke(_frmDh, null);
					ShowInTaskbar = true;
					Opacity = 1;
					// Setting Maximized after Opacity = 1 makes the shell appear already full
					// size. WndProc keeps it maximized afterwards.
					WindowState =FormWindowState.Maximized;
					Refresh();
					// Processes pending paint messages so the revealed window draws before the
					// handler goes on.
					Application.DoEvents();
				}
			}
		    // Reached only if the try finished without throwing. The repair button is passed alone
		    // to JjMainClass.SysTemQx, then the whole toolbar goes to ZnPublicJxc.QxForm.
		    JjMainClass.SysTemQx(B维修管理);
            ZnTcProc.MyClass.ZnPublicJxc.QxForm(toolStrip1);
		}

		/// <summary>
		/// 登录日期与时间系统软件版本
		/// </summary>
		public void GetRq() {
			// The caption is the SysName ini value followed by a version string in 【】 brackets.
			// The version comes from ZnCfVer for ZnSoftConfig.dll, and its first argument comes
			// from DataPublic.GetMess.
			Text = $@"{DataPublic._znrw.IniReadN("dbconfig.ini", "SysName")}【{
                ZnCfVer.GetJxcVerSoft(DataPublic.GetMess("ShhYhfAlK3VqmHPv5YHX9g=="), "ZnSoftConfig.dll")}】";
            LabData.Text = DataPublic._znrw.IniReadN("dbconfig.ini", "DatabaseType");
		    labTs.Text = $@"　用户编码：{ZnPublicJxc.StrBm}　{ZnPublicJxc.StrUsLx}：{ZnPublicJxc.StrCzy}　";
            // Elements 0, 1 and 2 replace the designer placeholders 日期, 农历 and 星期, so the returned
            // array needs at least three entries.
            string[] str = ZnGeneral.GetRq();
			LabFfq.Text = str[0];
			labDataBaseTs.Text = str[1];
			toolStripStatusLabel1.Text = str[2];
		}
	
		/// <summary>
		/// 返回关于窗体
		/// </summary>
		public void MainExitTrim(string strLx) {
			// strLx goes straight to FrmAbout. The dialog blocks until it is closed and is then
			// disposed.
			FrmAbout frmAbout = new FrmAbout(strLx);
			frmAbout.ShowDialog();
			frmAbout.Dispose();
		}

		/// <summary>
		/// 系统退出
		/// </summary>
        void FrmMainFormClosed(object sender, FormClosedEventArgs e) {
			SkqSystem.SysExit();
		}
        void FrmMainFormClosing(object sender, FormClosingEventArgs e) {
			// Cancelling keeps the window open and skips all cleanup.
			if (!SkqMess.MessageOKCancel("你确定要现在退出系统吗？")) {
				e.Cancel = true;
				return;
			}
			// Both deletions must finish before Kill, which ends the process at once without
			// running further handlers.
			ZnGeneralSql.DelSyLoginuser();
			ZnGeneralSql.DelSyLog();
			Process.GetCurrentProcess().Kill();
			Environment.Exit(0);
		}

		/// <summary>
		/// Any exception from the about dialog is swallowed, so clicking the status label never
		/// surfaces an error.
		/// </summary>
		void LabSqClick(object sender, EventArgs e) {
			try {
				FrmAbout frmAbout = new FrmAbout("返回");
				frmAbout.ShowDialog();
				frmAbout.Dispose();
			}
			catch (Exception) {
			}
		}

		void ToolStripStatusLabel2Click(object sender, EventArgs e) {
			ZnGeneral.OpenZnWeb("");
		}

		/// <summary>
		/// 动态加载窗体
		/// </summary>
		private void SetDh() {
			// If _strMain names no type in the loaded assembly, type is null and CreateInstance
			// throws, leaving _frmDh null.
			string strExePath = Application.ExecutablePath;
			Assembly assembly=ZnReflectionClass.GetAssembly(strExePath);
			Type type = assembly.GetType(_strMain);
			// The hosted type needs a constructor that takes this FrmJyMain as its only argument.
			_frmDh=(Form) Activator.CreateInstance(type,this);
			// MdiParent is set before Show so the form opens inside the shell's client area.
			// Removing the border and boxes makes it look like part of the shell.
			_frmDh.MdiParent=this;
			_frmDh.FormBorderStyle = FormBorderStyle.None;
			_frmDh.ControlBox = false;
			_frmDh.MinimizeBox = false;
			_frmDh.MaximizeBox = false;
			_frmDh.Show();
			_frmDh.Dock = DockStyle.Fill;
            _frmDh.Show();

		}
		
		/// <summary>
		/// 系统锁屏
		/// </summary>
		void 系统锁屏ToolStripMenuItemClick(object sender, EventArgs e) {
			// Every dialog handler below follows this pattern: create the form, ShowDialog blocks
			// until it closes, then Dispose releases it.
			FrmLock frmLock=new FrmLock();
			frmLock.ShowDialog();
			frmLock.Dispose();
		}
	
		/// <summary>
		/// 数据库维护
		/// </summary>
		void 数据维护器toolStripMenuItem7Click(object sender, EventArgs e) {
			FrmCommon frmCommon= new FrmCommon();
			frmCommon.ShowDialog();
			frmCommon.Dispose();
		}

		/// <summary>
		/// 数据备份
		/// </summary>
		void 数据备份ToolStripMenuItemClick(object sender, EventArgs e) {
			FrmBackup frmBackup=new FrmBackup();
			frmBackup.ShowDialog();
			frmBackup.Dispose();
		}

		/// <summary>
		/// 数据还原
		/// </summary>
		void 数据恢复ToolStripMenuItemClick(object sender, EventArgs e) {
			FrmResume frmResume=new FrmResume();
			frmResume.ShowDialog();
			frmResume.Dispose();
		}

		/// <summary>
		/// 数据库优化
		/// </summary>
		void 数据库优化ToolStripMenuItemClick(object sender, EventArgs e) {
			FrmCompactAccess frmCompactAccess=new FrmCompactAccess();
			frmCompactAccess.ShowDialog();
			frmCompactAccess.Dispose();
		}
	
		/// <summary>
		/// 系统日志
		/// </summary>
		void 操作日志ToolStripMenuItemClick(object sender, EventArgs e) {
			var frmSylog = new SoltaRo.Gstgl.FrmSylog();
			frmSylog.ShowDialog();
			frmSylog.Dispose();
		}

		/// <summary>
		/// 计算器
		/// </summary>
		void 计算器ToolStripMenuItemClick(object sender, EventArgs e) {
			try {
				// If the process cannot start, the error is ignored and nothing is shown.
				Process.Start("calc.exe");
			}
			catch {
			}
		}
		
		/// <summary>
		/// 记事本
		/// </summary>
		void 记事本ToolStripMenuItemClick(object sender, EventArgs e) {
			try {
				Process.Start("notepad.exe");
			}
			catch {
			}
		}
		
		/// <summary>
		/// 时间提醒器
		/// </summary>
		void 时间提醒器ToolStripMenuItemClick(object sender, EventArgs e) {
			// Expects Remind.exe in the application's startup folder.
			SkqSystem.RunFile(Application.StartupPath+@"\Remind.exe");
		}
		
		/// <summary>
		/// 系统帮助
		/// </summary>
		void 系统帮助ToolStripMenuItemClick(object sender, EventArgs e) {
		    // The help file name comes from the LR column of the SY_SET row where MC='HELP',
		    // resolved against the startup folder. Only the first row is used, and nothing happens
		    // when no row is found.
		    DataTable dt=MySql.GetDataTable("LR","SY_SET","MC='HELP'");
		    if (dt != null && dt.Rows.Count>0)
		                                {
                                                SkqSystem.RunFile(Application.StartupPath + @"\" + dt.Rows[0]["LR"]);
                                        }
		}
		
		/// <summary>
		/// 关于
		/// </summary>
		void 关于ToolStripMenuItemClick(object sender, EventArgs e) {
			FrmAbout frmAbout = new FrmAbout("返回");
			frmAbout.ShowDialog();
			frmAbout.Dispose();
		}
		
		/// <summary>
		/// 退出系统
		/// </summary>
		void 系统退出ToolStripMenuItemClick(object sender, EventArgs e) {
			// The toolbar's 退出系统 button is also wired to this handler.
			FrmExit frmExit=new FrmExit();
			frmExit.ShowDialog();
			frmExit.Dispose();
		}

		/// <summary>
		/// 窗体还原时改为最大化
		/// </summary>
		protected override void WndProc(ref Message m) {
			// Minimize requests pass through unchanged.
			if (m.WParam.ToInt32() == Sc_Minimize) {
			}

			// A WParam of Sc_Restore is replaced by Sc_Maximize before base processing, so a
			// restore command maximizes the window.
			if (m.WParam.ToInt32() == Sc_Restore) {
				m.WParam = (IntPtr) Sc_Maximize;
			}
			base.WndProc(ref m);
		}

        private void 修改登录密码ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Opens password editing for the logged-in user code ZnPublicJxc.StrBm.
            JxcMyCommon.PassEdit(ZnPublicJxc.StrBm);
        }

        private void FrmMain_Shown(object sender, EventArgs e) {
        }

        private void B营业查询_Click(object sender, EventArgs e) {
            // Setting Owner keeps each modal dialog tied to the shell window.
            var frm营业查询 = new JalveNo.Fquery.FrmPosQuery { Owner = this };
            frm营业查询.ShowDialog();
            frm营业查询.Dispose();
        }

        private void B财务管理_Click(object sender, EventArgs e) {
            Frm财务管理 frm财务管理 = new Frm财务管理{Owner = this};
            frm财务管理.ShowDialog();
            frm财务管理.Dispose();
        }

        private void B系统设置_Click(object sender, EventArgs e) {
            var fm = new FrmJj系统设置 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B会员管理_Click(object sender, EventArgs e) {
            var fm = new Frm会员管理 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B进货管理_Click(object sender, EventArgs e) {
            var fm = new FrmJj进货管理 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B销售管理_Click(object sender, EventArgs e) {
            var fm = new FrmJj销售管理 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B库存管理_Click(object sender, EventArgs e) {
            var fm = new FrmJj库存管理 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B统计报表_Click(object sender, EventArgs e) {
            var fm = new FrmJj统计报表 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }

        private void B商品销售_Click(object sender, EventArgs e) {
            // The sales editor is constructed with the argument "A".
            var frm商品销售 = new JalveNo.Forms.FrmPosXsEdit("A") { Owner = this };
            frm商品销售.ShowDialog();
            frm商品销售.Dispose();
        }

        /// <summary>
        /// The designer wires the 会员管理 toolbar button to this handler, which opens Frm会员管理.
        /// </summary>
        private void B商品出库_Click(object sender, EventArgs e) {
            Frm会员管理 frm会员管理 = new Frm会员管理 { Owner = this };
            frm会员管理.ShowDialog();
            frm会员管理.Dispose();
        }

        /// <summary>
        /// Handler for the first toolbar button, which is also the one passed to
        /// JjMainClass.SysTemQx during load.
        /// </summary>
        private void B维修管理_Click(object sender, EventArgs e) {
            Frm维修管理 fm=new Frm维修管理 { Owner = this };
            fm.ShowDialog();
            fm.Dispose();
        }
	}
}
