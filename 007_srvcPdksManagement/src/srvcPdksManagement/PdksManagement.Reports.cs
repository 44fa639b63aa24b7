/*
 * Runs the database work behind one part of the attendance service: each public method first calls
 * _securityHeader.CheckUser, then builds SQL text that starts with _securityHeader.DataBase, binds
 * every value as a SqlParameter and hands the command to oData. Update and delete target
 * PDKS_TICKINGOFF_DAILY_LETS by its TickinOfDailyLetId key and can be tied to a caller-supplied
 * transaction id. The report methods run stored procedures over a date range and return the
 * DataSet, and two of them pass it through CalculateEx or GenerateReport before returning.
 * CalculateEarlyAndLateTime turns a ten-table result into one row per customer per active day.
 */
using System;
using System.Data;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq ;
using System.ComponentModel ;

namespace srvcPdksManagement
{
    public partial class PdksManagement
    {
        #region "PDKS_TICKINGOFF_DAILY_LETS INSERT UPDATE DELETE"



        /// <summary>
        /// Updates the row whose TickinOfDailyLetId equals m_TickinOfDailyLetId, writing the daily
        /// ticking-off id, description and both times from the arguments; the key column is also
        /// listed in SET and receives the same value it is matched on.
        /// </summary>
        public void UPDATE_PDKS_TICKINGOFF_DAILY_LETS(
            System.String m_TickinOfDailyLetId, System.String m_DailyTickingoffId, System.String m_Description, System.DateTime m_StartTime, System.DateTime m_EndTime, System.String TransactionId)
        {
            // CheckUser is called before any SQL text is built, so the check comes ahead of every
            // database call in this method.
            _securityHeader.CheckUser();

            string strQuery = null;
            // The statement is appended to the DataBase prefix, so the prefix and the UPDATE go to
            // oData as one command text.
            strQuery = _securityHeader.DataBase;

            strQuery += @"UPDATE PDKS_TICKINGOFF_DAILY_LETS SET TickinOfDailyLetId=@TickinOfDailyLetId,
DailyTickingoffId=@DailyTickingoffId,
Description=@Description,
StartTime=@StartTime,
EndTime=@EndTime Where TickinOfDailyLetId=@TickinOfDailyLetId

 ";

            //Create SQl parameters

            SqlParameter[] sqlParameters =
                        {
                            new SqlParameter("@TickinOfDailyLetId", m_TickinOfDailyLetId)
                            , new   SqlParameter("@DailyTickingoffId", m_DailyTickingoffId)
                            , new   SqlParameter("@Description", m_Description)
                            , new   SqlParameter("@StartTime", m_StartTime)
                            , new   SqlParameter("@EndTime", m_EndTime)
        
                        };

            // Only a null TransactionId selects the two-argument overload; any other value, an
            // empty string included, goes to the overload that also takes the id.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(strQuery, sqlParameters);
            }
            else
            {
                oData.ExecuteQuery(strQuery, sqlParameters, TransactionId);
            }
        }
        /// <summary>
        /// Deletes by key alone, with the same prefix, parameter and transaction rules as the
        /// update above.
        /// </summary>
        public void DELETE_PDKS_TICKINGOFF_DAILY_LETS(System.String m_TickinOfDailyLetId, System.String TransactionId)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            strQuery += "DELETE FROM PDKS_TICKINGOFF_DAILY_LETS Where TickinOfDailyLetId=@TickinOfDailyLetId";

            //Create SQl parameters

            SqlParameter[] sqlParameters =
                        {
                            new SqlParameter("@TickinOfDailyLetId", m_TickinOfDailyLetId)
                            
                        };

            // Same null test as the update: null runs without the id, anything else is passed
            // along with the statement.
            if (TransactionId == null)
            {
                oData.ExecuteQuery(strQuery, sqlParameters);
            }
            else
            {
                oData.ExecuteQuery(strQuery, sqlParameters, TransactionId);
            }

        }
        #endregion End PDKS_TICKINGOFF_DAILY_LETS INSERT UPDATE DELETE

        #region "PDKS_CUSTOMER_LETTIMES INSERT UPDATE DELETE "

        /// <summary>
        /// Executes SP_GET_PDKS_CUSTOMER_LETTIMES for the given range; each bound is passed through
        /// IsDBNULL before it becomes a parameter, and the procedure's DataSet is returned as is.
        /// </summary>
        public DataSet SP_RPT_GET_PDKS_CUSTOMER_LETTIMES(
           object m_StartTransactionDate, object m_EndTransactionDate)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            strQuery += @"EXEC SP_GET_PDKS_CUSTOMER_LETTIMES 
