/*
 * Exposes SOAP web methods that run reporting stored procedures and small SQL statements through a
 * shared SqlHelper and return DataSets, and computes attendance summaries in memory from the rows
 * those procedures return. Most report methods call CheckUser on the SOAP security header, prepend
 * the header's DataBase text to an EXEC command, and bind null arguments as empty strings or
 * DBNull before execution. The transaction-lets methods load customers, transaction rows and let
 * rows in one call, then walk every day of the range and every customer to derive first entry,
 * last exit, lateness, early leave and let coverage against given work hours. The timetable method
 * fetches weekday lesson schedules through a CustomerManagement service and matches punches to
 * each lesson. Localized description texts come from a static language table and language value
 * that every instance shares, and these must be set before the attendance calculations run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;

using System.Data.SqlClient;
using System.Web.Services.Protocols;
using System.Web;

namespace srvcReportManagement
{
    /// <summary>
    /// Instance state is the SOAP header and a SqlHelper bound to the configured connection string.
    /// The language table and language are static, so one assignment affects every instance and
    /// every request in the same process.
    /// </summary>
    public class ReportManagement
    {
        /// <summary>
        /// ASP.NET fills this member from the incoming SOAP header because each SoapHeader
        /// attribute names it, and that binding requires a public field or property. The methods
        /// dereference it directly for CheckUser and DataBase.
        /// </summary>
        public SecurityHeader _securityHeader;
        /// <summary>
        /// Created once per service instance. Each query, scalar, command and Begin/Commit/Rollback
        /// call in the class goes through this helper.
        /// </summary>
        private SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

        /// <summary>
        /// Member names double as column names of the language table: GetControlText reads the
        /// column whose name equals Language.ToString(), for example "TR" or "RU", so renaming a
        /// member requires renaming that column too.
        /// </summary>
        public enum EMLanguage

        {
            TR,
            EU,
            DU,
            RU
        }
        /// <summary>
        /// Static and never initialized here, so it holds the first member, TR, until Language is
        /// assigned.
        /// </summary>
        private static EMLanguage m_language;
        /// <summary>
        /// Static table of translated texts keyed by the AssemblyName, PluginType and ControlName
        /// columns. It stays null until Languagetable is assigned.
        /// </summary>
        private static DataTable m_Languagetable = null;

        /// <summary>
        /// Gives read and write access to the shared static table, so assigning it through any
        /// instance replaces the texts for all of them.
        /// </summary>
        public static DataTable Languagetable
        {
            get
            {
                return ReportManagement.m_Languagetable;
            }
            set
            {
                ReportManagement.m_Languagetable = value;
            }
        }

        /// <summary>
        /// Shared selector for the column GetControlText reads. Changing it during one request
        /// changes the descriptions produced by concurrent requests as well.
        /// </summary>
        public static EMLanguage Language
        {
            get
            {
                return ReportManagement.m_language;
            }
            set
            {
                ReportManagement.m_language = value;
            }
        }

        /// <summary>
        /// Looks up one localized text. It selects rows whose three key columns equal the
        /// arguments, then returns the value of the first match from the column named after the
        /// current Language, or an empty string when nothing matches. The static table must be
        /// assigned beforehand because Select is called on it directly.
        /// </summary>
        protected string GetControlText(string m_assm, string m_class, string m_control)
        {
            string m_ret = "";
            DataTable newDt = ReportManagement.m_Languagetable;
            // The arguments are concatenated into a DataTable filter expression, so each value is
            // compared as a quoted string literal.
            DataRow[] newRow = newDt.Select("AssemblyName='" + m_assm + "' And PluginType='" + m_class + "' And ControlName='" + m_control + "'");

            if (newRow.Length > 0)
            {
                // Only the first matching row is used, so duplicate keys resolve to whichever row
                // Select returns first. A DBNull cell becomes an empty string through ToString.
                m_ret = newRow[0][ReportManagement.m_language.ToString()].ToString();
            }

            return m_ret;
        }


        /// <summary>
        /// Same object as the _securityHeader field. CalculateTimeTable reads DataBase and UserId
        /// through this property when it builds the header for the customer service.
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

        string _Url;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }

        }

        [WebMethod]
        public string BeginTransaction()
        {
            // Returns the id string produced by SqlHelper. Callers pass it back to
            // CommitTransaction or RoolBackTranscation to end that transaction.
            return oData.BeginTransaction();
            }

        [WebMethod]
        public void CommitTransaction(String TransactionId)
        {
            // Forwards the id obtained from BeginTransaction to SqlHelper so that it commits that
            // transaction.
            oData.CommitTransaction(TransactionId);
        }

        [WebMethod]
        public void RoolBackTranscation (String TransactionId)
        {
            // Forwards the id obtained from BeginTransaction to SqlHelper.RollbackTransaction. The
            // web operation is exposed under the name RoolBackTranscation.
            oData.RollbackTransaction(TransactionId);
        }

        /// <summary>
        /// Parameterless so the web service runtime can construct the class. All setup happens in
        /// the field initializers above.
        /// </summary>
        public ReportManagement()
        {
        }

        /// <summary>
        /// Sistemdeki yüklü bütün customer ları getirir 
        /// </summary>
        /// <param name="WorkingYearId">Plugin</param>
        /// <param name="NameLastName">Kısmi Ad [opsiyonel]</param>
        /// <param name="CustomerCode">Customer kodu</param>
        /// <param name="CustomerTypeId">Customer Tipi</param>
        /// <param name="CustomerId">Customer Id</param>
        /// <param name="CompanyName">Kurum Ad</param>
        /// <param name="CustomerGroupName">Customer Group Adı</param>
        /// <param name="CustomerDepartmentName">Customer Departman Adı</param>
        /// <param name="StartModifiedDate">Para aralığı olan işlemler için başlangıç tarihi</param>
        /// <param name="EndModifiedDate">Para aralığı olan işlemler için Bit,is Tarihi </param>
        /// <param name="Active">1:Aktif，0:Pasif</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_PUBLIC_LIST(
            String WorkingYearId
            , String NameLastName
            , String CustomerCode
            , Object CustomerTypeId
            , String CustomerId

            , String CompanyName
            , String CustomerGroupName
            , String CustomerDepartmentName
            , Object StartModifiedDate
            , Object EndModifiedDate
            , Object Active)
        {

            // Runs before any SQL is built, so if CheckUser throws, no query reaches the database.
            _securityHeader.CheckUser();

            #region KLASIK SP
            // The header's DataBase text is concatenated in front of EXEC, so together with the
            // command it must form valid SQL. The @ names in the text are bound by name to the
            // parameters below, not by position.
            string sp = _securityHeader.DataBase + @"EXEC SP_RPT_GET_CUSTOMER_PUBLIC_LIST
                                                       @WorkingYearId
                                                      ,@CustomerId
                                                      ,@CustomerTypeId
                                                      ,@NameLastName
                                                      ,@CompanyName
                                                      ,@CustomerGroupName
                                                      ,@CustomerDepartmentName
                                                      ,'null'
                                                      ,@StartModifiedDate
                                                      ,@EndModifiedDate
                                                      ,@Active";


            // Array order does not matter because SqlClient matches parameters by name. Null
            // strings become empty strings. Active and CustomerTypeId pass through Convert.ToInt16
            // and back to text, so true becomes "1" and "2" stays "2", while a non-numeric string
            // throws FormatException before the query runs. Date objects are sent as their
            // ToString text, which for a DateTime depends on the current culture.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@WorkingYearId",WorkingYearId == null ? "": WorkingYearId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "": NameLastName)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "": CustomerId)
                ,new SqlParameter("@CustomerGroupName",CustomerGroupName == null ? "": CustomerGroupName)
                ,new SqlParameter("@CustomerDepartmentName",CustomerDepartmentName == null ? "": CustomerDepartmentName)
                ,new SqlParameter("@StartModifiedDate",StartModifiedDate == null ? "": StartModifiedDate.ToString())
                ,new SqlParameter("@EndModifiedDate",EndModifiedDate == null ? "": EndModifiedDate.ToString())
                ,new SqlParameter("@Active",Active == null ? "": Convert.ToInt16(Active).ToString())
        		,new SqlParameter("@CustomerTypeId", CustomerTypeId == null ? "" : Convert.ToInt16(CustomerTypeId).ToString())
                ,new SqlParameter("@CompanyName",CompanyName == null ? "": CompanyName)
        };
            #endregion KLASIK SP

            // Returns whatever result sets the procedure produces, as filled by SqlHelper.
            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
        /// Customer ın detayını getirir
        /// </summary>
        /// <param name="WorkingYearId">Plugin</param>
        /// <param name="CustomerId">Customer Id</param>
        /// <param name="NameLastName">Kısmi Ad [opsiyonel]</param>
        /// <param name="CustomerCode">Customer kodu</param>
		/// <param name="CustomerTypeId">Customer Tip</param>

        /// <param name="CustomerTaskId">Görev Tanım Id</param>
        /// <param name="CompanyId">Şirket Id</param>
        /// <param name="CompanyName">Kurum Ad</param>
        /// <param name="CustomerGroupId">Customer Group Id</param>
        /// <param name="CustomerGroupName">Customer Group Adı</param>
        /// <param name="CustomerDepartmentId">Customer Departman Id</param>
        /// <param name="CustomerDepartmentName">Customer Departman Adı</param>
        /// <param name="StartModifiedDate">Para aralığı olan işlemler için başlangıç tarihi</param>
        /// <param name="EndModifiedDate">Para aralığı olan işlemler için Bit,is Tarihi </param>
        /// <param name="Active">1:Aktif，0:Pasif</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_LIST_DETAIL(
            String WorkingYearId
            , String NameLastName
            , String CustomerCode
            , Object CustomerTypeId
            , String CustomerId
            , String CompanyId
            , String CompanyName
            , String CustomerGroupId
            , String CustomerGroupName
            , String CustomerDepartmentId
            , String CustomerDepartmentName
            , String CustomerTaskId
            , String CustomerTaskName
            , object StartModifiedDate
            , object EndModifiedDate
            , object Active
            )
        {



            // The same header check and DataBase prefix as in the public list method come before
            // the command text is built.
            _securityHeader.CheckUser();
            // Takes fifteen positional arguments. CustomerTaskId is bound under the name @TaskId,
            // so renaming either side means keeping the text and the parameter array matched.
            string sp = _securityHeader.DataBase + @"EXEC SP_RPT_GET_CUSTOMER_LIST_DETAIL
		                                                                             @WorkingYearId
                                                                                    ,@CustomerId
                                                                                    ,@NameLastName
                                                                                    ,@CustomerCode
                                                                                    ,@CustomerTypeId
		                                                                            ,@CompanyId
		                                                                            ,@CompanyName
		                                                                            ,@CustomerGroupId
		                                                                            ,@CustomerGroupName
		                                                                            ,@CustomerDepartmentId
		                                                                            ,@CustomerDepartmentName
		                                                                            ,@TaskId
                                                                                    ,@StartModifiedDate 
                                                                                    ,@EndModifiedDate
			                                                                        ,@Active";


            // Null strings are sent as empty strings rather than DBNull, so the procedure receives
            // '' for an omitted filter. Object arguments follow the same ToString and
            // Convert.ToInt16 rules as GET_CUSTOMER_PUBLIC_LIST.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@WorkingYearId",WorkingYearId == null ? "": WorkingYearId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "": NameLastName)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "": CustomerId)
                ,new SqlParameter("@CustomerGroupName",CustomerGroupName == null ? "": CustomerGroupName)
                ,new SqlParameter("@CustomerDepartmentName",CustomerDepartmentName == null ? "": CustomerDepartmentName)
                ,new SqlParameter("@StartModifiedDate",StartModifiedDate == null ? "": StartModifiedDate.ToString())
                ,new SqlParameter("@EndModifiedDate",EndModifiedDate == null ? "": EndModifiedDate.ToString())
                ,new SqlParameter("@Active",Active == null ? "": Convert.ToInt16(Active).ToString())
        		,new SqlParameter("@CustomerTypeId", CustomerTypeId == null ? "" : Convert.ToInt16(CustomerTypeId).ToString())
                ,new SqlParameter("@CompanyName",CompanyName == null ? "": CompanyName)
                ,new SqlParameter("@CustomerDepartmentId",CustomerDepartmentId == null ? "": CustomerDepartmentId)
                ,new SqlParameter("@CustomerGroupId",CustomerGroupId == null ? "": CustomerGroupId)
                ,new SqlParameter("@CompanyId",CompanyId == null ? "": CompanyId)
                ,new SqlParameter("@TaskId",CustomerTaskId == null ? "": CustomerTaskId)
                ,new SqlParameter("@CustomerTaskName",CustomerTaskName == null ? "": CustomerTaskName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "": CustomerCode)
            };
            return oData.ExecuteDataSet(sp, parameters);
        }

         /// <summary>
        ///Refektuvar okuyucularına yetkisi tanımlanmış olan customer tablosu verilerini getirir 
        /// </summary>
        /// <param name="ReaderId">0 Bütün olarak kabul edilir</param>
        /// <param name="ReaderTypeId">-1 Default Olarak Kabul edilir bütün okuyucular gelir</param>
        /// <param name="PermissionNumbers">0 default olarak kabul edilir bütün yetkiler gelir</param>
        /// <param name="Active">Default Null 1:Aktif，0:Pasif， BOŞ:Hepsi</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_REFECTORY_PERMISSION(String ReaderId,int ReaderTypeId ,String PermissionNumbers,object Active)
        {
            // The header check runs first, and then the command is built from the header's
            // DataBase text and four arguments.
            _securityHeader.CheckUser();
            string sp = _securityHeader.DataBase + @"EXEC SP_RPT_GET_REFECTORY_PERMISSION
                                                     @ReaderId
                                                    ,@ReaderTypeId
                                                    ,@PermissionNumbers
                                                    ,@Active";


            // ReaderTypeId is an int, so it is always sent as a number, and per the summary -1
            // selects every reader type. ReaderId and PermissionNumbers become empty strings when
            // null. Active uses the Convert.ToInt16 text conversion, so a boolean false becomes
            // "0".
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
            };

            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
        ///Refektuvar okuyucularına yetkisi tanımlanmış olan customer tablosu verilerini getirir 
        /// </summary>
        /// <param name="ReaderId">0 Bütün olarak kabul edilir</param>
        /// <param name="ReaderTypeId">-1 Default Olarak Kabul edilir bütün okuyucular gelir</param>
        /// <param name="PermissionNumbers">0 default olarak kabul edilir bütün yetkiler gelir</param>
        /// <param name="Active">Default Null 1:Aktif，0:Pasif， BOŞ:Hepsi</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_ACCESSCONTROL_PERMISSION(String ReaderId, int ReaderTypeId, String PermissionNumbers, object Active)
        {
            // Parameter handling matches GET_REFECTORY_PERMISSION; only the procedure being run
            // differs.
            _securityHeader.CheckUser();
            string sp = _securityHeader.DataBase + @"EXEC SP_RPT_GET_ACCESSCONTROL_PERMISSION
                                                     @ReaderId
                                                    ,@ReaderTypeId
                                                    ,@PermissionNumbers
                                                    ,@Active";


            // The same four bindings as the refectory permission query: an int reader type, empty
            // strings for null text, and Active converted through Convert.ToInt16.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
            };

            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
       ///Refektuvar okuyucu işlemleri ve detayını
       /// </summary>
       /// <param name="CustomerId">Hover Value 0:Bütün olarak kabul edilir</param>
       /// <param name="NameLastName">Hover Value Arama Yapmak İçin Ad Soyadı %:Bütün</param>
       /// <param name="CustomerCode">Hover Value Müşteri Kodu</param>
       /// <param name="ReaderId">Hover Value K Refektuvar okuyucu Thecustomerstable Arge_1:okuyucu Id su Yazılmalıdır Dİkkat Edilmesi gereken nokta</param>
       /// <param name="ReaderTypeId">Hover Value -1:Default Olarak Kabul edilir bütün okuyucular gelir</param>
       /// <param name="PermissionNumbers">Hover Value 0:default olarak kabul edilir bütün yetkiler gelir</param>
       /// <param name="CompanyId">Hover Value Arama Kriterleri İçinde Company Id Date:Bütün</param>
       /// <param name="CompanyName">Hover Value Company Adı</param>
       /// <param name="GroupId">Hover Value Arama Kriterleri İçinde Customer Group Id si Date:Bütün</param>
       /// <param name="GroupName">Hover Value Customer Group Adı</param>
       /// <param name="DepartmentId">Hover Value Department Id si Date:Bütün</param>
       /// <param name="DepartmentName">Hover Value Department Adı</param>
       /// <param name="StartCreatedDate">Hover Value İşlemlerin Başlama Tarihi</param>
        /// <param name="EndCreatedDate">Hover Value İşlemlerin Bİtiş Tarihi</param>
        /// <param name="Active">Hover Value Otıllera:1,Pasif:0</param>
        /// <param name="TaskId">Gorev Tanım Id si</param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_TRANSACTIONS(
              String CustomerId
            , String NameLastName
            , String CustomerCode
            , String ReaderId
            , String ReaderTypeId
            , String PermissionNumbers
            , String CompanyId
            , String CompanyName
            , String GroupId
            , String GroupName
            , String DepartmentId
            , String DepartmentName
            , String TaskId
            , object StartCreatedDate
            , object EndCreatedDate
            , object Active
            )
        {
            // The header check comes before the sixteen-argument transaction query.
            _securityHeader.CheckUser();
            // The sixteen placeholders are bound by name. Their textual order must match the
            // procedure's positional parameter order, not the array order below.
            string sp = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION
                                                                                                 @CustomerId
                                                                                                ,@NameLastName
                                                                                                ,@CustomerCode
                                                                                                ,@ReaderId
                                                                                                ,@ReaderTypeId
                                                                                                ,@PermissionNumbers
                                                                                                ,@CompanyId
                                                                                                ,@CompanyName
                                                                                                ,@GroupId
                                                                                                ,@GroupName
                                                                                                ,@DepartmentId
                                                                                                ,@DepartmentName
                                                                                                ,@TaskId
                                                                                                ,@StartCreatedDate
                                                                                                ,@EndCreatedDate
                                                                                                ,@Active";


            // ReaderTypeId arrives as a string here and is passed through unchanged.
            // Convert.ToDateTime turns a null date into DateTime.MinValue rather than DBNull, and
            // it parses a string date with the current culture.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId == null ? "" : ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@CompanyId",CompanyId == null ? "" : CompanyId)
                ,new SqlParameter("@DepartmentId",DepartmentId == null ? "" : DepartmentId)
                ,new SqlParameter("@GroupId",GroupId == null ? "" : GroupId)
                ,new SqlParameter("@CompanyName",CompanyName == null ? "" : CompanyName)
                ,new SqlParameter("@DepartmentName",DepartmentName == null ? "" : DepartmentName)
                ,new SqlParameter("@GroupName",GroupName == null ? "" : GroupName)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
                ,new SqlParameter("@StartCreatedDate",Convert.ToDateTime(StartCreatedDate))
                ,new SqlParameter("@EndCreatedDate",Convert.ToDateTime(EndCreatedDate))
                ,new SqlParameter("@TaskId",TaskId == null ? "" : TaskId)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "" : NameLastName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "" : CustomerCode)
            };

            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
        ///Refektuvar okuyucu işlemleri ve detayını
        /// </summary>
        /// <param name="CustomerId">Müşteri Id</param>
        /// <param name="NameLastName">Arama Yapmak İçin Ad Soyadı %:Bütün</param>
        /// <param name="CustomerCode">Müşteri Kodu</param>
        /// <param name="ReaderId">Refektuvar okuyucu Thecustomerstable Arge_1:okuyucu Id su Yazılmalıdır Dİkkat Edilmesi gereken nokta</param>
        /// <param name="ReaderTypeId">-1:Default Olarak Kabul edilir bütün okuyucular gelir</param>
        /// <param name="PermissionNumbers">0:default olarak kabul edilir bütün yetkiler gelir</param>
        /// <param name="CompanyId">Arama Kriterleri İçinde Company Id Date:Bütün</param>
        /// <param name="CompanyName">CompanyAdı</param>
        /// <param name="GroupId">Arama Kriterleri İçinde Customer Group Id si Date:Bütün</param>
        /// <param name="GroupName">Customer Group Adı</param>
        /// <param name="DepartmentId">Department Id si Date:Bütün</param>
        /// <param name="DepartmentName">Department Adı</param>
        /// <param name="StartCreatedDate">İşlemlerin Başlama Tarihi</param>
        /// <param name="EndCreatedDate">İşlemlerin Bİtiş Tarihi</param>
        /// <param name="Active">Otıllera:1,Pasif:0</param>
        /// <param name="TaskId">Gorev Tanım Id si</param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_REFECTORY_TRANSACTIONS(
              String CustomerId
            , String NameLastName
            , String CustomerCode
            , String ReaderId
            , String ReaderTypeId
            , String PermissionNumbers
            , String CompanyId
            , String CompanyName
            , String GroupId
            , String GroupName
            , String DepartmentId
            , String DepartmentName
            , String TaskId
            , String ShiftId
            , object StartCreatedDate
            , object EndCreatedDate
            , object Active
            )
        {
            // The header check comes before the refectory transaction query, which differs from
            // the access-control variant by also taking ShiftId.
            _securityHeader.CheckUser();
            // @ShiftId sits between @TaskId and the date range, so it is the fourteenth positional
            // argument of the procedure.
            string sp = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_REFECTORY_TRANSACTION
                                                                                                 @CustomerId
                                                                                                ,@NameLastName
                                                                                                ,@CustomerCode
                                                                                                ,@ReaderId
                                                                                                ,@ReaderTypeId
                                                                                                ,@PermissionNumbers
                                                                                                ,@CompanyId
                                                                                                ,@CompanyName
                                                                                                ,@GroupId
                                                                                                ,@GroupName
                                                                                                ,@DepartmentId
                                                                                                ,@DepartmentName
                                                                                                ,@TaskId
                                                                                                ,@ShiftId
                                                                                                ,@StartCreatedDate
                                                                                                ,@EndCreatedDate
                                                                                                ,@Active";


            // Bindings mirror GET_ACCESSCONTROL_TRANSACTIONS, plus ShiftId as an empty string when
            // null. Both dates go through Convert.ToDateTime, so a null date is sent as
            // DateTime.MinValue.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId == null ? "" : ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@CompanyId",CompanyId == null ? "" : CompanyId)
                ,new SqlParameter("@DepartmentId",DepartmentId == null ? "" : DepartmentId)
                ,new SqlParameter("@GroupId",GroupId == null ? "" : GroupId)
                ,new SqlParameter("@CompanyName",CompanyName == null ? "" : CompanyName)
                ,new SqlParameter("@DepartmentName",DepartmentName == null ? "" : DepartmentName)
                ,new SqlParameter("@GroupName",GroupName == null ? "" : GroupName)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
                ,new SqlParameter("@StartCreatedDate",Convert.ToDateTime(StartCreatedDate))
                ,new SqlParameter("@EndCreatedDate",Convert.ToDateTime(EndCreatedDate))
                ,new SqlParameter("@TaskId",TaskId == null ? "" : TaskId)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "" : NameLastName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "" : CustomerCode)
                ,new SqlParameter("@ShiftId",ShiftId == null ? "" : ShiftId)
            };

            return oData.ExecuteDataSet(sp, parameters);
        }


        /// <summary>
        /// Customer ın Okuma Hareketlerini Getirir
        /// </summary>
        /// <param name="CustomerId">Customer Id</param>
        /// <param name="NameLastName">Kısmi Ad [opsiyonel]</param>
        /// <param name="CustomerCode">Customer kodu</param>
        /// <param name="ReaderId"></param>
        /// <param name="ReaderTypeId"></param>
        /// <param name="CompanyId">Şirket Id</param>
        /// <param name="CompanyName">Kurum Ad</param>
        /// <param name="GroupId"></param>
        /// <param name="GroupName"></param>
        /// <param name="DepartmentId"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="TaskId">Görev Tanım Id</param>
        /// <param name="StartCreatedDate">oluşturulma tarihi başlangıç</param>
        /// <param name="EndCreatedDate">oluşturulma tarihi bitiş</param>
        /// <param name="Active">1:Aktif，0:Pasif，boş:Hepsi</param>
        /// <param name="JobTime">Giriş Kçıs Saati Dikkate Alınmasın 00:00:00:000 SS:00 Gönderilmesi Yeterli</param>
        /// <param name="JobOutTime">Giriş Çıkış Saati Dikkate Alınmasın False:0 : True:1 Olarak Gönderilir</param>
        /// <param name="IsEarly">Erken Çıkanlar Dikkate Alınsın mı Alınmasın False:0 : True:1 Olarak Gönderilir</param>
        /// <param name="IsLate">Geç Çıkanlar Dikkate Alınsın mı Alınmasın False:0 : True:1 Olarak Gönderilir</param>

        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        [WebMethod]
        public DataSet GET_CUSTOMER_ACCESSCONTROL_TRANSACTION_LIST(
              String CustomerId
            , String NameLastName
            , String CustomerCode
            , String ReaderId
            , String ReaderTypeId
            , String PermissionNumbers
            , String CompanyId
            , String CompanyName
            , String GroupId
            , String GroupName
            , String DepartmentId
            , String DepartmentName
            , String TaskId
            , String ShiftId
            , object StartCreatedDate
            , object EndCreatedDate
            , object JobTime
            , object JobOutTime
            , object IsEarly
            , object IsLate
            , object Active
            )
        {


            // The header check comes before the twenty-argument report query.
            _securityHeader.CheckUser();
            // Twenty positional arguments, with the punch-time options JobTime, JobOutTime,
            // IsEarly and IsLate placed between the date range and Active.
            string sp = _securityHeader.DataBase + @"EXEC SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION
                                                                                                 @CustomerId
                                                                                                ,@NameLastName
                                                                                                ,@CustomerCode
                                                                                                ,@ReaderId
                                                                                                ,@ReaderTypeId
                                                                                                ,@PermissionNumbers
                                                                                                ,@CompanyId
                                                                                                ,@CompanyName
                                                                                                ,@GroupId
                                                                                                ,@GroupName
                                                                                                ,@DepartmentId
                                                                                                ,@DepartmentName
                                                                                                ,@TaskId
                                                                                                ,@StartCreatedDate
                                                                                                ,@EndCreatedDate
                                                                                                ,@JobTime
                                                                                                ,@JobOutTime
                                                                                                ,@IsEarly
                                                                                                ,@IsLate
                                                                                                ,@Active
                                                                                                 ";


            // Unlike the other transaction reports, a null start or end date is sent as
            // DBNull.Value here, so the procedure sees SQL NULL. IsEarly and IsLate use the same
            // Convert.ToInt16 text conversion as Active, so false becomes "0". JobTime is sent as
            // its ToString text. JobOutTime is handed over as the object itself, so SqlClient
            // infers the SQL type from its runtime type; a bool, for example, becomes bit.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId == null ? "" : ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@CompanyId",CompanyId == null ? "" : CompanyId)
                ,new SqlParameter("@DepartmentId",DepartmentId == null ? "" : DepartmentId)
                ,new SqlParameter("@GroupId",GroupId == null ? "" : GroupId)
                ,new SqlParameter("@CompanyName",CompanyName == null ? "" : CompanyName)
                ,new SqlParameter("@DepartmentName",DepartmentName == null ? "" : DepartmentName)
                ,new SqlParameter("@GroupName",GroupName == null ? "" : GroupName)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
                ,new SqlParameter("@IsEarly",IsEarly == null ? "" : Convert.ToInt16(IsEarly).ToString())
                ,new SqlParameter("@IsLate",IsLate == null ? "" : Convert.ToInt16(IsLate).ToString())
                 ,(StartCreatedDate != null ? new SqlParameter("@StartCreatedDate",Convert.ToDateTime(StartCreatedDate)) : new SqlParameter("@StartCreatedDate",DBNull.Value) )
                ,(EndCreatedDate != null ? new SqlParameter("@EndCreatedDate",Convert.ToDateTime(EndCreatedDate)) : new SqlParameter("@EndCreatedDate",DBNull.Value) )
                ,new SqlParameter("@TaskId",TaskId == null ? "" : TaskId)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "" : NameLastName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "" : CustomerCode)
        		,new SqlParameter("@JobTime", JobTime == null ? "" : JobTime.ToString())
                ,new SqlParameter("@JobOutTime",JobOutTime == null ?   "" : JobOutTime)

            };

            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
        /// Customer ın Okuma Yapmamış Hareketlerini Getirir
        /// </summary>
        /// <param name="CustomerId">Customer Id</param>
        /// <param name="NameLastName">Kısmi Ad [opsiyonel]</param>
        /// <param name="CustomerCode">Customer kodu</param>
        /// <param name="ReaderId"></param>
        /// <param name="ReaderTypeId"></param>
        /// <param name="CompanyId">Şirket Id</param>
        /// <param name="CompanyName">Kurum Ad</param>
        /// <param name="GroupId"></param>
        /// <param name="GroupName"></param>
        /// <param name="DepartmentId"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="TaskId">Görev Tanım Id</param>
        /// <param name="StartCreatedDate">oluşturulma tarihi başlangıç</param>
        /// <param name="EndCreatedDate">oluşturulma tarihi bitiş</param>
        /// <param name="Active">1:Aktif，0:Pasif，boş:Hepsi</param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_ACCESSCONTROL_TRANSACTIONS_NOT_COMMING(
              String CustomerId
            , String NameLastName
            , String CustomerCode
            , String ReaderId
            , String ReaderTypeId
            , String PermissionNumbers
            , String CompanyId
            , String CompanyName
            , String GroupId
            , String GroupName
            , String DepartmentId
            , String DepartmentName
            , String TaskId
            , object StartCreatedDate
            , object EndCreatedDate
            , object Active
            )
        {
            // The header check comes before the query for customers without access-control
            // readings.
            _securityHeader.CheckUser();
            // Takes the same sixteen arguments as GET_ACCESSCONTROL_TRANSACTIONS, passed to a
            // different procedure.
            string sp = _securityHeader.DataBase + @"EXEC SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION_NOT_COMMING
                                                                                                 @CustomerId
                                                                                                ,@NameLastName
                                                                                                ,@CustomerCode
                                                                                                ,@ReaderId
                                                                                                ,@ReaderTypeId
                                                                                                ,@PermissionNumbers
                                                                                                ,@CompanyId
                                                                                                ,@CompanyName
                                                                                                ,@GroupId
                                                                                                ,@GroupName
                                                                                                ,@DepartmentId
                                                                                                ,@DepartmentName
                                                                                                ,@TaskId
                                                                                                ,@StartCreatedDate
                                                                                                ,@EndCreatedDate
                                                                                                ,@Active";


            // Bindings are identical to GET_ACCESSCONTROL_TRANSACTIONS, including
            // Convert.ToDateTime mapping a null date to DateTime.MinValue.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId == null ? "" : ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@CompanyId",CompanyId == null ? "" : CompanyId)
                ,new SqlParameter("@DepartmentId",DepartmentId == null ? "" : DepartmentId)
                ,new SqlParameter("@GroupId",GroupId == null ? "" : GroupId)
                ,new SqlParameter("@CompanyName",CompanyName == null ? "" : CompanyName)
                ,new SqlParameter("@DepartmentName",DepartmentName == null ? "" : DepartmentName)
                ,new SqlParameter("@GroupName",GroupName == null ? "" : GroupName)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
                ,new SqlParameter("@StartCreatedDate",Convert.ToDateTime(StartCreatedDate))
                ,new SqlParameter("@EndCreatedDate",Convert.ToDateTime(EndCreatedDate))
                ,new SqlParameter("@TaskId",TaskId == null ? "" : TaskId)
                ,new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "" : NameLastName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "" : CustomerCode)
            };

            return oData.ExecuteDataSet(sp, parameters);
        }

        /// <summary>
        /// Overload without a name filter. It forwards with NameSurname set to an empty string,
        /// which makes the calculation keep every customer row.
        /// </summary>
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_TRANSACTION_LETS(
            DateTime StartDate,
            DateTime EndDate,
            TimeSpan StartWorkTime,
            TimeSpan EndWorkTime,
            string CustomerCompanyId,
            string CustomerGroupId,
            string CustomerDepartmentId)
        {
            return GET_CUSTOMER_TRANSACTION_LETS(StartDate, EndDate, StartWorkTime, EndWorkTime, "",CustomerCompanyId, CustomerGroupId, CustomerDepartmentId);
        }
        /// <summary>
        /// Customer işlemlerini Getirir Arama yaparken alanalar dolu  gelirse filtreleme yapılır boş gelirse bütün liste gelir
        /// </summary>
        /// <param name="StartDate">Başlangıç Tarihi</param>
        /// <param name="EndDate">Bitiş tarihi</param>
        /// <param name="StartWorkTime">Mesai Başlangıç Zamanı 1970-01-01 08:00:00.000’den sonraki 15.25 saat 15.25 saat = (15 * 60 * 60 * 1000) + (25 * 60 * 1000) = 55,500,000 ms.”</param>
        /// <param name="EndWorkTime">Mesai Bitiş Zamanı 1970-01-01 08:00:00.000’den sonraki 15.25 saat 15.25 saat = (15 * 60 * 60 * 1000) + (25 * 60 * 1000) = 55,500,000 ms.”</param>
        /// <param name="NameSurname">Müşteri Ad Soyadı</param>
        /// <param name="CustomerCompanyId">kurum Id </param>
        /// <param name="CustomerGroupId">grup Id</param>
        /// <param name="CustomerDepartmentId">departman Id</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_TRANSACTION_LETS(
            DateTime StartDate,
            DateTime EndDate,
            TimeSpan StartWorkTime,
            TimeSpan EndWorkTime, 
            string NameSurname,
                        string CustomerCompanyId,
            string CustomerGroupId,
            string CustomerDepartmentId)
        {
            // The header check runs before the procedure call. The work hours and the name filter
            // are not sent to the database but are applied afterwards in memory.
            _securityHeader.CheckUser();
            // Only the date range and the three organisation ids reach the procedure.
            string sp = _securityHeader.DataBase + @"EXEC [SP_RPT_GET_CUSTOMER_TRANSACTION_LETS]
@StartDate
,@EndDate
,@CustomerCompanyId
,@CustomerGroupId
,@CustomerDepartmentId
";
            // Unlike the report methods above, null ids are passed as given here rather than being
            // replaced with empty strings.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@StartDate",StartDate)
	            ,new SqlParameter("@EndDate",EndDate)
	             ,new SqlParameter("@CustomerCompanyId",CustomerCompanyId)
	            ,new SqlParameter("@CustomerGroupId",CustomerGroupId)
	            ,new SqlParameter("@CustomerDepartmentId",CustomerDepartmentId)
            };

            // The result sets are consumed by index: customers in Tables[0], transaction rows with
            // Direction, CreatedDate and TransactionDate in Tables[1], and let rows with
            // StartTime, EndTime and LetTimeName in Tables[2].
            DataSet lDs = oData.ExecuteDataSet(sp, parameters);
            // The raw DataSet is not returned. The caller receives the computed table plus the
            // transaction table moved out of lDs.
            return CalculareTransaction(lDs, NameSurname, StartDate, EndDate, StartWorkTime, EndWorkTime);
        }

        private DataSet CalculareTransaction(DataSet m_ds, DateTime StartDate, DateTime EndDate, TimeSpan StartWorkTime, TimeSpan EndWorkTime)
        {
            // Overload without a name filter. It passes an empty NameSurname so that every
            // customer row is selected.
            return CalculareTransaction(m_ds, "", StartDate, EndDate, StartWorkTime, EndWorkTime);
        }
        /// <summary>
        /// Builds one output row per customer per calendar day from StartDate to EndDate inclusive,
        /// so three days and four customers give twelve rows. For each row it takes that customer's
        /// earliest Direction=1 and latest Direction=2 CreatedDate for the day and scores lateness
        /// and early leave against StartWorkTime and EndWorkTime. The day's let rows can then
        /// adjust those figures or override them. The returned DataSet holds the computed table
        /// first and the raw transaction table second.
        /// </summary>
        private DataSet CalculareTransaction(DataSet m_ds,string NameSurname,DateTime StartDate, DateTime EndDate, TimeSpan StartWorkTime, TimeSpan EndWorkTime)
        {
            //Return Dateset Yapısı
            DataSet lRet = new DataSet();


            // Output schema. TransactionId, InBreakTime, OutBreakTime and LetTimeId are left
            // DBNull by the calculation. LetTimeName is filled only by the whole-shift let case,
            // and IsLet only when a let row applies.
            DataTable dt = new DataTable();
            lRet.Tables.Add(dt);
            dt.Columns.Add("RowId", typeof(Guid));
            dt.Columns.Add("CustomerId", typeof(string));
            dt.Columns.Add("CustomerName", typeof(string));
            dt.Columns.Add("CustomerLastName", typeof(string));
            dt.Columns.Add("NameLastName", typeof(string));
            dt.Columns.Add("CustomerCode", typeof(string));
            dt.Columns.Add("CustomerCompanyName", typeof(string));
            dt.Columns.Add("CustomerGroupName", typeof(string));
            dt.Columns.Add("CustomerDepartmentName", typeof(string));
            dt.Columns.Add("CustomerCompanyId", typeof(string));
            dt.Columns.Add("CustomerDepartmentId", typeof(string));
            dt.Columns.Add("CustomerGroupId", typeof(string));
            dt.Columns.Add("TransactionId", typeof(string));
            dt.Columns.Add("TransactionDate", typeof(DateTime));
            dt.Columns.Add("InTransactionTime", typeof(DateTime));
            dt.Columns.Add("InBreakTime", typeof(DateTime));
            dt.Columns.Add("OutBreakTime", typeof(DateTime));
            dt.Columns.Add("OutTransactionTime", typeof(DateTime));
            dt.Columns.Add("LateTime", typeof(TimeSpan));
            dt.Columns.Add("LateTimeDescription", typeof(string));
            dt.Columns.Add("EarlyTime", typeof(TimeSpan));
            dt.Columns.Add("EarlyTimeDescription", typeof(string));
            dt.Columns.Add("LetTimeId", typeof(string));
            dt.Columns.Add("LetTimeName", typeof(string));
            dt.Columns.Add("IsEarly", typeof(int));
            dt.Columns.Add("IsLate", typeof(int));
            dt.Columns.Add("IsLet", typeof(int));
            dt.Columns.Add("IsComming", typeof(int));

            //Algoritma Başlangıç
            DataRow[] drSelected;
            // A non-empty NameSurname becomes a prefix LIKE filter, so "Ay" keeps names starting
            // with Ay. A null NameSurname also passes this test and yields like '%', which keeps
            // every row with a non-null name.
            if (NameSurname != "")
            {
                drSelected = m_ds.Tables[0].Select("NameLastName like '" + NameSurname + "%'");
            }
            else
            {
                // Select with an empty filter returns all rows of the customer table.
                drSelected = m_ds.Tables[0].Select("");
            }
            // Compares dates only, so the time parts of StartDate and EndDate are ignored. If
            // EndDate falls before StartDate, the first table comes back empty but the transaction
            // table is still moved into the result.
            while (StartDate.Date <= EndDate.Date)
            {
                DateTime date = StartDate.Date;
                foreach (DataRow dr in drSelected)
                {
                    //Satır Ekleniyor
                    DataRow mydr = dt.NewRow();
                    // A fresh Guid per output row gives each day and customer pair a distinct key
                    // within this result.
                    mydr["RowId"] = Guid.NewGuid();
                    mydr["CustomerId"] = dr["CustomerId"];
                    mydr["CustomerName"] = dr["CustomerName"];
                    mydr["CustomerLastName"] = dr["CustomerLastName"];
                    mydr["NameLastName"] = dr["NameLastName"];
                    // The source columns CompanyName, GroupName and DepartmentName are renamed
                    // with a Customer prefix in the output, while the id columns keep their names.
                    mydr["CustomerCompanyName"] = dr["CompanyName"];
                    mydr["CustomerGroupName"] = dr["GroupName"];
                    mydr["CustomerDepartmentName"] = dr["DepartmentName"];
                    mydr["CustomerDepartmentId"] = dr["CustomerDepartmentId"];
                    mydr["CustomerCompanyId"] = dr["CustomerCompanyId"];
                    mydr["CustomerGroupId"] = dr["CustomerGroupId"];
                    mydr["CustomerCode"] = dr["CustomerCode"];
                    mydr["TransactionDate"] = date;
                    // The row is added before its times are filled in; the assignments below
                    // update it in place.
                    dt.Rows.Add(mydr);

                    // Collects this customer's transaction rows. They are copied into a clone so
                    // that the aggregates below scan only this customer's data.
                    DataRow[] drNew = m_ds.Tables[1].Select("CustomerId='" + dr["CustomerId"].ToString() + "'");
                    // Clone copies the schema but no rows, so Compute on Dt sees exactly the rows
                    // copied in the loop that follows.
                    DataTable Dt = m_ds.Tables[1].Clone();
                    foreach (DataRow drItem in drNew)
                    {
                        DataRow newRow = Dt.NewRow();
                        newRow.ItemArray = drItem.ItemArray;
                        Dt.Rows.Add(newRow);
                    }

                    Dt.Select("CustomerId='" + dr["CustomerId"].ToString() + "' And TransactionDate>=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "# AND TransactionDate<=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "#", "CreatedDate");
                    // Earliest CreatedDate among Direction=1 rows whose TransactionDate lies
                    // between the same midnight bound twice, that is, equals the day's date at
                    // 00:00:00. Compute returns DBNull.Value when no row matches, and the later
                    // DBNull checks treat that as no entry.
                    object InTime = Dt.Compute("Min(CreatedDate)", "Direction=1 AND CustomerId='" + dr["CustomerId"].ToString() + "' And TransactionDate>=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "# AND TransactionDate<=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "#");
                    if (InTime != null)
                    {
                        mydr["InTransactionTime"] = InTime;
                    }
                    else
                    {
                        mydr["InTransactionTime"] = DBNull.Value;
                    }


                    // Latest Direction=2 CreatedDate for the same customer and day, giving the
                    // last exit, or DBNull.Value when there is none.
                    object OutTime = Dt.Compute("Max(CreatedDate)", "Direction=2 AND CustomerId='" + dr["CustomerId"].ToString() + "' And TransactionDate>=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "# AND TransactionDate<=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "#");
                    if (OutTime != null)
                    {
                        mydr["OutTransactionTime"] = OutTime;
                    }
                    else
                    {
                        mydr["OutTransactionTime"] = DBNull.Value;
                    }

                    //Let Table
                    DataRow[] drCollection = m_ds.Tables[2].Select("CustomerId='" + dr["CustomerId"].ToString() + "' And StartDate>=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "# AND StartDate<=#" + date.ToString("MM.dd.yyyy HH:mm:ss") + "#", "CreatedDate");


                    // The starting values assume the whole shift was missed: with work hours 08:00
                    // to 17:00, both LateTime and EarlyTime start at 09:00:00 and stay there when
                    // the matching punch is absent.
                    mydr["LateTime"] = EndWorkTime - StartWorkTime;
                    mydr["EarlyTime"] = EndWorkTime - StartWorkTime;
                    mydr["IsComming"] = 1;
                    mydr["IsLate"] = 0;
                    mydr["IsEarly"] = 0;

                    // DBNull.Value is a singleton, so the reference comparison detects a missing
                    // aggregate. The numeric strings are control names looked up in the language
                    // table, and an empty string results when the table has no such row.
                    if (InTime == DBNull.Value)
                    {
                        mydr["LateTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1002");
                    }
                    if (OutTime == DBNull.Value)
                    {
                        mydr["EarlyTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1003");
                    }
                    // With no punches at all, both descriptions are replaced, the day is marked as
                    // not attended, and the late and early flags are set while the full-shift
                    // defaults remain.
                    if (InTime == DBNull.Value && OutTime == DBNull.Value)
                    {
                        mydr["LateTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1004");
                        mydr["EarlyTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1004");
                        mydr["IsComming"] = 0;
                        mydr["IsLate"] = 1;
                        mydr["IsEarly"] = 1;
                    }

                    TimeSpan InTimeSpan;
                    if (InTime != DBNull.Value)
                    {
                        // Only the time of day is compared. An entry at 08:20 with StartWorkTime
                        // 08:00 gives IsLate 1 and LateTime 00:20:00, while an entry at or before
                        // 08:00 zeroes LateTime.
                        InTimeSpan = ((DateTime)InTime).TimeOfDay;
                        if (InTimeSpan > StartWorkTime)
                        {
                            mydr["IsLate"] = 1;
                            mydr["LateTime"] = InTimeSpan - StartWorkTime;
                        }
                        else
                        {
                            mydr["LateTime"] = new TimeSpan();
                        }
                    }

                    TimeSpan OutTimSpanSpan;
                    if (OutTime != DBNull.Value)
                    {
                        // An exit at 16:45 with EndWorkTime 17:00 sets IsEarly 1 and EarlyTime
                        // 00:15:00. An exit at or after 17:00 zeroes EarlyTime and leaves IsEarly
                        // at 0.
                        OutTimSpanSpan = ((DateTime)OutTime).TimeOfDay;
                        if (OutTimSpanSpan < EndWorkTime)
                        {
                            mydr["IsEarly"] = 1;
                            mydr["EarlyTime"] = EndWorkTime - OutTimSpanSpan;
                        }
                        else
                        {
                            mydr["EarlyTime"] = new TimeSpan();
                        }
                    }

                    // Set once a let row has decided the arrival figures, so later let rows skip
                    // the arrival block. The departure block runs for every let row, and the last
                    // applicable one wins.
                    bool islet = false;

                    foreach (DataRow drRow in drCollection)
                    {
                        // A let row without StartTime or EndTime inherits the work hours. A row
                        // with neither therefore spans the whole shift and triggers the full-day
                        // branch at the end of the loop.
                        object StartTime = StartWorkTime;
                        object EndTime = EndWorkTime;
                        if (drRow["StartTime"] != DBNull.Value)
                        {
                            StartTime = System.Convert.ToDateTime(drRow["StartTime"]).TimeOfDay;
                        }

                        if (drRow["EndTime"] != DBNull.Value)
                        {
                            EndTime = System.Convert.ToDateTime(drRow["EndTime"]).TimeOfDay;
                        }

                        //Giriş Zamanı var mı ve önceden izin girilmedi ise
                        if (InTime != DBNull.Value && !islet)
                        {
                            // Arrival cases with work start 08:00: a let of 08:00–10:00 with entry
                            // 10:30 gives LateTime 00:30; a let of 10:00–12:00 with entry 09:00
                            // gives 01:00; the same let with entry 11:00 gives 02:00. An entry
                            // exactly at 08:00 falls through to the zero-late branch.
                            TimeSpan InTimeNew = ((DateTime)InTime).TimeOfDay;
                            //Erken Gelmiş İçerde Kımadır
                            if (InTimeNew >= StartWorkTime)
                            {
                                //izin başlangıc zamanından sonra gelmiş
                                if (InTimeNew > (TimeSpan)EndTime)
                                {
                                    // Arrived after the let ended, so only the time past the let
                                    // end counts. The let name and its span become the
                                    // description.
                                    mydr["LateTime"] = (InTimeNew - (TimeSpan)EndTime);
                                    mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    mydr["IsLate"] = 1;
                                    islet = true;
                                    mydr["IsLet"] = 1;
                                }
                                //izin Başlangıcı İşareti Arasındaki zamanda gelmişse
                                else if (InTimeNew > StartWorkTime && InTimeNew < ((TimeSpan)StartTime) && StartWorkTime <= ((TimeSpan)StartTime))
                                {
                                    // Arrived after work start but before the let began, so the
                                    // whole delay from work start counts as lateness.
                                    mydr["LateTime"] = InTimeNew - StartWorkTime;
                                    mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    mydr["IsLate"] = 1;
                                    mydr["IsLet"] = 1;
                                    islet = true;
                                }

                                //izin Başlnagıcı saatinden önce ama mesai giriş saatinde sonra gelirse
                                else if (InTimeNew > StartWorkTime && InTimeNew > ((TimeSpan)StartTime) && StartWorkTime <= ((TimeSpan)StartTime))
                                {
                                    // Arrived inside the let window, so only the stretch between
                                    // work start and let start is charged.
                                    mydr["LateTime"] = ((TimeSpan)StartTime) - StartWorkTime;
                                    mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    mydr["IsLate"] = 1;
                                    mydr["IsLet"] = 1;
                                    islet = true;
                                }
                                //işe Girişi izin akabıdne yapıyorsa
                                else if (InTimeNew <= (TimeSpan)EndTime)
                                {
                                    // Reached when the entry equals work start or let start, or
                                    // when the let begins before work start; for example, a let of
                                    // 07:00–10:00 with entry 09:00 charges no lateness. The let is
                                    // still recorded.
                                    mydr["LateTime"] = new TimeSpan();
                                    mydr["IsLate"] = 0;
                                    mydr["IsLet"] = 1;
                                    mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    islet = true;
                                }
                                else
                                {
                                    mydr["LateTime"] = new TimeSpan();
                                    mydr["IsLate"] = 0;
                                    mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    islet = true;
                                    mydr["IsLet"] = 1;
                                }
                            }
                            else
                            {
                                // Entry before work start: lateness is zero and the let is
                                // recorded, but islet stays false, so a later let row can still
                                // rewrite these fields.
                                mydr["LateTime"] = new TimeSpan();
                                mydr["IsLate"] = 0;
                                mydr["LateTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                mydr["IsLet"] = 1;
                            }
                        }
                        //Çıkış Saatinde Geriye Doğru Kontrol
                        if (OutTime != DBNull.Value)
                        {
                            // Departure adjustments apply only when the last exit is at or before
                            // work end; an exit after work end keeps the zero set earlier. With
                            // work end 17:00: a let of 14:00–16:00 with exit 13:00 gives
                            // (14:00−13:00)+(17:00−16:00)=02:00, the same let with exit 15:00
                            // gives 01:00, a let of 15:00–17:00 with exit 16:00 gives zero, and a
                            // let of 10:00–12:00 with exit 16:00 gives 01:00.
                            TimeSpan OutTimeNew = ((DateTime)OutTime).TimeOfDay;
                            //Erken Çıkmışsa Mesai Çıkış En Alt Düzeyde

                            if (OutTimeNew <= EndWorkTime)
                            {
                                if (OutTimeNew < ((TimeSpan)StartTime) && ((TimeSpan)StartTime) <= EndWorkTime)
                                {
                                    //Mesai sonundan önceki zaman starttimeden önce ise mesai sonu ile starttime arasındaki fark alınır
                                    if (((TimeSpan)EndTime) < EndWorkTime)
                                    {
                                        // Both gaps count as early leave: the time from exit to
                                        // let start, and the time from let end to work end.
                                        mydr["EarlyTime"] = ((TimeSpan)StartTime) - OutTimeNew + (EndWorkTime - ((TimeSpan)EndTime));
                                    }
                                    else
                                    {
                                        mydr["EarlyTime"] = ((TimeSpan)StartTime) - OutTimeNew;
                                    }
                                    mydr["IsEarly"] = 1;
                                    mydr["EarlyTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                }
                                //Starttime'dan sonra gerçekleşmiş 
                                else if ((TimeSpan)EndTime < EndWorkTime && (TimeSpan)EndTime > OutTimeNew)
                                {
                                    // The exit fell inside the let, so only the time from let end
                                    // to work end counts.
                                    mydr["EarlyTime"] = EndWorkTime - (TimeSpan)EndTime;
                                    mydr["IsEarly"] = 1;
                                    mydr["EarlyTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";

                                }
                                else if ((TimeSpan)EndTime >= EndWorkTime)
                                {
                                    // The let runs to or past work end, so no early leave is
                                    // charged even though the exit came before work end.
                                    mydr["IsEarly"] = 0;
                                    mydr["EarlyTime"] = new TimeSpan();
                                    mydr["EarlyTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                }
                                else
                                {
                                    // The exit came after the let ended but before work end, so
                                    // the plain gap to work end counts. Only this departure branch
                                    // also marks IsLet.
                                    mydr["IsEarly"] = 1;
                                    mydr["EarlyTime"] = (EndWorkTime - OutTimeNew);
                                    mydr["EarlyTimeDescription"] = drRow["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
                                    mydr["IsLet"] = 1;
                                }
                            }
                        }
                        // Whole-shift let, such as 08:00–17:00, or a let with no times against
                        // work hours 08:00–17:00. A missing entry or exit is filled with the date
                        // plus work start or end, all penalties are cleared, the day counts as
                        // attended, and break stops later let rows from changing it.
                        if (StartWorkTime >= (TimeSpan)StartTime && EndWorkTime <= (TimeSpan)EndTime)
                        {
                            mydr["EarlyTimeDescription"] = drRow["LetTimeName"].ToString() + "(" + StartWorkTime.ToString() + "-" + EndWorkTime.ToString() + ")";
                            mydr["LateTimeDescription"] = drRow["LetTimeName"].ToString() + "(" + StartWorkTime.ToString() + "-" + EndWorkTime.ToString() + ")";
                            mydr["InTransactionTime"] = InTime == DBNull.Value ? date.Add(StartWorkTime) : InTime;
                            mydr["OutTransactionTime"] = OutTime == DBNull.Value ? date.Add(EndWorkTime) : OutTime;
                            mydr["LetTimeName"] = drRow["LetTimeName"].ToString() + "(" + StartWorkTime.ToString() + "-" + EndWorkTime.ToString() + ")";
                            mydr["EarlyTime"] = new TimeSpan();
                            mydr["LateTime"] = new TimeSpan();
                            islet = true;
                            mydr["IsEarly"] = 0;
                            mydr["IsLate"] = 0;
                            mydr["IsComming"] = 1;
                            mydr["IsLet"] = 1;
                            break;
                        }
                    }

                    // Differences under one minute are discarded: an EarlyTime of 00:00:45 becomes
                    // zero and clears IsEarly, while 60 seconds or more is kept. Zero and negative
                    // spans fail the greater-than-zero test and are left as they are.
                    if (mydr["EarlyTime"] != DBNull.Value)
                    {
                        if (((TimeSpan)mydr["EarlyTime"]).TotalSeconds < 60)
                        {
                            if (((TimeSpan)mydr["EarlyTime"]).TotalSeconds > 0)
                            {
                                mydr["EarlyTime"] = new TimeSpan();
                                mydr["IsEarly"] = 0;
                            }
                        }
                    }

                    // The same one-minute threshold applies to lateness: being 00:00:30 late
                    // becomes zero with IsLate 0.
                    if (mydr["LateTime"] != DBNull.Value)
                    {
                        if (((TimeSpan)mydr["LateTime"]).TotalSeconds < 60)
                        {
                            if (((TimeSpan)mydr["LateTime"]).TotalSeconds > 0)
                            {
                                mydr["LateTime"] = new TimeSpan();
                                mydr["IsLate"] = 0;
                            }
                        }
                    }
                }
                // Advances the local copy of StartDate. The caller's value is unaffected because
                // DateTime is passed by value.
                StartDate = StartDate.AddDays(1);
            }

            // The raw transaction table, with every customer's rows and not only the name-filtered
            // ones, becomes the second table of the result.
            DataTable lNewDT = m_ds.Tables[1];
            // A DataTable can belong to only one DataSet, so it is removed from the source DataSet
            // before being added to lRet; otherwise Add throws.
            lNewDT.DataSet.Tables.Remove(lNewDT);
            lNewDT.TableName = "TransactionTable";
            lRet.Tables.Add(lNewDT);

            // Tables[0] holds the computed day rows, and Tables[1], named TransactionTable, holds
            // the raw transactions.
            return lRet;
        }

        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_TRANSACTION_LETS(
            DateTime StartDate,
            DateTime EndDate,
            TimeSpan StartWorkTime,
            TimeSpan EndWorkTime,
            string CustomerCompanyId,
            string CustomerGroupId,
            string CustomerDepartmentId,
            string CustomerTaskIds,
            bool IsWithoutTask)
        {
            // Overload without a name filter. It forwards with an empty NameSurname, so every
            // customer with a matching task is kept.
            return GET_CUSTOMER_TRANSACTION_LETS(StartDate, EndDate, StartWorkTime, EndWorkTime, "", CustomerCompanyId, CustomerGroupId, CustomerDepartmentId, CustomerTaskIds, IsWithoutTask);
        }

        /// <summary>
        /// Customer işlemlerini görev tanımlarına göre getirir, görev listesi boş gelirse bütün liste gelir
        /// </summary>
        /// <param name="CustomerTaskIds">Virgülle ayrılmış görev Id leri</param>
        /// <param name="IsWithoutTask">True: listedeki görevler hariç tutulur</param>
        /// <returns></returns>
        [SoapHeader("_securityHeader")]
        public DataSet GET_CUSTOMER_TRANSACTION_LETS(
            DateTime StartDate,
            DateTime EndDate,
            TimeSpan StartWorkTime,
            TimeSpan EndWorkTime,
            string NameSurname,
            string CustomerCompanyId,
            string CustomerGroupId,
            string CustomerDepartmentId,
            string CustomerTaskIds,
            bool IsWithoutTask)
        {
            // A null or empty task list skips task filtering and returns the CalculareTransaction
            // result. That result's first table has no task columns and includes customers without
            // tasks.
            if (CustomerTaskIds == null || CustomerTaskIds == "")
            {
                return GET_CUSTOMER_TRANSACTION_LETS(StartDate, EndDate, StartWorkTime, EndWorkTime, NameSurname, CustomerCompanyId, CustomerGroupId, CustomerDepartmentId);
            }

            // The header is checked only on the task-filtered path; the fallback above performs
            // its own check.
            _securityHeader.CheckUser();
            // The batch runs the procedure, then a SELECT of active task assignments joined to
            // task names. @WithoutTask and @CustomerTaskIds are text placeholders replaced below,
            // not bound parameters.
            string sp = _securityHeader.DataBase + @"EXEC [SP_RPT_GET_CUSTOMER_TRANSACTION_LETS]
@StartDate
,@EndDate
,@CustomerCompanyId
,@CustomerGroupId
,@CustomerDepartmentId;
SELECT CUSTOMER_PUBLIC_CUSTOMERSTASK.*,CUSTOMER_PUBLIC_TASKS.TaskName from CUSTOMER_PUBLIC_CUSTOMERSTASK
INNER JOIN CUSTOMER_PUBLIC_TASKS On CUSTOMER_PUBLIC_TASKS.TaskId=CUSTOMER_PUBLIC_CUSTOMERSTASK.TaskId
Where CUSTOMER_PUBLIC_CUSTOMERSTASK.Active=1 And  CUSTOMER_PUBLIC_CUSTOMERSTASK.TaskId @WithoutTask in (@CustomerTaskIds)
";
            // A list is used because the number of task parameters depends on the input.
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@StartDate", StartDate));
            parameters.Add(new SqlParameter("@EndDate", EndDate));
            parameters.Add(new SqlParameter("@CustomerCompanyId", CustomerCompanyId));
            parameters.Add(new SqlParameter("@CustomerGroupId", CustomerGroupId));
            parameters.Add(new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId));

            // Splitting "3, '5',,7" drops the empty entry and yields three items. Trim removes the
            // spaces and then the single quotes, giving 3, 5 and 7, which are bound as
            // @CustomerTaskId0 to @CustomerTaskId2 so that the ids travel as parameters rather
            // than as inline text.
            string[] taskIds = CustomerTaskIds.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string[] taskParameterNames = new string[taskIds.Length];
            for (int index = 0; index < taskIds.Length; index++)
            {
                taskParameterNames[index] = "@CustomerTaskId" + index.ToString();
                parameters.Add(new SqlParameter(taskParameterNames[index], taskIds[index].Trim().Trim('\'')));
            }

            // The list placeholder is replaced before @WithoutTask. The result is, for example,
            // TaskId Not in (@CustomerTaskId0,@CustomerTaskId1) when IsWithoutTask is true, and
            // TaskId followed by in (...) otherwise.
            sp = sp.Replace("@CustomerTaskIds", string.Join(",", taskParameterNames));
            sp = sp.Replace("@WithoutTask", IsWithoutTask ? "Not" : "");

            // The task SELECT is the last result set in the batch, and CalculateTransactionByTask
            // reads it as Tables[3]. The procedure must therefore return exactly three result sets
            // ahead of it.
            DataSet lDs = oData.ExecuteDataSet(sp, parameters.ToArray());
            return CalculateTransactionByTask(lDs, NameSurname, StartDate, EndDate, StartWorkTime, EndWorkTime);
        }

        private DataSet CalculateTransactionByTask(DataSet m_ds, DateTime StartDate, DateTime EndDate, TimeSpan StartWorkTime, TimeSpan EndWorkTime)
        {
            // Overload without a name filter. It forwards with an empty NameSurname.
            return CalculateTransactionByTask(m_ds, "", StartDate, EndDate, StartWorkTime, EndWorkTime);
        }

        /// <summary>
        /// Formats a let label as its name followed by a span in parentheses: a name with 10:00:00
        /// and 12:00:00 gives Name(10:00:00-12:00:00), because TimeSpan.ToString prints hh:mm:ss.
        /// </summary>
        private static string GetLetDescription(DataRow drLet, object StartTime, object EndTime)
        {
            return drLet["LetTimeName"] + "(" + StartTime.ToString() + "-" + EndTime.ToString() + ")";
        }

        /// <summary>
        /// Runs the same day-by-day attendance calculation as CalculareTransaction, but keeps only
        /// customers that have at least one row in the task result set and adds the task id and
        /// name to each output row. There is no RowId column. Each arrival case handled by a let
        /// row sets the description and IsLet, and every departure case sets EarlyTimeDescription.
        /// </summary>
        private DataSet CalculateTransactionByTask(DataSet m_ds, string NameSurname, DateTime StartDate, DateTime EndDate, TimeSpan StartWorkTime, TimeSpan EndWorkTime)
        {
            DataSet lRet = new DataSet();
            DataTable dt = new DataTable();
            lRet.Tables.Add(dt);
            dt.Columns.Add("CustomerId", typeof(string));
            dt.Columns.Add("CustomerName", typeof(string));
            dt.Columns.Add("CustomerLastName", typeof(string));
            dt.Columns.Add("NameLastName", typeof(string));
            dt.Columns.Add("CustomerCode", typeof(string));
            dt.Columns.Add("CustomerCompanyName", typeof(string));
            dt.Columns.Add("CustomerGroupName", typeof(string));
            dt.Columns.Add("CustomerDepartmentName", typeof(string));
            dt.Columns.Add("CustomerTaskName", typeof(string));
            dt.Columns.Add("CustomerTaskId", typeof(string));
            dt.Columns.Add("CustomerCompanyId", typeof(string));
            dt.Columns.Add("CustomerDepartmentId", typeof(string));
            dt.Columns.Add("CustomerGroupId", typeof(string));
            dt.Columns.Add("TransactionId", typeof(string));
            dt.Columns.Add("TransactionDate", typeof(DateTime));
            dt.Columns.Add("InTransactionTime", typeof(DateTime));
            dt.Columns.Add("OutTransactionTime", typeof(DateTime));
            dt.Columns.Add("InBreakTime", typeof(DateTime));
            dt.Columns.Add("OutBreakTime", typeof(DateTime));
            dt.Columns.Add("LateTime", typeof(TimeSpan));
            dt.Columns.Add("LateTimeDescription", typeof(string));
            dt.Columns.Add("EarlyTime", typeof(TimeSpan));
            dt.Columns.Add("EarlyTimeDescription", typeof(string));
            dt.Columns.Add("LetTimeId", typeof(string));
            dt.Columns.Add("LetTimeName", typeof(string));
            dt.Columns.Add("IsLet", typeof(int));
            dt.Columns.Add("IsEarly", typeof(int));
            dt.Columns.Add("IsLate", typeof(int));
            dt.Columns.Add("IsComming", typeof(int));

            DataRow[] drSelected;
            // The same prefix LIKE filter as CalculareTransaction is applied to the name column;
            // an empty string selects all customers.
            if (NameSurname != "")
            {
                drSelected = m_ds.Tables[0].Select("NameLastName like '" + NameSurname + "%'");
            }
            else
            {
                drSelected = m_ds.Tables[0].Select("");
            }

            // Dates are compared without their time parts, and StartDate advances one day per pass
            // until it passes EndDate.
            for (; StartDate.Date <= EndDate.Date; StartDate = StartDate.AddDays(1))
            {
                DateTime date = StartDate.Date;
                // The date text is formatted once per day and reused in every filter expression
                // for that day.
                string dateText = date.ToString("MM.dd.yyyy HH:mm:ss");

                foreach (DataRow dr in drSelected)
                {
                    string customerId = dr["CustomerId"].ToString();

                    //Sadece görev tanımı olan customer lar
                    DataRow[] drTasks = m_ds.Tables[3].Select("CustomerId='" + customerId + "'");
                    // Customers without an active task matching the task filter produce no row for
                    // any day.
                    if (drTasks == null || drTasks.Length == 0)
                    {
                        continue;
                    }

                    // Clone copies only the schema, and the loop copies this customer's rows so
                    // that the aggregates below scan a small table. This copy is rebuilt for every
                    // day.
                    DataTable customerTransactions = m_ds.Tables[1].Clone();
                    foreach (DataRow drItem in m_ds.Tables[1].Select("CustomerId='" + customerId + "'"))
                    {
                        DataRow newRow = customerTransactions.NewRow();
                        newRow.ItemArray = drItem.ItemArray;
                        customerTransactions.Rows.Add(newRow);
                    }

                    DataRow mydr = dt.NewRow();
                    mydr["CustomerId"] = dr["CustomerId"];
                    mydr["CustomerName"] = dr["CustomerName"];
                    mydr["CustomerLastName"] = dr["CustomerLastName"];
                    mydr["NameLastName"] = dr["NameLastName"];
                    mydr["CustomerCompanyName"] = dr["CompanyName"];
                    mydr["CustomerGroupName"] = dr["GroupName"];
                    mydr["CustomerDepartmentName"] = dr["DepartmentName"];
                    // Only the first task row is reported, so a customer with several matching
                    // tasks still gets a single row per day.
                    mydr["CustomerTaskId"] = drTasks[0]["TaskId"];
                    mydr["CustomerTaskName"] = drTasks[0]["TaskName"];
                    mydr["CustomerDepartmentId"] = dr["CustomerDepartmentId"];
                    mydr["CustomerCompanyId"] = dr["CustomerCompanyId"];
                    mydr["CustomerGroupId"] = dr["CustomerGroupId"];
                    mydr["CustomerCode"] = dr["CustomerCode"];
                    mydr["TransactionDate"] = date;
                    dt.Rows.Add(mydr);

                    // Closes the CustomerId literal and bounds TransactionDate to the day's
                    // midnight on both sides, so only rows stamped exactly at that midnight count.
                    string dayFilter = "' And TransactionDate>=#" + dateText + "# AND TransactionDate<=#" + dateText + "#";

                    // Earliest entry CreatedDate for the day. Compute yields DBNull.Value when
                    // nothing matches, and that value is stored directly.
                    object InTime = customerTransactions.Compute("Min(CreatedDate)", "Direction=1 AND CustomerId='" + customerId + dayFilter);
                    mydr["InTransactionTime"] = InTime != null ? InTime : DBNull.Value;

                    // Latest exit CreatedDate for the day, or DBNull.Value when there is no exit
                    // row.
                    object OutTime = customerTransactions.Compute("Max(CreatedDate)", "Direction=2 AND CustomerId='" + customerId + dayFilter);
                    mydr["OutTransactionTime"] = OutTime != null ? OutTime : DBNull.Value;

                    //Let Table
                    DataRow[] drCollection = m_ds.Tables[2].Select("CustomerId='" + customerId + "' And StartDate>=#" + dateText + "# AND StartDate<=#" + dateText + "#", "CreatedDate");

                    // Full-shift defaults: work hours 08:00–17:00 start both penalties at
                    // 09:00:00.
                    mydr["LateTime"] = EndWorkTime - StartWorkTime;
                    mydr["EarlyTime"] = EndWorkTime - StartWorkTime;
                    mydr["IsComming"] = 1;
                    mydr["IsLate"] = 0;
                    mydr["IsEarly"] = 0;

                    // The control names are resolved through the static language table, which must
                    // already be assigned.
                    if (InTime == DBNull.Value)
                    {
                        mydr["LateTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1002");
                    }
                    if (OutTime == DBNull.Value)
                    {
                        mydr["EarlyTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1003");
                    }
                    // With no punches at all, the day is marked as not attended and both penalty
                    // flags are raised.
                    if (InTime == DBNull.Value && OutTime == DBNull.Value)
                    {
                        mydr["LateTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1004");
                        mydr["EarlyTimeDescription"] = GetControlText("Database Management.dll", "ReportManagement", "1004");
                        mydr["IsComming"] = 0;
                        mydr["IsLate"] = 1;
                        mydr["IsEarly"] = 1;
                    }

                    if (InTime != DBNull.Value)
                    {
                        // With work start 08:00, a first entry at 08:20 gives LateTime 00:20:00
                        // and IsLate 1.
                        TimeSpan firstIn = ((DateTime)InTime).TimeOfDay;
                        if (firstIn > StartWorkTime)
                        {
                            mydr["IsLate"] = 1;
                            mydr["LateTime"] = firstIn - StartWorkTime;
                        }
                        else
                        {
                            mydr["LateTime"] = new TimeSpan();
                        }
                    }

                    if (OutTime != DBNull.Value)
                    {
                        // With work end 17:00, a last exit at 16:45 gives EarlyTime 00:15:00 and
                        // IsEarly 1.
                        TimeSpan lastOut = ((DateTime)OutTime).TimeOfDay;
                        if (lastOut < EndWorkTime)
                        {
                            mydr["IsEarly"] = 1;
                            mydr["EarlyTime"] = EndWorkTime - lastOut;
                        }
                        else
                        {
                            mydr["EarlyTime"] = new TimeSpan();
                        }
                    }

                    // Once true, later let rows no longer touch the arrival figures.
                    bool islet = false;

                    foreach (DataRow drRow in drCollection)
                    {
                        object StartTime = StartWorkTime;
                        object EndTime = EndWorkTime;
                        if (drRow["StartTime"] != DBNull.Value)
                        {
                            // Missing let times fall back to the work hours, so a let row with
                            // neither time covers the whole shift.
                            StartTime = Convert.ToDateTime(drRow["StartTime"]).TimeOfDay;
                        }
                        if (drRow["EndTime"] != DBNull.Value)
                        {
                            EndTime = Convert.ToDateTime(drRow["EndTime"]).TimeOfDay;
                        }

                        //Giriş Zamanı var mı ve önceden izin girilmedi ise
                        if (InTime != DBNull.Value && !islet)
                        {
                            // When the entry is at or after work start, the first let row settles
                            // arrival. LateTime uses the same cases as CalculareTransaction, then
                            // the description, IsLet and islet are set. For example, a let of
                            // 10:00–12:00 with entry 11:00 and work start 08:00 charges 02:00.
                            TimeSpan inTimeOfDay = ((DateTime)InTime).TimeOfDay;
                            if (inTimeOfDay >= StartWorkTime)
                            {
                                if (inTimeOfDay > (TimeSpan)EndTime)
                                {
                                    mydr["LateTime"] = inTimeOfDay - (TimeSpan)EndTime;
                                    mydr["IsLate"] = 1;
                                }
                                else if (inTimeOfDay > StartWorkTime && inTimeOfDay < (TimeSpan)StartTime && StartWorkTime <= (TimeSpan)StartTime)
                                {
                                    mydr["LateTime"] = inTimeOfDay - StartWorkTime;
                                    mydr["IsLate"] = 1;
                                }
                                else if (inTimeOfDay > StartWorkTime && inTimeOfDay > (TimeSpan)StartTime && StartWorkTime <= (TimeSpan)StartTime)
                                {
                                    mydr["LateTime"] = (TimeSpan)StartTime - StartWorkTime;
                                    mydr["IsLate"] = 1;
                                }
                                else
                                {
                                    mydr["LateTime"] = new TimeSpan();
                                    mydr["IsLate"] = 0;
                                }
                                mydr["LateTimeDescription"] = GetLetDescription(drRow, StartTime, EndTime);
                                mydr["IsLet"] = 1;
                                islet = true;
                            }
                            else
                            {
                                // Entry before work start: lateness is zero, but islet stays
                                // false, so a later let row can still reassign these fields.
                                mydr["LateTime"] = new TimeSpan();
                                mydr["IsLate"] = 0;
                                mydr["LateTimeDescription"] = GetLetDescription(drRow, StartTime, EndTime);
                                mydr["IsLet"] = 1;
                            }
                        }

                        //Çıkış Saatinde Geriye Doğru Kontrol
                        if (OutTime != DBNull.Value)
                        {
                            // Every let row re-evaluates departure when the exit is at or before
                            // work end, and each one sets EarlyTimeDescription, so the last such
                            // row in CreatedDate order decides the figures.
                            TimeSpan outTimeOfDay = ((DateTime)OutTime).TimeOfDay;
                            if (outTimeOfDay <= EndWorkTime)
                            {
                                if (outTimeOfDay < (TimeSpan)StartTime && (TimeSpan)StartTime <= EndWorkTime)
                                {
                                    if ((TimeSpan)EndTime < EndWorkTime)
                                    {
                                        // With work end 17:00, a let of 14:00–16:00 and an exit at
                                        // 13:00 give 01:00 before the let plus 01:00 after it,
                                        // 02:00 in total.
                                        mydr["EarlyTime"] = (TimeSpan)StartTime - outTimeOfDay + (EndWorkTime - (TimeSpan)EndTime);
                                    }
                                    else
                                    {
                                        mydr["EarlyTime"] = (TimeSpan)StartTime - outTimeOfDay;
                                    }
                                    mydr["IsEarly"] = 1;
                                }
                                else if ((TimeSpan)EndTime < EndWorkTime && (TimeSpan)EndTime > outTimeOfDay)
                                {
                                    // The exit fell inside the let, so only the time from let end
                                    // to work end counts.
                                    mydr["EarlyTime"] = EndWorkTime - (TimeSpan)EndTime;
                                    mydr["IsEarly"] = 1;
                                }
                                else if ((TimeSpan)EndTime >= EndWorkTime)
                                {
                                    mydr["IsEarly"] = 0;
                                    mydr["EarlyTime"] = new TimeSpan();
                                }
                                else
                                {
                                    // The exit came after the let ended but before work end, so
                                    // the plain gap to work end is charged; unlike
                                    // CalculareTransaction, IsLet is not set here.
                                    mydr["IsEarly"] = 1;
                                    mydr["EarlyTime"] = EndWorkTime - outTimeOfDay;
                                }
                                mydr["EarlyTimeDescription"] = GetLetDescription(drRow, StartTime, EndTime);
                            }
                        }

                        //Bütün mesai izinli ise
                        if (StartWorkTime >= (TimeSpan)StartTime && EndWorkTime <= (TimeSpan)EndTime)
                        {
                            // The label uses the work hours, not the let's own times, so a let of
                            // 07:00–18:00 against work hours 08:00–17:00 is shown with
                            // 08:00:00-17:00:00.
                            string wholeDayLet = drRow["LetTimeName"].ToString() + "(" + StartWorkTime.ToString() + "-" + EndWorkTime.ToString() + ")";
                            mydr["EarlyTimeDescription"] = wholeDayLet;
                            mydr["LateTimeDescription"] = wholeDayLet;
                            // A missing entry or exit is replaced by the date plus work start or
                            // end, so a fully covered day still shows times.
                            mydr["InTransactionTime"] = InTime == DBNull.Value ? date.Add(StartWorkTime) : InTime;
                            mydr["OutTransactionTime"] = OutTime == DBNull.Value ? date.Add(EndWorkTime) : OutTime;
                            mydr["LetTimeName"] = wholeDayLet;
                            mydr["EarlyTime"] = new TimeSpan();
                            mydr["LateTime"] = new TimeSpan();
                            islet = true;
                            mydr["IsEarly"] = 0;
                            mydr["IsLate"] = 0;
                            mydr["IsComming"] = 1;
                            mydr["IsLet"] = 1;
                            // Stops scanning further let rows, so no later row can undo the
                            // full-shift result.
                            break;
                        }
                    }

                    //Bir dakikadan az farklar dikkate alınmaz
                    if (mydr["EarlyTime"] != DBNull.Value)
                    {
                        double earlySeconds = ((TimeSpan)mydr["EarlyTime"]).TotalSeconds;
                        // A late or early span of 59.9 seconds becomes zero and its flag is
                        // cleared, while 60 seconds stays.
                        if (earlySeconds < 60 && earlySeconds > 0)
                        {
                            mydr["EarlyTime"] = new TimeSpan();
                            mydr["IsEarly"] = 0;
                        }
                    }

                    if (mydr["LateTime"] != DBNull.Value)
                    {
                        double lateSeconds = ((TimeSpan)mydr["LateTime"]).TotalSeconds;
                        if (lateSeconds < 60 && lateSeconds > 0)
                        {
                            mydr["LateTime"] = new TimeSpan();
                            mydr["IsLate"] = 0;
                        }
                    }
                }
            }

            // The whole transaction table is moved into the result as TransactionTable. It is
            // removed from the source DataSet first because a table can belong to only one
            // DataSet.
            DataTable lNewDT = m_ds.Tables[1];
            lNewDT.DataSet.Tables.Remove(lNewDT);
            lNewDT.TableName = "TransactionTable";
            lRet.Tables.Add(lNewDT);

            return lRet;
        }

        /// <summary>
        ///İşlemleri Gostermek İçin Gelir
        /// </summary>
        /// <param name="CustomerId">Hover Value 0:Bütün olarak kabul edilir</param>
        /// <param name="NameLastName">Hover Value Arama Yapmak İçin Ad Soyadı %:Bütün</param>
        /// <param name="CustomerCode">Hover Value Müşteri Kodu</param>
        /// <param name="ReaderId">Hover Value K Refektuvar okuyucu Thecustomerstable Arge_1:okuyucu Id su Yazılmalıdır Dİkkat Edilmesi gereken nokta</param>
        /// <param name="ReaderTypeId">Hover Value -1:Default Olarak Kabul edilir bütün okuyucular gelir</param>
        /// <param name="PermissionNumbers">Hover Value 0:default olarak kabul edilir bütün yetkiler gelir</param>
        /// <param name="StartCreatedDate">Hover Value İşlemlerin Başlama Tarihi</param>
        /// <param name="EndCreatedDate">Hover Value İşlemlerin Bİtiş Tarihi</param>
        /// <param name="Active">Hover Value Otıllera:1,Pasif:0</param>
        /// <returns></returns>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_GUEST_ACCESSCONTROL_TRANSACTIONS(
              String CustomerId
            , String NameLastName
            , String CustomerCode
            , String ReaderId
            , String ReaderTypeId
            , String PermissionNumbers
            , object StartCreatedDate
            , object EndCreatedDate
            , object Active
            )
        {
            // The header check comes before the guest transaction query.
            _securityHeader.CheckUser();
            // Nine positional arguments, without the organisation and task filters used by the
            // customer transaction reports.
            string sp = _securityHeader.DataBase + @"EXEC SP_GET_GUEST_ACCESSCONTROL_TRANSACTION
                                                 @CustomerId
                                                ,@NameLastName
                                                ,@CustomerCode
                                                ,@ReaderId
                                                ,@ReaderTypeId
                                                ,@PermissionNumbers
                                                ,@StartCreatedDate
                                                ,@EndCreatedDate
                                                ,@Active";


            // Null text filters become empty strings. Both dates go through Convert.ToDateTime, so
            // a null date is sent as DateTime.MinValue.
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@ReaderId",ReaderId == null ? "" : ReaderId)
                ,new SqlParameter("@ReaderTypeId",ReaderTypeId == null ? "" : ReaderTypeId)
                ,new SqlParameter("@PermissionNumbers",PermissionNumbers == null ? "" : PermissionNumbers)
                ,new SqlParameter("@Active",Active == null ? "" : Convert.ToInt16(Active).ToString())
                ,new SqlParameter("@StartCreatedDate",Convert.ToDateTime(StartCreatedDate))
                ,new SqlParameter("@EndCreatedDate",Convert.ToDateTime(EndCreatedDate))
                ,new SqlParameter("@CustomerId",CustomerId == null ? "" : CustomerId)
                ,new SqlParameter("@NameLastName",NameLastName == null ? "" : NameLastName)
                ,new SqlParameter("@CustomerCode",CustomerCode == null ? "" : CustomerCode)
            };

            return oData.ExecuteDataSet(sp, parameters);
        }


        /// <summary>
        /// Runs the same transaction-lets procedure as the attendance report, but scores punches
        /// against each customer's weekday lesson schedule instead of fixed work hours.
        /// </summary>
        public DataSet GET_CUSTOMER_TIME_TABLE(
            DateTime StartDate,
            DateTime EndDate,
            string CustomerCompanyId,
            string CustomerGroupId,
            string CustomerDepartmentId,
            object CardTypeId)
        {
            // The header is checked here and is also read later, when the customer service header
            // is built.
            _securityHeader.CheckUser();
            string sp = _securityHeader.DataBase + @"EXEC [SP_RPT_GET_CUSTOMER_TRANSACTION_LETS]
            @StartDate
            ,@EndDate
            ,@CustomerCompanyId
            ,@CustomerGroupId
            ,@CustomerDepartmentId";
           // The ids are passed as given, without mapping null to an empty string.
           SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@StartDate",StartDate)
                ,new SqlParameter("@EndDate",EndDate)
                 ,new SqlParameter("@CustomerCompanyId",CustomerCompanyId)
                ,new SqlParameter("@CustomerGroupId",CustomerGroupId)
                ,new SqlParameter("@CustomerDepartmentId",CustomerDepartmentId)
            };

            DataSet lDs = oData.ExecuteDataSet(sp, parameters);
            // CalculateTimeTable reads only Tables[0] (customers) and Tables[1] (transactions) of
            // the result.
            return CalculateTimeTable(StartDate, EndDate, lDs);
        }

       /// <summary>
       /// Produces one row per customer, per day, per lesson scheduled on that weekday. For each
       /// lesson, the entry is the latest entry punch within the 30 minutes before lesson start,
       /// falling back to the earliest entry punch between lesson start and end. The exit is the
       /// first exit punch after that entry, and it bounds the next lesson's entry search.
       /// </summary>
       private DataSet CalculateTimeTable(DateTime StartDate, DateTime EndDate, DataSet m_ds)
        {
            // A separate service object is built here, so this request's DataBase and UserId are
            // copied into a new header for it. SecurityHeaderValue must already be set for these
            // property reads to succeed.
            srvcCustomerManagement.CustomerManagement cm = new srvcCustomerManagement.CustomerManagement();
            srvcCustomerManagement.SecurityHeader shcm=new srvcCustomerManagement.SecurityHeader();
            shcm._DataBase = this.SecurityHeaderValue.DataBase;
            shcm.UserId = this.SecurityHeaderValue.UserId;
            cm.SecurityHeaderValue = shcm;
            // The whole schedule table is loaded once per call and filtered per customer inside
            // the loops.
            DataSet TimeTable = cm.SELECT_CUSTOMERS_TIMETABLE();
            DataSet lRet = new DataSet();
            DataTable dt = new DataTable();
            lRet.Tables.Add(dt);
            dt.Columns.Add("CustomerId", typeof(string));
            dt.Columns.Add("CustomerName", typeof(string));
            dt.Columns.Add("CustomerLastName", typeof(string));
            dt.Columns.Add("NameLastName", typeof(string));
            dt.Columns.Add("CustomerCode", typeof(string));
            dt.Columns.Add("CustomerCompanyName", typeof(string));
            dt.Columns.Add("CustomerGroupName", typeof(string));
            dt.Columns.Add("CustomerDepartmentName", typeof(string));
            dt.Columns.Add("CustomerCompanyId", typeof(string));
            dt.Columns.Add("CustomerDepartmentId", typeof(string));
            dt.Columns.Add("CustomerGroupId", typeof(string));
            dt.Columns.Add("TransactionId", typeof(string));
            dt.Columns.Add("LessonStartTime", typeof(TimeSpan));
            dt.Columns.Add("LessonEndTime", typeof(TimeSpan));
            dt.Columns.Add("LessonId", typeof(int));
            dt.Columns.Add("LessonName", typeof(string));
            dt.Columns.Add("TransactionDate", typeof(DateTime));
            dt.Columns.Add("InTransactionTime", typeof(DateTime));
            dt.Columns.Add("OutTransactionTime", typeof(DateTime));
            dt.Columns.Add("LateTime", typeof(TimeSpan));
            dt.Columns.Add("LateTimeDescription", typeof(string));
            dt.Columns.Add("EarlyTime", typeof(TimeSpan));
            dt.Columns.Add("EarlyTimeDescription", typeof(string));
            dt.Columns.Add("LetTimeId", typeof(string));
            dt.Columns.Add("LetTimeName", typeof(string));
            dt.Columns.Add("WorkTime", typeof(TimeSpan));
            dt.Columns.Add("IsLet", typeof(int));
            dt.Columns.Add("IsEarly", typeof(int));
            dt.Columns.Add("IsLate", typeof(int));
            dt.Columns.Add("IsComming", typeof(int));
            dt.Columns.Add("State", typeof(string));

            // Dates are compared without time parts, and the loop visits each day from StartDate
            // to EndDate inclusive.
            for (; StartDate.Date <= EndDate.Date; StartDate = StartDate.AddDays(1))
            {
                try
                {
                    {
                        {
                            DateTime date = StartDate.Date;
                            foreach (System.Data.DataRow dr in m_ds.Tables[0].Rows)
                            {
                                // Lessons for this customer in LessonId order. The order matters
                                // because each lesson's exit restricts where the next lesson looks
                                // for its entry.
                                DataRow[] TimeTableCollection = TimeTable.Tables[0].Select("CustomerId='" + dr["CustomerId"].ToString() + "'", "LessonId");
                                
                                // Starts at DateTime's default value, so the first lesson has no
                                // lower bound from a previous exit. Because it is declared inside
                                // the loop, it resets for every customer and day.
                                DateTime NewDate=new DateTime();
                                foreach (DataRow TimeItem in TimeTableCollection)
                                {
                                    TimeSpan StartTime;
                                    TimeSpan EndTime;

                                    // Only lessons with a schedule string for this weekday produce
                                    // a row; GetTimeTableItem fills StartTime and EndTime from
                                    // that string.
                                    if (GetTimeTableItem(date.DayOfWeek, TimeItem, out StartTime, out EndTime))
                                    {
                                        DataRow mydr = dt.NewRow();
                                        mydr["CustomerId"] = dr["CustomerId"];
                                        mydr["CustomerName"] = dr["CustomerName"];
                                        mydr["CustomerLastName"] = dr["CustomerLastName"];
                                        mydr["NameLastName"] = dr["NameLastName"];
                                        mydr["CustomerCompanyName"] = dr["CompanyName"];
                                        mydr["CustomerGroupName"] = dr["GroupName"];
                                        mydr["CustomerDepartmentName"] = dr["DepartmentName"];
                                        mydr["CustomerDepartmentId"] = dr["CustomerDepartmentId"];
                                        mydr["CustomerCompanyId"] = dr["CustomerCompanyId"];
                                        mydr["CustomerGroupId"] = dr["CustomerGroupId"];
                                        mydr["CustomerCode"] = dr["CustomerCode"];
                                        mydr["LessonStartTime"] = StartTime;
                                        mydr["LessonEndTime"] = EndTime;
                                        mydr["LessonId"] = TimeItem["LessonId"];
                                        mydr["LessonName"] = TimeItem["LessonName"];
                                        mydr["TransactionDate"] = date;
                                        // Marked as attended until the entry search fails.
                                        mydr["IsComming"] = 1;
                                        dt.Rows.Add(mydr);

                                        object InTime = DBNull.Value;
                                        object OutTime = DBNull.Value;





                                        // Penalties start at zero here, unlike the work-hours
                                        // report, which starts from the full shift.
                                        mydr["IsLate"] = 0;
                                        mydr["LateTime"] = new TimeSpan();
                                        mydr["IsEarly"] = 0;
                                        mydr["EarlyTime"] = new TimeSpan();
                                        // For a lesson starting at 09:00, this takes the latest
                                        // entry punch with Arg_1=1 in the window after 08:30 up to
                                        // 09:00, and later than the previous lesson's exit. An
                                        // entry at 08:45 qualifies; one at 08:20 does not.
                                        InTime = m_ds.Tables[1].Compute("Max(CreatedDate)",
                                             "CustomerId='" + dr["CustomerId"].ToString() +
                                             "' AND CreatedDate<=#" + date.Add(StartTime).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                             "# And Arg_1=1 And Direction=1  AND CreatedDate>#" + NewDate.ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                             "#  AND CreatedDate>#" + date.Add(StartTime).AddMinutes(-30).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                             "#");

                                        if (InTime == DBNull.Value)
                                        {
                                            // Fallback: the earliest entry punch between lesson
                                            // start and lesson end. Unlike the first search, it is
                                            // not limited by the previous lesson's exit.
                                            InTime = m_ds.Tables[1].Compute("Min(CreatedDate)",
                                                "CustomerId='" + dr["CustomerId"].ToString() +
                                                "' AND CreatedDate>=#" + date.Add(StartTime).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                                "# And Arg_1=1 And Direction=1  AND CreatedDate<=#" + date.Add(EndTime).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                                "#  AND CreatedDate>#" + date.Add(StartTime).AddMinutes(-30).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                                "#");
                                        }

                                        if (InTime != DBNull.Value)
                                        {
                                            // The exit is the first exit punch after the entry
                                            // with no upper bound, so it may lie after the lesson
                                            // end or on a later day within the loaded rows.
                                            OutTime = m_ds.Tables[1].Compute("Min(CreatedDate)",
                                                "CustomerId='" + dr["CustomerId"].ToString() +
                                                "' AND CreatedDate>#" + ((DateTime)InTime).ToString("MM.dd.yyyy HH:mm:ss.fff") +
                                                "# And Arg_1=1 And Direction=2");

                                            if (OutTime != DBNull.Value)
                                            {
                                                // Recording the exit pushes the next lesson's
                                                // primary entry search past it.
                                                NewDate = Convert.ToDateTime(OutTime);
                                            }
                                        }



                                        //Time calculateing
                                        if (InTime == DBNull.Value)
                                        {
                                            // No entry was found: State gets the literal
                                            // "Gelmedi", IsComming becomes 0, and the penalties
                                            // stay zero.
                                            mydr["State"] = "Gelmedi";
                                            mydr["IsComming"] = 0;
                                        }
                                        if (InTime != DBNull.Value)
                                        {
                                            // For a lesson at 09:00 with entry at 09:10, LateTime
                                            // is 00:10 and IsLate is 1. An entry before the start
                                            // leaves lateness at zero.
                                            if (StartTime < Convert.ToDateTime(InTime).TimeOfDay)
                                            {
                                                mydr["LateTime"] = Convert.ToDateTime(InTime).TimeOfDay - StartTime;
                                                mydr["IsLate"] = 1;
                                                mydr["State"] = "Geç Geldi,";

                                            }
                                        }
                                        if (OutTime != DBNull.Value)
                                        {
                                            // For a lesson ending 09:40 with exit at 09:35,
                                            // EarlyTime is 00:05. State is overwritten here, so
                                            // when both late and early apply, only the early-leave
                                            // text remains.
                                            if (EndTime > Convert.ToDateTime(OutTime).TimeOfDay)
                                            {
                                                mydr["EarlyTime"] = EndTime - Convert.ToDateTime(OutTime).TimeOfDay;
                                                mydr["IsEarly"] = 1;
                                                mydr["State"] = "Erken Çıktı";
                                            }
                                        }
                                        // DBNull.Value is stored whenever a search found nothing.
                                        mydr["InTransactionTime"] = InTime;
                                        mydr["OutTransactionTime"] = OutTime;
                                        if (InTime != DBNull.Value && OutTime != DBNull.Value)
                                        {
                                            // Worked time is the lesson length minus both
                                            // penalties: a lesson of 09:00–09:40 with 10 minutes
                                            // late and 5 minutes early gives 00:25. WorkTime stays
                                            // DBNull unless both an entry and an exit were found.
                                            mydr["WorkTime"] = (EndTime - StartTime - (TimeSpan)mydr["EarlyTime"] - (TimeSpan)mydr["LateTime"]);
                                        }

                                    }
                                }

                            }
                        }
                    }

                }
                catch
                {
                    throw;
                }
            }
            return lRet;

        }

        /// <summary>
        /// Picks the schedule column for the given weekday and parses a value such as "08:30-09:10"
        /// into StartTime 08:30 and EndTime 09:10, then returns true. A blank column returns false,
        /// with both outputs zero. Each weekday reads its own column, and every case parses the
        /// same way.
        /// </summary>
        private bool GetTimeTableItem(DayOfWeek dayofweek,DataRow TimeItem,out TimeSpan StartTime,out TimeSpan EndTime) 
        {
            string[] _timearray=null;
            string[] _datetimearray=null;
            StartTime=new TimeSpan();
            EndTime=new TimeSpan();

            switch (dayofweek)
            {
                //Cuma Günü
                case DayOfWeek.Friday:
                    if (TimeItem["CumTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // Split on '-' with empty entries removed. A value with no second part throws
                    // IndexOutOfRangeException at the EndTime step, and non-numeric hours or
                    // minutes throw FormatException from Convert.ToInt16.
                    _timearray = TimeItem["CumTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    // The TimeSpan arguments are days, hours, minutes and seconds, so "08:30"
                    // gives 8 hours 30 minutes. Seconds in the text, as in "08:30:15", are ignored
                    // because only the first two parts are read.
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    break;
                //Pazartesi Günü
                case DayOfWeek.Monday:
                    if (TimeItem["PztTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Monday column is parsed exactly like the Friday one, with the first part
                    // before '-' as the start.
                    _timearray = TimeItem["PztTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;
                //Cumartesi Geçelesi Günü
                case DayOfWeek.Saturday:
                    if (TimeItem["CtsTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Saturday column follows the same "HH:mm-HH:mm" format; a blank value
                    // skips the lesson for that day.
                    _timearray = TimeItem["CtsTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;

                //Pazar Günü
                case DayOfWeek.Sunday:
                    if (TimeItem["PazTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Sunday column is parsed the same way; hours and minutes are read with
                    // Convert.ToInt16, so "9:05" and "09:05" give the same span.
                    _timearray = TimeItem["PazTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;

                //Perşembe Günü
                case DayOfWeek.Thursday:
                    if (TimeItem["PrsTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Thursday column uses the same two-part parse, and the end part becomes
                    // EndTime.
                    _timearray = TimeItem["PrsTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;
                //Salı günü
                case DayOfWeek.Tuesday:
                    if (TimeItem["SalTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Tuesday column is parsed the same way as the other weekdays.
                    _timearray = TimeItem["SalTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;

                //Çarşamba Günü
                case DayOfWeek.Wednesday:
                    if (TimeItem["CarTimeS"].ToString().Trim() == "")
                    {
                        return false;
                    }

                    // The Wednesday column is parsed the same way. A stored value holding only
                    // whitespace counts as blank because of Trim.
                    _timearray = TimeItem["CarTimeS"].ToString().Trim().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    _datetimearray = _timearray[0].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    StartTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);

                    _datetimearray = _timearray[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    EndTime = new TimeSpan(0, Convert.ToInt16(_datetimearray[0]), Convert.ToInt16(_datetimearray[1]), 0);
                    break;

                default:
                    return false;

            }

            // Reached only after one of the weekday cases has filled both outputs.
            return true;
        }

        /// <summary>
        /// Reads one stored setting for a plugin and operation id and returns it as text. The
        /// header must be set, because its DataBase text prefixes the query.
        /// </summary>
        public string GET_PLUGIN_CUSTOMIZE(String PluginId,int OperationId)
        {
            /*
             0:Mesai Girişi
             1:Mesai Çıkışı
             2:Araç Yönü
             3:Dahil Edilecek TaskId
             4:Dahil Edilmeyecek TaskId
             5:Yemekhane Okuyucuları
             6:Araç Okuyucuları
             7:Geçici Misafir Okuyucuları 
             */
            string sp = _securityHeader.DataBase + @"SELECT [value] from PLUGIN_CUSTOMIZE where PluginId=@PluginId and OperationId=@OperationId";
            
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@PluginId",PluginId)
                ,new SqlParameter("@OperationId",OperationId)
            };

            // A null scalar gives an empty string, and a DBNull value also becomes empty through
            // ToString, so an empty return does not distinguish a missing row from a null value.
            object m_ret=oData.ExecuteScalar(sp, parameters);
            if (m_ret != null)
            {
                return m_ret.ToString();
            }
            else
            {
                return "";
            }
            
        }

        /// <summary>
        /// Upsert: updates Value on an existing PluginId and OperationId row, or inserts one
        /// otherwise. A second call with the same pair therefore updates the row that the first
        /// call inserted.
        /// </summary>
        public void SET_PLUGIN_CUSTOMIZE(String PluginId, int OperationId,String value)
        {
            /*
             0:Mesai Girişi
             1:Mesai Çıkışı
             2:Araç Yönü
             3:Dahil Edilecek TaskId
             4:Dahil Edilmeyecek TaskId
             5:Yemekhane Okuyucuları
             6:Araç Okuyucuları
             7:Geçici Misafir Okuyucuları
             */
            
            string sp = _securityHeader.DataBase + @"IF EXISTS(SELECT [value] from PLUGIN_CUSTOMIZE where PluginId=@PluginId and OperationId=@OperationId)
              UPDATE PLUGIN_CUSTOMIZE SET Value=@Value where PluginId=@PluginId and OperationId=@OperationId
            ELSE 
             INSERT INTO PLUGIN_CUSTOMIZE (PluginId,OperationId,Value) values (@PluginId,@OperationId,@Value)
            ";

            // All three values are bound as parameters. A null value is passed as given rather
            // than being turned into an empty string.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@PluginId",PluginId)
                ,new SqlParameter("@OperationId",OperationId)
                ,new SqlParameter("@Value",value)
            };

            // Runs through SqlHelper.ExecuteQuery, and nothing is returned to the caller.
            oData.ExecuteQuery(sp, parameters);
       
        }

    }
}
