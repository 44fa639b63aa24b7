/*
 * These methods on the partial PdksManagement class read and write rows in several SQL tables:
 * daily tickingoff definitions, job rotation details, transaction list entries, customer
 * rotations, daily payroll rows and daily lets. Each method first calls
 * _securityHeader.CheckUser(), then builds a T-SQL string prefixed with _securityHeader.DataBase,
 * binds the caller's values as named SqlParameter objects, and passes both to the shared oData
 * helper. Reads return a DataSet from ExecuteDataSet. Inserts create a new uniqueidentifier with
 * newid() inside the batch and return it as a string through ExecuteScalar. Updates and deletes go
 * through ExecuteQuery. Write methods take a TransactionId: null selects the plain oData overload,
 * and any other value selects the overload that also receives that id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace srvcPdksManagement
{
    public partial class PdksManagement
    {
        #region PDKS_TICKINGOFF_DAILY

        /// <summary>
        /// Overwrites every editable column of one PDKS_TICKINGOFF_DAILY row, found by
        /// DailyTickingoffId, and stamps its modification column with the server clock. Times and
        /// tolerances arrive as strings and are bound as they are, so SQL Server converts them to
        /// the column types when the statement runs. Nothing is returned, so a caller cannot tell
        /// from this method whether any row matched the id.
        /// </summary>
        public void UPDATE_PDKS_TICKINGOFF_DAILY(string m_DailyTickingoffId,
                                            string m_DailyTickingoffName,
                                            string m_SolstitialTime,
                                            string m_LetTimeId,
                                            string m_StartWorkingTime,
                                            string m_EndWorkingTime,
                                            string m_EarlyTolerans,
                                            string m_LateTolerans,
                                            string m_Description,
                                            string m_CreatedUserId,
                                            bool m_Active,
                                            string TransactionId)
        {

            // The user check runs before any SQL is built, so a call that fails it never reaches
            // oData.
            _securityHeader.CheckUser();

            // _securityHeader.DataBase is concatenated in front of the statement text with no
            // separator added here. Each fragment ends in \r\n, which keeps the SET items apart
            // when the pieces are joined; keep a separator if you add a column. The caller's user
            // id is written into CreatedUserId on every update.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_TICKINGOFF_DAILY SET DailyTickingoffName=@DailyTickingoffName,\r\n" +
            "SolstitialTime=@SolstitialTime,\r\n" +
            "LetTimeId=@LetTimeId,\r\n" +
            "StartWorkingTime=@StartWorkingTime,\r\n" +
            "EndWorkingTime=@EndWorkingTime,\r\n" +
            "EarlyTolerans=@EarlyTolerans,\r\n" +
            "LateTolerans=@LateTolerans,\r\n" +
            "Description=@Description,\r\n" +
            "CreatedUserId=@CreatedUserId,\r\n" +
            "ModifedDate=GetDate(),\r\n" +
            "Active=@Active\r\n" +
            "Where DailyTickingoffId=@DailyTickingoffId\r\n " +
            "";

            // Parameters are matched to the SQL by name, so their order in this array does not
            // have to follow the SET list. Only LetTimeId is passed through IsDBNULL; the other
            // strings are bound directly.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@DailyTickingoffName",m_DailyTickingoffName),
            new SqlParameter("@SolstitialTime",m_SolstitialTime),
            new SqlParameter("@LetTimeId",IsDBNULL(m_LetTimeId)),
            new SqlParameter("@StartWorkingTime",m_StartWorkingTime),
            new SqlParameter("@EndWorkingTime",m_EndWorkingTime),
            new SqlParameter("@EarlyTolerans",m_EarlyTolerans),
            new SqlParameter("@LateTolerans",m_LateTolerans),
            new SqlParameter("@Description",m_Description),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            new SqlParameter("@Active",m_Active),
               
            };
            // An empty string is not null, so TransactionId == "" still takes the second branch
            // and is passed on to the overload that accepts an id.
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        /// <summary>
        /// Soft delete: the row stays in PDKS_TICKINGOFF_DAILY with Deleted=1. The deleting user's
        /// id and the current server time are written onto the row in the same statement.
        /// </summary>
        public void DELETE_PDKS_TICKINGOFF_DAILY(string m_DailyTickingoffId,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The column set here is ModifedDate, the same name the update above writes, while the
            // rotation detail statements below write ModifiedDate. Keep each table's own column
            // name if you edit either statement.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_TICKINGOFF_DAILY SET \r\n" +
            "CreatedUserId=@CreatedUserId,\r\n" +
            "ModifedDate=GetDate(),\r\n" +
            "Deleted=1\r\n" +
            "Where DailyTickingoffId=@DailyTickingoffId\r\n " +
            "";

            // Only the two values the statement uses are bound. Binding a parameter the text does
            // not reference is usually harmless, but a referenced name missing from this array
            // makes the statement fail.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        #endregion
        #region PDKS_JOP_ROTATION_DETAIL
        /// <summary>
        /// Returns all rotation detail rows of one job rotation that are not soft-deleted. Rows
        /// removed by DELETE_PDKS_JOP_ROTATION_DETAIL are left out because of the Deleted=0 filter.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_JOP_ROTATION_DETAIL(string m_JobRotationId)
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select *\r\n" +
            "From PDKS_JOP_ROTATION_DETAIL Where Deleted=0 AND  JobRotationId=@JobRotationId " +
            "";

            // A null or empty rotation id is swapped for the all-zero GUID string, so the
            // parameter always carries a GUID-formatted value. For example, m_JobRotationId = ""
            // binds "00000000-0000-0000-0000-000000000000".
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@JobRotationId", (m_JobRotationId == null || m_JobRotationId == "") ? "00000000-0000-0000-0000-000000000000" : m_JobRotationId ),
            };
            // The single-statement result comes back as a DataSet, with the selected rows in its
            // first table.
            return oData.ExecuteDataSet(sqlText, SqlParameter);
        }

        /// <summary>
        /// Inserts one rotation detail row and returns its new key as a string. The key is made by
        /// newid() on the server, so the caller does not supply one.
        /// </summary>
        public string SET_PDKS_JOP_ROTATION_DETAIL(string m_JobRotationId,
                                            DateTime m_StartTime,
                                            DateTime m_EndTime,
                                            string m_DailyTickingoffId,
                                            string m_LetTimeId,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The batch declares a local uniqueidentifier, fills it with newid(), uses it in the
            // INSERT, and then selects it. That final Select is the value ExecuteScalar hands
            // back. The ";" after the VALUES list is the only thing separating the INSERT from the
            // Select, so keep it when editing.
            string sqlText = _securityHeader.DataBase +
            "DECLARE @JopRotationDetailId UniqueIdentifier;\r\n" +
            "SET @JopRotationDetailId= newid();\r\n " +
            "INSERT INTO PDKS_JOP_ROTATION_DETAIL(\r\n" +
            "JopRotationDetailId,\r\n" +
            "JobRotationId,\r\n" +
            "StartTime,\r\n" +
            "EndTime,\r\n" +
            "DailyTickingoffId,\r\n" +
            "LetTimeId,\r\n" +
            "CreatedUserId)\r\n" +
            "VALUES (\r\n" +
            "@JopRotationDetailId\r\n" +
            ",@JobRotationId\r\n" +
            ",@StartTime\r\n" +
            ",@EndTime\r\n" +
            ",@DailyTickingoffId\r\n" +
            ",@LetTimeId\r\n" +
            ",@CreatedUserId);" +
            "Select @JopRotationDetailId";

            // No parameter is bound for @JopRotationDetailId because it is declared inside the
            // batch. Adding one with that name would clash with the DECLARE.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@JobRotationId",m_JobRotationId),
            new SqlParameter("@StartTime",m_StartTime),
            new SqlParameter("@EndTime",m_EndTime),
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@LetTimeId",IsDBNULL(m_LetTimeId)),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
               
            };
            // Both branches turn the scalar into a string with ToString(), so the caller gets the
            // GUID text, not a Guid value.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlText, SqlParameter).ToString();
            else
                return oData.ExecuteScalar(sqlText, SqlParameter, TransactionId).ToString();
        }

        /// <summary>
        /// Rewrites the times, daily tickingoff, let time and user of one detail row. The row must
        /// match both JopRotationDetailId and JobRotationId, so a detail id paired with the wrong
        /// rotation id updates nothing. The rotation a detail belongs to cannot be changed through
        /// this method.
        /// </summary>
        public void UPDATE_PDKS_JOP_ROTATION_DETAIL(string m_JopRotationDetailId,
                                            string m_JobRotationId,
                                            DateTime m_StartTime,
                                            DateTime m_EndTime,
                                            string m_DailyTickingoffId,
                                            string m_LetTimeId,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The WHERE clause has no Deleted filter, so a soft-deleted detail row can still be
            // updated here.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_JOP_ROTATION_DETAIL SET StartTime=@StartTime,\r\n" +
            "EndTime=@EndTime,\r\n" +
            "DailyTickingoffId=@DailyTickingoffId,\r\n" +
            "LetTimeId=@LetTimeId,\r\n" +
            "CreatedUserId=@CreatedUserId,\r\n" +
            "ModifiedDate=GetDate()\r\n" +
            "Where JopRotationDetailId=@JopRotationDetailId AND JobRotationId=@JobRotationId\r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@JopRotationDetailId",m_JopRotationDetailId),
            new SqlParameter("@JobRotationId",m_JobRotationId),
            new SqlParameter("@StartTime",m_StartTime),
            new SqlParameter("@EndTime",m_EndTime),
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@LetTimeId",IsDBNULL(m_LetTimeId)),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        /// <summary>
        /// Soft delete keyed on the detail id alone. The row keeps its data, gets Deleted=1, and
        /// has its user and ModifiedDate refreshed. SELECT_PDKS_JOP_ROTATION_DETAIL then stops
        /// returning it.
        /// </summary>
        public void DELETE_PDKS_JOP_ROTATION_DETAIL(string m_JopRotationDetailId,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_JOP_ROTATION_DETAIL SET \r\n" +
            "CreatedUserId=@CreatedUserId,\r\n" +
            "ModifiedDate=GetDate(),\r\n" +
            "Deleted=1\r\n" +
            "Where JopRotationDetailId=@JopRotationDetailId \r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@JopRotationDetailId",m_JopRotationDetailId),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }
        #endregion

        /// <summary>
        /// Runs the stored procedure SP_GET_PDKS_TRANSATION_LIST with customer and date-range
        /// filters and returns its result sets as a DataSet.
        /// </summary>
        public System.Data.DataSet GET_SP_GET_PDKS_TRANSATION_LIST(object m_CustomerId, object m_StartTransactionDate, object m_EndTransactionDate)
        {
            _securityHeader.CheckUser();
            // The procedure arguments are positional, so their order in EXEC must match the
            // procedure's parameter order. The names in the SqlParameter array only tie values to
            // these placeholders.
            string sqlText = _securityHeader.DataBase +
          "EXEC SP_GET_PDKS_TRANSATION_LIST @CustomerId,\r\n" +
          "@StartTransactionDate,\r\n" +
          "@EndTransactionDate" +
          "";
            // All three inputs are typed object and go through IsDBNULL before binding, so callers
            // may pass boxed dates, strings or other values.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@CustomerId",IsDBNULL(m_CustomerId)),
            new SqlParameter("@StartTransactionDate",IsDBNULL(m_StartTransactionDate)),
            new SqlParameter("@EndTransactionDate",IsDBNULL(m_EndTransactionDate)),
            };
            return oData.ExecuteDataSet(sqlText, SqlParameter);
        }

        #region PDKS_TRANSACTION_LIST
        /// <summary>
        /// Inserts one PDKS_TRANSACTION_LIST row and returns its server-generated PdksTransactionId
        /// as a string. Times, reader and user are object parameters, so the caller chooses their
        /// runtime type. The manual-entry flags are plain bools.
        /// </summary>
        public string SET_PDKS_TRANSACTION_LIST(string m_CustomerId,
                                            object m_ReaderId,
                                            object m_TransactionDate,
                                            object m_InTransactionDate,
                                            object m_OutTransactionDate,
                                            bool m_InManuelData,
                                            bool m_OutManuelData,
                                            string m_Description,
                                            object m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // Same pattern as the other inserts: declare a local id, set it with newid(), insert,
            // then Select the id as the batch's scalar result.
            string sqlText = _securityHeader.DataBase +
            "DECLARE @PdksTransactionId UniqueIdentifier;\r\n" +
            "SET @PdksTransactionId= newid();\r\n " +
            "INSERT INTO PDKS_TRANSACTION_LIST(\r\n" +
            "PdksTransactionId,\r\n" +
            "CustomerId,\r\n" +
            "ReaderId,\r\n" +
            "TransactionDate,\r\n" +
            "InTransactionDate,\r\n" +
            "OutTransactionDate,\r\n" +
            "InManuelData,\r\n" +
            "OutManuelData,\r\n" +
            "Description,\r\n" +
            "CreatedUserId) VALUES (\r\n" +
            "@PdksTransactionId\r\n" +
            ",@CustomerId\r\n" +
            ",@ReaderId\r\n" +
            ",@TransactionDate\r\n" +
            ",@InTransactionDate\r\n" +
            ",@OutTransactionDate\r\n" +
            ",@InManuelData\r\n" +
            ",@OutManuelData\r\n" +
            ",@Description\r\n" +
            ",@CreatedUserId);" +
            "Select @PdksTransactionId";

            // CustomerId is bound directly, and every object or string column except the In flag
            // goes through IsDBNULL. m_OutManuelData is a bool and is boxed when passed to
            // IsDBNULL, while m_InManuelData is bound as a bool.
            SqlParameter[] SqlParameter = { 
            
            new SqlParameter("@CustomerId",m_CustomerId),
            new SqlParameter("@ReaderId",IsDBNULL(m_ReaderId)),
            new SqlParameter("@TransactionDate",IsDBNULL(m_TransactionDate)),
            new SqlParameter("@InTransactionDate",IsDBNULL(m_InTransactionDate)),
            new SqlParameter("@OutTransactionDate",IsDBNULL(m_OutTransactionDate)),
            new SqlParameter("@InManuelData",m_InManuelData),
            new SqlParameter("@OutManuelData",IsDBNULL(m_OutManuelData)),
            new SqlParameter("@Description",IsDBNULL(m_Description)),
            new SqlParameter("@CreatedUserId",IsDBNULL(m_CreatedUserId)),
               
            };
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlText, SqlParameter).ToString();
            else
                return oData.ExecuteScalar(sqlText, SqlParameter, TransactionId).ToString();
        }


        /// <summary>
        /// Rewrites one transaction list row by PdksTransactionId and sets ModifiedDate to the
        /// server clock.
        /// </summary>
        public void UPDATE_PDKS_TRANSACTION_LIST(string m_PdksTransactionId,
                                            string m_CustomerId,
                                            object m_ReaderId,
                                            object m_TransactionDate,
                                            object m_InTransactionDate,
                                            object m_OutTransactionDate,
                                            bool m_InManuelData,
                                            bool m_OutManuelData,
                                            string m_Description,
                                            object m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // PdksTransactionId is assigned from the same parameter used in the WHERE clause, so
            // the key keeps its value; only the other columns change.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_TRANSACTION_LIST SET PdksTransactionId=@PdksTransactionId,\r\n" +
            "CustomerId=@CustomerId,\r\n" +
            "ReaderId=@ReaderId,\r\n" +
            "TransactionDate=@TransactionDate,\r\n" +
            "InTransactionDate=@InTransactionDate,\r\n" +
            "OutTransactionDate=@OutTransactionDate,\r\n" +
            "InManuelData=@InManuelData,\r\n" +
            "OutManuelData=@OutManuelData,\r\n" +
            "Description=@Description,\r\n" +
            "ModifiedDate=GetDate(),\r\n" +
            "CreatedUserId=@CreatedUserId Where PdksTransactionId=@PdksTransactionId\r\n\r\n " +
            "";

            // Description uses (object)m_Description ?? DBNull.Value rather than IsDBNULL. A null
            // string is sent as SQL NULL, because a SqlParameter whose Value is null is treated as
            // not supplied. The cast to object is needed so that ?? can mix a string with DBNull.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@PdksTransactionId",m_PdksTransactionId),
            new SqlParameter("@CustomerId",m_CustomerId),
            new SqlParameter("@ReaderId",IsDBNULL(m_ReaderId)),
            new SqlParameter("@TransactionDate",IsDBNULL(m_TransactionDate)),
            new SqlParameter("@InTransactionDate",IsDBNULL(m_InTransactionDate)),
            new SqlParameter("@OutTransactionDate",IsDBNULL(m_OutTransactionDate)),
            new SqlParameter("@InManuelData",m_InManuelData),
            new SqlParameter("@OutManuelData",m_OutManuelData),
            new SqlParameter("@Description",(object)m_Description ?? DBNull.Value),
            new SqlParameter("@CreatedUserId",IsDBNULL(m_CreatedUserId)),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        /// <summary>
        /// Unlike the rotation detail and tickingoff deletes, this removes the row physically with
        /// DELETE. Nothing is left behind to filter or restore.
        /// </summary>
        public void DELETE_PDKS_TRANSACTION_LIST(string m_PdksTransactionId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "DELETE FROM PDKS_TRANSACTION_LIST Where PdksTransactionId=@PdksTransactionId\r\n\r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@PdksTransactionId",m_PdksTransactionId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }



        #endregion

        /// <summary>
        /// Returns every row of PDKS_PAYROLL, with no filter and no parameters.
        /// </summary>
        public System.Data.DataSet GET_SP_GET_PDKS_PAYROOL()
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase + "Select * from PDKS_PAYROLL";
            // Uses the ExecuteDataSet overload that takes only the SQL text, because there is
            // nothing to bind.
            return oData.ExecuteDataSet(sqlText);

        }
        #region PDKS_CUSTOMER_ROTATIONS
        /// <summary>
        /// Returns all PDKS_CUSTOMER_ROTATIONS rows for one customer. There is no Deleted filter
        /// here, and the customer id is bound as given, without the empty-to-zero-GUID substitution
        /// used in the rotation detail select.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_CUSTOMER_ROTATIONS(string m_CustomerId)
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select * From PDKS_CUSTOMER_ROTATIONS Where \r\n" +
            " CustomerId=@CustomerId\r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@CustomerId",m_CustomerId),
            };
            return oData.ExecuteDataSet(sqlText, SqlParameter);
        }

        /// <summary>
        /// Adds a customer rotation through the stored procedure SP_SET_PDKS_CUSTOMER_JOBROTATION
        /// instead of an inline INSERT. The returned string is the first value the procedure
        /// produces, converted with ToString().
        /// </summary>
        public string SET_PDKS_CUSTOMER_ROTATIONS(string  m_CustomerId,
                                            DateTime m_RotationDate,
                                            string m_RotationId,
                                            string m_Description,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // Arguments are passed positionally: customer, date, rotation, description, user.
            // Reordering these placeholders changes which value the procedure receives for each of
            // its parameters.
            string sqlText = _securityHeader.DataBase +
            "EXEC SP_SET_PDKS_CUSTOMER_JOBROTATION \r\n" +
            "@CustomerId,\r\n" +
            "@RotationDate,\r\n" +
            "@RotationId,\r\n" +
            "@Description,\r\n" +
            "@CreatedUserId";
            
            // All values are bound directly, with no IsDBNULL handling.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@CustomerId",m_CustomerId),
            new SqlParameter("@RotationDate",m_RotationDate),
            new SqlParameter("@RotationId",m_RotationId),
            new SqlParameter("@Description",m_Description),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            };
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlText, SqlParameter).ToString();
            else
                return oData.ExecuteScalar(sqlText, SqlParameter, TransactionId).ToString();
        }

        /// <summary>
        /// Updates one PDKS_CUSTOMER_ROTATIONS row found by WorkPlanId. Only customer, rotation
        /// date, rotation, description and user are written.
        /// </summary>
        public void UPDATE_PDKS_CUSTOMER_ROTATIONS(string m_WorkPlanId,
                                            string m_CustomerId,
                                            DateTime m_RotationDate,
                                            string m_RotationId,
                                            string m_Description,
                                            string m_CreatedUserId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // No modification-date column is set in this statement. The trailing \r\n and spaces
            // only add whitespace.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_CUSTOMER_ROTATIONS SET \r\n" +
            "CustomerId=@CustomerId,\r\n" +
            "RotationDate=@RotationDate,\r\n" +
            "RotationId=@RotationId,\r\n" +
            "Description=@Description,\r\n" +
            "CreatedUserId=@CreatedUserId Where WorkPlanId=@WorkPlanId\r\n " +
            "\r\n\r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@WorkPlanId",m_WorkPlanId),
            new SqlParameter("@CustomerId",m_CustomerId),
            new SqlParameter("@RotationDate",m_RotationDate),
            new SqlParameter("@RotationId",m_RotationId),
            new SqlParameter("@Description",m_Description),
            new SqlParameter("@CreatedUserId",m_CreatedUserId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        /// <summary>
        /// Removes one customer rotation row physically by WorkPlanId.
        /// </summary>
        public void DELETE_PDKS_CUSTOMER_ROTATIONS(string m_WorkPlanId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "DELETE FROM PDKS_CUSTOMER_ROTATIONS \r\n" +
            " Where WorkPlanId=@WorkPlanId\r\n " +
            "\r\n\r\n " +
            "";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@WorkPlanId",m_WorkPlanId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }


        #endregion
        #region PDKS_TICKINGOFF_DAILY_PAYROLL
        /// <summary>
        /// Returns every PDKS_TICKINGOFF_DAILY_PAYROLL row, with the columns listed explicitly
        /// instead of Select *.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_TICKINGOFF_DAILY_PAYROLL_ALL()
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select DailyPayrollId,\r\n" +
            "DailyTickingoffId,\r\n" +
            "PayrollId,\r\n" +
            "StartTime,\r\n" +
            "EndTime,\r\n" +
            "MinWorkingTime,\r\n" +
            "MaxJobRotation,\r\n" +
            "AddTime,\r\n" +
            "Multiplier,\r\n" +
            "Price From PDKS_TICKINGOFF_DAILY_PAYROLL";
            return oData.ExecuteDataSet(sqlText);
        }
        /// <summary>
        /// Same column list as the unfiltered select, restricted to one daily tickingoff.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_TICKINGOFF_DAILY_PAYROLL(string m_DailyTickingoffId)
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select DailyPayrollId,\r\n" +
            "DailyTickingoffId,\r\n" +
            "PayrollId,\r\n" +
            "StartTime,\r\n" +
            "EndTime,\r\n" +
            "MinWorkingTime,\r\n" +
            "MaxJobRotation,\r\n" +
            "AddTime,\r\n" +
            "Multiplier,\r\n" +
            "Price From PDKS_TICKINGOFF_DAILY_PAYROLL Where DailyTickingoffId=@DailyTickingoffId\r\n " +
            "";

            // A null or empty id is replaced with the all-zero GUID string before binding, the
            // same substitution the rotation detail select uses.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId", (m_DailyTickingoffId == null || m_DailyTickingoffId == "") ? "00000000-0000-0000-0000-000000000000" : m_DailyTickingoffId ),
            };
            return oData.ExecuteDataSet(sqlText, SqlParameter);
        }

        /// <summary>
        /// Inserts one daily payroll row and returns its new DailyPayrollId as a string.
        /// MinWorkingTime, MaxJobRotation and AddTime are passed as DateTime values, while
        /// Multiplier and Price are ints.
        /// </summary>
        public string SET_PDKS_TICKINGOFF_DAILY_PAYROLL(string m_DailyTickingoffId,
                                            int m_PayrollId,
                                            DateTime m_StartTime,
                                            DateTime m_EndTime,
                                            DateTime m_MinWorkingTime,
                                            DateTime m_MaxJobRotation,
                                            DateTime m_AddTime,
                                            int m_Multiplier,
                                            int m_Price,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The long space literals only add whitespace to the SQL text. Every fragment still
            // ends in \r\n or carries a leading space, which keeps tokens from merging. The batch
            // again ends with Select @DailyPayrollId so that ExecuteScalar returns the new key.
            string sqlText = _securityHeader.DataBase +
            "DECLARE @DailyPayrollId UniqueIdentifier;\r\n" +
            "                                                   " + " SET @DailyPayrollId= newid();\r\n" +
            "                                                    " + " INSERT INTO PDKS_TICKINGOFF_DAILY_PAYROLL(\r\n" +
            "                                                   " + " DailyPayrollId,\r\n" +
            "                                                   " + " DailyTickingoffId,\r\n" +
            "                                                   " + " PayrollId,\r\n" +
            "                                                   " + " StartTime,\r\n" +
            "                                                   " + " EndTime,\r\n" +
            "                                                  " + "  MinWorkingTime,\r\n" +
            "                                                   " + " MaxJobRotation,\r\n" +
            "                                                   " + " AddTime,\r\n" +
            "                                                   " + " Multiplier,\r\n" +
            "                                                   " + " Price) VALUES (\r\n" +
            "                                                   " + " @DailyPayrollId\r\n" +
            "                                                   " + " ,@DailyTickingoffId\r\n" +
            "                                                   " + " ,@PayrollId\r\n" +
            "                                                   " + " ,@StartTime\r\n" +
            "                                                   " + " ,@EndTime\r\n" +
            "                                                   " + " ,@MinWorkingTime\r\n" +
            "                                                   " + " ,@MaxJobRotation\r\n" +
            "                                                   " + " ,@AddTime\r\n" +
            "                                                   " + " ,@Multiplier\r\n" +
            "                                                   " + " ,@Price);Select @DailyPayrollId";

            // @DailyPayrollId is declared in the batch, so it is not bound here. Every other
            // placeholder in the INSERT has exactly one entry below.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@PayrollId",m_PayrollId),
            new SqlParameter("@StartTime",m_StartTime),
            new SqlParameter("@EndTime",m_EndTime),
            new SqlParameter("@MinWorkingTime",m_MinWorkingTime),
            new SqlParameter("@MaxJobRotation",m_MaxJobRotation),
            new SqlParameter("@AddTime",m_AddTime),
            new SqlParameter("@Multiplier",m_Multiplier),
            new SqlParameter("@Price",m_Price),
               
            };
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlText, SqlParameter).ToString();
            else
                return oData.ExecuteScalar(sqlText, SqlParameter, TransactionId).ToString();
        }

        /// <summary>
        /// Rewrites all columns of one daily payroll row by DailyPayrollId, including which
        /// DailyTickingoffId it belongs to.
        /// </summary>
        public void UPDATE_PDKS_TICKINGOFF_DAILY_PAYROLL(string m_DailyPayrollId,
                                            string m_DailyTickingoffId,
                                            int m_PayrollId,
                                            DateTime m_StartTime,
                                            DateTime m_EndTime,
                                            DateTime m_MinWorkingTime,
                                            DateTime m_MaxJobRotation,
                                            DateTime m_AddTime,
                                            int m_Multiplier,
                                            int m_Price,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The statement ends at "Where DailyPayrollId=@DailyPayrollId" with no trailing
            // separator, so anything added after it needs a leading space.
            string sqlText = _securityHeader.DataBase +
            "UPDATE PDKS_TICKINGOFF_DAILY_PAYROLL SET\r\n" +
            "                                                    " + "DailyTickingoffId=@DailyTickingoffId,\r\n" +
            "                                                    " + "PayrollId=@PayrollId,\r\n" +
            "                                                    " + "StartTime=@StartTime,\r\n" +
            "                                                    " + "EndTime=@EndTime,\r\n" +
            "                                                    " + "MinWorkingTime=@MinWorkingTime,\r\n" +
            "                                                    " + "MaxJobRotation=@MaxJobRotation,\r\n" +
            "                                                    " + "AddTime=@AddTime,\r\n" +
            "                                                    " + "Multiplier=@Multiplier,\r\n" +
            "                                                    " + "Price=@Price Where DailyPayrollId=@DailyPayrollId";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyPayrollId",m_DailyPayrollId),
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@PayrollId",m_PayrollId),
            new SqlParameter("@StartTime",m_StartTime),
            new SqlParameter("@EndTime",m_EndTime),
            new SqlParameter("@MinWorkingTime",m_MinWorkingTime),
            new SqlParameter("@MaxJobRotation",m_MaxJobRotation),
            new SqlParameter("@AddTime",m_AddTime),
            new SqlParameter("@Multiplier",m_Multiplier),
            new SqlParameter("@Price",m_Price),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }

        /// <summary>
        /// Removes a daily payroll row physically by its id.
        /// </summary>
        public void DELETE_PDKS_TICKINGOFF_DAILY_PAYROLL(string m_DailyPayrollId,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "DELETE FROM PDKS_TICKINGOFF_DAILY_PAYROLL Where DailyPayrollId=@DailyPayrollId";

            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyPayrollId",m_DailyPayrollId),
            };
            if (TransactionId == null)
                oData.ExecuteQuery(sqlText, SqlParameter);
            else
                oData.ExecuteQuery(sqlText, SqlParameter, TransactionId);
        }


        #endregion
        #region PDKS_TICKINGOFF_DAILY_LETS
        /// <summary>
        /// Returns the let rows of one daily tickingoff. There is no Deleted column in the select
        /// or the filter.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_TICKINGOFF_DAILY_LETS(string  m_DailyTickingoffId)
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select TickinOfDailyLetId,\r\n" +
            "DailyTickingoffId,\r\n" +
            "Description,\r\n" +
            "StartTime,\r\n" +
            "EndTime From PDKS_TICKINGOFF_DAILY_LETS Where  DailyTickingoffId=@DailyTickingoffId\r\n " +
            "";

            // A null or empty id becomes the all-zero GUID string, as in the other id-filtered
            // selects in this class.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId", (m_DailyTickingoffId == null || m_DailyTickingoffId == "") ? "00000000-0000-0000-0000-000000000000" : m_DailyTickingoffId ),
            };
            return oData.ExecuteDataSet(sqlText, SqlParameter);
        }

        /// <summary>
        /// Returns every PDKS_TICKINGOFF_DAILY_LETS row, with the same columns as the filtered
        /// select.
        /// </summary>
        public System.Data.DataSet SELECT_PDKS_TICKINGOFF_DAILY_LETS_ALL()
        {
            _securityHeader.CheckUser();

            string sqlText = _securityHeader.DataBase +
            "Select TickinOfDailyLetId,\r\n" +
            "                                                    " + "DailyTickingoffId,\r\n" +
            "                                                    " + "Description,\r\n" +
            "                                                    " + "StartTime,\r\n" +
            "                                                    " + "EndTime From PDKS_TICKINGOFF_DAILY_LETS";
            return oData.ExecuteDataSet(sqlText);
        }


        /// <summary>
        /// Inserts one let interval for a daily tickingoff and returns the new TickinOfDailyLetId
        /// as a string. No user column is written for this table.
        /// </summary>
        public string SET_PDKS_TICKINGOFF_DAILY_LETS(string m_DailyTickingoffId,
                                            string m_Description,
                                            DateTime m_StartTime,
                                            DateTime m_EndTime,
                                            string TransactionId)
        {

            _securityHeader.CheckUser();

            // The local variable name matches the key column TickinOfDailyLetId. The final Select
            // returns it as the scalar result.
            string sqlText = _securityHeader.DataBase +
            "DECLARE @TickinOfDailyLetId UniqueIdentifier;\r\n" +
            "SET @TickinOfDailyLetId= newid();\r\n " +
            "INSERT INTO PDKS_TICKINGOFF_DAILY_LETS(\r\n" +
            "TickinOfDailyLetId,\r\n" +
            "DailyTickingoffId,\r\n" +
            "Description,\r\n" +
            "StartTime,\r\n" +
            "EndTime) VALUES (\r\n" +
            "@TickinOfDailyLetId\r\n" +
            ",@DailyTickingoffId\r\n" +
            ",@Description\r\n" +
            ",@StartTime\r\n" +
            ",@EndTime);" +
            "Select @TickinOfDailyLetId";

            // Only four values are bound. The key comes from newid() inside the batch.
            SqlParameter[] SqlParameter = { 
            new SqlParameter("@DailyTickingoffId",m_DailyTickingoffId),
            new SqlParameter("@Description",m_Description),
            new SqlParameter("@StartTime",m_StartTime),
            new SqlParameter("@EndTime",m_EndTime),
               
            };
            // As in the other inserts, a null TransactionId selects the plain overload, and any
            // other value, including an empty string, is passed to the overload that takes an id.
            if (TransactionId == null)
                return oData.ExecuteScalar(sqlText, SqlParameter).ToString();
            else
                return oData.ExecuteScalar(sqlText, SqlParameter, TransactionId).ToString();
        }

        #endregion
    }
}
