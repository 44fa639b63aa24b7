/*
 * Builds a day-by-day attendance and pay report from a multi-table input DataSet and returns it as
 * a new DataSet holding one flat table. For each date in the inclusive range and each customer
 * card, it adds a summary row (Type 2) and finds that day's shift. It checks the first entry and
 * last exit against the shift times and tolerances, then turns each in/out transaction into a
 * detail row (Type 0). Each detail row's worked time is split into eleven payroll buckets by the
 * shift's rules, with recess removed and overlapping leave added. A separate leave row is kept
 * only when the leave windows exceed the leave already counted from punches. Leave can also soften
 * the late, early and absent states, which are then copied to every row of that customer-day;
 * leave rows for leave shifts are appended to the input's assignment table as a side effect.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace srvcPdksManagement
{
    public partial class PdksManagement
    {

        /// <summary>
        /// Rapor için Query Metheod
        /// </summary>
        private DataSet CreateReportData(DataSet _ds, DateTime m_StartTransactionDate, DateTime m_EndTransactionDate)
        {
            // The output table uses one schema for three kinds of row: the per-day summary, the
            // per-transaction details and the optional leave row. The Type column tells them
            // apart, so every column below exists on all rows even where one kind never fills it.
            DataSet dataset = new DataSet();
            DataTable table = new DataTable();
            dataset.Tables.Add(table);
            // Identity columns are copied straight from the customer card. Rows cloned later
            // through ItemArray inherit them, which is what lets the Select near the end find
            // every row of one customer-day.
            table.Columns.Add("CustomerId", typeof(string));
            table.Columns.Add("CustomerGroupId", typeof(string));
            table.Columns.Add("CustomerCompanyId", typeof(string));
            table.Columns.Add("CustomerDepartmentId", typeof(string));
            table.Columns.Add("CustomerCode", typeof(string));
            table.Columns.Add("CustomerName", typeof(string));
            table.Columns.Add("CustomerLastName", typeof(string));
            table.Columns.Add("NameLastName", typeof(string));
            table.Columns.Add("CustomerCompanyName", typeof(string));
            table.Columns.Add("CustomerDepartmentName", typeof(string));
            table.Columns.Add("CustomerGroupName", typeof(string));
            // TransactionDate always holds the midnight of the processed day. It is the key,
            // together with CustomerId, that the propagation step at the end uses to collect every
            // row of one customer-day.
            table.Columns.Add("TransactionDate", typeof(System.DateTime));
            // In and Out default to DateTime's default value, so a detail row that lacks one side
            // of a punch still has a non-null value in that column.
            table.Columns.Add("InTransactionDate", typeof(System.DateTime)).DefaultValue = new System.DateTime();
            table.Columns.Add("OutTransactionDate", typeof(System.DateTime)).DefaultValue = new System.DateTime();
            // These hold the first entry and last exit as offsets from midnight of the day. A
            // punch on the next calendar day gives an offset above 24 hours.
            table.Columns.Add("MinInTransactionDate", typeof(System.TimeSpan));
            table.Columns.Add("MaxOutTransactionDate", typeof(System.TimeSpan));
            table.Columns.Add("JobRotationId", typeof(string));
            // The default label stays on rows whose day has no matching shift definition.
            table.Columns.Add("JobRotationName", typeof(string)).DefaultValue = "Vardiya Yok";
            // TickingoffName and LetTimeName are built by putting each new label in front of the
            // old text. Each label ends with a comma, so the newest entry comes first.
            table.Columns.Add("TickingoffName", typeof(string)).DefaultValue = "";
            table.Columns.Add("LetTimeName", typeof(string)).DefaultValue = "";
            table.Columns.Add("LateTime", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("EarlyTime", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            // Field_0 to Field_10 are worked-time buckets indexed by a rule's PayrollId or a leave
            // row's Payroll value. Every loop below runs from 0 to 10, and a payroll value outside
            // that range names a column that does not exist, so the DataRow indexer throws.
            table.Columns.Add("Field_0", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_1", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_2", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_3", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_4", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_5", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_6", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_7", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_8", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_9", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_10", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            // Field_Let_n holds the leave time that falls into bucket n. Field_Let_Recess_n holds
            // the recess that overlaps that leave, which has already been taken out of
            // Field_Let_n.
            table.Columns.Add("Field_Let_0", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_1", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_2", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_3", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_4", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_5", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_6", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_7", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_8", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_9", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_10", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_0", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_1", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_2", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_3", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_4", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_5", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_6", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_7", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_8", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_9", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Field_Let_Recess_10", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            // PriceLet and NotPriceLet split leave time by the IsPrice flag of each leave
            // assignment, and Recess holds the total recess taken out of worked time.
            table.Columns.Add("PriceLet", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("NotPriceLet", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            table.Columns.Add("Recess", typeof(System.TimeSpan)).DefaultValue = new System.TimeSpan();
            // Field_n_Price is recomputed as the bucket's total hours times its hourly rate each
            // time the bucket grows, so it tracks the current total and is never summed piece by
            // piece.
            table.Columns.Add("Field_0_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_1_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_2_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_3_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_4_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_5_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_6_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_7_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_8_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_9_Price", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_10_Price", typeof(decimal)).DefaultValue = 0.0m;
            // Field_n_HourPrice records which of the card's three hourly rates the rule for bucket
            // n chose.
            table.Columns.Add("Field_0_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_1_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_2_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_3_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_4_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_5_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_6_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_7_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_8_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_9_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("Field_10_HourPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("StartWorkingDate", typeof(DateTime));
            table.Columns.Add("FinishWorkingDate", typeof(DateTime));
            // The monthly and hourly rates are copied from the card onto each summary row. The
            // zero defaults matter because Convert.ToDecimal is later applied to HourPrice values.
            table.Columns.Add("MountlyPrice", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("HourPrice1", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("HourPrice2", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("HourPrice3", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("AdvancesAmount", typeof(decimal)).DefaultValue = 0.0m;
            table.Columns.Add("BonusAmount", typeof(decimal)).DefaultValue = 0.0m;
            // Error, LateState, EarlyState and DiscontinuousState take their defaults from the
            // class's PDKS_ERROR and PDKS_STATE enums. Later code casts these columns back to the
            // same enums to compare them.
            table.Columns.Add("Error", typeof(int)).DefaultValue = PdksManagement.PDKS_ERROR.Hata_Yok;
            // Type is 2 for the summary row and 0 for detail rows. The leave row is 1, or 0 when
            // the shift itself is leave or when the summary shows Giris_Cikis_Yapmamis.
            table.Columns.Add("Type", typeof(int));
            // Holiday becomes 1 only when the day's shift carries a LetTimeId that has a matching
            // leave definition.
            table.Columns.Add("Holiday", typeof(int)).DefaultValue = 0;
            table.Columns.Add("LateState", typeof(int)).DefaultValue = PdksManagement.PDKS_STATE.Normal;
            table.Columns.Add("EarlyState", typeof(int)).DefaultValue = PdksManagement.PDKS_STATE.Normal;
            table.Columns.Add("DiscontinuousState", typeof(int)).DefaultValue = PdksManagement.PDKS_STATE.Normal;

            // Input tables are read by position, so the caller must fill _ds in this exact order.
            // The column names used in the filters below are the schema each table must offer.
            DataTable customerTable = _ds.Tables[0];
            DataTable transactionTable = _ds.Tables[1]; // Transactions
            DataTable recessTable = _ds.Tables[3];
            DataTable tickingoffRuleTable = _ds.Tables[4]; //DailyTickingOfRule
            DataTable letTimeAssignmentTable = _ds.Tables[5];
            DataTable advancesTable = _ds.Tables[6]; // Advances
            DataTable bonusTable = _ds.Tables[7]; //Bonus
            DataTable letTimeDefinitionTable = _ds.Tables[8]; //LetTimeDefinition
            // rotationTable maps a customer and day to a shift through RotationId.
            // dailyTickingoffTable holds the shift definitions keyed by DailyTickingoffId.
            DataTable rotationTable = _ds.Tables[9];
            DataTable dailyTickingoffTable = _ds.Tables[10];
            // The date loop compares only date parts and uses the start parameter itself as its
            // cursor. If the start date is after the end date, the loop never runs and an empty
            // table comes back.
            while (m_StartTransactionDate.Date <= m_EndTransactionDate.Date)
            {
                // date is the midnight of the day being processed. Every time of day below is
                // turned into a TimeSpan offset from it, or added back to it.
                DateTime date = m_StartTransactionDate.Date;
                foreach (DataRow _drCustomerCard in customerTable.Rows)
                {
                    // Shift bounds, tolerances and the late and early amounts are reset for each
                    // customer. The leave pass near the end reads and overwrites them for the same
                    // customer-day.
                    System.TimeSpan shiftStart = new System.TimeSpan();
                    System.TimeSpan shiftEnd = new System.TimeSpan();
                    System.TimeSpan earlyTolerance = new System.TimeSpan();
                    System.TimeSpan earlyTime = new System.TimeSpan();
                    System.TimeSpan lateTolerance = new System.TimeSpan();
                    System.TimeSpan lateTime = new System.TimeSpan();
                    string filterExpression = null;
                    // The summary row is added to the table at once, and every later assignment
                    // changes it in place. It is therefore present even when the shift lookup
                    // fails.
                    DataRow summaryRow = table.NewRow();
                    summaryRow["Type"] = 2;
                    summaryRow["CustomerId"] = _drCustomerCard["CustomerId"].ToString();
                    summaryRow["NameLastName"] = _drCustomerCard["NameLastName"];
                    summaryRow["CustomerCode"] = _drCustomerCard["CustomerCode"];
                    summaryRow["CustomerCompanyName"] = _drCustomerCard["CompanyName"];
                    summaryRow["CustomerCompanyId"] = _drCustomerCard["CustomerCompanyId"];
                    summaryRow["CustomerGroupName"] = _drCustomerCard["GroupName"];
                    summaryRow["CustomerGroupId"] = _drCustomerCard["CustomerGroupId"];
                    summaryRow["CustomerDepartmentId"] = _drCustomerCard["CustomerDepartmentId"];
                    summaryRow["CustomerDepartmentName"] = _drCustomerCard["DepartmentName"];
                    summaryRow["Field_0"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_1"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_2"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_3"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_4"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_5"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_6"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_7"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_8"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_9"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["Field_10"] = new System.TimeSpan(0, 0, 0);
                    summaryRow["StartWorkingDate"] = _drCustomerCard["StartWorkingDate"];
                    summaryRow["FinishWorkingDate"] = _drCustomerCard["FinishWorkingDate"];
                    // DBNull rates become 0, so the later rate lookups and price products get a
                    // number even for cards with no rates set.
                    summaryRow["MountlyPrice"] = ((_drCustomerCard["MountlyPrice"] == DBNull.Value) ? 0.0m : _drCustomerCard["MountlyPrice"]);
                    summaryRow["HourPrice1"] = ((_drCustomerCard["HourPrice1"] == DBNull.Value) ? 0.0m : _drCustomerCard["HourPrice1"]);
                    summaryRow["HourPrice2"] = ((_drCustomerCard["HourPrice2"] == DBNull.Value) ? 0.0m : _drCustomerCard["HourPrice2"]);
                    summaryRow["HourPrice3"] = ((_drCustomerCard["HourPrice3"] == DBNull.Value) ? 0.0m : _drCustomerCard["HourPrice3"]);
                    summaryRow["TransactionDate"] = date;
                    table.Rows.Add(summaryRow);
                    // Each filter compares a date column with the day's midnight written in
                    // "yyyy/MM/dd 00:00:00" form. Only stored dates with no time part match.
                    filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And AdvanceDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                    // Compute returns DBNull when no advance or bonus row matches. In that case
                    // the summary keeps its 0 default.
                    object advances = advancesTable.Compute("sum(Amount)", filterExpression);
                    filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And BonusDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                    object bonus = bonusTable.Compute("sum(Amount)", filterExpression);
                    if (advances != DBNull.Value)
                    {
                        summaryRow["AdvancesAmount"] = advances;
                    }
                    if (bonus != DBNull.Value)
                    {
                        summaryRow["BonusAmount"] = bonus;
                    }

                    // These flags make sure the day's advance and bonus amounts are copied onto
                    // only one non-summary row: the first detail row, or else the leave row.
                    bool advancesAssigned = false;
                    bool bonusAssigned = false;
                    filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And TransactionDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                    // These give the earliest entry and latest exit across all of the customer's
                    // transactions for the day, or DBNull when there are none.
                    object minIn = transactionTable.Compute("Min(InTransactionDate)", filterExpression);
                    object maxOut = transactionTable.Compute("Max(OutTransactionDate)", filterExpression);
                    if (minIn == null && maxOut != null)
                    {
                        summaryRow["Error"] = 1;
                    }
                    if (minIn != null && maxOut == null)
                    {
                        summaryRow["Error"] = 2;
                    }
                    // Only the first rotation row for the customer and day is used. Its RotationId
                    // is then matched against DailyTickingoffId in the shift table.
                    filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And RotationDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                    DataRow[] rotationRows = rotationTable.Select(filterExpression);
                    if (rotationRows != null && rotationRows.Length != 0)
                    {
                        filterExpression = "DailyTickingoffId='" + rotationRows[0]["RotationId"].ToString() + "'";
                        DataRow[] tickingoffRows = dailyTickingoffTable.Select(filterExpression);
                        if (tickingoffRows != null && tickingoffRows.Length != 0)
                        {
                            summaryRow["JobRotationName"] = tickingoffRows[0]["DailyTickingoffName"].ToString();
                            summaryRow["JobRotationId"] = tickingoffRows[0]["DailyTickingoffId"].ToString();
                            // The stored time is parsed as a time of day, and only that is kept.
                            shiftStart = Convert.ToDateTime(tickingoffRows[0]["StartWorkingTime"].ToString()).TimeOfDay;
                            shiftEnd = Convert.ToDateTime(tickingoffRows[0]["EndWorkingTime"].ToString()).TimeOfDay;
                            // A shift that starts later in the day than it ends crosses midnight,
                            // so its end moves one day ahead. For example, 22:00 to 06:00 becomes
                            // 22:00 to 30:00, which is eight hours.
                            if (shiftStart > shiftEnd)
                            {
                                shiftEnd = shiftEnd.Add(new System.TimeSpan(1, 0, 0, 0));
                            }
                            // Tolerances are stored like times of day and read as durations. For
                            // example, a value of 00:15 gives a tolerance of fifteen minutes.
                            earlyTolerance = Convert.ToDateTime(tickingoffRows[0]["EarlyTolerans"].ToString()).TimeOfDay;
                            lateTolerance = Convert.ToDateTime(tickingoffRows[0]["LateTolerans"].ToString()).TimeOfDay;
                            // A LetTimeId on the shift marks the whole shift as leave. A leave
                            // assignment covering exactly the shift window is appended to the
                            // input table, so the Select on letTimeAssignmentTable below sees it
                            // along with the other assignments.
                            if (tickingoffRows[0]["LetTimeId"] != DBNull.Value)
                            {
                                DataRow[] letTimeRows = letTimeDefinitionTable.Select("LetTimeId='" + tickingoffRows[0]["LetTimeId"].ToString() + "'");
                                if (letTimeRows.Length != 0)
                                {
                                    DataRow letTimeRow = letTimeAssignmentTable.NewRow();
                                    letTimeRow["CustomerId"] = summaryRow["CustomerId"].ToString();
                                    letTimeRow["StartDate"] = date;
                                    // StartTime and EndTime are stored as full DateTimes, and an
                                    // overnight end falls on the next day. Later code reads only
                                    // their time of day and re-extends the end past 24 hours
                                    // whenever the start is later.
                                    letTimeRow["StartTime"] = date.Add(shiftStart);
                                    letTimeRow["EndTime"] = date.Add(shiftEnd);
                                    letTimeRow["LetTimeId"] = tickingoffRows[0]["LetTimeId"];
                                    letTimeRow["IsPrice"] = letTimeRows[0]["IsPrice"];
                                    letTimeRow["Payroll"] = letTimeRows[0]["Payroll"];
                                    letTimeRow["LetTimeName"] = letTimeRows[0]["LetTimeName"];
                                    letTimeRow["AccountType"] = letTimeRows[0]["AccountType"];
                                    letTimeAssignmentTable.Rows.Add(letTimeRow);
                                }
                            }
                        }
                        else
                        {
                            // When the rotation points to a missing shift definition, the summary
                            // is marked Vardiya_Yok and this customer's day is skipped. The
                            // summary row already added keeps the label "Vardiya Yok".
                            summaryRow["Error"] = PdksManagement.PDKS_ERROR.Vardiya_Yok;
                            continue;
                        }
                        if (minIn != DBNull.Value)
                        {
                            // MinInTransactionDate stores the first entry as an offset from
                            // midnight.
                            summaryRow["MinInTransactionDate"] = Convert.ToDateTime(minIn) - date;
                            // Lateness is checked only for working shifts. It is measured from the
                            // shift start, not from the end of the tolerance. For example, with a
                            // shift start of 08:00 and a 10-minute tolerance, an entry at 08:25
                            // gives 00:25, while an entry at 08:05 gives none.
                            if (tickingoffRows[0]["LetTimeId"] == DBNull.Value && date.Add(shiftStart + lateTolerance) < Convert.ToDateTime(minIn))
                            {
                                lateTime = Convert.ToDateTime(minIn) - date.Add(shiftStart);
                                summaryRow["LateTime"] = lateTime;
                                summaryRow["LateState"] = PdksManagement.PDKS_STATE.Gec_Gelme;
                            }
                        }
                        if (maxOut != DBNull.Value)
                        {
                            summaryRow["MaxOutTransactionDate"] = Convert.ToDateTime(maxOut) - date;
                            // Early leaving is measured back from the shift end once the exit is
                            // earlier than the end minus the tolerance. For example, with an end
                            // of 17:00 and a 5-minute tolerance, an exit at 16:40 gives 00:20.
                            if (tickingoffRows[0]["LetTimeId"] == DBNull.Value && date.Add(shiftEnd - earlyTolerance) > Convert.ToDateTime(maxOut))
                            {
                                earlyTime = date.Add(shiftEnd) - Convert.ToDateTime(maxOut);
                                summaryRow["EarlyTime"] = earlyTime;
                                summaryRow["EarlyState"] = PdksManagement.PDKS_STATE.Erken_Cikma;
                            }
                        }
                        // With no punches at all, the day is marked Devamsiz, and the error is set
                        // only for working shifts. A missing entry or a missing exit on its own
                        // sets Giris_Yapmamis or Cikis_Yapmamis.
                        if (minIn == DBNull.Value && maxOut == DBNull.Value)
                        {
                            summaryRow["DiscontinuousState"] = PdksManagement.PDKS_STATE.Devamsiz;
                            if (tickingoffRows[0]["LetTimeId"] == DBNull.Value)
                            {
                                summaryRow["Error"] = PdksManagement.PDKS_ERROR.Giris_Cikis_Yapmamis;
                            }
                        }
                        else if (minIn == DBNull.Value)
                        {
                            summaryRow["Error"] = PdksManagement.PDKS_ERROR.Giris_Yapmamis;
                        }
                        else if (maxOut == DBNull.Value)
                        {
                            summaryRow["Error"] = PdksManagement.PDKS_ERROR.Cikis_Yapmamis;
                        }
                        filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And TransactionDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                        DataRow[] transactionRows = transactionTable.Select(filterExpression);
                        filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And StartDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                        // This picks up the leave assignments that start on this day, including
                        // any row appended above for a leave shift.
                        DataRow[] letRows = letTimeAssignmentTable.Select(filterExpression);
                        // The same DailyTickingoffId filter serves both the pay rules and the
                        // recess periods of the shift.
                        filterExpression = "DailyTickingoffId='" + tickingoffRows[0]["DailyTickingoffId"].ToString() + "'";
                        DataRow[] ruleRows = tickingoffRuleTable.Select(filterExpression);
                        DataRow[] recessRows = recessTable.Select(filterExpression);
                        // letSummaryRow starts as a copy of the summary with every total cleared.
                        // It is not yet in the table. Detail rows are cloned from it, and it then
                        // collects the full leave windows in the second pass.
                        DataRow letSummaryRow = table.NewRow();
                        letSummaryRow.ItemArray = summaryRow.ItemArray;
                        for (int i = 0; i < 11; i++)
                        {
                            letSummaryRow["Field_" + i.ToString()] = new System.TimeSpan();
                            letSummaryRow["Field_Let_" + i.ToString()] = new System.TimeSpan();
                            letSummaryRow["Field_Let_Recess_" + i.ToString()] = new System.TimeSpan();
                        }
                        letSummaryRow["AdvancesAmount"] = 0.0m;
                        letSummaryRow["BonusAmount"] = 0.0m;
                        letSummaryRow["PriceLet"] = new System.TimeSpan();
                        letSummaryRow["NotPriceLet"] = new System.TimeSpan();
                        letSummaryRow["Recess"] = new System.TimeSpan();
                        // The leave row defaults to Type 1. For a leave shift with a matching
                        // definition it becomes Type 0, the summary gets Holiday 1, and the absent
                        // state is cleared to 0.
                        letSummaryRow["Type"] = 1;
                        if (tickingoffRows[0]["LetTimeId"] != DBNull.Value)
                        {
                            DataRow[] holidayRows = letTimeDefinitionTable.Select("LetTimeId='" + tickingoffRows[0]["LetTimeId"].ToString() + "'");
                            if (holidayRows.Length != 0)
                            {
                                letSummaryRow["Type"] = 0;
                                summaryRow["Holiday"] = 1;
                                summaryRow["DiscontinuousState"] = 0;
                            }
                        }
                        else
                        {
                            summaryRow["Holiday"] = 0;
                        }
                        // Each transaction becomes a detail row that starts from the cleared
                        // totals of letSummaryRow.
                        foreach (DataRow transactionRow in transactionRows)
                        {
                            DataRow detailRow = table.NewRow();
                            detailRow.ItemArray = letSummaryRow.ItemArray;
                            detailRow["Type"] = 0;
                            // When a transaction has neither entry nor exit, the loop stops and
                            // this branch adds no row, so later transactions of the day are not
                            // processed.
                            if (transactionRow["InTransactionDate"] == DBNull.Value && transactionRow["OutTransactionDate"] == DBNull.Value)
                            {
                                if (tickingoffRows[0]["LetTimeId"] != DBNull.Value)
                                {
                                    break;
                                }
                                detailRow["Error"] = PdksManagement.PDKS_ERROR.Giris_Cikis_Yapmamis;
                                break;
                            }
                            else if (transactionRow["InTransactionDate"] == DBNull.Value)
                            {
                                detailRow["OutTransactionDate"] = transactionRow["OutTransactionDate"];
                                detailRow["Error"] = PdksManagement.PDKS_ERROR.Giris_Yapmamis;
                                table.Rows.Add(detailRow);
                                break;
                            }
                            if (transactionRow["OutTransactionDate"] == DBNull.Value)
                            {
                                detailRow["InTransactionDate"] = transactionRow["InTransactionDate"];
                                detailRow["Error"] = PdksManagement.PDKS_ERROR.Cikis_Yapmamis;
                                table.Rows.Add(detailRow);
                                break;
                            }
                            // Once a full transaction exists, the leave row goes back to Type 1,
                            // even if a leave shift had set it to 0 above.
                            letSummaryRow["Type"] = 1;
                            // Entry and exit become offsets from midnight, so an exit on the next
                            // day lands above 24 hours, in the same range as rule windows that
                            // cross midnight.
                            System.TimeSpan inTime = Convert.ToDateTime(transactionRow["InTransactionDate"]) - date;
                            detailRow["InTransactionDate"] = transactionRow["InTransactionDate"];
                            System.TimeSpan outTime = Convert.ToDateTime(transactionRow["OutTransactionDate"]) - date;
                            detailRow["OutTransactionDate"] = transactionRow["OutTransactionDate"];
                            System.TimeSpan recessTotal = new System.TimeSpan();
                            // Each pay rule of the shift is a time window that feeds one payroll
                            // bucket. Worked time is the overlap of the transaction with each
                            // window in turn.
                            foreach (DataRow ruleRow in ruleRows)
                            {
                                // The rule's Price value picks the card rate: 0 gives HourPrice1,
                                // 1 gives HourPrice2 and 2 gives HourPrice3. Any other value names
                                // a column that does not exist.
                                detailRow["Field_" + ruleRow["PayrollId"].ToString() + "_HourPrice"] = summaryRow["HourPrice" + (Convert.ToInt16(ruleRow["Price"]) + 1).ToString()];
                                System.TimeSpan ruleWorked = new System.TimeSpan();
                                System.TimeSpan ruleStart = Convert.ToDateTime(ruleRow["StartTime"]).TimeOfDay;
                                System.TimeSpan ruleEnd = Convert.ToDateTime(ruleRow["EndTime"]).TimeOfDay;
                                if (ruleStart > ruleEnd)
                                {
                                    ruleEnd = ruleEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                                }
                                // The rule window is intersected with the entry-exit span. A null
                                // result means the transaction misses this rule; otherwise the
                                // result is used as a start and end pair.
                                System.TimeSpan[] workInterval = CalculateWorkingTime.IntersectionA_B(new System.TimeSpan[2]
                                {
                                    ruleStart,
                                    ruleEnd
                                }, new System.TimeSpan[2]
                                {
                                    inTime,
                                    outTime
                                });
                                if (workInterval != null)
                                {
                                    detailRow["TickingoffName"] = ruleRow["PayrollName"].ToString() + "," + detailRow["TickingoffName"].ToString();
                                    // For example, a rule from 08:00 to 17:00 with an entry at
                                    // 07:50 and an exit at 17:30 overlaps from 08:00 to 17:00,
                                    // which is nine hours before recess.
                                    ruleWorked = workInterval[1] - workInterval[0];
                                    // Recess that falls inside the worked overlap is subtracted
                                    // from the rule's time and added to the transaction's recess
                                    // total. A 12:00 to 13:00 recess turns the nine hours above
                                    // into eight. The total is summed over all rules the
                                    // transaction touches.
                                    foreach (DataRow recessRow in recessRows)
                                    {
                                        System.TimeSpan recessStart = Convert.ToDateTime(recessRow["StartTime"]).TimeOfDay;
                                        System.TimeSpan recessEnd = Convert.ToDateTime(recessRow["EndTime"]).TimeOfDay;
                                        if (recessStart > recessEnd)
                                        {
                                            recessEnd = recessEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                                        }
                                        System.TimeSpan[] recessInterval = CalculateWorkingTime.IntersectionA_B(workInterval, new System.TimeSpan[2]
                                        {
                                            recessStart,
                                            recessEnd
                                        });
                                        if (recessInterval != null)
                                        {
                                            ruleWorked -= recessInterval[1] - recessInterval[0];
                                            recessTotal += recessInterval[1] - recessInterval[0];
                                        }
                                    }
                                    // Each leave assignment of the day is intersected with this
                                    // rule's worked overlap. Only leave taken while the
                                    // transaction was open is counted here, split by IsPrice.
                                    foreach (DataRow letRow in letRows)
                                    {
                                        System.TimeSpan pricedLet = new System.TimeSpan();
                                        System.TimeSpan unpricedLet = new System.TimeSpan();
                                        System.TimeSpan letRecess = new System.TimeSpan();
                                        bool isPrice = Convert.ToBoolean(letRow["IsPrice"]);
                                        System.TimeSpan letStart = Convert.ToDateTime(letRow["StartTime"]).TimeOfDay;
                                        System.TimeSpan letEnd = Convert.ToDateTime(letRow["EndTime"]).TimeOfDay;
                                        if (letStart > letEnd)
                                        {
                                            letEnd = letEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                                        }
                                        System.TimeSpan[] letInterval = CalculateWorkingTime.IntersectionA_B(workInterval, new System.TimeSpan[2]
                                        {
                                            letStart,
                                            letEnd
                                        });
                                        if (letInterval != null)
                                        {
                                            System.TimeSpan[] letWorkInterval = CalculateWorkingTime.IntersectionA_B(new System.TimeSpan[2]
                                            {
                                                letStart,
                                                letEnd
                                            }, letInterval);
                                            if (letWorkInterval != null)
                                            {
                                                if (isPrice)
                                                {
                                                    pricedLet += letWorkInterval[1] - letWorkInterval[0];
                                                }
                                                else
                                                {
                                                    unpricedLet += letWorkInterval[1] - letWorkInterval[0];
                                                }
                                                // Recess inside the leave overlap is taken out of
                                                // the leave amount and kept separately as leave
                                                // recess for the leave's bucket.
                                                foreach (DataRow letRecessRow in recessRows)
                                                {
                                                    System.TimeSpan letRecessStart = Convert.ToDateTime(letRecessRow["StartTime"]).TimeOfDay;
                                                    System.TimeSpan letRecessEnd = Convert.ToDateTime(letRecessRow["EndTime"]).TimeOfDay;
                                                    if (letRecessStart > letRecessEnd)
                                                    {
                                                        letRecessEnd = letRecessEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                                                    }
                                                    System.TimeSpan[] letRecessInterval = CalculateWorkingTime.IntersectionA_B(letWorkInterval, new System.TimeSpan[2]
                                                    {
                                                        letRecessStart,
                                                        letRecessEnd
                                                    });
                                                    if (letRecessInterval != null)
                                                    {
                                                        letRecess += letRecessInterval[1] - letRecessInterval[0];
                                                        if (isPrice)
                                                        {
                                                            pricedLet -= letRecessInterval[1] - letRecessInterval[0];
                                                        }
                                                        else
                                                        {
                                                            unpricedLet -= letRecessInterval[1] - letRecessInterval[0];
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Leave time goes into the leave's own Payroll bucket,
                                        // both as worked time (Field_n) and as leave
                                        // (Field_Let_n).
                                        detailRow["Field_Let_Recess_" + letRow["Payroll"].ToString()] = (System.TimeSpan)detailRow["Field_Let_Recess_" + letRow["Payroll"].ToString()] + letRecess;
                                        if (isPrice)
                                        {
                                            detailRow["Field_" + letRow["Payroll"].ToString()] = (System.TimeSpan)detailRow["Field_" + letRow["Payroll"].ToString()] + pricedLet;
                                            detailRow["Field_Let_" + letRow["Payroll"].ToString()] = (System.TimeSpan)detailRow["Field_Let_" + letRow["Payroll"].ToString()] + pricedLet;
                                        }
                                        else
                                        {
                                            detailRow["Field_" + letRow["Payroll"].ToString()] = (System.TimeSpan)detailRow["Field_" + letRow["Payroll"].ToString()] + unpricedLet;
                                            detailRow["Field_Let_" + letRow["Payroll"].ToString()] = (System.TimeSpan)detailRow["Field_Let_" + letRow["Payroll"].ToString()] + unpricedLet;
                                        }
                                        // The label has the form "(start-end) name," and uses
                                        // TimeSpan formatting. An overnight end shows a day part,
                                        // for example "1.06:00:00" for 30 hours.
                                        string letTimeLabel = "(" + letStart.ToString() + "-" + letEnd.ToString() + ") " + letRow["LetTimeName"].ToString() + ",";
                                        // The label is added only if it is not already in the
                                        // row's text, because this loop runs again for every rule
                                        // the transaction touches.
                                        if (detailRow["LetTimeName"].ToString().IndexOf(letTimeLabel) == -1)
                                        {
                                            detailRow["LetTimeName"] = letTimeLabel + detailRow["LetTimeName"].ToString();
                                        }
                                        // The leave bucket's price is its total hours times the
                                        // hourly rate of the rule currently being processed.
                                        detailRow["Field_" + letRow["Payroll"].ToString() + "_Price"] = Convert.ToDecimal(((System.TimeSpan)detailRow["Field_" + letRow["Payroll"].ToString()]).TotalHours) * Convert.ToDecimal(detailRow["Field_" + ruleRow["PayrollId"].ToString() + "_HourPrice"]);
                                        detailRow["PriceLet"] = (System.TimeSpan)detailRow["PriceLet"] + pricedLet;
                                        detailRow["NotPriceLet"] = (System.TimeSpan)detailRow["NotPriceLet"] + unpricedLet;
                                    }
                                    // The rule's worked time is added to its bucket and the price
                                    // is recomputed from the new total. For example, 8 hours at a
                                    // rate of 50 gives 400.
                                    detailRow["Field_" + ruleRow["PayrollId"].ToString()] = (System.TimeSpan)detailRow["Field_" + ruleRow["PayrollId"].ToString()] + ruleWorked;
                                    detailRow["Field_" + ruleRow["PayrollId"].ToString() + "_Price"] = Convert.ToDecimal(((System.TimeSpan)detailRow["Field_" + ruleRow["PayrollId"].ToString()]).TotalHours) * Convert.ToDecimal(detailRow["Field_" + ruleRow["PayrollId"].ToString() + "_HourPrice"]);
                                }
                            }
                            // The detail row records the recess summed over all of its rules.
                            detailRow["Recess"] = recessTotal;
                            // The detail totals are added into the summary for all eleven buckets.
                            // LetTimeName is replaced by the detail row's label text, not appended
                            // to.
                            for (int j = 0; j < 11; j++)
                            {
                                summaryRow["Field_" + j.ToString()] = (System.TimeSpan)summaryRow["Field_" + j.ToString()] + (System.TimeSpan)detailRow["Field_" + j.ToString()];
                                summaryRow["Field_Let_" + j.ToString()] = (System.TimeSpan)summaryRow["Field_Let_" + j.ToString()] + (System.TimeSpan)detailRow["Field_Let_" + j.ToString()];
                                summaryRow["Field_Let_Recess_" + j.ToString()] = (System.TimeSpan)summaryRow["Field_Let_Recess_" + j.ToString()] + (System.TimeSpan)detailRow["Field_Let_Recess_" + j.ToString()];
                                summaryRow["Field_" + j.ToString() + "_Price"] = Convert.ToDecimal(summaryRow["Field_" + j.ToString() + "_Price"]) + Convert.ToDecimal(detailRow["Field_" + j.ToString() + "_Price"]);
                                summaryRow["LetTimeName"] = detailRow["LetTimeName"].ToString();
                            }
                            summaryRow["PriceLet"] = (System.TimeSpan)summaryRow["PriceLet"] + (System.TimeSpan)detailRow["PriceLet"];
                            summaryRow["NotPriceLet"] = (System.TimeSpan)summaryRow["NotPriceLet"] + (System.TimeSpan)detailRow["NotPriceLet"];
                            summaryRow["Recess"] = (System.TimeSpan)summaryRow["Recess"] + (System.TimeSpan)detailRow["Recess"];
                            // The day's advance and bonus amounts go only on the first complete
                            // detail row.
                            if (!advancesAssigned)
                            {
                                detailRow["AdvancesAmount"] = summaryRow["AdvancesAmount"];
                                advancesAssigned = true;
                            }
                            if (!bonusAssigned)
                            {
                                detailRow["BonusAmount"] = summaryRow["BonusAmount"];
                                bonusAssigned = true;
                            }
                            // The detail row is added only after its totals have been rolled into
                            // the summary.
                            table.Rows.Add(detailRow);
                        }
                        // These flags record whether the leave pass changed the summary's late,
                        // early or absent values, so the values are copied to the other rows of
                        // the day afterwards.
                        bool lateChanged = false;
                        bool earlyChanged = false;
                        bool discontinuousChanged = false;
                        // The second pass over leave assignments measures each full leave window,
                        // regardless of punches, into letSummaryRow. It also uses the leave to
                        // revise lateness, early leaving and absence.
                        foreach (DataRow letRow in letRows)
                        {
                            // On a day with no entry and no exit, the leave row is typed 0 and its
                            // error is cleared to Hata_Yok.
                            if ((PdksManagement.PDKS_ERROR)summaryRow["Error"] == PdksManagement.PDKS_ERROR.Giris_Cikis_Yapmamis)
                            {
                                letSummaryRow["Type"] = 0;
                                letSummaryRow["Error"] = PdksManagement.PDKS_ERROR.Hata_Yok;
                            }
                            if (tickingoffRows[0]["LetTimeId"] == DBNull.Value)
                            {
                                summaryRow["Holiday"] = 0;
                            }
                            System.TimeSpan pricedLet = new System.TimeSpan();
                            System.TimeSpan unpricedLet = new System.TimeSpan();
                            System.TimeSpan letRecess = new System.TimeSpan();
                            bool isPrice = Convert.ToBoolean(letRow["IsPrice"]);
                            System.TimeSpan letStart = Convert.ToDateTime(letRow["StartTime"]).TimeOfDay;
                            System.TimeSpan letEnd = Convert.ToDateTime(letRow["EndTime"]).TimeOfDay;
                            if (letStart > letEnd)
                            {
                                letEnd = letEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                            }
                            // The whole leave window counts here. For example, 13:00 to 15:00
                            // gives two hours before recess.
                            if (isPrice)
                            {
                                pricedLet += letEnd - letStart;
                            }
                            else
                            {
                                unpricedLet += letEnd - letStart;
                            }
                            DateTime lateArrival = new System.DateTime();
                            // The lateness check is repeated with the leave treated as part of the
                            // shift. The summary's LateTime only ever goes down here, because a
                            // new value replaces it only when smaller.
                            if ((PdksManagement.PDKS_STATE)summaryRow["LateState"] == PdksManagement.PDKS_STATE.Gec_Gelme)
                            {
                                // This branch handles leave that starts before the shift and ends
                                // after its start. With a shift start of 08:00, leave from 07:00
                                // to 10:00 and a 10-minute tolerance, an entry at 09:30 counts as
                                // 08:00, so there is no lateness. An entry at 10:30 counts as
                                // 08:30, giving 00:30.
                                if (shiftStart > letStart)
                                {
                                    if (shiftStart < letEnd)
                                    {
                                        lateTime = new System.TimeSpan();
                                        if (Convert.ToDateTime(minIn) <= date.Add(letEnd))
                                        {
                                            lateArrival = date.Add(shiftStart);
                                        }
                                        else
                                        {
                                            lateArrival = date.Add(shiftStart + (Convert.ToDateTime(minIn) - date.Add(letEnd)));
                                        }
                                        if (date.Add(shiftStart + lateTolerance) < lateArrival)
                                        {
                                            lateTime = lateArrival - date.Add(shiftStart);
                                        }
                                        if ((System.TimeSpan)summaryRow["LateTime"] > lateTime)
                                        {
                                            lateChanged = true;
                                            summaryRow["LateTime"] = lateTime;
                                        }
                                    }
                                }
                                else if (shiftStart < letEnd)
                                {
                                    lateTime = new System.TimeSpan();
                                    if (Convert.ToDateTime(minIn) <= date.Add(letStart))
                                    {
                                        lateArrival = Convert.ToDateTime(minIn);
                                    }
                                    else if (Convert.ToDateTime(minIn) > date.Add(letStart) && Convert.ToDateTime(minIn) <= date.Add(letEnd))
                                    {
                                        lateArrival = date.Add(letStart);
                                    }
                                    else if (Convert.ToDateTime(minIn) > date.Add(letStart) && Convert.ToDateTime(minIn) > date.Add(letEnd))
                                    {
                                        lateArrival = date.Add(shiftStart + (Convert.ToDateTime(minIn) - date.Add(letEnd)) + letStart - shiftStart);
                                    }
                                    if (date.Add(shiftStart + lateTolerance) < lateArrival)
                                    {
                                        lateTime = lateArrival - date.Add(shiftStart);
                                    }
                                    if ((System.TimeSpan)summaryRow["LateTime"] > lateTime)
                                    {
                                        lateChanged = true;
                                        summaryRow["LateTime"] = lateTime;
                                    }
                                }
                            }
                            // Early leaving is measured again in the same way and can only shrink
                            // the summary's EarlyTime. When the exit is after the leave end, the
                            // earlier earlyTime is compared again unchanged.
                            if ((PdksManagement.PDKS_STATE)summaryRow["EarlyState"] == PdksManagement.PDKS_STATE.Erken_Cikma)
                            {
                                // This branch handles leave that ends before the shift end. With
                                // an end of 17:00 and leave from 14:00 to 15:00, an exit at 13:00
                                // gives 2:00 plus 1:00, which is 3:00. An exit at 14:30 gives
                                // 2:00.
                                if (shiftEnd > letEnd)
                                {
                                    if (shiftEnd > letStart)
                                    {
                                        if (date.Add(letEnd) >= Convert.ToDateTime(maxOut) && date.Add(letStart) >= Convert.ToDateTime(maxOut))
                                        {
                                            earlyTime = shiftEnd - letEnd + (date.Add(letStart) - Convert.ToDateTime(maxOut));
                                        }
                                        else if (date.Add(letEnd) > Convert.ToDateTime(maxOut) && date.Add(letStart) < Convert.ToDateTime(maxOut))
                                        {
                                            earlyTime = shiftEnd - letEnd;
                                        }
                                        if ((System.TimeSpan)summaryRow["EarlyTime"] > earlyTime)
                                        {
                                            earlyChanged = true;
                                            summaryRow["EarlyTime"] = earlyTime;
                                        }
                                    }
                                }
                                else if (shiftEnd > letStart)
                                {
                                    if (date.Add(letEnd) >= Convert.ToDateTime(maxOut) && date.Add(letStart) >= Convert.ToDateTime(maxOut))
                                    {
                                        earlyTime = date.Add(letStart) - Convert.ToDateTime(maxOut);
                                    }
                                    else if (date.Add(letEnd) > Convert.ToDateTime(maxOut) && date.Add(letStart) < Convert.ToDateTime(maxOut))
                                    {
                                        earlyTime = new System.TimeSpan();
                                    }
                                    if ((System.TimeSpan)summaryRow["EarlyTime"] > earlyTime)
                                    {
                                        earlyChanged = true;
                                        summaryRow["EarlyTime"] = earlyTime;
                                    }
                                }
                            }
                            // An absent day whose leave exactly matches the shift window has its
                            // late and early times cleared and its absent state set back to
                            // Normal.
                            if ((PdksManagement.PDKS_STATE)summaryRow["DiscontinuousState"] == PdksManagement.PDKS_STATE.Devamsiz && shiftStart == letStart && shiftEnd == letEnd)
                            {
                                earlyChanged = true;
                                summaryRow["EarlyTime"] = new System.TimeSpan();
                                lateChanged = true;
                                summaryRow["LateTime"] = new System.TimeSpan();
                                discontinuousChanged = true;
                                summaryRow["DiscontinuousState"] = PdksManagement.PDKS_STATE.Normal;
                            }
                            // Recess inside the leave window is subtracted from the leave amount
                            // and kept as leave recess.
                            foreach (DataRow recessRow in recessRows)
                            {
                                System.TimeSpan recessStart = Convert.ToDateTime(recessRow["StartTime"]).TimeOfDay;
                                System.TimeSpan recessEnd = Convert.ToDateTime(recessRow["EndTime"]).TimeOfDay;
                                if (recessStart > recessEnd)
                                {
                                    recessEnd = recessEnd.Add(new System.TimeSpan(1, 0, 0, 0, 0));
                                }
                                System.TimeSpan[] recessInterval = CalculateWorkingTime.IntersectionA_B(new System.TimeSpan[2]
                                {
                                    letStart,
                                    letEnd
                                }, new System.TimeSpan[2]
                                {
                                    recessStart,
                                    recessEnd
                                });
                                if (recessInterval != null)
                                {
                                    letRecess += recessInterval[1] - recessInterval[0];
                                    if (isPrice)
                                    {
                                        pricedLet -= recessInterval[1] - recessInterval[0];
                                    }
                                    else
                                    {
                                        unpricedLet -= recessInterval[1] - recessInterval[0];
                                    }
                                }
                            }
                            // Only the leave and leave-recess buckets are filled here. The
                            // worked-time buckets of the leave row are derived from them in the
                            // reconciliation below.
                            letSummaryRow["Field_Let_Recess_" + letRow["Payroll"].ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_Recess_" + letRow["Payroll"].ToString()] + letRecess;
                            if (isPrice)
                            {
                                letSummaryRow["Field_Let_" + letRow["Payroll"].ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_" + letRow["Payroll"].ToString()] + pricedLet;
                            }
                            else
                            {
                                letSummaryRow["Field_Let_" + letRow["Payroll"].ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_" + letRow["Payroll"].ToString()] + unpricedLet;
                            }
                            string letTimeLabel = "(" + letStart.ToString() + "-" + letEnd.ToString() + ") " + letRow["LetTimeName"].ToString() + ",";
                            if (letSummaryRow["LetTimeName"].ToString().IndexOf(letTimeLabel) == -1)
                            {
                                letSummaryRow["LetTimeName"] = letTimeLabel + letSummaryRow["LetTimeName"].ToString();
                            }
                            letSummaryRow["PriceLet"] = (System.TimeSpan)letSummaryRow["PriceLet"] + pricedLet;
                            letSummaryRow["NotPriceLet"] = (System.TimeSpan)letSummaryRow["NotPriceLet"] + unpricedLet;
                            letSummaryRow["Recess"] = (System.TimeSpan)letSummaryRow["Recess"] + letRecess;
                            // If no detail row took the advance and bonus amounts, the leave row
                            // takes them.
                            if (!bonusAssigned)
                            {
                                letSummaryRow["BonusAmount"] = summaryRow["BonusAmount"];
                                bonusAssigned = true;
                            }
                            if (!advancesAssigned)
                            {
                                letSummaryRow["AdvancesAmount"] = summaryRow["AdvancesAmount"];
                                advancesAssigned = true;
                            }
                        }
                        // The leave row is kept only when its full leave windows exceed the leave
                        // the summary already counted from punches. For example, if punches gave 1
                        // hour of paid leave and the windows give 2, the leave row keeps the
                        // difference.
                        if ((System.TimeSpan)letSummaryRow["PriceLet"] > (System.TimeSpan)summaryRow["PriceLet"] || (System.TimeSpan)letSummaryRow["NotPriceLet"] > (System.TimeSpan)summaryRow["NotPriceLet"])
                        {
                            System.TimeSpan recessSum = new System.TimeSpan();
                            for (int k = 0; k < 11; k++)
                            {
                                // Each bucket of the leave row is reduced to the part not already
                                // in the summary, and the summary then adds that part back. As a
                                // result, the summary's leave bucket ends up equal to the full
                                // window total.
                                letSummaryRow["Field_Let_" + k.ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_" + k.ToString()] - (System.TimeSpan)summaryRow["Field_Let_" + k.ToString()];
                                letSummaryRow["Field_" + k.ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_" + k.ToString()];
                                letSummaryRow["Field_Let_Recess_" + k.ToString()] = (System.TimeSpan)letSummaryRow["Field_Let_Recess_" + k.ToString()] - (System.TimeSpan)summaryRow["Field_Let_Recess_" + k.ToString()];
                                // The leave row prices its extra hours at HourPrice1 in every
                                // bucket, whatever rate the rules used.
                                letSummaryRow["Field_" + k.ToString() + "_Price"] = Convert.ToDecimal(((System.TimeSpan)letSummaryRow["Field_" + k.ToString()]).TotalHours) * Convert.ToDecimal(summaryRow["HourPrice1"]);
                                summaryRow["Field_Let_" + k.ToString()] = (System.TimeSpan)summaryRow["Field_Let_" + k.ToString()] + (System.TimeSpan)letSummaryRow["Field_Let_" + k.ToString()];
                                summaryRow["Field_" + k.ToString()] = (System.TimeSpan)summaryRow["Field_" + k.ToString()] + (System.TimeSpan)letSummaryRow["Field_Let_" + k.ToString()];
                                summaryRow["Field_Let_Recess_" + k.ToString()] = (System.TimeSpan)summaryRow["Field_Let_Recess_" + k.ToString()] + (System.TimeSpan)letSummaryRow["Field_Let_Recess_" + k.ToString()];
                                summaryRow["Field_" + k.ToString() + "_Price"] = Convert.ToDecimal(summaryRow["Field_" + k.ToString() + "_Price"]) + Convert.ToDecimal(letSummaryRow["Field_" + k.ToString() + "_Price"]);
                                summaryRow["LetTimeName"] = letSummaryRow["LetTimeName"];
                                // recessSum is the summary's leave recess across all buckets after
                                // the difference has been added.
                                recessSum += (System.TimeSpan)summaryRow["Field_Let_Recess_" + k.ToString()];
                            }
                            // The summary's leave totals are set to the leave row's full totals,
                            // not added to them.
                            summaryRow["PriceLet"] = (System.TimeSpan)letSummaryRow["PriceLet"];
                            summaryRow["NotPriceLet"] = (System.TimeSpan)letSummaryRow["NotPriceLet"];
                            // Recess is split so the summary ends with the larger total. When the
                            // leave row's recess equals recessSum and exceeds the summary's, the
                            // leave row keeps the excess and the summary takes recessSum. When it
                            // exceeds recessSum, the leave row keeps the part above and the
                            // summary adds it. Otherwise the leave row shows no recess.
                            if ((System.TimeSpan)letSummaryRow["Recess"] == recessSum && recessSum > (System.TimeSpan)summaryRow["Recess"])
                            {
                                letSummaryRow["Recess"] = recessSum - (System.TimeSpan)summaryRow["Recess"];
                                summaryRow["Recess"] = recessSum;
                            }
                            else if ((System.TimeSpan)letSummaryRow["Recess"] > recessSum)
                            {
                                letSummaryRow["Recess"] = (System.TimeSpan)letSummaryRow["Recess"] - recessSum;
                                summaryRow["Recess"] = (System.TimeSpan)summaryRow["Recess"] + (System.TimeSpan)letSummaryRow["Recess"];
                            }
                            else
                            {
                                letSummaryRow["Recess"] = new System.TimeSpan();
                            }
                            // The leave row is added last, after the detail rows of the day.
                            table.Rows.Add(letSummaryRow);
                        }
                        else
                        {
                            // The leave row is discarded because its leave adds nothing beyond
                            // what the detail rows already hold.
                            letSummaryRow.Delete();
                        }
                        // Any late, early or absent value that leave changed is copied from the
                        // summary to every row of this customer-day. The states are recomputed
                        // from whether the copied time is zero.
                        if (discontinuousChanged || earlyChanged || lateChanged)
                        {
                            filterExpression = "CustomerId='" + _drCustomerCard["CustomerId"].ToString() + "' And TransactionDate='" + date.ToString("yyyy/MM/dd 00:00:00") + "'";
                            DataRow[] dayRows = table.Select(filterExpression);
                            foreach (DataRow dayRow in dayRows)
                            {
                                if (lateChanged)
                                {
                                    dayRow["LateTime"] = summaryRow["LateTime"];
                                    dayRow["LateState"] = ((System.TimeSpan)dayRow["LateTime"] != new System.TimeSpan()) ? PdksManagement.PDKS_STATE.Gec_Gelme : PdksManagement.PDKS_STATE.Normal;
                                }
                                if (earlyChanged)
                                {
                                    dayRow["EarlyTime"] = summaryRow["EarlyTime"];
                                    dayRow["EarlyState"] = ((System.TimeSpan)dayRow["EarlyTime"] != new System.TimeSpan()) ? PdksManagement.PDKS_STATE.Erken_Cikma : PdksManagement.PDKS_STATE.Normal;
                                }
                                if (discontinuousChanged)
                                {
                                    dayRow["DiscontinuousState"] = summaryRow["DiscontinuousState"];
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no rotation row for the day, only the summary row exists and it is
                        // marked Vardiya_Yok.
                        summaryRow["Error"] = PdksManagement.PDKS_ERROR.Vardiya_Yok;
                    }
                }
                // The cursor moves to the next midnight. Because the loop compares only date
                // parts, the end day is included.
                m_StartTransactionDate = date.AddDays(1.0);
            }
            // Only the new report DataSet is returned. The assignment rows appended to the input's
            // letTimeAssignmentTable stay in _ds after the call.
            return dataset;
        }

    }
}
