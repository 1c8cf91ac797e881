/*
 * Posts document lines into per-warehouse stock rows of 联系_KqKcmx, voids and restores documents,
 * saves settlement and expense records, fills several form controls and rebuilds partner balance
 * remarks. The stock path runs through the row-level KcUpdate: the batch methods (table KcUpdate,
 * UpdateStockForDelete, UpdateStockByDirection, UpdateStockTransfer) call it once per line, it
 * picks the movement column from the line table's name, adjusts it, recomputes 数量合计 with SumKc and
 * inserts or updates the stock row. Voids and restores go DelDjTrue or DelDjFalse, then DelDrMain,
 * then UpdateStockForDelete, with DelField naming each list's flag and number columns. Because
 * KcUpdate reads the line table's name, callers that rename the table must do so before each call
 * and put the name back afterwards. The static _runsqlcommon executes every write, and _dtCkmc
 * keeps the last warehouse lookup.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnCommon.MyControl;
using System.Data;
using System.Text.RegularExpressions;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using SkqExtensions;
using ZnTcProc.MyClass;
using SkqExtensions.SkqControl.ZnProgressBar;
using SoltaRo.Meltavex;
using SoltaRo.Dzwgl;

namespace SoltaRo.ZnClass
{
    public class JxcClass
    {
        /// <summary>
        /// One shared executor for the whole class; every insert, edit and raw SQL write below goes
        /// through it.
        /// </summary>
        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Set by CkmcCheck on each call to the KcQtck rows found for the checked warehouse name;
        /// each call replaces the previous result.
        /// </summary>
        static DataTable _dtCkmc;

        //SQL 字符串值转义
        private static string SqlStr(object value)
        {
            // Null becomes an empty string and each single quote is doubled, so the value can sit
            // inside a '...' SQL literal: O'Neil becomes O''Neil.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Posts one line to the stock row for its warehouse, product name and colour and returns
        /// the new 数量合计. If the warehouse name or the line table's name is empty, it shows a
        /// message, writes nothing and returns 0.
        /// </summary>
        public static decimal KcUpdate(DataRow drRcx, string strCkmc, string strJj)
        {            
            decimal decX=0;
            if (string.IsNullOrEmpty(strCkmc))
            {
                SkqMess.Message("入库仓库名称异常"); 
            }
            else
            {
                string strTableNameTemp = drRcx.Table.TableName.Trim();
                if (string.IsNullOrEmpty(strTableNameTemp))
                {
                    SkqMess.Message("单据表名异常");
                }
                else
                {
                    // The movement column is the first two characters of the line table's name
                    // plus "zsl": a line from "Xsmx" moves "Xszsl" and one from "rkdb" moves
                    // "rkzsl". A trimmed name of one character makes Substring throw.
                    string strKcCol = strTableNameTemp.Substring(0, 2) + "zsl";
                    // The same filter selects the stock row here and is reused as the WHERE clause
                    // of the update below, so the update reaches every row that matches this
                    // warehouse, product and colour.
                    string strSql = string.Format(@"[仓库名]='{0}' and [商品名称]='{1}' and [商品颜色]='{2}'",
                        SqlStr(strCkmc), SqlStr(drRcx["商品名称"]), SqlStr(drRcx["商品颜色"]));
                    string strTs;
                    // Only the first matching row is used; if none is found, a new row is built in
                    // this same table so that SumKc can read its columns.
                    DataTable dtKc = MySql.GetDataTable("DB", "联系_KqKcmx", strSql);
                    DataRow drKc;                    
                    if (dtKc.Rows.Count == 0)
                    {
                        drKc = dtKc.NewRow();
                        drKc["仓库名"] = strCkmc;
                        drKc["商品名称"] = drRcx["商品名称"];
                        drKc["商品颜色"] = drRcx["商品颜色"];
                        dtKc.Rows.Add(drKc);
                        strTs = "insert";
                    }
                    else
                    {
                        drKc = dtKc.Rows[0];
                        strTs = "update";
                    }
                    //库存更新
                    if (drRcx.Table.Columns.Contains("原因"))
                    {
                        drKc["原因"] = drRcx["原因"];  
                    }
                    if (drRcx.Table.Columns.Contains("kdwdm"))
                    {
                        drKc["kdwdm"] = drRcx["kdwdm"];  
                    }
                    if (drRcx.Table.Columns.Contains("客户编码"))
                    {
                        drKc["客户编码"] = drRcx["客户编码"];           
                    }
                    // The direction tells a posting from its reversal: "-" (an edit's old lines, a
                    // void), "1" (FrmKcBsyEdit's put-back), "k" and "del" (voids) take the line
                    // quantity back off the movement column; any other value ("", "+", "*", "-1",
                    // "j", "hzd") adds it. SumKc gives each movement column its sign.
                    if (Array.IndexOf(new[] { "-", "1", "k", "del" }, strJj) < 0)
                    {
                        // Example: the stock row has Xszsl 10 and the line has zsl 3. With strJj
                        // "" the column becomes 13, and with "-" it becomes 7. SumKc then counts
                        // Xszsl as an issue.
                        drKc[strKcCol] = DataConversion.GetValueDecimal(drKc[strKcCol]) + DataConversion.GetValueDecimal(drRcx["zsl"]);   
                    }
                    else
                    {
                        drKc[strKcCol] = DataConversion.GetValueDecimal(drKc[strKcCol]) - DataConversion.GetValueDecimal(drRcx["zsl"]);   
                    }
                    // The total is computed after the movement column has changed, so the returned
                    // value and 数量合计 both include this line.
                    decX = SumKc(drKc);
                    drKc["数量合计"] = decX;   //库存

                    // A new row is written whole through RunDataAdd. An existing row gets a SQL
                    // update of only 数量合计, the movement column and the three optional columns.
                    if (strTs =="insert")
                    {
                        _runsqlcommon.RunDataAdd(drKc);
                    }
                    else
                    {
                        _runsqlcommon.GetDataTableSql(string.Format("Update [联系_KqKcmx] Set [数量合计]={0},[{1}]={2},[原因]='{4}',[kdwdm]='{5}',[客户编码]='{6}' Where {3}",
                            decX, strKcCol, drKc[strKcCol], strSql, SqlStr(drKc["原因"]), SqlStr(drKc["kdwdm"]), SqlStr(drKc["客户编码"])), "");
                    }                  
                    return decX;
                }
            }
            return decX;         
        }

        /// <summary>
        /// 明细为单据明细 
        /// </summary>
        /// <param name="dtRkCk"></param>
        /// <param name="strCkmc">仓库</param>
        /// <param name="strJj">"-"冲回/其它记账</param>
        public static void KcUpdate(DataTable dtRkCk, string strCkmc, string strJj)
        {
            // decCount is a decimal, so intT / decCount is a fraction and not integer division,
            // which would stay 0 until the last row. With 3 rows the bar moves to 33, 66 and then
            // 100. An empty table creates no progress bar.
            int intT = 0;
            decimal decCount = dtRkCk.Rows.Count;            
            if (decCount > 0)
            {                
                MyProgressBar mpb1 = new MyProgressBar();
                foreach (DataRow drRk in dtRkCk.Rows)
                {
                    // Each line is posted on its own through the row-level overload, with its own
                    // query and write; the per-line totals it returns are not collected.
                    JxcClass.KcUpdate(drRk, strCkmc, strJj);
                    intT++;
                    mpb1.PtValue((int)(intT / decCount * 100));
                }
                mpb1.PtValue(100); //满100
            }
        }

        /// <summary>
        /// 删除或恢复单据时按明细更新库存
        /// </summary>
        /// <param name="drMain"></param>
        /// <param name="strJj">"-"冲回/其它记账</param>
        public static void UpdateStockForDelete(DataRow drMain, string strJj)
        {
            // The detail table name is the main table name with "zb" read as "mx" (Xszb gives
            // Xsmx, cxckzb1 gives cxckmx1); rows are matched on Djh, which holds the list row's
            // document number.
            string strTableNameMx = Regex.Replace(drMain.Table.TableName, "zb", "mx", RegexOptions.IgnoreCase);

            // The filter value is the number held in the main row's number column, which DelField
            // names, not the column name itself.
            DataTable dtRkck = MySql.GetDataTable("DB", strTableNameMx, string.Format(@"Djh='{0}'", SqlStr(drMain[DelField(drMain, 1)])));
            // The warehouse comes from the main row's 仓库名. KcUpdate takes the movement column from
            // the loaded detail table's name, so that name decides which column the void reverses.
            KcUpdate(dtRkck, drMain["仓库名"].ToString(), strJj);
        }

        /// <summary>
        /// 计算库存数量合计
        /// </summary>
        /// <param name="drKc"></param>
        /// <returns></returns>
        public static decimal SumKc(DataRow drKc)
        {
            // Every fixed column here must exist in the stock row's table, or the indexer throws.
            // Example: 期初数量 100, 销售数量 20, 采购数量 50, rkzsl 5 and Xszsl 10 give 100 − 20 + 50 + 5 −
            // 10 = 125.
            decimal decSum = DataConversion.GetValueDecimal(drKc["期初数量"])
                - DataConversion.GetValueDecimal(drKc["调出数量"])
                - DataConversion.GetValueDecimal(drKc["采购退货数量"])
                - DataConversion.GetValueDecimal(drKc["销售数量"])
                + DataConversion.GetValueDecimal(drKc["销售退货数量"])

                - DataConversion.GetValueDecimal(drKc["盘亏数量"])
                + DataConversion.GetValueDecimal(drKc["盘赢数量"])

                + DataConversion.GetValueDecimal(drKc["调入数量"])
                + DataConversion.GetValueDecimal(drKc["采购数量"])

                + DataConversion.GetValueDecimal(drKc["委入数量"])
                - DataConversion.GetValueDecimal(drKc["委出数量"]);
            // The movement columns KcUpdate writes (line table prefix + "zsl") count too: rk
            // (transfer in) and Cg (stocktake gain) add, the issues (cx, Ck, Xs, JX, t_) subtract.
            foreach (DataColumn dc in drKc.Table.Columns)
            {
                // The suffix match ignores case, so "Xszsl" and "XSZSL" both count.
                if (dc.ColumnName.EndsWith("zsl", StringComparison.OrdinalIgnoreCase))
                {
                    string strQz = dc.ColumnName.Substring(0, 2).ToUpper();
                    // Any prefix other than RK or CG subtracts. That includes a column named just
                    // "zsl", whose prefix is "ZS".
                    decSum += (strQz == "RK" || strQz == "CG" ? 1 : -1) * DataConversion.GetValueDecimal(drKc[dc]);
                }
            }
            return decSum;
        }

        /// <summary>
        /// 更新盘点库存 信息
        /// </summary>
        /// <param name="dtRkmxZ"></param>
        /// <param name="strCkmc"></param>
        /// <param name="strJj"></param>
        public static void UpdateStockByDirection(DataTable dtRkmxZ, string strCkmc, string strJj)
        {
            // The original name is saved because the loop renames the shared table that every line
            // belongs to.
            int intT = 0;
            decimal decCount = dtRkmxZ.Rows.Count;
            if (decCount > 0)
            {
                MyProgressBar mpb1 = new MyProgressBar();
                string strTableName = dtRkmxZ.TableName;
                foreach (DataRow drPd in dtRkmxZ.Rows)
                {
                    // A positive count difference is posted as a "Cg" movement (gain) and a
                    // negative one as a "Xs" movement (loss), each by its size (zsl); a line
                    // without a difference posts nothing.
                    decimal decSl = DataConversion.GetValueDecimal(drPd["数量"]);
                    if (decSl > 0)  //盘赢
                    {
                        // Renaming drPd.Table renames dtRkmxZ itself, which is how KcUpdate sees
                        // "Cg" or "Xs" as the prefix. A zero line keeps the previous line's name,
                        // but nothing is posted for it.
                        drPd.Table.TableName = "CgpdmxZ";
                    }
                    else if (decSl < 0)  //盘亏
                    {
                        drPd.Table.TableName = "XspdmxZ";
                    }
                    // The line's zsl is overwritten in place with the size of the difference, even
                    // when it is zero. Example: 数量 −4 with strJj "" sets zsl to 4 and adds 4 to
                    // Xszsl, and SumKc then lowers the total by 4.
                    drPd["zsl"] = Math.Abs(decSl);
                    if (decSl != 0) JxcClass.KcUpdate(drPd, strCkmc, strJj);
                    intT++;
                    mpb1.PtValue((int)(intT / decCount * 100));
                }
                // The lines keep their own table's name, under which the editor saves them.
                dtRkmxZ.TableName = strTableName;
                mpb1.PtValue(100); //满100
            }       
        }

        /// <summary>
        /// 更新调库库存：调入仓库与调出仓库分别更新
        /// </summary>
        /// <param name="dtRkmxZ"></param>
        public static void UpdateStockTransfer(DataTable dtRkmxZ, string strRCkmc, string strCCkmc, string strJj)
        {
            // Every line is posted twice: into the receiving warehouse in the first pass and out
            // of the sending warehouse in the second.
            int intT = 0;
            decimal decCount = dtRkmxZ.Rows.Count;
            if (decCount > 0)
            {
                MyProgressBar mpb1 = new MyProgressBar();
                string strTableName = dtRkmxZ.TableName;
                foreach (DataRow drRkmxZ in dtRkmxZ.Rows)
                {
                    // Under "rkdb" KcUpdate moves "rkzsl", which SumKc adds, in strRCkmc.
                    drRkmxZ.Table.TableName = "rkdb";
                    KcUpdate(drRkmxZ, strRCkmc, strJj);
                    intT++;
                    // The first pass fills the bar from 0 to 50 and the second from 50 to 100.
                    // With 4 lines the values are 12, 25, 37, 50 and then 62, 75, 87, 100.
                    mpb1.PtValue((int)(intT / decCount * 50));
                }
                intT = 0;
                foreach (DataRow drRkmxZ in dtRkmxZ.Rows)
                {
                    // Under "CkDb" the column is "Ckzsl", which SumKc subtracts, in strCCkmc.
                    drRkmxZ.Table.TableName = "CkDb";
                    KcUpdate(drRkmxZ, strCCkmc, strJj);
                    intT++;
                    mpb1.PtValue((int)(intT / decCount * 50 + 50));
                }
                // The lines keep their own table's name, under which the editor saves them.
                dtRkmxZ.TableName = strTableName;
                mpb1.PtValue(100); //满100

            }
        }


        /// <summary>
        /// 打开结算窗口
        /// </summary>
        public static void ShowSettlementForm(DataRow drZb, string strFs)
        {
            // The settlement window opens modally; it is disposed once it closes.
            FrmFkdJslc f=new FrmFkdJslc(drZb, strFs);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// 单击商品名称更改列标题
        /// </summary>
        public static void YpButton(DataTable dtYp, ref Hashtable hsValue, ref MyC1FlexGrid myC1FlexGrid1,Form form)
        {
            // Because hsValue is passed by ref, a null or empty table is replaced and the caller's
            // variable receives the new one.
            if (hsValue == null || hsValue.Count == 0)
            {
                hsValue = new Hashtable();
            }          
            // HsAdd never overwrites, so captions already present in hsValue take precedence over
            // the defaults added here.
            HsAdd(ref hsValue, "YPmc", "商品名称");
            foreach (DataColumn dc in dtYp.Columns)
            {
                // PICTZ is skipped whatever its case, so the picture column gets no caption entry.
                if (dc.ColumnName.ToUpper() != "PICTZ")
                {
                    HsAdd(ref hsValue, dc.ColumnName, dc.ColumnName);
                }
            }   
            string[] strYpTitle;
            // The permission check decides whether 采批价 is among the titles; apart from that
            // column, the two lists are the same.
            if (JxcMyCommon.FindTsqx("GridHeaderClick价格", null, null, null))
            {
                strYpTitle = new string[] { "商品名称", "产品名", "商品代码", "单位名称", "销售价", "采批价","型号标识" ,"成本单价", "断码批价", "上次采购价" };

            }
            else
            {
                strYpTitle = new string[] { "商品名称", "产品名", "商品代码", "单位名称", "销售价", "型号标识", "成本单价", "断码批价", "上次采购价" };
            }
            
            C1GridClass.MyC1FlexGridButton(dtYp, "商品名称", myC1FlexGrid1, hsValue,
                    new string[] { "商品名称", "num", "RQ", "DATE_CREATED", "行号", "PICTZ" } //不更改顺序
                    , form, 675, 240, strYpTitle);            
        }
        
        //增加一列值
        private static void HsAdd(ref Hashtable hs, string strKey, string strValue)
        {
            // Hashtable.Add throws ArgumentException on a duplicate key; the check turns a second
            // add of the same key into a no-op.
            if (! hs.ContainsKey(strKey))
            {
                hs.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// //入库验证
        /// </summary>
        /// <param name="strCkmc"></param>
        /// <returns></returns>
        public static bool CkmcCheck(string strCkmc)
        {
            // Only warehouses whose IsDel is 0 pass. A missing or deleted name shows the message
            // and returns false.
            _dtCkmc = MySql.GetDataTable("DB", "KcQtck", string.Format(@"[IsDel]=0 and [仓库名称]='{0}'", SqlStr(strCkmc)));
            if (_dtCkmc == null || _dtCkmc.Rows.Count == 0)
            {
                SkqMess.Message(string.Format("仓库不存在,请到仓库参照界面增加\\3"));
                return false;
            }           
            return true;
        }

        /// <summary>
        /// Binds the grid to bsRkmx for strTableMx and the strColRead columns, then turns off
        /// header sorting, so rows stay in the binding source's order.
        /// </summary>
        public static void DataRef(ref MyC1FlexGrid myC1FlexGrid1, ref BindingSource bsRkmx, string strTableMx, string[] strColRead)
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, bsRkmx, strTableMx, strColRead);
            myC1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        }

        //按单据保存结算记录
        public static void ZwJsSave(ref DataTable dtRkJs, DataRow drZb, string strJsfs, decimal decJsje, string strTableJs)
        {
            // The caller's dtRkJs is replaced with a fresh lookup for this document's Djh, so it
            // always ends up holding the settlement table for this document.
            dtRkJs = GetPaymentRecords(drZb, strTableJs); 
            // A document keeps a single settlement record: a new one is added when none exists,
            // otherwise the first row found is edited and any further rows are left untouched.
            if (dtRkJs.Rows.Count == 0)         //新增
            {             
                DataRow drJs = dtRkJs.NewRow(); //进销单记录
                ToJsDr(drJs, drZb["Djh"], strJsfs, decJsje);
                dtRkJs.Rows.Add(drJs);
                _runsqlcommon.RunDataAdd(drJs);
            }
            else
            {
                DataRow drJs = dtRkJs.Rows[0];
                ToJsDr(drJs, drZb["Djh"], strJsfs, decJsje);
                _runsqlcommon.RunDataEdit(drJs);
            }
        }

        /// <summary>
        /// 获取单子记录
        /// </summary>
        /// <param name="drZb"></param>
        /// <param name="strTableJs"></param>
        /// <returns></returns>
        public static DataTable GetPaymentRecords(DataRow drZb, string strTableJs)
        {
            // Selects the rows of strTableJs whose Djh equals the main row's Djh.
            return MySql.GetDataTable("DB", strTableJs, string.Format("Djh='{0}'", SqlStr(drZb["Djh"])));
        }

        /// <summary>
        /// 单子的结账记录
        /// </summary>
        /// <param name="drJs"></param>
        /// <param name="objDh"></param>
        /// <param name="strJsfs"></param>
        /// <param name="decJsje"></param>
        private static void ToJsDr(DataRow drJs, object objDh, string strJsfs, decimal decJsje)
        {
            // The settlement method is stored in JSrq and is also the key for the lookup in fs.
            drJs["JSrq"] = strJsfs; //结账方式
            drJs["结账日期"] = ZnGeneral.GetServerTime(10); //服务器时间
            DataTable dtfs = MySql.GetDataTable("DB", "fs", string.Format("Jsrq='{0}'", SqlStr(drJs["JSrq"])));
            // When fs has no row for this method, Jsnr1 to Jsnr5 stay as they were; on an edited
            // record the earlier contents remain.
            if (dtfs.Rows.Count > 0)
            {
                DataRow drfs = dtfs.Rows[0];               
                drJs["Jsnr1"] = drfs["Jsnr1"].ToString().Trim();  //结算内容
                drJs["Jsnr2"] = drfs["Jsnr2"].ToString().Trim();
                drJs["Jsnr3"] = drfs["Jsnr3"].ToString().Trim();
                drJs["Jsnr4"] = drfs["Jsnr4"].ToString().Trim();
                drJs["Jsnr5"] = drfs["Jsnr5"].ToString().Trim();
            }
            drJs["Djh"] = objDh;         //单据单号
            drJs["Jsje"] = decJsje;
        }

        //是否是债务付款单或客户收款单
        public static bool IsPaymentOrReceipt(string strDjh, string strKt)//kdkh='客户'
        {
            // For the customer kind, false is returned without any query.
            if (strKt == JxcMyCommon.Dzwgl.客户.ToString())
            {
                return false;
            }
            // Non-void receipts (SkdZb) are checked first and then payments (FkdZb); the first hit
            // returns true.
            string[] strZwdhs = { "SkdZb", "FkdZb" };
            foreach (string strZwdh in strZwdhs)
            {
                DataTable dtx = _runsqlcommon.GetDataTableSql(string.Format("Select Djh from {2} Where Djh='{0}' and IsNull(IsDel,0)={1}", SqlStr(strDjh), MySql.SqlBit(false), strZwdh), strZwdh);
                // A hit counts only when the first row's Djh converts through
                // DataConversion.GetValueDecimal to a number above zero.
                if (dtx.Rows.Count > 0 && DataConversion.GetValueDecimal(dtx.Rows[0]["Djh"]) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 撤销付款单,收款单时更改费用表,FylType费用类型
        /// </summary>
        /// <param name="strFs"></param>
        /// <param name="decJe"></param>
        public static void UpdateExpenseRecord(string strFs, DataRow drMain, string strAe, ref DataTable dtFkSk, decimal decJe, string strOldDwmc)
        {
            // strFs builds both table names: "Fk" gives the expense table "fFk" and the record
            // table "FkSKBFk".
            string strTbName = string.Format("f{0}", strFs);
            string strFykm = string.Format("FkSKB{0}", strFs);
            // Only the Add mode does anything; for any other strAe value, neither table is
            // touched.
            if (strAe == MySql.SqlAddEdit.Add.ToString())
            {
                // dtFkSk is passed by ref and loaded only when null, so a caller that keeps it
                // avoids reloading it on later calls.
                if (dtFkSk == null)
                {
                    dtFkSk = MySql.GetDataTable("DB", strFykm, "Djh like 'ZW%'");    
                }
                // Example: 付款金额 500 and decJe 300 give 200 and the first message; 300 and 500 give
                // −200, and the second message shows it with its minus sign.
                decimal decTemp = (DataConversion.GetValueDecimal(drMain["付款金额"]) - decJe);
                if (decTemp > 0)
                {
                    SkqMess.Message(string.Format("减少了{0}元欠款", decTemp));
                }
                if (decTemp < 0)
                {
                    SkqMess.Message(string.Format("气死我了,老板你到底欠了{0}元", decTemp));
                }
                // A non-zero amount adds a record row and an expense row that share the number
                // drawn from GetXlh. A zero amount inserts nothing.
                if (decJe != 0)
                {
                    DataRow drFk = dtFkSk.NewRow();
                    drFk["Djh"] = ZnGeneralSql.GetXlh(string.Format("f{0}|srq", strFs),"Djh", strFykm);
                    drFk["ywlx"] = drMain["kdwmc"];
                    drFk["结账日期"] = drMain["Z_DATETIME"];
                    drFk["JE"] = decJe;
                    drFk["操作人"] = drMain["操作人"];
                    drFk["Remark"] = "";
                    drFk["yllx"] = "债务";
                    drFk["ZhangTao导入"] = false;
                    drFk["rq"] = drMain["操作人"];
                    drFk["RQ"] = JxcMyCommon.DateTimeToString(System.DateTime.Now, 19);
                    _runsqlcommon.RunDataAdd(drFk);

                    // Only the columns of dtFyb are used, to build the new row; the rows it loads
                    // are not read.
                    DataTable dtFyb = MySql.GetDataTable("DB", strTbName, "Djh like 'ZW%'");
                    DataRow drFyb = dtFyb.NewRow();
                    drFyb["Djh"] = drFk["Djh"];    //费用表单号
                    drFyb["dwdm"] = drMain["Djh"];
                    drFyb["结账日期"] = drMain["Z_DATETIME"];
                    drFyb["Je"] = drMain["付款金额"];
                    drFyb["PayInMoney"] = drMain["已结金额"];
                    drFyb["JSfs"] = drMain["JSfs"];
                    drFyb["JE"] = decJe;
                    drFyb["Remark"] = "";
                    drFyb["ZhangTao导入"] = false;
                    _runsqlcommon.RunDataAdd(drFyb);                    
                }
                else
                {
                    // With a zero amount, the record row whose Djh equals the main row's Djh is
                    // renamed to the partner name, and only when that name differs from
                    // strOldDwmc.
                    if (strOldDwmc != drMain["kdwmc"].ToString().Trim())
                    {
                        _runsqlcommon.ExecuteNonQuery(string.Format("Update  [{0}] Set [YWlx]='{1}' Where  Djh like 'ZW%' and [Djh]='{2}'",
                            strFykm, SqlStr(drMain["kdwmc"].ToString().Trim()), SqlStr(drMain["Djh"])));
                    }
                }
            }
        }

        /// <summary>
        /// 打印前检查是否已审核
        /// </summary>
        /// <param name="isSh">是否审核</param>
        /// <returns></returns>
        public static bool IsPrint(bool isSh)
        {
            // Printing is allowed only for reviewed documents; otherwise the user is told and
            // false is returned.
            if (!isSh)
            {
                SkqMess.Message("打印需要先审核");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 设置员工字典
        /// </summary>
        /// <param name="mcb"></param>
        public static void SetYgDict(MyComboBox[] mcb)
        {
            // Employee names are loaded once and shared by every combo box; deleted employees and
            // empty names are left out by the query.
            DataTable dtYG = MySql.GetDataTable("SJDB", "Select Ygmz From YgDm Where IsNull(IsDel,0)=0 and IsNull(Ygmz,'')<>''");
            for (int i = 0; i < mcb.Length; i++)
            {
                // Items are cleared first, so a repeated call, such as the one from EditYgDict,
                // leaves no duplicates.
                mcb[i].Items.Clear();
                foreach (DataRow drYG in dtYG.Rows)
                {
                    string strTemp = drYG["Ygmz"].ToString().Trim();
                    if (! string.IsNullOrEmpty(strTemp))
                    {
                        mcb[i].Items.Add(strTemp);
                    }
                }
                if (mcb[i].Items.Count > 0)
                {
                    // The first name becomes the current text; a combo box with no items keeps its
                    // text.
                    mcb[i].Text = mcb[i].GetItemText(mcb[i].Items[0]);
                }
            }
        }

        /// <summary>
        /// 编辑员工字典
        /// </summary>
        /// <param name="mcb"></param>
        public static void EditYgDict(MyComboBox[] mcb)
        {
            // After the employee dialog closes, the combo boxes are reloaded so that edits made in
            // it appear.
            FrmYgBrow f = new FrmYgBrow();
            f.ShowDialog();
            f.Dispose();
            SetYgDict(mcb);

        }

        public static string GetBhName(ref DataTable dtSyBh, string strDjh)
        {
            // Numbers of two characters or fewer return "" without any query. A null number
            // throws.
            if (strDjh.Length <=2)
            {
                return "";
            }
            // dtSyBh is passed by ref and loaded when null or empty, so the caller can reuse it
            // across calls.
            if (dtSyBh == null || dtSyBh.Rows.Count == 0)
            {
                dtSyBh = MySql.GetDataTable("SJDB", "select Bhmc,bh from BumZd");
            }       
            // The first two characters are the department code: "CG123" is looked up with bh='CG'.
            DataRow[] drs = dtSyBh.Select(string.Format("bh='{0}'", strDjh.Substring(0,2)));
            if (drs.Length > 0)
            {
                return drs[0]["Bhmc"].ToString().Trim();
            }
            return "";
        }

        public static bool CheckGridAmounts(MyC1FlexGrid myC1FlexGrid1)
        {
            // Only data rows are checked, starting after the fixed header rows. A grid without a
            // JE column, or with no data rows, passes.
            for (int intR = myC1FlexGrid1.Rows.Fixed; intR < myC1FlexGrid1.Rows.Count; intR++)
            {
                if (myC1FlexGrid1.Cols["JE"] != null)
                {
                    // The first row with a zero JE gets the focus and the cursor on that cell, and
                    // the check stops there with false.
                    if (DataConversion.GetValueDecimal(myC1FlexGrid1[intR, myC1FlexGrid1.Cols["JE"].Index]) == 0)
                    {
                        myC1FlexGrid1.Focus();
                        myC1FlexGrid1.Row = intR;
                        myC1FlexGrid1.Col = myC1FlexGrid1.Cols["JE"].Index;
                        SkqMess.Message("银行账户金额输入有出入,请核查\\3");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 删除确认
        /// </summary>
        /// <param name="bsCkZb"></param>
        public static void DelDjTrue(ref BindingSource bsCkZb, string strKt)
        {
            // IsBsCurrent gives the binding source's current row, or null, in which case nothing
            // happens.
            DataRow drMain = MyC1GridClass.IsBsCurrent(bsCkZb);
            if (drMain != null)
            {
                // strDjh holds the name of the number column, not the number; drMain[strDjh] reads
                // the number.
                string strDjh = DelField(drMain, 1);
                // Only a row whose void flag is still false can be voided; otherwise the user is
                // told it is already deleted.
                if (! DataConversion.GetValueBool(drMain[DelField(drMain, 0)]))
                {
                    //是否是债务付款单,客户收款单
                    if (JxcClass.IsPaymentOrReceipt(drMain[strDjh].ToString(), strKt))//kdkh='客户'
                    {
                        SkqMess.Message(string.Format("本单号{0}已经发生资金往来，不能删除", drMain[strDjh]));
                        return;
                    }
                    if (!SkqMess.MessageOKCancel(string.Format("本单号{0}将被删除，请确认是否要删除", drMain[strDjh])))
                    {
                        return;
                    }
                    DelDrMain(ref drMain, true, strKt);
                }
                else
                {
                    SkqMess.Message(string.Format("本单已经删除，不需要重复删除\\3"));
                }
            }
        }

        public static void DelDjFalse(ref BindingSource bsCkZb, string strKt)
        {
            DataRow drMain = MyC1GridClass.IsBsCurrent(bsCkZb);
            if (drMain != null)
            {
                // Only a voided row can be restored; a row that is not voided gets the "already
                // restored" message.
                if (DataConversion.GetValueBool(drMain[DelField(drMain, 0)]))
                {
                    if (!SkqMess.MessageOKCancel(string.Format("本单号{0}将被恢复，请确认是否要恢复", drMain[DelField(drMain, 1)])))
                    {
                        return;
                    }
                    DelDrMain(ref drMain, false, strKt);
                }
                else
                {
                    SkqMess.Message(string.Format("本单已恢复，不需要重复恢复\\3"));
                }
            }
        }

        /// <summary>
        /// The lists name the void flag and the document number in their own way: Isdel/Djh,
        /// SFZF/SHDH (purchase receipts) and CkD_bDel/CkD_DjH (issues). i 0 gives the flag, 1 the number.
        /// </summary>
        private static string DelField(DataRow drMain, int i)
        {
            // The pairs are tried in this order and the first whose flag column exists wins. A row
            // with CkD_bDel gives "CkD_bDel" for 0 and "CkD_DjH" for 1. With no match, Isdel/Djh
            // is returned whether or not those columns exist.
            string[][] strFields = { new[] { "SFZF", "SHDH" }, new[] { "CkD_bDel", "CkD_DjH" }, new[] { "Isdel", "Djh" } };
            foreach (string[] strField in strFields)
            {
                if (drMain.Table.Columns.Contains(strField[0])) return strField[i];
            }
            return strFields[2][i];
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="drMain"></param>
        /// <param name="isDel"></param>
        private static void DelDrMain(ref DataRow drMain,  bool isDel, string strKt)
        {
            string strDel = DelField(drMain, 0);
            string strDjh = DelField(drMain, 1);

            // The row is flagged in the table the list read it from, by its document number.
            _runsqlcommon.ExecuteNonQuery(string.Format(@"Update {0} Set {1}={2} Where {3}='{4}'",
                drMain.Table.TableName, strDel, MySql.SqlBit(isDel), strDjh, SqlStr(drMain[strDjh])));

            // The in-memory row is set to match the database, so the list shows the new state
            // without a reload.
            drMain[strDel] = isDel;

            //更改库存信息
            // A void takes the posted lines back off stock and a restore posts them again; W6 and
            // W8 are the sales and outsourced issues whose lines FrmXsCkEdit posts, r and b the
            // requisition and write-off slips of FrmKcBsyEdit.
            if (strKt == JxcMyCommon.Xsgl.销售订单.ToString() || strKt == JxcMyCommon.Xsgl.销售单.ToString() || strKt == "W6" || strKt == "W8" || strKt == "r" || strKt == "b")
            {
                // Under KcUpdate's direction rule, "-" takes each detail line back off stock and
                // "" adds it again.
                UpdateStockForDelete(drMain, isDel ? "-" : "");    
            }
            SkqMess.Message("本单已恢复\\1", 1, null);     
        }

        
        /// <summary>
        /// 获取结算单字段信息介绍
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public static string GetJjFiel(string strName)
        {
            // One switch serves two lookups: settlement field names to captions, and price types
            // to product price columns. For example, "最低价" gives "P2".
            string strMc = "";
            switch (strName)
            {
                case "Djh":
                    strMc = "单据号";
                    break;//单据号
                case "JSrq":
                    strMc = "类型";
                    break; //对应费用表JSrq字段
                case "Jsnr1":
                    strMc = "结算内容一";
                    break;
                case "Jsnr2":
                    strMc = "结算内容二";
                    break;
                case "Jsnr3":
                    strMc = "结算内容三";
                    break;
                case "Jsnr4":
                    strMc = "结算内容四";
                    break;
                case "Jsnr5":
                    strMc = "结算内容五";
                    break;
                case "Jsje":
                    strMc = "结算金额";
                    break;
                // A price type names the product's price column.
                case "进价":
                case "成本价":
                    strMc = "cpzj";
                    break;
                case "零售价":
                    strMc = "LSJ";
                    break;
                case "批发价":
                    strMc = "PFJ";
                    break;
                case "会员价":
                    strMc = "HYJ";
                    break;
                case "调拨价":
                    strMc = "P1";
                    break;
                case "最低售价":
                case "最低价":
                    strMc = "P2";
                    break;
                case "一级价":
                case "最高价":
                    strMc = "P3";
                    break;
                case "二级价":
                case "参考价":
                    strMc = "P4";
                    break;
                case "协议价":
                    strMc = "P5";
                    break;
                // Any unknown name, including an empty one, falls back to the fifth content
                // caption.
                default:
                    strMc = "结算内容五";
                    break;
            }
            return strMc;
        }

        public static string GetDocPrefixName(string strDh)
        {
            string strDhMc = "";
            // Only a string longer than two characters after trimming is cut to its first two;
            // shorter strings are compared as given. "CG123" gives 采购入库单, while " CG" and "cg1"
            // give "".
            if (strDh.Trim().Length > 2)
            {
                strDh = strDh.Trim().Substring(0, 2);//如：CG123 
            }
            switch (strDh)
            {
                case "CG": strDhMc = "采购入库单";
                    break;
                case "CT": strDhMc = "采购退货单";
                    break;
                case "XS": strDhMc = "销售出库单";
                    break;
                case "XT": strDhMc = "销售退货单";
                    break;
                case "DB": strDhMc = "调拨单";
                    break;
                case "BS": strDhMc = "损溢确定";
                    break;
                case "QS": strDhMc = "采购订单";
                    break;
                case "QX": strDhMc = "销售订单";
                    break;
                case "YZ":
                    strDhMc = "原料入库单";
                    break;
                case "YT":
                    strDhMc = "原料退货单";
                    break;
                case "DD":
                    strDhMc = "代理清单";
                    break;
                case "WR":
                    strDhMc = "委托入库单";
                    break;
                case "WC":
                    strDhMc = "委托出库单";
                    break;
            }
            return strDhMc;
        }

        /// <summary>
        /// 更新明细中的发生KCJE
        /// </summary>
        /// <param name="dtFskMx"></param>
        public static void UpdateAllBalances(DataTable dtFskMx)
        {
            // Each row's balance is the sum of CrAmt − dBamt over non-void 转 vouchers in pzmx for
            // the row's KmName; it is written to the detail table named after the row's Djh.
            foreach (DataRow dr in dtFskMx.Rows)
            {
                DataTable dt = MySql.GetDataTable("CW", dtFskMx.TableName, string.Format("select Sum(CrAmt-dBamt) as NUM from pzmx where PzClass='转' and IsDel={1} and KmName='{0}'", SqlStr(dr["KmName"]), MySql.SqlBit(false)));
                // The aggregate query is read from its first row, and that value is written as the
                // row's balance.
                decimal dEjk = DataConversion.GetValueDecimal(dt.Rows[0]["NUM"]);                
                UpdateBalance(dEjk, dr["Djh"].ToString());
            }
        }

        public static void UpdateBalance(decimal dEjk, string strDjh)
        {
            // The table is the first two characters of the number plus "mx": "CG123" updates
            // [CGmx]. Numbers shorter than two characters make Substring throw.
            _runsqlcommon.ExecuteNonQuery(string.Format("Update [{0}mx] Set [KCJE]={1} Where Djh='{2}'", strDjh.Substring(0,2), dEjk, SqlStr(strDjh)));
        }

       

        /// <summary>
        /// 商品管理函数按名称进行设置
        /// </summary>
        /// <param name="strGkh"></param>
        /// <param name="mtb"></param>
        public static void SetMyTextButton(string strGkh, MyTextButton mtb)
        {
            // The key is upper-cased, so "yp" matches "YP". The Chinese keys are unaffected. An
            // unknown key keeps the reset grid and the previous menu id.
            strGkh = strGkh.ToUpper();
            // The lookup grid is reset to the product name and picture columns (the partner kinds
            // to their list's code and name), and the text box is cleared.
            mtb.MyGrid = new string[] { "商品名称", "PICTZ"};
            string[] partner = { "编号", "名称" };
            switch (strGkh)
            {
                case "YP": mtb._myMenuIdCs = 14; break;
                case "ZL": mtb._myMenuIdCs = 83; break; 
                case "KQ": mtb._myMenuIdCs = 86; break;
                // The partner kinds of the sales issue and the vouchers: MyTextButton lists each
                // kind's table.
                case "供应商往来账": mtb._myMenuIdCs = 14; mtb.MyGrid = partner; break;
                case "客户单位":
                case "客户往来账": mtb._myMenuIdCs = 81; mtb.MyGrid = partner; break;
                case "员工往来账": mtb._myMenuIdCs = 13; mtb.MyGrid = partner; break;
            }
            // The text box is always cleared and focused, whichever key was given.
            mtb.myTextBox1.Text = "";
            mtb.myTextBox1.Focus();
        }
        #region 更新往来帐金额

        public static DataTable BuildBalanceReport()
        {
            // Nine aggregates grouped by dwdm are loaded once, and each partner in YK_DwZl then
            // picks its own group row from each, so there is one query per table instead of one
            // per partner.
            MyProgressBar mpb = new MyProgressBar();
            //客户资料欠款
            DataTable dtXs = MySql.GetDataTable("[dwdm],Sum([je]) as je", "[YK_DwZl]", "[IsDel]=0", "dwdm", "dwdm");
            //预付款抵货款
            DataTable dtYfk = MySql.GetDataTable("[dwdm],Sum([Jsje]) as Jsje", "YsYfKxmcz", "[IsDel]=0", "dwdm", "dwdm");
            //客户应收
            DataTable dtXsYskFkSkSth = MySql.GetDataTable("[dwdm],Sum([je]) as je,Sum([Jsje]) as Jsje,Sum([dkje]) as dkje", "XsYskFkSkSth", "IsNull([IsDel],0)=0", "dwdm", "dwdm");
            //供应商应付
            DataTable dtYfKFkSkTh = MySql.GetDataTable("[dwdm],Sum([je]) as je,Sum([Jsje]) as Jsje,Sum([dkje]) as dkje", "YfKFkSkTh", "IsNull([IsDel],0)=0", "dwdm", "dwdm");
            //供应商应付款，退货表
            DataTable dtYfKqtth = MySql.GetDataTable("[dwdm],Sum([YunFei]) as je", "YfKqtth", "IsNull([IsDel],0)=0", "dwdm", "dwdm");
            //付款单
            DataTable dtFkd = MySql.GetDataTable("[dwdm],Sum([je]) as je", "FkdZb", "[IsDel]=0", "dwdm", "dwdm");
            //收款单
            DataTable dtSkd = MySql.GetDataTable("[dwdm],Sum([myXjdk]) as Jsje", "SkdZb", "[IsDel]=0", "dwdm", "dwdm");
            //收款记录
            DataTable dtJsSk = MySql.GetDataTable("[dwdm],Sum([je]) as je", "FybSk", "[IsDel]=0", "dwdm", "dwdm");
            //付款记录
            DataTable dtJsFk = MySql.GetDataTable("[dwdm],Sum([je]) as je", "FybFk", "[IsDel]=0", "dwdm", "dwdm");
            //往来单位
            DataTable dtAllYsYf = MySql.GetDataTable("select [dwdm],[dwjc] from [YK_DwZl] where [IsDel]=0");
            // decCount is a decimal so the progress division keeps its fraction: with 200 partners
            // the bar reaches 1 after the second one.
            int intT = 0;
            decimal decCount = dtAllYsYf.Rows.Count;
            foreach (DataRow dr in dtAllYsYf.Rows)
            {
                // Each aggregate is grouped by dwdm, so each Select returns at most one row; a
                // partner absent from a table contributes 0.
                DataRow[] dr1 = dtXs.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr2 = dtYfk.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr3 = dtXsYskFkSkSth.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr4 = dtYfKFkSkTh.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr5 = dtFkd.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr6 = dtSkd.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr7 = dtJsSk.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr8 = dtJsFk.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                DataRow[] dr9 = dtYfKqtth.Select(string.Format("dwdm='{0}'", dr["dwdm"]));
                decimal decYs = 0;
                decimal decYsJs = 0;
                decimal decFk = 0;
                decimal decSk = 0;
                decimal decYf = 0;
                decimal decYfJs = 0;
                decimal decQt = 0;

                if (dr1.Length != 0)
                {
                    decYs = DataConversion.GetValueDecimal(dr1[0]["je"]);
                }
                if (dr5.Length != 0)
                {
                    decFk += DataConversion.GetValueDecimal(dr5[0]["je"]);
                }
                if (dr2.Length != 0)
                {
                    decYfJs += DataConversion.GetValueDecimal(dr2[0]["Jsje"]);
                }
                // Customer-side amounts add and supplier-side amounts from YfKFkSkTh subtract, so
                // the two sources offset each other in 已收, 应付 and 其它.
                if (dr3.Length != 0)
                {
                    decYsJs += DataConversion.GetValueDecimal(dr3[0]["dkje"]);
                    decQt += DataConversion.GetValueDecimal(dr3[0]["je"]);
                    decYf += DataConversion.GetValueDecimal(dr3[0]["Jsje"]);
                }
                if (dr4.Length != 0)
                {
                    decYsJs -= DataConversion.GetValueDecimal(dr4[0]["dkje"]);
                    decQt -= DataConversion.GetValueDecimal(dr4[0]["je"]);
                    decYf -= DataConversion.GetValueDecimal(dr4[0]["Jsje"]);
                }
                if (dr9.Length != 0)
                {
                    decQt += DataConversion.GetValueDecimal(dr9[0]["je"]);
                }
                if (dr6.Length != 0)
                {
                    decYf += DataConversion.GetValueDecimal(dr6[0]["Jsje"]);
                }
                if (dr7.Length != 0)
                {
                    decYsJs += DataConversion.GetValueDecimal(dr7[0]["je"]);
                }
                if (dr8.Length != 0)
                {
                    decSk += DataConversion.GetValueDecimal(dr8[0]["je"]);
                }

                // Example: 应收 1000 and 已收 300 give "应收1000,已收300,余额700;". The three pairs follow,
                // and 其它 comes last.
                string strBz = string.Format("应收{0},已收{1},余额{2};", decYs, decYsJs, decYs - decYsJs);
                strBz += string.Format("应付{0},已付{1},余额{2};", decYf, decYfJs, decYf - decYfJs);
                strBz += string.Format("付款{0},收款{1},差额{2};", decFk, decSk, decFk - decSk);
                strBz += string.Format("其它{0}", decQt);
                // The summary overwrites Remark for this partner only, matched by dwdm.
                _runsqlcommon.ExecuteNonQuery(string.Format("Update [YK_DwZl] Set [Remark]='{1}' where dwdm='{0}'", SqlStr(dr["dwdm"]), SqlStr(strBz)));
                intT++;
                mpb.PtValue((int)(intT / decCount * 100));
            }
            mpb.PtValue(100); //满100
            // The progress form is disposed once every partner is written. The returned table is
            // the partner list, not the remarks.
            mpb.Fpb.Dispose();
            return dtAllYsYf;
        }

        #endregion
    }

}
