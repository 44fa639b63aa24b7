using System.Data;
using CymeRex.Plugins.DatabaseManagement;

namespace Telrozo.Tests
{
    // The database that db/start.sh loads: the system database and the seeded company database.
    public static class TestDb
    {
        // TELROZO_DB_PORT points the tests at a database started with another port (db/start.sh DIR PORT).
        public static readonly string ConnectionString = "Data Source=127.0.0.1" + Port + ";Initial Catalog=TELROZO_SYSTEM;User ID=telrozo;pwd=telrozo";

        static string Port
        {
            get
            {
                string port = System.Environment.GetEnvironmentVariable("TELROZO_DB_PORT");
                return string.IsNullOrEmpty(port) ? "" : "," + port;
            }
        }
        public const string CompanyDatabase = "TELROZO";

        public static void Use()
        {
            Setting.SQLConnectionString = ConnectionString;
        }

        public static DataTable Query(string sql, params SqlParameter[] args)
        {
            Use();
            return new SqlHelper(ConnectionString).ExecuteDataSet(sql, args).Tables[0];
        }
    }
}
