// Stand-in for System.Data.SqlClient (SQL Server cannot run here): the classes the code calls, compiled as
// source into each project that uses them, handing every command to MariaDB through MySqlConnector after
// TSql.Rewrite has turned the T-SQL the code sends into MariaDB's dialect.
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlException : DbException
    {
        // SQL Server's numbers for the errors the callers tell apart: 2601 a duplicate key, 2 a server that cannot be reached.
        internal SqlException(MySqlException inner)
            : base(inner.Message, inner)
        {
            // Every other error keeps MariaDB's own number, so callers testing for other SQL
            // Server numbers will not match it.
            Number = inner.ErrorCode == MySqlErrorCode.DuplicateKeyEntry ? 2601
                : inner.ErrorCode == MySqlErrorCode.UnableToConnectToHost ? 2 : inner.Number;
        }

        public int Number { get; private set; }
    }

    public class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;
        internal readonly Dictionary<string, int> ProcedureParameterCounts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder { AllowUserVariables = true, GuidFormat = MySqlGuidFormat.Char36 };
            string dataSource = Find(given, "Data Source", "Server", "Address", "Addr") ?? "127.0.0.1";
            // A named instance after a backslash is dropped, and only the host and an optional
            // port after a comma are used, where SQL Server would connect to that instance.
            string[] hostPort = dataSource.Split('\\')[0].Split(',');
            builder.Server = hostPort[0].Trim();
            if (hostPort.Length > 1)
                builder.Port = uint.Parse(hostPort[1].Trim());
            builder.Database = Find(given, "Initial Catalog", "Database") ?? "";
            builder.UserID = Find(given, "User ID", "UID", "User") ?? "";
            builder.Password = Find(given, "Password", "pwd") ?? "";
            string timeout = Find(given, "Connect Timeout", "Connection Timeout", "Timeout");
            if (timeout != null)
                builder.ConnectionTimeout = uint.Parse(timeout);
            ConnectionString = connectionString;
            Inner = new MySqlConnection(builder.ConnectionString);
        }

        static string Find(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
                if (builder.TryGetValue(key, out object value) && value != null && value.ToString() != "")
                    return value.ToString();
            return null;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State
        {
            get { return Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal SqlTransaction ActiveTransaction;

        // MySqlConnector resets a pooled connection, so a USE of one command does not carry into the next Open.
        public void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public void Close()
        {
            ActiveTransaction = null;
            Inner.Close();
        }

        public SqlTransaction BeginTransaction(IsolationLevel iso, string transactionName)
        {
            // The transaction name is ignored.
            ActiveTransaction = new SqlTransaction(this, Inner.BeginTransaction(iso));
            return ActiveTransaction;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class SqlTransaction
    {
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            Connection = connection;
            Inner = inner;
        }

        public SqlConnection Connection { get; private set; }

        public void Commit()
        {
            Inner.Commit();
            Connection.ActiveTransaction = null;
        }

        public void Rollback()
        {
            Inner.Rollback();
            Connection.ActiveTransaction = null;
        }
    }

    public class SqlCommand : IDisposable
    {
        readonly string mCommandText;
        readonly SqlConnection mConnection;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            mCommandText = cmdText;
            mConnection = connection;
        }

        public SqlTransaction Transaction { get; set; }
        public int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// This is a plain list, so there is no AddWithValue as on SqlParameterCollection; callers
        /// add SqlParameter objects.
        /// </summary>
        public List<SqlParameter> Parameters { get; } = new List<SqlParameter>();

        // Builds the MariaDB command: names trimmed (MySqlConnector matches them case-insensitively), the text rewritten.
        internal MySqlCommand Prepare()
        {
            if (mConnection.ActiveTransaction != null && Transaction != mConnection.ActiveTransaction)
                throw new InvalidOperationException("The command has no transaction while its connection is in a pending local transaction.");
            MySqlCommand cmd = new MySqlCommand { Connection = mConnection.Inner, Transaction = Transaction == null ? null : Transaction.Inner, CommandTimeout = CommandTimeout };
            HashSet<string> stringParameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (SqlParameter p in Parameters)
            {
                string name = p.ParameterName.Trim();
                if (!name.StartsWith("@"))
                    name = "@" + name;
                // A repeated parameter name is skipped without error, so the first value wins.
                if (cmd.Parameters.Contains(name))
                    continue;
                cmd.Parameters.AddWithValue(name, p.Value ?? DBNull.Value);
                if (p.Value is string)
                    stringParameters.Add(name);
            }
            cmd.CommandText = TSql.Rewrite(mCommandText, mConnection.Inner.Database, stringParameters, ProcedureParameterCount);
            return cmd;
        }

        int ProcedureParameterCount(string database, string procedure)
        {
            string key = database + "." + procedure;
            if (!mConnection.ProcedureParameterCounts.TryGetValue(key, out int count))
            {
                using (MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA=@db AND SPECIFIC_NAME=@name AND ROUTINE_TYPE='PROCEDURE' AND ORDINAL_POSITION>0", mConnection.Inner, Transaction == null ? null : Transaction.Inner))
                {
                    cmd.Parameters.AddWithValue("@db", database);
                    cmd.Parameters.AddWithValue("@name", procedure);
                    count = Convert.ToInt32(cmd.ExecuteScalar());
                }
                mConnection.ProcedureParameterCounts[key] = count;
            }
            return count;
        }

        // The first column of the first row of the first statement that returns a result.
        public object ExecuteScalar()
        {
            try
            {
                using (MySqlCommand cmd = Prepare())
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0)
                            return reader.Read() ? reader.GetValue(0) : null;
                    } while (reader.NextResult());
                    return null;
                }
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                using (MySqlCommand cmd = Prepare())
                    return cmd.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        /// <summary>
        /// Does nothing; each execution disposes its own MySqlCommand.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SqlDataAdapter
    {
        readonly SqlCommand mSelectCommand;

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            mSelectCommand = selectCommand;
        }

        // Each result set of the batch becomes a table: Table, Table1, ...
        public int Fill(DataSet dataSet)
        {
            try
            {
                using (MySqlCommand cmd = mSelectCommand.Prepare())
                    return new MySqlDataAdapter(cmd).Fill(dataSet);
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }
    }
}
