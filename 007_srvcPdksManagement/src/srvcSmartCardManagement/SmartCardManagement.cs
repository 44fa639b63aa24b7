/*
 * Exposes smart-card, customer-card and customer-credit data as SOAP operations backed by SQL
 * Server. Each data operation first calls CheckUser on the security header the client sends. It
 * then builds SQL by putting the header's DataBase text in front of a fixed statement or
 * stored-procedure call, binds the inputs as SqlParameters and hands the batch to the shared
 * SqlHelper in oData. Reads return a DataSet, while writes return a result set, a new id, or
 * nothing. A caller that needs several writes to succeed or fail together calls BeginTransaction,
 * passes the returned id as TransactionId to each write, and finishes with CommitTransaction or
 * RoolBackTranscation.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;

namespace srvcSmartCardManagement
{
    /// <summary>
    /// ASMX creates a new instance of this class for each request, so oData and the header fields
    /// hold state for one call only. Within this class, a transaction spanning several calls is
    /// identified solely by the id string the client passes back.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class SmartCardManagement : System.Web.Services.WebService
    {
        /// <summary>
        /// Gets or sets the security header.
        /// </summary>
        /// <value>
        /// The security header.
        /// </value>
        public SecurityHeader _securityHeader;

        /// <summary>
        /// Gets or sets the security header value.
        /// </summary>
        /// <value>
        /// The security header value.
        /// </value>
        public SecurityHeader SecurityHeaderValue
        {
            // The property reads and writes the same field that the SoapHeader attribute fills, so
            // a value set here is the one CheckUser and DataBase are read from.
            get { return _securityHeader; }
            set { _securityHeader = value; }
        }

        private string _Url;
        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        /// <value>
        /// The URL.
        /// </value>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        /// <summary>
        /// Begins the transaction.
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string BeginTransaction()
        {
            // The returned string is the handle the client must pass as TransactionId to later
            // writes and to the commit or rollback call.
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Commits the transaction.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            // Ends the transaction named by the id from BeginTransaction, so writes sent with that
            // id become permanent together.
            oData.CommitTransaction(TransactionId);
        }

        /// <summary>
        /// Rolls back the transaction.
        /// </summary>
        /// <param name="TransactionId">The transaction id.</param>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            // Discards the writes made under this id. The SOAP operation is published under the
            // spelling RoolBackTranscation, so clients must call it by that exact name.
            oData.RollbackTransaction(TransactionId);
        }

        /// <summary>
        /// Built when the instance is constructed, from the configured connection string setting.
        /// Every method below sends its SQL through this one helper.
        /// </summary>
        SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);
        /// <summary>
        /// Field initialisers such as oData run before this empty body, so the helper is ready
        /// before any web method runs.
        /// </summary>
        public SmartCardManagement()
        {
        }

        #region ----- [ || SMARTCARD CARDS || ] ------

        /// <summary>
        /// Gets the smartcard notuse.
        /// </summary>
        /// <param name="CardTypeId">The card type id.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_SMARTCARD_NOTUSE(int CardTypeId)
        {
            // CheckUser is called before the query is built or run, so whatever it does with a bad
            // header happens before the database is reached. The same first step opens every data
            // method below.
            _securityHeader.CheckUser();
            // The DataBase text is placed verbatim in front of the SQL. The card type is bound as
            // a parameter, and only rows with Deleted=0 are returned, ordered by CardNumber.
            string query=_securityHeader.DataBase+ "Select * from V_SMARTCARD_NOTUSE Where Deleted=0 and CardTypeId=@CardTypeId Order By CardNumber";
            SqlParameter[] parameter = { new SqlParameter("@CardTypeId", CardTypeId) };
            return oData.ExecuteDataSet(query, parameter);
        }

        /// <summary>
        /// Gets the smartcard cards.
        /// </summary>
        /// <param name="CardId">The card id.</param>
        /// <param name="CardNumber">The card number.</param>
        /// <param name="CardTypeId">The card type id.</param>
        /// <param name="StartModifiedDate">The start modified date.</param>
        /// <param name="EndModifiedDate">The end modified date.</param>
        /// <param name="Active">The active.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_SMARTCARD_CARDS(string CardId,
                                            string CardNumber,
                                            object CardTypeId = null,
                                            object StartModifiedDate = null,
                                            object EndModifiedDate = null,
                                            object Active = null)
        {
            _securityHeader.CheckUser();
            // The EXEC is positional, so the order of the names in this text must match the
            // procedure's parameter order. The array below is bound by name, so its own order does
            // not matter.
            string query=_securityHeader.DataBase+@"EXEC SP_GET_SMARTCARD_CARDS
                                                       @CardId
                                                      ,@CardNumber
                                                      ,@CardTypeId
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            // Absent filters become empty strings rather than DBNull, so the procedure receives ''
            // for every missing value. Dates are sent as their ToString text in the current
            // culture. Active and CardTypeId pass through Convert.ToInt16 and then ToString: true
            // becomes "1", a type id of 3 becomes "3", and 40000 throws OverflowException before
            // any SQL runs.
            SqlParameter[] parameter = {
                                      new SqlParameter("@CardId", CardId == null ? "" : CardId),
                                      new SqlParameter("@CardNumber",  CardNumber == null ? "" : CardNumber),
                                      new SqlParameter("@StartModifiedDate",StartModifiedDate == null ? "" :StartModifiedDate.ToString()),
                                      new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" :EndModifiedDate.ToString()),
                                      new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString()),
                                      new SqlParameter("@CardTypeId",CardTypeId == null ? "" : Convert.ToInt16(CardTypeId).ToString()),
                                   };

            // Returns whatever result set the procedure selects.
            return oData.ExecuteDataSet(query, parameter);
        }

        /// <summary>
        /// SETs the smartcard cards.
        /// </summary>
        /// <param name="CardNumber">The card number.</param>
        /// <param name="CardLabel">The card label.</param>
        /// <param name="Description">The description.</param>
        /// <param name="CardTypeId">The card type id.</param>
        /// <param name="UserId">The user identifier.</param>
        /// <param name="Active">if set to <c>true</c> [active].</param>
        /// <param name="Deleted">if set to <c>true</c> [deleted].</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_SMARTCARD_CARD(string CardNumber,
                                            string CardLabel,
                                             string Description,
                                             int CardTypeId,
                                             string UserId,
                                             bool Active = true,
                                             bool Deleted = false,
                                             string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // The EXEC passes UserId before CardTypeId. Because the call is positional, this text
            // order, not the array order, is the one that must fit the procedure's signature.
            string query=_securityHeader.DataBase+ @"EXEC SP_SET_SMARTCARD
					@CardNumber,
					@CardLabel,
					@Description,
					@UserId,
					@CardTypeId,
					@Active,
					@Deleted";

            // Unlike the read methods, values are bound as given: Active and Deleted as bool,
            // CardTypeId as int, and strings without any null-to-empty substitution.
            SqlParameter[] parameter ={
                                        new SqlParameter("@CardNumber", CardNumber),
                                        new SqlParameter("@CardLabel", CardLabel),
                                        new SqlParameter("@Description", Description),
                                        new SqlParameter("@UserId", UserId),
                                        new SqlParameter("@Active", Active),
                                        new SqlParameter("@Deleted", Deleted),
                                        new SqlParameter("@CardTypeId", CardTypeId),
                                     };

            // Without a TransactionId the call runs on its own. With one, it goes through the
            // overload that takes the id, so it commits or rolls back together with the other
            // writes made under it.
            return TransactionId == null ? oData.ExecuteDataSet(query, parameter)
                                    : oData.ExecuteDataSet(query, parameter, TransactionId);
        }



        /// <summary>
        /// Updates the smartcard card.
        /// </summary>
        /// <param name="CardId">The card identifier.</param>
        /// <param name="CardNumber">The card number.</param>
        /// <param name="CardLabel">The card label.</param>
        /// <param name="Description">The description.</param>
        /// <param name="CardTypeId">The card type id.</param>
        /// <param name="CreatedUserId">The created user identifier.</param>
        /// <param name="Active">if set to <c>true</c> [active].</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_SMARTCARD_CARD(string CardId,
                                            string CardNumber,
                                             string CardLabel,
                                             string Description,
                                             int CardTypeId,
                                             string CreatedUserId,
                                             bool Active = true,
                                             string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // Overwrites every editable column of the row that matches CardId. It stamps
            // ModifiedDate with the server clock through GetDate() and writes the calling user
            // into CreatedUserId.
            string query = _securityHeader.DataBase + @"UPDATE [SMARTCARD_CARDS]
                       SET [CardNumber] = @CardNumber
                          ,[CardLabel] = @CardLabel
                          ,[Description]=@Description
                          ,[CardTypeId]=@CardTypeId
                          ,[ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [CardId] = @CardId";

            // Null strings become empty strings, and an empty CardId is still bound and compared
            // in the WHERE clause. Active is sent as "1" or "0" and CardTypeId as its Int16 text,
            // so a type id of 40000 throws OverflowException in Convert.ToInt16 before the update
            // runs.
            SqlParameter[] parameter ={
                                        new SqlParameter("@CardId", CardId == null ? "" :CardId),
                                        new SqlParameter("@CardNumber", CardNumber == null ? "" : CardNumber),
                                        new SqlParameter("@Description", Description == null ? "" : Description),
                                        new SqlParameter("@CardLabel", CardLabel == null ? "" : CardLabel),
                                        new SqlParameter("@CreatedUserId",CreatedUserId == null ? "" :CreatedUserId.ToString()),
                                        new SqlParameter("@Active", Convert.ToInt16(Active).ToString()),
                                        new SqlParameter("@CardTypeId", Convert.ToInt16(CardTypeId).ToString()),
                                     };

            // Uses the same transaction routing as SET_SMARTCARD_CARD, but through ExecuteQuery,
            // so no rows come back to the caller.
            if (TransactionId == null)
                oData.ExecuteQuery(query, parameter);
            else
                oData.ExecuteQuery(query, parameter, TransactionId);

        }

        /// <summary>
        /// Deletes the smartcard card.
        /// </summary>
        /// <param name="CardId">The card identifier.</param>
        /// <param name="CreatedUserId">The created user identifier.</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_SMARTCARD_CARD(string CardId,
                                          string CreatedUserId,
                                          string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // Soft delete: the row stays in SMARTCARD_CARDS with Deleted set to 1, ModifiedDate
            // refreshed and CreatedUserId replaced by the calling user.
            string query = _securityHeader.DataBase + @"UPDATE [SMARTCARD_CARDS]
                       SET 
                           [ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [CardId] = @CardId";

            // Only the card id and the user are bound, and a null in either becomes an empty
            // string.
            SqlParameter[] parameter ={
                                        new SqlParameter("@CardId", CardId == null ? "" : CardId),
                                        new SqlParameter("@CreatedUserId",CreatedUserId == null ? "" : CreatedUserId.ToString()),
                                     };

            if (TransactionId == null)
                oData.ExecuteQuery(query, parameter);
            else
                oData.ExecuteQuery(query, parameter, TransactionId);

        }


        #endregion

        #region ----- [ || CUSTOMER CARDS || ] ------

        /// <summary>
        /// Gets the customer cards, either those without a card or those with one.
        /// </summary>
        /// <param name="IsCardIdNull">if set to <c>true</c> [is card id null].</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_SMARTCARD_CUSTOMERCARDS_SELECT(bool IsCardIdNull)
        {
            _securityHeader.CheckUser();
            // No parameters are needed here, because the flag only chooses which fixed WHERE
            // clause is appended.
            string query=_securityHeader.DataBase+ "Select * from V_SMARTCARD_CUSTOMERCARDS_SELECT ";
            // true keeps rows whose CardId is null and false keeps rows that have one, so every
            // row of the view falls in exactly one of the two results.
            if (IsCardIdNull)
            {
                query += " Where CardId  is null";
            }
            else
            {
                query += " Where CardId is not null ";
            }
          
            // Uses the overload without parameters, since the query has no placeholders.
            return oData.ExecuteDataSet(query);
        }




        /// <summary>
        /// Gets the smartcard customer cards.
        /// </summary>
        /// <param name="CustomerCardId">The customer card id.</param>
        /// <param name="CardId">The card id.</param>
        /// <param name="CustomerId">The customer id.</param>
        /// <param name="CardNumber">The card number.</param>
        /// <param name="CardLabel">The card label.</param>
        /// <param name="NameLastName">Name of the name last.</param>
        /// <param name="StartModifiedDate">The start modified date.</param>
        /// <param name="EndModifiedDate">The end modified date.</param>
        /// <param name="Active">The active.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_SMARTCARD_CUSTOMERCARDS(string CustomerCardId,
                                                    string CardId,
                                                    string CustomerId,
                                                    string CardNumber,
                                                    string CardLabel,
                                                    string NameLastName,
                                                    object StartModifiedDate = null,
                                                    object EndModifiedDate = null,
                                                    object Active = null)
        {
            _securityHeader.CheckUser();
            // The procedure takes CustomerId before CardId, the reverse of this method's
            // signature. Because the EXEC is positional, this text order is the one that must
            // match the procedure.
            string query = _securityHeader.DataBase +  @"EXEC SP_GET_SMARTCARD_CUSTOMERCARDS
                                                       @CustomerCardId
                                                      ,@CustomerId
                                                      ,@CardId
                                                      ,@CardNumber
                                                      ,@CardLabel
                                                      ,@NameLastName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            // Every missing filter, string or object, is sent as an empty string. Active, when
            // given, becomes "1" or "0" through Convert.ToInt16, and dates go as their ToString
            // text.
            SqlParameter[] parameter = {
                                      new SqlParameter("@CustomerCardId", CustomerCardId == null ? "" : CustomerCardId),
                                      new SqlParameter("@CustomerId", CustomerId == null ? "" : CustomerId),
                                      new SqlParameter("@CardId", CardId == null ? "" : CardId),
                                      new SqlParameter("@CardNumber",  CardNumber == null ? "" : CardNumber),
                                      new SqlParameter("@CardLabel ", CardLabel == null ? "" : CardLabel),
                                      new SqlParameter("@NameLastName", NameLastName == null ? "" : NameLastName),
                                      new SqlParameter("@StartModifiedDate",StartModifiedDate == null ? "" :StartModifiedDate.ToString()),
                                      new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" :EndModifiedDate.ToString()),
                                      new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString()),
                                   };

            return oData.ExecuteDataSet(query, parameter);
        }

        /// <summary>
        /// Updates the smartcard customer card.
        /// </summary>
        /// <param name="CustomerId">The customer identifier.</param>
        /// <param name="CardId">The card identifier.</param>
        /// <param name="CardNumber">The card number.</param>
        /// <param name="CardLabel">The card label.</param>
        /// <param name="Description">The description.</param>
        /// <param name="CreatedUserId">The created user identifier.</param>
        /// <param name="Active">if set to <c>true</c> [active].</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet UPDATE_SMARTCARD_CUSTOMERCARD(string CustomerId,
                                                    string CardId,
                                                    string CardNumber,
                                                    string CardLabel,
                                                    string Description,
                                                    string CreatedUserId,
                                                    bool Active = true,
                                                    string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // Positional call, with the parameter names in this text resolved against the array
            // below by name.
            string query=_securityHeader.DataBase+ "EXEC SP_SET_SMARTCARD_CUSTOMERCARD_2 @CustomerId,@CardId,@CardNumber,@CardLabel,@CreatedUserId,@Description,@Active";

            // CardId is the only input sent as SQL NULL, and it is sent that way when null or
            // empty. For example, CardId "" reaches the procedure as NULL while CardNumber ""
            // stays an empty string. The other strings keep the null-to-empty rule, and Active
            // goes as a bool.
            SqlParameter[] parameter ={
                                        new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId),
                                        CardId == null || CardId == "" ? new SqlParameter("@CardId",DBNull.Value) : new SqlParameter("@CardId", CardId),
                                        new SqlParameter("@Description", Description == null ? "" : Description),
                                        new SqlParameter("@CreatedUserId",CreatedUserId == null ? "" :CreatedUserId.ToString()),
                                        new SqlParameter("@Active", Active),
                                        new SqlParameter("@CardNumber", CardNumber == null ? "" : CardNumber),
                                        new SqlParameter("@CardLabel", CardLabel == null ? "" : CardLabel),
                                     };

            // Returns the procedure's result set, run inside or outside the given transaction.
            return TransactionId == null ? oData.ExecuteDataSet(query, parameter) : oData.ExecuteDataSet(query, parameter, TransactionId);
        }



        /// <summary>
        /// Deletes the smartcard customer card.
        /// </summary>
        /// <param name="CustomerId">The customer identifier.</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void DELETE_SMARTCARD_CUSTOMERCARD(string CustomerId,string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // Two statements run in one batch, both keyed on CustomerId. First the customer's card
            // links are marked inactive and deleted. Then every card pointing at that customer has
            // CustomerId cleared and IsUsing set to 0. With a TransactionId, both statements run
            // under that transaction.
            string query = _securityHeader.DataBase + @"
        UPDATE SMARTCARD_CUSTOMERCARDS SET Active=0, Deleted=1 Where CustomerId=@CustomerId;
        UPDATE SMARTCARD_CARDS SET CustomerId=null,IsUsing=0 where CustomerId=@CustomerId";

            // CustomerId is bound as given, without the null-to-empty substitution the other
            // methods use.
            SqlParameter[] parameter ={
                                        new SqlParameter("@CustomerId", CustomerId),
                                     };



            // ExecuteDataSet is called here, but its result is discarded and the method returns
            // nothing.
            if (TransactionId == null)
                oData.ExecuteDataSet(query, parameter);
            else
                oData.ExecuteDataSet(query, parameter, TransactionId);

        }


        #endregion


        #region ----- [ || GENERAL RESOURCES || ] ------
        /// <summary>
        /// Gets the general pricingmethods.
        /// </summary>
        /// <returns></returns>
        public DataSet GET_GENERAL_PRICINGMETHODS(bool Active, bool Deleted)
        {
            // This method and GET_SMARTCARD_TYPES carry no WebMethod attribute, so they are not
            // published as SOAP operations and can only be called from code holding an instance.
            // The header check and the DataBase prefix still apply to them.
            _securityHeader.CheckUser();
            // Both flags must match exactly. For example, Active=true with Deleted=false returns
            // only the rows that are active and not deleted.
            string query=_securityHeader.DataBase+ "Select * from GENERAL_PRICINGMETHODS Where Active=@Active And Deleted=@Deleted";
            SqlParameter[] parameter ={
                                        new SqlParameter("@Active", Active),
                                        new SqlParameter("@Deleted", Deleted)
                                     };

            return  oData.ExecuteDataSet(query, parameter);
        }

        /// <summary>
        /// Get the smartcard types.
        /// </summary>
        /// <returns></returns>
        public DataSet GET_SMARTCARD_TYPES()
        {
            _securityHeader.CheckUser();
            // Keeps only rows whose StateId is 1 and binds no parameters, so apart from the
            // DataBase prefix every caller gets the same rows.
            string query=_securityHeader.DataBase+ "Select * from SMARTCARD_CARDTYPES Where StateId=1";
            return oData.ExecuteDataSet(query);
        }



        /// <summary>
        /// Get the Customer credit paymenttypes.
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_CREDIT_PAYMENTTYPES(bool Active, bool Deleted)
        {
            _securityHeader.CheckUser();
            // Uses the same exact-match filter as GET_GENERAL_PRICINGMETHODS, but on
            // CUSTOMER_CREDIT_PAYMENTTYPES, and this method is published as a web method.
            string query=_securityHeader.DataBase+ "Select * from CUSTOMER_CREDIT_PAYMENTTYPES Where Active=@Active And Deleted=@Deleted";
            SqlParameter[] parameter ={
                                          new SqlParameter("@Active", Active),
                                          new SqlParameter("@Deleted", Deleted)
                                       };
            return  oData.ExecuteDataSet(query, parameter);
        }
        #endregion

        #region SMARTCARD_CUSTOMERCARDS  (CUSTOMER CREDIT LOAD )

        /// <summary>
        /// Gets the customer credit Load.
        /// </summary>
        /// <param name="CustomerId">The customer id.</param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_CREDITLOAD(string CustomerId)
        {
            _securityHeader.CheckUser();
            // The procedure alone decides which rows come back for the customer, and CustomerId is
            // bound unchanged.
            string query = _securityHeader.DataBase + "Exec SP_GET_CUSTOMER_CREDITLOAD @CustomerId";
            SqlParameter[] parameter ={
                                        new SqlParameter("@CustomerId",CustomerId)
                                      };
            return oData.ExecuteDataSet(query, parameter);
        }


        /// <summary>
        /// SETs the customer credit load.
        /// </summary>
        /// <param name="CardId">The card identifier.</param>
        /// <param name="CustomerId">The customer identifier.</param>
        /// <param name="FirstRemainder">The first remainder.</param>
        /// <param name="Amount">The amount.</param>
        /// <param name="LastRemainder">The last remainder.</param>
        /// <param name="PricingMethodId">The pricing method identifier.</param>
        /// <param name="PaymentTypeId">The payment type identifier.</param>
        /// <param name="OperationId">The operation identifier.</param>
        /// <param name="Description">The description.</param>
        /// <param name="CreatedUserId">The created user identifier.</param>
        /// <param name="TransactionId">The transaction id.</param>
        /// <returns></returns>
        /// <exception cref="SoapException"></exception>
        /// <exception cref="System.Exception"></exception>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_CREDITLOAD(string CardId, 
                                            string CustomerId,
                                            decimal FirstRemainder,
                                            decimal Amount,
                                            decimal LastRemainder,
                                            int PricingMethodId,
                                            int PaymentTypeId,
                                            int OperationId,
                                            string Description,
                                            string CreatedUserId,
                                            string TransactionId = null)
        {
            _securityHeader.CheckUser();
            // The id is generated on the server by newid() inside the same batch, inserted with
            // the row and then selected. As a result, the batch's single result value is the new
            // CreditLoadId.
            string query = _securityHeader.DataBase + @"
                                                DECLARE @CreditLoadId uniqueidentifier
                                                SET @CreditLoadId=newid();
                                                INSERT INTO [CUSTOMER_CREDIT_LOAD]
                                                           ([CreditLoadId]
                                                           ,[CardId]
                                                           ,[CustomerId]
                                                           ,[FirstRemainder]
                                                           ,[Amount]
                                                           ,[LastRemainder]
                                                           ,[PricingMethodId]
                                                           ,[PaymentTypeId]
                                                           ,[OperationId]
                                                           ,[Description]
                                                           ,[CreatedUserId])
                                                     VALUES
                                                           (@CreditLoadId
                                                           ,@CardId
                                                           ,@CustomerId
                                                           ,@FirstRemainder
                                                           ,@Amount
                                                           ,@LastRemainder
                                                           ,@PricingMethodId
                                                           ,@PaymentTypeId
                                                           ,@OperationId
                                                           ,@Description
                                                           ,@CreatedUserId);Select @CreditLoadId";
           
            // Every value is bound exactly as passed, with no null-to-empty substitution. Nothing
            // here derives LastRemainder from FirstRemainder and Amount, so with FirstRemainder 50
            // and Amount 20 the caller must itself send 70.
            SqlParameter[] parameter ={
                                       new SqlParameter("@CardId", CardId),
                                       new SqlParameter("@CustomerId", CustomerId),
                                       new SqlParameter("@FirstRemainder", FirstRemainder),
                                       new SqlParameter("@Amount", Amount),
                                       new SqlParameter("@LastRemainder", LastRemainder),
                                       new SqlParameter("@PricingMethodId", PricingMethodId),
                                       new SqlParameter("@PaymentTypeId",PaymentTypeId),
                                       new SqlParameter("@OperationId",OperationId),
                                       new SqlParameter("@Description",Description),
                                       new SqlParameter("@CreatedUserId", CreatedUserId)
                                      };
            // ExecuteScalar yields the first column of the first row, which is the selected GUID,
            // and ToString turns it into the string returned to the client. When a TransactionId
            // is given, the insert runs inside that transaction.
            return TransactionId == null ? oData.ExecuteScalar(query, parameter).ToString() :
                                                          oData.ExecuteScalar(query, parameter, TransactionId).ToString();
        }
        #endregion

        /// <summary>
        /// Wraps an exception in a SoapException. It only builds the object and returns it, so any
        /// caller must throw it.
        /// </summary>
        private SoapException Exception(Exception ex)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // The detail node uses the SOAP detail element name and namespace, so the message
            // lands in the fault's standard detail section.
            System.Xml.XmlNode rootNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);

            // Only the message text is copied into the detail, while the full exception travels as
            // the inner exception.
            rootNode.InnerText = ex.Message;

            // ClientFaultCode marks the fault as caused by the request. The actor is set to the
            // absolute URL of the current request, which requires an HTTP context.
            SoapException soapEx = new SoapException("Fault occurred", SoapException.ClientFaultCode, Context.Request.Url.AbsoluteUri, rootNode, ex);

            return soapEx;




        }
    }
}
