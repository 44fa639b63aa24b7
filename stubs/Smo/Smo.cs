// Stand-in for SQL Server Management Objects (SMO): only what SqlHelper.executeScript calls.
// ExecuteNonQuery splits a script on its GO lines and runs each piece through the SqlClient stand-in.
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        SqlConnection mConnection;

        public ServerConnection(SqlConnection connection)
        {
            mConnection = connection;
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            int total = 0;
            if (mConnection.State == ConnectionState.Closed)
                mConnection.Open();
            foreach (string batch in Regex.Split(sqlCommand ?? "", @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (batch.Trim().Length == 0)
                    continue;
                using (SqlCommand cmd = new SqlCommand(batch, mConnection))
                    total += cmd.ExecuteNonQuery();
            }
            return total;
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(Microsoft.SqlServer.Management.Common.ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public Microsoft.SqlServer.Management.Common.ServerConnection ConnectionContext { get; private set; }
    }
}
