/*
 * Exposes access-control setup and card checks as SOAP operations over one SQL Server database. It
 * covers readers, terminals, locations, connections, shift times, shift tables and their time
 * slots, permissions, excuse codes and access events. Each data method follows the same path: call
 * CheckUser on the SOAP security header, build SQL text prefixed with the header's DataBase
 * string, fill named SqlParameters, and run it through the single oData helper. Writes accept a
 * TransactionId. Callers get one from BeginTransaction, pass it to several writes, then finish
 * with CommitTransaction or RoolBackTranscation. In most sections a null id makes a write run on
 * its own.
 */
using CymeRex.Plugins.DatabaseManagement;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace srvcAccessManagement
{
    /// <summary>
    /// WsiProfiles.None is needed because the class has overloaded web methods told apart only by
    /// MessageName (GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES and
    /// DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS). ASP.NET rejects such overloads when the binding
    /// claims Basic Profile 1.1 conformance.
    /// </summary>
    [WebServiceBinding(ConformsTo = WsiProfiles.None)]
    [WebService(Namespace = "http://tempuri.org/")]
    public class AccessManagement : WebService
    {
        /// <summary>
        /// Target of every [SoapHeader("_securityHeader")] attribute: ASP.NET deserializes the
        /// incoming security header into this field before the method body runs. Each data method
        /// then calls CheckUser on it and puts its DataBase string in front of the SQL text, so all
        /// of them depend on it being set.
        /// </summary>
        public SecurityHeader _securityHeader;
        /// <summary>
        /// Wraps the same field, so in-process callers can set the header before calling the two
        /// public methods that carry no [SoapHeader] attribute but still call CheckUser on it.
        /// </summary>
        public SecurityHeader SecurityHeaderValue { get { return _securityHeader; } set { _securityHeader = value; } }

        private string _Url;
        public string Url { get { return _Url; } set { _Url = value; } }

        /// <summary>
        /// One helper per service instance, built from Setting.SQLConnectionString in the field
        /// initializer. Every query, scalar, dataset and transaction call in the class goes through
        /// it. The overloads without a TransactionId run a statement alone; the overloads with one
        /// receive the id handed out by BeginTransaction.
        /// </summary>
        private SqlHelper oData = new SqlHelper(Setting.SQLConnectionString);
        public AccessManagement()
        {
        }

        /// <summary>
        /// Returns the id string from oData.BeginTransaction. That string is the only thing linking
        /// separate SOAP calls: clients pass it as TransactionId to each write and then to
        /// CommitTransaction or RoolBackTranscation.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Hands the id to oData.CommitTransaction. Call it only after every write sharing that id
        /// has returned.
        /// </summary>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }

        /// <summary>
        /// Hands the id to oData.RollbackTransaction. Clients reach it under the operation name
        /// RoolBackTranscation, spelled exactly as declared.
        /// </summary>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }

        #region READERS
        /// <summary>
        /// Reads reader rows through SP_GET_ACCESSCONTROL_READERS. A null filter becomes an empty
        /// string, which is what the procedure receives for an absent filter, except ReaderType,
        /// which becomes SQL NULL. The filters that are not ids are typed object so SOAP callers
        /// can leave them out.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_READERS(string ReaderName, string ReaderId, object ReaderType, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            // The procedure gets its arguments by position in the order written here: ReaderId,
            // ReaderName, the two dates, ReaderType, Active. The C# array below is filled in a
            // different order. That is harmless because SqlClient binds each @name by name, not by
            // array slot.
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_READERS
                                                       @ReaderId
                                                      ,@ReaderName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@ReaderType
                                                      ,@Active";
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ReaderName", ReaderName == null ? "" : ReaderName);
            parameters[1] = new SqlParameter("@ReaderId", ReaderId == null ? "" : ReaderId);
            // Dates arrive as object and are sent as their ToString() text, for the database to
            // convert. A DateTime renders in the server thread's current culture format, so the
            // text the procedure sees depends on that culture.
            parameters[2] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[3] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            // Active goes through Convert.ToInt16 and back to text: true becomes "1", false "0",
            // and an int 1 stays "1". A string such as "yes" throws FormatException, and a number
            // above 32767 throws OverflowException, both before any SQL runs.
            parameters[4] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            // ReaderType is the only filter here sent as a typed value. Null maps to DBNull.Value
            // instead of "", and a value such as 2 goes through Convert.ToInt16, so the parameter
            // carries an Int16 rather than text.
            if (ReaderType == null)
            {
                parameters[5] = new SqlParameter("@ReaderType", DBNull.Value);
            }
            else
            {
                parameters[5] = new SqlParameter("@ReaderType", Convert.ToInt16(ReaderType));
            }
            // Uses the overload without a transaction id, so this read never joins a caller's open
            // transaction.
            return oData.ExecuteDataSet(_procName, parameters);
        }

        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_ACCESSCONTROL_READER(string ReaderName, string ConnectionId, string IdentityNumber, int ReaderType, int Online, int Direction, int TimeOut, int MainReader, int KeyPad, int AntiPassBack, int RoleTime, bool IsAutoMoneyLoading, int AutoMoneyZeroType, string Description, string CreatedUserId, bool Active, string Arg1, string Arg2, string Arg3, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DECLARE @ReaderId uniqueidentifier
                            SET @ReaderId=newid();
                        INSERT INTO [ACCESSCONTROL_READERS]
                                   ([ReaderId]
                                   ,[ConnectionId]
                                   ,[ReaderName]
                                   ,[ReaderType]
                                   ,[IdentityNumber]
                                   ,[Online]
                                   ,[Direction]
                                   ,[TimeOut]
                                   ,[MainReader]
                                   ,[KeyPad]
                                   ,[AntiPassBack]
                                   ,[RoleTime]
                                   ,IsAutoMoneyLoading
                                   ,AutoMoneyZeroType
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active]
                                   ,[Arg_1]
                                   ,[Arg_2]
                                   ,[Arg_3]
)
                             VALUES
                                   (@ReaderId
                                   ,@ConnectionId
                                   ,@ReaderName
                                   ,@ReaderType
                                   ,@IdentityNumber
                                   ,@Online
                                   ,@Direction
                                   ,@TimeOut
                                   ,@MainReader
                                   ,@KeyPad
                                   ,@AntiPassBack
                                   ,@RoleTime
                                   ,@IsAutoMoneyLoading
                                   ,@AutoMoneyZeroType
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active
                                   ,@Arg1
                                   ,@Arg2
                                   ,@Arg3);Select @ReaderId";
            // Slots are filled by name, not in column order, so adding a column means growing the
            // array size and filling the new slot. An unfilled slot stays null inside the array.
            SqlParameter[] parameters = new SqlParameter[19];
            parameters[0] = new SqlParameter("@ReaderName", ReaderName);
            parameters[1] = new SqlParameter("@IdentityNumber", IdentityNumber);
            parameters[2] = new SqlParameter("@Online", Online);
            parameters[3] = new SqlParameter("@Direction", Direction);
            parameters[4] = new SqlParameter("@TimeOut", TimeOut);
            parameters[5] = new SqlParameter("@Description", Description);
            parameters[6] = new SqlParameter("@CreatedUserId", CreatedUserId);
            // Active is passed as a C# bool, so SqlClient infers a bit parameter. Online,
            // Direction and the other int flags infer int.
            parameters[7] = new SqlParameter("@Active", Active);
            // Only the empty string means "no connection" and stores NULL. Any other value,
            // including null, is passed as given. For example, ConnectionId "" writes NULL, while
            // a GUID string writes that GUID.
            if (ConnectionId == "")
            {
                parameters[8] = new SqlParameter("@ConnectionId", DBNull.Value);
            }
            else
            {
                parameters[8] = new SqlParameter("@ConnectionId", ConnectionId);
            }
            parameters[9] = new SqlParameter("@ReaderType", ReaderType);
            parameters[10] = new SqlParameter("@IsAutoMoneyLoading", IsAutoMoneyLoading);
            parameters[11] = new SqlParameter("@AutoMoneyZeroType", AutoMoneyZeroType);
            parameters[12] = new SqlParameter("@MainReader", MainReader);
            parameters[13] = new SqlParameter("@AntiPassBack", AntiPassBack);
            parameters[14] = new SqlParameter("@KeyPad", KeyPad);
            parameters[15] = new SqlParameter("@RoleTime", RoleTime);
            // Arg1 to Arg3 fill columns named Arg_1 to Arg_3. The parameter and column names
            // differ only by the underscore.
            parameters[16] = new SqlParameter("@Arg1", Arg1);
            parameters[17] = new SqlParameter("@Arg2", Arg2);
            parameters[18] = new SqlParameter("@Arg3", Arg3);
            // TransactionId is passed straight through on every call, with no null branch like the
            // terminal and location writes below have. The returned object is the value selected
            // by Select @ReaderId, turned into text with ToString().
            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();
        }
        /// <summary>
        /// Overwrites every editable column of the reader whose ReaderId matches and stamps
        /// ModifiedDate from the server clock with GetDate(), not from a client value.
        /// CreatedUserId is replaced by the caller's id, so after an edit that column names the
        /// last editor. A ReaderId that matches no row changes nothing and raises no error here.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_ACCESSCONTROL_READER(string ReaderId, string ConnectionId, string ReaderName, string IdentityNumber, int ReaderType, int Online, int Direction, int TimeOut, int MainReader, int KeyPad, int AntiPassBack, int RoleTime, bool IsAutoMoneyLoading, int AutoMoneyZeroType, string Description, string CreatedUserId, bool Active, string Arg1, string Arg2, string Arg3, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE  [ACCESSCONTROL_READERS]
                               SET [ReaderName] = @ReaderName
                                  ,[IdentityNumber] = @IdentityNumber
                                  ,[ConnectionId] = @ConnectionId
                                  ,[Online] = @Online 
                                  ,[ReaderType] = @ReaderType
                                  ,[Direction] = @Direction
                                  ,[TimeOut] = @TimeOut
                                  ,[KeyPad] = @KeyPad
                                  ,[MainReader] = @MainReader
                                  ,[AntiPassBack] = @AntiPassBack
                                  ,[RoleTime] = @RoleTime
                                   ,IsAutoMoneyLoading=@IsAutoMoneyLoading
                                   ,AutoMoneyZeroType=@AutoMoneyZeroType
                                  ,[Description] = @Description
                                  ,[ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Active] = @Active
                                  ,[Arg_1] = @Arg1
                                  ,[Arg_2] = @Arg2
                                  ,[Arg_3] = @Arg3
                             WHERE [ReaderId] = @ReaderId";

            // Twenty slots: the nineteen insert values plus ReaderId for the WHERE clause.
            SqlParameter[] parameters = new SqlParameter[20];
            parameters[0] = new SqlParameter("@ReaderName", ReaderName);
            parameters[1] = new SqlParameter("@IdentityNumber", IdentityNumber);
            parameters[2] = new SqlParameter("@Online", Online);
            parameters[3] = new SqlParameter("@Direction", Direction);
            parameters[4] = new SqlParameter("@TimeOut", TimeOut);
            parameters[5] = new SqlParameter("@Description", Description);
            parameters[6] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[7] = new SqlParameter("@Active", Active);
            parameters[8] = new SqlParameter("@ReaderId", ReaderId);
            // The insert's empty-string rule applies here too: "" sets the reader's ConnectionId
            // to NULL, which is how a reader is detached from its connection.
            if (ConnectionId == "")
            {
                parameters[9] = new SqlParameter("@ConnectionId", DBNull.Value);
            }
            else
            {
                parameters[9] = new SqlParameter("@ConnectionId", ConnectionId);
            }
            parameters[10] = new SqlParameter("@ReaderType", ReaderType);
            parameters[11] = new SqlParameter("@IsAutoMoneyLoading", IsAutoMoneyLoading);
            parameters[12] = new SqlParameter("@AutoMoneyZeroType", AutoMoneyZeroType);
            parameters[13] = new SqlParameter("@MainReader", MainReader);
            parameters[14] = new SqlParameter("@AntiPassBack", AntiPassBack);
            parameters[15] = new SqlParameter("@KeyPad", KeyPad);
            parameters[16] = new SqlParameter("@RoleTime", RoleTime);
            parameters[17] = new SqlParameter("@Arg1", Arg1);
            parameters[18] = new SqlParameter("@Arg2", Arg2);
            parameters[19] = new SqlParameter("@Arg3", Arg3);

            // As with the insert, the caller's TransactionId is used whether or not it is null.
            oData.ExecuteQuery(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Soft delete: the row stays in ACCESSCONTROL_READERS with Deleted set to 1, ModifiedDate
        /// refreshed and CreatedUserId set to the deleting user. Permission rows that name this
        /// ReaderId are untouched; DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISSIONS removes those
        /// separately.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_ACCESSCONTROL_READER(string ReaderId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE  [ACCESSCONTROL_READERS]
                               SET [ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Deleted] = 1
                             WHERE [ReaderId] = @ReaderId";

            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@ReaderId", ReaderId);
            oData.ExecuteQuery(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Lists serial ports sorted by number. The sort strips the COM prefix and casts the rest
        /// to int, so COM2 (2) comes before COM10 (10), where a text sort would put COM10 first.
        /// Every name must be COM followed by digits; any other name makes the cast, and so the
        /// whole query, fail.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GENERAL_COMPORTS()
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"Select * from GENERAL_COMPORTS Order by cast(replace(name,'COM','') as int)";
            return oData.ExecuteDataSet(_procName);
        }
        #endregion

        #region TERMINALS
        /// <summary>
        /// Filters terminals through SP_GET_ACCESSCONTROL_TERMINALS. LocationId and
        /// ParentTerminalId let a caller narrow the result to one location or to the children of
        /// one terminal. Every null filter becomes an empty string; none of these filters is sent
        /// as NULL.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_TERMINALS(string LocationId, string TerminalId, string ParentTerminalId, string TerminalName, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_TERMINALS
                                                       @LocationId
                                                      ,@TerminalId
                                                      ,@ParentTerminalId
                                                      ,@TerminalName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";
            SqlParameter[] parameters = new SqlParameter[7];
            parameters[0] = new SqlParameter("@TerminalId", TerminalId == null ? "" : TerminalId);
            parameters[1] = new SqlParameter("@ParentTerminalId", ParentTerminalId == null ? "" : ParentTerminalId);
            parameters[2] = new SqlParameter("@TerminalName", TerminalName == null ? "" : TerminalName);
            parameters[3] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[4] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            parameters[5] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            // LocationId is the procedure's first positional argument but fills the last array
            // slot; named binding makes the slot order irrelevant.
            parameters[6] = new SqlParameter("@LocationId", LocationId == null ? "" : LocationId);
            return oData.ExecuteDataSet(_procName, parameters);
        }

        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_ACCESSCONTROL_TERMINALS(string LocationId, string TerminalId, string ParentTerminalId, string TerminalName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"INSERT INTO [ACCESSCONTROL_TERMINALS]
                                   ([TerminalId]
                                   ,[LocationId]
                                   ,[ParentTerminalId]
                                   ,[TerminalName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@TerminalId
                                   ,@LocationId
                                   ,@ParentTerminalId
                                   ,@TerminalName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @TerminalId";
            SqlParameter[] parameters = new SqlParameter[7];
            // An empty ParentTerminalId stores NULL for the parent; a non-empty value is stored as
            // the parent terminal's id.
            if (ParentTerminalId == "")
            {
                parameters[0] = new SqlParameter("@ParentTerminalId", DBNull.Value);
            }
            else
            {
                parameters[0] = new SqlParameter("@ParentTerminalId", ParentTerminalId);
            }
            parameters[1] = new SqlParameter("@TerminalName", TerminalName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            parameters[5] = new SqlParameter("@LocationId", LocationId);
            parameters[6] = new SqlParameter("@TerminalId", TerminalId);
            // A null TransactionId selects the overload without an id, so the insert runs on its
            // own. Any non-null id, even "", goes to the transactional overload.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(_procName, parameters).ToString();
            }

            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();
        }

        /// <summary>
        /// Rewrites parent, name, location, description and Active for one terminal and stamps
        /// ModifiedDate. An empty TerminalId is sent as NULL. Under SQL Server's default ANSI_NULLS
        /// behaviour, [TerminalId] = NULL is never true, so such a call updates no row.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_ACCESSCONTROL_TERMINALS(string LocationId, string TerminalId, string ParentTerminalId, string TerminalName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_TERMINALS]
                           SET [ParentTerminalId] =@ParentTerminalId
                              ,[TerminalName] = @TerminalName
                              ,[LocationId] = @LocationId
                              ,[Description] = @Description
                              ,[ModifiedDate] = GetDate()
                              ,[CreatedUserId] = @CreatedUserId
                              ,[Active] = @Active
                         WHERE [TerminalId] = @TerminalId";
            SqlParameter[] parameters = new SqlParameter[7];
            // An empty ParentTerminalId clears the parent to NULL, as the insert does, so passing
            // "" moves a terminal out from under its parent.
            if (ParentTerminalId == "")
            {
                parameters[0] = new SqlParameter("@ParentTerminalId", DBNull.Value);
            }
            else
            {
                parameters[0] = new SqlParameter("@ParentTerminalId", ParentTerminalId);
            }
            parameters[1] = new SqlParameter("@TerminalName", TerminalName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            if (TerminalId == "")
            {
                parameters[5] = new SqlParameter("@TerminalId", DBNull.Value);
            }
            else
            {
                parameters[5] = new SqlParameter("@TerminalId", TerminalId);
            }
            parameters[6] = new SqlParameter("@LocationId", LocationId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Soft delete by flag: Deleted=1 plus ModifiedDate and the deleting user's id. Rows in
        /// other tables that refer to this TerminalId are not changed by this statement.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_ACCESSCONTROL_TERMINALS(string TerminalId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_TERMINALS]
                           SET [ModifiedDate] = GetDate()
                              ,[CreatedUserId] = @CreatedUserId
                              ,Deleted=1
                         WHERE [TerminalId] = @TerminalId";
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@TerminalId", TerminalId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }
        #endregion

        #region LOCATIONS
        /// <summary>
        /// Reads locations through SP_GET_ACCESSCONTROL_LOCATIONS. IsRefactory is handled exactly
        /// like Active: null becomes "", true becomes "1", false becomes "0", and unparseable text
        /// throws before the query runs.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_LOCATIONS(string LocationId, string LocationName, object StartModifiedDate, object EndModifiedDate, object IsRefactory, object Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_LOCATIONS
                                                       @LocationId
                                                      ,@LocationName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@IsRefactory
                                                      ,@Active";
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@LocationId", LocationId == null ? "" : LocationId);
            parameters[1] = new SqlParameter("@LocationName", LocationName == null ? "" : LocationName);
            parameters[2] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[3] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            parameters[4] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            parameters[5] = new SqlParameter("@IsRefactory", IsRefactory == null ? "" : Convert.ToInt16(IsRefactory).ToString());
            return oData.ExecuteDataSet(_procName, parameters);
        }

        /// <summary>
        /// Inserts a location whose LocationId is made in the batch with newid(). The final Select
        /// returns it as the method's string result, which is the only way callers learn the new
        /// key. Only four parameters are needed because the id never crosses the wire.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_ACCESSCONTROL_LOCATIONS(string LocationName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DECLARE @LocationId uniqueidentifier
                            SET @LocationId=newid();
                    INSERT INTO [ACCESSCONTROL_LOCATIONS]
                                   ([LocationId]
                                   ,[LocationName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@LocationId
                                   ,@LocationName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);
                        Select @LocationId";
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@LocationName", LocationName);
            parameters[1] = new SqlParameter("@Description", Description);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);
            // Same null-versus-non-null choice of overload as the terminal insert.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(_procName, parameters).ToString();
            }

            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();
        }

        /// <summary>
        /// Renames or re-describes a location, sets Active and stamps ModifiedDate. Setting Active
        /// to false keeps the row and marks it inactive. That differs from
        /// DELETE_ACCESSCONTROL_LOCATIONS, which sets Deleted and leaves Active alone.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_ACCESSCONTROL_LOCATIONS(string LocationId, string LocationName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_LOCATIONS]
                       SET [LocationName] = @LocationName
                          ,[Description] = @Description
                          ,[ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [LocationId] = @LocationId";
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@LocationName", LocationName);
            parameters[1] = new SqlParameter("@Description", Description);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);
            parameters[4] = new SqlParameter("@LocationId", LocationId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Soft delete: sets Deleted=1 and the audit fields. Terminals whose LocationId points here
        /// are not changed by this statement.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_ACCESSCONTROL_LOCATIONS(string LocationId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_LOCATIONS]
                       SET [ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,Deleted=1
                     WHERE [LocationId] = @LocationId";
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@LocationId", LocationId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }
        #endregion

        #region CONNECTIONS
        /// <summary>
        /// Reads connections through SP_GET_ACCESSCONTROL_CONNECTIONS, with every null filter
        /// becoming "" and Active reduced to "1" or "0" text via Convert.ToInt16.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_CONNECTIONS(string ConnectionName, string ConnectionId, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_CONNECTIONS
                                                       @ConnectionId
                                                      ,@ConnectionName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@ConnectionName", ConnectionName == null ? "" : ConnectionName);
            parameters[1] = new SqlParameter("@ConnectionId", ConnectionId == null ? "" : ConnectionId);
            parameters[2] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[3] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            parameters[4] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            return oData.ExecuteDataSet(_procName, parameters);
        }

        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_ACCESSCONTROL_CONNECTIONS(string ConnectionId, string TerminalId, int Protocol, string ComPortId, string TCPIP, int TCPIPPort, string ConnectionName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // [TCP/IP] needs brackets because a slash is not allowed in an unquoted T-SQL
            // identifier. The parameter is named @TCPIP because a parameter name cannot contain
            // one.
            string _procName = _securityHeader.DataBase + @"INSERT INTO [ACCESSCONTROL_CONNECTIONS]
                                   ([ConnectionId]
                                   ,[TerminalId]
                                   ,[Protocol]
                                   ,[ComPortId]
                                   ,[TCP/IP]
                                   ,TCPIPPort
                                   ,[ConnectionName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@ConnectionId
                                   ,@TerminalId
                                   ,@Protocol
                                   ,@ComPortId
                                   ,@TCPIP
                                   ,@TCPIPPort
                                   ,@ConnectionName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @ConnectionId";
            SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@ConnectionName", ConnectionName);
            parameters[1] = new SqlParameter("@Description", Description);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);
            parameters[4] = new SqlParameter("@ConnectionId", ConnectionId);
            parameters[5] = new SqlParameter("@TerminalId", TerminalId);
            parameters[6] = new SqlParameter("@Protocol", Protocol);
            if (ComPortId == "")
            {
                parameters[7] = new SqlParameter("@ComPortId", DBNull.Value);
            }
            else
            {
                parameters[7] = new SqlParameter("@ComPortId", ComPortId);
            }
            // TCPIP governs both address columns. When it is empty, TCPIPPort is ignored and also
            // stored as NULL. For example, TCPIP "" with TCPIPPort 5000 stores NULL and NULL,
            // while a host name with port 5000 stores both values.
            if (TCPIP == "")
            {
                parameters[8] = new SqlParameter("@TCPIP", DBNull.Value);
                parameters[9] = new SqlParameter("@TCPIPPort", DBNull.Value);
            }
            else
            {
                parameters[8] = new SqlParameter("@TCPIP", TCPIP);
                parameters[9] = new SqlParameter("@TCPIPPort", TCPIPPort);
            }
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(_procName, parameters).ToString();
            }
            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();

        }

        /// <summary>
        /// Same NULL rules as the insert plus one more. An empty TerminalId stores NULL, detaching
        /// the connection from its terminal, whereas the insert passes TerminalId as given.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_ACCESSCONTROL_CONNECTIONS(string ConnectionId, string TerminalId, int Protocol, string ComPortId, string TCPIP, int TCPIPPort, string ConnectionName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_CONNECTIONS]
                           SET [TerminalId] =@TerminalId
                              ,[Protocol] = @Protocol
                              ,[ComPortId] = @ComPortId
                              ,[TCP/IP] = @TCPIP
                              ,[TCPIPPort] = @TCPIPPort
                              ,[ConnectionName] = @ConnectionName
                              ,[Description] = @Description
                              ,[ModifiedDate] = GetDate()
                              ,[CreatedUserId] = @CreatedUserId
                              ,[Active] = @Active
                         WHERE [ConnectionId] = @ConnectionId";
            SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@ConnectionName", ConnectionName);
            parameters[1] = new SqlParameter("@Description", Description);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);
            if (TerminalId == "")
            {
                parameters[4] = new SqlParameter("@TerminalId", DBNull.Value);
            }
            else
            {
                parameters[4] = new SqlParameter("@TerminalId", TerminalId);
            }
            parameters[5] = new SqlParameter("@ConnectionId", ConnectionId);
            parameters[6] = new SqlParameter("@Protocol", Protocol);
            if (ComPortId == "")
            {
                parameters[7] = new SqlParameter("@ComPortId", DBNull.Value);
            }
            else
            {
                parameters[7] = new SqlParameter("@ComPortId", ComPortId);
            }
            if (TCPIP == "")
            {
                parameters[8] = new SqlParameter("@TCPIP", DBNull.Value);
                parameters[9] = new SqlParameter("@TCPIPPort", DBNull.Value);
            }
            else
            {
                parameters[8] = new SqlParameter("@TCPIP", TCPIP);
                parameters[9] = new SqlParameter("@TCPIPPort", TCPIPPort);
            }
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Soft delete of one connection. Readers whose ConnectionId names it keep that value; only
        /// this row gets Deleted=1 and fresh audit fields.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_ACCESSCONTROL_CONNECTIONS(string ConnectionId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_CONNECTIONS]
                           SET [ModifiedDate] = GetDate()
                              ,[CreatedUserId] = @CreatedUserId
                              ,Deleted=1
                         WHERE [ConnectionId] = @ConnectionId";
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@ConnectionId", ConnectionId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }
        #endregion

        #region SHIFTTIMES
        /// <summary>
        /// Reads shift times through SP_GET_ACCESSCONTROL_SHIFTTIMES with the usual mapping: null
        /// filters become "" and Active becomes "1" or "0" text.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_SHIFTTIMES(string ShiftTimeId, string ShiftTimeName, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_SHIFTTIMES
                                                       @ShiftTimeId
                                                      ,@ShiftTimeName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@ShiftTimeName", ShiftTimeName == null ? "" : ShiftTimeName);
            parameters[1] = new SqlParameter("@ShiftTimeId", ShiftTimeId == null ? "" : ShiftTimeId);
            parameters[2] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[3] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            parameters[4] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            return oData.ExecuteDataSet(_procName, parameters);
        }

        /// <summary>
        /// Returns a DataSet rather than a string because the batch selects two values: the new
        /// ShiftTimeId from newid() and ShiftTimeNo from dbo.FN_GET_ACCESSCTONROL_SHIFTTIME(). Read
        /// them from the single row of the first table, in the columns named by the aliases
        /// ShiftTimeId and ShiftTimeNo.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_ACCESSCONTROL_SHIFTTIME(string ShiftTimeName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Both values are assigned to variables before the INSERT runs, so the returned row
            // holds exactly the id and number written to the new shift time.
            string _procName = _securityHeader.DataBase + @"DECLARE @ShiftTimeId uniqueidentifier,@ShiftTimeNo int
                            SET @ShiftTimeId=newid();
                            SET @ShiftTimeNo=dbo.FN_GET_ACCESSCTONROL_SHIFTTIME();
                    INSERT INTO [ACCESSCONTROL_SHIFTTIMES]
                               ([ShiftTimeId]
                               ,[ShiftTimeName]
                               ,[ShiftTimeNo]
                               ,[StartTime]
                               ,[EndTime]
                               ,[Description]
                               ,[CreatedUserId]
                               ,[Active])
                         VALUES
                               (@ShiftTimeId
                               ,@ShiftTimeName
                               ,@ShiftTimeNo
                               ,@StartTime
                               ,@EndTime
                               ,@Description
                               ,@CreatedUserId
                               ,@Active);Select 'ShiftTimeId'=@ShiftTimeId,'ShiftTimeNo'=@ShiftTimeNo";
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ShiftTimeName", ShiftTimeName);
            parameters[1] = new SqlParameter("@Description", Description);
            // StartTime and EndTime are passed as text with no format check in C#. Any conversion
            // to the column's type happens in the database, so text it cannot convert fails the
            // insert.
            parameters[2] = new SqlParameter("@StartTime", StartTime);
            parameters[3] = new SqlParameter("@EndTime", EndTime);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);

            // A null TransactionId uses the standalone overload; otherwise the insert and its two
            // selected values come back through the transactional overload.
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(_procName, parameters);
            }
            return oData.ExecuteDataSet(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Changes name, times, description and Active of one shift time and stamps ModifiedDate.
        /// ShiftTimeNo is not in the SET list, so the number assigned at insert never changes.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_ACCESSCONTROL_SHIFTTIME(string ShiftTimeId, string ShiftTimeName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_SHIFTTIMES]
                               SET [ShiftTimeName] = @ShiftTimeName
                                  ,[Description]=@Description
                                  ,[StartTime]=@StartTime
                                  ,[EndTime]=@EndTime
                                  ,[ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Active] = @Active
                             WHERE [ShiftTimeId] = @ShiftTimeId";

            SqlParameter[] parameters = new SqlParameter[7];
            parameters[0] = new SqlParameter("@ShiftTimeName", ShiftTimeName);
            parameters[1] = new SqlParameter("@Description", Description);
            parameters[2] = new SqlParameter("@StartTime", StartTime);
            parameters[3] = new SqlParameter("@EndTime", EndTime);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);
            parameters[6] = new SqlParameter("@ShiftTimeId", ShiftTimeId);

            if (TransactionId == null)
                oData.ExecuteQuery(_procName, parameters);
            else
                oData.ExecuteQuery(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Soft delete: Deleted=1 with audit fields. Time slots in ACCESSCONTROL_SHIFTTABLE_TIMES
        /// that reference this ShiftTimeId are untouched.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_ACCESSCONTROL_SHIFTTIME(string ShiftTimeId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_SHIFTTIMES]
                               SET [ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Deleted] =1
                             WHERE [ShiftTimeId] = @ShiftTimeId";

            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@ShiftTimeId", ShiftTimeId);

            if (TransactionId == null)
                oData.ExecuteQuery(_procName, parameters);
            else
                oData.ExecuteQuery(_procName, parameters, TransactionId);
        }
        #endregion

        #region SHIFTTABLE

        /// <summary>
        /// Reads shift tables through SP_GET_ACCESSCONTROL_SHIFTTABLE. ShiftTableNo is sent as
        /// plain ToString() text, not through Convert.ToInt16, so 5 and "5" both arrive as "5" and
        /// no range check happens here.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_SHIFTTABLE(string ShiftTableId, string ShiftTableName, object ShiftTableNo, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_SHIFTTABLE
