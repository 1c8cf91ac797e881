/*
 * Builds report data by composing SQL text over the set of source tables that GetTableName returns
 * for strRc, then running it through the shared _runsqlcommon instance or MySql.GetDataTable. Each
 * report method loops over those table names. The name's second character picks aggregated or
 * plain field lists, and its first character picks how the filter is built. The per-table SELECTs
 * are joined with union all, and the leading union all is stripped before the query runs. The
 * ref-table methods either hand back a fresh copy or refill the caller's existing table through
 * DataTableCopy, and FillBalanceTotals fills a Hashtable with counts, sums and differences as
 * formatted strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace App.Reports
{
	/// <summary>
	/// Holds no state except the static _runsqlcommon field; every member is static.
	/// </summary>
	public class FtjClass
	{
		/// <summary>
		/// For strRc "ktbb" the names are cC and cC1, so every SELECT is aggregated and grouped;
		/// for any other strRc, xC and xC1 are grouped while xx and xx1 return plain rows.
		/// </summary>
		public static DataTable GetAccountSummary(string strWhere, string strRc)
		{
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			foreach (string tableName in tableNames)
			{
				string fields;
				// A second character of 'C' selects round(sum(...),3) aggregates; tables starting
				// with 'c' leave CS out of the summed fields.
				if (tableName.Substring(1, 1) == "C")
				{
					if (tableName.Substring(0, 1) == "c")
					{
						fields = "," + GetFielSum("JE,K1,K2,KC", "", false, false);
					}
					else
					{
						fields = GetFielSum("JE,K1,K2,KC,CS", "", false, false);
					}
				}
				else if (tableName.Substring(0, 1) == "c")
				{
					fields = ",JE,K1,K2,KC";
				}
				else
				{
					fields = ",JE,K1,K2,KC,CS";
				}
				// The remaining columns of the <strRc>_zb table, except the excluded names, ID and
				// CS, become the non-aggregated part of the select list.
				string others = GetFiels("DH,JE,K1,K2,KC,REMARKS,CS", string.Format("{0}_zb", strRc)).Replace("+ ''", "").TrimStart(new char[]
				{
					','
				});
				// Aggregated selects must group by every plain column in the list, so the same
				// column text is reused as the group by list.
				string groupBy = tableName.Substring(1, 1) == "C" ? " group by " + others : "";
				// Both branches above may start with a comma, so it is trimmed before the plain
				// columns are appended.
				fields = fields.TrimStart(',') + "," + others;
				string condition;
				if (tableName.Substring(0, 1) == "c")
				{
					// UpXsFiel unwraps the K1 and K2 case expressions back to bare names, and any
					// @webHelp reference is cut to its first four characters.
					fields = UpXsFiel(fields, "K1,K2").Replace("@webHelp", "left(@webHelp,4)");
					condition = strWhere.Replace(" where (DH", " WHERE A.[WorkStation_Code]");
				}
				else
				{
					// Tables not starting with 'c' get an extra AND filter built from
					// MySql.SqlBit(false).
					condition = strWhere + string.Format(" AND isnull({0},0)=0 ", MySql.SqlBit(false));
				}
				sqlText += string.Format(" union all SELECT '' WorkStation_CodeName,'{0}' TableName,{2} from {0} WHERE {1}{3}", tableName, condition, fields, groupBy);
			}
			// TrimStart takes a character set, not a prefix: it strips leading spaces and the
			// letters u, n, i, o, a, l and stops at the S of SELECT, which removes exactly the
			// first " union all ".
			sqlText = sqlText.TrimStart(" union all ".ToCharArray());
			return _runsqlcommon.GetDataTableSql(sqlText, "");
		}

		private static string UpXsFiel(string strFiel, string strUp)
		{
			string[] fieldNames = strUp.Split(new char[]
			{
				','
			});
			for (int i = 0; i < fieldNames.Length; i++)
			{
				strFiel = strFiel.Replace(string.Format("case when len(cast(@{0} as int))=0 then 0 else @{0} end", fieldNames[i]), string.Format("@{0}", fieldNames[i]));
			}
			return strFiel;
		}

		/// <summary>
		/// Example with "JE,K1" and strBs "": isSum false gives "round(sum((JE)),3)
		/// JE,round(sum((K1)),3) K1"; isSum with isF1 sums only negative values, negated, divided
		/// by 100 and rounded to 1 place; isSum without isF1 sums only the negative values.
		/// </summary>
		private static string GetFielSum(string strFiel, string strBs, bool isSum, bool isF1)
		{
			string[] fieldNames = strFiel.Split(new char[]
			{
				','
			});
			string result = "";
			foreach (string fieldName in fieldNames)
			{
				if (!isSum)
				{
					result += string.Format(",round(sum(({0}{1})),3) {1}", strBs, fieldName);
				}
				else if (isF1)
				{
					result += string.Format(",round(sum(case when -1 * {0}{1}>0 then -1 * {0}{1} else 0 end)/100,1) {1}", strBs, fieldName);
				}
				else
				{
					result += string.Format(",sum(case when {0}{1}<0 then {0}{1} else 0 end) {1}", strBs, fieldName);
				}
			}
			return result.TrimStart(new char[]
			{
				','
			});
		}

		/// <summary>
		/// Like GetAccountSummary, but it reads &lt;strRc&gt;_mx columns through alias A. 'C'
		/// tables group by CSLY plus those columns, while the other tables return one row per
		/// record with JE negated.
		/// </summary>
		public static DataTable GetAccountDetail(string strWhere, string strRc)
		{
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			foreach (string tableName in tableNames)
			{
				string condition;
				string sumFields;
				if (tableName.Substring(1, 1) == "C")
				{
					sumFields = GetFielSum("JE,K1,K2,KC", "", false, false);
				}
				else
				{
					sumFields = "-JE JE,K1,K2,KC";
				}
				string others = GetFiels("DH,JE,K1,K2,KC,REMARKS,CS", string.Format("{0}_mx", strRc));
				string groupBy = tableName.Substring(1, 1) == "C" ? " group by CSLY," + others : "";
				string fields = string.Format(",{0},CSLY,{1}", sumFields, others);
				if (tableName.Substring(0, 1) == "c")
				{
					condition = strWhere.Replace(" where (DH", " WHERE A.[WorkStation_Code]");
					fields = fields.Replace(" where (DH", " WHERE A.[WorkStation_Code]");
				}
				else
				{
					condition = strWhere + string.Format(" AND isnull({0},0)=0 ", MySql.SqlBit(false));
				}
				// TableName holds the first two characters, so "xC" and "xC1" both report as "xC".
				sqlText += string.Format(" union all SELECT '' WorkStation_CodeName,'{0}' TableName{2}  from {3} A WHERE {1}{4}", tableName.Substring(0, 2), condition, fields, tableName, groupBy);
			}
			sqlText = sqlText.TrimStart(" union all ".ToCharArray());
			return _runsqlcommon.GetDataTableSql(sqlText, "");
		}

		/// <summary>
		/// The inner union gives one row per k1 and REMARKS with only negative amounts summed. 'C'
		/// tables use the negated, divided-by-100 mode of GetFielSum.
		/// </summary>
		public static DataTable GetAuxiliaryDetail(string strWhere, string strRc)
		{
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			foreach (string tableName in tableNames)
			{
				string sumFields;
				if (tableName.Substring(1, 1) == "C")
				{
					sumFields = GetFielSum("JE,K1,K2,KC", "", true, true);
				}
				else
				{
					sumFields = GetFielSum("JE,K1,K2,KC", "", true, false);
				}
				string condition;
				if (tableName.Substring(0, 1) == "c")
				{
					condition = strWhere.Replace(" where (DH", " WHERE A.[WorkStation_Code]");
				}
				else
				{
					condition = strWhere + string.Format(" AND isnull({0},0)=0 ", MySql.SqlBit(false));
				}
				sqlText += string.Format(" union all SELECT '' WorkStation_CodeName, k1 GYSID,k1 GYSMC,REMARKS,'{0}' TableName,{2} from {3} A WHERE {1} group by k1,REMARKS", tableName.Substring(0, 2), condition, sumFields, tableName);
			}
			sqlText = sqlText.TrimStart(" union all ".ToCharArray());
			// OUTER APPLY keeps every aggregate row. It picks at most one sr_warehousinggoods row
			// with the same Warehousing_Code, either with REMARKS containing the aggregate's
			// remark or with A.JE minus its JE below 0.10. Ordering by CSLY descending prefers the
			// remark match. When nothing matches, the serial is NULL and JE falls back to the
			// aggregate amount.
			sqlText = string.Format(" SELECT A.GYSID,A.GYSMC Remark, REMARKS,B.WarehousingGoods_XuHao,(Case WHEN B.WarehousingGoods_XuHao IS NULL THEN A.JE ELSE B.WarehousingGoods_Money END) JE,B.kc,B.CSLY FROM ({0}) A OUTER APPLY   \r\n\t\t\t\t\t(SELECT TOP 1 * FROM \r\n\t\t\t\t\t(SELECT B.WarehousingGoods_XuHao,B.WarehousingGoods_Money,JE*-1 JE,KC,(CASE WHEN B.Warehousing_Code=A.GYSID and B.REMARKS like '%'+A.REMARKS+'%' THEN 1 ELSE 0 END) CSLY  \r\n\t\t\t\t\tFROM {1} B WHERE B.Warehousing_Code=A.GYSID and B.REMARKS like '%'+A.REMARKS+'%'\r\n\t\t\t\t\tUNION\r\n\t\t\t\t\tSELECT B.WarehousingGoods_XuHao,B.WarehousingGoods_Money,JE*-1,KC,(CASE WHEN B.Warehousing_Code=A.GYSID and B.REMARKS like '%'+A.REMARKS+'%' THEN 1 ELSE 0 END) CSLY \r\n\t\t\t\t\tFROM {1} B WHERE B.Warehousing_Code=A.GYSID and ({2}-JE)<0.10) T WHERE T.WarehousingGoods_XuHao IS NOT NULL \r\n\t\t\t\t\t ORDER BY CSLY DESC) B", sqlText, "sr_warehousinggoods", "A.JE");
			DataTable resultTable = _runsqlcommon.GetDataTableSql(sqlText, "");
			// The query does not return Rate, so the column is added before it is filled.
			if (!resultTable.Columns.Contains("Rate"))
			{
				resultTable.Columns.Add("Rate", typeof(decimal));
			}
			foreach (DataRow dataRow in resultTable.Rows)
			{
				decimal serialValue = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dataRow["WarehousingGoods_XuHao"]);
				// Rows whose serial is null or zero keep Rate as DBNull; e.g. CSLY 1 and serial 4
				// give Rate 0.2500.
				if (serialValue != 0m)
				{
					dataRow["Rate"] = decimal.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(dataRow["CSLY"]) / serialValue, 4);
				}
			}
			return resultTable;
		}

		/// <summary>
		/// One grouped row per DWMC is built from each table. These rows are then folded into the
		/// table returned by MySql.GetSY_SYSGRIDSEU("dwmc"), which is the result.
		/// </summary>
		public static DataTable GetZw(string strWhere, string strRc)
		{
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			foreach (string tableName in tableNames)
			{
				// TableNames carries the table name's second character, "C" for cC, cC1, xC and
				// xC1, and "x" for xx and xx1; the merge below branches on it.
				string fields = GetFielSum("hj", "", true, false) + "," + GetFielSum("K1,K2,KC", "", false, false) + string.Format(",'{0}' TableNames", tableName.Substring(1, 1));
				string fromClause = " FROM HZ_USER";
				string condition;
				if (tableName.Substring(0, 1) == "c")
				{
					condition = strWhere.Replace(" where (DH", " WHERE A.[WorkStation_Code]");
					fields = fields.Replace(",hj,0,", ",idnt(hj),1,").Replace(",hj,TableNames", ",idnt(hj),TableNames");
					// Tables starting with 'c' read HZ_CS; all others read HZ_USER.
					fromClause = " FROM HZ_CS";
				}
				else
				{
					condition = strWhere + string.Format(" AND isnull({0},0)=0 ", MySql.SqlBit(false));
				}
				sqlText += string.Format(" union all SELECT '' WorkStation_CodeName,DWMC adv, '{0}' TableName,{2}{3} WHERE {1} group by DWMC", new object[]
				{
					tableName,
					condition,
					fields,
					fromClause
				});
			}
			DataTable resultTable = _runsqlcommon.GetDataTableSql(sqlText.TrimStart(" union all ".ToCharArray()), "");
			DataTable summaryTable = ZnCommon.ZnClass.MySql.GetSY_SYSGRIDSEU("dwmc");
			foreach (DataRow sourceRow in resultTable.Rows)
			{
				// Single quotes are doubled so DWMC values containing quotes still form a valid
				// DataTable.Select filter.
				DataRow[] matches = summaryTable.Select(string.Format("dwmc='{0}'", sourceRow["adv"].ToString().Replace("'", "''")));
				DataRow targetRow;
				// An unmatched DWMC gets a new summary row, so every source row lands somewhere.
				if (matches.Length == 0)
				{
					targetRow = summaryTable.NewRow();
					targetRow["dwmc"] = sourceRow["adv"];
					summaryTable.Rows.Add(targetRow);
				}
				else
				{
					targetRow = matches[0];
				}
				// "C" rows add K1, K2 and KC into Je, K1 and K2; other rows add them into GD, GC
				// and KC.
				if (sourceRow["TableNames"].ToString() == "C")
				{
					targetRow["Je"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["Je"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["K1"]);
					targetRow["K1"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["K1"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["K2"]);
					targetRow["K2"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["K2"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["KC"]);
				}
				else
				{
					targetRow["GD"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["GD"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["K1"]);
					targetRow["GC"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["GC"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["K2"]);
					targetRow["KC"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["KC"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(sourceRow["KC"]);
				}
				// The three derived columns are recomputed in this order after each source row;
				// e.g. GD 10, Je 4, GC 7, K1 3 give K2 6, KC 4, then K1 4 - 6 = -2.
				targetRow["K2"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["GD"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["Je"]);
				targetRow["KC"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["GC"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["K1"]);
				targetRow["K1"] = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["KC"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(targetRow["K2"]);
			}
			return summaryTable;
		}

		/// <summary>
		/// Loads the header row for the grid's current record; with no current row dt is left
		/// untouched.
		/// </summary>
		public static void GetMx(BindingSource bs, ref DataTable dt)
		{
			DataRowView currentRow = bs.Current as DataRowView;
			if (currentRow != null)
			{
				DataTable detail = GetMx(currentRow["WorkStation_Code"].ToString());
				if (dt == null)
				{
					// A null dt receives a fresh copy; otherwise the caller's existing table
					// object is refilled in place.
					dt = detail.Copy();
					return;
				}
				DataTableCopy(detail, ref dt);
			}
		}

		/// <summary>
		/// dt2 keeps its own columns and instance. Its rows are replaced, and only columns present
		/// in both tables are copied.
		/// </summary>
		public static void DataTableCopy(DataTable dt1, ref DataTable dt2)
		{
			if (dt2 == null)
			{
				dt2 = dt1.Copy();
				return;
			}
			dt2.Rows.Clear();
			for (int i = 0; i < dt1.Rows.Count; i++)
			{
				DataRow newRow = dt2.NewRow();
				foreach (DataColumn column in dt1.Columns)
				{
					// ID is skipped in any letter case, so dt2's own ID column keeps whatever its
					// new rows get by default.
					if (dt2.Columns.Contains(column.ColumnName) && column.ColumnName.ToUpper() != "ID")
					{
						newRow[column.ColumnName] = dt1.Rows[i][column.ColumnName];
					}
				}
				dt2.Rows.Add(newRow);
			}
		}

		public static DataTable GetMx(string strDh)
		{
			// strDh must be at least two characters, or Substring throws; those two characters
			// pick the <prefix>_zb table.
			return MySql.GetDataTable("Select Top 1 * ", string.Format(" FROM {0}_zb", strDh.Substring(0, 2)), string.Format(" WHERE WorkStation_Code='{0}'", strDh.Replace("'", "''")));
		}

		/// <summary>
		/// Filters on k1 starting with strBm; a null strBm becomes "" and so matches every non-null
		/// k1.
		/// </summary>
		public static void GetDetailsByDepartment(string strBm, string strWhere, string strRc, ref DataTable dt)
		{
			strWhere += string.Format(" AND k1 like '{0}%'", (strBm ?? "").Replace("'", "''"));
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			// The select list is every column of <strRc>_mx except ID and CS, shared by all
			// unioned tables.
			string fieldList = GetFiels("DH,ID", string.Format("{0}_mx", strRc)).TrimStart(new char[]
			{
				','
			});
			foreach (string tableName in tableNames)
			{
				string condition;
				if (tableName.Substring(0, 1) == "c")
				{
					// Unlike the other report methods, 'c' tables use strWhere unchanged here.
					condition = strWhere;
				}
				else
				{
					condition = strWhere + string.Format(" AND isnull({0},0)=0 ", MySql.SqlBit(false));
				}
				sqlText += string.Format(" union all select '{0}' TableName, {1} from {2} a WHERE {3}", tableName.Substring(0, 2), fieldList, tableName, condition);
			}
			string sql = sqlText.TrimStart(" union all ".ToCharArray());
			DataTable resultTable = _runsqlcommon.GetDataTableSql(sql, "");
			if (dt == null)
			{
				dt = resultTable.Copy();
				return;
			}
			DataTableCopy(resultTable, ref dt);
		}

		/// <summary>
		/// Any strRc other than "ktbb", including null, yields the four x-prefixed names.
		/// </summary>
		private static IEnumerable<string> GetTableName(string strRc)
		{
			string[] result;
			if (strRc == "ktbb")
			{
				result = new string[]
				{
					"cC",
					"cC1"
				};
			}
			else
			{
				result = new string[]
				{
					"xC",
					"xC1",
					"xx",
					"xx1"
				};
			}
			return result;
		}

		private static string GetFiels(string strFiel1, string strTable)
		{
			// WHERE 1<>1 returns no rows, so only the column schema is read.
			DataTable schemaTable = MySql.GetDataTable("Select * ", strTable, " WHERE 1<>1");
			string result = "";
			foreach (DataColumn column in schemaTable.Columns)
			{
				// A column is skipped when ",NAME," (upper-cased) occurs in strFiel1; ID and CS
				// are always skipped.
				if (strFiel1.IndexOf("," + column.ColumnName.ToUpper() + ",") == -1 && column.ColumnName.ToUpper() != "ID" && column.ColumnName.ToUpper() != "CS")
				{
					result += string.Format(",{0}", column.ColumnName);
				}
			}
			return result.TrimStart(new char[]
			{
				','
			});
		}

		/// <summary>
		/// Adds each distinct Jbr value from all tables of the set, then an empty entry, and clears
		/// the text.
		/// </summary>
		public static void SetComJbr(ComboBox cb, string strRc)
		{
			string sqlText = "";
			IEnumerable<string> tableNames = GetTableName(strRc);
			foreach (string tableName in tableNames)
			{
				sqlText += string.Format("union ALL select isnull(jbr,'') Jbr From {0} ", tableName);
			}
			// Grouping collapses duplicates, and isnull turns NULL handlers into "".
			string sql = string.Format("select isnull(Jbr,'') Jbr From ({0}) T Group by Jbr", sqlText.TrimStart("union ALL ".ToCharArray()));
			DataTable resultTable = _runsqlcommon.GetDataTableSql(sql, "");
			foreach (DataRow dataRow in resultTable.Rows)
			{
				// Existing items are not cleared, so repeated calls append the values again.
				cb.Items.Add(dataRow["Jbr"].ToString());
			}
			cb.Items.Add("");
			cb.Text = "";
		}

		/// <summary>
		/// Hashtable.Add throws on an existing key, so _hsTj must not already hold any of these
		/// keys. Each aggregate query returns exactly one row, so Rows[0] is present even when no
		/// record matches.
		/// </summary>
		public static void FillBalanceTotals(ref Hashtable _hsTj, string strRd, string strWrcd, string strWrc, string strWrd, string strWck)
		{
			DataTable table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "ktbb_zb", strWrcd);
			_hsTj.Add("Kt", table.Rows[0]["djs"]);
			_hsTj.Add("KtJe", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("KtCsly", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "xktbb_zb", strWrcd);
			_hsTj.Add("Xkt", table.Rows[0]["djs"]);
			_hsTj.Add("XktJe", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("XktCsly", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			// The differences are computed from the two-place strings already stored, not from the
			// raw sums.
			_hsTj.Add("XktJec", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["KtJe"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["XktJe"])).ToString("#0.00"));
			_hsTj.Add("XktCsec", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["KtCsly"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["XktCsly"])).ToString("#0.00"));
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "xxktbb_zb", strWrcd);
			DataTable otherTable = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "ktbb_zb", strWrc);
			// Ktcx combines xxktbb_zb filtered by strWrcd with ktbb_zb filtered by strWrc.
			_hsTj.Add("Ktcx", ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(table.Rows[0]["djs"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(otherTable.Rows[0]["djs"]));
			_hsTj.Add("KtcxJe", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["Je"])).ToString("#0.00"));
			_hsTj.Add("KtcxCsly", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["Csly"])).ToString("#0.00"));
			// The raw JE total is kept unformatted for Cxcjec below.
			decimal ktcxAmount = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["JE"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["JE"]);
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "xxtkbb_zb", strWrcd);
			otherTable = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(Csly) Csly", "tkbb_zb", strWrc);
			_hsTj.Add("Tkcx", ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(table.Rows[0]["djs"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(otherTable.Rows[0]["djs"]));
			_hsTj.Add("TkcxJe", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["Je"])).ToString("#0.00"));
			_hsTj.Add("TkcxCsly", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["Csly"])).ToString("#0.00"));
			_hsTj.Add("Jecx", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["KtcxJe"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["TkcxJe"])).ToString("#0.00"));
			_hsTj.Add("Ccxjec", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["KtcxCsly"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["TkcxCsly"])).ToString("#0.00"));
			decimal tkcxAmount = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["JE"]) + ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["JE"]);
			_hsTj.Add("Cxcjec", (ktcxAmount - tkcxAmount).ToString("#0.00"));
			// ZlCc is the CSLY difference minus the raw amount difference; e.g. Ccxjec 200 and
			// Cxcjec 195 give 5.00.
			_hsTj.Add("ZlCc", (ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["Ccxjec"]) - ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["Cxcjec"])).ToString("#0.00"));
			decimal csDifference = ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["Ccxjec"]);
			// A zero CSLY difference would divide by zero, so ZlZl falls back to "0.00%";
			// otherwise 5 over 200 gives "2.50%".
			if (csDifference != 0m)
			{
				_hsTj.Add("ZlZl", decimal.Round(ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(_hsTj["ZlCc"]) / csDifference * 100m, 2).ToString("#0.00") + "%");
			}
			else
			{
				_hsTj.Add("ZlZl", "0.00%");
			}
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(CSLY) Csly", "zw_sr_warehousinggoods", strWrd);
			otherTable = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(CSLY) Csly", "zw_sr_warehousinggoods", strWrd);
			_hsTj.Add("Zw", ZnDatabaseConnection.ZnPub.DataConversion.GetValueInt(table.Rows[0]["djs"]));
			_hsTj.Add("ZwJe", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(otherTable.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("ZwCsly", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(CSLY) Csly", "zwth_sr_warehousinggoods", strWrcd);
			_hsTj.Add("Th", table.Rows[0]["djs"]);
			_hsTj.Add("ThJe", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("ThCsly", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(CSLY) Csly", "zw2_sr_warehousinggoods", strWrcd);
			_hsTj.Add("Zw2", table.Rows[0]["djs"]);
			_hsTj.Add("Zw2Je", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("Zw2Csly", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			// TrimStart strips leading spaces and the characters A, N and D, so " AND x=1" becomes
			// "x=1".
			table = MySql.GetDataTable("Select Count(1) djs,sum(JE) Je,sum(CSLY) Csly", "zwTC_sr_warehousinggoods", strWck.TrimStart(" AND ".ToCharArray()));
			_hsTj.Add("TCd", table.Rows[0]["djs"]);
			_hsTj.Add("TCdCprice", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Je"]).ToString("#0.00"));
			_hsTj.Add("TCdTcs", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["CSLY"]).ToString("#0.00"));
			// Count(1) counts every matching row, while Je and Csly sum only rows whose
			// WarehousingGoods_Kind equals the fixed literal.
			table = MySql.GetDataTable("Select Count(1) djs,sum(case When WarehousingGoods_Kind='采购' THEN JE Else 0 End) Je,sum(case When WarehousingGoods_Kind='采购' THEN CSLY Else 0 End) Csly ", "[hz_user] a", strRd);
			_hsTj.Add("CgZrd", table.Rows[0]["djs"]);
			_hsTj.Add("CgZrdTcs", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
			table = MySql.GetDataTable("Select Count(1) djs,sum(case When WarehousingGoods_Kind='采购' THEN JE Else 0 End) Je,sum(case When WarehousingGoods_Kind='采购' THEN CSLY Else 0 End) Csly ", "[hz_cs] a", strRd);
			_hsTj.Add("CsZrd", table.Rows[0]["djs"]);
			_hsTj.Add("CsZrdTcs", ZnDatabaseConnection.ZnPub.DataConversion.GetValueDecimal(table.Rows[0]["Csly"]).ToString("#0.00"));
		}

		/// <summary>
		/// One shared runner is used by every method that runs raw SQL text.
		/// </summary>
		private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
	}
}