@StartTransactionDate,
@EndTransactionDate";
            //Create SQl parameters

            SqlParameter[] sqlParameters =
            {
                      new  SqlParameter("@StartTransactionDate", IsDBNULL(m_StartTransactionDate)),
                    new SqlParameter("@EndTransactionDate", IsDBNULL(m_EndTransactionDate))

            };

            // Report reads take no transaction id, so they always use the two-argument
            // ExecuteDataSet.
            return oData.ExecuteDataSet(strQuery, sqlParameters);
        }


        /// <summary>
        /// Same shape as the let-times report, but runs SP_GET_PDKS_CUSTOMER_ADVANCES and returns
        /// its DataSet untouched.
        /// </summary>
        public DataSet SP_RPT_GET_PDKS_CUSTOMER_ADVANCE(
            object m_StartTransactionDate, object m_EndTransactionDate)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            strQuery += @"EXEC SP_GET_PDKS_CUSTOMER_ADVANCES 
@StartTransactionDate,
@EndTransactionDate";
            //Create SQl parameters
            SqlParameter[] sqlParameters =
            {

                    new SqlParameter("@StartTransactionDate", IsDBNULL(m_StartTransactionDate)),
                    new SqlParameter("@EndTransactionDate", IsDBNULL(m_EndTransactionDate))
                   
            };

            return oData.ExecuteDataSet(strQuery, sqlParameters);
        }

        /// <summary>
        /// Same shape again for SP_GET_PDKS_CUSTOMER_BONUS; the two range bounds are the only
        /// inputs.
        /// </summary>
        public DataSet SP_RPT_GET_PDKS_CUSTOMER_BONUS(
          object m_StartTransactionDate, object m_EndTransactionDate)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            strQuery += @"EXEC SP_GET_PDKS_CUSTOMER_BONUS
