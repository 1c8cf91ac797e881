/*
 * Builds commission detail tables from SQL rows whose FWY field lists "name,value" pieces
 * separated by '|'. Each piece with a value above zero, and a matching name when strFwy is given,
 * becomes its own output row. That row has FWY set to the name and TCJE computed from the value.
 * QueryConsumeDetails works on grouped SY_XSS totals, while QueryRechargeDetails runs one SY_CZ
 * query per CZLX code and maps rows onto the "XFMX" grid template.
 */
using System;
using System.Collections;
using System.Data;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;

namespace App.Consumption
{
    /// <summary>
    /// 提成函数
    /// </summary>
    public class HybbClass
    {
        /// <summary>
        /// One static instance is shared by both query methods.
        /// </summary>
        private static readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();

        /// <summary>
        /// 消费明细数据集
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable QueryConsumeDetails(string strWhere)
        {
            // An empty strFwy turns off the per-name filter.
            return QueryConsumeDetails(strWhere, "");
        }

        public static DataTable QueryConsumeDetails(string strWhere, string strFwy)
        {
            // strWhere goes into the inner WHERE. Each inner row carries SSJE = 1, so SUM(SSJE)
            // counts the rows in each group.
            string sSql = string.Format(@"SELECT FWY,SUM(JE)JE,SY_XSS.SPBH,SPMC,SPXH,DWMC,PP,SUM(SSJE)SSJE,SPGLJB,SPDLBM,GLZKL,FJEZKL,SPZKMXLY 
                                              FROM(SELECT RQ,A.KH,A.KHMC,YGBH,FWY,A.TM,A.JE,A.SPBH,A.SPMC,SPXH,DWMC,PP,1 SSJE,SPGLJB,SPDLBM,GLZKL,FJEZKL,SPZKMXLY 
                                                      FROM SY_XSS A,XT_YYB B 
                                                       WHERE A.YYBBH = B.YYBBH AND TLZT = 0  AND PDLX = 1 AND  {0})SY_XSS
                                              GROUP BY FWY,SY_XSS.SPBH,SPMC,SPXH,DWMC,PP,SPGLJB,SPDLBM,GLZKL,FJEZKL,SPZKMXLY ", strWhere);
            DataTable dtFwy = _runsqlcommon.GetDataTableSql(sSql, "");
            // Clone copies this schema, including SSZE and TCJE, but no rows.
            dtFwy.Columns.Add("SSZE", typeof(string));
            dtFwy.Columns.Add("TCJE", typeof(decimal));
            DataTable dtNew = dtFwy.Clone();
            foreach (DataRow drs in dtFwy.Rows)
            {
                // For example, "A,5|B,0" splits into two pieces, and B is dropped because its
                // value is not above zero.
                string[] arrfwy = drs["FWY"].ToString().Split(new[] { '|' });
                foreach (string s in arrfwy)
                {
                    string[] arrs = s.Split(new[] { ',' });
                    // A piece without a comma has Length 1 and is skipped. Rows whose SPZKMXLY is
                    // "总单折扣" produce no output.
                    if ((string.IsNullOrEmpty(strFwy) || arrs[0] == strFwy) && arrs.Length > 1 && DataConversion.GetValueDecimal(arrs[1]) > 0 &&
                        drs["SPZKMXLY"].ToString() != @"总单折扣")
                    {
                        DataRow dr = dtNew.NewRow();
                        foreach (DataColumn dc in dtNew.Columns)
                        {
                            dr[dc.ColumnName] = drs[dc.ColumnName];
                        }
                        dr["FWY"] = arrs[0];
                        dr["SSZE"] = drs["JE"];
                        dtNew.Rows.Add(dr);
                        // TCJE is set after Add and only for these two SPZKMXLY values; for any
                        // other value it stays DBNull. For example, with SSZE 200 and value 5,
                        // TCJE is 200*5/100 = 10.00.
                        if (dr["SPZKMXLY"].ToString() == @"商品提成方式")
                        {
                            //消费在总金额的提成比例
                            dr["TCJE"] = Math.Round((DataConversion.GetValueDecimal(dr["SSZE"])*DataConversion.GetValueDecimal(arrs[1]))/100, 2);
                        }
                        else if (dr["SPZKMXLY"].ToString() == @"指定金额方式")
                        {
                            //指定金额方式
                            dr["TCJE"] = Math.Round(DataConversion.GetValueDecimal(arrs[1])*0.01m, 2);
                        }
                    }
                }
            }
            return dtNew;
        }

        /// <summary>
        /// 充值明细
        /// </summary>
        /// <returns></returns>
        public static DataTable QueryRechargeDetails(string strWhere, string strFwy)
        {
            // Keys are substituted as CZLX codes, and values become the CZLX label. Hashtable
            // enumeration order is not defined, so the order of the two groups is not fixed.
            Hashtable htCz = new Hashtable { { "0", "充值" }, { "2", "退卡" } };
            // Output columns come from the template, which must include FWY, TCJE, JE and CZLX.
            DataTable dtNew = MySql.GetSY_SYSGRIDSEU("XFMX"); //表格模型头
            foreach (DictionaryEntry de in htCz)
            {
                // CZJE is aliased to JE and YHLX to CZLX, to match the template's column names.
                string sSql = string.Format(@"SELECT YYBBH,A.KH,KHMC,YGBH,TM,CZJE JE,FWY,A.RQMX,A.YHLX CZLX FROM SY_CZ A WHERE CZLX = {0} AND {1}", de.Key, strWhere);
                DataTable dtFwy = _runsqlcommon.GetDataTableSql(sSql, "");

                foreach (DataRow drs in dtFwy.Rows)
                {
                    string[] arrfwy = drs["FWY"].ToString().Split(new[] { '|' });
                    foreach (string s in arrfwy)
                    {
                        string[] arrs = s.Split(new[] { ',' });
                        if ((string.IsNullOrEmpty(strFwy) || arrs[0] == strFwy) && arrs.Length > 1 && DataConversion.GetValueDecimal(arrs[1]) > 0)
                        {
                            DataRow dr = dtNew.NewRow();
                            foreach (DataColumn dc in dtNew.Columns)
                            {
                                // Template columns that the query lacks are left DBNull.
                                if (dtFwy.Columns.Contains(dc.ColumnName))
                                {
                                    dr[dc.ColumnName] = drs[dc.ColumnName];
                                }
                            }
                            dr["FWY"] = arrs[0];
                            // For example, JE 300 with value 2 gives 6.00.
                            dr["TCJE"] = Math.Round(DataConversion.GetValueDecimal(dr["JE"])*DataConversion.GetValueDecimal(arrs[1])/100, 2);
                            // Overwrites the copied YHLX code with the text "充值" or "退卡".
                            dr["CZLX"] = de.Value;
                            dtNew.Rows.Add(dr);
                        }
                    }
                }
            }
            return dtNew;
        }
    }
}
