/*
 * Wraps one SqlConnection per instance and runs scalar, non-query, DataSet and GO-separated script
 * calls on it, opening the connection on demand and closing it after each call. Transactions sit
 * in a static dictionary shared by every instance. They are keyed by the GUID string that
 * BeginTransaction returns, which callers pass back to the Execute overloads and to
 * CommitTransaction or RollbackTransaction. While an instance has begun a transaction, its
 * isTransactionActive flag keeps the connection open between calls; commit or rollback clears the
 * flag and closes it. The shorter overloads pass null for omitted arguments, so a missing
 * transaction id runs the command outside any transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

public class SqlHelper : IDisposable
{
    private string mConnectionString;
    SqlConnection mconnection;
    /// <summary>
    /// Seconds applied to every SqlCommand built here; the CommandTimeout property changes it for
    /// later calls only.
    /// </summary>
    private int mCommandTimeout = 120;

    /// <summary>
    /// Static, so an id returned by one SqlHelper instance is found by every other instance.
    /// Entries leave only through CommitTransaction or RollbackTransaction with that id; Dispose
    /// and the finalizer leave them in place.
    /// </summary>
    static Dictionary<string, SqlTransaction> mTransactionList = new Dictionary<string, SqlTransaction>();

    public SqlHelper(string ConnectionString)
    {
        mConnectionString = ConnectionString;
        mconnection = new SqlConnection(ConnectionString);

    }

    /// <summary>
    /// Runs at garbage collection and leaves the connection open while this instance has a
    /// transaction pending. Errors from Close are swallowed, since an exception escaping a
    /// finalizer ends the process.
    /// </summary>
    ~SqlHelper()
    {

        try
        {
            if (!isTransactionActive && mconnection.State != ConnectionState.Closed)
            {
                mconnection.Close();
            }
        }
        catch
        {


        }
    }
    /// <summary>
    /// Set by BeginTransaction and cleared by commit or rollback. While it is true, the Execute
    /// methods skip closing mconnection in their finally blocks, so the pending transaction keeps
    /// an open connection.
    /// </summary>
    bool isTransactionActive = false;
    public string BeginTransaction()
    {
        isTransactionActive = true;
        if (mconnection.State == ConnectionState.Closed)
        {
            mconnection.Open();
        }
        string strKey = Guid.NewGuid().ToString();
        // The transaction name is the shared dictionary's count plus one: with two transactions
        // pending in any instances, the new one is named 3. The returned GUID, not this name, is
        // the lookup key.
        SqlTransaction oTran = mconnection.BeginTransaction(IsolationLevel.ReadCommitted, (mTransactionList.Count + 1).ToString());
        mTransactionList.Add(strKey, oTran);
        return strKey;
    }

    public bool CommitTransaction(string TransactionId)
    {
        // The flag is cleared before the id is checked. Even a call with an empty or unknown id
        // that returns false therefore lets the next Execute call close the connection.
        isTransactionActive = false;
        if (TransactionId == null || TransactionId == "")
            return false;
        if (!mTransactionList.ContainsKey(TransactionId))
            return false;

        (mTransactionList[TransactionId] as SqlTransaction).Commit();
        // Once removed, this id falls through to the plain-connection branch of the Execute
        // methods.
        mTransactionList.Remove(TransactionId);

        if (mconnection.State != ConnectionState.Closed)
        {
            mconnection.Close();
        }
        return true;

    }

    public bool RollbackTransaction(string TransactionId)
    {
        isTransactionActive = false;
        if (TransactionId == null || TransactionId == "")
            return false;
        if (!mTransactionList.ContainsKey(TransactionId))
            return false;
        (mTransactionList[TransactionId] as SqlTransaction).Rollback();
        mTransactionList.Remove(TransactionId);

        if (mconnection.State != ConnectionState.Closed)
        {
            mconnection.Close();
        }
        return true;
    }

    public object ExecuteScalar(string sqlCommandText)
    {
        return ExecuteScalar(sqlCommandText, null, null);
    }

    public object ExecuteScalar(string sqlCommandText, SqlParameter[] args)
    {
        return ExecuteScalar(sqlCommandText, args, null);
    }

    /// <summary>
    /// Opens mconnection if it is closed, then uses the transaction's connection when the id is
    /// known and mconnection otherwise. It applies the timeout and any parameters and returns the
    /// first column of the first row. ExecuteQuery and ExecuteDataSet repeat the same steps.
    /// </summary>
    public object ExecuteScalar(string sqlCommandText, SqlParameter[] args, string TransactionId)
    {
        try
        {
            if (mconnection.State == ConnectionState.Closed)
            {
                mconnection.Open();
            }
            SqlCommand cmd = null;

            // A null, empty or unknown id is not an error here: the command simply runs on
            // mconnection with no transaction.
            if (!(TransactionId == null) && mTransactionList.ContainsKey(TransactionId))
            {
                cmd = new SqlCommand(sqlCommandText, mTransactionList[TransactionId].Connection);
                cmd.Transaction = mTransactionList[TransactionId];
            }
            else
            {
                cmd = new SqlCommand(sqlCommandText, mconnection);
            }
            cmd.CommandTimeout = mCommandTimeout;

            if (!(args == null))
            {
                cmd.Parameters.AddRange(args);
            }

            object retVal = cmd.ExecuteScalar();
            cmd.Dispose();
            return retVal;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // Closes only outside a transaction; with one active, the connection stays open for
            // the next command and for commit or rollback.
            if (!isTransactionActive && mconnection.State != ConnectionState.Closed)
            {
                mconnection.Close();
            }
        }
    }

    /// <summary>
    /// GO anahtar sözcüklerini de içeren bir sorguyu(backup,restore,schema) yürütür.
    /// </summary>
    /// <param name="query"></param>
    public void executeScript(string query)
    {
        Microsoft.SqlServer.Management.Smo.Server oServer = null;
        try
        {
            // SMO's ServerConnection reuses this SqlConnection, and its ExecuteNonQuery splits the
            // text at GO lines, which a plain SqlCommand does not do.
            oServer = new Microsoft.SqlServer.Management.Smo.Server(new ServerConnection(mconnection));
            oServer.ConnectionContext.ExecuteNonQuery(query);
        }
        finally
        {
            try
            {
                // Closed whether or not a transaction from BeginTransaction is pending on this
                // connection; a failure to close is ignored.
                mconnection.Close();
            }
            catch { }
        }
    }

    public void ExecuteQuery(string sqlCommandText)
    {
        ExecuteQuery(sqlCommandText, null, null);
    }

    public void ExecuteQuery(string sqlCommandText, SqlParameter[] args)
    {
        ExecuteQuery(sqlCommandText, args, null);
    }

    public void ExecuteQuery(string sqlCommandText, SqlParameter[] args, string TransactionId)
    {
        try
        {

            if (mconnection.State == ConnectionState.Closed)
            {
                mconnection.Open();
            }
            SqlCommand cmd = null;

            if (!(TransactionId == null) && mTransactionList.ContainsKey(TransactionId))
            {
                cmd = new SqlCommand(sqlCommandText, mTransactionList[TransactionId].Connection);
                cmd.Transaction = mTransactionList[TransactionId];
            }
            else
            {
                cmd = new SqlCommand(sqlCommandText, mconnection);
            }
            cmd.CommandTimeout = mCommandTimeout;

            if (!(args == null))
            {
                cmd.Parameters.AddRange(args);
            }

            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (!isTransactionActive && mconnection.State != ConnectionState.Closed)
            {
                mconnection.Close();
            }
        }
    }

    public DataSet ExecuteDataSet(string sqlCommandText)
    {
        return ExecuteDataSet(sqlCommandText, null, null);
    }

    public DataSet ExecuteDataSet(string sqlCommandText, SqlParameter[] args)
    {
        return ExecuteDataSet(sqlCommandText, args, null);
    }
    public DataSet ExecuteDataSet(string sqlCommandText, SqlParameter[] args, string TransactionId)
    {
        try
        {
            if (mconnection.State == ConnectionState.Closed)
            {
                mconnection.Open();
            }
            SqlCommand cmd = null;
            if (!(TransactionId == null) && mTransactionList.ContainsKey(TransactionId))
            {
                cmd = new SqlCommand(sqlCommandText, mTransactionList[TransactionId].Connection);
                cmd.Transaction = mTransactionList[TransactionId];
            }
            else
            {
                cmd = new SqlCommand(sqlCommandText, mconnection);
            }
            cmd.CommandTimeout = mCommandTimeout;

            // The adapter holds this same command object, so parameters added after the adapter is
            // created are still sent when Fill runs.
            SqlDataAdapter oDA = new SqlDataAdapter(cmd);
            if (!(args == null))
            {
                cmd.Parameters.AddRange(args);
            }
            DataSet oDS = new DataSet();
            oDA.Fill(oDS);
            cmd.Dispose();
            return oDS;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            if (!isTransactionActive && mconnection.State != ConnectionState.Closed)
            {
                mconnection.Close();
            }
        }
    }

    /// <summary>
    /// Bağlantı Veritabanı adresi
    /// </summary>
    public string ConnectionString
    {
        get { return mConnectionString; }
        // Only the stored text changes; the SqlConnection built in the constructor keeps the
        // string it was given.
        set { mConnectionString = value; }
    }

    /// <summary>
    /// Query di çalıştırırken en son çalıştırma zamanı
    /// </summary>
    public int CommandTimeout
    {
        get
        {
            return mCommandTimeout;
        }
        set
        {
            // Read when each command is built, so a new value applies only to calls made after it
            // is set.
            mCommandTimeout = value;
        }
    }

    /// <summary>
    /// Closes the connection even while a transaction is pending and leaves the shared transaction
    /// dictionary untouched; close errors are ignored.
    /// </summary>
    public void Dispose()
    {
        try
        {
            if (mconnection.State != ConnectionState.Closed)
            {
                mconnection.Close();
            }
        }
        catch
        {

        }
    }
}
