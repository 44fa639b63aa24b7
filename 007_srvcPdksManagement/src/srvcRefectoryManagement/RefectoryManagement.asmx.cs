/*
 * Serves refectory data over SOAP: meal times, eat tables, the time and count settings linked to
 * each table, card and reader permissions for tables, and a card check at a reader. Every data
 * method takes the security header bound to _securityHeader and calls CheckUser on it first. It
 * then puts the header's DataBase text in front of a SQL batch and runs the batch through the
 * shared SqlHelper with named parameters. Write methods accept a TransactionId: a caller opens a
 * transaction with BeginTransaction, passes the returned id to any number of writes, then calls
 * CommitTransaction or RoolBackTranscation; a null id runs the statement on its own. Inserts
 * create their keys in SQL and return them to the caller.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace srvcRefectoryManagement
{
    /// <summary>
    /// The service claims no WS-I profile conformance. This matters because several methods share a
    /// C# name and differ only by MessageName, which a Basic Profile conformance check would
    /// reject.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.None)]

    public class RefectoryManagement : System.Web.Services.WebService
    {

        // System defined fields
        public SecurityHeader _securityHeader;
        /// <summary>
        /// ASMX builds a new service object for each request, so each request gets its own
        /// SqlHelper. The TransactionId string is the only thing on this side that ties separate
        /// calls to one transaction.
        /// </summary>
        SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);
        private string _Url;


        /// <summary>
        /// The SoapHeader attributes name the field _securityHeader, so ASMX fills that field from
        /// the incoming header. This property reads and writes the same field, which every
        /// CheckUser call and DataBase prefix below comes from.
        /// </summary>
        public SecurityHeader SecurityHeaderValue
        {
            get { return _securityHeader; }
            set { _securityHeader = value; }
        }

        //Property Declarations
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        #region Not SecurityHeader Calling
        /// <summary>
        /// Returns the id string SqlHelper issues for a new transaction. Pass it unchanged as
        /// TransactionId to later writes and finally to CommitTransaction or RoolBackTranscation.
        /// These three methods have no SoapHeader attribute and do not call CheckUser.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Ends the transaction named by the id from BeginTransaction, making permanent the writes
        /// that were run under that id.
        /// </summary>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }
        /// <summary>
        /// Rolls back the writes run under the id; clients must call the operation by this exact
        /// spelling.
        /// </summary>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }
        #endregion
        #region Refectory Eat Time
        /// <summary>
        /// The filters reach a stored procedure, and what each filter does to the result is decided
        /// there.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public System.Data.DataSet GET_REFECTORY_EATTIMES(string EatTimeId, string EatTimeName, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            // CheckUser runs before any SQL is built, so a header it rejects stops the call before
            // the database is touched.
            _securityHeader.CheckUser();
            // The procedure takes its arguments by position in the order written here, so this
            // list must follow the procedure's parameter order. The SqlParameter array below binds
            // by name and may be in any order.
            string query = _securityHeader.DataBase + _securityHeader.DataBase + @"EXEC SP_GET_REFECTORY_EATTIMES
                                                       @EatTimeId
                                                      ,@EatTimeName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";
            SqlParameter[] param = new SqlParameter[5];
            // Every filter is sent as a string, and null becomes an empty string, so the procedure
            // always receives a value; for example, a null EatTimeName is sent as ''.
            param[0] = new SqlParameter("@EatTimeName", (object)(EatTimeName == null ? "" : EatTimeName));
            param[1] = new SqlParameter("@EatTimeId", (object)(EatTimeId == null ? "" : EatTimeId));
            // Dates are sent as ToString text, not as SQL dates, so their format follows the
            // server's current culture.
            param[2] = new SqlParameter("@StartModifiedDate", (object)(StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            param[3] = new SqlParameter("@EndModifiedDate", (object)(EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            // Active is converted through Int16: a boolean true becomes 1 and is sent as '1', and
            // false is sent as '0'. A value Convert.ToInt16 cannot read throws before the query
            // runs.
            param[4] = new SqlParameter("@Active", (object)(Active == null ? "" : Convert.ToInt16(Active).ToString()));
            return oData.ExecuteDataSet(query, param);
        }
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_REFECTORY_EATTIME(string EatTimeName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The batch makes the new key with newid() and takes EatTimeNo from
            // dbo.FN_GET_REFECTORY_EATTIME() inside SQL. It inserts the row, then selects both
            // values as one row with columns EatTimeId and EatTimeNo, and that row is what the
            // returned DataSet carries.
            string query = _securityHeader.DataBase + @"DECLARE @EatTimeId uniqueidentifier,@EatTimeNo int
                            SET @EatTimeId=newid();
                            SET @EatTimeNo=dbo.FN_GET_REFECTORY_EATTIME();
                    INSERT INTO [REFECTORY_EATTIMES]
                               ([EatTimeId]
                               ,[EatTimeName]
                               ,[EatTimeNo]
                               ,[StartTime]
                               ,[EndTime]
                               ,[Description]
                               ,[CreatedUserId]
                               ,[Active])
                         VALUES
                               (@EatTimeId
                               ,@EatTimeName
                               ,@EatTimeNo
                               ,@StartTime
                               ,@EndTime
                               ,@Description
                               ,@CreatedUserId
                               ,@Active);Select 'EatTimeId'=@EatTimeId,'EatTimeNo'=@EatTimeNo";



            // Only six parameters are supplied because @EatTimeId and @EatTimeNo are declared
            // inside the batch.
            SqlParameter[] param = new SqlParameter[6];
            param[0] = new SqlParameter("@EatTimeName", EatTimeName);
            param[1] = new SqlParameter("@Description", Description);
            param[2] = new SqlParameter("@StartTime", StartTime);
            param[3] = new SqlParameter("@EndTime", EndTime);
            param[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[5] = new SqlParameter("@Active", Active);
            // A null TransactionId runs the insert alone. Any other value enlists the insert in
            // the transaction opened by BeginTransaction, so a rollback of that transaction undoes
            // it.
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(query, param);
            }
            else
            {
                return oData.ExecuteDataSet(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Rewrites every editable column of the eat time whose EatTimeId matches. An id that
        /// matches no row changes nothing, and this method reports no error.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_REFECTORY_EATTIME(string EatTimeId, string EatTimeName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // ModifiedDate is stamped with the database server's GetDate(), and CreatedUserId is
            // overwritten with the caller's id on every update.
            string query = _securityHeader.DataBase + @"UPDATE [REFECTORY_EATTIMES]
                               SET [EatTimeName] = @EatTimeName
                                  ,[Description]=@Description
                                  ,[StartTime]=@StartTime
                                  ,[EndTime]=@EndTime
                                  ,[ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Active] = @Active
                             WHERE [EatTimeId] = @EatTimeId";
            SqlParameter[] param = new SqlParameter[7];
            param[0] = new SqlParameter("@EatTimeName", EatTimeName);
            param[1] = new SqlParameter("@Description", Description);
            param[2] = new SqlParameter("@StartTime", StartTime);
            param[3] = new SqlParameter("@EndTime", EndTime);
            param[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[5] = new SqlParameter("@Active", Active);
            param[6] = new SqlParameter("@EatTimeId", EatTimeId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Soft delete: the row stays in REFECTORY_EATTIMES with Deleted set to 1 and ModifiedDate
        /// and CreatedUserId stamped, so rows that refer to this eat time keep their reference.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTIME(string EatTimeId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"UPDATE [REFECTORY_EATTIMES]
                               SET [ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Deleted] =1
                             WHERE [EatTimeId] = @EatTimeId";
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[1] = new SqlParameter("@EatTimeId", EatTimeId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        #endregion
        #region Refectory Eat Table
        /// <summary>
        /// Follows the same conventions as GET_REFECTORY_EATTIMES: arguments go by position to the
        /// procedure, and null filters are sent as ''.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public System.Data.DataSet GET_REFECTORY_EATTABLE(string EatTableId, string EatTableName, object EatTableNo, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"EXEC SP_GET_REFECTORY_EATTABLE
@EatTableId
,@EatTableName
,@EatTableNo
,@StartModifiedDate
,@EndModifiedDate
,@Active";

            SqlParameter[] param = new SqlParameter[6];
            param[0] = new SqlParameter("@EatTableId", (object)(EatTableId == null ? "" : EatTableId));
            param[1] = new SqlParameter("@EatTableName", (object)(EatTableName == null ? "" : EatTableName));
            // EatTableNo arrives as an object and is sent as its ToString text; for example, an
            // int 5 becomes '5' and null becomes ''.
            param[2] = new SqlParameter("@EatTableNo", (object)(EatTableNo == null ? "" : EatTableNo.ToString()));
            param[3] = new SqlParameter("@StartModifiedDate", (object)(StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            param[4] = new SqlParameter("@EndModifiedDate", (object)(EndModifiedDate == null ? "" : EndModifiedDate.ToString()));

            // Active is handled as for eat times: true becomes '1' and false becomes '0'.
            param[5] = new SqlParameter("@Active", (object)(Active == null ? "" : Convert.ToInt16(Active).ToString()));
            return oData.ExecuteDataSet(query, param);
        }

        /// <summary>
        /// As in SET_REFECTORY_EATTIME, the key is made in SQL and EatTableNo comes from
        /// dbo.FN_GET_REFECTORY_TABLENO(). Both are returned as one row with columns EatTableId and
        /// EatTableNo.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_REFECTORY_EATTABLE(string EatTableName, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
DECLARE @EatTableId uniqueidentifier,@EatTableNo int
SET @EatTableId=newid();
SET @EatTableNo=dbo.FN_GET_REFECTORY_TABLENO();
INSERT INTO [REFECTORY_EATTABLE]
           ([EatTableId]
           ,[EatTableNo]
           ,[EatTableName]
           ,[CreatedUserId]
           ,[Active])
     VALUES
           (@EatTableId
           ,@EatTableNo
           ,@EatTableName
           ,@CreatedUserId
           ,@Active);Select 'EatTableId'=@EatTableId,'EatTableNo'=@EatTableNo";

            // Only three caller values are bound; the two keys come from variables declared inside
            // the batch.
            SqlParameter[] param = new SqlParameter[3];
            param[0] = new SqlParameter("@EatTableName", EatTableName);
            param[1] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[2] = new SqlParameter("@Active", Active);
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(query, param);
            }
            else
            {
                return oData.ExecuteDataSet(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Renames the table and sets Active by EatTableId, stamping ModifiedDate and overwriting
        /// CreatedUserId as the eat time update does.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_REFECTORY_EATTABLE(string EatTableId, string EatTableName, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"UPDATE [REFECTORY_EATTABLE]
               SET [EatTableName] = @EatTableName
                  ,[CreatedUserId] = @CreatedUserId
                  ,[ModifiedDate] = GetDate()
                  ,[Active] = @Active
             WHERE [EatTableId] = @EatTableId";
            SqlParameter[] param = new SqlParameter[4];
            param[0] = new SqlParameter("@EatTableId", EatTableId);
            param[1] = new SqlParameter("@EatTableName", EatTableName);
            param[2] = new SqlParameter("@Active", Active);
            param[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Unlike eat times, eat tables are removed with a hard DELETE. This statement deletes only
        /// from REFECTORY_EATTABLE.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTABLE(string EatTableId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"DELETE FROM REFECTORY_EATTABLE Where EatTableId=@EatTableId";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@EatTableId", EatTableId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        #endregion
        #region Refectory TableEatTime
        /// <summary>
        /// Returns the table-time rows with no table filter: NULL is written into the SQL text
        /// itself.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_REFECTORY_EATTABLE_EATTIMES()
        {
            _securityHeader.CheckUser();
            // Because the NULL is literal, ExecuteDataSet is called with no parameter array.
            string query = _securityHeader.DataBase + @"EXEC SP_GET_REFECTORY_EATTABLE_EATTIMES NULL";
            return oData.ExecuteDataSet(query);
        }

        /// <summary>
        /// MessageName gives this overload its own SOAP operation name, because two SOAP operations
        /// cannot share the name GET_REFECTORY_EATTABLE_EATTIMES.
        /// </summary>
        [WebMethod(MessageName = "GET_REFECTORY_EATTABLE_EATTIMES_BY_EATTABLE")]
        [SoapHeader("_securityHeader")]
        public System.Data.DataSet GET_REFECTORY_EATTABLE_EATTIMES(string EatTableId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"EXEC SP_GET_REFECTORY_EATTABLE_EATTIMES @EatTableId";
            SqlParameter[] param = new SqlParameter[1];
            // A null or empty EatTableId is replaced by the fixed GUID literal, so this operation
            // never sends NULL or ''; only the parameterless overload passes NULL.
            param[0] = new SqlParameter("@EatTableId", (object)(EatTableId == null || EatTableId == "" ? "00000000-0000-0000-0000-000000000000" : EatTableId));
            return oData.ExecuteDataSet(query, param);
        }

        /// <summary>
        /// Inserts one row linking an eat table to an eat time, with seven pairs of time string and
        /// count. It returns the new EatTableTimeId as a string, read from the Select at the end of
        /// the batch.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_REFECTORY_EATTABLE_EATTIMES(string EatTableId, string EatTimeId, string PztTime, object PztCount, string SalTime, object SalCount, string CarTime, object CarCount, string PrsTime, object PrsCount, string CumTime, object CumCount, string CtsTime, object CtsCount, string PazTime, object PazCount, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
            DECLARE @EatTableTimeId uniqueidentifier
            SET @EatTableTimeId=newid();
            INSERT INTO [REFECTORY_EATTABLE_TIMES]
                       ([EatTableId]
                       ,[EatTableTimeId]
                       ,[EatTimeId]
                       ,[PztTimeS]
                       ,[PztCount]
                       ,[SalTimeS]
                       ,[SalCount]
                       ,[CarTimeS]
                       ,[CarCount]
                       ,[PrsTimeS]
                       ,[PrsCount]
                       ,[CumTimeS]
                       ,[CumCount]
                       ,[CtsTimeS]
                       ,[CtsCount]
                       ,[PazTimeS]
                       ,[PazCount])
                 VALUES
                       (@EatTableId
                       ,@EatTableTimeId
                       ,@EatTimeId
                       ,@PztTime
                       ,@PztCount
                       ,@SalTime
                       ,@SalCount
                       ,@CarTime
                       ,@CarCount
                       ,@PrsTime
                       ,@PrsCount
                       ,@CumTime
                       ,@CumCount
                       ,@CtsTime
                       ,@CtsCount
                       ,@PazTime
                       ,@PazCount);Select @EatTableTimeId";

            // There are sixteen parameters: the two ids, seven times, then seven counts in slots 9
            // to 15. @EatTableTimeId is declared inside the batch.
            SqlParameter[] param = new SqlParameter[16];
            param[0] = new SqlParameter("@EatTableId", EatTableId);
            param[1] = new SqlParameter("@EatTimeId", EatTimeId);
            param[2] = new SqlParameter("@PztTime", PztTime);
            param[3] = new SqlParameter("@SalTime", SalTime);
            param[4] = new SqlParameter("@CarTime", CarTime);
            param[5] = new SqlParameter("@PrsTime", PrsTime);
            param[6] = new SqlParameter("@CumTime", CumTime);
            param[7] = new SqlParameter("@CtsTime", CtsTime);
            param[8] = new SqlParameter("@PazTime", PazTime);

            // A count that is null, or whose ToString is empty, is sent as DBNull and stored as
            // SQL NULL, the same test IsDBNULL applies. Any other count is passed as given, so 0
            // is stored as 0, not NULL. The time strings get no such mapping.
            if (PztCount == null || PztCount.ToString() == "")
            {
                param[9] = new SqlParameter("@PztCount", DBNull.Value);
            }
            else
            {
                param[9] = new SqlParameter("@PztCount", PztCount);
            }
            if (SalCount == null || SalCount.ToString() == "")
            {
                param[10] = new SqlParameter("@SalCount", DBNull.Value);
            }
            else
            {
                param[10] = new SqlParameter("@SalCount", SalCount);
            }
            if (CarCount == null || CarCount.ToString() == "")
            {
                param[11] = new SqlParameter("@CarCount", DBNull.Value);
            }
            else
            {
                param[11] = new SqlParameter("@CarCount", CarCount);
            }
            if (PrsCount == null || PrsCount.ToString() == "")
            {
                param[12] = new SqlParameter("@PrsCount", DBNull.Value);
            }
            else
            {
                param[12] = new SqlParameter("@PrsCount", PrsCount);
            }
            if (CumCount == null || CumCount.ToString() == "")
            {
                param[13] = new SqlParameter("@CumCount", DBNull.Value);
            }
            else
            {
                param[13] = new SqlParameter("@CumCount", CumCount);
            }
            if (CtsCount == null || CtsCount.ToString() == "")
            {
                param[14] = new SqlParameter("@CtsCount", DBNull.Value);
            }
            else
            {
                param[14] = new SqlParameter("@CtsCount", CtsCount);
            }
            if (PazCount == null || PazCount.ToString() == "")
            {
                param[15] = new SqlParameter("@PazCount", DBNull.Value);
            }
            else
            {
                param[15] = new SqlParameter("@PazCount", PazCount);
            }
            // ExecuteScalar gives the first column of the first row, here Select @EatTableTimeId,
            // and ToString turns that GUID into text for the caller.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(query, param).ToString();
            }
            else
            {
                return oData.ExecuteScalar(query, param, TransactionId).ToString();
            }
        }

        /// <summary>
        /// Rewrites the eat time and all seven time/count pairs of one table-time row found by
        /// EatTableTimeId. The row's EatTableId is not among the columns set, so it keeps its
        /// table.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_REFECTORY_EATTABLE_EATTIMES(string EatTableTimeId, string EatTimeId, string PztTime, object PztCount, string SalTime, object SalCount, string CarTime, object CarCount, string PrsTime, object PrsCount, string CumTime, object CumCount, string CtsTime, object CtsCount, string PazTime, object PazCount, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"UPDATE [REFECTORY_EATTABLE_TIMES]
   SET 
        [EatTimeId] = @EatTimeId,
        [PztTimeS] = @PztTime,
        [PztCount] = @PztCount,
        [SalTimeS] = @SalTime,
        [SalCount] = @SalCount,
        [CarTimeS] = @CarTime,
        [CarCount] = @CarCount,
        [PrsTimeS] = @PrsTime,
        [PrsCount] = @PrsCount,
        [CumTimeS] = @CumTime,
        [CumCount] = @CumCount,
        [CtsTimeS] = @CtsTime,
        [CtsCount] = @CtsCount,
        [PazTimeS] = @PazTime,
        [PazCount] = @PazCount
 WHERE  [EatTableTimeId] = @EatTableTimeId";
            // Slot 0 here is @EatTableTimeId, the row being updated, where the insert used
            // @EatTableId. The count slots 9 to 15 follow the same null-or-empty to DBNull rule.
            SqlParameter[] param = new SqlParameter[16];
            param[0] = new SqlParameter("@EatTableTimeId", EatTableTimeId);
            param[1] = new SqlParameter("@EatTimeId", EatTimeId);
            param[2] = new SqlParameter("@PztTime", PztTime);
            param[3] = new SqlParameter("@SalTime", SalTime);
            param[4] = new SqlParameter("@CarTime", CarTime);
            param[5] = new SqlParameter("@PrsTime", PrsTime);
            param[6] = new SqlParameter("@CumTime", CumTime);
            param[7] = new SqlParameter("@CtsTime", CtsTime);
            param[8] = new SqlParameter("@PazTime", PazTime);

            if (PztCount == null || PztCount.ToString() == "")
            {
                param[9] = new SqlParameter("@PztCount", DBNull.Value);
            }
            else
            {
                param[9] = new SqlParameter("@PztCount", PztCount);
            }
            if (SalCount == null || SalCount.ToString() == "")
            {
                param[10] = new SqlParameter("@SalCount", DBNull.Value);
            }
            else
            {
                param[10] = new SqlParameter("@SalCount", SalCount);
            }
            if (CarCount == null || CarCount.ToString() == "")
            {
                param[11] = new SqlParameter("@CarCount", DBNull.Value);
            }
            else
            {
                param[11] = new SqlParameter("@CarCount", CarCount);
            }
            if (PrsCount == null || PrsCount.ToString() == "")
            {
                param[12] = new SqlParameter("@PrsCount", DBNull.Value);
            }
            else
            {
                param[12] = new SqlParameter("@PrsCount", PrsCount);
            }
            if (CumCount == null || CumCount.ToString() == "")
            {
                param[13] = new SqlParameter("@CumCount", DBNull.Value);
            }
            else
            {
                param[13] = new SqlParameter("@CumCount", CumCount);
            }
            if (CtsCount == null || CtsCount.ToString() == "")
            {
                param[14] = new SqlParameter("@CtsCount", DBNull.Value);
            }
            else
            {
                param[14] = new SqlParameter("@CtsCount", CtsCount);
            }
            if (PazCount == null || PazCount.ToString() == "")
            {
                param[15] = new SqlParameter("@PazCount", DBNull.Value);
            }
            else
            {
                param[15] = new SqlParameter("@PazCount", PazCount);
            }
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }

        /// <summary>
        /// Hard delete of a single table-time row by its own key.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTABLE_EATTIME(string EatTableTimeId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"DELETE FROM REFECTORY_EATTABLE_TIMES Where EatTableTimeId=@EatTableTimeId";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@EatTableTimeId", EatTableTimeId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// One batch holds three SELECTs, giving three result sets in this order: active, undeleted
        /// tables; all table-time rows; all eat times. Only the first is filtered, so deleted or
        /// inactive eat times still appear in the third.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_REFECTORY_EATTABLEANDTIMES()
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"Select * from REFECTORY_EATTABLE Where Active=1 And Deleted=0
            Select * from REFECTORY_EATTABLE_TIMES
            Select * from REFECTORY_EATTIMES";
            return oData.ExecuteDataSet(query);
        }
        #endregion
        #region Refectory Eat Table Permiss
        /// <summary>
        /// Permission filters, passed by position to SP_GET_REFECTORY_EATTABLE_PERMISS.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public System.Data.DataSet GET_REFECTORY_EATTABLE_PERMISS(string EatTableId, string ReaderId, string CardId, string CustomerId, object Active, object Deleted)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"EXEC SP_GET_REFECTORY_EATTABLE_PERMISS
                                                                                             @EatTableId
                                                                                            ,@ReaderId
                                                                                            ,@CardId
			                                                                                ,@CustomerId
			                                                                                ,@Active
			                                                                                ,@Deleted";

            // The array order differs from the EXEC list; for example, @CardId is last here but
            // fourth in the call. This works because SqlParameters bind by name.
            SqlParameter[] param = new SqlParameter[6];
            param[0] = new SqlParameter("@EatTableId", (object)(EatTableId == null ? "" : EatTableId));
            param[1] = new SqlParameter("@ReaderId", (object)(ReaderId == null ? "" : ReaderId));
            param[2] = new SqlParameter("@CustomerId", (object)(CustomerId == null ? "" : CustomerId));
            // Active goes through ToString alone, while Deleted goes through Int16 first. So a
            // boolean Deleted of true is sent as '1', but a boolean Active of true is sent as
            // 'True'.
            param[3] = new SqlParameter("@Active", (object)(Active == null ? "" : Active.ToString()));
            param[4] = new SqlParameter("@Deleted", (object)(Deleted == null ? "" : Convert.ToInt16(Deleted).ToString()));
            param[5] = new SqlParameter("@CardId", (object)(CardId == null ? "" : CardId));
            return oData.ExecuteDataSet(query, param);
        }

        /// <summary>
        /// Passes one permission to SP_SET_REFECTORY_EATTABLE_PERMISS and returns the ToString of
        /// the first column of the procedure's first result row. What that value holds, and how the
        /// row is written, is decided by the procedure.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_REFECTORY_EATTABLE_PERMISS(string EatTableId, string ReaderId, string CustomerId, string CardId, int Active, bool Deleted, object IsSet, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
EXEC SP_SET_REFECTORY_EATTABLE_PERMISS
            @ReaderId
           ,@RefectoryTableId
           ,@CustomerId
           ,@CardId
           ,@CreatedUserId
           ,@Active
           ,@Deleted
           ,@IsSet";

            SqlParameter[] param = new SqlParameter[8];
            // EatTableId is bound under the name @RefectoryTableId, the name the EXEC list uses,
            // so renaming either side breaks the binding.
            param[0] = new SqlParameter("@RefectoryTableId", EatTableId);
            param[1] = new SqlParameter("@ReaderId", ReaderId);
            param[2] = new SqlParameter("@CustomerId", CustomerId);
            param[3] = new SqlParameter("@Active", Active);
            param[4] = new SqlParameter("@Deleted", Deleted);
            param[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[6] = new SqlParameter("@CardId", CardId);
            // IsSet is the only argument given the empty-to-null mapping here, through IsDBNULL.
            // Active and Deleted are value types and always carry a value.
            param[7] = new SqlParameter("@IsSet", IsDBNULL(IsSet));
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(query, param).ToString();
            }
            else
            {
                return oData.ExecuteScalar(query, param, TransactionId).ToString();
            }
        }
        /// <summary>
        /// Maps null, or any value whose ToString is empty, to DBNull.Value and returns everything
        /// else unchanged. For example, '' becomes DBNull, while 0 and false pass through because
        /// their text is '0' and 'False'.
        /// </summary>
        private object IsDBNULL(object o)
        {
            if (o == null || o.ToString() == "")
                return DBNull.Value;
            else
                return o;
        }
        /// <summary>
        /// Soft delete of one permission by its id: Deleted is set to 1 and the user and
        /// ModifiedDate are stamped, leaving the row in place.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTABLE_PERMISS(string RefectoryPermissId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
UPDATE REFECTORY_EATTABLE_PERMISSIONS
   SET 
       [CreatedUserId] = @CreatedUserId
      ,[ModifiedDate] = getdate()
      ,[Deleted] = 1
 WHERE [RefectoryPermissId] = @RefectoryPermissId";
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            param[1] = new SqlParameter("@RefectoryPermissId", RefectoryPermissId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Hard delete by id. It is published under its own MessageName because it shares the C#
        /// name with the soft delete above.
        /// </summary>
        [WebMethod(MessageName = "DELETE_REFECTORY_EATTABLE_PERMISS_BY_ID")]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTABLE_PERMISS(string RefectoryPermissId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
DELETE FROM REFECTORY_EATTABLE_PERMISSIONS
 WHERE [RefectoryPermissId] = @RefectoryPermissId";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@RefectoryPermissId", RefectoryPermissId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Hard delete of every permission row that matches customer, card and reader together; a
        /// row matching only some of the three is kept.
        /// </summary>
        [WebMethod(MessageName = "DELETE_REFECTORY_EATTABLE_PERMISS_BY_CARD")]
        [SoapHeader("_securityHeader")]
        public void DELETE_REFECTORY_EATTABLE_PERMISS(string CustomerId, string CardId, string ReaderId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"
DELETE FROM REFECTORY_EATTABLE_PERMISSIONS
 WHERE [CustomerId] = @CustomerId AND [CardId] = @CardId AND [ReaderId] = @ReaderId";
            SqlParameter[] param = new SqlParameter[3];
            param[0] = new SqlParameter("@CustomerId", CustomerId);
            param[1] = new SqlParameter("@CardId", CardId);
            param[2] = new SqlParameter("@ReaderId", ReaderId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(query, param);
            }
            else
            {
                oData.ExecuteQuery(query, param, TransactionId);
            }
        }
        /// <summary>
        /// Removes all permission rows for the reader in one statement run through ExecuteDataSet.
        /// It takes no TransactionId, so it always runs on its own.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet DELETE_REFECTORY_EATTABLE_PERMISSIONS(string ReaderId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"DELETE FROM REFECTORY_EATTABLE_PERMISSIONS Where ReaderId=@ReaderId";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@ReaderId", ReaderId);
            return oData.ExecuteDataSet(query, param);
        }
        /// <summary>
        /// Same delete limited to rows with IsSet=0, so rows with IsSet 1 or NULL are kept, since
        /// NULL=0 is not true in SQL. It has no WebMethod attribute, so ASMX does not publish it
        /// and it runs only when called from code.
        /// </summary>
        public DataSet DELETE_REFECTORY_EATTABLE_PERMISSIONS_NOT_SET(string ReaderId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"DELETE FROM REFECTORY_EATTABLE_PERMISSIONS Where ReaderId=@ReaderId and IsSet=0";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@ReaderId", ReaderId);
            return oData.ExecuteDataSet(query, param);
        }
        #endregion
        #region Refectory
        /// <summary>
        /// Hands the card number and reader id to SP_CHECK_REFECTORY and returns whatever rows the
        /// procedure selects; this method makes no decision of its own.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet CHECK_REFECTORY(string _cardNumber, string _readerId)
        {
            _securityHeader.CheckUser();
            string query = _securityHeader.DataBase + @"EXEC SP_CHECK_REFECTORY @CardNumber,@ReaderId";
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@CardNumber", _cardNumber);
            param[1] = new SqlParameter("@ReaderId", _readerId);
            return oData.ExecuteDataSet(query, param);
        }
        #endregion
    }
}
