/*
 * Turns a DataSet of shifts, clock transactions, timetables, break details, leave periods,
 * advances, bonuses and exceptions into one day-by-day attendance table. CalculateEx walks the
 * date range one day at a time, and for each shift row it pulls that customer's transactions for
 * the day and builds one output row per transaction. Each row is first checked for lateness and
 * early leaving. It is then either fitted against the day's leave periods or has its worked time
 * split through timetable windows, breaks and leave using the CalculateWorkingTime interval
 * helpers. After a customer's rows are built, sums read back from the output table decide whether
 * a row from GetPdksTransactionNewRow gets the paid or unpaid leave minutes still owed by an
 * exception record. The output table is the only state shared across days and customers, so rows
 * added earlier feed the later Compute calls.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace srvcPdksManagement
{
    public partial class PdksManagement
    {
        /// <summary>
        /// Builds one output table covering every day from the start date to the end date
        /// inclusive, comparing each employee's shifts, clock times, breaks and leave. Input tables
        /// are read by position: 0 shifts, 1 transactions, 3 break details, 4 daily timetables, 5
        /// leave periods, 6 advances, 7 bonuses, 8 exceptions, 9 leave definitions. Any exception
        /// stops the loop and reaches the caller.
        /// </summary>
        private DataSet CalculateEx(DataSet _ds, DateTime m_StartTransactionDate, DateTime m_EndTransactionDate)
        {
            // The returned DataSet carries the table dtbl built below, so callers find the results
            // in its first table.
            DataSet _dsReturn = new DataSet();
            DataTable dtbl = new DataTable();
            _dsReturn.Tables.Add(dtbl);
            // The identity columns are copied straight from the transaction rows further down, so
            // every source column named there (CompanyName, GroupName, DepartmentName and so on)
            // must exist in table 1, or the copy throws and the calculation stops.
            dtbl.Columns.Add("CustomerId", typeof(string));
            dtbl.Columns.Add("CustomerGroupId", typeof(string));
            dtbl.Columns.Add("CustomerCompanyId", typeof(string));
            dtbl.Columns.Add("CustomerDepartmentId", typeof(string));
            dtbl.Columns.Add("CustomerCode", typeof(string));
            dtbl.Columns.Add("CustomerName", typeof(string));
            dtbl.Columns.Add("CustomerLastName", typeof(string));
            dtbl.Columns.Add("NameLastName", typeof(string));
            dtbl.Columns.Add("CustomerCompanyName", typeof(string));
            dtbl.Columns.Add("CustomerDepartmentName", typeof(string));
            dtbl.Columns.Add("CustomerGroupName", typeof(string));
            dtbl.Columns.Add("WorkPlanId", typeof(string));
            dtbl.Columns.Add("WorkPlanName", typeof(string));
            dtbl.Columns.Add("JobRotationName", typeof(string));
            dtbl.Columns.Add("StartWorkingDate", typeof(DateTime));
            dtbl.Columns.Add("FinishWorkingDate", typeof(DateTime));
            dtbl.Columns.Add("StartWorkingTime", typeof(DateTime));
            dtbl.Columns.Add("EndWorkingTime", typeof(DateTime));
            // The money columns are decimal. MountlyPrice and the HourPrice columns are copied as
            // they come, while HourPrice itself can later be overwritten by the rate a timetable
            // window picks.
            dtbl.Columns.Add("MountlyPrice", typeof(decimal));
            dtbl.Columns.Add("PdksTransactionId", typeof(string));
            // TransactionDate is always the processed day at midnight. InTransactionDate and
            // OutTransactionDate start as the row's own clock times, but the leave-only branch may
            // rewrite them to the planned shift or the leave window.
            dtbl.Columns.Add("TransactionDate", typeof(DateTime));
            dtbl.Columns.Add("InTransactionDate", typeof(DateTime));
            dtbl.Columns.Add("OutTransactionDate", typeof(DateTime));
            dtbl.Columns.Add("DailyTickingOffId", typeof(string));
            // Advance and bonus amounts are set on every row: the day's total on the first row and
            // zero on the others.
            dtbl.Columns.Add("AdvancesAmount", typeof(decimal));
            dtbl.Columns.Add("BonusAmount", typeof(decimal));
            dtbl.Columns.Add("HourPrice", typeof(decimal));
            dtbl.Columns.Add("HourPrice1", typeof(decimal));
            dtbl.Columns.Add("HourPrice2", typeof(decimal));
            dtbl.Columns.Add("HourPrice3", typeof(decimal));
            // Field_0 to Field_10 hold durations by payroll id, because later lines build the
            // column name from "Field_" plus a payroll value. A payroll id outside 0 to 10 names a
            // column that does not exist, and the resulting exception ends the whole calculation.
            dtbl.Columns.Add("Field_0", typeof(TimeSpan));
            dtbl.Columns.Add("Field_1", typeof(TimeSpan));
            dtbl.Columns.Add("Field_2", typeof(TimeSpan));
            dtbl.Columns.Add("Field_3", typeof(TimeSpan));
            dtbl.Columns.Add("Field_4", typeof(TimeSpan));
            dtbl.Columns.Add("Field_5", typeof(TimeSpan));
            dtbl.Columns.Add("Field_6", typeof(TimeSpan));
            dtbl.Columns.Add("Field_7", typeof(TimeSpan));
            dtbl.Columns.Add("Field_8", typeof(TimeSpan));
            dtbl.Columns.Add("Field_9", typeof(TimeSpan));
            dtbl.Columns.Add("Field_10", typeof(TimeSpan));
            // Each Field_n_Price pairs with Field_n and takes an hourly price times a multiplier,
            // picked by payroll id in the same way.
            dtbl.Columns.Add("Field_0_Price", typeof(decimal));
            dtbl.Columns.Add("Field_1_Price", typeof(decimal));
            dtbl.Columns.Add("Field_2_Price", typeof(decimal));
            dtbl.Columns.Add("Field_3_Price", typeof(decimal));
            dtbl.Columns.Add("Field_4_Price", typeof(decimal));
            dtbl.Columns.Add("Field_5_Price", typeof(decimal));
            dtbl.Columns.Add("Field_6_Price", typeof(decimal));
            dtbl.Columns.Add("Field_7_Price", typeof(decimal));
            dtbl.Columns.Add("Field_8_Price", typeof(decimal));
            dtbl.Columns.Add("Field_9_Price", typeof(decimal));
            dtbl.Columns.Add("Field_10_Price", typeof(decimal));
            // Both take the IsPrice and AccountType of the last leave period processed for the
            // row.
            dtbl.Columns.Add("LetTimeIsPrice", typeof(bool));
            dtbl.Columns.Add("LetTimeAccountType", typeof(bool));
            dtbl.Columns.Add("StartLetTime", typeof(TimeSpan));
            dtbl.Columns.Add("EndLetTime", typeof(TimeSpan));
            // TotalDailyLet holds the minutes of break time that worked time overlapped, as a
            // TimeSpan. TotalDailyLetLong holds the same value in minutes as a double, so the
            // daily Compute sums further down can add it.
            dtbl.Columns.Add("TotalDailyLet", typeof(TimeSpan));
            dtbl.Columns.Add("TotalDailyLetLong", typeof(double));
            // The double columns from here to TotalNotIsPriceLet hold minutes. The IsPrice pair
            // counts break time overlapped by leave, split into paid and unpaid, and the Let pair
            // mirrors Field_4 and Field_5.
            dtbl.Columns.Add("TotalRemainingBreakTime", typeof(double));
            dtbl.Columns.Add("TotalIsPriceTime", typeof(double));
            dtbl.Columns.Add("TotalNotIsPriceTime", typeof(double));
            dtbl.Columns.Add("TotalIsPriceLet", typeof(double));
            dtbl.Columns.Add("TotalNotIsPriceLet", typeof(double));
            dtbl.Columns.Add("IsJobRotationLetTimeCalculate", typeof(bool));
            dtbl.Columns.Add("JobRotationLetTimeId", typeof(string));
            // Every row built from a transaction gets false here.
            dtbl.Columns.Add("IsNewRow", typeof(bool));
            // IsLate takes 0 or 1. IsEarly takes 0, 1, or 2 for a day with no punch at all. The
            // INT columns are copied from the source without change.
            dtbl.Columns.Add("EarlyTimeINT", typeof(int));
            dtbl.Columns.Add("LateTimeINT", typeof(int));
            dtbl.Columns.Add("IsLate", typeof(int));
            dtbl.Columns.Add("LateTime", typeof(TimeSpan));
            dtbl.Columns.Add("LateTimeDescription", typeof(string));
            dtbl.Columns.Add("EarlyTime", typeof(TimeSpan));
            dtbl.Columns.Add("IsEarly", typeof(int));
            dtbl.Columns.Add("EarlyTimeDescription", typeof(string));
            // These are the day's first and last punch. Lateness and early leaving are measured
            // from them, not from the row's own In and Out times.
            dtbl.Columns.Add("MinInTransactionDate", typeof(DateTime));
            dtbl.Columns.Add("MaxOutTransactionDate", typeof(DateTime));
            // The tables are read by index, so the order of the result sets in the input DataSet
            // must not change.
            DataTable dtbl_CustomerDailyShifts = _ds.Tables[0];
            DataTable dtblTransaction = _ds.Tables[1];
            DataTable dtblDailyTickingOff = _ds.Tables[4];
            DataTable dtblDailyTickingOffDetail = _ds.Tables[3];
            DataTable dtblCustomerExceptions = _ds.Tables[8];
            DataTable dtblCustomerAdvance = _ds.Tables[6];
            DataTable dtblCustomerBonus = _ds.Tables[7];
            DataTable dtblCustomerJobRotation = _ds.Tables[5];
            DataTable dtblJobRotationLetTime = _ds.Tables[9];
            try
            {
                // Only the date part is compared, so the end day is processed even when the end
                // value carries a time of day.
                while (m_StartTransactionDate.Date <= m_EndTransactionDate.Date)
                {
                    // sdt is the processed day at midnight, and every filter and time offset below
                    // is measured from it.
                    DateTime sdt = m_StartTransactionDate.Date;
                    // dt is a scratch value, reused for each conversion from DateTime to time of
                    // day.
                    DateTime dt;
                    // Every shift row is visited on every day. A customer who appears twice in
                    // table 0 therefore gets the same transactions turned into output rows twice
                    // for that day.
                    foreach (DataRow dr in dtbl_CustomerDailyShifts.Rows)
                    {
                        string customerId = dr["CustomerId"].ToString();
                        // The filter matches TransactionDate at midnight, so transactions stamped
                        // with a time of day are not found. The customer id is pasted into the
                        // filter text, so a quote character in it breaks the expression.
                        DataRow[] drsCustomerCalculatePdkss = dtblTransaction.Select("CustomerId='" + customerId + "' And TransactionDate=#" + sdt.ToString("MM.dd.yyyy HH:mm:ss") + "#");
                        // Compute returns DBNull when no rows match, and the checks further down
                        // treat that as zero.
                        object AdvanceAmount = dtblCustomerAdvance.Compute("Sum(Amount)", "CustomerId='" + customerId + "' And AdvanceDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                        // Like the advance, the bonus total only counts records whose BonusDate is
                        // this day at midnight.
                        object BonusAmount = dtblCustomerBonus.Compute("Sum(Amount)", "CustomerId='" + customerId + "' And BonusDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                        // This is reset to null for each customer. After the transaction loop it
                        // is the customer's last built row, and null tells the exception checks
                        // that no row was built.
                        DataRow dtblRow = null;
                        // This turns true once the first transaction row for this customer and day
                        // is processed. After that, later rows for the same day skip the lateness
                        // and early-leave checks, so only the first row is judged.
                        bool befForCalculate = false;
                        // Each matching transaction gets its own output row. A customer with no
                        // transaction on the day gets no row from this loop, and the exception
                        // checks below then add nothing either.
                        foreach (DataRow drCalculatePdks in drsCustomerCalculatePdkss)
                        {
                            // NewRow gives a detached row with dtbl's schema. It becomes part of
                            // the table only at the Rows.Add call below.
                            dtblRow = dtbl.NewRow();
                            dtblRow["CustomerId"] = drCalculatePdks["CustomerId"].ToString();
                            dtblRow["CustomerName"] = drCalculatePdks["CustomerName"];
                            dtblRow["CustomerLastName"] = drCalculatePdks["CustomerLastName"];
                            dtblRow["NameLastName"] = drCalculatePdks["NameLastName"];
                            dtblRow["CustomerCode"] = drCalculatePdks["CustomerCode"];
                            dtblRow["CustomerCompanyName"] = drCalculatePdks["CompanyName"];
                            dtblRow["CustomerCompanyId"] = drCalculatePdks["CustomerCompanyId"];
                            dtblRow["CustomerGroupName"] = drCalculatePdks["GroupName"];
                            dtblRow["CustomerGroupId"] = drCalculatePdks["CustomerGroupId"];
                            dtblRow["CustomerDepartmentId"] = drCalculatePdks["CustomerDepartmentId"];
                            dtblRow["WorkPlanName"] = drCalculatePdks["WorkPlanName"];
                            dtblRow["StartWorkingDate"] = drCalculatePdks["StartWorkingDate"];
                            dtblRow["FinishWorkingDate"] = drCalculatePdks["FinishWorkingDate"];
                            dtblRow["PdksTransactionId"] = drCalculatePdks["PdksTransactionId"];
                            dtblRow["CustomerDepartmentName"] = drCalculatePdks["DepartmentName"];
                            dtblRow["InTransactionDate"] = drCalculatePdks["InTransactionDate"];
                            dtblRow["OutTransactionDate"] = drCalculatePdks["OutTransactionDate"];
                            dtblRow["JobRotationLetTimeId"] = drCalculatePdks["JobRotationLetTimeId"];
                            dtblRow["JobRotationName"] = drCalculatePdks["JobRotationName"];
                            dtblRow["DailyTickingOffId"] = drCalculatePdks["DailyTickingOffId"];
                            dtblRow["MountlyPrice"] = drCalculatePdks["MountlyPrice"];
                            dtblRow["HourPrice"] = drCalculatePdks["HourPrice"];
                            dtblRow["HourPrice1"] = drCalculatePdks["HourPrice1"];
                            dtblRow["HourPrice2"] = drCalculatePdks["HourPrice2"];
                            dtblRow["HourPrice3"] = drCalculatePdks["HourPrice3"];
                            // All payroll durations and prices start at zero, so the later
                            // additions to Field_4 and Field_5 and the casts to TimeSpan never
                            // meet DBNull.
                            dtblRow["Field_0"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_1"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_2"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_3"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_4"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_5"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_6"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_7"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_8"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_9"] = new TimeSpan(0, 0, 0);
                            dtblRow["Field_10"] = new TimeSpan(0, 0, 0);
                            // The integer 0 is stored into a decimal column, so each price starts
                            // as 0m.
                            dtblRow["Field_0_Price"] = 0;
                            dtblRow["Field_1_Price"] = 0;
                            dtblRow["Field_2_Price"] = 0;
                            dtblRow["Field_3_Price"] = 0;
                            dtblRow["Field_4_Price"] = 0;
                            dtblRow["Field_5_Price"] = 0;
                            dtblRow["Field_6_Price"] = 0;
                            dtblRow["Field_7_Price"] = 0;
                            dtblRow["Field_8_Price"] = 0;
                            dtblRow["Field_9_Price"] = 0;
                            dtblRow["Field_10_Price"] = 0;
                            dtblRow["StartLetTime"] = DBNull.Value;
                            dtblRow["TotalRemainingBreakTime"] = 0;
                            dtblRow["EndLetTime"] = DBNull.Value;
                            dtblRow["TotalDailyLet"] = new TimeSpan(0, 0, 0);
                            dtblRow["TotalIsPriceTime"] = 0;
                            dtblRow["TotalNotIsPriceTime"] = 0;
                            dtblRow["LetTimeIsPrice"] = false;
                            dtblRow["TotalDailyLetLong"] = 0;
                            // Setting TransactionDate to sdt is what lets the daily Compute
                            // filters, which match the day at midnight, find this row.
                            dtblRow["TransactionDate"] = sdt;
                            dtblRow["TotalIsPriceLet"] = 0;
                            dtblRow["TotalNotIsPriceLet"] = 0;
                            dtblRow["IsNewRow"] = false;
                            dtblRow["IsEarly"] = 0;
                            dtblRow["IsLate"] = 0;
                            dtblRow["EarlyTimeINT"] = drCalculatePdks["EarlyTimeINT"];
                            dtblRow["LateTimeINT"] = drCalculatePdks["LateTimeINT"];
                            dtblRow["LateTime"] = new TimeSpan(0, 0, 0);
                            dtblRow["EarlyTime"] = new TimeSpan(0, 0, 0);
                            dtblRow["MinInTransactionDate"] = drCalculatePdks["MinInTransactionDate"];
                            dtblRow["MaxOutTransactionDate"] = drCalculatePdks["MaxOutTransactionDate"];
                            // These two values are used for the rest of the row's work as the
                            // planned start and end times. Each defaults to a zero TimeSpan.
                            TimeSpan EarlyTimeInt = new TimeSpan();
                            TimeSpan LateTimeInt = new TimeSpan();
                            // InCommingTime and OutGoingTime are the planned shift start and end,
                            // reduced to a time of day. If either is null it stays zero, so every
                            // comparison against it assumes midnight.
                            if (drCalculatePdks["InCommingTime"] != DBNull.Value)
                            {
                                dt = Convert.ToDateTime(drCalculatePdks["InCommingTime"]);
                                EarlyTimeInt = dt.TimeOfDay;
                            }
                            if (drCalculatePdks["OutGoingTime"] != DBNull.Value)
                            {
                                dt = Convert.ToDateTime(drCalculatePdks["OutGoingTime"]);
                                LateTimeInt = dt.TimeOfDay;
                            }
                            // A row that already has a leave definition gets the leave's entitled
                            // time and is never marked late or early.
                            if (drCalculatePdks["JobRotationLetTimeId"] != DBNull.Value)
                            {
                                // The leave definition is looked up by id in table 9, and only the
                                // first match is used.
                                DataRow[] drJobletTimes = dtblJobRotationLetTime.Select("LetTimeId='" + drCalculatePdks["JobRotationLetTimeId"].ToString() + "'");
                                if (drJobletTimes.Length > 0)
                                {
                                    dtblRow["EarlyTimeDescription"] = dtblRow["LateTimeDescription"] = drJobletTimes[0]["LetTimeName"].ToString();
                                    dtblRow["IsLate"] = dtblRow["IsEarly"] = 0;
                                    // The target column comes from the Payroll value, for example
                                    // Payroll 3 fills Field_3 with the time of day of DeserveTime.
                                    dtblRow["Field_" + drJobletTimes[0]["Payroll"].ToString()] = Convert.ToDateTime(drJobletTimes[0]["DeserveTime"]).TimeOfDay;
                                }
                                else
                                {
                                    // When the id matches no definition, the row gets a fixed
                                    // description, is neither late nor early, and no payroll field
                                    // is filled.
                                    dtblRow["EarlyTimeDescription"] = dtblRow["LateTimeDescription"] = "İzin Tanımı Bulunamadı";
                                    dtblRow["IsLate"] = dtblRow["IsEarly"] = 0;
                                }
                                // Setting the flag here does more than skip later rows of the day.
                                // Inside the timetable branch, the leave-based lateness and
                                // early-leave updates also test this flag, so they leave this row
                                // alone.
                                befForCalculate = true;
                            }
                            else
                            {
                                if (!befForCalculate)
                                {
                                    if (drCalculatePdks["MinInTransactionDate"] != DBNull.Value)
                                    {
                                        // Lateness is measured from midnight of the transaction
                                        // day. With a shift starting at 08:00, a tolerance of 10
                                        // and a first punch at 08:25, this gives 00:25 > 08:10, so
                                        // LateTime is 00:25.
                                        TimeSpan tsFarkMin = Convert.ToDateTime(drCalculatePdks["MinInTransactionDate"]) - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);
                                        // Tolerances are whole minutes. Convert.ToInt32 throws on
                                        // a DBNull tolerance, and that ends the whole calculation.
                                        TimeSpan LateTolerans = TimeSpan.FromMinutes(Convert.ToInt32(drCalculatePdks["LateToleransINT"]));
                                        if (EarlyTimeInt.Add(LateTolerans) < tsFarkMin)
                                        {
                                            // Once the delay passes the tolerance, the whole delay
                                            // is recorded and the tolerance is not subtracted from
                                            // it.
                                            dtblRow["LateTime"] = tsFarkMin - EarlyTimeInt;
                                            dtblRow["IsLate"] = 1;
                                        }
                                    }
                                    else
                                    {
                                        // With no clock-in at all, the full planned shift length
                                        // is recorded as late time and the row is marked absent
                                        // with IsEarly 2.
                                        dtblRow["LateTime"] = LateTimeInt - EarlyTimeInt;
                                        dtblRow["IsEarly"] = 2;
                                        dtblRow["LateTimeDescription"] = "Devamsız";
                                    }
                                    if (drCalculatePdks["MaxOutTransactionDate"] != DBNull.Value)
                                    {
                                        // Early leaving works the other way round. With a shift
                                        // ending at 17:00, a tolerance of 5 and a last punch at
                                        // 16:40, 16:55 > 16:40, so EarlyTime is 00:20.
                                        TimeSpan tsFarkMax = Convert.ToDateTime(drCalculatePdks["maxOutTransactionDate"]) - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);
                                        TimeSpan EarlyTolerans = TimeSpan.FromMinutes(Convert.ToInt32(drCalculatePdks["EarlyToleransINT"]));
                                        if ((LateTimeInt.Subtract(EarlyTolerans) > tsFarkMax))
                                        {
                                            // EarlyTime is the full gap from the last punch to the
                                            // planned end. The tolerance only decides whether the
                                            // gap is recorded at all.
                                            dtblRow["EarlyTime"] = LateTimeInt - tsFarkMax;
                                            dtblRow["IsEarly"] = 1;
                                        }
                                    }
                                    else
                                    {
                                        // With neither punch present, both LateTime and EarlyTime
                                        // hold the whole planned length. A 08:00 to 17:00 shift
                                        // shows 09:00 in each.
                                        dtblRow["EarlyTime"] = LateTimeInt - EarlyTimeInt;
                                        dtblRow["IsEarly"] = 2;
                                        dtblRow["EarlyTimeDescription"] = "Devamsız";
                                    }
                                }
                            }
                            // The row is added to the table before the rest of its columns are
                            // filled. The daily sums computed later read these values directly
                            // from the table.
                            dtbl.Rows.Add(dtblRow);
                            if (AdvanceAmount != null && AdvanceAmount != DBNull.Value)
                            {
                                dtblRow["AdvancesAmount"] = Convert.ToDecimal(AdvanceAmount);
                                // Clearing the amount means the day's advance goes only on the
                                // first transaction row, so a second row for the same day does not
                                // count it twice.
                                AdvanceAmount = null;
                            }
                            else
                                dtblRow["AdvancesAmount"] = (decimal)0;
                            if (BonusAmount != null && BonusAmount != DBNull.Value)
                            {
                                dtblRow["BonusAmount"] = Convert.ToDecimal(BonusAmount);
                                // The bonus works the same way: only the first row of the day
                                // carries it.
                                BonusAmount = null;
                            }
                            else
                                dtblRow["BonusAmount"] = (decimal)0;
                            // These are leave periods for this customer starting on this day that
                            // have not been calculated yet. Both branches below use them.
                            DataRow[] drsJobRotations = dtblCustomerJobRotation.Select("IsCalculate=0 ANd CustomerId='" + customerId + "' And StartDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                            // befRow records that lateness has been decided and
                            // _HasTravelTransportTransaction that early leaving has been decided.
                            // Both guard the leave loops below.
                            bool haveJobRotations = false;
                            bool befRow = false;
                            bool _HasTravelTransportTransaction = false;
                            // A row that lacks a transaction id, a timetable, or either clock time
                            // is judged only against leave periods. A complete row is split into
                            // break, overtime and leave minutes in the else branch.
                            haveJobRotations = drCalculatePdks["PdksTransactionId"] == DBNull.Value || drCalculatePdks["DailyTickingOffId"] == DBNull.Value || drCalculatePdks["InTransactionDate"] == DBNull.Value || drCalculatePdks["OutTransactionDate"] == DBNull.Value;
                            // With no leave periods for the day, this branch changes nothing, and
                            // the row keeps what the first-row checks set.
                            if (haveJobRotations)
                            {
                                // Every period matches one of the four cases and rewrites the row,
                                // so when periods overlap the shift the last one in table order
                                // decides. The exception is a shift fully inside a leave, which
                                // stops at once.
                                foreach (DataRow drJobRotations in drsJobRotations)
                                {
                                    dt = Convert.ToDateTime(drJobRotations["StartTime"]);
                                    TimeSpan jobRotationsStartTime = dt.TimeOfDay;
                                    dt = Convert.ToDateTime(drJobRotations["EndTime"]);
                                    TimeSpan jobRotationsEndTime = dt.TimeOfDay;
                                    // There are four cases comparing the planned shift with the
                                    // leave window. A shift fully inside the leave stops the
                                    // search. The other three clip the in and out times to the
                                    // leave window and record any remainder outside it as late or
                                    // early time.
                                    if (EarlyTimeInt >= jobRotationsStartTime && LateTimeInt <= jobRotationsEndTime)
                                    {
                                        // The description is the leave name followed by its
                                        // window, for example a name with (09:00:00-12:00:00).
                                        dtblRow["EarlyTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        dtblRow["LateTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        // In and Out become the planned shift on this day, so the
                                        // row shows full attendance covered by the leave.
                                        dtblRow["InTransactionDate"] = sdt.Add(EarlyTimeInt);
                                        dtblRow["OutTransactionDate"] = sdt.Add(LateTimeInt);
                                        dtblRow["EarlyTime"] = new TimeSpan();
                                        dtblRow["LateTime"] = new TimeSpan();
                                        befRow = true;
                                        _HasTravelTransportTransaction = true;
                                        dtblRow["IsEarly"] = 0;
                                        dtblRow["IsLate"] = 0;
                                        break;
                                    }
                                    else if (EarlyTimeInt >= jobRotationsStartTime && LateTimeInt > jobRotationsEndTime)
                                    {
                                        dtblRow["EarlyTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        dtblRow["LateTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        // Here the shift starts inside the leave and ends after
                                        // it. Example: shift 08:00 to 17:00 with leave 07:00 to
                                        // 12:00 sets In to 07:00, Out to 12:00 and EarlyTime to
                                        // 05:00.
                                        dtblRow["InTransactionDate"] = sdt.Add(jobRotationsStartTime);
                                        dtblRow["OutTransactionDate"] = sdt.Add(jobRotationsEndTime);
                                        dtblRow["EarlyTime"] = LateTimeInt - jobRotationsEndTime;
                                        dtblRow["LateTime"] = new TimeSpan();
                                        befRow = true;
                                        _HasTravelTransportTransaction = true;
                                        dtblRow["IsEarly"] = 1;
                                        dtblRow["IsLate"] = 0;
                                    }
                                    else if (EarlyTimeInt < jobRotationsStartTime && LateTimeInt <= jobRotationsEndTime)
                                    {
                                        dtblRow["EarlyTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        dtblRow["LateTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        // Here the shift starts before the leave and ends inside
                                        // it. Example: shift 08:00 to 12:00 with leave 10:00 to
                                        // 13:00 gives LateTime 02:00 and no early time.
                                        dtblRow["InTransactionDate"] = sdt.Add(jobRotationsStartTime);
                                        dtblRow["OutTransactionDate"] = sdt.Add(jobRotationsEndTime);
                                        dtblRow["EarlyTime"] = new TimeSpan();
                                        dtblRow["LateTime"] = jobRotationsStartTime - EarlyTimeInt;
                                        befRow = true;
                                        _HasTravelTransportTransaction = true;
                                        dtblRow["IsEarly"] = 0;
                                        dtblRow["IsLate"] = 1;
                                    }
                                    else if (EarlyTimeInt < jobRotationsStartTime && LateTimeInt > jobRotationsEndTime)
                                    {
                                        dtblRow["EarlyTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        dtblRow["LateTimeDescription"] = drJobRotations["LetTimeName"].ToString() + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                        // Here the leave sits inside the shift. Example: shift
                                        // 08:00 to 17:00 with leave 10:00 to 12:00 gives LateTime
                                        // 02:00 and EarlyTime 05:00, and both flags are set.
                                        dtblRow["InTransactionDate"] = sdt.Add(jobRotationsStartTime);
                                        dtblRow["OutTransactionDate"] = sdt.Add(jobRotationsEndTime);
                                        dtblRow["EarlyTime"] = LateTimeInt - jobRotationsEndTime;
                                        dtblRow["LateTime"] = jobRotationsStartTime - EarlyTimeInt;
                                        befRow = true;
                                        _HasTravelTransportTransaction = true;
                                        dtblRow["IsEarly"] = 1;
                                        dtblRow["IsLate"] = 1;
                                    }
                                }
                            }
                            else
                            {
                                DateTime InTransactionDate = new DateTime(), OutTransactionDate = new DateTime();
                                DataRow[] drLetTimes = null, drDailyTickingOffDetails = null;
                                // This branch runs only when both clock times exist, so these
                                // conversions do not see DBNull.
                                InTransactionDate = Convert.ToDateTime(drCalculatePdks["InTransactionDate"]);
                                OutTransactionDate = Convert.ToDateTime(drCalculatePdks["OutTransactionDate"]);
                                // Break details and timetable windows are both found by the row's
                                // DailyTickingOffId. An id with no windows leaves every Field_n at
                                // zero.
                                drDailyTickingOffDetails = dtblDailyTickingOffDetail.Select("DailyTickingOffId='" + drCalculatePdks["DailyTickingOffId"].ToString() + "'");
                                drLetTimes = dtblDailyTickingOff.Select("DailyTickingOffId='" + drCalculatePdks["DailyTickingOffId"].ToString() + "'");
                                // These two totals are declared outside the window loop. They
                                // build up across all windows of the timetable and are written to
                                // the row after each window.
                                TimeSpan tsTotalDailyLetTimeSpan = new TimeSpan();

                                TimeSpan remainingBreakTime = new TimeSpan();

                                foreach (DataRow drLetTime in drLetTimes)
                                {
                                    // firstTime marks the first pass of the intersection loop
                                    // below. The loop treats an empty overlap as the end only on
                                    // that pass.
                                    bool firstTime = true;
                                    dt = Convert.ToDateTime(drLetTime["StartTime"]);
                                    TimeSpan letTimeStartTime = dt.TimeOfDay;
                                    dt = Convert.ToDateTime(drLetTime["EndTime"]);
                                    TimeSpan letTimeFinishTime = dt.TimeOfDay;
                                    // The punch times become offsets from midnight of the
                                    // transaction day. A clock-out after midnight gives an offset
                                    // of a day or more.
                                    TimeSpan tsDailyLetMin = InTransactionDate - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);
                                    TimeSpan tsDailyLetMax = OutTransactionDate - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);

                                    // arrayListIsCalculateTime holds the worked pieces inside this
                                    // window, each a two-element TimeSpan array.
                                    // arrayListSumIsCalculateTime collects the whole break
                                    // intervals that work overlapped, for the paid and unpaid
                                    // sums.
                                    ArrayList arrayListIsCalculateTime = new ArrayList();
                                    ArrayList arrayListSumIsCalculateTime = new ArrayList();

                                    // A timetable window that crosses midnight, such as 22:00 to
                                    // 06:00, becomes 22:00 to 30:00 so the interval stays in
                                    // order.
                                    if (letTimeStartTime > letTimeFinishTime)
                                        letTimeFinishTime = letTimeFinishTime.Add(new TimeSpan(1, 0, 0, 0));

                                    // dtNowTime starts at zero for each window. Leave with
                                    // AccountType 0 subtracts from it before the remaining worked
                                    // pieces are added.
                                    TimeSpan dtNowTime = new TimeSpan();
                                    // The window is intersected with the worked span. Whole days
                                    // are then taken off the clock-out offset until it falls under
                                    // a day, so work past midnight is matched again. If there is
                                    // no overlap on the first pass, the window is skipped.
                                    do
                                    {
                                        // A null result ends the loop on any pass. Example: window
                                        // 08:00 to 17:00 with work from 07:30 to 18:00 keeps one
                                        // piece, 08:00 to 17:00, and stops because the clock-out
                                        // offset has no day part.
                                        TimeSpan[] timeSpans = CalculateWorkingTime.IntersectionA_B(new TimeSpan[2] { letTimeStartTime, letTimeFinishTime }, new TimeSpan[2] { tsDailyLetMin, tsDailyLetMax });
                                        if (timeSpans == null || firstTime && timeSpans[0].Equals(timeSpans[1]))
                                            break;
                                        if (!timeSpans[0].Equals(timeSpans[1]))
                                            arrayListIsCalculateTime.Add(timeSpans);
                                        // Example: a clock-out at 02:00 the next day is an offset
                                        // of 1.02:00. One pass later it becomes 02:00, and the
                                        // loop intersects once more with the start offset
                                        // unchanged, then stops.
                                        if (tsDailyLetMax.Days > 0)
                                        {
                                            tsDailyLetMax = tsDailyLetMax.Add(new TimeSpan(-1, 0, 0, 0, 0));
                                            firstTime = false;
                                        }
                                        else
                                            break;
                                    }
                                    while (true);
                                    // A window the work never touched is skipped whole. Its
                                    // payroll field and price keep their values, and no leave
                                    // period is applied against it.
                                    if (firstTime && arrayListIsCalculateTime.Count == 0)
                                        continue;

                                    // Each break detail is cut out of the worked pieces in turn,
                                    // and whatever is left passes on to the next break. The
                                    // overlapped break minutes add to TotalDailyLet.
                                    foreach (DataRow drDailyTickingOffDetail in drDailyTickingOffDetails)
                                    {
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["StartTime"]);
                                        TimeSpan dailyTickingOffDetailStartTime = dt.TimeOfDay;
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["EndTime"]);
                                        TimeSpan dailyTickingOffDetailEndTime = dt.TimeOfDay;
                                        ArrayList arrayListDifferenceTime = new ArrayList();

                                        foreach (object obj1 in arrayListIsCalculateTime)
                                        {
                                            // Each worked piece is compared against this break.
                                            TimeSpan[] timeCalculateSpans = CalculateWorkingTime.IntersectionA_B(obj1 as TimeSpan[], new TimeSpan[2] { dailyTickingOffDetailStartTime, dailyTickingOffDetailEndTime });
                                            // A piece that misses the break passes on whole.
                                            if (timeCalculateSpans == null)
                                            {
                                                arrayListDifferenceTime.Add(obj1);
                                                continue;
                                            }
                                            // TotalDailyLet grows by the overlapped break minutes.
                                            // For example, a break from 12:00 to 13:00 and a piece
                                            // covering 12:00 to 12:40 add 00:40.
                                            tsTotalDailyLetTimeSpan = tsTotalDailyLetTimeSpan + (timeCalculateSpans[1] - timeCalculateSpans[0]);
                                            if (!timeCalculateSpans[0].Equals(timeCalculateSpans[1]))
                                                remainingBreakTime = remainingBreakTime + (dailyTickingOffDetailEndTime - dailyTickingOffDetailStartTime - (timeCalculateSpans[1] - timeCalculateSpans[0]));
                                            if (!timeCalculateSpans[0].Equals(timeCalculateSpans[1]))
                                                arrayListSumIsCalculateTime.Add(new TimeSpan[2] { dailyTickingOffDetailStartTime, dailyTickingOffDetailEndTime });

                                            // DifferenceA_B gives up to two leftover pieces, one
                                            // on each side of the break. A null slot adds nothing.
                                            TimeSpan[][] arrayTimeSpans = CalculateWorkingTime.DifferenceA_B(obj1 as TimeSpan[], timeCalculateSpans);
                                            if (arrayTimeSpans[0] != null)
                                                arrayListDifferenceTime.Add(arrayTimeSpans[0]);
                                            if (arrayTimeSpans[1] != null)
                                                arrayListDifferenceTime.Add(arrayTimeSpans[1]);
                                        }
                                        // Replacing the list means the next break is cut from what
                                        // this break left over.
                                        arrayListIsCalculateTime = arrayListDifferenceTime;
                                    }

                                    // Both offsets come from the day's first and last punch, not
                                    // from this row's In and Out. Convert.ToDateTime throws if
                                    // either is DBNull.
                                    TimeSpan diffTimeMax = Convert.ToDateTime(drCalculatePdks["maxOutTransactionDate"]) - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);
                                    TimeSpan diffTimeMin = Convert.ToDateTime(drCalculatePdks["MinInTransactionDate"]) - Convert.ToDateTime(drCalculatePdks["TransactionDate"]);
                                    // These flags are reset for each timetable window, so lateness
                                    // and early leaving are worked out again for every window and
                                    // the last window processed wins.
                                    befRow = false; _HasTravelTransportTransaction = false;
                                    // Each leave period of the day that is not yet calculated is
                                    // applied to this window in turn.
                                    foreach (DataRow drJobRotation in drsJobRotations)
                                    {
                                        dt = Convert.ToDateTime(drJobRotation["StartTime"]);
                                        TimeSpan jobRotationsStartTime = dt.TimeOfDay;
                                        dt = Convert.ToDateTime(drJobRotation["EndTime"]);
                                        TimeSpan jobRotationsEndTime = dt.TimeOfDay;

                                        TimeSpan tsLetTimeTotal = new TimeSpan();
                                        // AccountType decides how overlap with leave counts. With
                                        // 0 it adds to the leave total and is taken out of worked
                                        // time. With 2 it is subtracted from the leave total. With
                                        // 1 it is added to the leave total without reducing worked
                                        // time.
                                        int AccountType = Convert.ToInt16(drJobRotation["AccountType"]);
                                        // This runs only while lateness is still undecided for
                                        // this window, and only on the day's first transaction
                                        // row.
                                        if (!befRow && !befForCalculate)
                                        {
                                            TimeSpan tsMin = diffTimeMin;
                                            // The first punch is compared with the planned start
                                            // and with the leave window. Each branch sets only the
                                            // lateness columns, and only the first leave period
                                            // that reaches a decision counts.
                                            if (tsMin >= EarlyTimeInt)
                                            {
                                                // The first punch is after the leave ends, so only
                                                // the time after the leave counts. Example: planned
                                                // 08:00, leave 08:00 to 10:00 and a punch at 10:30
                                                // give 00:30.
                                                if (tsMin > jobRotationsEndTime)
                                                {
                                                    dtblRow["LateTime"] = tsMin - jobRotationsEndTime;
                                                    dtblRow["LateTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                    dtblRow["IsLate"] = 1;
                                                    befRow = true;
                                                }
                                                else if (tsMin > EarlyTimeInt && tsMin < jobRotationsStartTime && EarlyTimeInt <= jobRotationsStartTime)
                                                {
                                                    dtblRow["LateTime"] = tsMin - EarlyTimeInt;
                                                    dtblRow["LateTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                    dtblRow["IsLate"] = 1;
                                                    befRow = true;
                                                }
                                                else if (tsMin > EarlyTimeInt && tsMin > jobRotationsStartTime && EarlyTimeInt <= jobRotationsStartTime)
                                                {
                                                    dtblRow["LateTime"] = jobRotationsStartTime - EarlyTimeInt;
                                                    dtblRow["LateTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                    dtblRow["IsLate"] = 1;
                                                    befRow = true;
                                                }
                                                else if (tsMin <= jobRotationsEndTime)
                                                {
                                                    dtblRow["IsLate"] = 0;
                                                    dtblRow["LateTime"] = new TimeSpan(0, 0, 0);
                                                    dtblRow["LateTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                    befRow = true;
                                                }
                                                else
                                                {
                                                    dtblRow["LateTime"] = new TimeSpan(0, 0, 0);
                                                    dtblRow["IsLate"] = 0;
                                                    dtblRow["LateTimeDescription"] = "";
                                                    befRow = true;
                                                }
                                            }
                                            else
                                            {
                                                // A punch before the planned start is not late.
                                                // befRow stays false here, so a later leave period
                                                // can still decide lateness for this window.
                                                dtblRow["LateTime"] = new TimeSpan(0, 0, 0);
                                                dtblRow["IsLate"] = 0;
                                                dtblRow["LateTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                            }
                                        }
                                        // A last punch after the planned end leaves the flag false
                                        // and writes nothing, so the next leave period is checked
                                        // again.
                                        if (!_HasTravelTransportTransaction && !befForCalculate)
                                        {
                                            TimeSpan tsMax = diffTimeMax;
                                            // This handles early leaving when the last punch is
                                            // before the planned end. The leave window's part of
                                            // that early time is excused, and only the time
                                            // outside it is recorded.
                                            if (tsMax <= LateTimeInt)
                                            {
                                                _HasTravelTransportTransaction = true;
                                                if (tsMax < jobRotationsStartTime && jobRotationsStartTime <= LateTimeInt)
                                                {
                                                    if (jobRotationsEndTime < LateTimeInt)
                                                    {
                                                        // Example: punch at 15:00, leave from 15:30 to
                                                        // 16:00, shift ending at 17:00. That gives 00:30 +
                                                        // 01:00, so 01:30 of early time.
                                                        dtblRow["EarlyTime"] = jobRotationsStartTime - tsMax + LateTimeInt - jobRotationsEndTime;
                                                    }
                                                    else
                                                    {
                                                        // Here the leave reaches or passes the planned end,
                                                        // so everything from its start on is excused.
                                                        // Example: punch 15:00, leave 15:30 to 18:00 and end
                                                        // 17:00 give 00:30.
                                                        dtblRow["EarlyTime"] = jobRotationsStartTime - tsMax;
                                                    }
                                                    dtblRow["IsEarly"] = 1;
                                                    dtblRow["EarlyTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                }
                                                else if (jobRotationsEndTime < LateTimeInt && jobRotationsEndTime > tsMax)
                                                {
                                                    dtblRow["EarlyTime"] = LateTimeInt - jobRotationsEndTime;
                                                    dtblRow["IsEarly"] = 1;
                                                    dtblRow["EarlyTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                }
                                                else if (jobRotationsEndTime >= LateTimeInt)
                                                {
                                                    // Here the punch is inside a leave that reaches the
                                                    // planned end, so no early time is kept. An example
                                                    // is a punch at 16:00 with leave from 15:00 to 17:00
                                                    // and an end at 17:00.
                                                    dtblRow["IsEarly"] = 0;
                                                    dtblRow["EarlyTime"] = new TimeSpan(0, 0, 0);
                                                    dtblRow["EarlyTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                }
                                                else
                                                {
                                                    // The leave lies before the punch, so the whole gap
                                                    // counts. Example: punch 16:00, leave 10:00 to 11:00
                                                    // and end 17:00 give 01:00.
                                                    dtblRow["IsEarly"] = 1;
                                                    dtblRow["EarlyTime"] = LateTimeInt - tsMax;
                                                    dtblRow["EarlyTimeDescription"] = drJobRotation["LetTimeName"] + "(" + jobRotationsStartTime.ToString() + "-" + jobRotationsEndTime.ToString() + ")";
                                                }
                                            }
                                        }
                                        foreach (object obj1 in arrayListIsCalculateTime)
                                        {
                                            TimeSpan[] timeCalculateSpans = CalculateWorkingTime.IntersectionA_B(obj1 as TimeSpan[], new TimeSpan[2] { jobRotationsStartTime, jobRotationsEndTime });
                                            if (timeCalculateSpans == null)
                                                continue;
                                            // An AccountType other than 0, 1 or 2 adds nothing to
                                            // the leave total.
                                            if (AccountType == 0)
                                            {
                                                tsLetTimeTotal += timeCalculateSpans[1] - timeCalculateSpans[0];
                                                dtNowTime -= timeCalculateSpans[1] - timeCalculateSpans[0];
                                            }
                                            else if (AccountType == 2)
                                            {
                                                tsLetTimeTotal -= timeCalculateSpans[1] - timeCalculateSpans[0];
                                            }
                                            else if (AccountType == 1)
                                            {
                                                tsLetTimeTotal += timeCalculateSpans[1] - timeCalculateSpans[0];
                                            }
                                        }

                                        // Break intervals that work touched are matched against
                                        // this leave. The overlap minutes go to the paid or unpaid
                                        // time total, depending on the leave's IsPrice.
                                        foreach (object obj1 in arrayListSumIsCalculateTime)
                                        {
                                            TimeSpan[] timeCalculateSpans = CalculateWorkingTime.IntersectionA_B(obj1 as TimeSpan[], new TimeSpan[2] { jobRotationsStartTime, jobRotationsEndTime });
                                            if (timeCalculateSpans == null)
                                                continue;
                                            if (Convert.ToBoolean(drJobRotation["IsPrice"]))
                                                dtblRow["TotalIsPriceTime"] = Convert.ToInt32(dtblRow["TotalIsPriceTime"]) + (timeCalculateSpans[1] - timeCalculateSpans[0]).TotalMinutes;
                                            else
                                                dtblRow["TotalNotIsPriceTime"] = Convert.ToInt32(dtblRow["TotalNotIsPriceTime"]) + (timeCalculateSpans[1] - timeCalculateSpans[0]).TotalMinutes;
                                        }
                                        // The row keeps the AccountType and IsPrice of the last
                                        // leave period processed.
                                        dtblRow["LetTimeAccountType"] = drJobRotation["AccountType"];
                                        if (Convert.ToBoolean(drJobRotation["IsPrice"]))
                                        {
                                            dtblRow["LetTimeIsPrice"] = 1;
                                            // Paid leave builds up in Field_4 and unpaid leave in
                                            // Field_5, across all leave periods and all timetable
                                            // windows.
                                            dtblRow["Field_4"] = (TimeSpan)dtblRow["Field_4"] + tsLetTimeTotal;
                                            // TotalIsPriceLet is recomputed from the running
                                            // Field_4 each time, so it tracks that field.
                                            dtblRow["TotalIsPriceLet"] = ((TimeSpan)dtblRow["Field_4"]).TotalMinutes;
                                        }
                                        else
                                        {
                                            dtblRow["LetTimeIsPrice"] = 0;
                                            dtblRow["Field_5"] = (TimeSpan)dtblRow["Field_5"] + tsLetTimeTotal;
                                            dtblRow["TotalNotIsPriceLet"] = ((TimeSpan)dtblRow["Field_5"]).TotalMinutes;
                                        }
                                    }

                                    // Worked time for this window is the total of the pieces left
                                    // over, minus any leave with AccountType 0 that was taken out
                                    // earlier.
                                    foreach (object obj1 in arrayListIsCalculateTime)
                                    {
                                        TimeSpan[] timeSpans1 = obj1 as TimeSpan[];
                                        dtNowTime += timeSpans1[1] - timeSpans1[0];
                                    }

                                    // Each timetable window overwrites its payroll field, so two
                                    // windows with the same PayRollId leave only the last value.
                                    dtblRow["Field_" + drLetTime["PayRollId"].ToString()] = dtNowTime;
                                    // These are rewritten after each window from the running sums,
                                    // so after the last window they hold the row's totals for the
                                    // whole timetable.
                                    dtblRow["TotalDailyLet"] = tsTotalDailyLetTimeSpan;
                                    dtblRow["TotalRemainingBreakTime"] = remainingBreakTime.TotalMinutes;
                                    dtblRow["TotalDailyLetLong"] = ((TimeSpan)dtblRow["TotalDailyLet"]).TotalMinutes;
                                    dtblRow["TotalNotIsPriceLet"] = ((TimeSpan)dtblRow["Field_5"]).TotalMinutes;
                                    dtblRow["TotalIsPriceLet"] = ((TimeSpan)dtblRow["Field_4"]).TotalMinutes;
                                    // Without a Price value, this window's price column keeps
                                    // whatever it held before.
                                    if (drLetTime["Price"] != DBNull.Value)
                                    {
                                        // Price picks the hourly rate: 0 uses HourPrice1, 1 uses
                                        // HourPrice2, 2 uses HourPrice3. Any other value leaves
                                        // the price column as it was. The chosen rate also
                                        // replaces HourPrice on the row.
                                        switch (Convert.ToInt32(drLetTime["Price"]))
                                        {
                                            case 0:
                                                // Example: HourPrice1 50 and Multiplier 1.5 give 75
                                                // in this window's price column, and HourPrice
                                                // becomes 50.
                                                dtblRow["Field_" + (drLetTime["PayRollId"].ToString()) + "_Price"] = Convert.ToDecimal(dtblRow["HourPrice1"]) * Convert.ToDecimal(drLetTime["Multiplier"]);
                                                dtblRow["HourPrice"] = Convert.ToDecimal(dtblRow["HourPrice1"]);
                                                break;
                                            case 1:
                                                dtblRow["Field_" + (drLetTime["PayRollId"].ToString()) + "_Price"] = Convert.ToDecimal(dtblRow["HourPrice2"]) * Convert.ToDecimal(drLetTime["Multiplier"]);
                                                dtblRow["HourPrice"] = Convert.ToDecimal(dtblRow["HourPrice2"]);
                                                break;
                                            case 2:
                                                dtblRow["Field_" + (drLetTime["PayRollId"].ToString()) + "_Price"] = Convert.ToDecimal(dtblRow["HourPrice3"]) * Convert.ToDecimal(drLetTime["Multiplier"]);
                                                dtblRow["HourPrice"] = Convert.ToDecimal(dtblRow["HourPrice3"]);
                                                break;
                                        }
                                    }
                                }
                            }
                            befForCalculate = true;
                        }
                        // These sums cover this customer's rows in the output table for the day.
                        object TotalNotIsPriceToplam = dtbl.Compute("Sum(TotalNotIsPriceTime)+Sum(TotalNotIsPriceLet)", "CustomerId='" + customerId + "' And TransactionDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                        object TotalIsPriceToplam = dtbl.Compute("Sum(TotalIsPriceTime)+Sum(TotalIsPriceLet)", "CustomerId='" + customerId + "' And TransactionDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                        object ToplamTotalDailyTime = dtbl.Compute("Sum(TotalDailyLetLong)", "CustomerId='" + customerId + "' And TransactionDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                        // Exception records for the day are split by IsPrice, and only the first
                        // record of each kind is read.
                        DataRow[] drsTotalunTopIsPriceTotalunplam = dtblCustomerExceptions.Select("CustomerId='" + customerId + "' And StartDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "' And IsPrice=1");
                        DataRow[] drsTotalunTopIsPriceFalseTotalunplam = dtblCustomerExceptions.Select("CustomerId='" + customerId + "' And StartDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "' And IsPrice=0");
                        DataRow drNewRow = null;
                        // When the exception's recorded TotalTime for paid leave is more than the
                        // paid minutes already counted, an extra row is added to hold the
                        // difference. dtblRow is the last row built for this customer. If there
                        // were none, there is no row to copy and no extra row is added.
                        if (dtblRow != null && drsTotalunTopIsPriceTotalunplam.Length > 0 && Convert.ToInt32(drsTotalunTopIsPriceTotalunplam[0]["TotalTime"]) > Convert.ToInt32(TotalIsPriceToplam))
                        {
                            // The code below reads DailyTickingOffId, TotalDailyLet and
                            // PdksTransactionId from the returned row, and it casts TotalDailyLet
                            // to TimeSpan, so the row must carry a TimeSpan there.
                            drNewRow = GetPdksTransactionNewRow(dtblRow);
                            if (drNewRow["DailyTickingOffId"] != DBNull.Value)
                            {
                                // Paid leave periods of the day, whether calculated or not, are
                                // crossed with every break of the row's timetable. Each overlap
                                // adds to the new row's TotalDailyLet: a leave from 12:00 to 14:00
                                // and a break from 12:30 to 13:00 add 00:30.
                                DataRow[] drsJobRotationCalculateTimes = dtblCustomerJobRotation.Select("IsPrice=1 ANd CustomerId='" + customerId + "' And StartDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");
                                DataRow[] drDailyTickingOffDetails = dtblDailyTickingOffDetail.Select("DailyTickingOffId='" + drNewRow["DailyTickingOffId"].ToString() + "'");
                                foreach (DataRow drJobRotation in drsJobRotationCalculateTimes)
                                {
                                    dt = Convert.ToDateTime(drJobRotation["StartTime"]);
                                    TimeSpan letTimeStartTime = dt.TimeOfDay;
                                    dt = Convert.ToDateTime(drJobRotation["EndTime"]);
                                    TimeSpan letTimeFinishTime = dt.TimeOfDay;
                                    foreach (DataRow drDailyTickingOffDetail in drDailyTickingOffDetails)
                                    {
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["StartTime"]);
                                        TimeSpan dailyTickingOffDetailStartTime = dt.TimeOfDay;
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["EndTime"]);
                                        TimeSpan dailyTickingOffDetailEndTime = dt.TimeOfDay;
                                        TimeSpan[] timeSpans = CalculateWorkingTime.IntersectionA_B(new TimeSpan[2] { letTimeStartTime, letTimeFinishTime }, new TimeSpan[2] { dailyTickingOffDetailStartTime, dailyTickingOffDetailEndTime });
                                        if (timeSpans != null)
                                            drNewRow["TotalDailyLet"] = (TimeSpan)drNewRow["TotalDailyLet"] + (timeSpans[1] - timeSpans[0]);
                                    }
                                }
                            }
                            // The leave time already counted that day is taken off the break
                            // overlap only when the overlap is larger. Otherwise the overlap stays
                            // as it is.
                            if ((TimeSpan)drNewRow["TotalDailyLet"] > TimeSpan.FromMinutes(Convert.ToInt32(ToplamTotalDailyTime)))
                                drNewRow["TotalDailyLet"] = (TimeSpan)drNewRow["TotalDailyLet"] - TimeSpan.FromMinutes(Convert.ToInt32(ToplamTotalDailyTime));
                            // The minute form is refreshed so it matches the adjusted
                            // TotalDailyLet.
                            drNewRow["TotalDailyLetLong"] = ((TimeSpan)drNewRow["TotalDailyLet"]).TotalMinutes;
                            // The extra row gets the missing paid minutes. For example, an
                            // exception of 480 with 300 already counted gives 03:00 in Field_4.
                            drNewRow["Field_4"] = TimeSpan.FromMinutes(Convert.ToInt32((drsTotalunTopIsPriceTotalunplam)[0]["TotalTime"]) - Convert.ToInt32(TotalIsPriceToplam));
                            drNewRow["TotalIsPriceLet"] = ((TimeSpan)drNewRow["Field_4"]).TotalMinutes;
                        }

                        // The unpaid check mirrors the paid one, comparing the first unpaid
                        // exception's TotalTime with the unpaid minutes already counted.
                        if (dtblRow != null && drsTotalunTopIsPriceFalseTotalunplam.Length > 0 && Convert.ToInt32(drsTotalunTopIsPriceFalseTotalunplam[0]["TotalTime"]) > Convert.ToInt32(TotalNotIsPriceToplam))
                        {
                            // The paid and unpaid differences share one extra row, so a single row
                            // can carry both Field_4 and Field_5.
                            if (drNewRow == null)
                                drNewRow = GetPdksTransactionNewRow(dtblRow);
                            if (drNewRow["DailyTickingOffId"] != DBNull.Value)
                            {
                                // Unpaid leave periods are crossed with the breaks. When the row
                                // is shared, their overlap adds on top of any paid overlap already
                                // in TotalDailyLet.
                                DataRow[] drsJobRotationCalculateTimes = dtblCustomerJobRotation.Select("IsPrice=0 ANd CustomerId='" + customerId + "' And StartDate='" + sdt.ToString("yyyy/MM/dd 00:00:00") + "'");

                                DataRow[] drDailyTickingOffDetails = dtblDailyTickingOffDetail.Select("DailyTickingOffId='" + drNewRow["DailyTickingOffId"].ToString() + "'");
                                foreach (DataRow drJobRotation in drsJobRotationCalculateTimes)
                                {
                                    dt = Convert.ToDateTime(drJobRotation["StartTime"]);
                                    TimeSpan letTimeStartTime = dt.TimeOfDay;
                                    dt = Convert.ToDateTime(drJobRotation["EndTime"]);
                                    TimeSpan letTimeFinishTime = dt.TimeOfDay;
                                    foreach (DataRow drDailyTickingOffDetail in drDailyTickingOffDetails)
                                    {
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["StartTime"]);
                                        TimeSpan dailyTickingOffDetailStartTime = dt.TimeOfDay;
                                        dt = Convert.ToDateTime(drDailyTickingOffDetail["EndTime"]);
                                        TimeSpan dailyTickingOffDetailEndTime = dt.TimeOfDay;
                                        TimeSpan[] timeSpans = CalculateWorkingTime.IntersectionA_B(new TimeSpan[2] { letTimeStartTime, letTimeFinishTime }, new TimeSpan[2] { dailyTickingOffDetailStartTime, dailyTickingOffDetailEndTime });
                                        if (timeSpans != null)
                                            drNewRow["TotalDailyLet"] = (TimeSpan)drNewRow["TotalDailyLet"] + (timeSpans[1] - timeSpans[0]);
                                    }
                                }
                            }
                            // The same rule as for paid leave is applied to the combined overlap.
                            if ((TimeSpan)drNewRow["TotalDailyLet"] > TimeSpan.FromMinutes(Convert.ToInt32(ToplamTotalDailyTime)))
                                drNewRow["TotalDailyLet"] = (TimeSpan)drNewRow["TotalDailyLet"] - TimeSpan.FromMinutes(Convert.ToInt32(ToplamTotalDailyTime));
                            drNewRow["TotalDailyLetLong"] = ((TimeSpan)drNewRow["TotalDailyLet"]).TotalMinutes;
                            // Unpaid minutes not yet counted go into Field_5. Example: an
                            // exception of 120 with 45 counted gives 01:15.
                            drNewRow["Field_5"] = TimeSpan.FromMinutes(Convert.ToInt32((drsTotalunTopIsPriceFalseTotalunplam)[0]["TotalTime"]) - Convert.ToInt32(TotalNotIsPriceToplam));
                            drNewRow["TotalNotIsPriceLet"] = ((TimeSpan)drNewRow["Field_5"]).TotalMinutes;
                        }

                        // An extra row with no transaction id gets a new GUID so it can still be
                        // told apart.
                        if (drNewRow != null && drNewRow["PdksTransactionId"] == DBNull.Value)
                            drNewRow["PdksTransactionId"] = System.Guid.NewGuid().ToString();
                    }

                    // Time is dropped when moving to the next day, so every later day is handled
                    // from midnight.
                    m_StartTransactionDate = m_StartTransactionDate.Date.AddDays(1);
                }
            }
            catch (Exception Ex)
            {
                // A bare throw rethrows with the original stack trace, and no partial result is
                // returned.
                throw;
            }
            // This is reached only after the whole range is done. An end date before the start
            // date returns the table with its columns and no rows.
            return _dsReturn;
        }
    }
}
