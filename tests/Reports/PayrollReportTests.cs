/*
 * Each test seeds its data, either through reader, company, person and pass helpers or straight
 * through the PDKS web service. It then opens a report screen, sets its date range and filters,
 * and compares the rows with hours worked out by hand. Most tests also check Refused, the
 * date-order warning. Dialog texts collect in messages, which must be empty or match exactly at
 * the end. Two tests change DefaultThreadCurrentCulture for the screens they open and restore it
 * in finally, because it applies to every thread started afterwards.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Windows.Forms;
using ApplicationManager.Controls;
using Xunit;
using static Telrozo.Tests.ClientSession;

namespace Telrozo.Tests
{
    public partial class ReportScreenTests
    {
        /// <summary>
        /// The security header names the company database and the admin user, so every SET_ and
        /// report call runs against the test company.
        /// </summary>
        static srvcPdksManagement.PdksManagement Pdks()
        {
            return Service<srvcPdksManagement.PdksManagement>(new srvcPdksManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
        }

        /// <summary>Presses Find on a range that ends before it starts: the screen warns and loads nothing.</summary>
        void Refused(DXContainerControl screen)
        {
            // The start is today and the end is yesterday, which is the case the screen refuses.
            Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today;
            Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddDays(-1);
            Find<Button>(screen, "btnFind").PerformClick();
            // Exactly one warning is expected, and Find stays usable. Clearing messages lets later
            // Assert.Empty checks see only what follows.
            WaitFor(() => messages.Count > 0);
            Assert.Equal(new[] { "Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!" }, messages);
            Assert.True(Find<Button>(screen, "btnFind").Enabled);
            messages.Clear();
        }

        [Fact]
        public void TheNotArrivedListNamesWhoHasNoPassInTheRange()
        {
            DateTime day = new DateTime(2026, 3, 16);
            string reader = Reader("Gate" + run), company = Company("Absent" + run);
            // Cem belongs to another company, so the company filter is what keeps him off the
            // list.
            Person("Ann", company, "A" + run);
            Person("Bob", company, "B" + run);
            Person("Cem", Company("Else" + run), "C" + run);
            Pass(reader, "A" + run, day.AddHours(8), 1);
            // Ann's pass falls inside the range, while Bob's only pass is two days later, so only
            // Bob counts as not arrived.
            Pass(reader, "B" + run, day.AddDays(2).AddHours(8), 1);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListNotComming.RptAccessTransactionListNotComming>();
            Refused(screen);
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            // Ending one second before the next midnight keeps the range to that single day.
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1).AddSeconds(-1);
            Pick(screen, "cboCompanyId", "Absent" + run);
            Assert.Equal(new[] { "Bob " + run }, Names(Report(screen)));
            Assert.Empty(messages);
        }

        [Fact]
        public void TheLateComersReportListsWhoCameAfterTheShiftStart()
        {
            DateTime day = new DateTime(2026, 3, 17);
            string reader = Reader("Gate" + run), company = Company("Late" + run);
            Person("Ann", company, "A" + run);
            Person("Bob", company, "B" + run);
            Person("Cem", company, "C" + run);
            // Ann passes at 08:15 and is not listed, while Bob passes at 09:15 and is 45 minutes
            // late. By these asserts, lateness is measured from 08:30.
            Pass(reader, "A" + run, day.AddHours(8.25), 1);
            Pass(reader, "B" + run, day.AddHours(9.25), 1);
            Pass(reader, "B" + run, day.AddHours(18), 2);

            // The client hands the service its texts (Language.xml) as it starts.
            using (FileStream file = File.OpenRead(Path.Combine(Path.GetDirectoryName(typeof(ReportScreenTests).Assembly.Location), "Language.xml")))
                srvcReportManagement.ReportManagement.Languagetable = ((DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(file)).Tables[0];
            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounLateComming.RptAccessTransationListOfMounLateComming>();
            Refused(screen);
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            // A start equal to the end is accepted; Refused only fires when the end comes before
            // the start.
            Find<DateTimePicker>(screen, "dtEndTime").Value = day;
            Pick(screen, "cboCompanyId", "Late" + run);
            DataTable rows = Report(screen);
            Assert.Equal(new[] { "Bob " + run }, Names(rows));
            Assert.Equal(TimeSpan.FromMinutes(45), rows.Rows[0]["LateTime"]);
            Assert.Empty(messages);
        }

        [Fact]
        public void ThePayrollStatementsCountTheNormalHoursOfEachPersonOnEachOfTheTwoDays()
        {
            CultureInfo before = CultureInfo.DefaultThreadCurrentCulture;
            // The screens under test run under tr-TR formatting, and the previous culture is kept
            // for finally.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("tr-TR");
            try
            {
                var pdks = Pdks();
                DateTime first = new DateTime(2026, 3, 16);
                string company = Company("Pay" + run);
                // This creates an 08:00-17:00 shift; the returned id links the payroll window and
                // each person's rotations to it.
                string shift = pdks.SET_PDKS_TICKINGOFF_DAILY("Day" + run, null, null, "08:00", "17:00", "00:10", "00:15", "", AdminId, true, null);
                DateTime midnight = DateTime.Today;
                // Window 0, from 08:00 to 17:00 with multiplier 1, is the one reported as Field_0
                // below.
                pdks.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(shift, 0, midnight.AddHours(8), midnight.AddHours(17), midnight, midnight, midnight, 1, 0, null);
                foreach (string name in new[] { "Ann", "Bob" })
                {
                    string person = Person(name, company, name + run);
                    // Two people over two days give four rows, each with an 08:00-17:00
                    // transaction of 9 hours.
                    for (int day = 0; day < 2; day++)
                    {
                        pdks.SET_PDKS_CUSTOMER_ROTATIONS(person, first.AddDays(day), shift, "", AdminId, null);
                        pdks.SET_PDKS_TRANSACTION_LIST(person, null, first.AddDays(day), first.AddDays(day).AddHours(8), first.AddDays(day).AddHours(17), false, false, "", AdminId, null);
                    }
                }

                // the work plan list of the two days
                var plan = Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.JobRotations.RptGeneralPayrollReport>();
                Find<DateTimePicker>(plan, "dtStartTime").Value = first;
                Find<DateTimePicker>(plan, "dtEndTime").Value = first.AddDays(1);
                Find<TextBox>(plan, "txtFNameLastName").Text = run;
                // The work plan list has one row per person per day, which makes four.
                Assert.Equal(4, Names(Report(plan)).Length);
                var daily = Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerPayrollReport.RptCustomerPayrollReport>();
                Find<DateTimePicker>(daily, "dtStartTime").Value = first;
                Find<DateTimePicker>(daily, "dtEndTime").Value = first.AddDays(1);
                Find<TextBox>(daily, "txtFNameLastName").Text = run;
                DataTable dailyRows = Report(daily);
                var general = Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport.RptGeneralPayrollReport>();
                Find<DateTimePicker>(general, "dtStartTime").Value = first;
                Find<DateTimePicker>(general, "dtEndTime").Value = first.AddDays(1);
                Find<TextBox>(general, "txtFNameLastName").Text = run;

                // The statement per person shows the passes (Type 1), the general one the day's
                // summary (Type 0); both count 08:00-17:00 in the normal pay window.
                foreach (var report in new[] { Tuple.Create(dailyRows, 1), Tuple.Create(Report(general), 0) })
                {
                    DataTable rows = report.Item1;
                    Assert.Equal(new[] { "Ann " + run, "Ann " + run, "Bob " + run, "Bob " + run }, Names(rows).OrderBy(n => n));
                    // Ann's rows, ordered by TransactionDate, are exactly the two seeded days.
                    Assert.Equal(new[] { first, first.AddDays(1) }, rows.Select("NameLastName='Ann " + run + "'", "TransactionDate").Select(r => (DateTime)r["TransactionDate"]));
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(report.Item2, r["Type"]));
                    // Every row, whether Type 1 or Type 0, counts 17:00 minus 08:00, which is 9
                    // hours, in Field_0.
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(TimeSpan.FromHours(9), r["Field_0"]));
                }
                // each statement and the work plan list print, and save their rows as .xls and .pdf
                foreach (DXContainerControl screen in new DXContainerControl[] { daily, general, plan })
                {
                    Press(screen, "1002");
                    foreach (string extension in new[] { ".xls", ".pdf" })
                        Assert.Equal(4, Regex.Matches(Saved(screen, extension == ".xls" ? "1004" : "1005", extension), "(Ann|Bob) " + run).Count);
                }
                // Each of the three screens adds one print and two save messages in that order,
                // nine entries in all.
                Assert.Equal(Enumerable.Repeat(new[] { "print dialog", "save dialog", "save dialog" }, 3).SelectMany(m => m), messages);
                messages.Clear();
                // Restricting to deleted people empties the report, because none of the seeded
                // people are deleted.
                Find<RadioButton>(general, "mrDeletedPersonal").Checked = true;
                Assert.Empty(Names(Report(general)));
                Refused(general);
                Assert.Empty(messages);
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = before;
            }
        }

        [Fact]
        public void TheGeneralPayrollReportCountsEachPassOfADayOnceOnAMonthFirstServer()
        {
            CultureInfo before = CultureInfo.DefaultThreadCurrentCulture;
            // Under en-US, dates are written month first, and the test checks each pass still
            // counts once.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            try
            {
                var pdks = Pdks();
                DateTime day = new DateTime(2026, 3, 16), midnight = DateTime.Today;
                string shift = pdks.SET_PDKS_TICKINGOFF_DAILY("Day" + run, null, null, "08:00", "17:00", "00:10", "00:15", "", AdminId, true, null);
                pdks.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(shift, 0, midnight.AddHours(8), midnight.AddHours(17), midnight, midnight, midnight, 1, 0, null);
                // Window 1, from 17:00 to 20:00 with multiplier 2, is reported as Field_1.
                pdks.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(shift, 1, midnight.AddHours(17), midnight.AddHours(20), midnight, midnight, midnight, 2, 0, null);
                string person = Person("Ann", Company("Pairs" + run), "A" + run);
                pdks.SET_PDKS_CUSTOMER_ROTATIONS(person, day, shift, "", AdminId, null);
                pdks.SET_PDKS_TRANSACTION_LIST(person, null, day, day.AddHours(8), day.AddHours(12), false, false, "", AdminId, null);
                pdks.SET_PDKS_TRANSACTION_LIST(person, null, day, day.AddHours(17.5), day.AddHours(19), false, false, "", AdminId, null);

                // 08:00-12:00 in the normal window and 17:30-19:00 in the overtime one.
                var general = Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport.RptGeneralPayrollReport>();
                Find<DateTimePicker>(general, "dtStartTime").Value = day;
                Find<DateTimePicker>(general, "dtEndTime").Value = day;
                Find<TextBox>(general, "txtFNameLastName").Text = run;
                DataRow summary = Report(general).Rows.Cast<DataRow>().Single(r => r["NameLastName"].ToString() == "Ann " + run);
                // 12:00 minus 08:00 is 4 hours, and 19:00 minus 17:30 is 1.5 hours; counting a
                // pass twice would double either figure.
                Assert.Equal(TimeSpan.FromHours(4), summary["Field_0"]);
                Assert.Equal(TimeSpan.FromHours(1.5), summary["Field_1"]);
                Assert.Empty(messages);
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = before;
            }
        }

        [Fact]
        public void AdvancesBonusesAndLeavesAreListedPerCompany()
        {
            var pdks = Pdks();
            DateTime day = new DateTime(2026, 3, 18);
            string company = Company("Perks" + run);
            string ann = Person("Ann", company, "A" + run), bob = Person("Bob", company, "B" + run);
            string cem = Person("Cem", Company("Else" + run), "C" + run);
            // One leave type serves all three people's leaves.
            string leave = pdks.SET_PDKS_LETTIMES_EX("Leave" + run, true, false, day, "", 0, 0, AdminId, true, null);
            foreach (string person in new[] { ann, cem })
                pdks.SET_PDKS_ADVANCES(person, day.AddHours(10), 100, "", AdminId, null);
            foreach (string person in new[] { bob, cem })
                pdks.SET_PDKS_CUSTOMER_BONUS(person, day.AddHours(10), 50, "", AdminId, null);
            // Advances go to Ann and Cem, bonuses to Bob and Cem, and leaves to all three. With
            // Cem filtered out, the advances list shows Ann, the bonus list Bob, and the leave
            // list Ann and Bob.
            foreach (string person in new[] { ann, bob, cem })
                pdks.SET_PDKS_CUSTOMERLETS(person, day.AddDays(1), day.AddDays(1).AddHours(9), day.AddDays(1).AddHours(11), leave, "", AdminId, null);

            // Advances, bonuses and leave takers, each screen opened in its turn.
            foreach (var expected in new[] { Tuple.Create<Func<DXContainerControl>, string>(() => Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerAdvancesReport.GeneralReport.RptGeneralReport>(), "Ann " + run),
                Tuple.Create<Func<DXContainerControl>, string>(() => Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerBonusReport.GeneralReport.RptGeneralReport>(), "Bob " + run),
                Tuple.Create<Func<DXContainerControl>, string>(() => Open<CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.PermissionUsersReport.GeneralReport.RptGeneralReport>(), "Ann " + run + ",Bob " + run) })
            {
                // Each screen is created only when its turn comes, through the stored Func.
                DXContainerControl screen = expected.Item1();
                Find<DateTimePicker>(screen, "dtStartTime").Value = day;
                // The range covers the day of the advances and bonuses and the following day of
                // the leaves.
                Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
                Pick(screen, "cboCompanyId", "Perks" + run);
                Assert.Equal(expected.Item2, string.Join(",", Names(Report(screen)).OrderBy(n => n)));
                // With only deleted people selected, every list comes back empty.
                Find<RadioButton>(screen, "mrDeletedPersonal").Checked = true;
                Assert.Empty(Names(Report(screen)));
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void TheAttendanceListCountsTheWorkAroundTheBreakAndTheLeaveOutsideAWorkedPiece()
        {
            var pdks = Pdks();
            DateTime day = new DateTime(2026, 3, 19), midnight = DateTime.Today;
            string company = Company("List" + run), ann = Person("Ann", company, "A" + run), bob = Person("Bob", company, "B" + run);
            string shift = pdks.SET_PDKS_TICKINGOFF_DAILY("Day" + run, null, null, "08:00", "17:00", "00:10", "00:15", "", AdminId, true, null);
            // A 12:00-13:00 lunch break is taken out of the worked time.
            pdks.SET_PDKS_TICKINGOFF_DAILY_LETS(shift, "lunch", midnight.AddHours(12), midnight.AddHours(13), null);
            pdks.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(shift, 0, midnight.AddHours(8), midnight.AddHours(17), midnight, midnight, midnight, 1, 0, null);
            // An 18:00-20:00 window exists, but no pass reaches it.
            pdks.SET_PDKS_TICKINGOFF_DAILY_PAYROLL(shift, 1, midnight.AddHours(18), midnight.AddHours(20), midnight, midnight, midnight, 2, 0, null);
            // Ann works all day with an hour's leave that counts beside work, Bob leaves at noon on leave for the afternoon.
            foreach (var pass in new[] { Tuple.Create(ann, 17, 9, 1), Tuple.Create(bob, 12, 14, 0) })
            {
                pdks.SET_PDKS_CUSTOMER_ROTATIONS(pass.Item1, day, shift, "", AdminId, null);
                pdks.SET_PDKS_TRANSACTION_LIST(pass.Item1, null, day, day.AddHours(8), day.AddHours(pass.Item2), false, false, "", AdminId, null);
                // Each person gets their own leave type, whose last flag is 1 for Ann and 0 for
                // Bob.
                string leave = pdks.SET_PDKS_LETTIMES_EX("Leave" + run, true, false, midnight, "", 4, pass.Item4, AdminId, true, null);
                // Ann's leave runs from 9 to 10 and Bob's from 14 to 17.
                pdks.SET_PDKS_CUSTOMERLETS(pass.Item1, day, day.AddHours(pass.Item3), day.AddHours(pass.Item3 == 9 ? 10 : 17), leave, "", AdminId, null);
            }

            // The report procedure is called directly, with run as the name filter over the single
            // day.
            DataTable rows = pdks.SP_RPT_GET_PDKS_TRANSACTION_LIST(day, day, null, run, null, null, null).Tables[0];
            // Ann works 08:00-17:00 minus lunch, which is 8 hours, plus 1 hour of leave. Bob gets
            // two rows: 4 hours worked from 08:00 to 12:00, and 3 hours of leave from 14:00 to
            // 17:00.
            Assert.Equal(new[] { "Ann " + run + " 08:00:00 01:00:00", "Bob " + run + " 00:00:00 03:00:00", "Bob " + run + " 04:00:00 00:00:00" },
                rows.Rows.Cast<DataRow>().Select(r => r["NameLastName"] + " " + r["Field_0"] + " " + r["Field_4"]).OrderBy(r => r));
        }
    }
}
