/*
 * Builds a day-by-day attendance and pay report from the source tables in the given DataSet. For
 * every calendar day in the range and every user row, it adds a summary row with the user's
 * identity, pay rates and that day's advance and bonus totals. When the user has a rotation for
 * the day, it also works out the shift window, the first entry and last exit, lateness, early
 * leaving and absence. Each entry/exit pair inside that span is then split across payroll periods
 * into detail rows, with recess and leave ("let") time taken out, and the totals are rolled up
 * into the summary row. A later pass over the day's leave entries can shrink the lateness and
 * early-leave figures and may add one extra row for leave time the detail rows did not cover. Any
 * changed states are then copied onto every row of that user and day.
 */
using System;
using System.Data;

namespace srvcPdksManagement
{
    public partial class PdksManagement
    {
        /// <summary>
        /// Takes the source DataSet and a date range and returns a new DataSet holding one report
        /// table. Tables 0, 1 and 3 to 10 are read by index, so their order in _ds matters.
        /// m_StartTransactionDate is a value parameter used as the loop cursor, so advancing it
        /// does not affect the caller.
        /// </summary>
        private DataSet CreatePDSKReportData(DataSet _ds, DateTime m_StartTransactionDate, DateTime m_EndTransactionDate)
        {
            // The result table is built here and is the only table in the returned DataSet. Every
            // row, summary or detail, goes into this one table.
            DataSet _dsReturn = new DataSet();
            DataTable _dt = new DataTable();
            _dsReturn.Tables.Add(_dt);
            // The identity columns are added without a type, so DataTable gives them string type.
            // For that reason CustomerId is compared as a quoted string in the later Select
            // filters.
            _dt.Columns.Add("CustomerId");
            _dt.Columns.Add("CustomerGroupId");
            _dt.Columns.Add("CustomerCompanyId");
            _dt.Columns.Add("CustomerDepartmentId");
            _dt.Columns.Add("CustomerCode");
            _dt.Columns.Add("CustomerName");
            _dt.Columns.Add("CustomerLastName");
            _dt.Columns.Add("NameLastName");
            _dt.Columns.Add("CustomerCompanyName");
            _dt.Columns.Add("CustomerDepartmentName");
            _dt.Columns.Add("CustomerGroupName");
            _dt.Columns.Add("TransactionDate", typeof(DateTime));
            // InTransactionDate and OutTransactionDate default to new DateTime(), which is
            // DateTime.MinValue. That value stays in place until a real first-in or last-out is
            // written.
            DataColumn _dc = _dt.Columns.Add("InTransactionDate", typeof(DateTime));
            _dc.DefaultValue = new DateTime();
            _dc = _dt.Columns.Add("OutTransactionDate", typeof(DateTime));
            _dc.DefaultValue = new DateTime();
            // These two columns hold offsets from the day's midnight, not clock times. An exit
            // after midnight therefore shows as more than 24 hours, for example 1.02:00:00.
            _dt.Columns.Add("MinInTransactionDate", typeof(TimeSpan)); //1.giriş
            _dt.Columns.Add("MaxOutTransactionDate", typeof(TimeSpan)); //son çıkış
            _dt.Columns.Add("JobRotationId");
            // This default text stays on the summary row when no rotation or daily schedule is
            // found for the user and day.
            _dt.Columns.Add("JobRotationName").DefaultValue = "Vardiya Yok";
            // TickingoffName collects payroll period names and LetTimeName collects leave labels.
            // Both are built up by prepending text to an empty default string.
            _dt.Columns.Add("TickingoffName").DefaultValue = "";
            _dt.Columns.Add("LetTimeName").DefaultValue = "";
            // LateTime and EarlyTime are stored in whole minutes, because the code drops the
            // seconds before writing them. Both default to zero.
            _dc = _dt.Columns.Add("LateTime", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("EarlyTime", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            // Field_0 to Field_10 are eleven worked-time buckets, indexed by PayrollId or by the
            // Payroll value of a leave entry. The loops below run from 0 to 10, and column names
            // are built from those ids. An id outside 0–10 would therefore name a column that does
            // not exist, and the row indexer would throw.
            _dc = _dt.Columns.Add("Field_0", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_1", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_2", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_3", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_4", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_5", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_6", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_7", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_8", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_9", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_10", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            // Field_Let_n holds the leave time booked to payroll bucket n. That same time is also
            // added into Field_n.
            _dc = _dt.Columns.Add("Field_Let_0", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_1", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_2", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_3", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_4", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_5", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_6", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_7", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_8", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_9", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_10", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            // Field_Let_Recess_n holds the recess minutes that fall inside leave time for bucket
            // n. These minutes are kept out of Field_Let_n.
            _dc = _dt.Columns.Add("Field_Let_Recess_0", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_1", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_2", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_3", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_4", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_5", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_6", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_7", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_8", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_9", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Field_Let_Recess_10", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            // PriceLet and NotPriceLet split leave time by the IsPrice flag of each leave entry.
            // Recess holds the recess minutes taken out of worked time.
            _dc = _dt.Columns.Add("PriceLet", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("NotPriceLet", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            _dc = _dt.Columns.Add("Recess", typeof(TimeSpan));
            _dc.DefaultValue = new TimeSpan();
            // Field_n_Price is the total hours in Field_n multiplied by the hourly rate chosen for
            // that bucket. For example, 3.75 h at 100 gives 375.
            _dt.Columns.Add("Field_0_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_1_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_2_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_3_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_4_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_5_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_6_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_7_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_8_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_9_Price", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_10_Price", typeof(decimal)).DefaultValue = 0.0M;
            // Field_n_HourPrice is filled from HourPrice1, HourPrice2 or HourPrice3 of the summary
            // row. The choice is made by the Price value of the payroll period.
            _dt.Columns.Add("Field_0_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_1_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_2_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_3_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_4_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_5_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_6_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_7_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_8_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_9_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("Field_10_HourPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("StartWorkingDate", typeof(DateTime));
            _dt.Columns.Add("FinishWorkingDate", typeof(DateTime));
            _dt.Columns.Add("MountlyPrice", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("HourPrice1", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("HourPrice2", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("HourPrice3", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("AdvancesAmount", typeof(decimal)).DefaultValue = 0.0M;
            _dt.Columns.Add("BonusAmount", typeof(decimal)).DefaultValue = 0.0M;
            // Error starts at Hata_Yok. Later checks use that value to decide whether detail rows
            // are produced at all.
            _dt.Columns.Add("Error", typeof(int)).DefaultValue = (int)PDKS_ERROR.Hata_Yok;
            // Type has no default. Summary rows get Genel_Normal, and detail and leave rows get
            // Detay_Ekle or Yok.
            _dt.Columns.Add("Type", typeof(int));
            // Holiday is set to 1 only when the day's schedule carries a LetTimeId that is found
            // in the let-time table. It is reset to 0 as soon as any leave entry is processed for
            // the day.
            _dt.Columns.Add("Holiday", typeof(int)).DefaultValue = 0;
            // The three state columns start as Normal. They are switched to Gec_Gelme, Erken_Cikma
            // or Devamsiz by the checks below, and they can be switched back in the leave pass.
            _dt.Columns.Add("LateState", typeof(int)).DefaultValue = (int)PDKS_STATE.Normal;
            _dt.Columns.Add("EarlyState", typeof(int)).DefaultValue = (int)PDKS_STATE.Normal;
            _dt.Columns.Add("DiscontinuousState", typeof(int)).DefaultValue = (int)PDKS_STATE.Normal;


            // Source tables, by index: 0 users, 1 entry/exit pairs, 3 recess details, 4 payroll
            // periods, 5 leave entries, 6 advances, 7 bonuses, 8 let-time types, 9 rotations and
            // 10 daily schedules. Table 2 is not read here.
            DataTable dtUsers = _ds.Tables[0];
            DataTable dtReportData = _ds.Tables[1];
            DataTable dtPayrollDetailList = _ds.Tables[3];
            DataTable dtPayroll = _ds.Tables[4];
            DataTable dtLetTimeList = _ds.Tables[5];
            DataTable dtAdvances = _ds.Tables[6];
            DataTable dtBonus = _ds.Tables[7];
            DataTable dtLetTime = _ds.Tables[8];
            DataTable dtRotationTemp = _ds.Tables[9];
            DataTable dtDailyTickingoff = _ds.Tables[10];
            // The loop compares dates only, so both ends of the range are included whatever their
            // time of day. If the start date is after the end date, the returned table has no
            // rows.
            while (m_StartTransactionDate.Date <= m_EndTransactionDate.Date)
            {
                // Each user gets at least one summary row per day, even if they have no rotation
                // and no punches.
                foreach (DataRow dr in dtUsers.Rows)
                {
                    // The day's midnight is the base for every offset and date filter below.
                    // Offsets such as 08:20 mean 08:20 on this day.
                    DateTime _StartTransactionDate = m_StartTransactionDate.Date;
                    DataRow _rList = _dt.NewRow();
                    string _st = null;
                    // Both shift times stay at DateTime.MinValue unless a schedule is found. The
                    // leave pass only runs inside that branch, so it always sees real values.
                    DateTime StartWorkingTime = new DateTime();
                    DateTime EndWorkingTime = new DateTime();

                    DateTime EndWorkingTimeTolerans = new DateTime();
                    TimeSpan lateTime = new TimeSpan(0, 0, 0, 0);
                    DateTime StartWorkingTimeTolerans = new DateTime();
                    // intervalTime starts at two hours, which is how far before shift start an
                    // entry punch is still counted. Further down, the same variable is reused to
                    // hold the early-leave duration.
                    TimeSpan intervalTime = new TimeSpan(0, 2, 0, 0);
                    object oMinInTransactionDate = null, oMaxOutTransactionDate = null;
                    _rList["Type"] = (int)PDKS_ErrorReport_Type.Genel_Normal;
                    _rList["CustomerId"] = dr["CustomerId"].ToString();
                    _rList["NameLastName"] = dr["NameLastName"];
                    _rList["CustomerCode"] = dr["CustomerCode"];
                    _rList["CustomerCompanyName"] = dr["CompanyName"];
                    _rList["CustomerCompanyId"] = dr["CustomerCompanyId"];
                    _rList["CustomerGroupName"] = dr["GroupName"];
                    _rList["CustomerGroupId"] = dr["CustomerGroupId"];
                    _rList["CustomerDepartmentId"] = dr["CustomerDepartmentId"];
                    _rList["CustomerDepartmentName"] = dr["DepartmentName"];
                    _rList["Field_0"] = new TimeSpan();
                    _rList["Field_1"] = new TimeSpan();
                    _rList["Field_2"] = new TimeSpan();
                    _rList["Field_3"] = new TimeSpan();
                    _rList["Field_4"] = new TimeSpan();
                    _rList["Field_5"] = new TimeSpan();
                    _rList["Field_6"] = new TimeSpan();
                    _rList["Field_7"] = new TimeSpan();
                    _rList["Field_8"] = new TimeSpan();
                    _rList["Field_9"] = new TimeSpan();
                    _rList["Field_10"] = new TimeSpan();
                    _rList["StartWorkingDate"] = dr["StartWorkingDate"];
                    _rList["FinishWorkingDate"] = dr["FinishWorkingDate"];
                    // Missing pay rates become zero, so the price arithmetic below never meets
                    // DBNull.
                    _rList["MountlyPrice"] = dr["MountlyPrice"] == DBNull.Value ? 0.0M : dr["MountlyPrice"];
                    _rList["HourPrice1"] = dr["HourPrice1"] == DBNull.Value ? 0.0M : dr["HourPrice1"];
                    _rList["HourPrice2"] = dr["HourPrice2"] == DBNull.Value ? 0.0M : dr["HourPrice2"];
                    _rList["HourPrice3"] = dr["HourPrice3"] == DBNull.Value ? 0.0M : dr["HourPrice3"];
                    _rList["TransactionDate"] = _StartTransactionDate;

                    // The summary row is added to the table before its values are complete. Later
                    // assignments to _rList change the stored row in place. Because it is added
                    // first, it comes before that day's detail rows for the user.
                    _dt.Rows.Add(_rList);
                    #region şu anda ki opsiyon normal olarak ekleniyor neticesinde bordrosu ve anahtar alanları program çakışmasın diye var giriş  ve çıkış zamanları null olarak ekleniyor
                    //Avans Bilgisi
                    _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And AdvanceDate='" + _StartTransactionDate.ToString("yyyy/MM/dd 00:00:00") + "'";
                    // Compute returns DBNull when no row matches. The date is written as midnight
                    // in yyyy/MM/dd form, so only advances dated exactly to this day at 00:00 are
                    // summed.
                    object obj = dtAdvances.Compute("sum(Amount)", _st);
                    //Bonus Bilgisi
                    _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And BonusDate='" + _StartTransactionDate.ToString("yyyy/MM/dd 00:00:00") + "'";
                    object obj2 = dtBonus.Compute("sum(Amount)", _st);
                    // Only a real sum replaces the 0 default. An empty result leaves the amount at
                    // zero.
                    if (obj != DBNull.Value)
                        _rList["AdvancesAmount"] = obj;
                    if (obj2 != DBNull.Value)
                        _rList["BonusAmount"] = obj2;
                    // These flags make sure the day's advance and bonus amounts are copied onto
                    // only one detail row or leave row. All other such rows keep the zero set on
                    // _rtemp. The flags are shared between the detail loop and the leave loop.
                    bool _AdvancesAmount = false;
                    bool _BonusAmount = false;

                    // Only the first rotation row for the user and day is used, even if there are
                    // several.
                    _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And RotationDate='" + _StartTransactionDate.ToString("yyyy/MM/dd 00:00:00") + "'";
                    DataRow[] _drR = dtRotationTemp.Select(_st);
                    // Without a rotation, the only thing recorded is the Vardiya_Yok error on the
                    // summary row.
                    if ((_drR != null) && (_drR.Length > 0))
                    {
                        // The rotation's RotationId is looked up as a DailyTickingoffId in the
                        // daily schedule table. If there is no match, the summary row keeps its
                        // defaults and no error is set.
                        _st = "DailyTickingoffId='" + _drR[0]["RotationId"].ToString() + "'";
                        DataRow[] dr2 = dtDailyTickingoff.Select(_st);
                        if ((dr2 != null) && (dr2.Length > 0))
                        {
                            _rList["JobRotationName"] = dr2[0]["DailyTickingoffName"].ToString();
                            _rList["JobRotationId"] = dr2[0]["DailyTickingoffId"].ToString();
                            // The date is written as dd/MM/yyyy followed by the stored time text,
                            // then parsed with Convert.ToDateTime. The current culture must
                            // therefore read day before month.
                            StartWorkingTime = Convert.ToDateTime(_StartTransactionDate.ToString("dd/MM/yyyy") +
                                " " + dr2[0]["StartWorkingTime"].ToString());
                            EndWorkingTime = Convert.ToDateTime(_StartTransactionDate.ToString("dd/MM/yyyy") +
                                " " + dr2[0]["EndWorkingTime"].ToString());
                            // This handles overnight shifts. A 22:00–06:00 schedule gets its end
                            // moved to 06:00 of the next day, so the end falls after the start.
                            if (StartWorkingTime > EndWorkingTime)
                                EndWorkingTime = EndWorkingTime.Add(new TimeSpan(1, 0, 0, 0));

                            // Only the time of day of EarlyTolerans is used, as a duration
                            // subtracted from the shift end. With an end of 17:00 and a tolerance
                            // of 00:10, an exit before 16:50 counts as early.
                            EndWorkingTimeTolerans = Convert.ToDateTime(_StartTransactionDate.ToString("dd/MM/yyyy") +
                                " " + dr2[0]["EarlyTolerans"].ToString());
                            EndWorkingTimeTolerans = EndWorkingTime.Add(-EndWorkingTimeTolerans.TimeOfDay);

                            // LateTolerans is added to the shift start. With a start of 08:00 and
                            // a tolerance of 00:15, the cutoff is 08:15. Any first entry after
                            // that cutoff counts as late.
                            StartWorkingTimeTolerans = Convert.ToDateTime(_StartTransactionDate.ToString("dd/MM/yyyy") +
                                " " + dr2[0]["LateTolerans"].ToString());
                            StartWorkingTimeTolerans = StartWorkingTime.Add(StartWorkingTimeTolerans.TimeOfDay);

                            // Entry punches are searched from two hours before shift start up to
                            // shift end. For an 08:00–17:00 shift, that window is 06:00 to 17:00.
                            DateTime _StartWorkingTimeInterval = StartWorkingTime.Add(-intervalTime);
                            _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And InTransactionDate>='" +
                                _StartWorkingTimeInterval.ToString("yyyy/MM/dd HH:mm:ss") + "' And InTransactionDate<='" +
                                EndWorkingTime.ToString("yyyy/MM/dd HH:mm:ss") + "'";
                            // This is the earliest entry in the window, or DBNull if there is
                            // none.
                            oMinInTransactionDate = dtReportData.Compute("Min(InTransactionDate)", _st);
                            // The last exit is searched after the first entry, or after shift
                            // start if there is no entry. The search ends 24 hours after shift
                            // start, so exits after midnight are found for overnight shifts.
                            if (oMinInTransactionDate != DBNull.Value)
                                _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And OutTransactionDate>'" +
                                    Convert.ToDateTime(oMinInTransactionDate).ToString("yyyy/MM/dd HH:mm:ss") + "' And OutTransactionDate<='" +
                                    StartWorkingTime.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss") + "'";
                            else
                                _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And OutTransactionDate>'" +
                                    StartWorkingTime.ToString("yyyy/MM/dd HH:mm:ss") + "' And OutTransactionDate<='" +
                                    StartWorkingTime.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss") + "'";
                            oMaxOutTransactionDate = dtReportData.Compute("Max(OutTransactionDate)", _st);
                            // A DBNull result is stored as a null cell, so the column default no
                            // longer applies.
                            _rList["InTransactionDate"] = oMinInTransactionDate;
                            _rList["OutTransactionDate"] = oMaxOutTransactionDate;
                            if (oMinInTransactionDate == null && oMaxOutTransactionDate != null)
                                _rList["Error"] = (int)PDKS_ERROR.Giris_Yapmamis;
                            if (oMinInTransactionDate != null && oMaxOutTransactionDate == null)
                                _rList["Error"] = (int)PDKS_ERROR.Cikis_Yapmamis;
                            // The first entry is stored as an offset from midnight. For example,
                            // 08:20 on this day gives 08:20:00.
                            if (oMinInTransactionDate != DBNull.Value)
                            {
                                _rList["MinInTransactionDate"] = Convert.ToDateTime(oMinInTransactionDate) - _StartTransactionDate;
                                // Lateness is only counted when the schedule has no LetTimeId and
                                // the entry is after the tolerance cutoff. It is measured from the
                                // real shift start, not from the cutoff. With an entry at 08:20, a
                                // start of 08:00 and a cutoff of 08:15, LateTime is 00:20.
                                if ((dr2[0]["LetTimeId"] == DBNull.Value) && (StartWorkingTimeTolerans < Convert.ToDateTime(oMinInTransactionDate)))
                                {
                                    lateTime = Convert.ToDateTime(oMinInTransactionDate) - StartWorkingTime;
                                    // Seconds are dropped, so an entry at 08:20:45 still gives
                                    // 00:20.
                                    lateTime = new TimeSpan(lateTime.Days, lateTime.Hours, lateTime.Minutes, 0);
                                    _rList["LateTime"] = lateTime;
                                    _rList["LateState"] = (int)PDKS_STATE.Gec_Gelme;
                                }
                            }
                            if (oMaxOutTransactionDate != DBNull.Value)
                            {
                                _rList["MaxOutTransactionDate"] = Convert.ToDateTime(oMaxOutTransactionDate) - _StartTransactionDate;
                                // Early leave is measured back to the real shift end. With an exit
                                // at 16:40, an end of 17:00 and a cutoff of 16:50, EarlyTime is
                                // 00:20.
                                if ((dr2[0]["LetTimeId"] == DBNull.Value) && (EndWorkingTimeTolerans > Convert.ToDateTime(oMaxOutTransactionDate)))
                                {
                                    intervalTime = EndWorkingTime - Convert.ToDateTime(oMaxOutTransactionDate);
                                    intervalTime = new TimeSpan(intervalTime.Days, intervalTime.Hours, intervalTime.Minutes, 0);
                                    _rList["EarlyTime"] = intervalTime;
                                    _rList["EarlyState"] = (int)PDKS_STATE.Erken_Cikma;
                                }
                            }
                            // If there is no entry and no exit, the day is marked Devamsiz. The
                            // no-punch error is only set when the schedule has no LetTimeId. If
                            // just one side is missing, the matching single error is set instead.
                            if ((oMinInTransactionDate == DBNull.Value) && (oMaxOutTransactionDate == DBNull.Value))
                            {
                                _rList["DiscontinuousState"] = (int)PDKS_STATE.Devamsiz;
                                if ((dr2[0]["LetTimeId"] == DBNull.Value))
                                    _rList["Error"] = (int)PDKS_ERROR.Giris_Cikis_Yapmamis;
                            }
                            else if (oMinInTransactionDate == DBNull.Value)
                                _rList["Error"] = (int)PDKS_ERROR.Giris_Yapmamis;
                            else if (oMaxOutTransactionDate == DBNull.Value)
                                _rList["Error"] = (int)PDKS_ERROR.Cikis_Yapmamis;
                            // These are the leave entries for this user that start on this day.
                            // _drR is reused to hold them, replacing the rotation rows.
                            _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And StartDate='" + _StartTransactionDate.ToString("yyyy/MM/dd 00:00:00") + "'";
                            _drR = dtLetTimeList.Select(_st);
                            // This one filter selects both the payroll periods and the recess
                            // details of the day's schedule.
                            _st = "DailyTickingoffId='" + dr2[0]["DailyTickingoffId"].ToString() + "'";
                            DataRow[] drPayroll = dtPayroll.Select(_st);
                            DataRow[] drPayrollDetailList = dtPayrollDetailList.Select(_st);
                            // _rtemp starts as a copy of the summary row's values and is not added
                            // yet. It serves two purposes: a template for each detail row, and a
                            // collector for leave time from the second pass.
                            DataRow _rtemp = _dt.NewRow();//Genel özet
                            _rtemp.ItemArray = _rList.ItemArray;

                            #region Data Init

                            // The template's buckets, amounts and leave totals are cleared. Detail
                            // rows copied from it therefore start from zero instead of from the
                            // summary's values.
                            for (int i = 0; i <= 10; i++)
                            {
                                _rtemp["Field_" + i.ToString()] = new TimeSpan();
                                _rtemp["Field_Let_" + i.ToString()] = new TimeSpan();
                                _rtemp["Field_Let_Recess_" + i.ToString()] = new TimeSpan();
                            }
                            _rtemp["AdvancesAmount"] = 0.0M;
                            _rtemp["BonusAmount"] = 0.0M;
                            _rtemp["PriceLet"] = new TimeSpan();
                            _rtemp["NotPriceLet"] = new TimeSpan();
                            _rtemp["Recess"] = new TimeSpan();
                            _rtemp["Type"] = (int)PDKS_ErrorReport_Type.Detay_Ekle;

                            // If the schedule's LetTimeId is found, the day is marked as a holiday
                            // with its name. Absence is also cleared, and the template type
                            // becomes Yok.
                            if (dr2[0]["LetTimeId"] != DBNull.Value)
                            {
                                DataRow[] drLT = dtLetTime.Select("LetTimeId='" + dr2[0]["LetTimeId"].ToString() + "'");
                                if (drLT.Length > 0)
                                {
                                    _rList["LetTimeName"] = drLT[0]["LetTimeName"].ToString();
                                    _rtemp["Type"] = (int)PDKS_ErrorReport_Type.Yok;
                                    _rList["Holiday"] = 1;//Tatil
                                    _rList["DiscontinuousState"] = 0;//Devamsızlık Yok
                                }
                            }
                            else
                                _rList["Holiday"] = 0;//Tatil Değil
                            #endregion
                            #region Normal Zaman Hesabı
                            // Detail rows are only built when both a first entry and a last exit
                            // were found and no error was set.
                            if ((int)_rList["Error"] == (int)PDKS_ERROR.Hata_Yok)
                            {
                                // If building the filter or running Select throws, the exception
                                // is caught and drData stays empty. In that case no detail rows
                                // are added.
                                DataRow[] drData = new DataRow[0];
                                try
                                {
                                    // This selects the entry/exit pairs that lie completely
                                    // between the first entry and the last exit.
                                    _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And InTransactionDate>='" +
                                        Convert.ToDateTime(oMinInTransactionDate).ToString("yyyy/MM/dd HH:mm:ss") +
                                        "' And OutTransactionDate<='" + Convert.ToDateTime(oMaxOutTransactionDate).ToString("yyyy/MM/dd HH:mm:ss") + "'";
                                    drData = dtReportData.Select(_st);
                                }
                                catch
                                {
                                }
                                // Each pair becomes one detail row, copied from the template.
                                foreach (DataRow dr1 in drData)
                                {
                                    DataRow _r = _dt.NewRow();
                                    _r.ItemArray = _rtemp.ItemArray;
                                    _r["Type"] = (int)PDKS_ErrorReport_Type.Yok;
                                    // A pair with neither punch stops the loop without adding its
                                    // row. A pair missing only one punch is added with its error,
                                    // and the loop also stops there.
                                    if ((dr1["InTransactionDate"] == DBNull.Value) && (dr1["OutTransactionDate"] == DBNull.Value))
                                    {
                                        if (dr2[0]["LetTimeId"] == DBNull.Value)
                                            _r["Error"] = (int)PDKS_ERROR.Giris_Cikis_Yapmamis;
                                        break;
                                    }
                                    if (dr1["InTransactionDate"] == DBNull.Value)
                                    {
                                        _r["OutTransactionDate"] = dr1["OutTransactionDate"];
                                        _r["Error"] = (int)PDKS_ERROR.Giris_Yapmamis;
                                        _dt.Rows.Add(_r);
                                        break;
                                    }
                                    if (dr1["OutTransactionDate"] == DBNull.Value)
                                    {
                                        _r["InTransactionDate"] = dr1["InTransactionDate"];
                                        _r["Error"] = (int)PDKS_ERROR.Cikis_Yapmamis;
                                        _dt.Rows.Add(_r);
                                        break;
                                    }
                                    // From this point on, the template is marked Detay_Ekle again.
                                    // This affects the possible leave row added after the loops.
                                    _rtemp["Type"] = (int)PDKS_ErrorReport_Type.Detay_Ekle;
                                    // The pair is turned into offsets from midnight so it can be
                                    // compared with payroll spans built from times of day. An exit
                                    // after midnight becomes more than 24 hours.
                                    TimeSpan _StartWorkingTimeMinute = Convert.ToDateTime(dr1["InTransactionDate"]) - _StartTransactionDate;
                                    _r["InTransactionDate"] = dr1["InTransactionDate"];
                                    TimeSpan _EndWorkingTimeMinute = Convert.ToDateTime(dr1["OutTransactionDate"]) - _StartTransactionDate;
                                    _r["OutTransactionDate"] = dr1["OutTransactionDate"];
                                    TimeSpan _Recess = new TimeSpan();

                                    // The pair's time is split across each payroll period of the
                                    // schedule.
                                    foreach (DataRow dpL in drPayroll)
                                    {
                                        // Price selects the rate column by adding one: Price 0
                                        // uses HourPrice1 and Price 2 uses HourPrice3. Other
                                        // values would name a column that does not exist.
                                        _r["Field_" + dpL["PayrollId"].ToString() + "_HourPrice"] = _rList["HourPrice" + (Convert.ToInt16(dpL["Price"]) + 1).ToString()];
                                        TimeSpan _Time = new TimeSpan();
                                        TimeSpan _p1StartWorkingTime = Convert.ToDateTime(dpL["StartTime"]).TimeOfDay;
                                        TimeSpan _p1EndWorkingTime = Convert.ToDateTime(dpL["EndTime"]).TimeOfDay;
                                        // A period that starts earlier in the day than the shift
                                        // is moved to the next day. With a 22:00 shift, a
                                        // 02:00–06:00 period becomes 1.02:00–1.06:00.
                                        if (StartWorkingTime.TimeOfDay > _p1StartWorkingTime)
                                            _p1StartWorkingTime = _p1StartWorkingTime.Add(new TimeSpan(1, 0, 0, 0));
                                        // After that move, a period whose end is still before its
                                        // start gets its end pushed one day later.
                                        if (_p1StartWorkingTime > _p1EndWorkingTime)
                                            _p1EndWorkingTime = _p1EndWorkingTime.Add(new TimeSpan(1, 0, 0, 0));
                                        TimeSpan[] _date1 = new TimeSpan[2] { _p1StartWorkingTime, _p1EndWorkingTime };
                                        TimeSpan[] _date2 = new TimeSpan[2] { _StartWorkingTimeMinute, _EndWorkingTimeMinute };
                                        // A non-null result is used as a two-element start/end
                                        // span of the overlap. A null result means the pair adds
                                        // nothing to this period.
                                        TimeSpan[] intertime = CalculateWorkingTime.IntersectionA_B(_date1, _date2);
                                        if (intertime != null)
                                        {
                                            // The period name is put in front of any names already
                                            // collected on this detail row.
                                            _r["TickingoffName"] = dpL["PayrollName"].ToString() + "," + _r["TickingoffName"].ToString();
                                            // Overlap time counts as worked time until recess is
                                            // taken out of it.
                                            _Time = intertime[1] - intertime[0];
                                            foreach (DataRow drsp in drPayrollDetailList)
                                            {
                                                TimeSpan _psStartWorkingTime = Convert.ToDateTime(drsp["StartTime"]).TimeOfDay;
                                                TimeSpan _psEndWorkingTime = Convert.ToDateTime(drsp["EndTime"]).TimeOfDay;
                                                if (_psStartWorkingTime > _psEndWorkingTime)
                                                    _psEndWorkingTime = _psEndWorkingTime.Add(new TimeSpan(1, 0, 0, 0));

                                                _date2 = new TimeSpan[2] { _psStartWorkingTime, _psEndWorkingTime };
                                                TimeSpan[] intertime1 = CalculateWorkingTime.IntersectionA_B(intertime, _date2);
                                                if (intertime1 != null)
                                                {
                                                    // Each recess that overlaps this span is moved from
                                                    // worked time to recess time. For example, with
                                                    // 08:00–12:00 worked and a 10:00–10:15 recess, the
                                                    // result is 03:45 worked and 00:15 recess.
                                                    _Time -= intertime1[1] - intertime1[0];
                                                    _Recess += intertime1[1] - intertime1[0];
                                                }
                                            }
                                            // Each leave entry of the day is clipped to the part
                                            // of this period the user was actually present.
                                            foreach (DataRow drL in _drR)
                                            {
                                                TimeSpan _LetTimeStart = new TimeSpan();
                                                TimeSpan _LetTimeEnd = new TimeSpan();
                                                TimeSpan _LetTimeRecess = new TimeSpan();
                                                // IsPrice decides which total receives the clipped
                                                // leave: _LetTimeStart for priced leave, _LetTimeEnd
                                                // for unpriced leave.
                                                bool _priceLet = Convert.ToBoolean(drL["IsPrice"]);
                                                TimeSpan _drLstartTime = Convert.ToDateTime(drL["StartTime"]).TimeOfDay;
                                                TimeSpan _drLendTime = Convert.ToDateTime(drL["EndTime"]).TimeOfDay;
                                                if (_drLstartTime > _drLendTime)
                                                    _drLendTime = _drLendTime.Add(new TimeSpan(1, 0, 0, 0));

                                                _date1 = new TimeSpan[2] { _drLstartTime, _drLendTime };
                                                TimeSpan[] _intertime = CalculateWorkingTime.IntersectionA_B(intertime, _date1);
                                                if (_intertime != null)
                                                {
                                                    _date1 = new TimeSpan[2] { _drLstartTime, _drLendTime };
                                                    // The clipped leave span is overlapped once more
                                                    // with the leave entry. Its length then goes to the
                                                    // priced or unpriced total.
                                                    TimeSpan[] _intertime2 = CalculateWorkingTime.IntersectionA_B(_date1, _intertime);
                                                    if (_intertime2 != null)
                                                    {
                                                        if (_priceLet)
                                                            _LetTimeStart += _intertime2[1] - _intertime2[0];
                                                        else
                                                            _LetTimeEnd += _intertime2[1] - _intertime2[0];
                                                        // Recess that falls inside the clipped leave is
                                                        // counted separately. It is taken out of that leave
                                                        // total.
                                                        foreach (DataRow drsp in drPayrollDetailList)
                                                        {
                                                            TimeSpan _drStartTime = Convert.ToDateTime(drsp["StartTime"]).TimeOfDay;
                                                            TimeSpan _drEndTime = Convert.ToDateTime(drsp["EndTime"]).TimeOfDay;
                                                            if (_drStartTime > _drEndTime)
                                                                _drEndTime = _drEndTime.Add(new TimeSpan(1, 0, 0, 0));

                                                            _date2 = new TimeSpan[2] { _drStartTime, _drEndTime };
                                                            TimeSpan[] intertime2 = CalculateWorkingTime.IntersectionA_B(_intertime2, _date2);
                                                            if (intertime2 != null)
                                                            {
                                                                _LetTimeRecess += intertime2[1] - intertime2[0];
                                                                if (_priceLet)
                                                                    _LetTimeStart -= intertime2[1] - intertime2[0];
                                                                else
                                                                    _LetTimeEnd -= intertime2[1] - intertime2[0];
                                                            }
                                                        }
                                                    }
                                                }
                                                // The totals are booked to the bucket named by the
                                                // leave entry's Payroll value. That value may differ
                                                // from the PayrollId of the period being processed.
                                                _r["Field_Let_Recess_" + drL["Payroll"].ToString()] = (TimeSpan)_r["Field_Let_Recess_" + drL["Payroll"].ToString()] + _LetTimeRecess;
                                                if (_priceLet)
                                                {
                                                    // Leave time is added both to the bucket's main
                                                    // field and to its Field_Let_ field.
                                                    _r["Field_" + drL["Payroll"].ToString()] = (TimeSpan)_r["Field_" + drL["Payroll"].ToString()] + _LetTimeStart;
                                                    _r["Field_Let_" + drL["Payroll"].ToString()] = (TimeSpan)_r["Field_Let_" + drL["Payroll"].ToString()] + _LetTimeStart;
                                                }
                                                else
                                                {
                                                    _r["Field_" + drL["Payroll"].ToString()] = (TimeSpan)_r["Field_" + drL["Payroll"].ToString()] + _LetTimeEnd;
                                                    _r["Field_Let_" + drL["Payroll"].ToString()] = (TimeSpan)_r["Field_Let_" + drL["Payroll"].ToString()] + _LetTimeEnd;
                                                }

                                                // The label has the form "(start-end) name,", for
                                                // example "(09:00:00-11:00:00) name,". The IndexOf
                                                // check adds it only once per row.
                                                string _yS = "(" + _drLstartTime.ToString() + "-" + _drLendTime.ToString() + ") " + drL["LetTimeName"].ToString() + ",";
                                                if (_r["LetTimeName"].ToString().IndexOf(_yS) == -1)
                                                    _r["LetTimeName"] = _yS + _r["LetTimeName"].ToString();

                                                // The bucket's price is worked out again from its
                                                // total hours. The rate used is the one stored for
                                                // the current payroll period.
                                                _r["Field_" + drL["Payroll"].ToString() + "_Price"] = Convert.ToDecimal(((TimeSpan)_r["Field_" + drL["Payroll"].ToString()]).TotalHours) *
                                                    Convert.ToDecimal(_r["Field_" + dpL["PayrollId"].ToString() + "_HourPrice"]);
                                                // These add this leave entry's priced and unpriced
                                                // leave to the detail row.
                                                _r["PriceLet"] = (TimeSpan)_r["PriceLet"] + _LetTimeStart;
                                                _r["NotPriceLet"] = (TimeSpan)_r["NotPriceLet"] + _LetTimeEnd;
                                            }
                                            // The period's net worked time is added after the
                                            // leave loop. The price is then recomputed from the
                                            // cumulative hours, so it reflects all time in the
                                            // bucket.
                                            _r["Field_" + dpL["PayrollId"].ToString()] = (TimeSpan)_r["Field_" + dpL["PayrollId"].ToString()] + _Time;
                                            _r["Field_" + dpL["PayrollId"].ToString() + "_Price"] = Convert.ToDecimal(((TimeSpan)_r["Field_" + dpL["PayrollId"].ToString()]).TotalHours) *
                                                    Convert.ToDecimal(_r["Field_" + dpL["PayrollId"].ToString() + "_HourPrice"]);
                                        }
                                    }
                                    _r["Recess"] = _Recess;
                                    // Every detail row's buckets, leave, recess and prices are
                                    // added into the summary row. The summary's LetTimeName is
                                    // replaced by the label of the latest detail row.
                                    for (int i = 0; i <= 10; i++)
                                    {
                                        _rList["Field_" + i.ToString()] = (TimeSpan)_rList["Field_" + i.ToString()] + (TimeSpan)_r["Field_" + i.ToString()];
                                        _rList["Field_Let_" + i.ToString()] = (TimeSpan)_rList["Field_Let_" + i.ToString()] + (TimeSpan)_r["Field_Let_" + i.ToString()];
                                        _rList["Field_Let_Recess_" + i.ToString()] = (TimeSpan)_rList["Field_Let_Recess_" + i.ToString()] + (TimeSpan)_r["Field_Let_Recess_" + i.ToString()];
                                        _rList["Field_" + i.ToString() + "_Price"] = Convert.ToDecimal(_rList["Field_" + i.ToString() + "_Price"]) + Convert.ToDecimal(_r["Field_" + i.ToString() + "_Price"]);
                                        _rList["LetTimeName"] = _r["LetTimeName"].ToString();
                                    }
                                    _rList["PriceLet"] = (TimeSpan)_rList["PriceLet"] + (TimeSpan)_r["PriceLet"];
                                    _rList["NotPriceLet"] = (TimeSpan)_rList["NotPriceLet"] + (TimeSpan)_r["NotPriceLet"];
                                    _rList["Recess"] = (TimeSpan)_rList["Recess"] + (TimeSpan)_r["Recess"];
                                    // Only the first detail row of the day takes the advance and
                                    // bonus amounts. The flags stop the leave row from taking them
                                    // again.
                                    if (!_AdvancesAmount)
                                    {
                                        _r["AdvancesAmount"] = _rList["AdvancesAmount"];
                                        _AdvancesAmount = true;
                                    }
                                    if (!_BonusAmount)
                                    {
                                        _r["BonusAmount"] = _rList["BonusAmount"];
                                        _BonusAmount = true;
                                    }
                                    _dt.Rows.Add(_r);
                                }
                            }
                            #endregion
                            #region Let Zamanı ve Ücretsiz zaman Hesapları ve giriş çıkış var ise işlemlere eklenir
                            // These flags record whether the leave pass changed lateness, early
                            // leave or absence. If any is set, the new values are copied onto
                            // every row of the day at the end.
                            bool _StartWorkingTimeChanged = false;
                            bool _EndWorkingTimeChanged = false;
                            bool _DiscontinuousChange = false;
                            // This runs for every leave entry of the day, whether or not detail
                            // rows were produced.
                            foreach (DataRow drL in _drR)
                            {
                                // When there were no punches at all, the leave row is marked Yok
                                // with no error. It then stands on its own, not as an error
                                // detail.
                                if ((PDKS_ERROR)_rList["Error"] == PDKS_ERROR.Giris_Cikis_Yapmamis)
                                {
                                    _rtemp["Type"] = (int)PDKS_ErrorReport_Type.Yok;
                                    _rtemp["Error"] = (int)PDKS_ERROR.Hata_Yok;
                                }

                                // Processing any leave entry clears the holiday flag set from the
                                // schedule's LetTimeId.
                                _rList["Holiday"] = 0;//Tatil Değil
                                TimeSpan _LetTimeStart = new TimeSpan();
                                TimeSpan _LetTimeEnd = new TimeSpan();
                                TimeSpan _LetTimeRecess = new TimeSpan();
                                bool _priceLet = Convert.ToBoolean(drL["IsPrice"]);
                                TimeSpan _drLstartTime = Convert.ToDateTime(drL["StartTime"]).TimeOfDay;
                                TimeSpan _drLendTime = Convert.ToDateTime(drL["EndTime"]).TimeOfDay;
                                if (_drLstartTime > _drLendTime)
                                    _drLendTime = _drLendTime.Add(new TimeSpan(1, 0, 0, 0));
                                // The leave entry's full length goes to the priced or unpriced
                                // total. For example, 13:00–15:00 gives 2 hours.
                                if (_priceLet)
                                    _LetTimeStart += _drLendTime - _drLstartTime;
                                else
                                    _LetTimeEnd += _drLendTime - _drLstartTime;
                                // _st1 is the arrival time once the leave is taken into account.
                                // Lateness is then measured from the shift start to this time.
                                DateTime _st1 = new DateTime();
                                #region Giriş Saati Kontrol

                                // These checks only run when the day was already marked late. They
                                // can only lower LateTime, never raise it.
                                if ((PDKS_STATE)_rList["LateState"] == PDKS_STATE.Gec_Gelme)
                                {
                                    // This is the case where leave starts before the shift and
                                    // ends after the shift starts. An entry no later than the
                                    // leave end counts as on time. Otherwise the time past the
                                    // leave end is added to the shift start. Example: shift 08:00,
                                    // leave 07:00–09:00, entry 09:30 gives _st1 = 08:30 and a
                                    // lateness of 00:30.
                                    if (StartWorkingTime.TimeOfDay > _drLstartTime)
                                    {
                                        if (StartWorkingTime.TimeOfDay < _drLendTime)
                                        {
                                            lateTime = new TimeSpan();
                                            if (Convert.ToDateTime(oMinInTransactionDate) <= _StartTransactionDate.Add(_drLendTime))
                                                _st1 = _StartTransactionDate.Add(StartWorkingTime.TimeOfDay);
                                            else
                                                _st1 = _StartTransactionDate.Add(StartWorkingTime.TimeOfDay + (Convert.ToDateTime(oMinInTransactionDate) - _StartTransactionDate.Add(_drLendTime)));
                                            // If the adjusted arrival is within tolerance,
                                            // lateTime stays at zero.
                                            if (StartWorkingTimeTolerans < _st1)
                                                lateTime = _st1 - StartWorkingTime;
                                            // The new lateness replaces the stored one only when
                                            // it is smaller, and the change is flagged for the
                                            // final copy.
                                            if ((TimeSpan)_rList["LateTime"] > lateTime)
                                            {
                                                _StartWorkingTimeChanged = true;
                                                _rList["LateTime"] = lateTime;
                                            }
                                        }
                                    }
                                    else if (StartWorkingTime.TimeOfDay < _drLstartTime)
                                    {
                                        // This is the case where leave starts after the shift
                                        // starts. An entry before the leave keeps its time. An
                                        // entry during the leave counts as the leave start. An
                                        // entry after the leave gives leave start plus the time
                                        // past leave end. Example: shift 08:00, leave 09:00–10:00,
                                        // entry 10:30 gives _st1 = 09:30 and a lateness of 01:30.
                                        if (StartWorkingTime.TimeOfDay < _drLendTime)
                                        {
                                            lateTime = new TimeSpan();
                                            if (Convert.ToDateTime(oMinInTransactionDate) <= _StartTransactionDate.Add(_drLstartTime))
                                                _st1 = Convert.ToDateTime(oMinInTransactionDate);
                                            else if (Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLstartTime) && Convert.ToDateTime(oMinInTransactionDate) <= _StartTransactionDate.Add(_drLendTime))
                                                _st1 = _StartTransactionDate.Add(_drLstartTime);
                                            else if (Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLstartTime) && Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLendTime))
                                                _st1 = _StartTransactionDate.Add(StartWorkingTime + (Convert.ToDateTime(oMinInTransactionDate) -
                                                    _StartTransactionDate.Add(_drLendTime)) + _drLstartTime - StartWorkingTime);
                                            if (StartWorkingTimeTolerans < _st1)
                                                lateTime = _st1 - StartWorkingTime;
                                            if ((TimeSpan)_rList["LateTime"] > lateTime)
                                            {
                                                _StartWorkingTimeChanged = true;
                                                _rList["LateTime"] = lateTime;
                                            }

                                        }
                                    }
                                    else if (StartWorkingTime.TimeOfDay == _drLstartTime)
                                    {
                                        // This is the case where leave starts exactly at shift
                                        // start, using the same three cases. Example: shift 08:00,
                                        // leave 08:00–10:00, entry 10:20 gives _st1 = 08:20, and
                                        // with an 08:15 cutoff the lateness is 00:20.
                                        if (StartWorkingTime.TimeOfDay < _drLendTime)
                                        {
                                            lateTime = new TimeSpan();
                                            if (Convert.ToDateTime(oMinInTransactionDate) <= _StartTransactionDate.Add(_drLstartTime))
                                                _st1 = Convert.ToDateTime(oMinInTransactionDate);
                                            else if (Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLstartTime) && Convert.ToDateTime(oMinInTransactionDate) <= _StartTransactionDate.Add(_drLendTime))
                                                _st1 = _StartTransactionDate.Add(_drLstartTime);
                                            else if (Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLstartTime) && Convert.ToDateTime(oMinInTransactionDate) > _StartTransactionDate.Add(_drLendTime))
                                                _st1 = _StartTransactionDate.Add(StartWorkingTime + (Convert.ToDateTime(oMinInTransactionDate) -
                                                    _StartTransactionDate.Add(_drLendTime)) + _drLstartTime - StartWorkingTime);
                                            if (StartWorkingTimeTolerans < _st1)
                                                lateTime = _st1 - StartWorkingTime;
                                            if ((TimeSpan)_rList["LateTime"] > lateTime)
                                            {
                                                _StartWorkingTimeChanged = true;
                                                _rList["LateTime"] = lateTime;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region Çıkış Saati Kontrol
                                // This only runs when the day was already marked as leaving early.
                                // intervalTime is set only in the listed cases. In any other case
                                // it keeps its earlier value, which can still be compared.
                                if ((PDKS_STATE)_rList["EarlyState"] == PDKS_STATE.Erken_Cikma)
                                {
                                    // This is the case where leave ends before the shift end. If
                                    // the exit is at or before the leave start, both gaps count.
                                    // Example: end 17:00, leave 14:00–15:00, exit 13:00 gives 2 h
                                    // + 1 h = 3 h. If the exit falls during the leave, only end
                                    // minus leave end counts.
                                    if (EndWorkingTime.TimeOfDay > _drLendTime)
                                    {
                                        if (EndWorkingTime.TimeOfDay > _drLstartTime)
                                        {
                                            if ((_StartTransactionDate.Add(_drLendTime) >= Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) >= Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = EndWorkingTime.TimeOfDay - _drLendTime +
                                                (_StartTransactionDate.Add(_drLstartTime) - Convert.ToDateTime(oMaxOutTransactionDate));
                                            else if ((_StartTransactionDate.Add(_drLendTime) > Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) < Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = EndWorkingTime.TimeOfDay - _drLendTime;

                                            // Early leave can only shrink here, and the change is
                                            // flagged for the final copy.
                                            if ((TimeSpan)_rList["EarlyTime"] > intervalTime)
                                            {
                                                _EndWorkingTimeChanged = true;
                                                _rList["EarlyTime"] = intervalTime;
                                            }
                                        }
                                    }
                                    else if (EndWorkingTime.TimeOfDay < _drLendTime)
                                    {
                                        // This is the case where leave ends after the shift end.
                                        // An exit before the leave counts up to the leave start.
                                        // Example: end 17:00, leave 16:00–18:00, exit 15:30 gives
                                        // 00:30. An exit during the leave gives zero.
                                        if (EndWorkingTime.TimeOfDay > _drLstartTime)
                                        {
                                            if ((_StartTransactionDate.Add(_drLendTime) >= Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) >= Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = _StartTransactionDate.Add(_drLstartTime) - Convert.ToDateTime(oMaxOutTransactionDate);
                                            else if ((_StartTransactionDate.Add(_drLendTime) > Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) < Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = new TimeSpan();
                                            if ((TimeSpan)_rList["EarlyTime"] > intervalTime)
                                            {
                                                _EndWorkingTimeChanged = true;
                                                _rList["EarlyTime"] = intervalTime;
                                            }
                                        }
                                    }
                                    else if (EndWorkingTime.TimeOfDay == _drLendTime)
                                    {
                                        // Leave ending exactly at shift end is handled like the
                                        // case above.
                                        if (EndWorkingTime.TimeOfDay > _drLstartTime)
                                        {
                                            if ((_StartTransactionDate.Add(_drLendTime) >= Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) >= Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = _StartTransactionDate.Add(_drLstartTime) - Convert.ToDateTime(oMaxOutTransactionDate);
                                            else if ((_StartTransactionDate.Add(_drLendTime) > Convert.ToDateTime(oMaxOutTransactionDate))
                                                && (_StartTransactionDate.Add(_drLstartTime) < Convert.ToDateTime(oMaxOutTransactionDate)))
                                                intervalTime = new TimeSpan();
                                            if ((TimeSpan)_rList["EarlyTime"] > intervalTime)
                                            {
                                                _EndWorkingTimeChanged = true;
                                                _rList["EarlyTime"] = intervalTime;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region Aynı Zamanda Devamsızlık Var ise
                                // An absent day is cleared only when the leave entry exactly
                                // matches the shift's start and end times of day. In that case
                                // lateness and early leave are also set back to zero.
                                if (((PDKS_STATE)_rList["DiscontinuousState"] == PDKS_STATE.Devamsiz))
                                {
                                    if ((StartWorkingTime.TimeOfDay == _drLstartTime) && (EndWorkingTime.TimeOfDay == _drLendTime))
                                    {
                                        _EndWorkingTimeChanged = true;
                                        _rList["EarlyTime"] = new TimeSpan();
                                        _StartWorkingTimeChanged = true;
                                        _rList["LateTime"] = new TimeSpan();
                                        _DiscontinuousChange = true;
                                        _rList["DiscontinuousState"] = (int)PDKS_STATE.Normal;
                                    }
                                }
                                #endregion
                                // Recess inside the full leave span is taken out of the leave
                                // total and counted as recess on the leave row.
                                TimeSpan _Recess = new TimeSpan();

                                foreach (DataRow drsp in drPayrollDetailList)
                                {
                                    TimeSpan _psStartWorkingTime = Convert.ToDateTime(drsp["StartTime"]).TimeOfDay;
                                    TimeSpan _psEndWorkingTime = Convert.ToDateTime(drsp["EndTime"]).TimeOfDay;
                                    if (_psStartWorkingTime > _psEndWorkingTime)
                                        _psEndWorkingTime = _psEndWorkingTime.Add(new TimeSpan(1, 0, 0, 0));
                                    TimeSpan[] _date1 = new TimeSpan[2] { _drLstartTime, _drLendTime };
                                    TimeSpan[] _date2 = new TimeSpan[2] { _psStartWorkingTime, _psEndWorkingTime };
                                    TimeSpan[] intertime1 = CalculateWorkingTime.IntersectionA_B(_date1, _date2);
                                    if (intertime1 != null)
                                    {
                                        _Recess += intertime1[1] - intertime1[0];
                                        if (_priceLet)
                                            _LetTimeStart -= intertime1[1] - intertime1[0];
                                        else
                                            _LetTimeEnd -= intertime1[1] - intertime1[0];
                                    }
                                }
                                // The leave row collects totals from all leave entries, booked to
                                // the entry's Payroll bucket.
                                _rtemp["Field_Let_Recess_" + drL["Payroll"].ToString()] = (TimeSpan)_rtemp["Field_Let_Recess_" + drL["Payroll"].ToString()] + _Recess;
                                if (_priceLet)
                                    _rtemp["Field_Let_" + drL["Payroll"].ToString()] = (TimeSpan)_rtemp["Field_Let_" + drL["Payroll"].ToString()] + _LetTimeStart;
                                else
                                    _rtemp["Field_Let_" + drL["Payroll"].ToString()] = (TimeSpan)_rtemp["Field_Let_" + drL["Payroll"].ToString()] + _LetTimeEnd;
                                // The same "(start-end) name," label is added to the leave row
                                // once per distinct leave span.
                                string _yS = "(" + _drLstartTime.ToString() + "-" + _drLendTime.ToString() + ") " + drL["LetTimeName"].ToString() + ",";
                                if (_rtemp["LetTimeName"].ToString().IndexOf(_yS) == -1)
                                    _rtemp["LetTimeName"] = _yS + _rtemp["LetTimeName"].ToString();
                                _rtemp["PriceLet"] = (TimeSpan)_rtemp["PriceLet"] + _LetTimeStart;
                                _rtemp["NotPriceLet"] = (TimeSpan)_rtemp["NotPriceLet"] + _LetTimeEnd;
                                _rtemp["Recess"] = (TimeSpan)_rtemp["Recess"] + _Recess;
                                // If no detail row took the day's bonus or advance, the leave row
                                // takes it.
                                if (!_BonusAmount)
                                {
                                    _rtemp["BonusAmount"] = _rList["BonusAmount"];
                                    _BonusAmount = true;
                                }
                                if (!_AdvancesAmount)
                                {
                                    _rtemp["AdvancesAmount"] = _rList["AdvancesAmount"];
                                    _AdvancesAmount = true;
                                }
                            }
                            #endregion
                            // The leave row is only kept when its leave totals are larger than
                            // what the detail rows already booked to the summary. For example, 2 h
                            // of priced leave with 0.5 h already counted adds a row for the rest.
                            if (((TimeSpan)_rtemp["PriceLet"] > (TimeSpan)_rList["PriceLet"]) ||
                                ((TimeSpan)_rtemp["NotPriceLet"] > (TimeSpan)_rList["NotPriceLet"]))
                            {
                                TimeSpan _Recess = new TimeSpan();
                                for (int i = 0; i <= 10; i++)
                                {
                                    // Each bucket keeps only the leave not yet counted, and Field_
                                    // is set to that same amount. The price is always worked out
                                    // at HourPrice1.
                                    _rtemp["Field_Let_" + i.ToString()] = (TimeSpan)_rtemp["Field_Let_" + i.ToString()] - (TimeSpan)_rList["Field_Let_" + i.ToString()];
                                    _rtemp["Field_" + i.ToString()] = (TimeSpan)_rtemp["Field_Let_" + i.ToString()];
                                    _rtemp["Field_Let_Recess_" + i.ToString()] = (TimeSpan)_rtemp["Field_Let_Recess_" + i.ToString()] - (TimeSpan)_rList["Field_Let_Recess_" + i.ToString()];
                                    _rtemp["Field_" + i.ToString() + "_Price"] = Convert.ToDecimal(((TimeSpan)_rtemp["Field_" + i.ToString()]).TotalHours) *
                                        Convert.ToDecimal(_rList["HourPrice1"]);
                                    // The uncounted leave and its price are added to the summary
                                    // row. This brings the summary's leave totals up to the leave
                                    // row's totals.
                                    _rList["Field_Let_" + i.ToString()] = (TimeSpan)_rList["Field_Let_" + i.ToString()] + (TimeSpan)_rtemp["Field_Let_" + i.ToString()];
                                    _rList["Field_" + i.ToString()] = (TimeSpan)_rList["Field_" + i.ToString()] + (TimeSpan)_rtemp["Field_Let_" + i.ToString()];
                                    _rList["Field_Let_Recess_" + i.ToString()] = (TimeSpan)_rList["Field_Let_Recess_" + i.ToString()] + (TimeSpan)_rtemp["Field_Let_Recess_" + i.ToString()];
                                    _rList["Field_" + i.ToString() + "_Price"] = Convert.ToDecimal(_rList["Field_" + i.ToString() + "_Price"]) + Convert.ToDecimal(_rtemp["Field_" + i.ToString() + "_Price"]);
                                    _rList["LetTimeName"] = _rtemp["LetTimeName"];
                                    // _Recess becomes the summary's leave-recess summed across all
                                    // eleven buckets, after the addition above.
                                    _Recess += (TimeSpan)_rList["Field_Let_Recess_" + i.ToString()];
                                }
                                _rList["PriceLet"] = (TimeSpan)_rtemp["PriceLet"];
                                _rList["NotPriceLet"] = (TimeSpan)_rtemp["NotPriceLet"];
                                // The leave row's recess is reduced to the part the summary does
                                // not already hold. When the leave row's recess equals that sum
                                // and is larger than the summary's Recess, the summary is raised
                                // to it. When it is larger than the sum, the difference is added
                                // to the summary. In all other cases the leave row's recess
                                // becomes zero.
                                if (((TimeSpan)_rtemp["Recess"] == _Recess) && (_Recess > (TimeSpan)_rList["Recess"]))
                                {
                                    _rtemp["Recess"] = _Recess - (TimeSpan)_rList["Recess"];
                                    _rList["Recess"] = _Recess;
                                }
                                else if ((TimeSpan)_rtemp["Recess"] > _Recess)
                                {
                                    _rtemp["Recess"] = (TimeSpan)_rtemp["Recess"] - _Recess;
                                    _rList["Recess"] = (TimeSpan)_rList["Recess"] + (TimeSpan)_rtemp["Recess"];
                                }
                                else
                                    _rtemp["Recess"] = new TimeSpan();
                                _dt.Rows.Add(_rtemp);
                            }
                            else
                                _rtemp.Delete();

                            // Any change made by the leave pass is copied onto every row of this
                            // user and day, summary and detail rows alike. This keeps the rows
                            // consistent.
                            if (_DiscontinuousChange || _EndWorkingTimeChanged || _StartWorkingTimeChanged)
                            {
                                // This matches by CustomerId and TransactionDate. Detail rows
                                // carry the same values because they were copied from the summary
                                // row.
                                _st = "CustomerId='" + dr["CustomerId"].ToString() + "' And TransactionDate='" + _StartTransactionDate.ToString("yyyy/MM/dd 00:00:00") + "'";
                                DataRow[] dtList = _dt.Select(_st);
                                foreach (DataRow _drow in dtList)
                                {
                                    if (_StartWorkingTimeChanged)
                                    {
                                        _drow["LateTime"] = _rList["LateTime"];
                                        // The state is recomputed from the copied duration: a
                                        // nonzero lateness means Gec_Gelme, and zero means Normal.
                                        _drow["LateState"] = ((TimeSpan)_drow["LateTime"] != new TimeSpan() ? (int)PDKS_STATE.Gec_Gelme : (int)PDKS_STATE.Normal);
                                    }
                                    if (_EndWorkingTimeChanged)
                                    {
                                        _drow["EarlyTime"] = _rList["EarlyTime"];
                                        _drow["EarlyState"] = ((TimeSpan)_drow["EarlyTime"] != new TimeSpan() ? (int)PDKS_STATE.Erken_Cikma : (int)PDKS_STATE.Normal);
                                    }
                                    if (_DiscontinuousChange)
                                        _drow["DiscontinuousState"] = _rList["DiscontinuousState"];


                                }
                            }
                        }
                    }
                    else
                        _rList["Error"] = (int)PDKS_ERROR.Vardiya_Yok;
                    #endregion
                }
                // The cursor moves to the next midnight, so any time part of the start parameter
                // only affected the first day.
                m_StartTransactionDate = m_StartTransactionDate.Date.AddDays(1);
            }
            // The returned DataSet holds only the report table. _ds is left unchanged.
            return _dsReturn;
        }

    }
}
