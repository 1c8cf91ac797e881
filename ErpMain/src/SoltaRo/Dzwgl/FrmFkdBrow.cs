/*
 * Browses stock-in documents of the waste store for one of two kinds picked by the string passed
 * in, reading header rows from a table whose name is built from that string and showing them in a
 * grid through one shared BindingSource. The load handler sets the table names and the help and
 * print numbers, then either queries by date range or loads only the given document number. Edit,
 * void and restore all act on the BindingSource's current row. Voiding updates both header and
 * detail tables, then recalculates balances for the item codes on that document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using C1.Win.C1FlexGrid;

using SkqExtensions;

using ZnCommon.ZnClass;
using ZnTcProc.MyClass;
using ZnDatabaseConnection.Model;
using ZnDatabaseConnection.ZnPub;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using SoltaRo.ZnClass;

namespace SoltaRo.Dzwgl
{
	public partial class FrmFkdBrow : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		readonly RunSqlCommon _runsqlcommon=new RunSqlCommon();
		/// <summary>
		/// Header rows from the last load. ButAddClick builds new rows from this table, and both
		/// branches of the load handler fill it.
		/// </summary>
		DataTable _dtFkMx;
		/// <summary>
		/// The one binding source for the grid: its Current row drives edit and void, and the radio
		/// buttons filter it in memory.
		/// </summary>
		private readonly BindingSource _bsFkMx=new BindingSource();
		string _strMx;
		string _strZb;
		int _iPrint;
		int _iHelp;
		/// <summary>
		/// Expected to be "废" or "残". Any other value leaves the help and print numbers at 0 and
		/// the title unchanged.
		/// </summary>
		readonly string _strFs;
		readonly string _strDjh;
		
		/// <summary>
		/// An empty strDjh means browse by date range; otherwise only that document is shown.
		/// </summary>
		public FrmFkdBrow(string strDjh,string strFs)
		{
			InitializeComponent();
			_strDjh=strDjh;
			_strFs=strFs;	
		}
		
		
		void FrmFkdBrowLoad(object sender, EventArgs e)
		{
			if(_strFs==@"废")
			{
				_iHelp=84;
				_iPrint=11;
				Text=@"废品库废品单据查阅";
			}
			else if(_strFs==@"残")
			{
				_iHelp=83;
				_iPrint=39;
				Text=@"废品库残次品单据查阅";
			}
			// For "废" this gives skqj_废_rkzb for headers and skqj_废_rkmx for details.
			_strZb=string.Format(@"skqj_{0}_rkzb",_strFs); 	
			_strMx=string.Format(@"skqj_{0}_rkmx",_strFs); 
			myQuery1.MyC1FlexGrid1=McfgRkzb;
			myQuery1.MyDictFiels=new System.Collections.Generic.Dictionary<string, string>(){
				{@"rq",@"入库日期"},
				{@"rkdjh",@"入库单号"},
				{@"ydjh",@"原单号"},
				{@"rylx",@"来往单位"},
				{@"SHR",@"入库人"},
				{@"cjr",@"操作人"},
				{@"bz",@"备注"},
			};
			if(string.IsNullOrEmpty(_strDjh))
			{
				ButQuery_Click(sender,e);
			}
			else
			{
				mydatetime011.StrRq=@"rq";
				// Single quotes are doubled to keep the SQL literal well-formed.
				_dtFkMx=MySql.GetDataTable(@"*",_strZb,string.Format(@"and rkdjh='{0}'",_strDjh.Replace("'","''")));
				_bsFkMx.DataSource=_dtFkMx;
				_bsFkMx.Sort=@"rkdjh desc";
				McfgRkzb.GetC1FlexGrid(_bsFkMx,_strZb);
			}
		}
		void ButQuery_Click(object sender, System.EventArgs e)
		{
			// Clearing the search text and checking the "all" radio keeps the fresh result from
			// showing up filtered.
			myQuery1.TextQuery.Text="";
			radioButton3.Checked=true;
			string strWhere=ZnGeneral.GetQzrq(mydatetime011,@"rq",SkqEnum.DateTimeType.DateTimeType_2);
			_dtFkMx=MySql.GetDataTable(@"*",_strZb,strWhere);
			_bsFkMx.DataSource=_dtFkMx;
			_bsFkMx.Sort=@"rkdjh desc";
			McfgRkzb.GetC1FlexGrid(_bsFkMx,_strZb);
		}
		void ButEditClick(object sender, EventArgs e)
		{
			DataRow dr=_bsFkMx.IsBsCurrent();
			if(dr!=null)
			{
				// Voided documents are read-only here.
				if(dr[@"isdel"].GetValueBool())
				{
					SkqMess.Message(@"该单已经作废，不能修改!");
					return;
				}
				FrmFkdEdit frm=new FrmFkdEdit(dr,@"修改",_strFs,@"");
				frm.ShowDialog();
				frm.Dispose();
			}
			else SkqMess.Message(@"没有单据可修改!");	
		}
		void ButDelClick(object sender, EventArgs e)
		{
			DjDel(true);
		}
		void 取消作废ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DjDel(false);
		}
		/// <summary>
		/// 作废本单
		/// </summary>
		void DjDel(bool isDel)
		{
			// isDel true voids and false restores. Each direction refuses when the flag is already
			// in the target state.
			DataRow dr=_bsFkMx.IsBsCurrent();
			if(dr!=null)
			{
				string sign;
				if(isDel)
				{
					sign=@"作废";
					if(dr[@"isdel"].GetValueBool())
					{
						SkqMess.Message(@"该单已经作废，不能再作废");
						return;
					}
				}
				else
				{
					if(!dr[@"isdel"].GetValueBool())
					{
						SkqMess.Message(@"该单未作废，不能取消作废");
						return;
					}
					sign=@"取消作废";
				}

				if(!SkqMess.MessageOKCancel(string.Format(@"确认要{0}入库单{1}?",sign,dr[@"rkdjh"]))) return;
				
				// Both flags are written before the item codes are read from the detail table.
				// Balances are then recomputed with the detail rows in their new state.
				_runsqlcommon.ExecuteNonQuery(string.Format(@"update {0} set isdel={1} where rkdjh='{2}'",_strZb,MySql.SqlBit(isDel),dr[@"rkdjh"].ToString().Replace("'","''")));

				_runsqlcommon.ExecuteNonQuery(string.Format(@"update {0} set isdel={1} where rkdjh='{2}'",_strMx,MySql.SqlBit(isDel),dr[@"rkdjh"].ToString().Replace("'","''")));

				DataTable dtlist=_runsqlcommon.GetDataTableSql(string.Format(@"select spdm from {0} where rkdjh = '{1}'",_strMx,dr[@"rkdjh"].ToString().Replace("'","''")),_strMx);
				
				JxcClass.UpdateAllBalances(dtlist);
				// Sets the cached row to match, so the grid and the radio filter reflect the
				// change without a requery.
				dr[@"isdel"]=isDel;	
				SkqMess.Message(@"成功!",1,null);
			}	
		}	
		void ButGridClick(object sender, EventArgs e)
		{
			// Requeries only when the column settings dialog returns OK.
			if(MyC1GridClass.ButGridColSet(_strZb,McfgRkzb)==DialogResult.OK)
				ButQuery_Click(sender,e);
		}
		void ButHelpClick(object sender, EventArgs e)
		{
			JxcMyCommon.GetHelp(_iHelp);
		}
		void ButExitClick(object sender, EventArgs e)
		{
			this.Close();
		}	
		void McfgRkzbAfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			ZnCommon.ZnClass.MyC1GridClass.AddRowHj(McfgRkzb,new []{@"spmc"},true);
		}		
		void 打印ToolStripMenuItemClick(object sender, EventArgs e)
		{
			ZnGeneral.MyPrint(McfgRkzb,_iPrint,new System.Collections.Hashtable(){{@"djrq",mydatetime011.Value}});
		}		
		void McfgRkzbMouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-click edits only when the current item is a data row.
			if(_bsFkMx.Current is DataRowView) ButEditClick(sender,e);
		}		
		void ButAddClick(object sender, EventArgs e)
		{
			// The new row has the header schema but is not added to the table. "A" is passed as
			// the mode.
			DataRow dr=_dtFkMx.NewRow();
			FrmFkdEdit frm=new FrmFkdEdit(dr,"A",_strFs,"");
			frm.ShowDialog();frm.Dispose();
		}
		
		void RadioButton1CheckedChanged(object sender, EventArgs e)
		{
			// Radio three removes the filter. MoveFirst puts the current row inside the visible
			// set.
			_bsFkMx.Filter="";
			if(radioButton1.Checked)
			{
				_bsFkMx.Filter="isdel=1";
			}
			else if(radioButton2.Checked)
			{
				_bsFkMx.Filter="isdel=0";
			}
			else
			{
				_bsFkMx.RemoveFilter();
			}
			_bsFkMx.MoveFirst();
		}
		void ButUp_Click(object sender, EventArgs e)
		{
			if(!SkqMess.MessageOKCancel("是否要进行数据修复!"))
				return;
			// Sums stock quantities per item code across three stock tables.
			DataTable dt=_runsqlcommon.GetDataTableSql(string.Format(@"select spdm,spmc,sum(kpcsl) as kpcsl,sum(kpzsl) as kpzsl,hwdm
from (select spdm,spmc,kpcsl as kpcsl,kpzsl as kpzsl,hwdm from skqj_fl_flkc
union all
select spdm,spmc,kpcsl as kpcsl,kpzsl as kpzsl,hwdm from skqj_fs_flkc
union all
select spdm,spmc,kpcsl as kcsl,kpzsl as kpzsl,hwdm from skqj_zc_flkc )   as T
group by spdm",MySql.SqlBit(false)),"");
			string[] ArrayFsk=new []{"skqj_cjp_cjpkc","skqj_fl_flkc","skqj_fs_flkc","skqj_zc_flkc"};
			SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar frm=new SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar();
			int iProgressBar=0;
			// Sets the balance of every non-deleted item code in each table to its summed kpzsl,
			// or 0 when the code is not in the sums.
			foreach (var strFsk in ArrayFsk)
			{
				DataTable dtFsk=MySql.GetDataTable(@"spdm",strFsk,string.Format(@"where isdel={0}",MySql.SqlBit(false)));
				int i=0;
				decimal rn=dtFsk.Rows.Count;
				foreach (DataRow drfs in dtFsk.Rows)
				{
					var drFs=dt.Select(string.Format(@"spdm='{0}'",drfs[@"spdm"].ToString().Replace("'","''")));
					decimal sl=0;
					if(drFs.Length>0)
					{
						sl=drFs[0][@"kpzsl"].GetValueDecimal();
					}
					i++;
					JxcClass.UpdateBalance(sl,drfs[@"spdm"].ToString());
					i++;
					frm.PtValue((int)(i/rn*100)+iProgressBar);
				}
				// With four tables, each one adds 25 to the progress base.
				iProgressBar+=(int)(100/(decimal)ArrayFsk.Length);
			}
			frm.PtValue(100);
		}	
	}
}
