/*
 * Exposes product, product group, group item, price list and price list item data as SOAP
 * operations. Each operation turns its arguments into SqlParameters and a SQL text, then runs them
 * through the one SqlHelper held by the service instance. Every data operation first calls
 * CheckUser on the SOAP security header, then puts that header's DataBase string in front of the
 * statement, so the header must arrive filled before any of them run. Reads return a DataSet from
 * a stored procedure, inserts return the new row's server-generated uniqueidentifier as text, and
 * updates and deletes return nothing. Writes can carry the id string that BeginTransaction
 * returns, and that same id is later handed to CommitTransaction or RoolBackTranscation.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;

namespace srvcProductManagement
{
    /// <summary>
    /// WebService and WebServiceBinding mark the class for ASMX, and each public method tagged
    /// WebMethod becomes a SOAP operation under the declared namespace.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ProductManagement : System.Web.Services.WebService
    {
        /// <summary>
        /// The SoapHeader("_securityHeader") attribute on the data methods names this field, so
        /// ASMX deserializes the incoming header into it before the method body runs. It has to
        /// stay public for that binding to reach it.
        /// </summary>
        public SecurityHeader _securityHeader;
        private string _Url;

        /// <summary>
        /// Reads and writes the same object that the SOAP header binding fills, so assigning it
        /// replaces the header whose CheckUser and DataBase the data methods use.
        /// </summary>
        public SecurityHeader SecurityHeaderValue
        {
            get { return _securityHeader; }
            set { _securityHeader = value; }
        }

        public string Url
        {
            set { _Url = value; }
            get { return _Url; }
        }

        /// <summary>
        /// Built when each service instance is created, from the connection string held in the
        /// database management Setting class. Every operation below, including the three
        /// transaction calls, sends its work through this one object.
        /// </summary>
        SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

        /// <summary>
        /// Returns whatever id string SqlHelper produces for a new transaction. The write
        /// operations and CommitTransaction/RoolBackTranscation accept that same string as
        /// TransactionId.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Hands the id back to SqlHelper to commit. This operation and the other two transaction
        /// operations carry no SoapHeader attribute and make no CheckUser call.
        /// </summary>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }

        /// <summary>
        /// Clients see the operation name RoolBackTranscation as spelled here, while the call
        /// underneath is SqlHelper.RollbackTransaction with the same id.
        /// </summary>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }


        /// <summary>
        /// ASMX needs a public parameterless constructor. The oData field initializer has already
        /// run by the time this body starts, so there is nothing left to set up.
        /// </summary>
        public ProductManagement()
        {
        }

       
        //
        //ÜRÜNLERİN GETİRİLMESİ
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS(string ProductId,string ProductCode,string ProductName,
                                    string UnitId,
                                    object StartModifiedDate,object EndModifiedDate,
                                    object Active
                                    )
        {
            // CheckUser runs before any SQL is built. The statement is the header's DataBase
            // string followed directly by an EXEC of SP_GET_PRODUCTS with seven named arguments,
            // so whatever DataBase holds is placed in front of EXEC as plain text.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS  @ProductId
                                            ,@ProductCode
                                            ,@ProductName
                                            ,@UnitId
                                            ,@StartModifiedDate
                                            ,@EndModifiedDate
                                            ,@Active";
            // A null filter is sent as an empty string, so the procedure always gets all seven
            // arguments. Dates go through object.ToString, which formats a DateTime in the
            // server's current culture. Active goes through Convert.ToInt16 and back to text: true
            // gives "1", false gives "0", "1" gives "1", and text such as "yes" throws
            // FormatException before any query runs. Parameters bind by name, so their order here
            // need not follow the EXEC list.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductCode", ProductCode == null ? "" : ProductCode),
                                                           new SqlParameter("@ProductName", ProductName == null ? "" : ProductName),
                                                           new SqlParameter("@UnitId", UnitId == null ? "" : UnitId),
                                                           new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString()),
                                                           new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString()),
                                                           new SqlParameter("@ProductId", ProductId == null ? "" : ProductId) ,
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            // This read takes no TransactionId and calls the ExecuteDataSet overload without one.
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }

        //
        //ÜRÜN KAYIT
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        
        public string SET_PRODUCT(int ProductCode,string ProductName,
                                string UnitId,string Description,decimal Price,
                                string CreatedUserId,bool Active,
                                string TransactionId)
        {
            // The batch declares a local uniqueidentifier and fills it with newid() on the server.
            // It then inserts the row under that key and ends with a SELECT of the key, so the new
            // ProductId comes back as the single scalar result.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"DECLARE @ProductId uniqueidentifier
                            SET @ProductId=newid();
                            INSERT INTO [PRODUCTS]
                                       ([ProductId]
                                       ,[ProductCode]
                                       ,[ProductName]
                                       ,[UnitId]
                                       ,[Price]
                                       ,[CreatedUserId]
                                       ,[Active])
                                 VALUES
                                       (@ProductId
                                       ,@ProductCode
                                       ,@ProductName
                                       ,@UnitId
                                       ,@Price
                                       ,@CreatedUserId
                                       ,@Active);Select @ProductId";
            // ProductCode is an int variable, not the literal 0, so even a value of 0 resolves to
            // the (string, object) constructor rather than the SqlDbType one. SqlParameter infers
            // int, decimal and bit from ProductCode, Price and Active.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductCode", ProductCode)
                                                        , new SqlParameter("@ProductName", ProductName)
                                                        , new SqlParameter("@UnitId", UnitId)
                                                        , new SqlParameter("@Price", Price)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@Description", Description) };

            // With no TransactionId the insert runs on its own. Otherwise it goes through the
            // overload that takes the id. Either way the scalar is the GUID from the closing
            // SELECT, and ToString gives its text form for the SOAP reply and for later calls to
            // UPDATE_PRODUCT or DELETE_PRODUCT.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlCommand, cmdParms).ToString();
            return oData.ExecuteScalar(sqlCommand, cmdParms, TransactionId).ToString();
        }

        //
        //ÜRÜN GÜNCELLE
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_PRODUCT(string ProductId,int ProductCode, string ProductName,
                                string UnitId, string Description, decimal Price,
                                string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Overwrites every editable column of the row that matches ProductId. ModifiedDate
            // comes from the database server's getDate() rather than a client clock, and
            // CreatedUserId is replaced by the caller's value. If no row matches, the UPDATE
            // affects zero rows and the discarded result means the caller is not told.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS]
                       SET [ProductCode] = @ProductCode
                          ,[ProductName] = @ProductName
                          ,[UnitId] = @UnitId
                          ,[Price] = @Price
                          ,[ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [ProductId] = @ProductId";

            // ProductId arrives as text and is bound as a string parameter. SQL Server converts it
            // to uniqueidentifier to compare with the key column, so text that is not a GUID makes
            // the statement fail.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductCode", ProductCode)
                                                        , new SqlParameter("@ProductName", ProductName)
                                                        , new SqlParameter("@UnitId", UnitId)
                                                        , new SqlParameter("@Price", Price)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@ProductId", ProductId)
                                                        , new SqlParameter("@Description", Description) };

            // The null check picks the overload. The return ends the method so the transactional
            // call below never also runs.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }

        //
        //ÜRÜN SİL
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_PRODUCT(string ProductId,string CreatedUserId,
                                string TransactionId)
        {
            // Soft delete: the row stays in PRODUCTS with Deleted set to 1, ModifiedDate refreshed
            // and CreatedUserId overwritten with the caller.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS]
                       SET [ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [ProductId] = @ProductId";

            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@ProductId", ProductId) };

            // This write has no null check and always passes TransactionId, null included, to the
            // overload that takes an id.
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }


        //
        //ÜRÜN BİMLERİNİ GETİRİR
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_UNITS()
        {
            // CheckUser still runs although the operation takes no arguments. The whole
            // PRODUCTS_UNITS table comes back, every column and every row.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"Select * from PRODUCTS_UNITS";
            // Uses the overload without a parameter array, since the statement has no
            // placeholders.
            return oData.ExecuteDataSet(sqlCommand);
        }
        
        //
        //ÜRÜN GRUPLARI GETİR
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_GROUPS(string ProductGroupId, string ProductGroupName,
                                    object StartModifiedDate,object EndModifiedDate,
                                    object Active
                                    )
        {
            // Built the same way as GET_PRODUCTS: header check, DataBase prefix, then an EXEC of
            // SP_GET_PRODUCTS_GROUPS with five named arguments.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS_GROUPS  @ProductGroupId
                                            ,@ProductGroupName
                                            ,@StartModifiedDate
                                            ,@EndModifiedDate
                                            ,@Active";
            // Nulls become empty strings, and Active goes through Convert.ToInt16, so a boxed int
            // 2 is sent as "2" and true as "1". How an empty string filters is left to the
            // procedure.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupId", ProductGroupId == null ? "" : ProductGroupId),
                                                           new SqlParameter("@ProductGroupName", ProductGroupName == null ? "" : ProductGroupName),
                                                           new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString()),
                                                           new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString()),
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }

        //
        //ÜRÜN GRUPLARI KAYıT
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        
        public string SET_PRODUCTS_GROUPS(
                                 string ProductGroupName, string Description,
                                string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // The same generated-key insert as SET_PRODUCT, here into PRODUCTS_GROUPS with name,
            // description, user and flag. The trailing SELECT returns the new ProductGroupId.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"DECLARE @ProductGroupId uniqueidentifier
                            SET @ProductGroupId=newid();
                            INSERT INTO [PRODUCTS_GROUPS]
                                       ([ProductGroupId]
                                       ,[ProductGroupName]
                                       ,[Description]
                                       ,[CreatedUserId]
                                       ,[Active])
                                 VALUES
                                       (@ProductGroupId
                                       ,@ProductGroupName
                                       ,@Description
                                       ,@CreatedUserId
                                       ,@Active);Select @ProductGroupId";
            // Four parameters match the four placeholders in the VALUES list. The caller never
            // supplies the key itself.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupName", ProductGroupName)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@Description", Description) };

            // The returned GUID text is the ProductGroupId that UPDATE_PRODUCTS_GROUPS,
            // DELETE_PRODUCTS_GROUPS and SET_PRODUCTS_GROUPS_ITEMS expect.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlCommand, cmdParms).ToString();
            return oData.ExecuteScalar(sqlCommand, cmdParms, TransactionId).ToString();
        }

        //
        //ÜRÜN GRUPLARI GÜNCELLE
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_PRODUCTS_GROUPS(string ProductGroupId, string ProductGroupName, string Description
            ,string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Rewrites the name, description, flag and CreatedUserId of one group and stamps
            // ModifiedDate from getDate(). The group is matched by ProductGroupId text, which SQL
            // Server converts for the comparison.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS_GROUPS]
                       SET [ProductGroupName] = @ProductGroupName
                          ,[Description]=@Description
                          ,[ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [ProductGroupId] = @ProductGroupId";

            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupName", ProductGroupName)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@ProductGroupId", ProductGroupId)
                                                        , new SqlParameter("@Description", Description)};

            // Null means the update runs alone. Any other value is passed as the transaction id.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }

        //
        //ÜRÜN GRUPLARI SİL
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_PRODUCTS_GROUPS(string ProductGroupId, string CreatedUserId,
                                string TransactionId)
        {
            // Soft delete of a group, matching DELETE_PRODUCT: Deleted becomes 1 with a fresh
            // ModifiedDate. This statement does not touch rows in PRODUCTS_GROUPS_ITEMS that point
            // at the group.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS_GROUPS]
                       SET [ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [ProductGroupId] = @ProductGroupId";

            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@ProductGroupId", ProductGroupId) };

            // This delete picks its overload by checking TransactionId for null, as the update
            // methods do.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }




        //
        //ÜRÜNE GÖRE ÜRÜN GRUPLARI GETİR
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_PRODUCTGROUPS(string ProductId , object Active)
        {
            // Lists the group links for one product through SP_GET_PRODUCTS_PRODUCTGROUPS, taking
            // only a product id and the Active filter.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS_PRODUCTGROUPS  @ProductId
                                            ,@Active";
            // A null or empty ProductId is replaced by the fixed GUID literal rather than an empty
            // string, so the procedure always receives text that converts to uniqueidentifier.
            // Active gets the same Int16-to-text conversion as in the other readers.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductId", ProductId == null || ProductId=="" ? "00000000-0000-0000-0000-000000000000" : ProductId),
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }

        //
        //ÜRÜN GRUPLARINA GÖRE GRUP ÖZELLİKLERİNİ GETİR GETİR
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_GROUPS_ITEMS(string ProductGroupId, object Active)
        {
            // The same shape as GET_PRODUCTS_PRODUCTGROUPS, keyed by group.
            // SP_GET_PRODUCTS_GROUPS_ITEMS receives a group id and the Active filter.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS_GROUPS_ITEMS @ProductGroupId
                                            ,@Active";
            // A null or empty ProductGroupId becomes the same fixed GUID literal used by the
            // product-side reader.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupId", ProductGroupId == null || ProductGroupId=="" ? "00000000-0000-0000-0000-000000000000" : ProductGroupId),
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }


        //
        //ÜRÜN GRUP ÖZELLİĞİ KAYIT
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_PRODUCTS_GROUPS_ITEMS(
                                 string ProductGroupId,string ProductId,
                                string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Links a product to a group by inserting a PRODUCTS_GROUPS_ITEMS row under a
            // server-generated key. Arg_1 to Arg_3 are written as SQL NULL literals, so no caller
            // value reaches them. Nothing in the statement stops the same product and group pair
            // from being linked twice. The SELECT returns the new ProductGroupItemId.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"DECLARE @ProductGroupItemId uniqueidentifier
                            SET @ProductGroupItemId=newid();
                            INSERT INTO [PRODUCTS_GROUPS_ITEMS]
                                       ([ProductGroupItemId]
                                       ,[ProductGroupId]
                                       ,[ProductId]
                                       ,[Arg_1]
                                       ,[Arg_2]
                                       ,[Arg_3]
                                       ,[CreatedUserId]
                                       ,[Active])
                                 VALUES
                                       (@ProductGroupItemId
                                       ,@ProductGroupId
                                       ,@ProductId
                                       ,null
                                       ,null
                                       ,null
                                       ,@CreatedUserId
                                       ,@Active);Select @ProductGroupItemId";
            // Both ids arrive as text. CreatedUserId and Active fill the remaining two
            // placeholders.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupId", ProductGroupId)
                                                        , new SqlParameter("@ProductId", ProductId)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active) };

            // The returned id is the one DELETE_PRODUCTS_GROUPS_ITEMS takes to remove this link.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlCommand, cmdParms).ToString();
            return oData.ExecuteScalar(sqlCommand, cmdParms, TransactionId).ToString();
        }

        //
        //ÜRÜN GRUP ÖZELLİĞİ SİL
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_PRODUCTS_GROUPS_ITEMS(string ProductGroupItemId,string CreatedUserId,
                                string TransactionId)
        {
            // Unlike the other deletes, this one removes the link row with DELETE instead of
            // setting a Deleted flag. Nothing in this service puts it back.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @" DELETE FROM [PRODUCTS_GROUPS_ITEMS]
                                                 WHERE [ProductGroupItemId] = @ProductGroupItemId";

            // Only the item id is bound, matching the single placeholder in the WHERE clause.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ProductGroupItemId", ProductGroupItemId) };

            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }



        //
        //PRICE LIST GETİR
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_PRICELIST(string PriceListId,string PriceListName,
                                    object StartModifiedDate,object EndModifiedDate,
                                    object Active
                                    )
        {
            // Price list search through SP_GET_PRODUCTS_PRICELIST, built the same way as
            // GET_PRODUCTS_GROUPS with id, name, date range and Active.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS_PRICELIST @PriceListId
                                            ,@PriceListName
                                            ,@StartModifiedDate
                                            ,@EndModifiedDate
                                            ,@Active";
            // Null filters become empty strings. For example, Active = false is sent as "0", and a
            // missing EndModifiedDate as "".
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PriceListId", PriceListId == null ? "" : PriceListId),
                                                           new SqlParameter("@PriceListName", PriceListName == null ? "" : PriceListName),
                                                           new SqlParameter("@StartModifiedDate", StartModifiedDate == null ? "" : StartModifiedDate.ToString()),
                                                           new SqlParameter("@EndModifiedDate", EndModifiedDate == null ? "" : EndModifiedDate.ToString()),
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }

        //
        //PRICE LIST KAYıT
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_PRODUCTS_PRICELIST(string PriceListName, string Description,
                                string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Inserts a price list header row under a newid() key and returns that key as text.
            // Items are then added with SET_PRODUCTS_PRICELIST_ITEM, passing this id as
            // PriceListId.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"DECLARE @PriceListId uniqueidentifier
                            SET @PriceListId=newid();
                            INSERT INTO [PRODUCTS_PRICELIST]
                                       ([PriceListId]
                                       ,[PriceListName]
                                       ,[Description]
                                       ,[CreatedUserId]
                                       ,[Active])
                                 VALUES
                                       (@PriceListId
                                       ,@PricelistName
                                       ,@Description
                                       ,@CreatedUserId
                                       ,@Active);Select @PriceListId";
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PriceListName", PriceListName)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@Description", Description) };

            // When a TransactionId is given, the insert runs through the id-taking overload, so
            // the list and its items can all carry the same id from BeginTransaction.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlCommand, cmdParms).ToString();
            return oData.ExecuteScalar(sqlCommand, cmdParms, TransactionId).ToString();
        }

        //
        //PRICE LIST GÜNCELLE
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_PRODUCTS_PRICELIST(string PriceListId, string PriceListName, string Description
            , string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Rewrites the name, description, flag and user of one price list and stamps
            // ModifiedDate from getDate().
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS_PRICELIST]
                       SET [PriceListName] = @PriceListName
                          ,[Description]=@Description
                          ,[ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [PriceListId] = @PriceListId";

            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PriceListName", PriceListName)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@PriceListId", PriceListId)
                                                        , new SqlParameter("@Description", Description)};

            // Null runs the update alone; otherwise the id goes to the transactional overload.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }

        //
        //PRICE LİST SİL
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_PRODUCTS_PRICELIST(string PriceListId, string CreatedUserId,
                                string TransactionId)
        {
            // Soft delete of a price list. This statement leaves its PRODUCTS_PRICELIST_ITEMS rows
            // as they are.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS_PRICELIST]
                       SET [ModifiedDate] = getDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [PriceListId] = @PriceListId";

            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@PriceListId", PriceListId) };

            // The overload is chosen by whether TransactionId is null.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }






        //
        //LİSTE FİYATLARI
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_PRODUCTS_PRICELIST_ITEMS(string PiceListId, object Active)
        {
            // Reads the items of one price list through SP_GET_PRODUCTS_PRICELIST_ITEMS. The
            // placeholder and the parameter are both spelled @PiceListId and must stay identical
            // for the name binding to work.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"EXEC SP_GET_PRODUCTS_PRICELIST_ITEMS @PiceListId
                                            ,@Active";
            // A null or empty PiceListId falls back to the fixed GUID literal, as in the other
            // single-key readers.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PiceListId", PiceListId == null || PiceListId=="" ? "00000000-0000-0000-0000-000000000000" : PiceListId),
                                                           new SqlParameter("@Active", Active == null ? "" : Convert.ToInt16(Active).ToString())};
            return oData.ExecuteDataSet(sqlCommand, cmdParms);
        }


        //
        //PRICELIST İTEM  KAYIT
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_PRODUCTS_PRICELIST_ITEM(
                                 string PriceListId,string ProductId,
                                 int PricingMethodId,decimal Price,
                                string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Adds one product's price to a price list. The key comes from newid(),
            // PricingMethodId and Price come from the caller, Arg_1 to Arg_3 are NULL, and the
            // final SELECT returns the new key.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"DECLARE @PriceListItemId uniqueidentifier
                            SET @PriceListItemId=newid();
                            INSERT INTO [PRODUCTS_PRICELIST_ITEMS]
                                       ([PriceListItemId]
                                       ,[PriceListId]
                                       ,[ProductId]
                                       ,[PricingMethodId]
                                       ,[Price]
                                       ,[Arg_1]
                                       ,[Arg_2]
                                       ,[Arg_3]
                                       ,[CreatedUserId]
                                       ,[Active])
                                 VALUES
                                       (@PriceListItemId
                                       ,@PriceListId
                                       ,@ProductId
                                       ,@PricingMethodId
                                       ,@Price
                                       ,null
                                       ,null
                                       ,null
                                       ,@CreatedUserId
                                       ,@Active);Select @PriceListItemId";
            // PricingMethodId is an int variable and Price a decimal, so both use the (string,
            // object) constructor, and SqlParameter infers int and decimal from the values.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PriceListId", PriceListId)
                                                        , new SqlParameter("@PricingMethodId", PricingMethodId)
                                                        , new SqlParameter("@Price", Price)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)
                                                        , new SqlParameter("@ProductId", ProductId) };

            // The scalar is the new PriceListItemId, which UPDATE_PRODUCTS_PRICELIST_ITEM takes to
            // change this row.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlCommand, cmdParms).ToString();
            return oData.ExecuteScalar(sqlCommand, cmdParms, TransactionId).ToString();
        }

        //
        //PRICELIST İTEM GÜNCELLE
        //
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_PRODUCTS_PRICELIST_ITEM(string PriceListItemId,int PricingMethodId, decimal Price
            , string CreatedUserId, bool Active,
                                string TransactionId)
        {
            // Changes the pricing method, price, flag and user of one item and stamps
            // ModifiedDate. Arg_1 to Arg_3 are set to their own current values, so they stay as
            // they were. The item's PriceListId and ProductId are not in the SET list and cannot
            // be changed here.
            _securityHeader.CheckUser();
            //---------------------------
            string sqlCommand = _securityHeader.DataBase + @"UPDATE [PRODUCTS_PRICELIST_ITEMS]
                                           SET [PricingMethodId] = @PricingMethodId
                                              ,[Price] = @Price
                                              ,[Arg_1] = Arg_1
                                              ,[Arg_2] = Arg_2
                                              ,[Arg_3] = Arg_3
                                              ,[ModifiedDate] = GetDate()
                                              ,[CreatedUserId] = @CreatedUserId
                                              ,[Active] = @Active
                                         WHERE [PriceListItemId] = @PriceListItemId";
            // Five parameters for the five placeholders. The Arg columns need none, because the
            // statement refers to the columns themselves rather than to parameters.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@PriceListItemId", PriceListItemId)
                                                        , new SqlParameter("@PricingMethodId", PricingMethodId)
                                                        , new SqlParameter("@Price", Price)
                                                        , new SqlParameter("@CreatedUserId", CreatedUserId)
                                                        , new SqlParameter("@Active", Active)};


            // A null id runs the update alone; any other value is passed to the transactional
            // overload.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sqlCommand, cmdParms);
                return;
            }
            oData.ExecuteQuery(sqlCommand, cmdParms, TransactionId);
        }
    }
}
