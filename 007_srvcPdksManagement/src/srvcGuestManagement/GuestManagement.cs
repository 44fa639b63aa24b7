/*
 * Exposes guest records over SOAP. It reads and writes customer master rows in CUSTOMER_LIST and
 * per-visit rows in GUEST_DETAIL, and calls the visitor-list stored procedures. Each
 * header-protected web method first calls CheckUser on the SOAP security header, then puts the
 * header's DataBase text in front of its SQL. It runs the statement through the shared oData
 * helper, with argument values bound as SqlParameter objects. Writes can join a caller-held
 * transaction: BeginTransaction returns an id, the SET_, UPDATE_ and DELETE_ methods take it as
 * TransactionId (null runs alone), and CommitTransaction or RoolBackTranscation ends it. ToDbValue
 * turns null arguments into DBNull.Value before they are bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using CymeRex.Plugins.DatabaseManagement;
using System.Xml.Serialization;


namespace srvcGuestManagement
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]

    public class GuestManagement : System.Web.Services.WebService
    {
        /// <summary>
        /// Filled from the incoming SOAP header on methods marked SoapHeader("_securityHeader").
        /// The attribute names this field as text, so renaming the field means changing every
        /// attribute. Every such method calls CheckUser on it before touching the database.
        /// </summary>
        public SecurityHeader _securityHeader;
        private string _Url;
        SqlHelper oData = new SqlHelper(Setting.SQLConnectionString);
        /// <summary>
        /// Property view of the same field; the SoapHeader attributes bind to the field itself, not
        /// to this property.
        /// </summary>
        public SecurityHeader SecurityHeaderValue
        {
            get { return _securityHeader; }
            set { _securityHeader = value; }
        }
        public string Url { get { return _Url; } set { _Url = value; } }
        /// <summary>
        /// Starts a transaction in oData and returns its id as a string. The caller passes that id
        /// as TransactionId to the write methods and finally to CommitTransaction or
        /// RoolBackTranscation. These three methods carry no SoapHeader and do not call CheckUser.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            // The method name is the SOAP operation name clients call, so renaming it changes the
            // service contract.
            oData.RollbackTransaction(TransactionId);
        }
        /// <summary>
        /// Misafir Listeleri Arama
        /// </summary>
        /// <param name="Deleted"></param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GUEST_LIST_HISTORY(object Deleted)
        {

            _securityHeader.CheckUser();
            // NameLastName joins first and last name with one space; under SQL Server's default
            // concatenation settings, a NULL in either part makes the whole value NULL.
            string str = _securityHeader.DataBase + @"
 Select CustomerId,CustomerName+' '+CustomerLastName as NameLastName From CUSTOMER_LIST ";
            // @Deleted is always bound, as DBNull.Value when Deleted is null, even though the SQL
            // text only refers to it when the filter is added below.
            SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@Deleted", ToDbValue(Deleted)) };
            if (Deleted != null) str += " Where Deleted=@Deleted";
            // The joining keyword depends on the step above. With Deleted=1 the tail reads " Where
            // Deleted=@Deleted and  CustomerId in (...)"; with null it reads " where  CustomerId
            // in (...)". Either way, only customers with at least one GUEST_DETAIL row are listed,
            // sorted by first and then last name.
            str += (Deleted != null ? " and" : " where") + "  CustomerId in (select CustomerId from GUEST_DETAIL)Order By CustomerName,CustomerLastName;";
            str += " ";
            return oData.ExecuteDataSet(str, prm);
        }
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GUEST_LIST(object StateId, string NameLastName, object CommingTimeStart, object CommingTimeEnd)
        {
            _securityHeader.CheckUser();
            // Arguments are passed by position, so their order must match the procedure's
            // parameter list. ToDbValue maps each null filter to NULL, while an empty NameLastName
            // stays an empty string.
            string str = _securityHeader.DataBase + @" EXEC [SP_GET_VISITOR_LIST] @StateId,
		                                                                            @NameLastName,
		                                                                            @CommingTimeStart,
		                                                                            @CommingTimeEnd";
            SqlParameter[] prm = new SqlParameter[]
		        {
			        new SqlParameter("@StateId", ToDbValue(StateId)),
			        new SqlParameter("@NameLastName", ToDbValue(NameLastName)),
			        new SqlParameter("@CommingTimeStart", ToDbValue(CommingTimeStart)),
			        new SqlParameter("@CommingTimeEnd", ToDbValue(CommingTimeEnd))
		        };
            return oData.ExecuteDataSet(str, prm);
        }
        /// <summary>
        /// Misafir Listesinde Yeni Misafir Ekleme 
        /// İlk Önce Misafir Master Table Insert Eder
        /// </summary>
        /// <param name="WorkingYearId"></param>
        /// <param name="CustomerName"></param>
        /// <param name="CustomerLastName"></param>
        /// <param name="CustomerCode"></param>
        /// <param name="EndPermissionDate"></param>
        /// <param name="SexId"></param>
        /// <param name="Picture"></param>
        /// <param name="Description"></param>
        /// <param name="CreatedUserId"></param>
        /// <param name="Active"></param>
        /// <param name="Deleted"></param>
        /// <param name="TransactionId"></param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_GUEST_LIST(string WorkingYearId, string CustomerName, string CustomerLastName, string CustomerCode, DateTime EndPermissionDate, int SexId, object Picture, string Description, string CreatedUserId, bool Active, bool Deleted, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The new key comes from newid() on the server, not from the caller. The trailing
            // SELECT returns it, so ExecuteScalar yields the GUID, and ToString gives the string
            // form that GET_GUEST_DETAIL and SET_GUEST_DETAIL take as CustomerId. CustomerTypeId
            // is always written as 5, the same value SELECT_VISITOR_LIST filters on.
            string str = _securityHeader.DataBase + @"DECLARE @CustomerId uniqueidentifier
                            SET @CustomerId=newid();
                        INSERT INTO  [CUSTOMER_LIST]
                                   ([WorkingYearId]
                                   ,[CustomerId]
                                   ,[CustomerTypeId]
                                   ,[CustomerName]
                                   ,[CustomerLastName]
                                   ,[CustomerCode]
                                   ,[EndPermissionDate]
                                   ,[SexId]
                                   ,[Picture]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active]
                                   ,[Deleted])
                             VALUES
                                   (@WorkingYearId
                                   ,@CustomerId
                                   ,5
                                   ,@CustomerName
                                   ,@CustomerLastName
                                   ,@CustomerCode
                                   ,@EndPermissionDate
                                   ,@SexId
                                   ,@Picture
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active
                                   ,@Deleted
                                    );SELECT @CustomerID";
            // Only Picture goes through ToDbValue, so a null picture is stored as NULL; the other
            // strings are bound exactly as given.
            SqlParameter[] prm = new SqlParameter[]
                        {
                            new SqlParameter("@WorkingYearId",WorkingYearId),
                            new SqlParameter("@CustomerName",CustomerName),
                            new SqlParameter("@CustomerLastName",CustomerLastName),
                            new SqlParameter("@CustomerCode",CustomerCode),
                            new SqlParameter("@SexId",SexId),
                            new SqlParameter("@Picture",ToDbValue(Picture)),
                            new SqlParameter("@Description",Description),
                            new SqlParameter("@CreatedUserId",CreatedUserId),
                            new SqlParameter("@Active",Active),
                            new SqlParameter("@Deleted",Deleted),
                            new SqlParameter("@EndPermissionDate",EndPermissionDate)
                            
                        };
            // A null TransactionId runs the insert on its own. Any other value must be an id from
            // BeginTransaction, so that the row commits or rolls back together with the rest of
            // that transaction.
            if (TransactionId == null)
                return oData.ExecuteScalar(str, prm).ToString();
            else
                return oData.ExecuteScalar(str, prm, TransactionId).ToString();
        }
        /// <summary>
        /// Misafir Listesinde Eski Kaydı Guncelleme 
        /// Master Table Guncelleme
        /// </summary>
        /// <param name="WorkingYearId"></param>
        /// <param name="CustomerId"></param>
        /// <param name="CustomerName"></param>
        /// <param name="CustomerLastName"></param>
        /// <param name="CustomerCode"></param>
        /// <param name="EndPermissionDate"></param>
        /// <param name="SexId"></param>
        /// <param name="Picture"></param>
        /// <param name="Description"></param>
        /// <param name="CreatedUserId"></param>
        /// <param name="Active"></param>
        /// <param name="Deleted"></param>
        /// <param name="TransactionId"></param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string UPDATE_GUEST_LIST(string WorkingYearId, string CustomerId, string CustomerName, string CustomerLastName, string CustomerCode, DateTime EndPermissionDate, int SexId, object Picture, string Description, string CreatedUserId, bool Active, bool Deleted, string TransactionId)
        {
            _securityHeader.CheckUser();
            // ModifiedDate is read once from the server clock, then both written and returned, so
            // the returned value matches the stored one. The trailing SELECT runs even when no row
            // has this CustomerId, so a date comes back either way. CustomerTypeId is reset to 5
            // and CreatedUserId is overwritten on every update.
            string str = _securityHeader.DataBase + @"DECLARE  @ModifiedDate datetime
                        SET @ModifiedDate=GetDate();
                    UPDATE [CUSTOMER_LIST]
                               SET [WorkingYearId] = @WorkingYearId
                                  ,[CustomerTypeId] = 5
                                  ,[CustomerName] = @CustomerName
                                  ,[CustomerLastName] = @CustomerLastName
                                  ,[CustomerCode] = @CustomerCode
                                  ,[EndPermissionDate] = @EndPermissionDate
                                  ,[SexId] = @SexId
                                  ,[Picture] = @Picture
                                  ,[Description] = @Description
                                  ,[ModifiedDate] = @ModifiedDate
                                  ,[CreatedUserId] =@CreatedUserId
                                  ,[Active] = @Active
                                  ,[Deleted] = @Deleted
                             WHERE CustomerId = @CustomerId;Select @ModifiedDate";
            SqlParameter[] prm = new SqlParameter[]
            {
                            new SqlParameter("@WorkingYearId",WorkingYearId),
                            new SqlParameter("@CustomerId",CustomerId),
                            new SqlParameter("@CustomerName",CustomerName),
                            new SqlParameter("@CustomerLastName",CustomerLastName),
                            new SqlParameter("@CustomerCode",CustomerCode),
                            new SqlParameter("@SexId",SexId),
                            new SqlParameter("@Picture",ToDbValue(Picture)),
                            new SqlParameter("@Description",Description),
                            new SqlParameter("@CreatedUserId",CreatedUserId),
                            new SqlParameter("@Active",Active),
                            new SqlParameter("@Deleted",Deleted),
                            new SqlParameter("@EndPermissionDate",EndPermissionDate)
                            
            };
            // Same transaction rule as SET_GUEST_LIST. The scalar here is ModifiedDate, and
            // ToString formats it with the current culture of the service process.
            if (TransactionId == null)
                return oData.ExecuteScalar(str, prm).ToString();
            else
                return oData.ExecuteScalar(str, prm, TransactionId).ToString();
        }
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GUEST_DETAIL(string CustomerId) {
            _securityHeader.CheckUser();
            // Returns all columns, and only visits not soft-deleted by DELETE_GUEST_DETAIL
            // (Deleted=0).
            string str = _securityHeader.DataBase + "SELECT * FROM [GUEST_DETAIL] Where CustomerId=@CustomerId And Deleted=0";
            // A null or empty CustomerId is replaced by a fixed GUID literal, so the parameter
            // always holds a GUID-shaped string. The non-short-circuit | evaluates both
            // comparisons; this is harmless because string == accepts null (for null, the first
            // test is true and the literal is used).
            SqlParameter[] Prm = new SqlParameter[] { new SqlParameter("@CustomerId", CustomerId == null | CustomerId == ""? "00000000-0000-0000-0000-000000000000": CustomerId)};
            return oData.ExecuteDataSet(str, Prm);
        }



        /// <summary>
        ///  MİSAFİRE AİT YENİ KAYIT OLUŞTURMA 
        ///  İki kez aynı misafir eklenebilir
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <param name="ForWho"></param>
        /// <param name="IdentityNumber"></param>
        /// <param name="CardId"></param>
        /// <param name="ShiftTableId"></param>
        /// <param name="EatTableId"></param>
        /// <param name="CompanyName"></param>
        /// <param name="PlakaNo"></param>
        /// <param name="TypeId"></param>
        /// <param name="TransactionId"></param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_GUEST_DETAIL(string CustomerId, string ForWho, string IdentityNumber, string CardId, string ShiftTableId, string EatTableId, string CompanyName, string PlakaNo, int TypeId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Each call inserts a new visit row with its own newid() key and a CommingTime taken
            // from the server clock. The final SELECT returns both as a one-row result with
            // columns GuestDetailId and CommingTime, which is why this method returns a DataSet
            // rather than a scalar.
            string str = _securityHeader.DataBase + @"DECLARE @GuestDetailId uniqueidentifier
                             DECLARE @CommingTime datetime
                            SET @GuestDetailId=newid()
                            SET @CommingTime=GetDate();
                        INSERT INTO [GUEST_DETAIL]
                               ([GuestDetailId]
                               ,[CustomerId]
                               ,[ForWho]
                               ,[CommingTime]
                               ,[CompanyName]
                               ,[CardId]
                               ,[ShiftTableId]
                               ,[EatTableId]
                               ,[PlakaNo]
                               ,[TypeId]
                               ,[IdentityNumber])
                         VALUES
                               (
                                @GuestDetailId
                               ,@CustomerId
                               ,@ForWho
                               ,@CommingTime
                               ,@CompanyName
                               ,@CardId
                               ,@ShiftTableId
                               ,@EatTableId
                               ,@PlakaNo
                               ,@TypeId
                               ,@IdentityNumber);SELECT @GuestDetailId as GuestDetailId ,@CommingTime as CommingTime";
            // ShiftTableId and EatTableId become NULL when they are null or empty, so an empty
            // choice from a client stores NULL. The remaining strings, including CustomerId, are
            // bound unchanged.
            SqlParameter[] prm = new SqlParameter[] 
                        { new SqlParameter("@CustomerId", CustomerId), 
                            new SqlParameter("@IdentityNumber", IdentityNumber), 
                            new SqlParameter("@ForWho", ForWho),
                            new SqlParameter("@CardId",CardId),new SqlParameter("@CompanyName", CompanyName), 
                            (ShiftTableId == null || ShiftTableId == "" ? new SqlParameter("@ShiftTableId", DBNull.Value) : new SqlParameter("@ShiftTableId", ShiftTableId) ), 
                            (EatTableId == null || EatTableId == "" ? new SqlParameter("@EatTableId", DBNull.Value) : new SqlParameter("@EatTableId", EatTableId) ),
                            new SqlParameter("@PlakaNo", PlakaNo),
                            new SqlParameter("@TypeId", TypeId)
                            };
            // With a TransactionId the insert joins that transaction; without one it runs on its
            // own, as in the master-row methods.
            return TransactionId == null ? oData.ExecuteDataSet(str, prm) : oData.ExecuteDataSet(str, prm, TransactionId);
        }


        /// <summary>
        /// MİSAFİRE AİT ESKİ KAYDIN GUNCELLENME TABLOSU
        /// </summary>
        /// <param name="GuestDetailId"></param>
        /// <param name="ForWho"></param>
        /// <param name="IdentityNumber"></param>
        /// <param name="CardId"></param>
        /// <param name="ShiftTableId"></param>
        /// <param name="EatTableId"></param>
        /// <param name="CompanyName"></param>
        /// <param name="PlakaNo"></param>
        /// <param name="TypeId"></param>
        /// <param name="TransactionId"></param>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_GUEST_DETAIL(string GuestDetailId, string ForWho, string IdentityNumber, string CardId, string ShiftTableId, string EatTableId, string CompanyName, string PlakaNo, int TypeId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Updates one visit, found by GuestDetailId, and always sets Deleted back to 0, so
            // updating a visit closed by DELETE_GUEST_DETAIL reopens it while its GoingTime stays
            // as written. CustomerId and CommingTime are never changed here.
            string str = _securityHeader.DataBase + @"UPDATE [GUEST_DETAIL]
                               SET ForWho=@ForWho
                               ,CompanyName=@CompanyName
                               ,CardId=@CardId
                               ,ShiftTableId=@ShiftTableId
                               ,EatTableId=@EatTableId
                               ,Deleted=0
                               ,PlakaNo=@PlakaNo
                               ,TypeId=@TypeId
                               ,IdentityNumber=@IdentityNumber Where GuestDetailId=@GuestDetailId";
            // Same null-or-empty rule for ShiftTableId and EatTableId as in SET_GUEST_DETAIL.
            SqlParameter[] prm = new SqlParameter[] {    new SqlParameter("@GuestDetailId", GuestDetailId),
                                                             new SqlParameter("@IdentityNumber", IdentityNumber),
                                                             new SqlParameter("@ForWho", ForWho),
                                                             new SqlParameter("@CardId",CardId),
                                                             new SqlParameter("@CompanyName", CompanyName),
                                                             (ShiftTableId == null || ShiftTableId == "" ? new SqlParameter("@ShiftTableId", DBNull.Value) : new SqlParameter("@ShiftTableId", ShiftTableId) ), 
                                                             (EatTableId == null || EatTableId == "" ? new SqlParameter("@EatTableId", DBNull.Value) : new SqlParameter("@EatTableId", EatTableId) ),
                                                             new SqlParameter("@PlakaNo", PlakaNo),
                                                             new SqlParameter("@TypeId", TypeId)};
            // ExecuteQuery is used because nothing is selected back. If no row has this
            // GuestDetailId, the UPDATE affects no rows, and nothing here checks the count.
            if (TransactionId == null)
                oData.ExecuteQuery(str, prm);
            else
                oData.ExecuteQuery(str, prm, TransactionId);
        }

        /// <summary>
        /// Closes every open visit of a customer at once: GoingTime gets the server time and
        /// Deleted becomes 1. Rows already marked Deleted=1 are skipped, so they keep their first
        /// GoingTime. The method carries neither WebMethod nor SoapHeader, so it is not a SOAP
        /// operation and can only be called from code in this process.
        /// </summary>
        public void DELETE_GUEST_DETAIL(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string str = _securityHeader.DataBase + @"UPDATE [GUEST_DETAIL]
                       SET [GoingTime] = GetDate(),Deleted=1
                     WHERE [CustomerId] = @CustomerId and Deleted=0";
            SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@CustomerId", CustomerId) };
            if (TransactionId == null) oData.ExecuteQuery(str, prm);
            else oData.ExecuteQuery(str, prm, TransactionId);
        }
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet SELECT_GET_VISITOR_LOAD(object CustomerId, object CustomerCardId, bool IsNew)
        {
            _securityHeader.CheckUser();
            // @IsNew is always a concrete bool, while the two ids may be null and then reach the
            // procedure as NULL. Arguments are positional and must follow the procedure's
            // parameter order.
            string str = _securityHeader.DataBase + @"EXEC [SP_GET_VISITOR_LOAD] @CustomerId,@CustomerCardId,@IsNew ";
            SqlParameter[] prm = new SqlParameter[] 
		        {
			        new SqlParameter("@CustomerId", ToDbValue(CustomerId)),
			        new SqlParameter("@CustomerCardId", ToDbValue(CustomerCardId)),
			        new SqlParameter("@IsNew", IsNew)
		        };
            return oData.ExecuteDataSet(str, prm);
        }
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet SELECT_VISITOR_LIST(object StateId)
        {
            _securityHeader.CheckUser();
            // The batch returns two result sets, in order: first the ids of type-5 customers
            // marked Deleted=1, then whatever SP_GET_VISITOR_LIST yields for @StateId. Only the
            // first positional argument is passed here, whereas GET_GUEST_LIST passes all four.
            string str = _securityHeader.DataBase + @"
    SELECT CustomerId From CUSTOMER_LIST where CustomerTypeId=5 and Deleted=1;
    EXEC [SP_GET_VISITOR_LIST] @StateId";
            SqlParameter[] prm = new SqlParameter[]
		        {
			        new SqlParameter("@StateId", 
                        ToDbValue(StateId))
		        };
            return oData.ExecuteDataSet(str, prm);
        }
        /// <summary>
        /// Maps null to DBNull.Value so the bound parameter carries SQL NULL. Any other value,
        /// including an empty string, is returned unchanged, which is why ShiftTableId and
        /// EatTableId get their own null-or-empty checks.
        /// </summary>
        public object ToDbValue(object str) {
            return (str == null ? DBNull.Value : str);
         }
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet SELECT_GET_VISITOR_LIST_INITIALIZE()
        {
            _securityHeader.CheckUser();
            // The procedure takes no arguments here, so the ExecuteDataSet overload without
            // parameters is used.
            string str = _securityHeader.DataBase + @"EXEC [SP_GET_VISITOR_LIST_INITIALIZE]";
            return oData.ExecuteDataSet(str);
        }
    }
}
