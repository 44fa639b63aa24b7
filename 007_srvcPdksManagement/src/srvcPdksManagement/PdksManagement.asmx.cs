/*
 * Exposes PDKS data operations as ASP.NET web methods. Each method first calls CheckUser on the
 * security header, then prepends the header's DataBase text to a parameterized SQL statement, and
 * finally hands the statement to one shared SqlHelper to get a DataSet, a scalar id, or no result.
 * The tables covered are let times, job rotations, advances, customer bonuses and personnel lets.
 * Callers can group several writes under one id from BeginTransaction and end it with
 * CommitTransaction or RoolBackTranscation; passing a null TransactionId runs a write on its own.
 * Inserts create a new uniqueidentifier with newid() on the server and return it as a string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Data.SqlClient;
using CymeRex.Plugins.DatabaseManagement;
namespace srvcPdksManagement
{
    /// <summary>
    /// Summary description for PdksManagement
    /// </summary>
    public partial class PdksManagement
    {
        /// <summary>
        /// Methods marked SoapHeaderAttribute("_securityHeader") get this field filled from the
        /// incoming SOAP header, and the attribute needs it to be public. Every method dereferences
        /// it without a null check, so a request without the header ends in a
        /// NullReferenceException before any SQL runs.
        /// </summary>
        public SecurityHeader _securityHeader = null;
        private string _Url = null;

        /// <summary>
        /// Lets in-process callers set the header directly. The PDKS_LETTIMES methods carry no
        /// SoapHeaderAttribute, so this setter is the only shown way to supply the header they
        /// need.
        /// </summary>
        public SecurityHeader SecurityHeaderValue
        {
            get
            {
                return this._securityHeader;
            }
            set
            {
                this._securityHeader = value;
            }
        }

        public string Url
        {
            set
            {
                this._Url = value;
            }
            get
            {
                return _Url;
            }
        }

        #region Transaction

        /// <summary>
        /// Returns the id that the write methods accept as TransactionId. The same id has to be
        /// passed to CommitTransaction or RoolBackTranscation afterwards to end the transaction.
        /// </summary>
        [System.Web.Services.WebMethod()]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Commits the work done under the id from BeginTransaction. Only methods that received
        /// this id as TransactionId take part.
        /// </summary>
        [System.Web.Services.WebMethod()]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }

        /// <summary>
        /// Hands the id to SqlHelper.RollbackTransaction, which undoes the writes made under it.
        /// </summary>
        [System.Web.Services.WebMethod()]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }
        #endregion
        /// <summary>
        /// A field initializer, so it runs before any constructor body and before any web method is
        /// called, whatever its place in the class. Every query, write and transaction call in this
        /// class goes through this one instance.
        /// </summary>
        SqlHelper oData=new SqlHelper(Setting.SQLConnectionString);
        #region PDKS_LETTIMES
        /// <summary>
        /// Returns the DataSet produced by the stored procedure SP_GET_PDKS_LETTIMES_EX. The first
        /// four filters pass through IsDBNULL, so a null or empty filter reaches the procedure as
        /// SQL NULL. This method has no WebMethod or SoapHeader attribute, so the header must be
        /// set through SecurityHeaderValue first.
        /// </summary>
        public DataSet GET_SP_GET_PDKS_LETTIMES_EX(string m_LetTimeId, string m_LetTimeName, object m_StartModifiedDate, object m_EndModifiedDate, object m_Active)
        {
            // Runs before the SQL is built, so a failed check stops the call before the database
            // is touched.
            this._securityHeader.CheckUser();
            // The procedure is called through a text EXEC with positional arguments. The order of
            // the @ names here therefore decides which procedure parameter receives each value,
            // whatever order the SqlParameter array uses.
            string sSQL = this._securityHeader.DataBase + "EXEC SP_GET_PDKS_LETTIMES_EX @LetTimeId,\r\n" +
                                                        "@LetTimeName,\r\n" +
                                                        "@StartModifiedDate,\r\n" +
                                                        "@EndModifiedDate,\r\n" +
                                                        "@Active";
            // @Active is the only value not passed through IsDBNULL, so an empty string for it is
            // sent as is instead of as SQL NULL.
            SqlParameter[] parameters = new SqlParameter[] {
                                                            new SqlParameter("@LetTimeId",IsDBNULL(m_LetTimeId)),
													        new SqlParameter("@LetTimeName",IsDBNULL(m_LetTimeName)),
													        new SqlParameter("@StartModifiedDate",IsDBNULL(m_StartModifiedDate)),
													        new SqlParameter("@EndModifiedDate",IsDBNULL(m_EndModifiedDate)),
													        new SqlParameter("@Active",m_Active)
												            };
            return oData.ExecuteDataSet(sSQL, parameters);
        }

        /// <summary>
        /// Returns DBNull.Value when the value is null or empty.
        /// </summary>
        private static object IsDBNULL(object o)
        {
            // ToString is used so any type can be tested. For example, "" becomes DBNull.Value and
            // "abc" stays "abc". A single space is not empty, so it is returned unchanged.
            if (o == null || o.ToString() == "")
                return DBNull.Value;
            return o;
        }
        /// <summary>
        /// Inserts one PDKS_LETTIMES row and returns the new LetTimeId as a string. The id is
        /// generated on the server, so the caller never supplies it. ModifiedDate and Deleted are
        /// not in the column list, so they take whatever the table gives them on insert.
        /// </summary>
        public string SET_PDKS_LETTIMES_EX(string m_LetTimeName,bool m_IsPrice,bool m_IsDaily,DateTime m_DeserveTime,string m_Description,int m_Payroll,int m_AccountType,string m_CreatedUserId,bool m_Active, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // The batch declares @LetTimeId, fills it with newid(), inserts with it and then
            // selects it. That final SELECT is the single value that ExecuteScalar returns.
            string sSQL = this._securityHeader.DataBase + "DECLARE @LetTimeId UniqueIdentifier;\r\n" +
                                           "SET @LetTimeId= newid();\r\n" +
                                           " INSERT INTO PDKS_LETTIMES(\r\n" +
                                           "LetTimeId,\r\n" +
                                           "LetTimeName,\r\n" +
                                           "IsPrice,\r\n" +
                                           "IsDaily,\r\n" +
                                           "DeserveTime,\r\n" +
                                           "Description,\r\n" +
                                           "Payroll,\r\n" +
                                           "AccountType,\r\n" +
                                           "CreatedUserId,\r\n" +
                                           "Active) VALUES (\r\n" +
                                           "@LetTimeId\r\n" +
                                           ",@LetTimeName\r\n" +
                                           ",@IsPrice\r\n" +
                                           ",@IsDaily\r\n" +
                                           ",@DeserveTime\r\n" +
                                           ",@Description\r\n" +
                                           ",@Payroll\r\n" +
                                           ",@AccountType\r\n" +
                                           ",@CreatedUserId\r\n" +
                                           ",@Active);Select @LetTimeId";
            // There is no parameter for @LetTimeId, because the SQL declares that variable itself.
            // Adding a parameter with the same name would clash with the DECLARE.
            SqlParameter[] parameters = new SqlParameter[] {
                                               new SqlParameter("@LetTimeName", m_LetTimeName), 
                                               new SqlParameter("@IsPrice",m_IsPrice), 
                                               new SqlParameter("@IsDaily",m_IsDaily), 
                                               new SqlParameter("@DeserveTime",m_DeserveTime), 
                                               new SqlParameter("@Description",m_Description),
                                               new SqlParameter("@Payroll",m_Payroll),
                                               new SqlParameter("@AccountType",m_AccountType),
                                               new SqlParameter("@CreatedUserId",m_CreatedUserId),
                                               new SqlParameter("@Active",m_Active)
                                            };
            // Both branches pass TransactionId, so a null id is handed to ExecuteScalar as is.
            // ToString on the result throws if the scalar comes back null.
            if (TransactionId == null)
                return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
            return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
        }

        /// <summary>
        /// Overwrites every editable column of one PDKS_LETTIMES row and stamps ModifiedDate with
        /// the server time. If no row has m_LetTimeId, the WHERE matches nothing and no row
        /// changes.
        /// </summary>
        public void UPDATE_PDKS_LETTIMES_EX(string m_LetTimeId, string m_LetTimeName, bool m_IsPrice, bool m_IsDaily, DateTime m_DeserveTime, string m_Description, int m_Payroll, int m_AccountType, string m_CreatedUserId, bool m_Active, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // LetTimeId is set to the same value the WHERE clause matches on, so the key stays as
            // it was. CreatedUserId is overwritten with the caller on every update.
            string sSQL = this._securityHeader.DataBase + "UPDATE PDKS_LETTIMES SET LetTimeId=@LetTimeId,\r\n" +
                                                        "LetTimeName=@LetTimeName,\r\n" +
                                                        "IsPrice=@IsPrice,\r\n" +
                                                        "IsDaily=@IsDaily,\r\n" +
                                                        "DeserveTime=@DeserveTime,\r\n" +
                                                        "Description=@Description,\r\n" +
                                                        "Payroll=@Payroll,\r\n" +
                                                        "AccountType=@AccountType,\r\n" +
                                                        "ModifiedDate=GetDate(),\r\n" +
                                                        "CreatedUserId=@CreatedUserId,\r\n" +
                                                        "Active=@Active\r\n" +
                                                        "Where LetTimeId=@LetTimeId\r\n" +
                                                        " \r\n ";
            // Every column is overwritten, so a caller changing one field must resend the current
            // values of all the others.
            SqlParameter[] parameters = new SqlParameter[]{
                                                            new SqlParameter("@LetTimeId", m_LetTimeId), 
                                                            new SqlParameter("@LetTimeName", m_LetTimeName),
                                                            new SqlParameter("@IsPrice", m_IsPrice),
                                                            new SqlParameter("@IsDaily", m_IsDaily),
                                                            new SqlParameter("@DeserveTime", m_DeserveTime),
                                                            new SqlParameter("@Description", m_Description),
                                                            new SqlParameter("@Payroll", m_Payroll),
                                                            new SqlParameter("@AccountType", m_AccountType),
                                                            new SqlParameter("@CreatedUserId", m_CreatedUserId),
                                                            new SqlParameter("@Active", m_Active)
											            };
            // Both branches make the same three-argument call, so a null TransactionId is passed
            // straight through to ExecuteQuery.
            if (TransactionId == null)
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            else
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
        }

        /// <summary>
        /// Marks the row as deleted instead of removing it. It sets Deleted=1 and refreshes
        /// ModifiedDate and CreatedUserId, and the row stays in PDKS_LETTIMES.
        /// </summary>
        public void DELETE_PDKS_LETTIMES_EX(string m_LetTimeId, string m_CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // Only the three bookkeeping columns change. The rest of the row's data is left as it
            // was.
            string sSQL = this._securityHeader.DataBase + "UPDATE PDKS_LETTIMES SET \r\n" +
                                                        "ModifiedDate=GetDate(),\r\n" +
                                                        "CreatedUserId=@CreatedUserId,\r\n" +
                                                        "Deleted=1\r\n" +
                                                        "Where LetTimeId=@LetTimeId\r\n" +
                                                        " \r\n ";
            SqlParameter[] parameters = new SqlParameter[]{
                                                            new SqlParameter("@LetTimeId", m_LetTimeId), 
                                                            new SqlParameter("@CreatedUserId", m_CreatedUserId)
											            };
            // With no transaction id, the two-argument ExecuteQuery overload is used; otherwise
            // the statement runs under the given id.
            if (TransactionId == null)
                oData.ExecuteQuery(sSQL, parameters);
            else
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
        }
        #endregion
        #region PDKS_JOB_ROTATIONS
        /// <summary>
        /// Returns the DataSet from the stored procedure SP_GET_PDKS_JOB_ROTATIONS. Every filter is
        /// sent as a string, and a null filter becomes "" instead of SQL NULL.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public DataSet GET_PDKS_JOB_ROTATIONS(string JobRotationId, string JobRotationName, object StartModifiedDate, object EndModifiedDate, object Active)
        {
            this._securityHeader.CheckUser();
            // The EXEC passes arguments by position. The SqlParameter array below lists
            // @JobRotationName before @JobRotationId, which works because SqlClient binds
            // parameters by name, not by array order.
            string sSQL = this._securityHeader.DataBase + this._securityHeader.DataBase + "EXEC SP_GET_PDKS_JOB_ROTATIONS\r\n" +
                                                        "                                                       @JobRotationId\r\n" +
                                                        "                                                      ,@JobRotationName\r\n" +
                                                        "                                                      ,@StartModifiedDate\r\n" +
                                                        "                                                      ,@EndModifiedDate\r\n" +
                                                        "                                                      ,@Active"; 
            // Active is turned into text through Convert.ToInt16. For example, true gives 1 and
            // then "1", false gives "0", and null gives "". Dates are sent as their ToString text,
            // so their format follows the server thread's culture.
            SqlParameter[] parameters = new SqlParameter[]{
                                                             new SqlParameter("@JobRotationName", (JobRotationName == null ? "": JobRotationName)), 
                                                             new SqlParameter("@JobRotationId", (JobRotationId == null ? "": JobRotationId)), 
                                                             new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "": StartModifiedDate.ToString())), 
                                                             new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString())), 
                                                             new SqlParameter("@Active", (Active == null ? "": Convert.ToInt16(Active).ToString()))
											            };
            return oData.ExecuteDataSet(sSQL, parameters);
        }
        /// <summary>
        /// Inserts a PDKS_JOB_ROTATIONS row and returns its new server-made id. StartTime and
        /// EndTime are taken as strings and passed to SQL without any parsing on the C# side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public string SET_PDKS_JOB_ROTATIONS(string JobRotationName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // The newid() value is kept in @JobRotationId and selected at the end of the batch,
            // and ExecuteScalar returns that selected value.
            string sSQL = this._securityHeader.DataBase + "DECLARE @JobRotationId uniqueidentifier\r\n" +
                                           "                            SET @JobRotationId=newid();\r\n" +
                                           "                    INSERT INTO [PDKS_JOB_ROTATIONS]\r\n" +
                                           "                               ([JobRotationId]\r\n" +
                                           "                               ,[JobRotationName]\r\n" +
                                           "                               ,[StartTime]\r\n" +
                                           "                               ,[EndTime]\r\n" +
                                           "                               ,[Description]\r\n" +
                                           "                               ,[CreatedUserId]\r\n" +
                                           "                               ,[Active])\r\n" +
                                           "                         VALUES\r\n" +
                                           "                               (@JobRotationId\r\n" +
                                           "                               ,@JobrotationName\r\n" +
                                           "                               ,@StartTime\r\n" +
                                           "                               ,@EndTime\r\n" +
                                           "                               ,@Description\r\n" +
                                           "                               ,@CreatedUserId\r\n" +
                                           "                               ,@Active);Select @JobRotationId"; 
            // No @JobRotationId parameter is created, because the variable is declared inside the
            // SQL text.
            SqlParameter[] parameters =new SqlParameter[]{
                                               new SqlParameter("@JobRotationName", JobRotationName), 
                                               new SqlParameter("@Description", Description),
                                               new SqlParameter("@StartTime", StartTime), 
                                               new SqlParameter("@EndTime", EndTime), 
                                               new SqlParameter("@CreatedUserId", CreatedUserId),
                                               new SqlParameter("@Active", Active)
											};
            // With a null TransactionId, the two-argument overload runs the insert on its own.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSQL, parameters).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
            }
        }
        /// <summary>
        /// Rewrites the name, description, times, Active and CreatedUserId of one rotation and
        /// refreshes ModifiedDate. The Deleted flag is not touched, so a row already marked deleted
        /// stays marked.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public void UPDATE_PDKS_JOB_ROTATIONS(string JobRotationId, string JobRotationName, string StartTime, string EndTime, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
           
            this._securityHeader.CheckUser();
            // The WHERE clause matches on the key only, so an id that does not exist changes no
            // rows.
            string sSQL = this._securityHeader.DataBase + "UPDATE [PDKS_JOB_ROTATIONS]\r\n" +
                                           "                               SET [JobRotationName] = @JobRotationName\r\n" +
                                           "                                  ,[Description]=@Description\r\n" +
                                           "                                  ,[StartTime]=@StartTime\r\n" +
                                           "                                  ,[EndTime]=@EndTime\r\n" +
                                           "                                  ,[ModifiedDate] = GetDate()\r\n" +
                                           "                                  ,[CreatedUserId] = @CreatedUserId\r\n" +
                                           "                                  ,[Active] = @Active\r\n" +
                                           "                             WHERE [JobRotationId] = @JobRotationId";
            // @JobRotationId comes last in the array, which is fine because parameters are matched
            // by name.
            SqlParameter[] parameters =new SqlParameter[]{
                                               new SqlParameter("@JobRotationName", JobRotationName), 
                                               new SqlParameter("@Description", Description),
                                               new SqlParameter("@StartTime", StartTime), 
                                               new SqlParameter("@EndTime", EndTime), 
                                               new SqlParameter("@CreatedUserId", CreatedUserId),
                                               new SqlParameter("@Active", Active),
                                                new SqlParameter("@JobRotationId", JobRotationId)
											};
            // Null means the update runs without a transaction; any other value ties it to the id
            // from BeginTransaction.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
               oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }
        /// <summary>
        /// Soft delete: sets Deleted to 1 and stamps ModifiedDate and CreatedUserId, and the row
        /// stays in the table.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public void DELETE_PDKS_JOB_ROTATIONS(string JobRotationId, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // Only these three columns change, so the rotation's name, times and Active keep their
            // values after deletion.
            string sSQL = this._securityHeader.DataBase + "UPDATE [PDKS_JOB_ROTATIONS]\r\n" +
                                           "                               SET [ModifiedDate] = GetDate()\r\n" +
                                           "                                  ,[CreatedUserId] = @CreatedUserId\r\n" +
                                           "                                  ,[Deleted] =1\r\n" +
                                           "                             WHERE [JobRotationId] = @JobRotationId";
           
            SqlParameter[] parameters =new SqlParameter[]{
                                               new SqlParameter("@CreatedUserId", CreatedUserId), 
                                               new SqlParameter("@JobRotationId", JobRotationId)
											};
            // Transaction handling is the same as in the other write methods: null runs the
            // statement alone, and an id from BeginTransaction enlists it.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }
        #endregion
         #region PDKS_ADVANCES
        /// <summary>
        /// Inserts an advance for a customer and returns its new AdvanceId. The amount is sent as a
        /// decimal parameter, so it is not rounded or reformatted on the C# side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public string SET_PDKS_ADVANCES(string CustomerId, DateTime AdvanceDate, decimal Amount, string Description, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // The id is created by newid() inside the batch and returned by the final SELECT. It
            // is the value ExecuteScalar reads and ToString turns into the result.
            string sSQL = this._securityHeader.DataBase + "DECLARE @AdvanceId uniqueidentifier\r\n" +
                                           "                            SET @AdvanceId=newid();\r\n" +
                                           "                    INSERT INTO [PDKS_ADVANCES]\r\n" +
                                           "                               ([AdvanceId]\r\n" +
                                           "                               ,[CustomerId]\r\n" +
                                           "                               ,[AdvanceDate]\r\n" +
                                           "                               ,[Amount]\r\n" +
                                           "                               ,[Description]\r\n" +
                                           "                               ,[CreatedUserId])\r\n" +
                                           "                         VALUES\r\n" +
                                           "                               (@AdvanceId\r\n" +
                                           "                               ,@CustomerId\r\n" +
                                           "                               ,@AdvanceDate\r\n" +
                                           "                               ,@Amount\r\n" +
                                           "                               ,@Description\r\n" +
                                           "                               ,@CreatedUserId);Select @AdvanceId"; 
            // There is no parameter for @AdvanceId, because the SQL text declares it.
            SqlParameter[] parameters =new SqlParameter[]{
                                               new SqlParameter("@CustomerId", CustomerId), 
                                               new SqlParameter("@AdvanceDate", AdvanceDate),
                                               new SqlParameter("@Amount", Amount), 
                                               new SqlParameter("@Description", Description), 
                                               new SqlParameter("@CreatedUserId", CreatedUserId)
											};
            // ToString on the ExecuteScalar result assumes the batch returned the selected id.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSQL, parameters).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
            }
        }
        /// <summary>
        /// Returns every column of every advance for one customer. Rows are removed by a hard
        /// delete elsewhere, so no Deleted filter is applied.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public DataSet GET_PDKS_ADVANCES(string CustomerId)
        {
            this._securityHeader.CheckUser();
            string sSQL;
            // The WHERE clause only ever compares against the bound parameter, so CustomerId is
            // never pasted into the SQL text.
            sSQL = this._securityHeader.DataBase + this._securityHeader.DataBase +
                  "Select * from PDKS_ADVANCES Where CustomerId=@CustomerId";
            // A null or empty CustomerId is replaced with the fixed literal shown, so the
            // parameter never carries null or an empty string.
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",(CustomerId == null || CustomerId == "" ? "00000000-0000-0000-0000-000000000000":CustomerId))
            };
            return oData.ExecuteDataSet(sSQL, parameters);
        }
        /// <summary>
        /// Changes the date, amount, description and CreatedUserId of one advance and stamps
        /// ModifiedDate. CustomerId itself is not updated; it only narrows the WHERE clause.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public void UPDATE_PDKS_ADVANCES(string AdvanceId, string CustomerId, DateTime AdvanceDate, decimal Amount, string Description, string CreatedUserId, string TransactionId)
        {
            
            this._securityHeader.CheckUser();
            // Both AdvanceId and CustomerId must match. If the advance belongs to a different
            // customer, no row changes.
            string sSQL = this._securityHeader.DataBase + "\r\n" +
                                           "                    UPDATE  [PDKS_ADVANCES]\r\n" +
                                           "                              Set    [AdvanceDate]=@AdvanceDate\r\n" +
                                           "                                    ,[Amount]=@Amount\r\n" +
                                           "                                    ,[Description]=@Description\r\n" +
                                           "                                    ,[CreatedUserId]=@CreatedUserId\r\n" +
                                           "                                    ,ModifiedDate=getdate()\r\n" +
                                           "                               Where [AdvanceId]=@AdvanceId And  [CustomerId]=@CustomerId"; 
            // The parameter order differs from the SQL text, but binding is by name.
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",CustomerId),
            new SqlParameter("@AdvanceDate",AdvanceDate),
            new SqlParameter("@Amount",Amount),
            new SqlParameter("@Description",Description),
            new SqlParameter("@CreatedUserId",CreatedUserId),
            new SqlParameter("@AdvanceId",AdvanceId)
            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }
        /// <summary>
        /// Removes the advance row for good, unlike the soft deletes used for let times and job
        /// rotations.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public void DELETE_PDKS_ADVANCES(string AdvanceId, string CustomerId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            string sSQL;
            // Requiring both keys means a mismatched CustomerId and AdvanceId pair deletes
            // nothing.
            sSQL = _securityHeader.DataBase +this._securityHeader.DataBase +
                  "DELETE  from PDKS_ADVANCES Where CustomerId=@CustomerId And AdvanceId=@AdvanceId ";
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",CustomerId),
            new SqlParameter("@AdvanceId",AdvanceId)
            };
            // Run inside a transaction, this delete can still be undone with RoolBackTranscation
            // before the commit.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }

        #endregion
        #region PDKS_CUSTOMER_BONUS
        /// <summary>
        /// Inserts a customer bonus and returns its new BonusId. This follows the same
        /// insert-then-SELECT pattern as SET_PDKS_ADVANCES, with BonusDate in place of AdvanceDate.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public string SET_PDKS_CUSTOMER_BONUS(string CustomerId, DateTime BonusDate, decimal Amount, string Description, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // @BonusId is declared, filled by newid(), used in the insert and selected last, so
            // that it becomes the scalar result.
            string sSQL = this._securityHeader.DataBase + "DECLARE @BonusId uniqueidentifier\r\n" +
                                           "                            SET @BonusId=newid();\r\n" +
                                           "                    INSERT INTO [PDKS_CUSTOMER_BONUS]\r\n" +
                                           "                               ([BonusId]\r\n" +
                                           "                               ,[CustomerId]\r\n" +
                                           "                               ,[BonusDate]\r\n" +
                                           "                               ,[Amount]\r\n" +
                                           "                               ,[Description]\r\n" +
                                           "                               ,[CreatedUserId])\r\n" +
                                           "                         VALUES\r\n" +
                                           "                               (@BonusId\r\n" +
                                           "                               ,@CustomerId\r\n" +
                                           "                               ,@BonusDate\r\n" +
                                           "                               ,@Amount\r\n" +
                                           "                               ,@Description\r\n" +
                                           "                               ,@CreatedUserId);Select @BonusId";

            // The SQL declares @BonusId itself, so it has no entry in this array.
            SqlParameter[] parameters =new SqlParameter[]{
                                               new SqlParameter("@CustomerId", CustomerId), 
                                               new SqlParameter("@BonusDate", BonusDate),
                                               new SqlParameter("@Amount", Amount), 
                                               new SqlParameter("@Description", Description), 
                                               new SqlParameter("@CreatedUserId", CreatedUserId)
											};
            // A null TransactionId picks the overload without a transaction. Any other value must
            // be a live id from BeginTransaction.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSQL, parameters).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
            }
        }

        /// <summary>
        /// Returns all PDKS_CUSTOMER_BONUS rows for one customer, with every column.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public DataSet GET_PDKS_CUSTOMER_BONUS(string CustomerId)
        {
            this._securityHeader.CheckUser();
            string sSQL;
            sSQL = this._securityHeader.DataBase + this._securityHeader.DataBase +
                  "Select * from PDKS_CUSTOMER_BONUS Where CustomerId=@CustomerId";
            // A null or empty CustomerId is swapped for the fixed literal, so the query always
            // binds a non-empty value.
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",(CustomerId == null || CustomerId == "" ? "00000000-0000-0000-0000-000000000000":CustomerId))
            };
            return oData.ExecuteDataSet(sSQL, parameters);
        }

        /// <summary>
        /// Updates one bonus identified by BonusId and CustomerId together, and refreshes
        /// ModifiedDate. A pair that matches no row changes nothing.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public void UPDATE_PDKS_CUSTOMER_BONUS(string BonusId, string CustomerId, DateTime BonusDate, decimal Amount, string Description, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // CustomerId is only used in the WHERE clause, so a bonus cannot be moved to another
            // customer through this method.
            string sSQL = this._securityHeader.DataBase + "\r\n" +
                                           "                    UPDATE  [PDKS_CUSTOMER_BONUS]\r\n" +
                                           "                              Set    [BonusDate]=@BonusDate\r\n" +
                                           "                                    ,[Amount]=@Amount\r\n" +
                                           "                                    ,[Description]=@Description\r\n" +
                                           "                                    ,[CreatedUserId]=@CreatedUserId\r\n" +
                                           "                                    ,ModifiedDate=getdate()\r\n" +
                                           "                               Where [BonusId]=@BonusId And  [CustomerId]=@CustomerId"; 
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",CustomerId),
            new SqlParameter("@BonusDate",BonusDate),
            new SqlParameter("@Amount",Amount),
            new SqlParameter("@Description",Description),
            new SqlParameter("@CreatedUserId",CreatedUserId),
            new SqlParameter("@BonusId",BonusId)
            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }
        /// <summary>
        /// Removes the bonus row for good. Both keys must match for a row to be deleted.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public void DELETE_PDKS_CUSTOMER_BONUS(string BonusId, string CustomerId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            string sSQL;
            // The statement takes only the two bound parameters, so no caller text is pasted into
            // the SQL.
            sSQL = _securityHeader.DataBase +this._securityHeader.DataBase +
                  "DELETE  from PDKS_CUSTOMER_BONUS Where CustomerId=@CustomerId And BonusId=@BonusId ";
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",CustomerId),
            new SqlParameter("@BonusId",BonusId)
            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, parameters);
            }
            else
            {
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
            }
        }
        #endregion
        #region PDKS_PERSONEL_LETS
        /// <summary>
        /// Returns every PDKS_PERSONEL_LETS row for one customer. Unlike the other readers, it can
        /// run under a transaction, so it can see rows written earlier in the same transaction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public DataSet GET_PDKS_CUSTOMERLETS(string CustomerId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // There is no filter on any deleted state, because these rows are removed by a hard
            // DELETE.
            string sSQL = this._securityHeader.DataBase + "SELECT * FROM [PDKS_PERSONEL_LETS]\r\n" +
                                           "Where  [CustomerId]=@CustomerId ";
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",(CustomerId == null || CustomerId == "" ? "00000000-0000-0000-0000-000000000000":CustomerId))
            };
            // A non-null TransactionId sends the query through the three-argument ExecuteDataSet
            // overload under that id.
            if (TransactionId == null)
                return oData.ExecuteDataSet(sSQL, parameters);
            else
                return oData.ExecuteDataSet(sSQL, parameters,TransactionId);
        }



        /// <summary>
        /// Records a personnel let for a customer and returns the new LetId. LetTimeId is written
        /// straight into the row, so it is expected to be an id from PDKS_LETTIMES, but the C# side
        /// does not check this.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public string SET_PDKS_CUSTOMERLETS(string CustomerId, DateTime StartDate, DateTime StartTime, DateTime EndTime, string LetTimeId,string Description, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // The batch makes @LetId with newid(), inserts the row and selects @LetId, which is
            // the value returned as a string.
            string sSQL=this._securityHeader.DataBase+"DECLARE @LetId uniqueidentifier\r\n" +
                                           "                            SET @LetId=newid();\r\n" +
                                           "                    INSERT INTO [PDKS_PERSONEL_LETS]\r\n" +
                                           "                               ([LetId]\r\n" +
                                           "                               ,[StartDate]\r\n" +
                                           "                               ,[StartTime]\r\n" +
                                           "                               ,[EndTime]\r\n" +
                                           "                               ,[LetTimeId]\r\n" +
                                           "                               ,[CustomerId]\r\n" +
                                           "                               ,[Description]\r\n" +
                                           "                               ,[CreatedUserId])\r\n" +
                                           "                         VALUES\r\n" +
                                           "                               (@LetId\r\n" +
                                           "                               ,@StartDate\r\n" +
                                           "                               ,@StartTime\r\n" +
                                           "                               ,@EndTime\r\n" +
                                           "                               ,@LetTimeId\r\n" +
                                           "                               ,@CustomerId\r\n" +
                                           "                               ,@Description\r\n" +
                                           "                               ,@CreatedUserId);Select @LetId"; 
            // StartDate is cut to its Date part, so a value at 14:30 on some day is stored as
            // midnight of that day. StartTime and EndTime keep their full DateTime values, date
            // included.
            SqlParameter[] parameters = new SqlParameter[] {
					   new SqlParameter("@StartDate",StartDate.Date),
					   new SqlParameter("@StartTime",StartTime),
					   new SqlParameter("@EndTime",EndTime),
					   new SqlParameter("@LetTimeId",LetTimeId),
					   new SqlParameter("@CustomerId",CustomerId),
                       new SqlParameter("@Description",Description),
					   new SqlParameter("@CreatedUserId",CreatedUserId)
                       
                       };
            // ToString on the scalar turns the returned uniqueidentifier into the string the
            // caller receives.
            if (TransactionId == null)
                return oData.ExecuteScalar(sSQL, parameters).ToString();
            else
                return oData.ExecuteScalar(sSQL, parameters, TransactionId).ToString();
        }
        /// <summary>
        /// Rewrites the dates, times, let type, description and CreatedUserId of one let. Unlike
        /// the other update methods, it leaves ModifiedDate untouched.
        /// </summary>
        [System.Web.Services.WebMethod()]
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        public void UPDATE_PDKS_CUSTOMERLETS(string LetId, string CustomerId, DateTime StartDate, DateTime StartTime, DateTime EndTime, string LetTimeId,string Description, string CreatedUserId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // Both CustomerId and LetId must match. If the let belongs to a different customer, no
            // row changes.
            string  sSQL=this._securityHeader.DataBase+"UPDATE [PDKS_PERSONEL_LETS]\r\n" +
                                           "                               SET [StartDate]=@StartDate\r\n" +
                                           "                               ,[StartTime]=@StartTime\r\n" +
                                           "                               ,[EndTime]=@EndTime\r\n" +
                                           "                               ,[LetTimeId]=@LetTimeId\r\n" +
                                           "                               ,[Description]=@Description\r\n" +
                                           "                               ,[CreatedUserId]=@CreatedUserId\r\n" +
                                           "Where  [CustomerId]=@CustomerId And [LetId]=@LetId";
            // The same Date truncation as in the insert is applied here, so an update never stores
            // a time of day in StartDate.
            SqlParameter[] parameters = new SqlParameter[] {
					   new SqlParameter("@StartDate",StartDate.Date),
					   new SqlParameter("@StartTime",StartTime),
					   new SqlParameter("@EndTime",EndTime),
					   new SqlParameter("@LetTimeId",LetTimeId),
					   new SqlParameter("@CustomerId",CustomerId),
                       new SqlParameter("@Description",Description),
					   new SqlParameter("@CreatedUserId",CreatedUserId),
                       new SqlParameter("@LetId",LetId)
                       };
            if (TransactionId == null)
                oData.ExecuteQuery(sSQL, parameters);
            else
                oData.ExecuteQuery(sSQL, parameters, TransactionId);
        }

        /// <summary>
        /// Removes the let row for good. Only a row matching both CustomerId and LetId is affected.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("_securityHeader")]
        [System.Web.Services.WebMethod()]
        public void DELETE_PDKS_CUSTOMERLETS(string LetId, string CustomerId, string TransactionId)
        {
            this._securityHeader.CheckUser();
            // The two bound parameters are the only values in the statement, so an empty or wrong
            // id simply matches no row.
            string sSQL=this._securityHeader.DataBase+"DELETE FROM  [PDKS_PERSONEL_LETS]\r\n" +
                                           "Where  [CustomerId]=@CustomerId And [LetId]=@LetId"; 
            SqlParameter[] parameters = new SqlParameter[]{
            new SqlParameter("@CustomerId",CustomerId),
            new SqlParameter("@LetId",LetId)
            };
            // Null runs the delete on its own, and an id from BeginTransaction enlists it so that
            // a rollback can undo it.
            if (TransactionId == null)
                oData.ExecuteQuery(sSQL, parameters);
            else
                oData.ExecuteQuery(sSQL, parameters, TransactionId);

        }
        #endregion
    }
}
