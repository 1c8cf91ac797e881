/*
 * Builds detail rows for a DataTable from a selected source row, lets the user pick staff for each
 * new row, formats a validity string from the current time, and loads a table filtered by a
 * configuration flag. HyMxAdd copies fields from the DataRowView into a new row and passes that
 * row by ref to ShowSelectionDialog. It then sets a flag and, in the second case, a value taken
 * from lookup tables, before adding the row to dtHyMx. GetSpxmb uses the shared RunSqlCommon
 * created by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;

namespace SoltaRo.Ihygl
{
    using StringTable;
    public class HyglClass
    {
        /// <summary>
        /// Created once in the static constructor, so it exists before any static member of the
        /// class runs.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// Always returns false; the new row reaches the caller through drHyMx and is already added
        /// to dtHyMx.
        /// </summary>
        public static bool HyMxAdd(DataRowView drv, int iCs, ref DataRow drHyMx, string strTbm, string strThy,
            DataTable dtJcHyyfxm, DataTable dtYg, DataTable dtHyjb, ref DataTable dtHyMx, string strJb,
            bool isYwsSel)
        {
            drHyMx = dtHyMx.NewRow();
            drHyMx[StringTable.Get(6008)] = strTbm;
            drHyMx[StringTable.Get(5692)] =
                drv[StringTable.Get(5692)];
            drHyMx[StringTable.Get(6494)] =
                drv[StringTable.Get(6494)];
            drHyMx[StringTable.Get(20876)] =
                drv[StringTable.Get(20876)];
            drHyMx[StringTable.Get(20620)] =
                drv[StringTable.Get(20620)];
            drHyMx[StringTable.Get(37692)] =
                drv[StringTable.Get(37692)];
            // This column is set to 1 regardless of the source row.
            drHyMx[StringTable.Get(5608)] = 1;
            drHyMx[StringTable.Get(22812)] =
                drv[StringTable.Get(22812)];
            // The dialog runs before the branch below, so the user can edit the row before it is
            // added.
            ShowSelectionDialog(ref drHyMx, dtYg, isYwsSel);
            // When strThy matches the looked-up value and iCs is positive, only the flag is set
            // and the lookup-derived column is left unassigned.
            if (strThy == StringTable.Get(7978) && iCs > 0)
            {
                drHyMx[StringTable.Get(16548)] = true;
            }
            else
            {
                drHyMx[StringTable.Get(16548)] = false;
                drHyMx[StringTable.Get(16590)] =
                    drv[StringTable.Get(8098)];
                if (strTbm != StringTable.Get(6216))
                {
                    // The value is resolved in order: the first dtJcHyyfxm row matching the source
                    // key, else the first dtHyjb row matching strJb, else 100. For example, if
                    // neither table has a match, the column gets 100.
                    DataRow[] drArray = dtJcHyyfxm.Select(string.Format(
                        StringTable.Get(9254),
                        drv[StringTable.Get(5692)]));
                    if (drArray.Length != 0)
                    {
                        drHyMx[StringTable.Get(50176)] =
                            drArray[0][StringTable.Get(50176)];
                    }
                    else
                    {
                        DataRow[] dataRowArray = dtHyjb.Select(string.Format(
                            StringTable.Get(6692), strJb));
                        if (dataRowArray.Length != 0)
                        {
                            drHyMx[StringTable.Get(50176)] =
                                dataRowArray[0][StringTable.Get(50176)];
                        }
                        else
                        {
                            drHyMx[StringTable.Get(50176)] = 100;
                        }
                    }
                }
                else
                {
                    // When strTbm equals this looked-up value, both lookups are skipped and the
                    // column gets 100.
                    drHyMx[StringTable.Get(50176)] = 100;
                }
            }

            dtHyMx.Rows.Add(drHyMx);
            return false;
        }

        public static void ShowSelectionDialog(ref DataRow drHyGdmx, DataTable dtYg, bool isYwsSel)
        {
            if (drHyGdmx != null)
            {
                // Shows the dialog when isYwsSel is false, or when the column holds either of two
                // looked-up values; otherwise the row is left as is.
                if (!isYwsSel || drHyGdmx[StringTable.Get(20620)]
                        .ToString() == StringTable.Get(20642) ||
                    drHyGdmx[StringTable.Get(20620)]
                        .ToString() == StringTable.Get(20654))
                {
                    var frmQtfwySel =
                        new StaffSelectDialog(ref drHyGdmx, dtYg);
                    frmQtfwySel.ShowDialog();
                    // ShowDialog is modal, so the dialog has finished with the row by the time
                    // Dispose runs.
                    frmQtfwySel.Dispose();
                }
            }
        }

        public static string GetValidityDate()
        {
            return GetValidityDate("");
        }

        /// <summary>
        /// Fills a looked-up format with the current time string and strAbc; the parameterless
        /// overload passes an empty suffix.
        /// </summary>
        public static string GetValidityDate(string strAbc)
        {
            return string.Format(StringTable.Get(69194),
                DataConversion.GetDateTimeToString(DateTime.Now, 10), strAbc);
        }

        public static DataTable GetSpxmb()
        {
            // Needs at least one result row and three comma-separated parts, otherwise indexing
            // throws; only the third part is used.
            string[] split = MySql
                .GetDataTable(StringTable.Get(60582),
                    StringTable.Get(26060),
                    StringTable.Get(69296)).Rows[0]
                [StringTable.Get(26098)].ToString().Split(',');
            var dataTableSql = _runsqlcommon.GetDataTableSql(
                string.Format(StringTable.Get(69318), MySql.SqlBit(true)),
                StringTable.Get(15460));
            dataTableSql.TableName = StringTable.Get(60796);
            // Select returns an array first, so removing the matching rows does not disturb the
            // loop.
            if (DataConversion.GetValueBool(split[2]))
            {
                DataRow[] dataRowArray =
                    dataTableSql.Select(StringTable.Get(69488));
                foreach (DataRow dataRow in dataRowArray)
                {
                    dataTableSql.Rows.Remove(dataRow);
                }
            }

            return dataTableSql;
        }

        static HyglClass()
        {
            _runsqlcommon = new RunSqlCommon();
        }
    }
}
