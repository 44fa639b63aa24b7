/*
 * Adds DataSet-returning queries to the partial PdksManagement web service, all run through oData.
 * Each call first runs _securityHeader.CheckUser and then prefixes its SQL with the header's
 * DataBase text. That text is a USE clause, so the query runs against the database the caller
 * named. Report filters arrive as strings or objects and are sent as named SqlParameters. The file
 * also declares a private LetType record and three int-backed enums.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;
using srvcProductManagement;

namespace srvcPdksManagement
{
    public partial class PdksManagement : System.Web.Services.WebService
    {
        /// <summary>
        /// Puantaj Rotasyon Tespit Raporu
        /// </summary>
        /// <param name="CustomerCode">Leave this parameter empty if you want all records</param>
        /// <param name="NameLastName">Leave this parameter empty if you want all records</param>
        /// <param name="CustomerCompanyId">Leave this parameter empty if you want all records</param>
        /// <param name="CustomerGroupId">Leave this parameter empty if you want all records</param>
        /// <param name="CustomerDepartmentId">Leave this parameter empty if you want all records</param>
        /// <param name="StartJobRotation">Leave this parameter Null if you want all records</param>
        /// <param name="EndJobRotation">Leave this parameter Null if you want all records</param>
        [WebMethod, SoapHeader("_securityHeader")]
        public DataSet SELECT_RPT_CUSTOMER_JOBROTATIONS(string CustomerCode, string NameLastName, string CustomerCompanyId,
                                                        string CustomerGroupId, string CustomerDepartmentId,
                                                        object StartJobRotation, object EndJobRotation)
        {
            _securityHeader.CheckUser();

            // The batch switches database first and then executes the procedure with its seven
            // arguments in the listed order; the values are bound by name below.
            string strSQLSyntax = _securityHeader.DataBase + @"EXEC SP_RPT_CUSTOMER_JOBROTATIONS
                                                       @CustomerCode
                                                      ,@NameLastName
                                                      ,@CustomerCompanyId
                                                      ,@CustomerGroupId
                                                      ,@CustomerDepartmentId
                                                      ,@StartJobRotation
                                                      ,@EndJobRotation";

            // The array order differs from the EXEC list: group and department come before
            // company. This does no harm because SqlParameter binds by name, but each name must
            // still match a placeholder exactly.
            SqlParameter[] param = new SqlParameter[7];
            // A null filter is sent as an empty string, so null and empty behave the same.
            param[0] = new SqlParameter("@CustomerCode", CustomerCode == null ? "" : CustomerCode);
            param[1] = new SqlParameter("@NameLastName", NameLastName == null ? "" : NameLastName);
            param[2] = new SqlParameter("@CustomerGroupId", CustomerGroupId == null ? "" : CustomerGroupId);
            param[3] = new SqlParameter("@CustomerDepartmentId", CustomerDepartmentId == null ? "" : CustomerDepartmentId);
            param[4] = new SqlParameter("@CustomerCompanyId", CustomerCompanyId == null ? "" : CustomerCompanyId);
            // The two date bounds are objects and go through IsDBNULL instead of the empty-string
            // defaulting used for the text filters.
            param[5] = new SqlParameter("@StartJobRotation", IsDBNULL(StartJobRotation));
            param[6] = new SqlParameter("@EndJobRotation", IsDBNULL(EndJobRotation));
            return oData.ExecuteDataSet(strSQLSyntax, param);
        }
        /// <summary>
        /// Without a WebMethod attribute, ASMX does not publish this as a SOAP operation. It
        /// returns every row and column of the table in a DataSet.
        /// </summary>
        public DataSet GetLetTimeAccountType()
        {
            _securityHeader.CheckUser();
            string strSQLSyntax = _securityHeader.DataBase + @"Select * from PDK_LETTIME_ACCOUNT_TYPE";
            return oData.ExecuteDataSet(strSQLSyntax);
        }

        /// <summary>
        /// Same steps as GetLetTimeAccountType, applied to the permit type table.
        /// </summary>
        public DataSet GetPermitType()
        {
            _securityHeader.CheckUser();
            string strSQLSyntax = _securityHeader.DataBase + @"Select * from PDKS_PERMITTYPE";
            return oData.ExecuteDataSet(strSQLSyntax);
        }

        /// <summary>
        /// Private value type: copies carry their own fields, and default(LetType) has false flags,
        /// zero ints, DateTime.MinValue and zero TimeSpans.
        /// </summary>
        private struct LetType
        {
            public bool IsEmpty;
            public bool IsTimeLet;
            public bool IsPrice;
            public int PayRollId;
            public int AccountType;
            public DateTime DeserveTime;
            public TimeSpan LetTime;
            public TimeSpan StartTime;
            public TimeSpan EndTime;
            public TimeSpan TotalTime;
            public string LetTimeName;
        }

        /// <summary>
        /// Explicit int values fix each member's number, so casting to or from int gives exactly
        /// the codes 0 through 4.
        /// </summary>
        public enum PDKS_ERROR : int
        {
            Hata_Yok = 0,
            Vardiya_Yok = 1,
            Giris_Yapmamis = 2,
            Cikis_Yapmamis = 3,
            Giris_Cikis_Yapmamis = 4,
        }

        /// <summary>
        /// Codes 0 through 3, fixed explicitly in the same way as PDKS_ERROR.
        /// </summary>
        public enum PDKS_STATE : int
        {
            Normal = 0,
            Gec_Gelme = 1,
            Erken_Cikma = 2,
            Devamsiz = 3,
        }

        /// <summary>
        /// Codes 0 through 2; the zero member is what an uninitialised field of this type holds.
        /// </summary>
        public enum PDKS_ErrorReport_Type : int
        {
            Yok = 0,
            Detay_Ekle = 1,
            Genel_Normal = 2,
        }
    }
}