@StartTransactionDate,
@EndTransactionDate";
            //Create SQl parameters
            SqlParameter[] sqlParameters =
            {
                    new  SqlParameter("@StartTransactionDate", IsDBNULL(m_StartTransactionDate)),
                     new   SqlParameter("@EndTransactionDate", IsDBNULL(m_EndTransactionDate))
            };

            return oData.ExecuteDataSet(strQuery, sqlParameters);
        }
        #endregion

        #region "PDKS_CUSTOMERS OZET RAPOR"

        /// <summary>
        /// Builds a new single-table DataSet with one row for each customer and each day from the
        /// start date to the end date on which that customer has a transaction, filling identity
        /// fields from the source rows and leaving the time and flag columns empty.
        /// </summary>
        private DataSet CalculateEarlyAndLateTime(DataSet _ds, DateTime m_StartTransactionDate, DateTime m_EndTransactionDate)
        {
            DataSet dsReport = new DataSet();
            DataTable dt = new DataTable();
            dsReport.Tables.Add(dt);

            // The output schema has 24 columns; only the customer identity, name and code columns
            // and TransactionDate get values below, so the in/out times, late/early spans,
            // descriptions and flag columns stay DBNull.
            dt.Columns.Add("CustomerId", typeof(System.String));
            dt.Columns.Add("CustomerName", typeof(System.String));
            dt.Columns.Add("CustomerLastName", typeof(System.String));
            dt.Columns.Add("NameLastName", typeof(System.String));
            dt.Columns.Add("CustomerCode", typeof(System.String));
            dt.Columns.Add("CustomerCompanyName", typeof(System.String));
            dt.Columns.Add("CustomerGroupName", typeof(System.String));
            dt.Columns.Add("CustomerDepartmentName", typeof(System.String));
            dt.Columns.Add("CustomerCompanyId", typeof(System.String));
            dt.Columns.Add("CustomerDepartmentId", typeof(System.String));
            dt.Columns.Add("CustomerGroupId", typeof(System.String));
            dt.Columns.Add("TransactionId", typeof(System.String));
            dt.Columns.Add("TransactionDate", typeof(System.DateTime));
            dt.Columns.Add("InTransactionTime", typeof(System.DateTime));
            dt.Columns.Add("OutTransactionTime", typeof(System.DateTime));
            dt.Columns.Add("LateTime", typeof(TimeSpan));
            dt.Columns.Add("LateTimeDescription", typeof(System.String));
            dt.Columns.Add("EarlyTime", typeof(TimeSpan));
            dt.Columns.Add("EarlyTimeDescription", typeof(System.String));
            dt.Columns.Add("LetTimeId", typeof(System.String));
            dt.Columns.Add("LetTimeName", typeof(System.String));
            dt.Columns.Add("IsEarly", typeof(System.Int32));
            dt.Columns.Add("IsLate", typeof(System.Int32));
            dt.Columns.Add("IsComming", typeof(System.Int32));



            #region "Definitions"

            //Tables
            DataTable dtCustomers = _ds.Tables[0];
            // Tables are read by fixed position, so _ds must hold at least ten tables in this
            // order; a shorter DataSet makes the indexer throw before any row is built.
            DataTable dtTransactions = _ds.Tables[1];
            DataTable dtMissingDatas = _ds.Tables[2];
            DataTable dtScheduleDatas = _ds.Tables[3];
            DataTable dtCustomerLetTimes = _ds.Tables[4];
            DataTable dtLetTimes = _ds.Tables[5];
            DataTable dtCustomerAdvances = _ds.Tables[6];
            DataTable dtCustomerBonus = _ds.Tables[7];
            DataTable dtScheduleDays = _ds.Tables[8];
            DataTable dtDailyTickingofDatas = _ds.Tables[9];

            #endregion

            try
            {

                // Both sides are compared by date only, so the end day is included: a range of day
                // 10 to day 12 gives three passes, and a start after the end gives none and an
                // empty table.
                while (m_StartTransactionDate.Date <= m_EndTransactionDate.Date)
                {
                    DateTime actualDate = m_StartTransactionDate.Date;

                    // For each day every customer row is visited, so the work grows with days
                    // times customers.
                    foreach (DataRow drCustomers in dtCustomers.Rows)
                    {
                        // The id is placed between single quotes in the filter strings;
                        // transactions are matched on TransactionDate equal to midnight of
                        // actualDate in a # date literal, so a TransactionDate that carries a time
                        // of day does not match.
                        string CustomerId = drCustomers["CustomerId"].ToString();

                        #region "Temp Data"

                        //Customer Transactions in The Actual Date
                        DataRow[] drTransactions = dtTransactions.Select("CustomerId='" + CustomerId + "' And TransactionDate=#" + actualDate.ToString("MM.dd.yyyy HH:mm:ss") + "#");

                        //Customer Advance in The Actual Date
                        object o_CustomerAdvance = dtCustomerAdvances.Compute("Sum(Amount)", "CustomerId='" + CustomerId + "' And AdvanceDate='" + actualDate.ToString("yyyy/MM/dd 00:00:00") + "'");

                        //Customer Bonus in The Actual Date
                        object o_CustomerBonus = dtCustomerBonus.Compute("Sum(Amount)", "CustomerId='" + CustomerId + "' And BonusDate='" + actualDate.ToString("yyyy/MM/dd 00:00:00") + "'");

                        #endregion

                        DataRow drNew = null;
                        // A customer with no matching transaction that day gets no output row, so
                        // absent days never appear in the report.
                        if (drTransactions.Length == 0)
                            continue;
                        // Identity fields come from the first matching transaction row, so the
                        // transaction table must carry the customer, company, group and department
                        // columns.
                        DataRow drCustomer = drTransactions[0];

                        #region "Fill Customer Row"

                        drNew = dt.NewRow();
                        
                        drNew["CustomerId"] = drCustomer["CustomerId"];
                        drNew["CustomerName"] = drCustomer["CustomerName"];
                        drNew["CustomerLastName"] = drCustomer["CustomerLastName"];
                        drNew["NameLastName"] = drCustomer["NameLastName"];
                        // Source and target names differ here: CompanyName, GroupName and
                        // DepartmentName fill the Customer-prefixed name columns.
                        drNew["CustomerCompanyName"] = drCustomer["CompanyName"];
                        drNew["CustomerGroupName"] = drCustomer["GroupName"];
                        drNew["CustomerDepartmentName"] = drCustomer["DepartmentName"];

                        drNew["CustomerDepartmentId"] = drCustomer["CustomerDepartmentId"];
                        drNew["CustomerCompanyId"] = drCustomer["CustomerCompanyId"];
                        drNew["CustomerGroupId"] = drCustomer["CustomerGroupId"];
                        drNew["CustomerCode"] = drCustomer["CustomerCode"];
                        // TransactionDate is set to the loop day, not copied from the transaction
                        // row.
                        drNew["TransactionDate"] = actualDate;
                        // The row is added only after its fields are set, and exactly once per
                        // customer and day.
                        dt.Rows.Add(drNew);

                        #endregion

                    }

                    // The start is truncated to midnight before a day is added, so a start with a
                    // time part still steps in whole days.
                    m_StartTransactionDate = m_StartTransactionDate.Date.AddDays(1);
                }


            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace; the catch adds no
                // handling of its own.
                throw;
            }
            return dsReport;
        }

        #endregion

        /// <summary>
        /// Runs SP_RPT_GET_PDKS_TRANSACTION_LIST with the range and five optional filters, each
        /// passed through IsDBNULL, then returns what CalculateEx makes of the result.
        /// </summary>
        public DataSet SP_RPT_GET_PDKS_TRANSACTION_LIST(
            object m_StartTransactionDate, object m_EndTransactionDate, 
            object CustomerCode, object NameLastName, 
            object CustomerCompanyId, object CustomerGroupId, 
            object CustomerDeparmentId)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            strQuery += @"EXEC SP_RPT_GET_PDKS_TRANSACTION_LIST 
