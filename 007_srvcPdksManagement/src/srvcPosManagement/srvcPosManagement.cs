/*
 * Exposes SOAP web methods that read, add, change and remove point-of-sale machine rows and their
 * product-group links in SQL Server, plus calls that begin, commit and roll back a transaction.
 * Every data method first has the SecurityHeader sent with the request confirm the user, then puts
 * the header's USE statement in front of its SQL so the batch runs in the database the caller
 * named. Values are bound as named SqlParameters and the SqlHelper in oData runs the batch. Write
 * methods take a TransactionId: null runs the statement on its own, while an id from
 * BeginTransaction joins it to that transaction, which the caller then ends with CommitTransaction
 * or RoolBackTranscation.
 */
#pragma warning disable 1591

namespace srvcPosManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.Web.Services.WebServiceAttribute(Namespace="http://tempuri.org/")]
    [System.Web.Services.WebServiceBinding(ConformsTo=System.Web.Services.WsiProfiles.BasicProfile1_1)]
    public class PosManagement : System.Web.Services.WebService {
        /// <summary>
        /// ASMX fills this from the incoming SOAP header because the SoapHeader attributes on the
        /// web methods name it, so it must stay public and keep this exact name.
        /// </summary>
        public SecurityHeader _securityHeader;

        public SecurityHeader SecurityHeaderValue
        {
            get { return this._securityHeader; }
            set { this._securityHeader = value; }
        }

        public string Url
        { get; set; }
        
        /// <summary>
        /// Built per service instance from the configured connection string; every query and every
        /// transaction call in the class goes through this one helper.
        /// </summary>
        private SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

        public PosManagement() {
        }
        /// <summary>
        /// POSMACHINE tablosundan seçim  yapar
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public System.Data.DataSet GET_POSMACHINE_LIST(string PosMachineId, object PosMachineCode, string PosMachineName, object StartModifiedDate,object EndModifiedDate, object Active) {
            // Runs before any SQL is built, so a rejected user gets an exception and nothing
            // reaches the database.
            _securityHeader.CheckUser();
            // DataBase already holds a "USE [name] " prefix, so the EXEC that follows runs in the
            // database chosen in the header.
            string strSQL = _securityHeader.DataBase + @"EXEC SP_GET_POSMACHINE_LIST
                                                    @PosMachineId
                                                    ,@PosMachineCode
                                                    ,@PosMachineName
                                                    ,@StartModifiedDate
                                                    ,@EndModifiedDate
                                                    ,@Active";
            // Parameters are matched by name, so their order in this array need not follow the
            // order in the EXEC text.
            System.Data.SqlClient.SqlParameter[] Parameters=new  System.Data.SqlClient.SqlParameter[6];
            // Null filters are sent as empty strings, so the procedure always receives a value for
            // each of its six arguments.
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineName", PosMachineName == null ? "" : PosMachineName);
            Parameters[1] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId == null ? "" : PosMachineId);
            Parameters[2] = new System.Data.SqlClient.SqlParameter("@PosMachineCode", PosMachineCode == null ? "" : PosMachineCode.ToString());
            // Both date bounds go to the procedure as their string form, not as typed date values.
            Parameters[3] = new System.Data.SqlClient.SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString());
            Parameters[4] = new System.Data.SqlClient.SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString());
            // Active is turned into a number and then into text: true gives "1" and false gives
            // "0".
            Parameters[5] = new System.Data.SqlClient.SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString());
            return oData.ExecuteDataSet(strSQL, Parameters);
        }
        /// <summary>
        /// POSMACHINE_LIST Insert eder fakat PosMachineId GEtirip
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public string SET_POSMACHINE_LIST(string TerminalId,string PosMachineId,string PosMachineName, int PosMachineTypeId, string PriceListId,string Arg_1,string Arg_2,string Arg_3,string Description,  string CreatedUserId,bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The batch inserts the row under the PosMachineId the caller supplies and then
            // selects that same id, so the string returned is the id that was passed in.
            string strSQL = _securityHeader.DataBase + @"
INSERT INTO [POSMACHINE_LIST]
           ([PosMachineId]
           ,[TerminalId]
           ,[PosMachineName]
           ,[PosMachineTypeId]
           ,[PriceListId]
           ,[Arg_1]
           ,[Arg_2]
           ,[Arg_3]
           ,[Description]
           ,[CreatedUserId]
           ,[Active]
            )
     VALUES
           (@PosMachineId
           ,@TerminalId
           ,@PosMachineName
           ,@PosMachineTypeId
           ,@PriceListId
           ,null
           ,null
           ,null
           ,@Description
           ,@CreatedUserId
           ,@Active);Select @PosMachineId";
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[8];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineName", PosMachineName);
            Parameters[1] = new System.Data.SqlClient.SqlParameter("@Description", Description);
            Parameters[2] = new System.Data.SqlClient.SqlParameter("@CreatedUserId", CreatedUserId);
            // Active and PosMachineTypeId are bound from a bool and an int, so they keep those
            // types rather than going in as text.
            Parameters[3] = new System.Data.SqlClient.SqlParameter("@Active", Active);
            Parameters[4] = new System.Data.SqlClient.SqlParameter("@PosMachineTypeId", PosMachineTypeId);
            Parameters[5] = new System.Data.SqlClient.SqlParameter("@TerminalId", TerminalId);
            Parameters[6] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId);
            Parameters[7] = new System.Data.SqlClient.SqlParameter("@PriceListId", PriceListId);

            // Without a TransactionId the insert runs on its own; with one it runs inside the
            // transaction that BeginTransaction opened.
            if (TransactionId == null)
                return this.oData.ExecuteScalar(strSQL, Parameters).ToString();
            else
                return this.oData.ExecuteScalar(strSQL, Parameters, TransactionId).ToString();
        }
        /// <summary>
        /// POSMACHINE_LIST
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public void UPDATE_POSMACHINE_LIST(string PosMachineId, string TerminalId,string PosMachineName, int PosMachineTypeId, string PriceListId, string Arg_1, string Arg_2, string Arg_3, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();
            // ModifiedDate takes the server clock through GetDate(), and CreatedUserId is
            // overwritten with the id of the user making the change.
            string strSQL = _securityHeader.DataBase + @"UPDATE [POSMACHINE_LIST]
                                                       SET [PosMachineName] = @PosMachineName
                                                          ,[TerminalId] = @TerminalId
                                                          ,[PosMachineTypeId]=@PosMachineTypeId
                                                          ,[PriceListId]=@PriceListId
                                                          ,[Arg_1] = Arg_1
                                                          ,[Arg_2] = Arg_2
                                                          ,[Arg_3] = Arg_3
                                                          ,[Description] = @Description
                                                          ,[CreatedUserId] = @CreatedUserId
                                                          ,[ModifiedDate] = GetDate()
                                                          ,[Active] = @Active
                                                     WHERE [PosMachineId] = @PosMachineId";
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[8];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId); 
            Parameters[1] = new System.Data.SqlClient.SqlParameter("@PosMachineName", PosMachineName);
            Parameters[2] = new System.Data.SqlClient.SqlParameter("@Description", Description);
            Parameters[3] = new System.Data.SqlClient.SqlParameter("@CreatedUserId", CreatedUserId);
            Parameters[4] = new System.Data.SqlClient.SqlParameter("@Active", Active);
            Parameters[5] = new System.Data.SqlClient.SqlParameter("@PosMachineTypeId", PosMachineTypeId);
            Parameters[6] = new System.Data.SqlClient.SqlParameter("@TerminalId", TerminalId);
            Parameters[7] = new System.Data.SqlClient.SqlParameter("@PriceListId", PriceListId);

            // The same transaction choice as the insert: null runs alone, any other value joins
            // the open transaction with that id.
            if (TransactionId == null)
                this.oData.ExecuteQuery(strSQL,Parameters);
            else
                this.oData.ExecuteQuery(strSQL, Parameters,TransactionId);
        }
          
        /// <summary>
        /// POSMACHINE_LIST
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public void DELETE_POSMACHINE_LIST(string PosMachineId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Removal is a soft delete: the row stays, its Delete flag is set and the user and
            // modification time are stamped.
            string strSQL = _securityHeader.DataBase + @"UPDATE [POSMACHINE_LIST]
   SET [CreatedUserId] = @CreatedUserId
      ,[ModifiedDate] = GetDate()
      ,[Delete] = @Delete
 WHERE [PosMachineId] = @PosMachineId";
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[3];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId);
            Parameters[1] = new System.Data.SqlClient.SqlParameter("@CreatedUserId", CreatedUserId);
            // Always true here, since this method only ever marks a row as deleted.
            Parameters[2] = new System.Data.SqlClient.SqlParameter("@Delete", true);
            if (TransactionId == null)
                this.oData.ExecuteQuery(strSQL, Parameters);
            else
                this.oData.ExecuteQuery(strSQL, Parameters, TransactionId);
        }
        /// <summary>
        /// POSMACHINE_PRODUCTGROUPS
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public System.Data.DataSet GET_POSMACHINE_PRODUCTGROUPS(string PosMachineId)
        {
            _securityHeader.CheckUser();
            // A null PosMachineId goes to the procedure as an empty string.
            string strSQL = _securityHeader.DataBase + @"EXEC SP_GET_POSMACHINE_PRODUCTGROUPS
                                                    @PosMachineId";
      
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[1];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId == null ? "" : PosMachineId);
            return oData.ExecuteDataSet(strSQL, Parameters);
        }

        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public string SET_POSMACHINE_PRODUCTGROUPS(string ProductGroupId,string PosMachineId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The link's key is made inside the batch with newid() and returned by the final
            // select, so the caller gets the new GUID as a string, which
            // DELETE_POSMACHINE_PRODUCTGROUPS later takes.
            string strSQL = _securityHeader.DataBase + @"DECLARE @PosMachineGroupId uniqueidentifier
                            SET @PosMachineGroupId=newid();
INSERT INTO [POSMACHINE_PRODUCTGROUPS]
           (
            [PosMachineGroupId]
           ,[PosMachineId]
           ,[ProductGroupId]
           ,[Arg_1]
           ,[Arg_2]
           ,[Arg_3]
           ,[CreatedUserId])
     VALUES
           (
            @PosMachineGroupId
           ,@PosMachineId
           ,@ProductGroupId
           ,null
           ,null
           ,null
           ,@CreatedUserId);select @PosMachineGroupId";
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[3];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@CreatedUserId", CreatedUserId);
            Parameters[1] = new System.Data.SqlClient.SqlParameter("@ProductGroupId", ProductGroupId);
            Parameters[2] = new System.Data.SqlClient.SqlParameter("@PosMachineId", PosMachineId);


            if (TransactionId == null)
                return this.oData.ExecuteScalar(strSQL, Parameters).ToString();
            else
                return this.oData.ExecuteScalar(strSQL, Parameters, TransactionId).ToString();
        }
        /// <summary>
        /// POSMACHINE_PRODUCTGROUPS
        /// </summary>
        [System.Web.Services.Protocols.SoapHeader("_securityHeader")]
        [System.Web.Services.WebMethodAttribute()]
        public void DELETE_POSMACHINE_PRODUCTGROUPS(string PosMachineGroupId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Unlike DELETE_POSMACHINE_LIST, this removes the link row itself instead of flagging
            // it.
            string strSQL = _securityHeader.DataBase + @"DELETE FROM [POSMACHINE_PRODUCTGROUPS]
      WHERE PosMachineGroupId=@PosMachineGroupId";
            System.Data.SqlClient.SqlParameter[] Parameters = new System.Data.SqlClient.SqlParameter[1];
            Parameters[0] = new System.Data.SqlClient.SqlParameter("@PosMachineGroupId", PosMachineGroupId);
            if (TransactionId == null)
                this.oData.ExecuteQuery(strSQL, Parameters);
            else
                this.oData.ExecuteQuery(strSQL, Parameters, TransactionId);
        }

        /// <summary>
        /// Returns the string id that the write methods accept as TransactionId; it stays open
        /// until one of the two methods below is called with it.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string BeginTransaction()
        {
           return this.oData.BeginTransaction();
        }
        [System.Web.Services.WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            // Makes permanent every statement run with this TransactionId.
            this.oData.CommitTransaction(TransactionId);
        }
        [System.Web.Services.WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            // Undoes every statement run with this TransactionId.
            this.oData.RollbackTransaction(TransactionId);
        }
    }
}