@ShiftTableId
,@ShiftTableName
,@ShiftTableNo
,@StartModifiedDate
,@EndModifiedDate
,@Active";
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId == null ? "" : ShiftTableId);
            parameters[1] = new SqlParameter("@ShiftTableName", ShiftTableName == null ? "" : ShiftTableName);
            parameters[2] = new SqlParameter("@ShiftTableNo", ShiftTableNo == null ? "" : ShiftTableNo.ToString());
            parameters[3] = new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            parameters[4] = new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            parameters[5] = new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            return oData.ExecuteDataSet(_procName, parameters);
        }

        /// <summary>
        /// Mirrors the shift-time insert: ShiftTableId comes from newid() and ShiftTableNo from
        /// dbo.FN_GET_ACCESSCONTROL_TABLENO(), both returned as one row under those column names.
        /// Only name, user and Active come from the caller.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_ACCESSCONTROL_SHIFTTABLE(string ShiftTableName, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
DECLARE @ShiftTableId uniqueidentifier,@ShiftTableNo int
SET @ShiftTableId=newid();
SET @ShiftTableNo=dbo.FN_GET_ACCESSCONTROL_TABLENO();
INSERT INTO [ACCESSCONTROL_SHIFTTABLE]
           ([ShiftTableId]
           ,[ShiftTableNo]
           ,[ShiftTableName]
           ,[CreatedUserId]
           ,[Active])
     VALUES
           (@ShiftTableId
           ,@ShiftTableNo
           ,@ShiftTableName
           ,@CreatedUserId
           ,@Active);Select 'ShiftTableId'=@ShiftTableId,'ShiftTableNo'=@ShiftTableNo";
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ShiftTableName", ShiftTableName);
            parameters[1] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[2] = new SqlParameter("@Active", Active);

            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(_procName, parameters);
            }
            return oData.ExecuteDataSet(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Updates name, user and Active of one shift table and stamps ModifiedDate. ShiftTableNo,
        /// assigned at insert, is left as it is.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_ACCESSCONTROL_SHIFTTABLE(string ShiftTableId, string ShiftTableName, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_SHIFTTABLE]
               SET [ShiftTableName] = @ShiftTableName
                  ,[CreatedUserId] = @CreatedUserId
                  ,[ModifiedDate] = GetDate()
                  ,[Active] = @Active
             WHERE [ShiftTableId] = @ShiftTableId";
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId);
            parameters[1] = new SqlParameter("@ShiftTableName", ShiftTableName);
            parameters[2] = new SqlParameter("@Active", Active);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            if (TransactionId == null)
                oData.ExecuteQuery(_procName, parameters);
            else
                oData.ExecuteQuery(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Hard delete: the row is removed with DELETE FROM, unlike readers, terminals, locations
        /// and shift times, which only set Deleted. No user id is recorded. Time slots and
        /// permissions that name this shift table are not removed by this statement.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_ACCESSCONTROL_SHIFTTABLE(string ShiftTableId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DELETE FROM ACCESSCONTROL_SHIFTTABLE Where ShiftTableId=@ShiftTableId";

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId);

            if (TransactionId == null)
                oData.ExecuteQuery(_procName, parameters);
            else
                oData.ExecuteQuery(_procName, parameters, TransactionId);
        }
        #endregion

        #region SHIFTTABLE SHIFTTIMES MANAGEMENT
        /// <summary>
        /// Passes the literal NULL as the procedure's only argument. SOAP exposes this
        /// parameterless form under the plain operation name and the overload below under its
        /// MessageName.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES()
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES NULL";
            return oData.ExecuteDataSet(_procName);
        }

        /// <summary>
        /// MessageName gives this overload its own SOAP operation, since operation names cannot
        /// repeat. A null or empty ShiftTableId is replaced by a fixed GUID text, so the procedure
        /// always gets a GUID-shaped string and never NULL from this overload; the parameterless
        /// form is the one that sends NULL.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod(MessageName = "GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES_BY_SHIFTTABLE")]
        public DataSet GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(string ShiftTableId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES @ShiftTableId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId == null || ShiftTableId == "" ? "00000000-0000-0000-0000-000000000000" : ShiftTableId);
            return oData.ExecuteDataSet(_procName, parameters);
        }

        /// <summary>
        /// Adds one time slot to a shift table and returns its new ShiftTableTimeId, made by
        /// newid() in the batch. Each of the seven pairs (Pzt, Sal, Car, Prs, Cum, Cts, Paz) fills
        /// a ...TimeS column from the string and a ...Count column from the object. The counts are
        /// typed object so a SOAP caller can omit them.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(string ShiftTableId, string ShiftTimeId, string PztTime, object PztCount, string SalTime, object SalCount, string CarTime, object CarCount, string PrsTime, object PrsCount, string CumTime, object CumCount, string CtsTime, object CtsCount, string PazTime, object PazCount, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
            DECLARE @ShiftTableTimeId uniqueidentifier
            SET @ShiftTableTimeId=newid();
            INSERT INTO [ACCESSCONTROL_SHIFTTABLE_TIMES]
                       ([ShiftTableId]
                       ,[ShiftTableTimeId]
                       ,[ShiftTimeId]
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
                       (@ShiftTableId
                       ,@ShiftTableTimeId
                       ,@ShiftTimeId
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
                       ,@PazCount);Select @ShiftTableTimeId";
            // Sixteen slots: ShiftTableId, ShiftTimeId, seven times and seven counts.
            // ShiftTableTimeId is declared in the batch, not passed.
            SqlParameter[] parameters = new SqlParameter[16];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId);
            // ShiftTimeId is optional: null or empty stores NULL, so a slot can exist without a
            // shift time.
            if (ShiftTimeId == null || ShiftTimeId == "")
            {
                parameters[1] = new SqlParameter("@ShiftTimeId", DBNull.Value);
            }
            else
            {
                parameters[1] = new SqlParameter("@ShiftTimeId", ShiftTimeId);
            }
            // Times are passed as given, with no empty-to-NULL mapping. An empty time is stored as
            // an empty string, while an empty count below becomes NULL.
            parameters[2] = new SqlParameter("@PztTime", PztTime);
            parameters[3] = new SqlParameter("@SalTime", SalTime);
            parameters[4] = new SqlParameter("@CarTime", CarTime);
            parameters[5] = new SqlParameter("@PrsTime", PrsTime);
            parameters[6] = new SqlParameter("@CumTime", CumTime);
            parameters[7] = new SqlParameter("@CtsTime", CtsTime);
            parameters[8] = new SqlParameter("@PazTime", PazTime);
            // Every count follows one rule: null, or an object whose ToString() is empty, becomes
            // NULL; anything else is passed as the object itself, and SqlClient infers the type
            // from it. For example, PztCount 3 sends an int 3, while PztCount "3" sends the text
            // "3" for the database to convert.
            if (PztCount == null || PztCount.ToString() == "")
            {
                parameters[9] = new SqlParameter("@PztCount", DBNull.Value);
            }
            else
            {
                parameters[9] = new SqlParameter("@PztCount", PztCount);
            }
            if (SalCount == null || SalCount.ToString() == "")
            {
                parameters[10] = new SqlParameter("@SalCount", DBNull.Value);
            }
            else
            {
                parameters[10] = new SqlParameter("@SalCount", SalCount);
            }
            if (CarCount == null || CarCount.ToString() == "")
            {
                parameters[11] = new SqlParameter("@CarCount", DBNull.Value);
            }
            else
            {
                parameters[11] = new SqlParameter("@CarCount", CarCount);
            }
            if (PrsCount == null || PrsCount.ToString() == "")
            {
                parameters[12] = new SqlParameter("@PrsCount", DBNull.Value);
            }
            else
            {
                parameters[12] = new SqlParameter("@PrsCount", PrsCount);
            }
            if (CumCount == null || CumCount.ToString() == "")
            {
                parameters[13] = new SqlParameter("@CumCount", DBNull.Value);
            }
            else
            {
                parameters[13] = new SqlParameter("@CumCount", CumCount);
            }
            if (CtsCount == null || CtsCount.ToString() == "")
            {
                parameters[14] = new SqlParameter("@CtsCount", DBNull.Value);
            }
            else
            {
                parameters[14] = new SqlParameter("@CtsCount", CtsCount);
            }
            if (PazCount == null || PazCount.ToString() == "")
            {
                parameters[15] = new SqlParameter("@PazCount", DBNull.Value);
            }
            else
            {
                parameters[15] = new SqlParameter("@PazCount", PazCount);
            }
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(_procName, parameters).ToString();
            }
            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();
        }

        /// <summary>
        /// Rewrites every time and count of the slot named by ShiftTableTimeId. ShiftTableId is not
        /// in the SET list, so this method cannot move a slot to another table. The NULL rules
        /// match the insert, so a count left out on update clears the stored count.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(string ShiftTableTimeId, string ShiftTimeId, string PztTime, object PztCount, string SalTime, object SalCount, string CarTime, object CarCount, string PrsTime, object PrsCount, string CumTime, object CumCount, string CtsTime, object CtsCount, string PazTime, object PazCount, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"UPDATE [ACCESSCONTROL_SHIFTTABLE_TIMES]
   SET 
        [ShiftTimeId] = @ShiftTimeId,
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
 WHERE  [ShiftTableTimeId] = @ShiftTableTimeId";
            SqlParameter[] parameters = new SqlParameter[16];
            parameters[0] = new SqlParameter("@ShiftTableTimeId", ShiftTableTimeId);
            if (ShiftTimeId == null || ShiftTimeId == "")
            {
                parameters[1] = new SqlParameter("@ShiftTimeId", DBNull.Value);
            }
            else
            {
                parameters[1] = new SqlParameter("@ShiftTimeId", ShiftTimeId);
            }
            parameters[2] = new SqlParameter("@PztTime", PztTime);
            parameters[3] = new SqlParameter("@SalTime", SalTime);
            parameters[4] = new SqlParameter("@CarTime", CarTime);
            parameters[5] = new SqlParameter("@PrsTime", PrsTime);
            parameters[6] = new SqlParameter("@CumTime", CumTime);
            parameters[7] = new SqlParameter("@CtsTime", CtsTime);
            parameters[8] = new SqlParameter("@PazTime", PazTime);
            if (PztCount == null || PztCount.ToString() == "")
            {
                parameters[9] = new SqlParameter("@PztCount", DBNull.Value);
            }
            else
            {
                parameters[9] = new SqlParameter("@PztCount", PztCount);
            }
            if (SalCount == null || SalCount.ToString() == "")
            {
                parameters[10] = new SqlParameter("@SalCount", DBNull.Value);
            }
            else
            {
                parameters[10] = new SqlParameter("@SalCount", SalCount);
            }
            if (CarCount == null || CarCount.ToString() == "")
            {
                parameters[11] = new SqlParameter("@CarCount", DBNull.Value);
            }
            else
            {
                parameters[11] = new SqlParameter("@CarCount", CarCount);
            }
            if (PrsCount == null || PrsCount.ToString() == "")
            {
                parameters[12] = new SqlParameter("@PrsCount", DBNull.Value);
            }
            else
            {
                parameters[12] = new SqlParameter("@PrsCount", PrsCount);
            }
            if (CumCount == null || CumCount.ToString() == "")
            {
                parameters[13] = new SqlParameter("@CumCount", DBNull.Value);
            }
            else
            {
                parameters[13] = new SqlParameter("@CumCount", CumCount);
            }
            if (CtsCount == null || CtsCount.ToString() == "")
            {
                parameters[14] = new SqlParameter("@CtsCount", DBNull.Value);
            }
            else
            {
                parameters[14] = new SqlParameter("@CtsCount", CtsCount);
            }
            if (PazCount == null || PazCount.ToString() == "")
            {
                parameters[15] = new SqlParameter("@PazCount", DBNull.Value);
            }
            else
            {
                parameters[15] = new SqlParameter("@PazCount", PazCount);
            }
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Hard delete of one time slot by its own id; the shift table and shift time it referred
        /// to remain.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_ACCESSCONTROL_SHIFTTABLE_SHIFTTIME(string ShiftTableTimeId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_TIMES Where ShiftTableTimeId=@ShiftTableTimeId";

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ShiftTableTimeId", ShiftTableTimeId);

            if (TransactionId == null)
                oData.ExecuteQuery(_procName, parameters);
            else
                oData.ExecuteQuery(_procName, parameters, TransactionId);
        }

        /// <summary>
        /// Three SELECTs in one batch give three tables in the returned DataSet, in this order:
        /// active, non-deleted shift tables; all slot rows; all shift times. Only the first table
        /// is filtered. A caller joining slots to tables should match them against table 0 to drop
        /// slots of inactive or deleted tables.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_SHIFTTABLEANDTIMES()
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"Select * from ACCESSCONTROL_SHIFTTABLE Where Active=1 And Deleted=0
            Select * from ACCESSCONTROL_SHIFTTABLE_TIMES
            Select * from ACCESSCONTROL_SHIFTTIMES";
            return oData.ExecuteDataSet(_procName);
        }
        #endregion

        #region SHIFTTABLE PERMISSIONS

        /// <summary>
        /// Reads permissions through SP_GET_ACCESSCONTROL_SHIFTTABLE_PERMISS. Active is sent via
        /// ToString(), while Deleted goes through Convert.ToInt16. For bool arguments, true
        /// therefore reaches the procedure as "True" for Active but as "1" for Deleted.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_SHIFTTABLE_PERMISS(string ShiftTableId, string ReaderId, string CardId, string CustomerId, object Active, object Deleted)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_SHIFTTABLE_PERMISS
                                                                                             @ShiftTableId
                                                                                            ,@ReaderId
                                                                                            ,@CardId
			                                                                                ,@CustomerId
			                                                                                ,@Active
			                                                                                ,@Deleted";
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ShiftTableId", ShiftTableId == null ? "" : ShiftTableId);
            parameters[1] = new SqlParameter("@ReaderId", ReaderId == null ? "" : ReaderId);
            parameters[2] = new SqlParameter("@CustomerId", CustomerId == null ? "" : CustomerId);
            parameters[3] = new SqlParameter("@Active", Active == null ? "" : Active.ToString());
            parameters[4] = new SqlParameter("@Deleted", Deleted == null ? "" : Convert.ToInt16(Deleted).ToString());
            parameters[5] = new SqlParameter("@CardId", CardId == null ? "" : CardId);
            return oData.ExecuteDataSet(_procName, parameters);
        }

        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(string ShiftTableId, string ReaderId, string CustomerId, string CardId, int Active, bool Deleted, object IsSet, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
                                                        EXEC SP_SET_ACCESSCONTROL_SHIFTTABLE_PERMISS
                                                                    @ReaderId
                                                                   ,@AccessControlTableId
                                                                   ,@CustomerId
                                                                   ,@CardId
                                                                   ,@CreatedUserId
                                                                   ,@Active
                                                                   ,@Deleted
                                                                   ,@IsSet
                                                                    
";
            SqlParameter[] parameters = new SqlParameter[8];
            parameters[0] = new SqlParameter("@AccessControlTableId", IsDBNULL(ShiftTableId));
            parameters[1] = new SqlParameter("@ReaderId", ReaderId);
            parameters[2] = new SqlParameter("@CustomerId", CustomerId);
            parameters[3] = new SqlParameter("@Active", Active);
            parameters[4] = new SqlParameter("@Deleted", Deleted);
            parameters[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[6] = new SqlParameter("@CardId", CardId);
            parameters[7] = new SqlParameter("@IsSet", IsDBNULL(IsSet));
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(_procName, parameters).ToString();
            }
            return oData.ExecuteScalar(_procName, parameters, TransactionId).ToString();
        }

        /// <summary>
        /// Maps null, and any value whose ToString() is empty, to DBNull.Value, and returns
        /// everything else unchanged. For example, null and "" become DBNull, while "0" stays "0"
        /// and false stays false. Only the permission insert calls it; the time-slot methods repeat
        /// the same test inline.
        /// </summary>
        object IsDBNULL(Object o)
        {
            if (o == null || o.ToString() == "")
            {
                return DBNull.Value;
            }
            return o;
        }

        /// <summary>
        /// Writes the ACCESSCONTROL_SHIFTTABLE_PERMISSIONS row directly, keyed by
        /// AccessControlPermissId, rather than going through the procedure the insert uses.
        /// ShiftTableId is passed as given, without the IsDBNULL mapping, and IsSet is not touched.
        /// Deleted is written from the bool, so this call can both flag and unflag a permission.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_ACCESSCONTROL_SHIFTTABLE_PERMISS(string AccessControlPermissId, string ShiftTableId, string ReaderId, string CustomerId, string CardId, int Active, bool Deleted, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
