using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZnDatabaseConnection;

namespace ZnCommon.ZnDataBare
{
    /// <summary>
    /// Backup and restore of the database: every table's rows, with their columns' types, in one
    /// XML file.
    /// </summary>
    public class DataBr
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>The folder beside the program where the automatic backups go.</summary>
        public static string BackupPath => Path.Combine(Application.StartupPath, "backup");

        /// <summary>The database's tables.</summary>
        public DataTable GetTables()
        {
            return _runsqlcommon.GetDataTableSql(
                "select table_name from information_schema.tables where table_schema=current_schema() and table_type='BASE TABLE' order by table_name",
                "tables");
        }

        /// <summary>Writes every table's rows to the file.</summary>
        public void DataBackup(string strFile)
        {
            var ds = new DataSet("erp");
            foreach (DataRow dr in GetTables().Rows)
            {
                string table = dr[0].ToString();
                ds.Tables.Add(_runsqlcommon.GetDataTableSql("select * from " + table, table));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strFile)));
            ds.WriteXml(strFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Puts back the tables of a backup: each table in the file is emptied and takes the
        /// file's rows; its numbering goes on after the largest number restored.
        /// </summary>
        public void DataRestore(string strFile)
        {
            var ds = new DataSet();
            ds.ReadXml(strFile, XmlReadMode.ReadSchema);
            foreach (DataTable dt in ds.Tables)
            {
                _runsqlcommon.RunDataDel(dt.TableName, null);
                _runsqlcommon.RunDataAddAll(dt);
                var serials = _runsqlcommon.GetDataTableSql(
                    "select column_name from information_schema.columns where table_schema=current_schema() and table_name=@p0 and pg_get_serial_sequence(table_name, column_name) is not null",
                    "columns", dt.TableName);
                foreach (DataRow dr in serials.Rows)
                {
                    string col = dr[0].ToString();
                    _runsqlcommon.ExecuteScalar(string.Format(
                        "select setval(pg_get_serial_sequence('{0}', '{1}'), coalesce((select max({1}) from {0}), 0) + 1, false)", dt.TableName, col));
                }
            }
        }

        /// <summary>The automatic backup: once a day, at the first start, into the backup folder.</summary>
        public void DataAutoBackup()
        {
            string file = Path.Combine(BackupPath, "auto" + DateTime.Today.ToString("yyyyMMdd") + ".xml");
            if (!File.Exists(file)) DataBackup(file);
        }

        /// <summary>The database's own upkeep: reclaims space and renews the planner's statistics.</summary>
        public void DataCompact()
        {
            _runsqlcommon.ExecuteNonQuery("vacuum analyze");
        }
    }
}
