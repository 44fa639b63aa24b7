/*
 * Builds a per-day, per-customer attendance and pay report from the input DataSet's eleven tables
 * and returns it as a new single-table DataSet. For every date in the range and every customer
 * row, one summary row (Type 0) is created, the day's rotation and shift definition are looked up,
 * and the first entry and last exit are taken from the transaction table. Worked time inside the
 * shift is split into eleven payroll buckets, with rest periods and leave intervals taken out and
 * priced by the customer's hourly rates. Detail rows (Type 1) are added per transaction pair and
 * for leave not already covered by work. Late, early and absence flags are then adjusted for leave
 * and copied onto the day's detail rows before the summary row is added last.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;

#endregion

namespace srvcPdksManagement
{
	public partial class PdksManagement
    {
		/// <summary>
		/// Walks every day from the start date to the end date inclusive and, for each customer,
		/// adds one Type 0 summary row plus Type 1 detail rows to a fresh table. Time columns hold
		/// offsets or durations, and price columns hold hours times an hourly rate. The input
		/// tables are read by position, so _ds must hold at least eleven tables in the order used
		/// below. Any PayrollId or Payroll value that does not fall in 0 to 10 names a missing
		/// column and throws.
		/// </summary>
		private DataSet GenerateReport(DataSet _ds,DateTime m_StartTransactionDate,DateTime m_EndTransactionDate)
		{
			// The output DataSet holds exactly this one table.
			DataSet LocalDs            = new DataSet ();
			DataTable LocalDt          = new DataTable();
			LocalDs.Tables.Add         (LocalDt);

			LocalDt.Columns.Add        ("CustomerId",typeof(string));
            LocalDt.Columns.Add        ("CustomerGroupId",typeof(string));
            LocalDt.Columns.Add        ("CustomerCompanyId",typeof(string));
            LocalDt.Columns.Add        ("CustomerDepartmentId",typeof(string));
            LocalDt.Columns.Add        ("CustomerCode",typeof(string));
            LocalDt.Columns.Add        ("CustomerName",typeof(string));
            LocalDt.Columns.Add        ("CustomerLastName",typeof(string));
            LocalDt.Columns.Add        ("NameLastName",typeof(string));
            LocalDt.Columns.Add        ("CustomerCompanyName",typeof(string));
            LocalDt.Columns.Add        ("CustomerDepartmentName",typeof(string));
            LocalDt.Columns.Add        ("CustomerGroupName",typeof(string));
            LocalDt.Columns.Add        ("TransactionDate" ,typeof(DateTime));
            // DateTime.MinValue is the fallback for rows whose entry or exit times are never set;
            // summary rows overwrite both with the report date.
            LocalDt.Columns.Add        ("InTransactionDate" ,typeof(DateTime)).DefaultValue=DateTime.MinValue;
            LocalDt.Columns.Add        ("OutTransactionDate",typeof(DateTime)).DefaultValue=DateTime.MinValue;

			
			// Offsets of the first entry and last exit from midnight of the report date, so a
			// punch after midnight on the next day shows as more than 24 hours.
			LocalDt.Columns.Add        ("MinInTransactionDate" ,typeof(TimeSpan));
			LocalDt.Columns.Add        ("MaxOutTransactionDate",typeof(TimeSpan));

			LocalDt.Columns.Add        ("JobRotationId",typeof(string));
			// Rows whose rotation has no matching shift definition keep this default name.
			LocalDt.Columns.Add        ("JobRotationName",typeof(string)).DefaultValue="Vardiya Yok";
			LocalDt.Columns.Add        ("TickingoffName",typeof(string)).DefaultValue="";
			LocalDt.Columns.Add        ("LetTimeName",typeof(string)).DefaultValue="";
			LocalDt.Columns.Add        ("LateTime",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("EarlyTime",typeof(TimeSpan)).DefaultValue=new TimeSpan();

			// Eleven payroll buckets indexed 0 to 10; worked time for a work band goes into
			// Field_{PayrollId}, and leave time for a leave goes into Field_{Payroll}.
			LocalDt.Columns.Add        ("Field_0",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_1",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_2",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_3",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_4",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_5",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_6",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_7",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_8",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_9",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_10",typeof(TimeSpan)).DefaultValue=new TimeSpan();

			// Leave time counted per payroll bucket, kept apart from worked time so it can be
			// compared between detail and summary rows.
			LocalDt.Columns.Add        ("Field_Let_0",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_1",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_2",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_3",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_4",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_5",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_6",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_7",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_8",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_9",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_10",typeof(TimeSpan)).DefaultValue=new TimeSpan();

			// Rest-period time that falls inside a leave interval, per payroll bucket.
			LocalDt.Columns.Add        ("Field_Let_Recess_0",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_1",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_2",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_3",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_4",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_5",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_6",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_7",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_8",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_9",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Field_Let_Recess_10",typeof(TimeSpan)).DefaultValue=new TimeSpan();

			// Day totals of leave split by the leave's IsPrice flag, and total rest time.
			LocalDt.Columns.Add        ("PriceLet",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("NotPriceLet",typeof(TimeSpan)).DefaultValue=new TimeSpan();
			LocalDt.Columns.Add        ("Recess",typeof(TimeSpan)).DefaultValue=new TimeSpan();

			// new decimal(0,0,0,false,1) is zero with one decimal place, 0.0; it is the zero used
			// for every money column.
			LocalDt.Columns.Add        ("Field_0_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_1_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_2_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_3_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_4_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_5_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_6_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_7_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_8_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_9_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_10_Price",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);

			// Hourly rate chosen for each bucket from HourPrice1 to HourPrice3 according to the
			// work band's Price value.
			LocalDt.Columns.Add        ("Field_0_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_1_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_2_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_3_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_4_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_5_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_6_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_7_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_8_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_9_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
			LocalDt.Columns.Add        ("Field_10_HourPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);

            LocalDt.Columns.Add        ("StartWorkingDate",typeof(DateTime));
            LocalDt.Columns.Add        ("FinishWorkingDate",typeof(DateTime));

            LocalDt.Columns.Add        ("MountlyPrice",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);	
            LocalDt.Columns.Add        ("HourPrice1",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);	
            LocalDt.Columns.Add        ("HourPrice2",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);	
            LocalDt.Columns.Add        ("HourPrice3" ,typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);

            LocalDt.Columns.Add        ("AdvancesAmount",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);
            LocalDt.Columns.Add        ("BonusAmount",typeof(decimal)).DefaultValue=new decimal(0,0,0,false,1);	

			// Error, LateState, EarlyState and DiscontinuousState hold PDKS_ERROR or PDKS_STATE
			// values cast to int.
			LocalDt.Columns.Add        ("Error",typeof(int)).DefaultValue=(int)PDKS_ERROR.Hata_Yok;
			// Type is 0 for the per-day summary row and 1 for the detail rows derived from it.
			LocalDt.Columns.Add        ("Type",typeof(int));
			LocalDt.Columns.Add        ("Holiday",typeof(int)).DefaultValue=0;

			LocalDt.Columns.Add        ("LateState",typeof(int)).DefaultValue=(int)PDKS_STATE.Normal;
			LocalDt.Columns.Add        ("EarlyState",typeof(int)).DefaultValue=(int)PDKS_STATE.Normal;
			LocalDt.Columns.Add        ("DiscontinuousState",typeof(int)).DefaultValue=(int)PDKS_STATE.Normal;
	
			// The tables are mapped by position, not by name; reordering the queries that fill _ds
			// breaks every lookup below.
			DataTable dtCustomer     = _ds.Tables[0]; 
			DataTable dtTransaction  = _ds.Tables[1];
			DataTable dtDaily        = _ds.Tables[4]; 
			DataTable dtPayroll      = _ds.Tables[3]; 
			DataTable dtLet          = _ds.Tables[5]; 
			DataTable dtAdvance      = _ds.Tables[6]; 
			DataTable dtBonus        = _ds.Tables[7]; 
			DataTable dtLetTime      = _ds.Tables[8];
			DataTable dtDailyLet     = _ds.Tables[2];
			DataTable dtRotation     = _ds.Tables[9];
			DataTable dtDailyTickOff = _ds.Tables[10];



			// The loop compares dates only, so the end date is included; a range from the 1st to
			// the 3rd yields three passes, each covering all customers.
			while(m_StartTransactionDate.Date<=m_EndTransactionDate.Date)
			{	
				foreach(DataRow drCustomer in dtCustomer.Rows)
				{
					// Per customer-day working state; the shift times stay at DateTime.MinValue
					// when no shift definition is found.
					string        m_Filter=null;
					object        m_InTransactionDate=null;
					object        m_OutTransactionDate=null;

					DataRow       drRow  =LocalDt.NewRow();
					DateTime      m_Date=m_StartTransactionDate.Date;
					DateTime      m_TimeStart=DateTime.MinValue;
					DateTime      m_TimeEnd=DateTime.MinValue;
					DateTime      m_TimeStartTolerans=DateTime.MinValue;
					TimeSpan      m_TimeLateTolerans=new TimeSpan();
					DateTime      m_TimeEndTolerans=new DateTime();
					// Starts as a two-hour window, used to open the entry search two hours before
					// the shift start, and is later reused to hold the computed early-leave
					// duration.
					TimeSpan      m_TimeEarlyTolerans=new TimeSpan(0,2,0,0,0);

					// Identity and organisation columns are copied from the customer row so each
					// detail row cloned from drRow carries them as well.
					drRow ["CustomerId"]              = drCustomer["CustomerId"].ToString();
					drRow ["NameLastName"]            = drCustomer["NameLastName"];
					drRow ["CustomerCode"]            = drCustomer["CustomerCode"];
					drRow ["CustomerCompanyName"]     = drCustomer["CompanyName"];
					drRow ["CustomerCompanyId"]       = drCustomer["CustomerCompanyId"];
					drRow ["CustomerGroupName"]       = drCustomer["GroupName"];
					drRow ["CustomerGroupId"]         = drCustomer["CustomerGroupId"];
					drRow ["CustomerDepartmentId"]    = drCustomer["CustomerDepartmentId"];
					drRow ["CustomerDepartmentName"]  = drCustomer["DepartmentName"];

					// The eleven buckets start at zero so later additions of transaction and leave
					// time begin from nothing.
					drRow ["Field_0"]  = new TimeSpan(0,0,0);
					drRow ["Field_1"]  = new TimeSpan(0,0,0);
					drRow ["Field_2"]  = new TimeSpan(0,0,0);
					drRow ["Field_3"]  = new TimeSpan(0,0,0);
					drRow ["Field_4"]  = new TimeSpan(0,0,0);
					drRow ["Field_5"]  = new TimeSpan(0,0,0);
					drRow ["Field_6"]  = new TimeSpan(0,0,0);
					drRow ["Field_7"]  = new TimeSpan(0,0,0);
					drRow ["Field_8"]  = new TimeSpan(0,0,0);
					drRow ["Field_9"]  = new TimeSpan(0,0,0);
					drRow ["Field_10"] = new TimeSpan(0,0,0);
		    
					// Marks the summary row; every cloned detail row sets Type to 1.
					drRow["Type"]=0;

					drRow["StartWorkingDate"]    = drCustomer["StartWorkingDate"];
					drRow ["FinishWorkingDate"]    = drCustomer["FinishWorkingDate"];	
					// Missing rates become 0.0 so later multiplications by an hourly rate produce
					// zero instead of failing on DBNull.
					drRow ["MountlyPrice"]         = drCustomer["MountlyPrice"]==DBNull.Value?new decimal(0, 0, 0, false, 1):drCustomer["MountlyPrice"];	
					drRow ["HourPrice1"]           = drCustomer["HourPrice1"]==DBNull.Value?new decimal(0, 0, 0, false, 1):drCustomer["HourPrice1"];	
					drRow ["HourPrice2"]           = drCustomer["HourPrice2"]==DBNull.Value?new decimal(0, 0, 0, false, 1):drCustomer["HourPrice2"];	
					drRow["HourPrice3"]            = drCustomer["HourPrice3"]==DBNull.Value?new decimal(0, 0, 0, false, 1):drCustomer["HourPrice3"];


					// All three dates start at the report date; the entry and exit are overwritten
					// later when a shift is found.
					drRow["TransactionDate"]  =m_Date;
					drRow["InTransactionDate"] =m_Date;
					drRow["OutTransactionDate"]=m_Date;

					

					// Advances and bonuses dated on this day are summed by DataTable.Compute,
					// which returns DBNull when no row matches; in that case the 0.0 default
					// stays.
					m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And AdvanceDate='"+m_Date.ToString("yyyy/MM/dd 00:00:00")+"'";
					object m_Sum=dtAdvance.Compute("sum(Amount)",m_Filter);

					m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And BonusDate='"+m_Date.ToString("yyyy/MM/dd 00:00:00")+"'";
					object m_Sum2=dtBonus.Compute("sum(Amount)",m_Filter);

					if(m_Sum!=DBNull.Value)
					drRow["AdvancesAmount"]=m_Sum;

					if(m_Sum2!=DBNull.Value)
					drRow["BonusAmount"]=m_Sum2;	
			
					// Leave rows starting on this day; they are used both in the per-transaction
					// split and in the late, early and absence adjustments further down.
					m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And StartDate='"+m_Date.ToString("yyyy/MM/dd 00:00:00")+"'";
					DataRow[] drLets=dtLet.Select(m_Filter);

					m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And RotationDate='"+m_Date.ToString("yyyy/MM/dd 00:00:00")+"'";
					// Rotation rows for this customer and day; only the first one is used, and its
					// RotationId selects the shift definition.
					DataRow[] drsRotations=dtRotation.Select(m_Filter);

					// With no rotation for the day, the summary row is still added, flagged with
					// Vardiya_Yok.
					if(drsRotations!=null && drsRotations.Length>0)
					{
						m_Filter="DailyTickingoffId='"+drsRotations[0]["RotationId"].ToString()+"'";
						DataRow[] drsDailyTicktingoff=dtDailyTickOff.Select(m_Filter);

						if(drsDailyTicktingoff!=null && drsDailyTicktingoff.Length>0)
						{
							drRow ["JobRotationName"]=drsDailyTicktingoff[0]["DailyTickingoffName"].ToString();
							drRow ["JobRotationId"]=drsDailyTicktingoff[0]["DailyTickingoffId"].ToString();

							// The shift start and end times are parsed as times of day and added
							// to the reported date.
							m_TimeStart=m_Date.Add(Convert.ToDateTime(drsDailyTicktingoff[0]["StartWorkingTime"].ToString()).TimeOfDay);
							m_TimeEnd=m_Date.Add(Convert.ToDateTime(drsDailyTicktingoff[0]["EndWorkingTime"].ToString()).TimeOfDay);

							// An overnight shift, for example 22:00 to 06:00, gets its end moved
							// to 06:00 on the next day so the end stays after the start.
							if(m_TimeStart>m_TimeEnd)
								m_TimeEnd=m_TimeEnd.Add(new TimeSpan(1,0,0,0));

							// The tolerances are stored as times of day and used as durations:
							// with an end of 17:00 and EarlyTolerans 00:15, exits before 16:45
							// count as early; with a start of 08:00 and LateTolerans 00:10,
							// entries after 08:10 count as late.
							m_TimeEndTolerans=m_TimeEnd.Add(-Convert.ToDateTime(drsDailyTicktingoff[0]["EarlyTolerans"].ToString()).TimeOfDay);
							m_TimeStartTolerans=m_TimeStart.Add(Convert.ToDateTime(drsDailyTicktingoff[0]["LateTolerans"].ToString()).TimeOfDay);

							// The entry search window runs from two hours before the shift start
							// up to the shift end, so an 08:00 to 17:00 shift accepts entries from
							// 06:00 to 17:00.
							DateTime m_TimeBegin=m_TimeStart.Add(-m_TimeEarlyTolerans);

							// The first entry in that window becomes the day's entry; Compute
							// returns DBNull when none matches.
							m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And InTransactionDate>='"+m_TimeBegin.ToString("yyyy/MM/dd HH:mm:ss")+"' And InTransactionDate<='"+m_TimeEnd.ToString("yyyy/MM/dd HH:mm:ss")+"'";

							m_InTransactionDate=dtTransaction.Compute("Min(InTransactionDate)",m_Filter);

							// The exit must come after the found entry, or after the shift start
							// when there is none, and no later than 24 hours after the shift
							// start; the latest such exit is taken.
							if(m_InTransactionDate!=DBNull.Value)
								m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And OutTransactionDate>'"+Convert.ToDateTime(m_InTransactionDate).ToString("yyyy/MM/dd HH:mm:ss")+"' And OutTransactionDate<='"+m_TimeStart.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss")+"'";
							else
								m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And OutTransactionDate>'"+m_TimeStart.ToString("yyyy/MM/dd HH:mm:ss")+"' And OutTransactionDate<='"+m_TimeStart.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss")+"'";

							m_OutTransactionDate=dtTransaction.Compute("Max(OutTransactionDate)",m_Filter);
						
							// The Compute results, including DBNull, go straight into the summary
							// row.
							drRow["InTransactionDate"]  = m_InTransactionDate;
							drRow["OutTransactionDate"] = m_OutTransactionDate;
						
							if(m_InTransactionDate==null  &&  m_OutTransactionDate!=null)
								drRow["Error"]=(int)PDKS_ERROR.Giris_Yapmamis;
							if(m_InTransactionDate!=null  &&  m_OutTransactionDate==null)
								drRow["Error"]=(int)PDKS_ERROR.Cikis_Yapmamis;

							if(m_InTransactionDate!=DBNull.Value)
							{
								// Stored as an offset from the report date's midnight, for example
								// 08:17:40.
								drRow["MinInTransactionDate"]=Convert.ToDateTime(m_InTransactionDate)-m_Date;

								// Lateness is only recorded when the shift has no LetTimeId and
								// the entry is past the late tolerance. Example: start 08:00,
								// tolerance 08:10, entry 08:17:40 gives 00:17:40, cut to whole
								// minutes as 00:17.
								if(drsDailyTicktingoff[0]["LetTimeId"]==DBNull.Value && m_TimeStartTolerans < Convert.ToDateTime(m_InTransactionDate))
								{
									TimeSpan m_TimeSpan=Convert.ToDateTime(m_InTransactionDate)-m_TimeStart;
									m_TimeSpan=new TimeSpan(m_TimeSpan.Days,m_TimeSpan.Hours,m_TimeSpan.Minutes,0);
									drRow["LateTime"] = m_TimeSpan;
									drRow["LateState"]=(int)PDKS_STATE.Gec_Gelme;
								}
							}
							if(m_OutTransactionDate!=DBNull.Value)
							{
								drRow["MaxOutTransactionDate"]=Convert.ToDateTime(m_OutTransactionDate)-m_Date;

								// Early leaving mirrors lateness: end 17:00, tolerance 16:45, exit
								// 16:30:30 gives 00:29:30, cut to 00:29.
								if(drsDailyTicktingoff[0]["LetTimeId"]==DBNull.Value && m_TimeEndTolerans > Convert.ToDateTime(m_OutTransactionDate))
								{
									m_TimeEarlyTolerans=m_TimeEnd-Convert.ToDateTime(m_OutTransactionDate);
									m_TimeEarlyTolerans=new TimeSpan(m_TimeEarlyTolerans.Days,m_TimeEarlyTolerans.Hours,m_TimeEarlyTolerans.Minutes,0);
									drRow["EarlyTime"] = m_TimeEarlyTolerans;
									drRow["EarlyState"]=(int)PDKS_STATE.Erken_Cikma;
								}
							}

							// No entry and no exit marks the customer absent; the missing-both
							// error is only set when the shift is not a leave day.
							if(m_InTransactionDate==DBNull.Value && m_OutTransactionDate==DBNull.Value)
							{
								drRow["DiscontinuousState"]=(int)PDKS_STATE.Devamsiz;
								if(drsDailyTicktingoff[0]["LetTimeId"]==DBNull.Value)drRow["Error"]=(int)PDKS_ERROR.Giris_Cikis_Yapmamis;
							}
							else if(m_InTransactionDate==DBNull.Value)
								drRow["Error"]=(int)PDKS_ERROR.Giris_Yapmamis;
							else if(m_OutTransactionDate==DBNull.Value)
								drRow["Error"]=(int)PDKS_ERROR.Cikis_Yapmamis;
						

							
							// drRowDaily is a template for a leave-only detail row; it is cloned
							// here, before the holiday columns below are set, and is only added to
							// the table when its leave totals exceed what the transactions already
							// covered.
							DataRow drRowDaily=LocalDt.NewRow();
							drRowDaily.ItemArray=drRow.ItemArray;
							drRowDaily["InTransactionDate"]= m_Date; 
							drRowDaily["OutTransactionDate"]=m_Date;

							// The cloned time buckets are cleared so this row can collect only
							// leave time from the leave loop further down.
							for(int i=0;i<11;i++)
							{
								drRowDaily["Field_"+i.ToString()]        =new TimeSpan();
								drRowDaily["Field_Let_"+i.ToString()]    =new TimeSpan();
								drRowDaily["Field_Let_Recess_"+i.ToString()]    =new TimeSpan();
							}

							// Advances and bonus are zeroed on this detail row.
							drRowDaily["AdvancesAmount"] = new decimal(0,0,0,false,1);
							drRowDaily["BonusAmount"]    = new decimal(0,0,0,false,1);

							drRowDaily["PriceLet"]  =new TimeSpan();
							drRowDaily["NotPriceLet"]=new TimeSpan();
							drRowDaily["Recess"]    =new TimeSpan();
							
							drRowDaily["Type"]=1;

							// Work bands and rest periods both belong to the shift definition and
							// are selected with the same DailyTickingoffId filter.
							m_Filter="DailyTickingoffId='"+drsDailyTicktingoff[0]["DailyTickingoffId"].ToString()+"'";
							DataRow[] drsWorkTimes=dtDaily.Select(m_Filter);
							DataRow[] drsRestTimes=dtPayroll.Select(m_Filter);		

							// A shift with a LetTimeId marks the day as a holiday; when the
							// LetTime row is found, absence is cleared and its name is shown.
							if(drsDailyTicktingoff[0]["LetTimeId"]!=DBNull.Value)
							{
								DataRow[] drsLetTimes=dtLetTime.Select("LetTimeId='"+drsDailyTicktingoff[0]["LetTimeId"].ToString()+"'");
								if(drsLetTimes.Length>0)
								{
									drRow ["LetTimeName"]=drsLetTimes[0]["LetTimeName"].ToString();
									drRow["Holiday"]=1;
									drRow["DiscontinuousState"]=(int)PDKS_STATE.Normal;
								}
							}
							else
							{
								drRow["Holiday"]=0;
							}

							// Stays empty when the entry or exit is DBNull, because
							// Convert.ToDateTime on DBNull throws and the catch leaves the array
							// as it is.
							DataRow[] m_LetTransactions=new DataRow[0];

							try{
								// Selects the complete in/out pairs that lie between the day's
								// first entry and last exit; each becomes its own detail row.
								m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And (Not (InTransactionDate is null  or  OutTransactionDate is null)) AND InTransactionDate>='"+Convert.ToDateTime(m_InTransactionDate).ToString("yyyy/MM/dd HH:mm:ss")+"' And OutTransactionDate<='"+Convert.ToDateTime(m_OutTransactionDate).ToString("yyyy/MM/dd HH:mm:ss")+"'";
							m_LetTransactions=dtTransaction.Select(m_Filter);							
							}catch{}

							foreach(DataRow drRowTransaction in m_LetTransactions)
							{
								// Each pair gets a clone of the summary row with all buckets,
								// prices and leave totals reset, so only this pair's time is
								// summed into it.
								DataRow drRowLet=LocalDt.NewRow();
								drRowLet.ItemArray     =drRow.ItemArray;
								for(int i=0;i<11;i++)
								{
									drRowLet["Field_"+i.ToString()]              =new TimeSpan();
									drRowLet["Field_Let_"+i.ToString()]          =new TimeSpan();
									drRowLet["Field_Let_Recess_"+i.ToString()]   =new TimeSpan();
									drRowLet["Field_"+i.ToString()+"_Price"]     =new decimal(0,0,0,false,1);
								}
								drRowLet["PriceLet"]   =new TimeSpan();
								drRowLet["NotPriceLet"]=new TimeSpan();
								drRowLet["Recess"]     =new TimeSpan();
								drRowLet["Type"]                =1;
								drRowLet["InTransactionDate"] =drRowTransaction["InTransactionDate"];
								drRowLet["OutTransactionDate"]=drRowTransaction["OutTransactionDate"];

								if(drRowLet["InTransactionDate"]==DBNull.Value)
								{
									drRowLet["Error"]           = (int)PDKS_ERROR.Giris_Yapmamis;
									LocalDt.Rows.Add(drRowLet);
									break;
								}
								else if(drRowLet["OutTransactionDate"]==DBNull.Value)
								{
									drRowLet["Error"]           = (int)PDKS_ERROR.Cikis_Yapmamis;
									LocalDt.Rows.Add(drRowLet);
									break;
								}

								
	
								// Offsets from midnight of the report date, matching the
								// time-of-day offsets of the work bands; a 03:00 exit on the next
								// day becomes 27:00.
								TimeSpan m_TransactionInTime=Convert.ToDateTime(drRowTransaction["InTransactionDate"])-m_Date;
								drRowLet["InTransactionDate"] = drRowTransaction["InTransactionDate"];

								TimeSpan m_TransactionOutTime=Convert.ToDateTime(drRowTransaction["OutTransactionDate"])-m_Date;
								drRowLet["OutTransactionDate"] = drRowTransaction["OutTransactionDate"];

								// Collects rest time that overlaps worked time across all bands
								// for this pair; it becomes the row's Recess.
								TimeSpan m_TimeBreakSpan=new TimeSpan();
            
								foreach(DataRow drWorkTime in drsWorkTimes)
								{
									TimeSpan m_WorkingStartTimeSpan=Convert.ToDateTime(drWorkTime["MinWorkingTime"]).TimeOfDay;
									TimeSpan m_WorkingEndTimeSpan  =Convert.ToDateTime(drWorkTime["MaxJobRotation"]).TimeOfDay;

									// A zero MaxJobRotation means no usable cap, so it is replaced
									// by 2 days plus 24 hours, which is 72 hours.
									if(m_WorkingEndTimeSpan==new TimeSpan())
										m_WorkingEndTimeSpan=new TimeSpan(2,24,0,0);

									// Price 0, 1 or 2 picks HourPrice1, HourPrice2 or HourPrice3
									// as this bucket's hourly rate.
									drRowLet["Field_"+drWorkTime["PayrollId"].ToString()+"_HourPrice"] = drRowDaily["HourPrice"+(Convert.ToInt16(drWorkTime["Price"])+1).ToString()];

									TimeSpan m_TimeSpan=new TimeSpan();

									TimeSpan m_StartTimeSpan=Convert.ToDateTime(drWorkTime["StartTime"]).TimeOfDay;
									TimeSpan m_EndTimeSpan  =Convert.ToDateTime(drWorkTime["EndTime"]).TimeOfDay;

									// A band that starts earlier in the day than the shift is
									// taken to be on the next day: with a 22:00 shift, a 02:00 to
									// 06:00 band becomes 26:00 to 30:00.
									if(m_TimeStart.TimeOfDay>m_StartTimeSpan)
										m_StartTimeSpan=m_StartTimeSpan.Add(new TimeSpan(1,0,0,0,0));

									if(m_StartTimeSpan>m_EndTimeSpan)
										m_EndTimeSpan=m_EndTimeSpan.Add(new TimeSpan(1,0,0,0,0));
							
									// Overlap of the band with the worked pair; the result is
									// treated as a start and end pair, or null when there is none.
									TimeSpan[] m_TimeADevamsizlık=CalculateWorkingTime.IntersectionA_B(new TimeSpan[]{m_StartTimeSpan,m_EndTimeSpan},new TimeSpan[] {m_TransactionInTime,m_TransactionOutTime});
				
									if(m_TimeADevamsizlık!=null)
									{
										 // Worked time in the band minus every rest period inside
										 // it. Example: band 08:00 to 17:00, pair 08:05 to 17:10
										 // gives 8:55; a 12:00 to 13:00 rest leaves 7:55 and adds
										 // 1:00 to the break total.
										 m_TimeSpan=m_TimeADevamsizlık[1]-m_TimeADevamsizlık[0];

										foreach(DataRow drRestTime in drsRestTimes)
										{
											TimeSpan m_StartRestTimeSpan   = Convert.ToDateTime(drRestTime["StartTime"]).TimeOfDay;
											TimeSpan m_StartRestEndTimeSpan= Convert.ToDateTime(drRestTime["EndTime"]).TimeOfDay;

											if(m_StartRestTimeSpan>m_StartRestEndTimeSpan)
												m_StartRestEndTimeSpan=m_StartRestEndTimeSpan.Add(new TimeSpan(1,0,0,0,0));
									
											TimeSpan[] m_TimeCVeAnDevamsizlık=CalculateWorkingTime.IntersectionA_B(m_TimeADevamsizlık,new TimeSpan[] {m_StartRestTimeSpan,m_StartRestEndTimeSpan});

											if(m_TimeCVeAnDevamsizlık!=null)
											{
												m_TimeSpan-=m_TimeCVeAnDevamsizlık[1]-m_TimeCVeAnDevamsizlık[0];
												m_TimeBreakSpan+=m_TimeCVeAnDevamsizlık[1]-m_TimeCVeAnDevamsizlık[0];
											}
										}
						
										// Each leave that overlaps the worked time in this band is
										// measured, with rest removed, and added to the leave's
										// own payroll bucket.
										foreach(DataRow drRest in drLets)
										{
											TimeSpan m_TimeSpan1=new TimeSpan();
											TimeSpan m_TimeSpan2=new TimeSpan();
											TimeSpan m_TimeSpan3=new TimeSpan();

											bool m_IsPrice=Convert.ToBoolean(drRest["IsPrice"]);									


											// Missing leave start or end times fall back to the
											// shift's start or end; a daily leave always covers
											// the whole shift.
											TimeSpan m_StartCustomerTime   = drRest["StartTime"]==DBNull.Value?m_TimeStart.TimeOfDay:Convert.ToDateTime(drRest["StartTime"]).TimeOfDay;
											TimeSpan m_EndCustomerTime     = drRest["EndTime"]==DBNull.Value?m_TimeEnd.TimeOfDay:Convert.ToDateTime(drRest["EndTime"]).TimeOfDay;

											if(Convert.ToBoolean(drRest["IsDaily"]))
											{
												m_StartCustomerTime   = m_TimeStart.TimeOfDay;
												m_EndCustomerTime     = m_TimeEnd.TimeOfDay;
											}

											if(m_StartCustomerTime>m_EndCustomerTime)
												m_EndCustomerTime=m_EndCustomerTime.Add(new TimeSpan(1,0,0,0,0));

											TimeSpan[] m_TimeAYasalizinler=CalculateWorkingTime.IntersectionA_B(m_TimeADevamsizlık,new TimeSpan[]{m_StartCustomerTime,m_EndCustomerTime});

											if(m_TimeAYasalizinler!=null)
											{
												TimeSpan[] m_TimeCVeAnYasalizinler=CalculateWorkingTime.IntersectionA_B(new TimeSpan[]{m_StartCustomerTime,m_EndCustomerTime},m_TimeAYasalizinler);
												if(m_TimeCVeAnYasalizinler!=null)
												{
													
													// Leave time is split by IsPrice: paid into
													// m_TimeSpan1, unpaid into m_TimeSpan2; rest
													// overlapping the leave goes to m_TimeSpan3 and is
													// taken back out of whichever of the two was used.
													if(m_IsPrice)
													{
														m_TimeSpan1+=m_TimeCVeAnYasalizinler[1]-m_TimeCVeAnYasalizinler[0];
													}
													else
													{
														m_TimeSpan2+=m_TimeCVeAnYasalizinler[1]-m_TimeCVeAnYasalizinler[0];
													}
							
													foreach(DataRow drRestTime in drsRestTimes)
													{
														TimeSpan m_StartRestTimeSpan   = Convert.ToDateTime(drRestTime["StartTime"]).TimeOfDay;
														TimeSpan m_StartRestEndTimeSpan= Convert.ToDateTime(drRestTime["EndTime"]).TimeOfDay;

														if(m_StartRestTimeSpan>m_StartRestEndTimeSpan)
															m_StartRestEndTimeSpan=m_StartRestEndTimeSpan.Add(new TimeSpan(1,0,0,0,0));
									
														TimeSpan[] m_TimeCVeXYasalizinler=CalculateWorkingTime.IntersectionA_B(m_TimeCVeAnYasalizinler,new TimeSpan[] {m_StartRestTimeSpan,m_StartRestEndTimeSpan});

														if(m_TimeCVeXYasalizinler!=null)
														{
															m_TimeSpan3+=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
															if(m_IsPrice)
															{
																m_TimeSpan1-=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
															}
															else
															{
																m_TimeSpan2-=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
															}
														}
													}
												}

												// A label such as "(09:00:00-11:00:00) " plus the
												// leave name and a comma is prepended once; the
												// IndexOf check stops repeats across bands.
												string m_StartLetTime="("+m_StartCustomerTime.ToString()+"-"+m_EndCustomerTime.ToString()+") "+drRest["LetTimeName"].ToString()+",";

												if(drRowLet["LetTimeName"].ToString().IndexOf(m_StartLetTime)==-1)
													drRowLet["LetTimeName"]=m_StartLetTime+drRowLet["LetTimeName"].ToString();
											}
						
											// These additions run for every leave row, even when
											// it did not overlap, in which case the added spans
											// are zero.
											drRowLet["Field_Let_Recess_"+drRest["Payroll"].ToString()]=(TimeSpan)drRowLet["Field_Let_Recess_"+drRest["Payroll"].ToString()]+m_TimeSpan3;
                    										
											if(m_IsPrice)
											{
												drRowLet["Field_"+drRest["Payroll"].ToString()]    = (TimeSpan)drRowLet["Field_"+drRest["Payroll"].ToString()]+m_TimeSpan1;
												drRowLet["Field_Let_"+drRest["Payroll"].ToString()]= (TimeSpan)drRowLet["Field_Let_"+drRest["Payroll"].ToString()]+m_TimeSpan1;
											}
											else
											{
												drRowLet["Field_"+drRest["Payroll"].ToString()]    = (TimeSpan)drRowLet["Field_"+drRest["Payroll"].ToString()]+m_TimeSpan2;
												drRowLet["Field_Let_"+drRest["Payroll"].ToString()]= (TimeSpan)drRowLet["Field_Let_"+drRest["Payroll"].ToString()]+m_TimeSpan2;
											}

											// Price for the leave's bucket is its total hours
											// times the hourly rate of the current work band's
											// bucket.
											drRowLet["Field_"+drRest["Payroll"].ToString()+"_Price"]      =Convert.ToDecimal(((TimeSpan)drRowLet["Field_"+drRest["Payroll"].ToString()]).TotalHours) * Convert.ToDecimal(drRowLet["Field_"+drWorkTime["PayrollId"].ToString()+"_HourPrice"]);
									
											drRowLet["PriceLet"]   = (TimeSpan)drRowLet["PriceLet"]+m_TimeSpan1;
											drRowLet["NotPriceLet"]= (TimeSpan)drRowLet["NotPriceLet"]+m_TimeSpan2;
										}

	
										// Overwrites the bucket with the band's net worked time,
										// replacing any leave time added to the same bucket in the
										// loop above.
										drRowLet["Field_"+drWorkTime["PayrollId"].ToString()] = m_TimeSpan;

										// Clamping: worked time below the band's minimum is
										// dropped to zero, and time above its maximum is capped;
										// for example 00:20 against a 00:30 minimum gives zero.
										if(((TimeSpan)drRowLet["Field_"+drWorkTime["PayrollId"].ToString()])<m_WorkingStartTimeSpan)
											drRowLet["Field_"+drWorkTime["PayrollId"].ToString()]=new TimeSpan();

										if(((TimeSpan)drRowLet["Field_"+drWorkTime["PayrollId"].ToString()])>m_WorkingEndTimeSpan)
											drRowLet["Field_"+drWorkTime["PayrollId"].ToString()]=m_WorkingEndTimeSpan;

										// Each band with worked time appends ",name" to the list
										// of worked band names.
										if(((TimeSpan)drRowLet["Field_"+drWorkTime["PayrollId"].ToString()]).TotalMinutes>0)
										drRowLet["TickingoffName"]= drRowLet["TickingoffName"].ToString()+","+drWorkTime["PayrollName"].ToString();

										// Bucket price is hours times rate; 7.5 hours at 12.0
										// gives 90.0.
										drRowLet["Field_"+drWorkTime["PayrollId"].ToString()+"_Price"]      =Convert.ToDecimal(((TimeSpan)drRowLet["Field_"+drWorkTime["PayrollId"].ToString()]).TotalHours) * Convert.ToDecimal(drRowLet["Field_"+drWorkTime["PayrollId"].ToString()+"_HourPrice"]);
									}
                    
								}


							// From here to the Rows.Add call still runs once per transaction pair,
							// rolling each pair's detail row into the summary row.
							drRowLet["Recess"]=m_TimeBreakSpan;

							for(int i=0;i<11;i++)
							{
								drRow["Field_"+i.ToString()]        = (TimeSpan)drRow["Field_"+i.ToString()] + (TimeSpan)drRowLet["Field_"+i.ToString()];
								drRow["Field_Let_"+i.ToString()]    = (TimeSpan)drRow["Field_Let_"+i.ToString()] + (TimeSpan)drRowLet["Field_Let_"+i.ToString()];
								drRow["Field_Let_Recess_"+i.ToString()]    = (TimeSpan)drRow["Field_Let_Recess_"+i.ToString()] + (TimeSpan)drRowLet["Field_Let_Recess_"+i.ToString()];
								drRow["Field_"+i.ToString()+"_Price"]=Convert.ToDecimal(drRow["Field_"+i.ToString()+"_Price"])+ Convert.ToDecimal(drRowLet["Field_"+i.ToString()+"_Price"]);
								// Set on every pass to the detail row's label, so the summary row
								// ends up with the last pair's label.
								drRow["LetTimeName"]=drRowLet["LetTimeName"].ToString(); 
							}

							drRow["PriceLet"]=(TimeSpan)drRow["PriceLet"]+(TimeSpan)drRowLet["PriceLet"];
							drRow["NotPriceLet"]=(TimeSpan)drRow["NotPriceLet"]+(TimeSpan)drRowLet["NotPriceLet"];
							drRow["Recess"]=(TimeSpan)drRow["Recess"]+(TimeSpan)drRowLet["Recess"];


							LocalDt.Rows.Add(drRowLet);
							}
								// These flags record whether leave changed the summary row's late,
								// early or absence values, so the change can be copied to the
								// day's detail rows afterwards.
								bool m_LetLateTransaction=false;
								bool m_LetEarlyTransaction=false;
								bool m_DiscontinuousTransaction=false;
								// Second pass over the day's leaves, measured as whole leave
								// intervals and not limited to worked time; the totals go into
								// drRowDaily, and late or early times are reduced where leave
								// covers them.
								foreach(DataRow drRowLet in drLets)
								{
									TimeSpan m_TimeSpan1=new TimeSpan();
									TimeSpan m_TimeSpan2=new TimeSpan();
									TimeSpan m_TimeSpan3=new TimeSpan();

									bool m_IsPrice=Convert.ToBoolean(drRowLet["IsPrice"]);									

									// Leave times are placed on the report date and fall back to
									// the shift bounds, as in the per-transaction pass, but as
									// DateTime values instead of offsets.
									DateTime m_StartLetTime=drRowLet["StartTime"]==DBNull.Value?m_TimeStart:m_Date.Date.Add(Convert.ToDateTime(drRowLet["StartTime"]).TimeOfDay);
									DateTime m_EndLetTime  =drRowLet["EndTime"]==DBNull.Value?m_TimeEnd:m_Date.Date.Add(Convert.ToDateTime(drRowLet["EndTime"]).TimeOfDay);

									if(Convert.ToBoolean(drRowLet["IsDaily"]))
									{
										m_StartLetTime= m_TimeStart;
										m_EndLetTime  = m_TimeEnd;
									}

									if(m_StartLetTime>m_EndLetTime)
										m_EndLetTime=m_EndLetTime.AddDays(1);

									// The full leave length counts as paid or unpaid before rest
									// is subtracted below.
									if(m_IsPrice)
										m_TimeSpan1+=m_EndLetTime-m_StartLetTime;
									else
										m_TimeSpan2+=m_EndLetTime-m_StartLetTime;

									DateTime m_TimeSpanLate = new DateTime();

									// Lateness is recomputed from the shift start, treating time
									// covered by leave as not late. Three cases follow, by whether
									// the leave begins before, after or at the shift start.
									if((PDKS_STATE)drRow["LateState"]==PDKS_STATE.Gec_Gelme)
									{
										// Leave begins before the shift start and ends after it.
										// An entry at or before the leave end puts the late point
										// at the shift start; a later entry moves it on by the
										// excess.
										if(m_TimeStart > m_StartLetTime)
										{
											if(m_TimeStart < m_EndLetTime)
											{
												m_TimeLateTolerans=new TimeSpan();

												// Example: shift 08:00, tolerance 08:10, leave 07:00
												// to 10:00, entry 10:20 gives a late point of 08:20
												// and a lateness of 00:20.
												if(Convert.ToDateTime(m_InTransactionDate)<=m_EndLetTime)
													m_TimeSpanLate=m_TimeStart;
												else
													m_TimeSpanLate=m_TimeStart.Add(Convert.ToDateTime(m_InTransactionDate)-m_EndLetTime);

												if(m_TimeStartTolerans<m_TimeSpanLate)
												m_TimeLateTolerans=m_TimeSpanLate-m_TimeStart;

												// Only a smaller lateness replaces the stored one,
												// so several leaves can only reduce it.
												if((TimeSpan)drRow["LateTime"]>m_TimeLateTolerans)
												{
													m_LetLateTransaction=true;
													drRow["LateTime"]=m_TimeLateTolerans;
												}
											}
										}
										else if(m_TimeStart < m_StartLetTime)
										{
											if(m_TimeStart < m_EndLetTime)
											{
												m_TimeLateTolerans=new TimeSpan();

												if(Convert.ToDateTime(m_InTransactionDate)<=m_StartLetTime)
													m_TimeSpanLate=Convert.ToDateTime(m_InTransactionDate);
												else if(Convert.ToDateTime(m_InTransactionDate)>m_StartLetTime && Convert.ToDateTime(m_InTransactionDate)<= m_EndLetTime)
													m_TimeSpanLate=m_StartLetTime;
												else if(Convert.ToDateTime(m_InTransactionDate)>m_StartLetTime &&Convert.ToDateTime(m_InTransactionDate) > m_EndLetTime)
													m_TimeSpanLate=m_StartLetTime.Add(Convert.ToDateTime(m_InTransactionDate)-m_EndLetTime);
												

												if(m_TimeStartTolerans<m_TimeSpanLate)
													m_TimeLateTolerans=m_TimeSpanLate-m_TimeStart;

												if((TimeSpan)drRow["LateTime"]>m_TimeLateTolerans)
												{
													m_LetLateTransaction=true;
													drRow["LateTime"]=m_TimeLateTolerans;
												}
											}
										}
										else if(m_TimeStart == m_StartLetTime)
										{
											if(m_TimeStart < m_EndLetTime)
											{
												m_TimeLateTolerans=new TimeSpan();
												if(Convert.ToDateTime(m_InTransactionDate) <= m_StartLetTime)
													m_TimeSpanLate=Convert.ToDateTime(m_InTransactionDate);
												else if(Convert.ToDateTime(m_InTransactionDate) >m_StartLetTime && Convert.ToDateTime(m_InTransactionDate)<=m_EndLetTime)
													m_TimeSpanLate=m_StartLetTime;
												else if(Convert.ToDateTime(m_InTransactionDate) >m_StartLetTime && Convert.ToDateTime(m_InTransactionDate)>m_EndLetTime)
													m_TimeSpanLate=m_StartLetTime.Add(Convert.ToDateTime(m_InTransactionDate) -m_EndLetTime);
												

												if(m_TimeStartTolerans<m_TimeSpanLate)
													m_TimeLateTolerans=m_TimeSpanLate-m_TimeStart;

												if((TimeSpan)drRow["LateTime"]>m_TimeLateTolerans)
												{
													m_LetLateTransaction=true;
													drRow["LateTime"]=m_TimeLateTolerans;
												}
											}
										}
									}

									// Early leaving is recomputed the same way around the shift
									// end, with three cases by whether the leave ends before,
									// after or at it.
									if((PDKS_STATE)drRow["EarlyState"]==PDKS_STATE.Erken_Cikma)
									{
										// Leave ends before the shift end. If the exit is before
										// the leave starts, the early time is the gap after the
										// leave plus the gap before it; if the exit falls inside
										// the leave, only the gap after the leave counts.
										if(m_TimeEnd > m_EndLetTime)
										{
											if(m_TimeEnd > m_StartLetTime)
											{
												if(m_EndLetTime>=Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime >= Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=m_TimeEnd-m_EndLetTime+ (m_StartLetTime-Convert.ToDateTime(m_OutTransactionDate));
												else if(m_EndLetTime >Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime < Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=m_TimeEnd-m_EndLetTime;
									
												if((TimeSpan)drRow["EarlyTime"] > m_TimeEarlyTolerans)
												{
													m_LetEarlyTransaction=true;
													drRow["EarlyTime"]=m_TimeEarlyTolerans;
												}
											}
										}
										else if(m_TimeEnd < m_EndLetTime)
										{
											if(m_TimeEnd > m_StartLetTime)
											{
												if(m_EndLetTime>=Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime>=Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=m_StartLetTime-Convert.ToDateTime(m_OutTransactionDate);
												else if(m_EndLetTime>Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime<Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=new TimeSpan();
									
												if((TimeSpan)drRow["EarlyTime"] > m_TimeEarlyTolerans)
												{
													m_LetEarlyTransaction=true;
													drRow["EarlyTime"]=m_TimeEarlyTolerans;
												}
											}
										}
										else if(m_TimeEnd == m_EndLetTime)
										{
											if(m_TimeEnd > m_StartLetTime)
											{
												if(m_EndLetTime>=Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime>=Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=m_StartLetTime-Convert.ToDateTime(m_OutTransactionDate);
												else if(m_EndLetTime>Convert.ToDateTime(m_OutTransactionDate)  &&  m_StartLetTime<Convert.ToDateTime(m_OutTransactionDate))
													m_TimeEarlyTolerans=new TimeSpan();
									
												
												if((TimeSpan)drRow["EarlyTime"] > m_TimeEarlyTolerans)
												{
													m_LetEarlyTransaction=true;
													drRow["EarlyTime"]=m_TimeEarlyTolerans;
												}
											}
										}
									}
				
									// A customer absent for the day whose leave covers the whole
									// shift is no longer absent, late or early; all three flags
									// are raised so the change is copied to the detail rows.
									if((PDKS_STATE)drRow["DiscontinuousState"]==PDKS_STATE.Devamsiz  &&  m_TimeStart==m_StartLetTime  &&  m_TimeEnd==m_EndLetTime)
									{
										m_LetEarlyTransaction=true;
										m_LetLateTransaction=true;
										m_DiscontinuousTransaction=true;
										drRow["EarlyTime"]=new TimeSpan();
										drRow["LateTime"]=new TimeSpan();
										drRow["DiscontinuousState"]=PDKS_STATE.Normal;
									}

									// Rest periods inside the leave are measured as offsets from
									// the report date and moved from the paid or unpaid total into
									// the rest total.
									foreach(DataRow drRestTime in drsRestTimes)
									{
										TimeSpan m_StartRestTimeSpan   = Convert.ToDateTime(drRestTime["StartTime"]).TimeOfDay;
										TimeSpan m_StartRestEndTimeSpan= Convert.ToDateTime(drRestTime["EndTime"]).TimeOfDay;

										if(m_StartRestTimeSpan>m_StartRestEndTimeSpan)
											m_StartRestEndTimeSpan=m_StartRestEndTimeSpan.Add(new TimeSpan(1,0,0,0,0));
									
										TimeSpan[] m_TimeCVeXYasalizinler=CalculateWorkingTime.IntersectionA_B(new TimeSpan[] {m_StartLetTime-m_Date,m_EndLetTime-m_Date},new TimeSpan[] {m_StartRestTimeSpan,m_StartRestEndTimeSpan});

										if(m_TimeCVeXYasalizinler!=null)
										{
											m_TimeSpan3+=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
					
											if(m_IsPrice)
											{
												m_TimeSpan1-=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
											}
											else
											{
												m_TimeSpan2-=m_TimeCVeXYasalizinler[1]-m_TimeCVeXYasalizinler[0];
											}
									
										}
									}



									// Leave time is added to drRowDaily under the leave's Payroll
									// bucket, apart from the per-transaction rows.
									drRowDaily["Field_Let_Recess_"+drRowLet["Payroll"].ToString()]=(TimeSpan)drRowDaily["Field_Let_Recess_"+drRowLet["Payroll"].ToString()]+m_TimeSpan3;

									if(m_IsPrice)
									{
										drRowDaily["Field_Let_"+drRowLet["Payroll"].ToString()]=(TimeSpan)drRowDaily["Field_Let_"+drRowLet["Payroll"].ToString()]+m_TimeSpan1;
									}
									else
									{
										drRowDaily["Field_Let_"+drRowLet["Payroll"].ToString()]=(TimeSpan)drRowDaily["Field_Let_"+drRowLet["Payroll"].ToString()]+m_TimeSpan2;
									}

									

									string m_LetTimeName="("+m_StartLetTime.TimeOfDay.ToString()+"-"+m_EndLetTime.TimeOfDay.ToString()+") "+drRowLet["LetTimeName"].ToString()+",";

									if(drRowDaily["LetTimeName"].ToString().IndexOf(m_LetTimeName)==-1)
										drRowDaily["LetTimeName"]=m_LetTimeName+drRowDaily["LetTimeName"].ToString();

									drRowDaily["PriceLet"]=(TimeSpan)drRowDaily["PriceLet"]+m_TimeSpan1;
									drRowDaily["NotPriceLet"]=(TimeSpan)drRowDaily["NotPriceLet"]+m_TimeSpan2;
									drRowDaily["Recess"]      =(TimeSpan)drRowDaily["Recess"]+m_TimeSpan3;
								}

								// drRowDaily only becomes a detail row when its leave totals
								// exceed those already counted through the transactions; its
								// buckets then hold only the part of the leave not covered by
								// worked pairs.
								if((TimeSpan)drRowDaily["PriceLet"]>(TimeSpan)drRow["PriceLet"] || (TimeSpan)drRowDaily["NotPriceLet"]>(TimeSpan)drRow["NotPriceLet"])
								{
									TimeSpan m_Total=new TimeSpan();

									for(int i=0;i<11;i++)
									{
										// Example: 4:00 of paid leave in bucket 0, of which 1:00
										// overlapped a worked pair, leaves 3:00 here, priced at 3
										// hours times HourPrice1 and added to the summary row,
										// which then shows 4:00 of leave.
										drRowDaily["Field_Let_"+i.ToString()]     =  (TimeSpan)drRowDaily["Field_Let_"+i.ToString()] -(TimeSpan)drRow["Field_Let_"+i.ToString()];
										drRowDaily["Field_"+i.ToString()]         =  (TimeSpan)drRowDaily["Field_Let_"+i.ToString()] ;
										drRowDaily["Field_Let_Recess_"+i.ToString()]     =  (TimeSpan)drRowDaily["Field_Let_Recess_"+i.ToString()] -(TimeSpan)drRow["Field_Let_Recess_"+i.ToString()];

										drRowDaily["Field_"+i.ToString()+"_Price"]         =  Convert.ToDecimal(((TimeSpan)drRowDaily["Field_"+i.ToString()]).TotalHours) * Convert.ToDecimal(drRow["HourPrice1"]);

										drRow["Field_Let_"+i.ToString()]          =(TimeSpan)drRow["Field_Let_"+i.ToString()]+(TimeSpan)drRowDaily["Field_Let_"+i.ToString()];
										drRow["Field_"+i.ToString()]              =(TimeSpan)drRow["Field_"+i.ToString()]+(TimeSpan)drRowDaily["Field_Let_"+i.ToString()];
										drRow["Field_Let_Recess_"+i.ToString()]   =(TimeSpan)drRow["Field_Let_Recess_"+i.ToString()]+(TimeSpan)drRowDaily["Field_Let_Recess_"+i.ToString()];

										drRow["Field_"+i.ToString()+"_Price"]      =Convert.ToDecimal(drRow["Field_"+i.ToString()+"_Price"])+ Convert.ToDecimal(drRowDaily["Field_"+i.ToString()+"_Price"]);
										drRow ["LetTimeName"]                       =drRowDaily["LetTimeName"];

										// m_Total is the summary row's rest-inside-leave total
										// after this update.
										m_Total+=(TimeSpan)drRow["Field_Let_Recess_"+i.ToString()];
									}

									// The leave-only row's totals cover every leave for the day,
									// so they replace the summary row's values instead of being
									// added to them.
									drRow["PriceLet"]  =(TimeSpan)drRowDaily["PriceLet"];
									drRow["NotPriceLet"]  =(TimeSpan)drRowDaily["NotPriceLet"];

									// The leave-only row keeps only the rest time not already in
									// the summary row; the summary row's Recess grows by that
									// amount, or the row's Recess is zeroed when no extra rest
									// applies.
									if((TimeSpan)drRowDaily["Recess"]==m_Total && m_Total > (TimeSpan)drRow["Recess"])
									{
										drRowDaily["Recess"]=m_Total- (TimeSpan)drRow["Recess"];
										drRow["Recess"]=m_Total;
									}
									else if((TimeSpan)drRowDaily["Recess"]>m_Total)
									{
										drRowDaily["Recess"]=(TimeSpan)drRowDaily["Recess"] - m_Total;
										drRow["Recess"]     =(TimeSpan)drRow["Recess"] + (TimeSpan)drRowDaily["Recess"];
									}
									else drRowDaily["Recess"]=new TimeSpan();
 									
									LocalDt.Rows.Add(drRowDaily);
								}
								else
								{
									drRowDaily.Delete();
								}

							
								// Late, early or absence values changed by leave are copied to the
								// detail rows already added for this customer and day. The summary
								// row is not in the table yet, so the filter only finds detail
								// rows.
								if(m_DiscontinuousTransaction  ||  m_LetEarlyTransaction || m_LetLateTransaction)
								{
									m_Filter="CustomerId='"+drCustomer["CustomerId"].ToString()+"' And TransactionDate='"+m_Date.ToString("yyyy/MM/dd 00:00:00")+"'";
									DataRow[] drsDailyData=LocalDt.Select(m_Filter);

									foreach(DataRow drDailyData in drsDailyData)
									{
										if(m_LetLateTransaction)
										{
											drDailyData["LateTime"]  =drRow["LateTime"];
											// A lateness reduced to zero resets the state to
											// Normal; any other value keeps Gec_Gelme.
											drDailyData["LateState"] =(((TimeSpan)drDailyData["LateTime"])!=new TimeSpan()?(int)PDKS_STATE.Gec_Gelme:(int)PDKS_STATE.Normal);
										}
										if(m_LetEarlyTransaction)
										{
											drDailyData["EarlyTime"] =drRow["EarlyTime"];
											drDailyData["EarlyState"]=((TimeSpan)drDailyData["EarlyTime"])!=new TimeSpan()?(int)PDKS_STATE.Erken_Cikma:(int)PDKS_STATE.Normal;
										}
										if(m_DiscontinuousTransaction)
										{
											drDailyData["DiscontinuousState"]=drRow["DiscontinuousState"];
											// Clearing absence also clears the error on both the
											// summary and the detail rows.
											drRow["Error"]=0;
											drDailyData["Error"]=0;
										}
									}
								}

								// An absent customer gets a Type 1 copy of the summary row; both
								// carry the report date as entry and exit in place of the DBNull
								// that Compute returned.
								if((PDKS_STATE)drRow["DiscontinuousState"]==PDKS_STATE.Devamsiz)
								{
									drRow["InTransactionDate"]=m_Date;
									drRow["OutTransactionDate"]=m_Date;

									DataRow dr=LocalDt.NewRow();
									dr.ItemArray=drRow.ItemArray;
									dr["Type"]=1;
									LocalDt.Rows.Add(dr);
								}


						}
					}
					else
					{
						// No rotation for the day: the summary row keeps its defaults apart from
						// this error.
						drRow["Error"]=(int)PDKS_ERROR.Vardiya_Yok;

					}

					// The summary row is added after all of its detail rows for the day.
					LocalDt.Rows.Add(drRow);
				}

				// Moves to midnight of the next day, dropping any time of day from the original
				// start value.
				m_StartTransactionDate=m_StartTransactionDate.Date.AddDays(1);

			}
			// The result holds the single report table built above; the input DataSet is only
			// read.
			return LocalDs;
		}
	}
}
