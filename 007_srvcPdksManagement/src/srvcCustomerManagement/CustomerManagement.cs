/*
 * Exposes customer records and the data around them as SOAP web methods, each building one
 * parameterised T-SQL batch and handing it to a shared SqlHelper. That data covers lookups,
 * companies, groups, departments, identity cards, contact details, tasks, vending loading types,
 * working info and timetables. Nearly every method first calls CheckUser on the SOAP security
 * header, then puts that header's DataBase string in front of its SQL, so the header must be in
 * place before any call. Writes take an optional TransactionId: null runs the statement on its
 * own, while an id from BeginTransaction keeps it open until CommitTransaction or
 * RoolBackTranscation is called with that id. The exposed inserts create their key with newid()
 * inside the batch and return it as text, and most deletes set a Deleted flag instead of removing
 * the row.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

namespace srvcCustomerManagement
{
    /// <summary>
    /// Service class whose [WebMethod] members form the SOAP surface. Members without that
    /// attribute (the insert overloads that take a caller-chosen id, GET_CUSTOMER_COUNT, the
    /// working-info and timetable methods, and isPermision) can only be called by code holding an
    /// instance. Every method reads the same _securityHeader field and sends its SQL through the
    /// same oData helper. No other per-call state is kept, so methods can be called in any order,
    /// apart from the transaction sequence.
    /// </summary>
    public class CustomerManagement
    {
        #region Variables

        /// <summary>
        /// Must stay public under this exact name, because each [SoapHeader("_securityHeader")]
        /// attribute binds the incoming header to a public member by name. Every method below
        /// dereferences it, so it has to be set before use, either by that binding or through
        /// SecurityHeaderValue.
        /// </summary>
        public SecurityHeader _securityHeader;
        private string _Url;

        /// <summary>
        /// Plain wrapper over _securityHeader with no checks. Setting it has the same effect as the
        /// SOAP binding, which in-process callers need before using methods that have no SoapHeader
        /// attribute, such as GET_CUSTOMER_COUNT or the timetable methods.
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

        #endregion

        #region Data

        /// <summary>
        /// Created once per instance, in the field initialiser, from the connection string in
        /// CymeRex.Plugins.DatabaseManagement.Setting. Every query, scalar read, transaction start,
        /// commit and rollback below goes through this one helper, so a TransactionId given to any
        /// method is handed back to the same helper that BeginTransaction asked.
        /// </summary>
        private SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

        /// <summary>
        /// Empty because all set-up happens in field initialisers; _securityHeader stays null until
        /// the SOAP binding or SecurityHeaderValue assigns it.
        /// </summary>
        public CustomerManagement()
        {
        }

        /// <summary>
        /// Opens a transaction in oData and returns its id as a string. Callers then pass that id
        /// as TransactionId to the write methods below, and finally to CommitTransaction or
        /// RoolBackTranscation. Unlike the data methods, it carries no SoapHeader attribute and
        /// does not call CheckUser.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        /// <summary>
        /// Makes permanent the writes that were sent with this TransactionId. Like BeginTransaction
        /// and the rollback, it performs no CheckUser call.
        /// </summary>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId); 
        }

        /// <summary>
        /// Undoes every write sent under TransactionId. The method name, spelling included, is the
        /// SOAP operation name that clients invoke, so renaming it changes the service contract.
        /// </summary>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId); 
        }

        #endregion

        /// <summary>
        /// First of five parameterless lookup readers sharing one pattern: authorise, prefix
        /// DataBase, and return every row of a single table as a DataSet. None of them filters on
        /// Active or Deleted.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        //**Temel Data Metodları
        public DataSet GET_CUSTOMER_SEX()
        {
            // CheckUser runs before any SQL is built, so if it throws, nothing reaches the
            // database. Every authorised method below keeps this order.
            _securityHeader.CheckUser();

            // DataBase is concatenated straight onto the statement with no separator in between,
            // so its text becomes the start of the batch. The statement's first keyword follows
            // its last character directly.
            string SQLString = _securityHeader.DataBase + "Select * from CUSTOMER_SEXS";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Same unfiltered lookup pattern as GET_CUSTOMER_SEX, over
        /// CUSTOMER_IDENTITYCARD_RELIGIONS.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_IDENTITYCARD_RELIGIONS()
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "Select * from CUSTOMER_IDENTITYCARD_RELIGIONS";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Same unfiltered lookup pattern, over CUSTOMER_IDENTITYCARD_WHYGIVES.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_IDENTITYCARD_WHYGIVES()
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "select * from CUSTOMER_IDENTITYCARD_WHYGIVES";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Same unfiltered lookup pattern, over CUSTOMER_IDENTITYCARD_MARITALSTATUS.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_IDENTITYCARD_MARITALSTATUS()
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "select * from CUSTOMER_IDENTITYCARD_MARITALSTATUS";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Same unfiltered lookup pattern, over CUSTOMER_IDENTITYCARD_BLOODGROUPS.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_IDENTITYCARD_BLOODGROUPS()
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "select * from CUSTOMER_IDENTITYCARD_BLOODGROUPS";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Country list sorted by CountryName in SQL, so callers receive it in display order
        /// without sorting it again.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GENERAL_COUNTRY()
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "Select * from GENERAL_COUNTRY Order By CountryName";

            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Counties of one country, sorted by CountyName. CountryId travels as a named parameter
        /// rather than being spliced into the text. ADO.NET treats a parameter whose Value is null
        /// as not supplied, so a null CountryId makes the command fail rather than return every
        /// county.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_GENERAL_COUNTY(string CountryId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "Select * from GENERAL_COUNTY Where CountryId=@CountryId Order By CountyName";

            SqlParameter[] parameters = new SqlParameter[1];

            parameters[0] = new SqlParameter("@CountryId", CountryId);

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Returns the Picture column of the matching customer as the raw object from
        /// oData.ExecuteScalar, with no conversion. Callers must handle both image data and
        /// database NULL, because the insert and update methods store NULL when no picture is
        /// given.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public object GET_CUSTOMER_PICTURE(string CustomerId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + "SELECT Picture From CUSTOMER_LIST Where CustomerId=@CustomerId";

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@CustomerId", CustomerId); 

            return oData.ExecuteScalar(SQLString,parameters);
        }

        /// <summary>
        /// Customer search delegated to SP_GET_CUSTOMER_PUBLIC_LIST. The procedure gets its
        /// arguments by position in the EXEC text, while the SqlParameter array is matched to the
        /// placeholders by name. The array order is therefore free, but the EXEC order must follow
        /// the procedure's own parameter list. Every filter is sent as a string, and the procedure
        /// decides what an empty string means.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_LIST(string WorkingYearId ,string NameLastName,string CustomerCode,Object CustomerTypeId, string CustomerId,string CustomerGroupId,string CustomerDepartmentId,Object StartModifiedDate,Object EndModifiedDate,Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_LIST
                                                       @WorkingYearId
                                                      ,@CustomerId
                                                      ,@CustomerTypeId
                                                      ,@NameLastName
                                                      ,@CustomerGroupId
                                                      ,@CustomerDepartmentId
                                                      ,'null'
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            // Nine named parameters, one for each @-placeholder in the EXEC text; the quoted
            // 'null' in the eighth position is literal SQL and needs none.
            SqlParameter[] parameters = new SqlParameter[9]; 
            // Null filters become "" rather than DBNull, so each placeholder always has a value
            // and the command never fails for a missing parameter.
            parameters[0] = new SqlParameter("@WorkingYearId", (WorkingYearId == null ? "": WorkingYearId ));
            parameters[1] = new SqlParameter("@NameLastName", (NameLastName == null ? "" : NameLastName ));
            parameters[2] = new SqlParameter("@CustomerId", (CustomerId == null ? "" : CustomerId));
            parameters[3] = new SqlParameter("@CustomerGroupId", (CustomerGroupId == null ? "" : CustomerGroupId));
            parameters[4] = new SqlParameter("@CustomerDepartmentId", (CustomerDepartmentId == null ? "": CustomerDepartmentId));
            // Dates arrive as object and are turned into text with ToString, so their format
            // follows the current culture of the server thread. Day.month.year under one culture
            // and month/day/year under another can both reach the procedure, which has to parse
            // whichever form arrives.
            parameters[5] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "": StartModifiedDate.ToString ()));
            parameters[6] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            // Active and CustomerTypeId go through Convert.ToInt16 before ToString. For example,
            // true becomes "1", false becomes "0" and the integer 4 stays "4". A value Convert
            // cannot read, such as the text "yes", throws FormatException before any SQL runs.
            parameters[7] = new SqlParameter("@Active", (Active == null ? "" : System.Convert .ToInt16 ( Active ).ToString ()));
            parameters[8] = new SqlParameter("@CustomerTypeId", (CustomerTypeId == null ? "" : System.Convert.ToInt16(CustomerTypeId).ToString()));

            return oData.ExecuteDataSet(SQLString, parameters);
        }
        /// <summary>
        /// Counts CUSTOMER_LIST rows that are not flagged Deleted and whose CustomerTypeId equals
        /// 4. It has no WebMethod attribute and makes no CheckUser call, so it is reachable only
        /// in-process. It reads _securityHeader.DataBase directly, so with the field still null the
        /// concatenation throws NullReferenceException.
        /// </summary>
        public int GET_CUSTOMER_COUNT()
        {
            string SQLString = _securityHeader.DataBase +  "SELECT COUNT(CustomerId) from CUSTOMER_LIST where Deleted=0 and CustomerTypeId=4"; 
            // COUNT always yields exactly one row, even when zero customers match, so the scalar
            // is never empty here; Convert.ToInt32 turns it into an int.
            return System.Convert.ToInt32(oData.ExecuteScalar(SQLString));
        }

        /// <summary>
        /// Same filter handling as GET_CUSTOMER_PUBLIC_LIST, but calls
        /// SP_GET_CUSTOMER_PUBLIC_LIST_WITHOUT_PICTURE and adds CustomerCompanyId as the fifth
        /// positional argument. Ten named parameters must each match a placeholder in the EXEC
        /// text, and the positional order must match that procedure's signature, not the other
        /// one's.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_PUBLIC_LIST_WITHOUT_PICTURE(string WorkingYearId, string NameLastName, string CustomerCode, Object CustomerTypeId, string CustomerId, string CustomerCompanyId, string CustomerGroupId, string CustomerDepartmentId, Object StartModifiedDate, Object EndModifiedDate, Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_LIST_WITHOUT_PICTURE
                                                       @WorkingYearId
                                                      ,@CustomerId
                                                      ,@CustomerTypeId
                                                      ,@NameLastName
                                                      ,@CustomerCompanyId
                                                      ,@CustomerGroupId
                                                      ,@CustomerDepartmentId
                                                      ,'null'
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@WorkingYearId", (WorkingYearId == null ? "" : WorkingYearId));
            parameters[1] = new SqlParameter("@NameLastName", (NameLastName == null ? "" : NameLastName));
            parameters[2] = new SqlParameter("@CustomerId", (CustomerId == null ? "" : CustomerId));
            parameters[3] = new SqlParameter("@CustomerGroupId", (CustomerGroupId == null ? "" : CustomerGroupId));
            parameters[4] = new SqlParameter("@CustomerDepartmentId", (CustomerDepartmentId == null ? "" : CustomerDepartmentId));
            parameters[5] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            parameters[6] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[7] = new SqlParameter("@Active", (Active == null ? "" : System.Convert.ToInt16(Active).ToString()));
            parameters[8] = new SqlParameter("@CustomerTypeId", (CustomerTypeId == null ? "" : System.Convert.ToInt16(CustomerTypeId).ToString()));
            // Last in the array but fifth in the EXEC text; only the parameter name ties the two
            // together.
            parameters[9] = new SqlParameter("@CustomerCompanyId", (CustomerCompanyId == null ? "" : CustomerCompanyId));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Inserts a customer and returns the new CustomerId as text. The key is generated inside
        /// the batch with newid(), used in the INSERT, and then selected as the batch's final
        /// result, which the scalar call reads back; a typical result is a 36-character hyphenated
        /// GUID string. A second overload of the same name, exposed under its own SOAP message
        /// name, fixes CardTypeId at 1 and forwards here.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_PUPLIC_LIST(string WorkingYearId, string CustomerName, string CustomerLastName, int CustomerTypeId, DateTime EndPermissionDate, string CustomerCode, int SexId, Object Picture, string Description, string CreatedUserId,bool  Active,int CardTypeId,string TransactionId)
        {
            _securityHeader.CheckUser();

            // @CustomerId is a batch-local variable created by DECLARE, not one of the
            // SqlParameters below. Adding a SqlParameter with that name as well would make the
            // DECLARE fail with a duplicate variable name.
            string SQLString = _securityHeader.DataBase + @"DECLARE @CustomerId uniqueidentifier
                            SET @CustomerId=newid();
                        INSERT INTO  [CUSTOMER_LIST]
                                   ([WorkingYearId]
                                   ,[CustomerId]
                                   ,[CustomerTypeId]
                                   ,[EndPermissionDate]
                                   ,[CustomerName]
                                   ,[CustomerLastName]
                                   ,[CustomerCode]
                                   ,[SexId]
                                   ,[Picture]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active]
                                   ,[CardTypeId])
                             VALUES
                                   (@WorkingYearId
                                   ,@CustomerId
                                   ,@CustomerTypeId
                                   ,@EndPermissionDate
                                   ,@CustomerName
                                   ,@CustomerLastName
                                   ,@CustomerCode
                                   ,@SexId
                                   ,@Picture
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active
                                   ,@CardTypeId);SELECT @CustomerID";

            // The array length must equal the number of assignments that follow: a larger array
            // leaves null elements, and a smaller one throws IndexOutOfRangeException at the first
            // slot past its end.
            SqlParameter[] parameters = new SqlParameter[12]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerName", CustomerName);
            parameters[2] = new SqlParameter("@CustomerLastName", CustomerLastName);
            parameters[3] = new SqlParameter("@CustomerCode", CustomerCode);
            parameters[4] = new SqlParameter("@SexId", SexId);
            // A null Picture is sent as DBNull.Value because ADO.NET treats a parameter with a
            // null Value as not supplied. With DBNull the column receives SQL NULL, and
            // GET_CUSTOMER_PICTURE later returns that NULL.
            if (Picture == null)
            {
                parameters[5] = new SqlParameter("@Picture", DBNull.Value);
            }
            else
            {
                parameters[5] = new SqlParameter("@Picture", Picture); 
            }

            parameters[6] = new SqlParameter("@Description", Description);
            parameters[7] = new SqlParameter("@CreatedUserId", CreatedUserId);
            // The bool Active is bound directly, so ADO.NET infers a bit parameter: true is stored
            // as 1 and false as 0.
            parameters[8] = new SqlParameter("@Active", Active); 
            parameters[9] = new SqlParameter("@CustomerTypeId", CustomerTypeId);
            parameters[10] = new SqlParameter("@EndPermissionDate", EndPermissionDate);
            parameters[11] = new SqlParameter("@CardTypeId", CardTypeId);

            // A null TransactionId runs the batch through the overload without a transaction; any
            // other value sends it into the transaction that id names. If the scalar call returns
            // null, ToString throws NullReferenceException.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string UPDATE_CUSTOMER_PUPLIC_LIST(string WorkingYearId, string CustomerId, string CustomerName, string CustomerLastName, int CustomerTypeId, DateTime EndPermissionDate, string CustomerCode, int SexId, Object Picture, string Description, string CreatedUserId, bool Active, int CardTypeId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"DECLARE  @ModifiedDate datetime
                        SET @ModifiedDate=GetDate();
                    UPDATE [CUSTOMER_LIST]
                               SET [WorkingYearId] = WorkingYearId
                                  ,[CustomerTypeId] = @CustomerTypeId
                                  ,[EndPermissionDate]=@EndPermissionDate
                                  ,[CustomerName] = @CustomerName
                                  ,[CustomerLastName] = @CustomerLastName
                                  ,[CustomerCode] = @CustomerCode
                                  ,[SexId] = @SexId
                                  ,[Picture] = @Picture
                                  ,[Description] = @Description
                                  ,[ModifiedDate] = @ModifiedDate
                                  ,[CreatedUserId] =@CreatedUserId
                                  ,[Active] = @Active
                                  ,[CardTypeId] = @CardTypeId
                             WHERE CustomerId = @CustomerId;Select @ModifiedDate";

            SqlParameter[] parameters = new SqlParameter[13]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            parameters[2] = new SqlParameter("@CustomerName", CustomerName);
            parameters[3] = new SqlParameter("@CustomerLastName", CustomerLastName);
            parameters[4] = new SqlParameter("@CustomerCode", CustomerCode);
            parameters[5] = new SqlParameter("@SexId", SexId);
            // A null Picture becomes NULL here too, so an update without a picture clears any
            // picture already stored; callers that want to keep it must send it again.
            parameters[6] = new SqlParameter("@Picture", (Picture == null ? (object)DBNull.Value : Picture));
            parameters[7] = new SqlParameter("@Description", Description);
            parameters[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[9] = new SqlParameter("@Active", Active); 
            parameters[10] = new SqlParameter("@CustomerTypeId", CustomerTypeId);
            parameters[11] = new SqlParameter("@EndPermissionDate", EndPermissionDate );
            parameters[12] = new SqlParameter("@CardTypeId", CardTypeId); 

            if (TransactionId == null)
            {

                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

          /// <summary>
          /// Second SOAP operation for callers with no card type. It forwards to the full overload
          /// with CardTypeId 1. ASMX requires overloaded web methods to carry distinct MessageName
          /// values, so this one is published as SET_CUSTOMER_PUPLIC_LIST_WITHOUT_CARDTYPE.
          /// </summary>
          [WebMethod(MessageName = "SET_CUSTOMER_PUPLIC_LIST_WITHOUT_CARDTYPE")]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_PUPLIC_LIST(string WorkingYearId, string CustomerName, string CustomerLastName, int CustomerTypeId, DateTime EndPermissionDate, string CustomerCode, int SexId, Object Picture, string Description, string CreatedUserId, bool Active, string TransactionId)
        { return SET_CUSTOMER_PUPLIC_LIST(WorkingYearId, CustomerName, CustomerLastName, CustomerTypeId, EndPermissionDate, CustomerCode, SexId, Picture, Description, CreatedUserId, Active,1, TransactionId); }

        /// <summary>
        /// Update counterpart of the overload above, published as
        /// UPDATE_CUSTOMER_PUPLIC_LIST_WITHOUT_CARDTYPE. It forwards with CardTypeId 1, so calling
        /// it sets the stored card type to 1 whatever it was before.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod(MessageName = "UPDATE_CUSTOMER_PUPLIC_LIST_WITHOUT_CARDTYPE")]
        public string UPDATE_CUSTOMER_PUPLIC_LIST(string WorkingYearId, string CustomerId, string CustomerName, string CustomerLastName, int CustomerTypeId, DateTime EndPermissionDate, string CustomerCode, int SexId, Object Picture, string Description, string CreatedUserId, bool Active, string TransactionId)
        { return UPDATE_CUSTOMER_PUPLIC_LIST(WorkingYearId, CustomerId, CustomerName, CustomerLastName, CustomerTypeId, EndPermissionDate, CustomerCode, SexId, Picture, Description, CreatedUserId, Active,1, TransactionId); }

        /// <summary>
        /// Soft delete: the row stays in CUSTOMER_LIST with Deleted = 1, a flag that
        /// GET_CUSTOMER_COUNT and GET_CUSTOMER_BY_GROUP filter on. CustomerId and WorkingYearId
        /// must both match, and the method does not check how many rows changed, so a wrong year
        /// leaves the customer untouched without any signal. The deleting user's id overwrites
        /// CreatedUserId.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_PUBLIC_LIST(string WorkingYearId, string CustomerId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @" DECLARE  @ModifiedDate datetime
                        SET @ModifiedDate=GetDate();
                        UPDATE [CUSTOMER_LIST]
                               SET [ModifiedDate] = @ModifiedDate
                                  ,[CreatedUserId] =@CreatedUserId
                                  ,[Deleted] = 1
                             WHERE CustomerId = @CustomerId And WorkingYearId=@WorkingYearId";

            SqlParameter[] parameters = new SqlParameter[3]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

        }

        /// <summary>
        /// Reads V_CUSTOMER_PUBLIC_DETAIL for one customer in one working year. Either id, when
        /// null, is replaced by a fixed GUID literal instead of being left null, so both parameters
        /// are always supplied with a well-formed GUID string.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_DETAIL(string WorkingYearId,string CustomerId)
        {
            _securityHeader.CheckUser();
            string SQLString = _securityHeader.DataBase + "select * from V_CUSTOMER_PUBLIC_DETAIL Where WorkingYearId=@WorkingYearId And CustomerId=@CustomerId";

            SqlParameter[] parameters = new SqlParameter[2];
            parameters [0]=new SqlParameter("@WorkingYearId",(WorkingYearId==null ?"00000000-0000-0000-0000-000000000000":WorkingYearId));
            parameters[1] = new SqlParameter("@CustomerId", (CustomerId == null ?"00000000-0000-0000-0000-000000000000":CustomerId ));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Links a customer in a working year to a company, group and department by inserting a
        /// CUSTOMER_PUBLIC_DETAIL row, and returns the row's newid() key. None of the five ids is
        /// turned into DBNull here, so a null one is treated by ADO.NET as not supplied and the
        /// insert fails. Nothing here looks for an existing detail row, so unless the table forbids
        /// it, a second call adds a second row for the same customer.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_CUSTOMER_PUBLIC_DETAIL(string WorkingYearId, string CustomerId, string CustomerCompanyId, string CustomerGroupId, string CustomerDepartmentId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"DECLARE @PublicDetailId uniqueidentifier
                            SET @PublicDetailId=newid();
                        INSERT INTO [CUSTOMER_PUBLIC_DETAIL]
                                   ([PublicDetailId]
                                   ,[WorkingYearId]
                                   ,[CustomerId]
                                   ,[CustomerCompanyId]
                                   ,[CustomerGroupId]
                                   ,[CustomerDepartmentId])
                             VALUES
                                   (@PublicDetailId
                                   ,@WorkingYearId
                                   ,@CustomerId
                                   ,@CustomerCompanyId
                                   ,@CustomerGroupId
                                   ,@CustomerDepartmentId);Select @PublicDetailId";


            SqlParameter[] parameters = new SqlParameter[5]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            parameters[2] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId);
            parameters[3] = new SqlParameter("@CustomerGroupId", CustomerGroupId); 
            parameters[4] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);

            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        /// <summary>
        /// Rewrites every column of the detail row named by PublicDetailId, including which
        /// customer and year it belongs to. It returns true whenever oData.ExecuteQuery comes back
        /// without throwing, so an unknown PublicDetailId, which updates nothing, still yields
        /// true; failures reach the caller only as exceptions.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public bool UPDATE_CUSTOMER_PUBLIC_DETAIL(string PublicDetailId, string WorkingYearId, string CustomerId, string CustomerCompanyId, string CustomerGroupId, string CustomerDepartmentId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE CUSTOMER_PUBLIC_DETAIL
                           SET 
                               [WorkingYearId] = @WorkingYearId
                              ,[CustomerId] = @CustomerId
                              ,[CustomerCompanyId] = @CustomerCompanyId
                              ,[CustomerGroupId] = @CustomerGroupId
                              ,[CustomerDepartmentId] = @CustomerDepartmentId
                         WHERE PublicDetailId = @PublicDetailId";


            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@PublicDetailId", PublicDetailId);
            parameters[1] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[2] = new SqlParameter("@CustomerId", CustomerId);
            parameters[3] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId);
            parameters[4] = new SqlParameter("@CustomerGroupId", CustomerGroupId); 
            parameters[5] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);

            if (TransactionId == null)
            { oData.ExecuteQuery(SQLString, parameters); }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }



            return true;
        }

        #region Groups

        /// <summary>
        /// Group search through SP_GET_CUSTOMER_PUBLIC_GROUPS, following the same string-filter
        /// rules as the customer list: null becomes "", and Active becomes "1" or "0". CompanyId is
        /// last in the array but the second positional argument in the EXEC text.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_GROUPS(string CustomerGroupId, string CompanyId ,string GroupName,Object StartModifiedDate,Object EndModifiedDate,Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_GROUPS
                                                       @CustomerGroupId
                                                      ,@CompanyId
                                                      ,@GroupName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@CustomerGroupId", (CustomerGroupId == null ? "" : CustomerGroupId));
            parameters[1] = new SqlParameter("@GroupName", (GroupName == null ? "" : "")) ;
            parameters[2] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            parameters[3] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[4] = new SqlParameter("@Active", (Active == null ? "" : System.Convert.ToInt16(Active).ToString()));
            parameters[5] = new SqlParameter("@CompanyId", (CompanyId == null ? "" : CompanyId));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Creates a group with a server-generated key and returns that key as text. A null
        /// CustomerCompanyId is stored as NULL, so a group can exist without a company.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_PUBLIC_GROUP(string GroupCode, string GroupName, string CustomerCompanyId, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"DECLARE @CustomerGroupId uniqueidentifier
                            SET @CustomerGroupId=newid();
                    INSERT INTO [CUSTOMER_PUBLIC_GROUPS]
                                   ([CustomerGroupId]
                                   ,[CustomerCompanyId]
                                   ,[GroupCode]
                                   ,[GroupName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CustomerGroupId
                                   ,@CustomerCompanyId
                                   ,@GroupCode
                                   ,@GroupName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);
                        Select @CustomerGroupId";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@GroupCode", GroupCode);
            parameters[1] = new SqlParameter("@GroupName", GroupName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            if (CustomerCompanyId == null)
            {
                parameters[5] = new SqlParameter("@CustomerCompanyId", DBNull.Value);
            }
            else
            { parameters[5] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId); }


            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }

        }

        /// <summary>
        /// In-process overload that inserts a group under a CustomerGroupId chosen by the caller
        /// instead of generating one, and returns nothing. Without [WebMethod] it is not a SOAP
        /// operation and needs no MessageName beside the exposed overload. If CustomerGroupId is
        /// the table's key, reusing an existing id makes the insert fail.
        /// </summary>
        public void SET_CUSTOMER_PUBLIC_GROUP(string CustomerGroupId, string GroupCode, string GroupName, string CustomerCompanyId, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"INSERT INTO [CUSTOMER_PUBLIC_GROUPS]
                                   ([CustomerGroupId]
                                   ,[CustomerCompanyId]
                                   ,[GroupCode]
                                   ,[GroupName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CustomerGroupId
                                   ,@CustomerCompanyId
                                   ,@GroupCode
                                   ,@GroupName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active)
                        ";

            SqlParameter[] parameters = new SqlParameter[7]; 
            parameters[0] = new SqlParameter("@GroupCode", GroupCode);
            parameters[1] = new SqlParameter("@GroupName", GroupName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            if (CustomerCompanyId == null)
            {
                parameters[5] = new SqlParameter("@CustomerCompanyId", DBNull.Value);
            }
            else
            { parameters[5] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId); }
            // Last in the array though first in the column list; only names link parameters to
            // placeholders.
            parameters[6] = new SqlParameter("@CustomerGroupId", CustomerGroupId); 


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Overwrites code, name, company, description and Active of one group and stamps
        /// ModifiedDate with the server's GetDate(). A null CustomerCompanyId clears the group's
        /// company. An unknown CustomerGroupId changes nothing and is not reported.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_PUBLIC_GROUP(string CustomerGroupId, string CustomerCompanyId, string GroupCode, string GroupName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE [CUSTOMER_PUBLIC_GROUPS]
                       SET [GroupCode] = @GroupCode
                          ,[GroupName] = @GroupName
                          ,[CustomerCompanyId] = @CustomerCompanyId 
                          ,[Description] = @Description 
                          ,[ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [CustomerGroupId] = @CustomerGroupId";

            SqlParameter[] parameters = new SqlParameter[7]; 
            parameters[0] = new SqlParameter("@GroupCode", GroupCode);
            parameters[1] = new SqlParameter("@GroupName", GroupName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            parameters[5] = new SqlParameter("@CustomerGroupId", CustomerGroupId); 
            if (CustomerCompanyId == null)
            {
                parameters[6] = new SqlParameter("@CustomerCompanyId", DBNull.Value);
            }
            else
            { parameters[6] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId); }

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

        }

        /// <summary>
        /// Soft-deletes a group and, in the same batch, every department whose CustomerGroupId
        /// points at it, so no department stays live under a deleted group. Both UPDATEs reuse the
        /// same two parameters. Without a TransactionId they run as separate autocommitted
        /// statements, so if the second fails the first stays applied; passing a TransactionId puts
        /// both under one commit or rollback.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_PUBLIC_GROUP(string CustomerGroupId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE [CUSTOMER_PUBLIC_GROUPS]
                       SET [ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [CustomerGroupId] = @CustomerGroupId;
                UPDATE  [CUSTOMER_PUBLIC_DEPARTMENTS]
                               SET 
                                  [ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Deleted] = 1
                             WHERE [CustomerGroupId] = @CustomerGroupId;"; 


            SqlParameter[] parameters = new SqlParameter[2]; 
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@CustomerGroupId", CustomerGroupId); 


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        #region Departmens

        /// <summary>
        /// Department search through SP_GET_CUSTOMER_PUBLIC_DEPARTMENTS, keyed by CustomerGroupId
        /// and CustomerDepartmentId, using the same null-to-"" and Active-to-"1"/"0" rules as the
        /// other list readers.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_PUBLIC_DEPARTMENTS(string CustomerGroupId, string CustomerDepartmentId, string DepartmentName,Object StartModifiedDate,Object EndModifiedDate,Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_DEPARTMENTS
                                                       @CustomerGroupId
                                                      ,@CustomerDepartmentId 
                                                      ,@DepartmentName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@CustomerGroupId", (CustomerGroupId == null ? "" : CustomerGroupId));
            parameters[1] = new SqlParameter("@CustomerDepartmentId", (CustomerDepartmentId == null ? "" : CustomerDepartmentId));
            parameters[2] = new SqlParameter("@DepartmentName", (DepartmentName == null ? "" : ""));
            parameters[3] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            parameters[4] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[5] = new SqlParameter("@Active", (Active == null ? "" : System.Convert.ToInt16(Active).ToString()));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Creates a department with a newid() key and returns that key. A null CustomerGroupId is
        /// stored as NULL, leaving the department outside every group, and
        /// DELETE_CUSTOMER_PUBLIC_GROUP never reaches such a department.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_CUSTOMER_PUBLIC_DEPARTMENT(string CustomerGroupId, string DepartmentCode, string DepartmentName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"DECLARE @CustomerDepartmentId uniqueidentifier
                            SET @CustomerDepartmentId=newid();
                    INSERT INTO [CUSTOMER_PUBLIC_DEPARTMENTS]
                                   ([CustomerDepartmentId]
                                   ,[CustomerGroupId]
                                   ,[DepartmentCode]
                                   ,[DepartmentName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CustomerDepartmentId
                                   ,@CustomerGroupId
                                   ,@DepartmentCode
                                   ,@DepartmentName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @CustomerDepartmentId";

            SqlParameter[] parameters = new SqlParameter[6];
            if (CustomerGroupId == null)
            {
                parameters[0] = new SqlParameter("@CustomerGroupId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@CustomerGroupId", CustomerGroupId); }

            parameters[1] = new SqlParameter("@DepartmentName", DepartmentName);
            parameters[2] = new SqlParameter("@DepartmentCode", DepartmentCode); 
            parameters[3] = new SqlParameter("@Description", Description);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);    

            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        /// <summary>
        /// In-process overload that inserts a department under a caller-chosen CustomerDepartmentId
        /// and returns nothing. It applies the same null-group rule as the exposed overload.
        /// </summary>
        public void SET_CUSTOMER_PUBLIC_DEPARTMENT(string CustomerDepartmentId, string CustomerGroupId, string DepartmentCode, string DepartmentName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"

                    INSERT INTO [CUSTOMER_PUBLIC_DEPARTMENTS]
                                   ([CustomerDepartmentId]
                                   ,[CustomerGroupId]
                                   ,[DepartmentCode]
                                   ,[DepartmentName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CustomerDepartmentId
                                   ,@CustomerGroupId
                                   ,@DepartmentCode
                                   ,@DepartmentName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active)";

            SqlParameter[] parameters = new SqlParameter[7];
            if (CustomerGroupId == null)
            {
                parameters[0] = new SqlParameter("@CustomerGroupId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@CustomerGroupId", CustomerGroupId); }

            parameters[1] = new SqlParameter("@DepartmentCode", DepartmentCode);
            parameters[2] = new SqlParameter("@DepartmentName", DepartmentName);
            parameters[3] = new SqlParameter("@Description", Description);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);
            parameters[6] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Rewrites one department. Changing CustomerGroupId moves it to another group, and null
        /// detaches it. Because DELETE_CUSTOMER_PUBLIC_GROUP soft-deletes departments by their
        /// current CustomerGroupId, moving a department changes which group's deletion will reach
        /// it.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_PUBLIC_DEPARTMENT(string CustomerDepartmentId, string CustomerGroupId, string DepartmentCode, string DepartmentName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE  [CUSTOMER_PUBLIC_DEPARTMENTS]
                               SET 
                                  [CustomerGroupId] = @CustomerGroupId
                                  ,[DepartmentCode] = @DepartmentCode
                                  ,[DepartmentName] = @DepartmentName
                                  ,[Description] = @Description
                                  ,[ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Active] = @Active
                             WHERE [CustomerDepartmentId] = @CustomerDepartmentId";

            SqlParameter[] parameters = new SqlParameter[7];
            if (CustomerGroupId == null)
            {
                parameters[0] = new SqlParameter("@CustomerGroupId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@CustomerGroupId", CustomerGroupId); }
            parameters[1] = new SqlParameter("@DepartmentCode", DepartmentCode);
            parameters[2] = new SqlParameter("@DepartmentName", DepartmentName);
            parameters[3] = new SqlParameter("@Description", Description);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);
            parameters[6] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Tries to remove the department row outright and, if that attempt throws for any reason,
        /// falls back to flagging it Deleted = 1 with the caller's id. Only an exception from the
        /// DELETE triggers the fallback; an exception from the fallback UPDATE propagates to the
        /// caller. When a TransactionId is given, both attempts use that same id.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_PUBLIC_DEPARTMENT(string CustomerDepartmentId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = "";
            SqlParameter[] parameters = null;

            try
            {
                SQLString = _securityHeader.DataBase + @"DELETE FROM [CUSTOMER_PUBLIC_DEPARTMENTS]
                                                    WHERE [CustomerDepartmentId] = @CustomerDepartmentId";

                parameters = new SqlParameter[2];  
                parameters[0] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);
                parameters[1] = new SqlParameter("@CreatedUserId", CreatedUserId);


                if (TransactionId == null)
                {
                    oData.ExecuteQuery(SQLString, parameters);
                }
                else
                { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

            }
            catch
            {
                // Fallback path. It builds fresh SqlParameter objects instead of reusing the first
                // set, because ADO.NET refuses to add a parameter that is still contained in
                // another command's parameter collection.
                SQLString = _securityHeader.DataBase + @"UPDATE  [CUSTOMER_PUBLIC_DEPARTMENTS]
                               SET [Deleted] = 1,[CreatedUserId]=@CreatedUserId
                             WHERE [CustomerDepartmentId] = @CustomerDepartmentId";

                parameters = new SqlParameter[2]; 
                parameters[0] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId);
                parameters[1] = new SqlParameter("@CreatedUserId", CreatedUserId);


                if (TransactionId == null)
                {
                    oData.ExecuteQuery(SQLString, parameters);
                }
                else
                { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
            }

        }

        #endregion

        #region Identity Card

        /// <summary>
        /// Returns the identity card rows for one customer in one working year. It can run under an
        /// open TransactionId, so the read shares that transaction with writes made earlier under
        /// the same id. Null ids are sent as DBNull, and under the default ANSI_NULLS behaviour an
        /// = NULL comparison matches no row, so a null id gives an empty result rather than an
        /// error.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_IDENTITYCARD(string WorkingYearId, string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"SELECT * FROM CUSTOMER_IDENTITYCARD Where CustomerId=@CustomerId And WorkingYearId=@WorkingYearId";

            SqlParameter[] parameters = new SqlParameter[2];
            if (WorkingYearId == null)
            {
                parameters[0] = new SqlParameter("@WorkingYearId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId); }

            if (CustomerId == null)
            {
                parameters[1] = new SqlParameter("@CustomerId", DBNull.Value);
            }
            else
            { parameters[1] = new SqlParameter("@CustomerId", CustomerId); }


            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(SQLString, parameters);
            }
            else
            { return oData.ExecuteDataSet(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Looks up identity card rows by TCIdentityId within one working year, taking the value
        /// from TCKimlik. It returns whole CUSTOMER_IDENTITYCARD rows, so callers read CustomerId
        /// from the result. If the same TCIdentityId was stored more than once in that year,
        /// several rows come back. A null on either side matches nothing, as in
        /// GET_CUSTOMER_IDENTITYCARD.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet FIND_CUSTOMER(string WorkingYearId, string TCKimlik, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"SELECT * FROM CUSTOMER_IDENTITYCARD Where TCIdentityId=@TCIdentityId And WorkingYearId=@WorkingYearId";

            SqlParameter[] parameters = new SqlParameter[2];
            if (WorkingYearId == null)
            {
                parameters[0] = new SqlParameter("@WorkingYearId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId); }

            if (TCKimlik == null)
            {
                parameters[1] = new SqlParameter("@TCIdentityId", DBNull.Value);
            }
            else
            { parameters[1] = new SqlParameter("@TCIdentityId", TCKimlik); }


            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(SQLString, parameters);
            }
            else
            { return oData.ExecuteDataSet(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Inserts an identity card for a customer and year and returns its newid() key.
        /// MaritalStatus, Religion, BloodGroup, Country, County and WhyGive treat the empty string
        /// as no value and store NULL. Every other string, and a null in any field, is bound as
        /// given. Birthday and GiveDate are non-nullable DateTime values, so a date is always sent
        /// for both.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_IDENTITYCARD(string WorkingYearId, string CustomerId, string Series, string Number, string TCIdentityId, string FatherName, string ModherName, string Birthplace, DateTime Birthday, string MaritalStatus, string Religion, string BloodGroup, string Country, string County, string Village, string BindingNumber, string FamilyOrderNumber, string OrderNumber, string Giveplace, DateTime GiveDate, string WhyGive, string RecordNumber, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"DECLARE @IdentityCardId uniqueidentifier
                            SET @IdentityCardId=newid();
                        INSERT INTO [CUSTOMER_IDENTITYCARD]
                                   ([IdentityCardId]
                                   ,[WorkingYearId]
                                   ,[CustomerId]
                                   ,[Series]
                                   ,[Number]
                                   ,[TCIdentityId]
                                   ,[FatherName]
                                   ,[ModherName]
                                   ,[Birthplace]
                                   ,[Birthday]
                                   ,[MaritalStatus]
                                   ,[Religion]
                                   ,[BloodGroup]
                                   ,[Country]
                                   ,[County]
                                   ,[Village]
                                   ,[BindingNumber]
                                   ,[FamilyOrderNumber]
                                   ,[OrderNumber]
                                   ,[Giveplace]
                                   ,[GiveDate]
                                   ,[WhyGive]
                                   ,[RecordNumber])
                             VALUES
                                   (@IdentityCardId
                                   ,@WorkingYearId
                                   ,@CustomerId
                                   ,@Series
                                   ,@Number
                                   ,@TCIdentityId
                                   ,@FatherName
                                   ,@ModherName
                                   ,@Birthplace
                                   ,@Birthday
                                   ,@MaritalStatus
                                   ,@Religion
                                   ,@BloodGroup
                                   ,@Country
                                   ,@County
                                   ,@Village
                                   ,@BindingNumber
                                   ,@FamilyOrderNumber
                                   ,@OrderNumber
                                   ,@Giveplace
                                   ,@GiveDate
                                   ,@WhyGive
                                   ,@RecordNumber);
                            SELECT @IdentityCardId";

            // Twenty-two parameters for the twenty-two columns after IdentityCardId, which the
            // batch declares and fills itself.
            SqlParameter[] parameters = new SqlParameter[22];
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            parameters[2] = new SqlParameter("@Series", Series);
            parameters[3] = new SqlParameter("@Number", Number);
            parameters[4] = new SqlParameter("@TCIdentityId", TCIdentityId);
            parameters[5] = new SqlParameter("@FatherName", FatherName);
            parameters[6] = new SqlParameter("@ModherName", ModherName);
            parameters[7] = new SqlParameter("@Birthplace", Birthplace);
            parameters[8] = new SqlParameter("@Birthday", Birthday);
            // Only the exact empty string becomes NULL. For example, "" is stored as NULL, a
            // single space is stored as a space, and null becomes a parameter with no value, which
            // ADO.NET treats as not supplied. The same test repeats for the five fields below.
            if (MaritalStatus == "")
            {
                parameters[9] = new SqlParameter("@MaritalStatus", DBNull.Value);
            }
            else
            { parameters[9] = new SqlParameter("@MaritalStatus", MaritalStatus); }

            if (Religion == "")
            {
                parameters[10] = new SqlParameter("@Religion", DBNull.Value);
            }
            else
            { parameters[10] = new SqlParameter("@Religion", Religion); }
            if (BloodGroup == "")
            {
                parameters[11] = new SqlParameter("@BloodGroup", DBNull.Value);
            }
            else
            { parameters[11] = new SqlParameter("@BloodGroup", BloodGroup); }

            if (Country == "")
            {
                parameters[12] = new SqlParameter("@Country", DBNull.Value);
            }
            else
            { parameters[12] = new SqlParameter("@Country", Country); }

            if (County == "")
            {
                parameters[13] = new SqlParameter("@County", DBNull.Value);
            }
            else
            { parameters[13] = new SqlParameter("@County", County); }

            parameters[14] = new SqlParameter("@Village", Village);
            parameters[15] = new SqlParameter("@BindingNumber", BindingNumber);
            parameters[16] = new SqlParameter("@FamilyOrderNumber", FamilyOrderNumber);
            parameters[17] = new SqlParameter("@OrderNumber", OrderNumber);
            parameters[18] = new SqlParameter("@Giveplace", Giveplace);
            parameters[19] = new SqlParameter("@GiveDate", GiveDate);
            if (WhyGive == "")
            {
                parameters[20] = new SqlParameter("@WhyGive", DBNull.Value);
            }
            else
            { parameters[20] = new SqlParameter("@WhyGive", WhyGive); }

            parameters[21] = new SqlParameter("@RecordNumber", RecordNumber);


            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        /// <summary>
        /// Rewrites every column of the card named by IdentityCardId, using the same
        /// empty-string-to-NULL rule as the insert, so clients can send identical field values to
        /// either method. No field is left as it was, and an unknown IdentityCardId updates nothing
        /// without notice.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_IDENTITYCARD(string IdentityCardId, string WorkingYearId, string CustomerId, string Series, string Number, string TCIdentityId, string FatherName, string ModherName, string Birthplace, DateTime Birthday, string MaritalStatus, string Religion, string BloodGroup, string Country, string County, string Village, string BindingNumber, string FamilyOrderNumber, string OrderNumber, string Giveplace, DateTime GiveDate, string WhyGive, string RecordNumber, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE [CUSTOMER_IDENTITYCARD]
                               SET [WorkingYearId] = @WorkingYearId
                              ,[CustomerId] = @CustomerId
                              ,[Series] = @Series
                              ,[Number] = @Number
                              ,[TCIdentityId] = @TCIdentityId
                              ,[FatherName] = @FatherName
                              ,[ModherName] = @ModherName
                              ,[Birthplace] = @Birthplace
                              ,[Birthday] = @Birthday
                              ,[MaritalStatus] = @MaritalStatus
                              ,[Religion] = @Religion
                              ,[BloodGroup] = @BloodGroup
                              ,[Country] = @Country
                              ,[County] = @County
                              ,[Village] = @Village
                              ,[BindingNumber] = @BindingNumber
                              ,[FamilyOrderNumber] = @FamilyOrderNumber
                              ,[OrderNumber] = @OrderNumber
                              ,[Giveplace] = @Giveplace
                              ,[GiveDate] = @GiveDate
                              ,[WhyGive] = @WhyGive
                              ,[RecordNumber] = @RecordNumber
                         WHERE IdentityCardId =@IdentityCardId";

            SqlParameter[] parameters = new SqlParameter[23]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            parameters[2] = new SqlParameter("@Series", Series);
            parameters[3] = new SqlParameter("@Number", Number);
            parameters[4] = new SqlParameter("@TCIdentityId", TCIdentityId);
            parameters[5] = new SqlParameter("@FatherName", FatherName);
            parameters[6] = new SqlParameter("@ModherName", ModherName);
            parameters[7] = new SqlParameter("@Birthplace", Birthplace);
            parameters[8] = new SqlParameter("@Birthday", Birthday);
            if (MaritalStatus == "")
            {
                parameters[9] = new SqlParameter("@MaritalStatus", DBNull.Value);
            }
            else
            { parameters[9] = new SqlParameter("@MaritalStatus", MaritalStatus); }

            if (Religion == "")
            {
                parameters[10] = new SqlParameter("@Religion", DBNull.Value);
            }
            else
            { parameters[10] = new SqlParameter("@Religion", Religion); }
            if (BloodGroup == "")
            {
                parameters[11] = new SqlParameter("@BloodGroup", DBNull.Value);
            }
            else
            { parameters[11] = new SqlParameter("@BloodGroup", BloodGroup); }

            if (Country == "")
            {
                parameters[12] = new SqlParameter("@Country", DBNull.Value);
            }
            else
            { parameters[12] = new SqlParameter("@Country", Country); }

            if (County == "")
            {
                parameters[13] = new SqlParameter("@County", DBNull.Value);
            }
            else
            { parameters[13] = new SqlParameter("@County", County); }

            parameters[14] = new SqlParameter("@Village", Village);
            parameters[15] = new SqlParameter("@BindingNumber", BindingNumber);
            parameters[16] = new SqlParameter("@FamilyOrderNumber", FamilyOrderNumber);
            parameters[17] = new SqlParameter("@OrderNumber", OrderNumber);
            parameters[18] = new SqlParameter("@Giveplace", Giveplace);
            parameters[19] = new SqlParameter("@GiveDate", GiveDate);
            if (WhyGive == "")
            {
                parameters[20] = new SqlParameter("@WhyGive", DBNull.Value);
            }
            else
            { parameters[20] = new SqlParameter("@WhyGive", WhyGive); }

            parameters[21] = new SqlParameter("@RecordNumber", RecordNumber);
            // The key goes last in the array and appears only in the WHERE clause.
            parameters[22] = new SqlParameter("@IdentityCardId", IdentityCardId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        #region Customer Communication

        /// <summary>
        /// Reads the contact rows for one customer and year. Null ids become DBNull and so match no
        /// row, which makes a null id return an empty table, as in GET_CUSTOMER_IDENTITYCARD.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_COMMUNICATION(string WorkingYearId, string CustomerId)
        {
            _securityHeader.CheckUser();
            string SQLString = _securityHeader.DataBase + @"Select * from CUSTOMER_COMMUNICATION Where CustomerId=@CustomerId And WorkingYearId=@WorkingYearId";

            SqlParameter[] parameters = new SqlParameter[2];
            if (WorkingYearId == null)
            {
                parameters[0] = new SqlParameter("@WorkingYearId", DBNull.Value);
            }
            else
            { parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId); }

            if (CustomerId == null)
            {
                parameters[1] = new SqlParameter("@CustomerId", DBNull.Value);
            }
            else
            { parameters[1] = new SqlParameter("@CustomerId", CustomerId); }

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Inserts a contact row with a newid() key and returns the key. Country and County follow
        /// the empty-string-to-NULL rule. Phone numbers, address, e-mail and fax are stored as
        /// given, so an empty string there stays an empty string rather than becoming NULL.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_CUSTOMER_COMMUNICATION(string WorkingYearId, string CustomerId, string Country, string County, string PocketPhoneNumber, string HomePhoneNumber, string Address, string EMail, string FaxNumber, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"DECLARE @CommunicationId uniqueidentifier
                            SET @CommunicationId=newid();
                    INSERT INTO [CUSTOMER_COMMUNICATION]
                                   ([CommunicationId]
                                   ,[WorkingYearId]
                                   ,[CustomerId]
                                   ,[Country]
                                   ,[County]
                                   ,[PocketPhoneNumber]
                                   ,[HomePhoneNumber]
                                   ,[Address]
                                   ,[EMail]
                                   ,[FaxNumber])
                             VALUES
                                   (@CommunicationId
                                   ,@WorkingYearId
                                   ,@CustomerId
                                   ,@Country
                                   ,@County
                                   ,@PocketPhoneNumber
                                   ,@HomePhoneNumber
                                   ,@Address
                                   ,@EMail
                                   ,@FaxNumber);
                        SELECT @CommunicationId";

            SqlParameter[] parameters = new SqlParameter[9]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            if (Country == "")
            {
                parameters[2] = new SqlParameter("@Country", DBNull.Value);
            }
            else
            { parameters[2] = new SqlParameter("@Country", Country); }
            if (County == "")
            {
                parameters[3] = new SqlParameter("@County", DBNull.Value);
            }
            else
            { parameters[3] = new SqlParameter("@County", County); }
            parameters[4] = new SqlParameter("@PocketPhoneNumber", PocketPhoneNumber);
            parameters[5] = new SqlParameter("@HomePhoneNumber", HomePhoneNumber);
            parameters[6] = new SqlParameter("@Address", Address);
            parameters[7] = new SqlParameter("@EMail", EMail);
            parameters[8] = new SqlParameter("@FaxNumber", FaxNumber);


            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        /// <summary>
        /// Rewrites every field of the contact row named by CommunicationId, with the same Country
        /// and County rule as the insert. It can also move the row to another customer or year,
        /// because both are overwritten too.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_COMMUNICATION(string CommunicationId, string WorkingYearId, string CustomerId, string Country, string County, string PocketPhoneNumber, string HomePhoneNumber, string Address, string EMail, string FaxNumber, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE [CUSTOMER_COMMUNICATION]
                           SET [WorkingYearId] = @WorkingYearId
                              ,[CustomerId] = @CustomerId
                              ,[Country] = @Country
                              ,[County] = @County
                              ,[PocketPhoneNumber] = @PocketPhoneNumber
                              ,[HomePhoneNumber] = @HomePhoneNumber
                              ,[Address] = @Address
                              ,[EMail] = @EMail
                              ,[FaxNumber] = @FaxNumber
                         WHERE [CommunicationId] = @CommunicationId";

            SqlParameter[] parameters = new SqlParameter[10]; 
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CustomerId", CustomerId);
            if (Country == "")
            {
                parameters[2] = new SqlParameter("@Country", DBNull.Value);
            }
            else
            { parameters[2] = new SqlParameter("@Country", Country); }
            if (County == "")
            {
                parameters[3] = new SqlParameter("@County", DBNull.Value);
            }
            else
            { parameters[3] = new SqlParameter("@County", County); }
            parameters[4] = new SqlParameter("@PocketPhoneNumber", PocketPhoneNumber);
            parameters[5] = new SqlParameter("@HomePhoneNumber", HomePhoneNumber);
            parameters[6] = new SqlParameter("@Address", Address);
            parameters[7] = new SqlParameter("@EMail", EMail);
            parameters[8] = new SqlParameter("@FaxNumber", FaxNumber);
            parameters[9] = new SqlParameter("@CommunicationId", CommunicationId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

        }

        #endregion


        #region Customer Tasks

        /// <summary>
        /// Task search through SP_GET_CUSTOMER_PUBLIC_TASKS, with the same null-to-"" and
        /// Active-to-"1"/"0" rules as the other list readers.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet  GET_CUSTOMER_PUBLIC_TASKS(string TaskId, string TaskName,Object StartModifiedDate,Object EndModifiedDate,Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_TASKS
                                                       @TaskId
                                                      ,@TaskName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@TaskId", (TaskId == null ? "" : TaskId));
            parameters[1] = new SqlParameter("@TaskName", (TaskName == null ? "" : ""));
            parameters[2] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            parameters[3] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[4] = new SqlParameter("@Active", (Active == null ? "" : System.Convert.ToInt16(Active).ToString()));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Same parameter handling as GET_CUSTOMER_PUBLIC_TASKS; only the procedure name differs.
        /// Any change to the argument list of one must be mirrored in the other.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_TASKS_FOR_TASK_SELECTOR(string TaskId, string TaskName, Object StartModifiedDate, Object EndModifiedDate, Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_TASKS_FOR_TASK_SELECTOR
                                                       @TaskId
                                                      ,@TaskName
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";

            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@TaskId", (TaskId == null ? "" : TaskId));
            parameters[1] = new SqlParameter("@TaskName", (TaskName == null ? "" : ""));
            parameters[2] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" : StartModifiedDate.ToString()));
            parameters[3] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[4] = new SqlParameter("@Active", (Active == null ? "" : System.Convert.ToInt16(Active).ToString()));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Creates a task with a newid() key and returns the key as text. All five values are bound
        /// as given, so a null in any of them is treated as not supplied and the insert fails.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_CUSTOMER_PUBLIC_TASKS(string TaskCode, string TaskName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"DECLARE @TaskId uniqueidentifier
                            SET @TaskId=newid();
                    INSERT INTO [CUSTOMER_PUBLIC_TASKS]
                                   ([TaskId]
                                   ,[TaskCode]
                                   ,[TaskName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@TaskId
                                   ,@TaskCode
                                   ,@TaskName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @TaskId";

            SqlParameter[] parameters = new SqlParameter[5]; 
            parameters[0] = new SqlParameter("@TaskCode", TaskCode);
            parameters[1] = new SqlParameter("@TaskName", TaskName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);


            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        public void SET_CUSTOMER_PUBLIC_TASKS(string TaskId, string TaskCode, string TaskName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"
                            
                    INSERT INTO [CUSTOMER_PUBLIC_TASKS]
                                   ([TaskId]
                                   ,[TaskCode]
                                   ,[TaskName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@TaskId
                                   ,@TaskCode
                                   ,@TaskName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @TaskId";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@TaskCode", TaskCode);
            parameters[1] = new SqlParameter("@TaskName", TaskName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            parameters[5] = new SqlParameter("@TaskId", TaskId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Overwrites code, name, description, Active and CreatedUserId of one task and stamps
        /// ModifiedDate with GetDate().
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_PUBLIC_TASKS(string TaskId, string TaskCode, string TaskName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase+ @"UPDATE [CUSTOMER_PUBLIC_TASKS]
                       SET 
                           [TaskCode] = @TaskCode
                          ,[TaskName] = @TaskName
                          ,[Description] = @Description
                          ,[ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE [TaskId] = @TaskId";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@TaskCode", TaskCode);
            parameters[1] = new SqlParameter("@TaskName", TaskName);
            parameters[2] = new SqlParameter("@Description", Description);
            parameters[3] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[4] = new SqlParameter("@Active", Active);
            parameters[5] = new SqlParameter("@TaskId", TaskId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Soft-deletes a task by flagging it Deleted = 1 and recording who did it. Customer-task
        /// links in CUSTOMER_PUBLIC_CUSTOMERSTASK that point at the task are left in place.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_PUBLIC_TASKS(string TaskId, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE [CUSTOMER_PUBLIC_TASKS]
                       SET [ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Deleted] = 1
                     WHERE [TaskId] = @TaskId";

            SqlParameter[] parameters = new SqlParameter[2]; 
            parameters[0] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[1] = new SqlParameter("@TaskId", TaskId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        # region Link

        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_DETAIL_SIMPLE(string CustomerId, string CompanyId, string DepartmentId, string GroupId, string CreatedUserId, string TransactionId)
        {
            // ArrayList because the number of parameters depends on which ids are non-empty. It
            // ends up with between two and five entries.
            ArrayList parameters = new ArrayList(); 
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"UPDATE [CUSTOMER_PUBLIC_DETAIL]
                       SET [ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId";

            // CreatedUserId is always set, so the SET list is never empty and each optional column
            // can safely start with a comma.
            parameters.Add(new SqlParameter("@CreatedUserId", CreatedUserId));

            // Only the exact empty string skips a column. A null id is not equal to "", so it
            // still adds its column with a null-valued parameter, which ADO.NET treats as not
            // supplied.
            if (CompanyId != "")
            {
                SQLString += @",[CustomerCompanyId] = @CompanyId"; 
                parameters.Add(new SqlParameter("@CompanyId", CompanyId));
            }

            if (GroupId != "")
            {
                SQLString += @",[CustomerGroupId] = @GroupId"; 
                parameters.Add(new SqlParameter("@GroupId", GroupId));
            }

            if (DepartmentId != "")
            {
                SQLString += @",[CustomerDepartmentId] = @DepartmentId"; 
                parameters.Add(new SqlParameter("@DepartmentId", DepartmentId));
            }

            // The WHERE clause is appended after all optional columns, so it always closes the
            // statement.
            SQLString += @" WHERE CustomerId = @CustomerId";
            parameters.Add(new SqlParameter("@CustomerId", CustomerId));

            // ToArray(typeof(SqlParameter)) builds a real SqlParameter[], so the cast succeeds; a
            // plain ToArray() would give object[] and the cast would throw. TransactionId is
            // passed as given, with no null branch as in the other methods.
            oData.ExecuteQuery(SQLString, (SqlParameter[])parameters.ToArray( typeof ( SqlParameter)), TransactionId);
            }

           /// <summary>
           /// Lists a customer's task links through SP_GET_CUSTOMER_PUBLIC_CUSTOMERTASKS. A null
           /// customerId becomes a fixed GUID literal. Active, unlike in the list readers above, is
           /// sent as a real boolean or as NULL. Convert.ToBoolean accepts true, 1 or "True", but
           /// the string "1" throws FormatException.
           /// </summary>
           [SoapHeader("_securityHeader")]
            [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_CUSTOMERTASK(string customerId,Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_CUSTOMERTASKS @CustomerId,@Active";

            SqlParameter[] parameters = new SqlParameter[2]; 
            parameters[0] = new SqlParameter("@CustomerId", (customerId==null ?"00000000-0000-0000-0000-000000000000":customerId ));
            if (Active == null)
            {
                parameters[1] = new SqlParameter("@Active", DBNull.Value);
            }
            else
            { parameters[1] = new SqlParameter("@Active", Convert.ToBoolean(Active)); }


            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Links a customer to a task with a newid() key and returns that key. Nothing checks for
        /// an existing link, so unless the table forbids it, the same pair can be linked twice.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public string SET_CUSTOMER_PUBLIC_CUSTOMERTASK(string CustomerId, string TaskId, string CreatedUserId, bool Active, string TransactionId)
        {

            _securityHeader.CheckUser();


            string SQLString = _securityHeader.DataBase + @"DECLARE @CustomerTaskId uniqueidentifier
                            SET @CustomerTaskId=newid();
                        INSERT INTO [CUSTOMER_PUBLIC_CUSTOMERSTASK]
                                   ([CustomerTaskId]
                                   ,[CustomerId]
                                   ,[TaskId]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CustomerTaskId
                                   ,@CustomerId
                                   ,@TaskId
                                   ,@CreatedUserId
                                   ,@Active);Select @CustomerTaskId";

            SqlParameter[] parameters = new SqlParameter[4]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            parameters[1] = new SqlParameter("@TaskId", TaskId);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);



            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }
        }

        /// <summary>
        /// Hard-deletes a single customer-task link. An empty CustomerTaskId returns at once,
        /// before CheckUser and without touching the database.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_TASKS(string CustomerTaskId, string TransactionId)
        {
            // ToString on a string returns that same string, so this only tests for ""; a null
            // CustomerTaskId throws NullReferenceException here.
            if (CustomerTaskId.ToString() == "")
            {
                return;
            }


            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"
                        DELETE FROM [CUSTOMER_PUBLIC_CUSTOMERSTASK]
                        WHERE CustomerTaskId = @CustomerTaskId";

            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CustomerTaskId", CustomerTaskId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Hard-deletes every task link of one customer. A common use is to clear the links before
        /// inserting a fresh set under the same TransactionId, so both steps commit or roll back
        /// together.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void FLUSH_CUSTOMER_TASKS(string CustomerId, string TransactionId)
        {


            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"
                        DELETE FROM [CUSTOMER_PUBLIC_CUSTOMERSTASK]
                        WHERE CustomerId= @CustomerId";

            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);

            // The DELETE runs through ExecuteScalar and its result is discarded; nothing is
            // returned to the caller.
            if (TransactionId == null)
            {
                oData.ExecuteScalar(SQLString, parameters);
            }
            else
            { oData.ExecuteScalar(SQLString, parameters, TransactionId); }
        }


        /// <summary>
        /// Rewrites one customer-task link, including which customer and task it joins, and stamps
        /// ModifiedDate with GetDate().
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_PUBLIC_CUSTOMERTASK(string CustomerTaskId, string CustomerId, string TaskId, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE [CUSTOMER_PUBLIC_CUSTOMERSTASK]
                           SET [CustomerId] = @CustomerId
                              ,[TaskId] = @TaskId
                              ,[ModifiedDate] = GetDate()
                              ,[CreatedUserId] = @CreatedUserId
                              ,[Active] = @Active
                         WHERE [CustomerTaskId] = @CustomerTaskId";

            SqlParameter[] parameters = new SqlParameter[5]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            parameters[1] = new SqlParameter("@TaskId", TaskId);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[3] = new SqlParameter("@Active", Active);
            parameters[4] = new SqlParameter("@CustomerTaskId", CustomerTaskId);


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        #region Companies

        /// <summary>
        /// Company search through SP_GET_CUSTOMER_PUBLIC_COMPANIES. WorkingYearId is third in the
        /// array but the second positional argument in the EXEC text; the usual null-to-"" and
        /// Active-to-"1"/"0" rules apply.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_COMPANIES(string CompanyId, string WorkingYearId, string CompanyName, Object StartModifiedDate, Object EndModifiedDate, Object Active)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_PUBLIC_COMPANIES    @CompanyId
                                                           ,@WorkingYearId
                                                           ,@CompanyName
                                                           ,@StartModifiedDate
                                                           ,@EndModifiedDate
                                                           ,@Active";

            SqlParameter[] parameters = new SqlParameter[6]; 
            parameters[0] = new SqlParameter("@CompanyId", (CompanyId == null ? "" : CompanyId));
            parameters[1] = new SqlParameter("@CompanyName", (CompanyName == null ? "" : CompanyName));
            parameters[2] = new SqlParameter("@WorkingYearId", (WorkingYearId == null ? "" : WorkingYearId));
            parameters[3] = new SqlParameter("@StartModifiedDate", (StartModifiedDate == null ? "" :  StartModifiedDate.ToString()));
            parameters[4] = new SqlParameter("@EndModifiedDate", (EndModifiedDate == null ? "" : EndModifiedDate.ToString()));
            parameters[5] = new SqlParameter("@Active", (Active == null ? "": System.Convert.ToInt16 ( Active).ToString()));

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Creates a company in a working year with a newid() key and returns the key as text.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public string SET_CUSTOMER_PUBLIC_COMPANY(string WorkingYearId, string CompanyCode, string CompanyName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"DECLARE @CompanyId uniqueidentifier
                            SET @CompanyId=newid();
                       INSERT INTO [CUSTOMER_PUBLIC_COMPANIES]
                                   ([CompanyId]
                                   ,[WorkingYearId]
                                   ,[CompanyCode]
                                   ,[CompanyName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CompanyId
                                   ,@WorkingYearId
                                   ,@CompanyCode
                                   ,@CompanyName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @CompanyId";
               
            SqlParameter[] parameters = new SqlParameter[6];
          
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CompanyCode", CompanyCode);
            parameters[2] = new SqlParameter("@CompanyName", CompanyName);
            parameters[3] = new SqlParameter("@Description", Description);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);

            if (TransactionId == null)
            {
                return oData.ExecuteScalar(SQLString, parameters).ToString();
            }
            else
            { return oData.ExecuteScalar(SQLString, parameters, TransactionId).ToString(); }

        }

        public void SET_CUSTOMER_PUBLIC_COMPANY(string CompanyId,string WorkingYearId, string CompanyCode, string CompanyName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"
                            
                       INSERT INTO [CUSTOMER_PUBLIC_COMPANIES]
                                   ([CompanyId]
                                   ,[WorkingYearId]
                                   ,[CompanyCode]
                                   ,[CompanyName]
                                   ,[Description]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@CompanyId
                                   ,@WorkingYearId
                                   ,@CompanyCode
                                   ,@CompanyName
                                   ,@Description
                                   ,@CreatedUserId
                                   ,@Active);Select @CompanyId";

            SqlParameter[] parameters = new SqlParameter[7];  
            parameters[0] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[1] = new SqlParameter("@CompanyCode", CompanyCode);
            parameters[2] = new SqlParameter("@CompanyName", CompanyName);
            parameters[3] = new SqlParameter("@Description", Description);
            parameters[4] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[5] = new SqlParameter("@Active", Active);
            parameters[6] = new SqlParameter("@CompanyId", CompanyId); 


            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Overwrites one company, including its working year, and stamps ModifiedDate. An unknown
        /// CompanyId changes nothing and is not reported.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void UPDATE_CUSTOMER_PUBLIC_COMPANY(string CompanyId, string WorkingYearId, string CompanyCode, string CompanyName, string Description, string CreatedUserId, bool Active, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE  [CUSTOMER_PUBLIC_COMPANIES]
                               SET [WorkingYearId] = @WorkingYearId
                                  ,[CompanyCode] = @CompanyCode
                                  ,[CompanyName] = @CompanyName
                                  ,[Description] = @Description
                                  ,[ModifiedDate] = GetDate()
                                  ,[CreatedUserId] = @CreatedUserId
                                  ,[Active] = @Active
                             WHERE [CompanyId] = @CompanyId";

            SqlParameter[] parameters = new SqlParameter[7]; 
            parameters[0] = new SqlParameter("@CompanyId", CompanyId);
            parameters[1] = new SqlParameter("@WorkingYearId", WorkingYearId);
            parameters[2] = new SqlParameter("@CompanyCode", CompanyCode);
            parameters[3] = new SqlParameter("@CompanyName", CompanyName);
            parameters[4] = new SqlParameter("@Description", Description);
            parameters[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parameters[6] = new SqlParameter("@Active", Active);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

        }

        /// <summary>
        /// Soft-deletes a company by setting only Deleted = 1; ModifiedDate and CreatedUserId are
        /// left as they were. Groups and detail rows pointing at the company are untouched, and
        /// GET_CUSTOMER_BY_GROUP then drops the company from its joins.
        /// </summary>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public void DELETE_CUSTOMER_PUBLIC_COMPANY(string CompanyId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE  [CUSTOMER_PUBLIC_COMPANIES]
                               SET [Deleted] = 1
                             WHERE [CompanyId] = @CompanyId";

            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CompanyId", CompanyId); 

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        #region Customers Vending LoadingTypes

        /// <summary>
        /// Reads V_CUSTOMER_VENDING_LOADINGTYPE for one customer; a null CustomerId becomes a fixed
        /// GUID literal, so the parameter is always supplied.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_VENDING_LOADINGTYPE(string CustomerId)
            {
                _securityHeader.CheckUser();

                string SQLString = _securityHeader.DataBase + @"SELECT * from V_CUSTOMER_VENDING_LOADINGTYPE Where CustomerId=@CustomerId";

                SqlParameter[] parameters = new SqlParameter[1];
                 parameters[0] = new SqlParameter("@CustomerId", (CustomerId == null ? "00000000-0000-0000-0000-000000000000" : CustomerId));
                
                
             
                
            return oData.ExecuteDataSet(SQLString,parameters);
        }

        /// <summary>
        /// Inserts a customer's loading type. No key is generated or returned, and nothing checks
        /// for an existing row for the same customer.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void SET_CUSTOMER_VENDING_LOADINGTYPE(string CustomerId,string LoadingTypeId,string CreatedUserId ,string TransactionId )
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"INSERT INTO [CUSTOMER_VENDING_LOADINGTYPES]
                                                           ([CustomerId]
                                                           ,[LoadingTypeId]
                                                           ,[CreatedUserId])
                                                        VALUES
                                                           (@CustomerId
                                                           ,@LoadingTypeId
                                                           ,@CreatedUserId)";

            SqlParameter[] parameters = new SqlParameter[3]; 
               parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            parameters[1] = new SqlParameter("@LoadingTypeId", LoadingTypeId);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
              
                if (TransactionId == null)
                {
                    oData.ExecuteQuery(SQLString, parameters);
                }
                else
                { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        /// <summary>
        /// Changes the loading type of every CUSTOMER_VENDING_LOADINGTYPES row for the customer,
        /// since the match is on CustomerId alone. If no row exists yet, nothing changes, so
        /// SET_CUSTOMER_VENDING_LOADINGTYPE is the method that creates one.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_CUSTOMER_VENDING_LOADINGTYPE(string CustomerId, string LoadingTypeId, string CreatedUserId ,string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase + @"UPDATE [CUSTOMER_VENDING_LOADINGTYPES]
                       SET [LoadingTypeId] = @LoadingTypeId
                          ,[ModifiedDate] = getdate()
                          ,[CreatedUserId] = @CreatedUserId
                     WHERE [CustomerId] = @CustomerId";

            SqlParameter[] parameters = new SqlParameter[3]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            parameters[1] = new SqlParameter("@LoadingTypeId", LoadingTypeId);
            parameters[2] = new SqlParameter("@CreatedUserId", CreatedUserId);

             if (TransactionId == null)
                {
                    oData.ExecuteQuery(SQLString, parameters);
                }
                else
                { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
             }
        #endregion

        #region Customer Working

        /// <summary>
        /// Reads a customer's working info. Both null and "" are replaced with a fixed GUID
        /// literal, so the parameter is always supplied. Not exposed over SOAP.
        /// </summary>
        public DataSet SELECT_CUSTOMER_WORKING_INFO(string  m_CustomerId )
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"Select * From CUSTOMER_WORKING_INFO Where CustomerId=@CustomerId
 ";
  
            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CustomerId", (m_CustomerId == null || m_CustomerId == "" ? "00000000-0000-0000-0000-000000000000" : m_CustomerId));



            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Inserts working dates and prices for a customer. Every Object argument goes through
        /// IsDBNULL, so null and any value whose text is empty are stored as NULL. For example,
        /// m_DailyPrice "" is stored as NULL, while 12.5m is stored as 12.5. Not exposed over SOAP.
        /// </summary>
        public void SET_CUSTOMER_WORKING_INFO(string m_CustomerId, Object m_StartWorkingDate, Object m_FinishWorkingDate, Object m_MountlyPrice, Object m_DailyPrice, Object m_HourPrice1, Object m_HourPrice2, Object m_HourPrice3,string  m_CreatedUserId,string TransactionId)
        {

            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"

 INSERT INTO CUSTOMER_WORKING_INFO(
CustomerId,
StartWorkingDate,
FinishWorkingDate,
MountlyPrice,
DailyPrice,
HourPrice1,
HourPrice2,
HourPrice3,
CreatedUserId) VALUES (
@CustomerId
,@StartWorkingDate
,@FinishWorkingDate
,@MountlyPrice
,@DailyPrice
,@HourPrice1
,@HourPrice2
,@HourPrice3
,@CreatedUserId)";

            SqlParameter[] parameters = new SqlParameter[9];
            parameters [0]=new SqlParameter("@CustomerId",m_CustomerId );
            parameters[1] = new SqlParameter("@StartWorkingDate", IsDBNULL (m_StartWorkingDate ));
            parameters[2] = new SqlParameter("@FinishWorkingDate", IsDBNULL(m_FinishWorkingDate));
            parameters[3] = new SqlParameter("@MountlyPrice", IsDBNULL(m_MountlyPrice));
            parameters[4] = new SqlParameter("@DailyPrice", IsDBNULL(m_DailyPrice));
            parameters[5] = new SqlParameter("@HourPrice1", IsDBNULL(m_HourPrice1));
            parameters[6] = new SqlParameter("@HourPrice2", IsDBNULL(m_HourPrice2));
            parameters[7] = new SqlParameter("@HourPrice3", IsDBNULL(m_HourPrice3));
            parameters[8] = new SqlParameter("@CreatedUserId", m_CreatedUserId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }

        }

        /// <summary>
        /// Rewrites the working dates and prices of every CUSTOMER_WORKING_INFO row for the
        /// customer and stamps ModifedDate with GetDate(), using the same IsDBNULL rule as the
        /// insert. Not exposed over SOAP.
        /// </summary>
        public void UPDATE_CUSTOMER_WORKING_INFO(string m_CustomerId, Object m_StartWorkingDate, Object m_FinishWorkingDate, Object m_MountlyPrice, Object m_DailyPrice, Object m_HourPrice1, Object m_HourPrice2, Object m_HourPrice3, string m_CreatedUserId,string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"UPDATE CUSTOMER_WORKING_INFO SET 
                                                    StartWorkingDate=@StartWorkingDate,
                                                    FinishWorkingDate=@FinishWorkingDate,
                                                    MountlyPrice=@MountlyPrice,
                                                    DailyPrice=@DailyPrice,
                                                    HourPrice1=@HourPrice1,
                                                    HourPrice2=@HourPrice2,
                                                    HourPrice3=@HourPrice3,
                                                    ModifedDate=GetDate(),
                                                    CreatedUserId=@CreatedUserId Where CustomerId=@CustomerId
                                                     ";

            SqlParameter[] parameters = new SqlParameter[9];
            parameters[0] = new SqlParameter("@CustomerId", m_CustomerId);
            parameters[1] = new SqlParameter("@StartWorkingDate", IsDBNULL(m_StartWorkingDate));
            parameters[2] = new SqlParameter("@FinishWorkingDate", IsDBNULL(m_FinishWorkingDate));
            parameters[3] = new SqlParameter("@MountlyPrice", IsDBNULL(m_MountlyPrice));
            parameters[4] = new SqlParameter("@DailyPrice", IsDBNULL(m_DailyPrice));
            parameters[5] = new SqlParameter("@HourPrice1", IsDBNULL(m_HourPrice1));
            parameters[6] = new SqlParameter("@HourPrice2", IsDBNULL(m_HourPrice2));
            parameters[7] = new SqlParameter("@HourPrice3", IsDBNULL(m_HourPrice3));
            parameters[8] = new SqlParameter("@CreatedUserId", m_CreatedUserId);

            if (TransactionId == null)
            {
                oData.ExecuteQuery(SQLString, parameters);
            }
            else
            { oData.ExecuteQuery(SQLString, parameters, TransactionId); }
        }

        #endregion

        /// <summary>
        /// Returns the CustomerId of every smart card whose CardNumber contains cardNumber, after
        /// outer spaces are trimmed. For example, " 1234 " matches both "001234" and "123499". An
        /// empty string after trimming matches every card. A null cardNumber throws
        /// NullReferenceException at Trim, before any SQL runs. Only the first table of the DataSet
        /// is returned.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataTable GetCustomerCards(string cardNumber)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @" (Select CustomerId from SMARTCARD_CARDS where CardNumber like '%' + @CardNumber + '%')";

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@CardNumber", cardNumber.Trim());
            return oData.ExecuteDataSet(SQLString, parameters).Tables[0];
        }

        /// <summary>
        /// Returns a DataSet with two result tables in batch order. The first counts live customers
        /// per company, group and department; the second lists each live customer's active cards
        /// together with those links and any tasks. Both queries ignore companies, groups and
        /// departments that are inactive or deleted, because those filters sit in the LEFT JOIN
        /// conditions.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_BY_GROUP()
        {
            _securityHeader.CheckUser();

            // First query: the INNER JOIN keeps only customers that have a CUSTOMER_PUBLIC_DETAIL
            // row. Where a company, group or department is missing, inactive or deleted, ISNULL
            // swaps in a fixed GUID literal and a fixed name label, one GUID per level. Such
            // customers are then counted together in one bucket per level. A customer with two
            // detail rows is counted twice. Second query: the LEFT JOIN to tasks gives one row per
            // task link, so a customer with two tasks and one card appears twice.
            string SQLString = _securityHeader.DataBase + @"        
SELECT     ISNULL(CompanyId,'00000000-0000-0000-0000-000000000001') as CompanyId,
isnull(CompanyName,'Diğer')  as CompanyName,
isnull(CustomerGroupId,'00000000-0000-0000-0000-000000000002') as CustomerGroupId,
isnull(GroupName,'Diğer') as GroupName, 
isnull(CustomerDepartmentId,'00000000-0000-0000-0000-000000000003') as CustomerDepartmentId,
isnull(DepartmentName,'Diğer') as DepartmentName, 
COUNT (CustomerId) as CustomerCount
FROM         
(SELECT     CUSTOMER_LIST.CustomerId,
CUSTOMER_PUBLIC_COMPANIES.CompanyId,CUSTOMER_PUBLIC_COMPANIES.CompanyName,
CUSTOMER_PUBLIC_GROUPS.CustomerGroupId, CUSTOMER_PUBLIC_GROUPS.GroupName, 
CUSTOMER_PUBLIC_DEPARTMENTS.CustomerDepartmentId,CUSTOMER_PUBLIC_DEPARTMENTS.DepartmentName
FROM         CUSTOMER_LIST INNER JOIN
                      CUSTOMER_PUBLIC_DETAIL ON CUSTOMER_LIST.CustomerId = CUSTOMER_PUBLIC_DETAIL.CustomerId LEFT OUTER JOIN
                      CUSTOMER_PUBLIC_DEPARTMENTS ON 
                      CUSTOMER_PUBLIC_DETAIL.CustomerDepartmentId = CUSTOMER_PUBLIC_DEPARTMENTS.CustomerDepartmentId 
						AND (CUSTOMER_PUBLIC_DEPARTMENTS.Deleted = 0) AND (CUSTOMER_PUBLIC_DEPARTMENTS.Active = 1)                      
                      LEFT OUTER JOIN
                      CUSTOMER_PUBLIC_GROUPS ON CUSTOMER_PUBLIC_DETAIL.CustomerGroupId = CUSTOMER_PUBLIC_GROUPS.CustomerGroupId And
                      (CUSTOMER_PUBLIC_GROUPS.Deleted = 0) AND (CUSTOMER_PUBLIC_GROUPS.Active = 1)
                      LEFT OUTER JOIN
                      CUSTOMER_PUBLIC_COMPANIES ON CUSTOMER_PUBLIC_DETAIL.CustomerCompanyId = CUSTOMER_PUBLIC_COMPANIES.CompanyId
                      AND (CUSTOMER_PUBLIC_COMPANIES.Deleted = 0) AND (CUSTOMER_PUBLIC_COMPANIES.Active = 1)
WHERE     (CUSTOMER_LIST.Deleted = 0)) AS NewTable1
Group By CompanyId,CompanyName,CustomerGroupId,GroupName,CustomerDepartmentId,DepartmentName
Order By CompanyName,GroupName,DepartmentName;
SELECT     CUSTOMER_LIST.CustomerId, 
CUSTOMER_LIST.Active as CustomerActive,
CUSTOMER_LIST.CreatedDate as CustomerCreatedDate,
CUSTOMER_PUBLIC_COMPANIES.CompanyId as CustomerCompanyId, CUSTOMER_PUBLIC_GROUPS.CustomerGroupId, 
                      CUSTOMER_PUBLIC_DEPARTMENTS.CustomerDepartmentId, CUSTOMER_PUBLIC_CUSTOMERSTASK.TaskId, SMARTCARD_CARDS.CardNumber, 
                      CUSTOMER_LIST.CustomerName + ' ' + CUSTOMER_LIST.CustomerLastName AS NameLastName, SMARTCARD_CARDS.CardId, 
                      CUSTOMER_LIST.EndPermissionDate
FROM         SMARTCARD_CUSTOMERCARDS INNER JOIN
CUSTOMER_LIST ON SMARTCARD_CUSTOMERCARDS.CustomerId = CUSTOMER_LIST.CustomerId INNER JOIN
SMARTCARD_CARDS ON SMARTCARD_CUSTOMERCARDS.CardId = SMARTCARD_CARDS.CardId LEFT OUTER JOIN
CUSTOMER_PUBLIC_CUSTOMERSTASK ON CUSTOMER_LIST.CustomerId = CUSTOMER_PUBLIC_CUSTOMERSTASK.CustomerId LEFT OUTER JOIN
CUSTOMER_PUBLIC_DETAIL ON CUSTOMER_LIST.CustomerId = CUSTOMER_PUBLIC_DETAIL.CustomerId LEFT OUTER JOIN
CUSTOMER_PUBLIC_COMPANIES ON CUSTOMER_PUBLIC_DETAIL.CustomerCompanyId=CUSTOMER_PUBLIC_COMPANIES.CompanyId and
CUSTOMER_PUBLIC_COMPANIES.Active=1 and CUSTOMER_PUBLIC_COMPANIES.Deleted=0 LEFT OUTER JOIN 
CUSTOMER_PUBLIC_GROUPS on CUSTOMER_PUBLIC_GROUPS.CustomerGroupId=CUSTOMER_PUBLIC_DETAIL.CustomerGroupId and
CUSTOMER_PUBLIC_GROUPS.Active=1 and CUSTOMER_PUBLIC_GROUPS.Deleted=0 LEFT OUTER JOIN
CUSTOMER_PUBLIC_DEPARTMENTS On CUSTOMER_PUBLIC_DETAIL.CustomerDepartmentId=CUSTOMER_PUBLIC_DEPARTMENTS.CustomerDepartmentId and
CUSTOMER_PUBLIC_DEPARTMENTS.Active=1 and CUSTOMER_PUBLIC_DEPARTMENTS.Deleted=0
WHERE     (CUSTOMER_LIST.Deleted = 0) AND (SMARTCARD_CUSTOMERCARDS.Deleted = 0) AND 
(SMARTCARD_CUSTOMERCARDS.Active = 1) order by CUSTOMER_LIST.CustomerName,CUSTOMER_LIST.CustomerLastName";

            // No parameters are needed; only the DataBase prefix varies between calls.
            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Maps null, or any value whose ToString is "", to DBNull.Value and returns everything
        /// else unchanged. For example, "" becomes DBNull, 0 stays 0 because its text is "0", and
        /// DBNull itself stays DBNull because its text is "". The working-info and timetable
        /// methods use it to store NULL for missing values.
        /// </summary>
        private object IsDBNULL(object o)
        {
            if (o == null || o.ToString() == "")
            {
                return DBNull.Value;
            }

            return o;
        }

        #region SHIFT TABLE
        /// <summary>
        /// Returns every timetable row for all customers, ordered by LessonId. Not exposed over
        /// SOAP.
        /// </summary>
        public DataSet SELECT_CUSTOMERS_TIMETABLE()
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"SELECT * FROM CUSTOMER_TIMETABLE order by LessonId";



            return oData.ExecuteDataSet(SQLString);
        }

        /// <summary>
        /// Returns one customer's timetable rows ordered by LessonId; a null CustomerId is treated
        /// by ADO.NET as not supplied, so the command fails.
        /// </summary>
        public DataSet SELECT_CUSTOMER_TIMETABLE(string CustomerId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"SELECT * FROM CUSTOMER_TIMETABLE Where CustomerId=@CustomerId order by LessonId";


            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);

            return oData.ExecuteDataSet(SQLString, parameters);
        }

        /// <summary>
        /// Hard-deletes all timetable rows of one customer. TransactionId is passed as given, with
        /// no null branch. Running this and then INSERT_CUSTOMER_TIMETABLE under one TransactionId
        /// replaces a customer's timetable as a single unit.
        /// </summary>
        public void DELETE_CUSTOMER_TIMETABLE(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"DELETE FROM CUSTOMER_TIMETABLE Where CustomerId=@CustomerId";

            SqlParameter[] parameters = new SqlParameter[1]; 
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);



            oData.ExecuteQuery(SQLString, parameters, TransactionId);
        }

        /// <summary>
        /// Inserts one lesson row of a customer's timetable. The day-time columns are the strings
        /// given, with "" or null stored as NULL through IsDBNULL. It does not check for an
        /// existing row with the same CustomerId and LessonId.
        /// </summary>
        public void INSERT_CUSTOMER_TIMETABLE(string  CustomerId, Int32  LessonId, string LessonName, string PztTimeS, string  SalTimeS, string CarTimeS, string PrsTimeS, string CumTimeS,string  CtsTimeS, string PazTimeS,string TransactionId)
        {
            

            _securityHeader.CheckUser();

            string SQLString =_securityHeader.DataBase+ @"
                                                    INSERT INTO [CUSTOMER_TIMETABLE]
                                                               ([CustomerId]
                                                               ,[LessonId]
                                                               ,[LessonName]
                                                               ,[PztTimeS]
                                                               ,[SalTimeS]
                                                               ,[CarTimeS]
                                                               ,[PrsTimeS]
                                                               ,[CumTimeS]
                                                               ,[CtsTimeS]
                                                               ,[PazTimeS])
                                                         VALUES
                                                               (@CustomerId
                                                               ,@LessonId
                                                               ,@LessonName
                                                               ,@PztTimeS
                                                               ,@SalTimeS
                                                               ,@CarTimeS
                                                               ,@PrsTimeS
                                                               ,@CumTimeS
                                                               ,@CtsTimeS
                                                               ,@PazTimeS)";

            SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@CustomerId", CustomerId);
            // LessonId is a boxed Int32, so IsDBNULL always passes it through; for example, 0 is
            // stored as 0, never as NULL.
            parameters[1] = new SqlParameter("@LessonId", IsDBNULL(LessonId));
            parameters[2] = new SqlParameter("@LessonName", IsDBNULL(LessonName));
            parameters[3] = new SqlParameter("@PztTimeS", IsDBNULL(PztTimeS));
            parameters[4] = new SqlParameter("@SalTimeS", IsDBNULL(SalTimeS));
            parameters[5] = new SqlParameter("@CarTimeS", IsDBNULL(CarTimeS));
            parameters[6] = new SqlParameter("@PrsTimeS", IsDBNULL(PrsTimeS));
            parameters[7] = new SqlParameter("@CumTimeS", IsDBNULL(CumTimeS));
            parameters[8] = new SqlParameter("@CtsTimeS", IsDBNULL(CtsTimeS));
            parameters[9] = new SqlParameter("@PazTimeS", IsDBNULL(PazTimeS));

            oData.ExecuteQuery(SQLString, parameters, TransactionId);
        }

        /// <summary>
        /// Returns false when ACCESSCONTROL_SHIFTTABLE_PERMISSIONS holds any row for the row's
        /// CustomerId, and true when it holds none. The method reads the whole matching row set but
        /// uses only its count.
        /// </summary>
        public Boolean isPermision(DataRow  dataRow)
        {
            _securityHeader.CheckUser();

            string SQLString = _securityHeader.DataBase + @"Select * From ACCESSCONTROL_SHIFTTABLE_PERMISSIONS Where CustomerId=@CustomerId
 ";

            // ToString on a DBNull field gives "", so a row without a CustomerId takes the
            // GUID-literal branch below, and the null test there never fires. A missing CustomerId
            // column throws before any SQL is built.
            string m_CustomerId =dataRow ["CustomerId"].ToString () ;

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@CustomerId", (m_CustomerId == null || m_CustomerId == "" ? "00000000-0000-0000-0000-000000000000" : m_CustomerId));



            // Only the row count matters: for example, 0 rows gives true and 2 rows gives false.
            int paramater = oData.ExecuteDataSet(SQLString, parameters).Tables[0].Rows.Count; 

            if (paramater > 0)
            {
                return false;
            }

            return true;
            }


        #endregion

    }
}
