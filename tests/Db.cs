using System.Data;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ErpTests
{
    /// <summary>The test database that .ci/run starts, reached through the program's own data layer.</summary>
    public static class Db
    {
        public static readonly RunSqlCommon Sql = new RunSqlCommon();

        public static object Scalar(string sql, params object[] values)
        {
            return Sql.ExecuteScalar(sql, values);
        }

        public static DataTable Table(string sql, params object[] values)
        {
            return Sql.GetDataTableSql(sql, "", values);
        }

        /// <summary>Logs in as the seeded administrator, as the start does.</summary>
        public static void LoginAdmin()
        {
            ZnPublicClass.StrCzyBm = "admin";
            ZnPublicClass.StrCzy = "系统管理员";
            MyMenuClass.StrUserLx = MyMenuClass.Admin;
            MyMenuClass.StrQx = "";
        }
    }
}
