/*
 * Exposes vending administration and sale recording as ASMX SOAP operations that read and write
 * SQL Server through one SqlHelper. Every data operation reads the header bound to
 * _securityHeader, calls CheckUser on it, and puts the header's DataBase text in front of its SQL,
 * so the batch first switches to the requested database. Write operations take a TransactionId
 * obtained from BeginTransaction and hand it to the helper. A client can therefore group several
 * inserts, updates and soft deletes and finish with CommitTransaction or RoolBackTranscation using
 * the same id. Reads go through ExecuteDataSet without any transaction id.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data ;
using System.Data.SqlClient ;

using srvcSystemManagement ;


namespace srvcVendingManagement
{
    /// <summary>
    /// Publishes the class as a SOAP service conforming to WS-I Basic Profile 1.1. The namespace
    /// value appears in the generated WSDL and in the message element names clients use.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class VendingManagement : System.Web.Services.WebService
{
    /// <summary>
    /// The ASMX runtime fills this from the incoming SOAP header for each method marked
    /// SoapHeader("_securityHeader"). The attributes refer to it by name, so renaming the field
    /// means changing every attribute string. Each method dereferences it at once, so a call
    /// without the header fails before any SQL is built.
    /// </summary>
    public SecurityHeader _securityHeader;
    /// <summary>
    /// Every query and transaction call in the class goes through this one helper, built from the
    /// connection string exposed by the settings class.
    /// </summary>
    SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

    private string _Url;
    /// <summary>
    /// Property view of the same header object the runtime assigns to _securityHeader. It returns
    /// whatever that field holds, including null.
    /// </summary>
    public SecurityHeader SecurityHeaderValue
    {
        get
        {
            return _securityHeader;
        }
        set
        {
            _securityHeader = value;
        }
    }

    public string Url
    {
        get
        {
            return _Url;
        }

        set
        {
            _Url = value;
        }
    }
    #region Transaction
    /// <summary>
    /// Starts a transaction in the helper and returns its id as text. Clients pass that id as
    /// TransactionId to the write methods, then to CommitTransaction or RoolBackTranscation. Unlike
    /// the data methods it is not bound to the SOAP header.
    /// </summary>
    [WebMethod]
    public string BeginTransaction()
    {
        return oData.BeginTransaction();
    }

    /// <summary>
    /// Commits, through the helper, the transaction named by an id from BeginTransaction. Call it
    /// once, after the last write that used that id.
    /// </summary>
    [WebMethod]
    public void CommitTransaction(string TransactionId)
    {
        oData.CommitTransaction(TransactionId);
    }

    /// <summary>
    /// Rolls back, through the helper, the transaction with this id. A web method's published
    /// operation name defaults to the method name, so clients must call it with this exact
    /// spelling.
    /// </summary>
    [WebMethod]
    public void RoolBackTranscation(string TransactionId)
    {
        oData.RollbackTransaction(TransactionId);
    }
    #endregion

    #region  ÜRÜN LISTESI
    
     /// <summary>
     /// Filters product lists through the SP_GET_VENDING_PRODUCT_LIST procedure and returns the
     /// result as a DataSet. No transaction id is involved.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public DataSet GET_VENDING_PRODUCT_LIST(string ProductListId
                                            , string ProductListName
                                            , object StartModifiedDate
                                            , object EndModifiedDate
                                            , object Active)

    {
        _securityHeader.CheckUser();
        // The DataBase prefix comes first, so the EXEC runs after the USE statement. If DataBase
        // was never set, the prefix is null, and concatenation leaves only the EXEC, which then
        // runs in the connection's default database.
        string strSql = _securityHeader.DataBase + @"EXEC SP_GET_VENDING_PRODUCT_LIST @ProductListId
                                                                                        ,@ProductListName 
                                                                                        ,@StartModifiedDate 
                                                                                        ,@EndModifiedDate 
                                                                                        ,@Active";


        SqlParameter[] _Param = new SqlParameter[5];
        // A null filter is sent as empty text rather than as a database null, so the procedure
        // always receives a string argument and decides itself how an empty filter behaves.
        _Param[0] = new SqlParameter("@ProductListId"           , ProductListId == null ? "" : ProductListId);
        _Param[1] = new SqlParameter("@ProductListName "        , ProductListName == null ? "" : ProductListName);
        // Dates arrive as object and are sent as their ToString text. For a DateTime, that text
        // follows the culture of the server thread, so the procedure has to parse whatever format
        // this produces.
        _Param[2] = new SqlParameter("@StartModifiedDate "      ,StartModifiedDate == null ? "" : StartModifiedDate.ToString());
        _Param[3] = new SqlParameter("@EndModifiedDate "        ,EndModifiedDate == null ? "" : EndModifiedDate.ToString());
        // Active is converted to a small integer and then to text: true gives "1" and false gives
        // "0". A value that Convert.ToInt16 cannot convert throws before the query runs.
        _Param[4] = new SqlParameter("@Active"                  , Active==null?"":Convert.ToInt16(Active).ToString());

        return oData.ExecuteDataSet(strSql, _Param);

    }

     /// <summary>
     /// Inserts one product list row whose key is generated inside the batch with newid(). The
     /// trailing SELECT returns that key, which ExecuteScalar yields and the method returns as text
     /// for later item inserts.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public string SET_VENDING_PRODUCT_LIST(string ProductListName
                                          , string Description
                                          , string CreatedUserId
                                          , bool Active
                                          , string TransactionId)
    {
        _securityHeader.CheckUser();
        // DECLARE and SET run before the INSERT in the same batch, so the same generated id is
        // both stored and selected back. Without the final SELECT, ExecuteScalar would return
        // null, and the ToString call below would throw.
        string strSql = _securityHeader.DataBase + @"DECLARE @ProductListId uniqueidentifier
                            SET @ProductListId=newid();INSERT INTO  [VENDING_PRODUCT_LIST]
                                                               ([ProductListId]
                                                               ,[ProductListName]
                                                               ,[Description]
                                                               ,[CreatedUserId]
                                                               ,[Active])
                                                         VALUES
                                                               (@ProductListId
                                                               ,@ProductListName
                                                               ,@Description
                                                               ,@CreatedUserId
                                                               ,@Active); SELECT @ProductListId";


        // Four parameters cover five columns because @ProductListId is declared inside the SQL
        // rather than supplied by the caller.
        SqlParameter[] _Param = new SqlParameter[4];
        _Param[0] = new SqlParameter("@ProductListName"   , ProductListName);
        _Param[1] = new SqlParameter("@Description"       , Description);
        _Param[2] = new SqlParameter("@CreatedUserId"     , CreatedUserId);
        _Param[3] = new SqlParameter("@Active"            , Active);

        // Because the insert runs under TransactionId, a new list and the items added to it
        // afterwards can be committed or rolled back together.
        return oData.ExecuteScalar(strSql, _Param, TransactionId).ToString();

    }

     /// <summary>
     /// Soft delete: the row stays in the table with Deleted set to 1 and ModifiedDate set to the
     /// database server's clock. CreatedUserId is overwritten with the deleting user, so that
     /// column no longer holds the creator.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public void DELETE_VENDING_PRODUCT_LIST(string ProductListId
                                           , string CreatedUserId
                                           , string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_PRODUCT_LIST]
                                                   SET [CreatedUserId] = @CreatedUserId
                                                      ,[ModifiedDate] =GetDate()
                                                      ,[Deleted] = 1
                                                 WHERE [ProductListId] = @ProductListId";


        SqlParameter[] _Param = new SqlParameter[2];
        _Param[0] = new SqlParameter("@CreatedUserId"   , CreatedUserId);
        _Param[1] = new SqlParameter("@ProductListId"   , ProductListId);

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }

     /// <summary>
     /// Overwrites name, description, user and active flag for the list with the given id and
     /// stamps ModifiedDate with GetDate(). An id that matches no row updates nothing, and the SQL
     /// raises no error for that.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public void UPDATE_VENDING_PRODUCT_LIST(string ProductListId
                                           , string ProductListName
                                           , string Description
                                           , string CreatedUserId
                                           , bool Active
                                           , string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_PRODUCT_LIST]
                                                   SET [ProductListName] = @ProductListName
                                                      ,[Description] = @Description
                                                      ,[CreatedUserId] = @CreatedUserId
                                                      ,[ModifiedDate] =GetDate()
                                                      ,[Active] = @Active
                                                 WHERE [ProductListId] = @ProductListId";


        // The array order does not have to follow the SQL text, because SqlClient matches
        // parameters to placeholders by name.
        SqlParameter[] _Param = new SqlParameter[5];
        _Param[0] = new SqlParameter("@ProductListName "  , ProductListName);
        _Param[1] = new SqlParameter("@Description"       , Description);
        _Param[2] = new SqlParameter("@CreatedUserId"     , CreatedUserId);
        _Param[3] = new SqlParameter("@Active"            , Active);
        _Param[4] = new SqlParameter("@ProductListId"     , ProductListId);
        

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }



    #endregion

    #region ÜRÜN LISTESI DETAYI

     /// <summary>
     /// Reads the items of one list from the V_VENDING_PRODUCT_LIST_ITEMS view. The rows are
     /// ordered by ButtonNo, so they come back in button order.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public DataSet GET_VENDING_PRODUCT_LIST_ITEMS(string ProductListId)

    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"SELECT * FROM V_VENDING_PRODUCT_LIST_ITEMS Where ProductListId=@ProductListId Order By ButtonNo";


        SqlParameter[] _Param = new SqlParameter[1];
        _Param[0] = new SqlParameter("@ProductListId"           , ProductListId==""?"00000000-0000-0000-0000-000000000000":ProductListId);
      

        return oData.ExecuteDataSet(strSql, _Param);

    }

     /// <summary>
     /// Adds one product to a list at a given button number, with separate card and cash prices.
     /// The new item key is generated in the batch and returned as text.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public string SET_VENDING_PRODUCT_LIST_ITEM(string ProductListId
                                              , string ProductId
                                              , int ButtonNo
                                              , decimal CardPrice
                                              ,decimal MoneyPrice
                                              ,string CreatedUserId
                                              ,bool Active
                                              , string TransactionId)
    {
        _securityHeader.CheckUser();
        // Same pattern as the list insert: @ProductListItemId is made with newid() and selected at
        // the end, so ExecuteScalar returns it.
        string strSql = _securityHeader.DataBase + @"DECLARE @ProductListItemId uniqueidentifier
                            SET @ProductListItemId=newid();
                                INSERT INTO [VENDING_PRODUCT_LIST_ITEMS]
                                               ([ProductListItemId]
                                               ,[ProductListId]
                                               ,[ProductId]
                                               ,[ButtonNo]
                                               ,[CardPrice]
                                               ,[MoneyPrice]
                                               ,[CreatedUserId]
                                               ,[Active])
                                         VALUES
                                               (@ProductListItemId
                                               ,@ProductListId
                                               ,@ProductId
                                               ,@ButtonNo
                                               ,@CardPrice
                                               ,@MoneyPrice
                                               ,@CreatedUserId
                                               ,@Active);Select @ProductListItemId";


        // Seven parameters cover eight columns, since the item id comes from the batch itself.
        SqlParameter[] _Param = new SqlParameter[7];
        _Param[0] = new SqlParameter("@ProductListId"   , ProductListId);
        _Param[1] = new SqlParameter("@ProductId"       , ProductId);
        _Param[2] = new SqlParameter("@ButtonNo"        , ButtonNo);
        _Param[3] = new SqlParameter("@CardPrice"       , CardPrice);
        _Param[4] = new SqlParameter("@MoneyPrice"      , MoneyPrice);
        _Param[5] = new SqlParameter("@CreatedUserId"   , CreatedUserId);
        _Param[6] = new SqlParameter("@Active"          , Active);

        return oData.ExecuteScalar(strSql, _Param, TransactionId).ToString();

    }

    
     /// <summary>
     /// Rewrites every editable column of the item, including ProductListId. Passing another list's
     /// id therefore moves the item to that list. ModifiedDate is taken from the database clock.
     /// </summary>
     [WebMethod]
     [SoapHeader("_securityHeader")]
    public void UPDATE_VENDING_PRODUCT_LIST_ITEM(
                                                            string ProductListItemId,   
                                                            string ProductListId ,                        
                                                            string ProductId,             
                                                            int ButtonNo,              
                                                            decimal CardPrice,              
                                                            decimal MoneyPrice,      
                                                            string CreatedUserId,          
                                                            bool Active,            
                                                            string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_PRODUCT_LIST_ITEMS]
                                                       SET [ProductListId] = @ProductListId
                                                          ,[ProductId] = @ProductId
                                                          ,[ButtonNo] = @ButtonNo
                                                          ,[CardPrice] = @CardPrice
                                                          ,[MoneyPrice] = @MoneyPrice
                                                          ,[CreatedUserId] = @CreatedUserId
                                                          ,[ModifiedDate] = GetDate()
                                                          ,[Active] = @Active
                                                     WHERE [ProductListItemId] = @ProductListItemId";


        SqlParameter[] _Param = new SqlParameter[8];
        _Param[0] = new SqlParameter("@ProductListId"       , ProductListId);
        _Param[1] = new SqlParameter("@ProductId"           , ProductId);
        _Param[2] = new SqlParameter("@ButtonNo"            , ButtonNo);
        _Param[3] = new SqlParameter("@CardPrice"           , CardPrice);
        _Param[4] = new SqlParameter("@MoneyPrice"          , MoneyPrice);
        _Param[5] = new SqlParameter("@CreatedUserId"       , CreatedUserId);
        _Param[6] = new SqlParameter("@Active"              , Active);
        _Param[7] = new SqlParameter("@ProductListItemId"   , ProductListItemId);

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }

    /// <summary>
    /// Soft-deletes one list item: Deleted becomes 1, ModifiedDate is stamped by the server, and
    /// CreatedUserId is replaced with the caller's user.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public void DELETE_VENDING_PRODUCT_LIST_ITEM(string ProductListItemId,string CreatedUserId,string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_PRODUCT_LIST_ITEMS]
                                                       SET [CreatedUserId] = @CreatedUserId
                                                          ,[ModifiedDate] = GetDate()
                                                          ,[Deleted] = 1
                                                     WHERE [ProductListItemId] = @ProductListItemId";

        SqlParameter[] _Param = new SqlParameter[2];
        _Param[0] = new SqlParameter("@CreatedUserId",CreatedUserId);
        _Param[1] = new SqlParameter("@ProductListItemId",ProductListItemId);

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }




    #endregion

    #region AUTOLOADINGTYPE

    /// <summary>
    /// Uses the same filter scheme as GET_VENDING_PRODUCT_LIST: null filters become empty strings
    /// and Active travels as "1" or "0" text.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public DataSet GET_VENDING_AUTOLOADINGTYPE(string LoadingTypeId
                                            , object LoadingTypeCode
                                            , string LoadingTypeName
                                            , object StartModifiedDate
                                            , object EndModifiedDate
                                            , object Active)

    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"EXEC SP_GET_VENDING_AUTOLOADINGTYPE    @LoadingTypeId
                                                                                        ,@LoadingTypeCode
                                                                                        ,@LoadingTypeName
		                                                                                ,@StartModifiedDate
		                                                                                ,@EndModifiedDate
		                                                                                ,@Active";


        SqlParameter[] _Param = new SqlParameter[6];
        _Param[0] = new SqlParameter("@LoadingTypeId"           , LoadingTypeId==null?"":LoadingTypeId);
        // LoadingTypeCode is passed as the object itself rather than as text, so SqlParameter
        // infers the SQL type from its runtime type. For example, an int 5 is sent as an integer,
        // while null becomes an empty string.
        _Param[1] = new SqlParameter("@LoadingTypeCode"         , LoadingTypeCode==null?"":LoadingTypeCode);
        _Param[2] = new SqlParameter("@LoadingTypeName"         , LoadingTypeName == null ? "" : LoadingTypeName);
        _Param[3] = new SqlParameter("@StartModifiedDate "      , StartModifiedDate == null ? "" : StartModifiedDate.ToString());
        _Param[4] = new SqlParameter("@EndModifiedDate "        , EndModifiedDate == null ? "" : EndModifiedDate.ToString());
        _Param[5] = new SqlParameter("@Active"                  , Active == null ? "" : Convert.ToInt16(Active).ToString());

        return oData.ExecuteDataSet(strSql, _Param);

    }

    /// <summary>
    /// Creates an auto loading type with a numeric code, a name and an amount. The key is generated
    /// in the batch and returned as text. Active is an object and is passed through unchanged, so
    /// its SQL type follows the runtime type of the value received.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public string SET_VENDING_AUTOLOADINGTYPE(int LoadingTypeCode
                                           , string LoadingTypeName
                                           , decimal Amount
                                           , string Description
                                           , string CreatedUserId
                                           , object Active
                                           , string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"DECLARE @LoadingTypeId uniqueidentifier
                            SET @LoadingTypeId=newid();
                        INSERT INTO [VENDING_AUTOLOADINGTYPE]
                                   ([LoadingTypeId]
                                   ,[LoadingTypeCode]
                                   ,[LoadingTypeName]
                                   ,[Amount]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@LoadingTypeId
                                   ,@LoadingTypeCode
                                   ,@LoadingTypeName
                                   ,@Amount
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @LoadingTypeId";


        SqlParameter[] _Param = new SqlParameter[6];
        _Param[0] = new SqlParameter("@LoadingTypeCode" , LoadingTypeCode);
        _Param[1] = new SqlParameter("@LoadingTypeName" , LoadingTypeName);
        _Param[2] = new SqlParameter("@Amount"          , Amount);
        _Param[3] = new SqlParameter("@Description"     , Description);
        _Param[4] = new SqlParameter("@CreatedUserId"   , CreatedUserId);
        _Param[5] = new SqlParameter("@Active"          , Active);

        return oData.ExecuteScalar(strSql, _Param, TransactionId).ToString();

    }

    /// <summary>
    /// Replaces code, name, amount, description, user and active flag of the loading type
    /// identified by LoadingTypeId, and stamps ModifiedDate with getdate().
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public void UPDATE_VENDING_AUTOLOADINGTYPE(string LoadingTypeId
                                            , int LoadingTypeCode
                                            , string LoadingTypeName
                                            , decimal Amount
                                            , string Description
                                            , string CreatedUserId
                                            , object Active
                                            , string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_AUTOLOADINGTYPE]
                                               SET [LoadingTypeCode] = @LoadingTypeCode
                                                  ,[LoadingTypeName] =@LoadingTypeName
                                                  ,[Amount] = @Amount
                                                  ,[Description] = @Description
                                                  ,[CreatedUserId] = @CreatedUserId
                                                  ,[ModifiedDate] = getdate()
                                                  ,[Active] = @Active
                                             WHERE [LoadingTypeId] = @LoadingTypeId";
       
       

        SqlParameter[] _Param = new SqlParameter[7];
        _Param[0] = new SqlParameter("@LoadingTypeCode" , LoadingTypeCode);
        _Param[1] = new SqlParameter("@LoadingTypeName" , LoadingTypeName);
        _Param[2] = new SqlParameter("@Amount"          , Amount);
        _Param[3] = new SqlParameter("@Description"     , Description);
        _Param[4] = new SqlParameter("@CreatedUserId"   , CreatedUserId);
        _Param[5] = new SqlParameter("@Active"          , Active);
        _Param[6] = new SqlParameter("@LoadingTypeId"   , LoadingTypeId);

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }

    /// <summary>
    /// Soft delete that mirrors the list and item deletes: the row remains with Deleted set to 1,
    /// and CreatedUserId is overwritten with the caller.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public void DELETE_VENDING_AUTOLOADINGTYPE(string LoadingTypeId,string CreatedUserId,  string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"UPDATE [VENDING_AUTOLOADINGTYPE]
                                               SET [CreatedUserId] = @CreatedUserId
                                                  ,[ModifiedDate] = getdate()
                                                  ,[Deleted] = 1
                                             WHERE [LoadingTypeId] = @LoadingTypeId";


        SqlParameter[] _Param = new SqlParameter[2];
        _Param[0] = new SqlParameter("@CreatedUserId",CreatedUserId);
        _Param[1] = new SqlParameter("@LoadingTypeId",LoadingTypeId);

        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }

    #endregion

    #region
    /// <summary>
    /// Records one sale in CUSTOMER_ORDERS inside the caller's transaction and returns the new
    /// order id as text. The figures are stored exactly as sent, with no recomputation. For
    /// example, FirstRemainder 50, Price 2.5, Quantity 2, Total 5 and LastRemainder 45 are written
    /// as passed.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public string SET_VENDING_ORDER(string CustomerId
                                    ,string ProductId
                                    ,string CardId
                                    ,string PricingMethodId
                                    ,string ReaderId
                                    ,decimal FirstRemainder
                                    ,decimal Price
                                    ,decimal LastRemainder
                                    ,int Quantity
                                    ,decimal Total
                                    ,string CreatedUserId
                                    ,DateTime CreatedDate
                                    ,string TransactionId)
    {
        _securityHeader.CheckUser();
        string strSql = _securityHeader.DataBase + @"DECLARE @OrderId uniqueidentifier
                            SET @OrderId=newid();
                        INSERT INTO [CUSTOMER_ORDERS]
                                   ([OrderId]
                                   ,[CustomerId]
                                   ,[ProductId]
                                   ,[CardId]
                                   ,[PricingMethodId]
                                   ,[ReaderId]
                                   ,[FirstRemainder]
                                   ,[Price]
                                   ,[LastRemainder]
                                   ,[Quantity]
                                   ,[Total]
                                   ,[CreatedUserId]
                                   ,[CreatedDate])
                             VALUES
                                   (@OrderId
                                   ,@CustomerId
                                   ,@ProductId
                                   ,@CardId
                                   ,@PricingMethodId
                                   ,@ReaderId
                                   ,@FirstRemainder
                                   ,@Price
                                   ,@LastRemainder
                                   ,@Quantity
                                   ,@Total
                                   ,@CreatedUserId
                                   ,@CreatedDate);Select @OrderId";


        // Twelve parameters cover thirteen columns; @OrderId is generated in the batch and
        // returned by the trailing SELECT.
        SqlParameter[] _Param = new SqlParameter[12];
        _Param[0] = new SqlParameter("@CustomerId"      , CustomerId);
        _Param[1] = new SqlParameter("@ProductId"       , ProductId);
        _Param[2] = new SqlParameter("@CardId"          , CardId);
        _Param[3] = new SqlParameter("@PricingMethodId" , PricingMethodId);
        _Param[4] = new SqlParameter("@ReaderId"        , ReaderId);
        _Param[5] = new SqlParameter("@FirstRemainder"  , FirstRemainder);
        _Param[6] = new SqlParameter("@Price"           , Price);
        _Param[7] = new SqlParameter("@LastRemainder"   , LastRemainder);
        _Param[8] = new SqlParameter("@Quantity"        , Quantity);
        _Param[9] = new SqlParameter("@Total"           , Total);
        _Param[10] = new SqlParameter("@CreatedUserId"  , CreatedUserId);
        // CreatedDate is stored as the client sent it, so the order time follows the caller's
        // clock and time zone, unlike the getdate() stamps used by the update and delete methods.
        _Param[11] = new SqlParameter("@CreatedDate"    , CreatedDate);


        return oData.ExecuteScalar(strSql, _Param, TransactionId).ToString();
    }


    /// <summary>
    /// Writes a vending log entry through SP_SET_VENDING_LOG inside the caller's transaction and
    /// returns nothing. Here ReaderId is an int, while SET_VENDING_ORDER takes ReaderId as a
    /// string.
    /// </summary>
    [WebMethod]
    [SoapHeader("_securityHeader")]
    public void SET_VENDING_TRANSACTION(int LogType
                                    ,int CardType
                                    ,int ReaderId
                                    ,int ProductNo
                                    ,string CardNumber
                                    ,DateTime CreatedDate
                                    ,decimal FirstRemainder
                                    ,decimal Amount
                                    ,decimal LastRemainder
                                    ,string CreatedUserId
                                    ,string TransactionId)
    {
        _securityHeader.CheckUser();
        // The EXEC lists its arguments by position, so their order must match the procedure's
        // parameter order, even though the SqlParameter objects are matched to the placeholders by
        // name.
        string strSql = _securityHeader.DataBase + @" EXEC SP_SET_VENDING_LOG   @LogType,
	                                                                         @CardType,
	                                                                         @ReaderId,
	                                                                         @ProductNo,
	                                                                         @CardNumber,
	                                                                         @CreatedDate,
	                                                                         @FirstRemainder,
	                                                                         @Amount,
	                                                                         @LastRemainder,
		                                                                     @CreatedUserId";
        // One parameter for each of the ten placeholders in the EXEC text. A placeholder without a
        // parameter would make the batch fail.
        SqlParameter[] _Param = new SqlParameter[10];
        _Param[0] = new SqlParameter("@LogType"      , LogType);
        _Param[1] = new SqlParameter("@CardType"       , CardType);
        _Param[2] = new SqlParameter("@ReaderId"          , ReaderId);
        _Param[3] = new SqlParameter("@ProductNo" , ProductNo);
        _Param[4] = new SqlParameter("@CardNumber"        , CardNumber);
        _Param[5] = new SqlParameter("@CreatedDate"  , CreatedDate);
        _Param[6] = new SqlParameter("@FirstRemainder"           , FirstRemainder);
        _Param[7] = new SqlParameter("@Amount"   , Amount);
        _Param[8] = new SqlParameter("@LastRemainder"      , LastRemainder);
        _Param[9] = new SqlParameter("@CreatedUserId"  , CreatedUserId);
        oData.ExecuteQuery(strSql, _Param, TransactionId);

    }
    #endregion
}
}