/// <summary>
/// SOAP header carrying the caller's user id, password and target database; ASMX builds it from the
/// request and stores it in PosManagement._securityHeader.
/// </summary>
public class SecurityHeader : System.Web.Services.Protocols.SoapHeader {
    /// <summary>
    /// Each header gets its own SystemManagement instance, used here only to look up the user id.
    /// </summary>
    private srvcSystemManagement.SystemManagement _sysmanager = new srvcSystemManagement.SystemManagement();
    private string _UserId;
    private string _Password;
    private string _DataBase;

    public string UserId {
        get {
            return this._UserId;
        }
        set {
            this._UserId = value;
        }
    }
    
    public string Password {
        get {
            return this._Password;
        }
        set {
            this._Password = value;
        }
    }

    public string DataBase
    {
        get { return this._DataBase; }
        // The name is wrapped in brackets with any "]" doubled so it cannot close the bracket
        // early, e.g. "Shop]A" is stored as "USE [Shop]]A] ", ready to prefix a query.
        set { _DataBase = "USE [" + (value ?? "").Replace("]", "]]") + "] "; }
    }

    internal void CheckUser()
    {
        // Only UserId is passed to CheckUserId; a false result throws, and ASMX returns that
        // exception to the client as a SOAP fault.
        if (!_sysmanager.CheckUserId(_UserId))
            throw new System.Exception("Access Denied");
    }
}