UPDATE [ACCESSCONTROL_SHIFTTABLE_PERMISSIONS]
   SET 
       [ReaderId] = @ReaderId
      ,[AccessControlTableId] = @AccessControlTableId
      ,[CustomerId] = @CustomerId
      ,[CardId] = @CardId
      ,[CreatedUserId] = @CreatedUserId
      ,[ModifiedDate] = getdate()
      ,[Active] = @Active
      ,[Deleted] = @Deleted
 WHERE [AccessControlPermissId] = @AccessControlPermissId";
            SqlParameter[] parameters = new SqlParameter[8];

            parameters[0] = new SqlParameter("@AccessControlTableId", ShiftTableId);
            parameters[1] = new SqlParameter("@ReaderId", ReaderId);
            parameters[2] = new SqlParameter("@CustomerId", CustomerId);
            parameters[3] = new SqlParameter("@Active", Active);
            parameters[4] = new SqlParameter("@Deleted", Deleted);
            parameters[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[6] = new SqlParameter("@AccessControlPermissId", AccessControlPermissId);
            parameters[7] = new SqlParameter("@CardId", CardId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Removes every permission row where CustomerId, CardId and ReaderId all match, so rows
        /// for the same triple under different shift tables go in one call.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS(string CustomerId, string CardId, string ReaderId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
            DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS
            WHERE [CustomerId] = @CustomerId AND [CardId] = @CardId AND [ReaderId] = @ReaderId";
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            parameters[1] = new SqlParameter("@CardId", CardId);
            parameters[2] = new SqlParameter("@ReaderId", ReaderId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Same operation keyed by the permission's own id. Its MessageName separates it in SOAP
        /// from the three-key overload above.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod(MessageName = "DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS_BY_ID")]
        public void DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS(string AccessControlPermissId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS
 WHERE [AccessControlPermissId] = @AccessControlPermissId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@AccessControlPermissId", AccessControlPermissId);
            if (TransactionId == null)
            {
                oData.ExecuteQuery(_procName, parameters);
            }
            else
            {
                oData.ExecuteQuery(_procName, parameters, TransactionId);
            }
        }

        /// <summary>
        /// Filters customers by company, group, department and task through
        /// SP_GET_ACCESSCONTROL_PERMISSION_CUSTOMERS. Here Active is a string passed as given; only
        /// null is turned into "".
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_PERMISSION_CUSTOMERS(string CustomerCompanyId, string CustomerGroupId, string CustomerDepartmentId, string CustomerTaskId, string Active)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_GET_ACCESSCONTROL_PERMISSION_CUSTOMERS @CustomerCompanyId
                                                                                            ,@CustomerGroupId
			                                                                                ,@CustomerDepartmentId
			                                                                                ,@CustomerTaskId
			                                                                                ,@Active";
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId == null ? "" : CustomerCompanyId);
            parameters[1] = new SqlParameter("@CustomerGroupId", CustomerGroupId == null ? "" : CustomerGroupId);
            parameters[2] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId == null ? "" : CustomerDepartmentId);
            parameters[3] = new SqlParameter("@CustomerTaskId", CustomerTaskId == null ? "" : CustomerTaskId);
            parameters[4] = new SqlParameter("@Active", Active == null ? "" : Active);
            return oData.ExecuteDataSet(_procName, parameters);
        }

        /// <summary>
        /// Deletes every permission row for one reader, whatever its shift table, customer or
        /// IsSet, through the ExecuteDataSet call, and returns that DataSet. No TransactionId is
        /// accepted, so it always runs on its own.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISSIONS(string ReaderId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS Where ReaderId=@ReaderId";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ReaderId", ReaderId);
            return oData.ExecuteDataSet(_procName, parameters);
        }
        /// <summary>
        /// Removes only rows with IsSet=0 for the reader. Rows with any other IsSet, and rows with
        /// NULL IsSet (NULL = 0 is not true), survive. It has no [WebMethod] or [SoapHeader], so
        /// SOAP clients cannot reach it, and in-process callers must set SecurityHeaderValue first,
        /// because CheckUser is called on that field.
        /// </summary>
        public DataSet DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISSIONS_NOT_SET(string ReaderId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS Where ReaderId=@ReaderId and IsSet=0";
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ReaderId", ReaderId);
            return oData.ExecuteDataSet(_procName, parameters);
        }
        #endregion

        #region ACCESS CHECK

        /// <summary>
        /// Calls SP_CHECK_ACCESCONTROL with a card number and a reader id and returns whatever
        /// result sets the procedure produces. The card number travels as text, so leading zeros
        /// are kept.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet CHECK_ACCESSCONTROL(string _cardNumber, string _readerId)        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"EXEC SP_CHECK_ACCESCONTROL @CardNumber,@ReaderId";
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@CardNumber", _cardNumber);
            parameters[1] = new SqlParameter("@ReaderId", _readerId);
            return oData.ExecuteDataSet(_procName, parameters);
        }


        /// <summary>
        /// Records one access event through SP_SET_ACCESSCONTROL_TRANSACTION and returns the
        /// procedure's result sets. The reader's settings (type, direction, keypad, main reader,
        /// anti-passback) are sent with each event exactly as the caller supplies them.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]        
        public DataSet SET_ACCESSCONTROL_TRANSACTION(string ReaderId, int ReaderNo, int ReaderType, int Direction, int WorkingType, int KeyPad, int MainReader, int AntiPassBack, string TableId, int TableNo, int ShiftNo, int nedenKodu, string CardNumber, object CreatedDate, string TransactionId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
            EXEC SP_SET_ACCESSCONTROL_TRANSACTION            @ReaderId
                                                            ,@ReaderNo
                                                            ,@ReaderType
                                                            ,@Direction
                                                            ,@WorkingType
                                                            ,@KeyPad
                                                            ,@MainReader
                                                            ,@AntiPassBack
                                                            ,@TableId
                                                            ,@TableNo
                                                            ,@ShiftNo
                                                            ,@nedenKodu
		                                                    ,@CardNumber
			                                                ,@CreatedDate";
            SqlParameter[] parameters = new SqlParameter[14];
            // A null ReaderId becomes NULL, but an empty string is passed as an empty string.
            // TableId, below, maps both null and empty to NULL.
            if (ReaderId != null)
            {
                parameters[0] = new SqlParameter("@ReaderId", ReaderId);
            }
            else
            {
                parameters[0] = new SqlParameter("@ReaderId", DBNull.Value);
            }
            parameters[1] = new SqlParameter("@ReaderType", ReaderType);
            parameters[2] = new SqlParameter("@WorkingType", WorkingType);
            parameters[3] = new SqlParameter("@KeyPad", KeyPad);
            parameters[4] = new SqlParameter("@MainReader", MainReader);
            parameters[5] = new SqlParameter("@AntiPassBack", AntiPassBack);
            if (TableId == null || TableId == "")
            {
                parameters[6] = new SqlParameter("@TableId", DBNull.Value);
            }
            else
            {
                parameters[6] = new SqlParameter("@TableId", TableId);
            }
            parameters[7] = new SqlParameter("@TableNo", TableNo);
            parameters[8] = new SqlParameter("@ShiftNo", ShiftNo);
            parameters[9] = new SqlParameter("@nedenKodu", nedenKodu);
            parameters[10] = new SqlParameter("@CardNumber", CardNumber);
            // A null CreatedDate sends NULL. Otherwise Convert.ToDateTime turns the value into a
            // DateTime, parsing strings with the server's current culture, so text that does not
            // parse throws FormatException before the procedure runs. A DateTime argument passes
            // through unchanged.
            if (CreatedDate == null)
            {

                parameters[11] = new SqlParameter("@CreatedDate", DBNull.Value);
            }
            else
            {
                parameters[11] = new SqlParameter("@CreatedDate", Convert.ToDateTime(CreatedDate));
            }
            parameters[12] = new SqlParameter("@Direction", Direction);
            parameters[13] = new SqlParameter("@ReaderNo", ReaderNo);
            // Null TransactionId runs the event on its own; otherwise it joins the caller's open
            // unit of work.
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(_procName, parameters);
            }
            return oData.ExecuteDataSet(_procName, parameters, TransactionId);

        }
        #endregion

        #region EXCUSE
        /// <summary>
        /// Adds an excuse with a newid() key and returns that key as text. No TransactionId is
        /// accepted, so it always runs on its own. UserId is written to both CreatedUserId and
        /// ModifiedUserId, so a new row shows its creator as last modifier. All inputs are object,
        /// and SqlClient infers each parameter's type from the runtime value.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string INSERT_ACCESSCONTROL_EXCUSE(object ExcuseCode, object ExcuseName,object Description, object Active, object UserId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"DECLARE @ExcuseId uniqueidentifier
                            SET @ExcuseId=newid();
                    INSERT INTO [ACCESSCONTROL_EXCUSE]
                               ([ExcuseId]
                               ,[ExcuseCode]
                               ,[ExcuseName]
                               ,[Description]
                               ,[Active]
                               ,[CreatedUserId]
                               ,[ModifiedUserId])
                         VALUES
                               (@ExcuseId
                               ,@ExcuseCode
                               ,@ExcuseName
                               ,@Description
                               ,@Active
                               ,@UserId
                               ,@UserId);SELECT @ExcuseId";

            SqlParameter[] _Parameter = new SqlParameter[5];
            _Parameter[0] = new SqlParameter("@ExcuseCode", ExcuseCode);
            _Parameter[1] = new SqlParameter("@ExcuseName", ExcuseName);
            _Parameter[2] = new SqlParameter("@Description", Description);
            _Parameter[3] = new SqlParameter("@Active", Active);
            _Parameter[4] = new SqlParameter("@UserId", UserId);
                      
            return oData.ExecuteScalar(_procName, _Parameter).ToString();
        }
        /// <summary>
        /// Returns excuses whose Active is 0 or 1. DELETE_ACCESSCONTROL_EXCUSE sets Active to 2, so
        /// this filter is what hides deleted excuses, while inactive ones (0) are still listed.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SELECT_ACCESSCONTROL_EXCUSE()
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
                    SELECT * FROM [ACCESSCONTROL_EXCUSE] where Active in(0,1)";
            return oData.ExecuteDataSet(_procName);
        }

        /// <summary>
        /// Rewrites code, name, description and Active, and stamps ModifiedUserId and ModifiedDate;
        /// CreatedUserId keeps the creator. Passing Active 2 here has the same effect as a delete,
        /// because the list query shows only 0 and 1.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_ACCESSCONTROL_EXCUSE(object ExcuseId,  object ExcuseCode, object ExcuseName, object Description, object Active, object UserId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
                    UPDATE [ACCESSCONTROL_EXCUSE]
   SET [ExcuseCode] = @ExcuseCode
      ,[ExcuseName] = @ExcuseName
      ,[Description] = @Description
      ,[Active] = @Active
      ,[ModifiedUserId] = @UserId
      ,[ModifiedDate] = getdate()
 WHERE [ExcuseId] = @ExcuseId";
            SqlParameter[] _Parameter = new SqlParameter[6];
            _Parameter[0] = new SqlParameter("@ExcuseId", ExcuseId);
            _Parameter[1] = new SqlParameter("@ExcuseCode", ExcuseCode);
            _Parameter[2] = new SqlParameter("@ExcuseName", ExcuseName);
            _Parameter[3] = new SqlParameter("@Description", Description);
            _Parameter[4] = new SqlParameter("@Active", Active);
            _Parameter[5] = new SqlParameter("@UserId", UserId);
            oData.ExecuteQuery(_procName, _Parameter);
        }

        /// <summary>
        /// Soft delete that uses Active instead of a Deleted column: Active becomes 2, the value
        /// SELECT_ACCESSCONTROL_EXCUSE leaves out. Setting Active back to 0 or 1 through the update
        /// restores the excuse.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_ACCESSCONTROL_EXCUSE(object ExcuseId, object UserId)
        {
            _securityHeader.CheckUser();
            string _procName = _securityHeader.DataBase + @"
    UPDATE [ACCESSCONTROL_EXCUSE]
   SET
       [Active] = 2
      ,[ModifiedUserId] = @UserId
      ,[ModifiedDate] = getdate()
 WHERE [ExcuseId] = @ExcuseId";
            SqlParameter[] _Parameter = new SqlParameter[2];
            _Parameter[0] = new SqlParameter("@ExcuseId", ExcuseId);
            _Parameter[1] = new SqlParameter("@UserId", UserId);        
            oData.ExecuteQuery(_procName, _Parameter);
        }

        /// <summary>
        /// Returns the customer's newest access transaction from a main reader with Direction 1 or
        /// 2, or an empty table when none falls in the window. It is not marked [WebMethod], so
        /// only in-process code can call it, after setting SecurityHeaderValue.
        /// </summary>
        public DataSet GET_LAST_TRANSACTION(string CustomerId)
        {
            _securityHeader.CheckUser();
            // convert(..., 112) renders today's date without the time, and the cast back yields
            // midnight; DATEADD then steps back three days. Called at 15:30, the window runs from
            // 00:00 three days earlier until now, about 3 days 15.5 hours. TOP 1 with ORDER BY
            // CreatedDate DESC picks the latest row.
            string _procName = _securityHeader.DataBase + @"select TOP 1* from CUSTOMER_ACCESS_TRANSACTIONS Where CustomerId=@CustomerId and 
            (CreatedDate>= DATEADD(day,-3, cast(convert(nvarchar(50),GETDATE(),112)  as datetime))
            and CreatedDate<=GETDATE ()) and Direction in (1,2) and MainReader=1 order by CreatedDate DESC";
            SqlParameter[] _Parameter = new SqlParameter[1];
            _Parameter[0] = new SqlParameter("@CustomerId", CustomerId);
            return oData.ExecuteDataSet(_procName, _Parameter);

        }

        #endregion
    }
}