@StartTransactionDate,
@EndTransactionDate,
@CustomerCode,
@NameLastName,
@CustomerCompanyId,
@CustomerGroupId,
@CustomerDeparmentId
";
            //Create SQl parameters

            SqlParameter[] sqlParameters =
            {
                     new    SqlParameter("@StartTransactionDate", 
                       (IsDBNULL (m_StartTransactionDate))),
                                          new SqlParameter("@EndTransactionDate", 
                       (IsDBNULL (m_EndTransactionDate))),   
                      new SqlParameter("@CustomerCode", IsDBNULL(CustomerCode)),
                      new SqlParameter("@NameLastName", IsDBNULL(NameLastName)),
                     new SqlParameter("@CustomerCompanyId", IsDBNULL( CustomerCompanyId )),
                     new  SqlParameter("@CustomerGroupId", IsDBNULL( CustomerGroupId )),
                     new  SqlParameter("@CustomerDeparmentId", IsDBNULL( CustomerDeparmentId ))
            };
            
            // CalculateEx gets the raw bounds through Convert.ToDateTime, which turns a null
            // object into DateTime.MinValue rather than failing.
            DataSet dsReport = oData.ExecuteDataSet(strQuery, sqlParameters);
            dsReport =
                CalculateEx(dsReport,
                           Convert.ToDateTime(m_StartTransactionDate),
                            Convert.ToDateTime(m_EndTransactionDate));


            return dsReport;
        }
        /// <summary>
        /// Runs SP_RPT_GET_PDKS_REPORT and post-processes the result with GenerateReport; when
        /// IsDBNULL does not return DBNull.Value for a bound, that bound is widened by one day, so
        /// a request for day 10 to day 12 queries day 9 to day 13.
        /// </summary>
        public DataSet SP_RPT_GET_PDKS_REPORT(object m_StartTransactionDate, object m_EndTransactionDate, object CustomerCode, object NameLastName, object CustomerCompanyId, object CustomerGroupId, object CustomerDeparmentId, Boolean Deleted)
        {
            _securityHeader.CheckUser();

            string strQuery = null;
            strQuery = _securityHeader.DataBase;

            // Deleted is sent as text: Convert.ToInt16 maps true to 1 and false to 0, and ToString
            // gives "1" or "0".
            strQuery += @"EXEC SP_RPT_GET_PDKS_REPORT
@StartTransactionDate,
@EndTransactionDate,
@CustomerCode,
@NameLastName,
@CustomerCompanyId,
@CustomerGroupId,
@CustomerDeparmentId,
@Deleted
";

            //Create SQl parameters

            SqlParameter[] sqlParameters =
             {
                      
                            new SqlParameter("@StartTransactionDate", 
                           (IsDBNULL (m_StartTransactionDate)!=DBNull.Value?Convert.ToDateTime(m_StartTransactionDate).AddDays (-1):Convert.ToDateTime ( m_StartTransactionDate))),
                                                  new SqlParameter("@EndTransactionDate", 
                           (IsDBNULL (m_EndTransactionDate)!=DBNull.Value?Convert.ToDateTime(m_EndTransactionDate).AddDays (1):Convert.ToDateTime ( m_EndTransactionDate))),   
                          new SqlParameter("@CustomerCode", IsDBNULL(CustomerCode)),
                          new SqlParameter("@NameLastName", IsDBNULL(NameLastName)),
                         new SqlParameter("@CustomerCompanyId", IsDBNULL( CustomerCompanyId )),
                         new  SqlParameter("@CustomerGroupId", IsDBNULL( CustomerGroupId )),
                         new  SqlParameter("@CustomerDeparmentId", IsDBNULL( CustomerDeparmentId )),
                         new  SqlParameter("@Deleted",   Convert.ToInt16 (Deleted).ToString () )
             };


            // The procedure reads the widened range, while GenerateReport below still gets the
            // caller's own bounds.
            DataSet ds = oData.ExecuteDataSet(strQuery, sqlParameters);

            // GenerateReport replaces the raw procedure DataSet, so callers only see its output.
            ds =
                GenerateReport(ds,
                Convert.ToDateTime(m_StartTransactionDate),
                Convert.ToDateTime(m_EndTransactionDate));

            return ds;
        }
    }
}
