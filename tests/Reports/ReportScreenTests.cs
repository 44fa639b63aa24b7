/*
 * Drives the report screens end to end. The constructor writes the administrator and the company
 * database into the client's private static fields, shows the main form, and starts a timer that
 * answers the modal forms the screens raise. Each test seeds rows through the in-process services
 * (companies, readers, people with cards, passes), opens a screen in a tab, sets its filters, and
 * reads the rows bound to the report viewer through Report or Shown. Every seeded name carries
 * this instance's run suffix, so rows from other tests in the shared database are filtered out. A
 * test sets fileToSave before pressing an export item, and the timer consumes it; messages records
 * every box and dialog the timer answered, in order, for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Controls;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;
using Xunit;
using static Telrozo.Tests.ClientSession;

namespace Telrozo.Tests
{
    /// <summary>
    /// The report screens of Report Management (013), opened in the main window as the client opens
    /// them, signed in as the seeded administrator, on rows the services put into the database
    /// db/start.sh loads. Runs under a display (Xvfb).
    /// </summary>
    public partial class ReportScreenTests : IDisposable
    {
        /// <summary>
        /// Every service call passes these as the acting user and the working year, and AdminId is
        /// also written into the client, so screens and services act as the same user.
        /// </summary>
        const string AdminId = "0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01";
        const string WorkingYearId = "5c1f2d7e-0b3a-4e57-9a61-2f4d8c9e1a01";

        readonly MainForm main;
        /// <summary>
        /// Each answered message box adds its text, and each answered dialog adds "save dialog" or
        /// "print dialog". Tests assert on this list, so an unexpected box fails the test, and
        /// Report prints the list when no rows were bound.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI message loop, and modal forms run their own loop,
        /// so it keeps ticking and can answer a dialog that blocks the screen's code.
        /// </summary>
        readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Eight upper-case hex characters from a new GUID, one value per test instance. It is
        /// appended to the seeded names and card numbers so the assertions can tell this test's
        /// rows apart.
        /// </summary>
        readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        /// <summary>
        /// The path the next save dialog gets. The timer clears it once used, so a second save
        /// dialog with no new path is cancelled.
        /// </summary>
        string fileToSave;
        /// <summary>
        /// Maps a person id to the card id Person got back, for tests that grant permissions per
        /// card.
        /// </summary>
        readonly Dictionary<string, string> cardIds = new Dictionary<string, string>();

        public ReportScreenTests()
        {
            TestDb.Use();
            // The user id and database are private static fields of a type in the control
            // library's assembly, so they are set through reflection. They are set before MainForm
            // is built so everything it loads sees the administrator.
            Type members = typeof(DXContainerControl).Assembly.GetType("ApplicationManager.GeneralMembers");
            members.GetField("_UserId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AdminId);
            members.GetField("_DataBase", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, TestDb.CompanyDatabase);
            main = new MainForm();
            // Message boxes are answered OK and their text kept; a save dialog gets fileToSave; a
            // print dialog is cancelled.
            answering.Tick += delegate
            {
                // The open forms are copied first, because closing a form by setting DialogResult
                // changes Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The box's text is taken from its private field before the box is closed.
                        messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (form.GetType().Name == "DialogForm" && form.Visible)
                    {
                        // A save dialog is told from a print dialog by an editable ComboBox of
                        // exactly that type for the file name. When there is none, the form is
                        // treated as a print dialog and cancelled.
                        ComboBox name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        messages.Add(name == null ? "print dialog" : "save dialog");
                        // A save dialog with no pending fileToSave is cancelled too, so the export
                        // writes nothing.
                        if (name == null || fileToSave == null)
                            form.DialogResult = DialogResult.Cancel;
                        else
                        {
                            // The path is cleared before Accept is pressed, so one path serves one
                            // save only.
                            name.Text = fileToSave;
                            fileToSave = null;
                            ((Button)form.AcceptButton).PerformClick();
                        }
                    }
                }
            };
            // The timer is started before the form is shown, so any box raised while the form
            // loads is answered too.
            answering.Start();
            main.Show();
        }

        public void Dispose()
        {
            // The timer is disposed before the form, so no tick runs against disposed forms.
            answering.Dispose();
            main.Dispose();
        }

        static T Find<T>(Control screen, string name) where T : Control
        {
            // Searches nested controls as well. Single throws when the name is missing or appears
            // twice, so a renamed control fails the test at once.
            return (T)screen.Controls.Find(name, true).Single();
        }

        /// <summary>Opens the screen in a tab, as the main window opens a module, and waits for its lists.</summary>
        T Open<T>() where T : DXContainerControl, new()
        {
            T screen = new T();
            // The table gets three key columns plus one column per EMLanguage name, but no rows.
            DataTable texts = new DataTable("Language");
            foreach (string column in new[] { "AssemblyName", "PluginType", "ControlName" }.Concat(Enum.GetNames(typeof(EMLanguage))))
                texts.Columns.Add(column);
            screen.Language = texts;
            // The screen goes into a tab under its type's name, as a module is loaded.
            main.LoadControl(screen, typeof(T).Name);
            // Returns once every control named dxFindBar is enabled. When the screen has no such
            // control, All is true at once and no wait happens.
            WaitFor(() => screen.Controls.Find("dxFindBar", true).All(bar => bar.Enabled));
            return screen;
        }

        /// <summary>Picks the item with the text in the list, as the user does.</summary>
        static void Pick(Control screen, string list, string text)
        {
            ComboBox box = Find<ComboBox>(screen, list);
            // FindStringExact gives -1 when no item matches, so an unknown company fails the
            // assert here instead of running the report unfiltered.
            box.SelectedIndex = box.FindStringExact(text);
            Assert.NotEqual(-1, box.SelectedIndex);
        }

        /// <summary>Presses Find and gives the rows the viewer shows once the screen has loaded them.</summary>
        DataTable Report(DXContainerControl screen)
        {
            ReportViewer viewer = Find<ReportViewer>(screen, "rptView");
            Button find = Find<Button>(screen, "btnFind");
            find.PerformClick();
            // The test waits until Find is enabled again and treats that as the end of the load.
            WaitFor(() => find.Enabled);
            // When nothing is bound, rows is null, and the assert message joins every text in
            // messages, such as an error box from a service.
            object rows = viewer.LocalReport.DataSources.Count == 0 ? null : viewer.LocalReport.DataSources[0].Value;
            Assert.True(rows != null, string.Join(" | ", messages));
            // A screen may bind a DataTable or a DataView. A view is copied into a table, so
            // callers can use Select and Rows in either case.
            return rows as DataTable ?? ((DataView)rows).ToTable();
        }

        /// <summary>The rows of a screen that loads its report as it opens.</summary>
        static DataTable Shown(DXContainerControl screen)
        {
            LocalReport report = Find<ReportViewer>(screen, "rptView").LocalReport;
            // Waits until a non-null source is bound and the cursor is back to default, so the
            // rows are read after the screen's load. The cast assumes the source is a DataTable.
            WaitFor(() => report.DataSources.Count > 0 && report.DataSources[0].Value != null && screen.Cursor == Cursors.Default);
            return (DataTable)report.DataSources[0].Value;
        }

        string[] Names(DataTable rows, string column = "NameLastName")
        {
            // Keeps only the values that end in a space and this run, in row order. For example,
            // with run 1A2B3C4D, "Ann 1A2B3C4D" is kept and the same name from another run is
            // dropped.
            return rows.Rows.Cast<DataRow>().Select(r => r[column].ToString()).Where(n => n.EndsWith(" " + run)).ToArray();
        }

        /// <summary>Chooses the explorer bar item with the key, as its click does.</summary>
        static void Press(DXContainerControl screen, string key)
        {
            DXExplorerBar bar = Find<DXExplorerBar>(screen, "dxExplorerBar1");
            DXExplorerBarItem item = bar.Items.Cast<DXExplorerBarItem>().Single(i => i.Key == key);
            // Calls the screen's private selection handler with the bar and the item, as a click
            // would. Saved reads the file right after this call, so it relies on the save dialog
            // being answered before Invoke returns.
            MethodInfo handler = screen.GetType().GetMethod("dxExplorerBar1_SelectedChange", BindingFlags.Instance | BindingFlags.NonPublic);
            handler.Invoke(screen, new object[] { bar, item });
        }

        /// <summary>Saves the report through the explorer item with the key, as the user does, and gives
        /// the file's text: a .pdf as a reader shows it (Ghostscript's text device).</summary>
        string Saved(DXContainerControl screen, string key, string extension)
        {
            // One temp file per run and extension, deleted after reading.
            string file = Path.Combine(Path.GetTempPath(), "telrozo-" + run + extension);
            fileToSave = file;
            Press(screen, key);
            string text = File.ReadAllText(file);
            // For a .pdf, the text read above is replaced by what Ghostscript's txtwrite device
            // writes to standard output, so the asserts search the visible words.
            if (extension == ".pdf")
                using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- " + file) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 }))
                    text = gs.StandardOutput.ReadToEnd();
            File.Delete(file);
            return text;
        }

        static TService Service<TService>(object header) where TService : new()
        {
            TService service = new TService();
            // The header types differ per service but each has a SecurityHeaderValue property, so
            // the header is set by name through reflection.
            typeof(TService).GetProperty("SecurityHeaderValue").SetValue(service, header);
            return service;
        }

        static srvcAccessManagement.AccessManagement Access()
        {
            return Service<srvcAccessManagement.AccessManagement>(new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
        }

        static srvcCustomerManagement.CustomerManagement Customers()
        {
            return Service<srvcCustomerManagement.CustomerManagement>(new srvcCustomerManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
        }

        /// <summary>A reader under a new location, terminal and connection, made as the access screens make them.</summary>
        string Reader(string name)
        {
            var access = Access();
            // Builds location, terminal, connection and reader in that order, each taking the id
            // of the one before. The terminal and connection ids are new GUIDs passed in; the
            // location and reader ids are the ones the service returns.
            string location = access.SET_ACCESSCONTROL_LOCATIONS("L" + run, "", AdminId, true, null);
            string terminal = Guid.NewGuid().ToString();
            access.SET_ACCESSCONTROL_TERMINALS(location, terminal, "", "T" + run, "", AdminId, true, null);
            string connection = Guid.NewGuid().ToString();
            access.SET_ACCESSCONTROL_CONNECTIONS(connection, terminal, 0, "", "127.0.0.1", 0, "C" + run, "", AdminId, true, null);
            return access.SET_ACCESSCONTROL_READER(name, connection, "10", 0, 1, 1, 0, 1, 0, 0, 0, false, 0, "", AdminId, true, "", "", "", null);
        }

        string Company(string name)
        {
            return Customers().SET_CUSTOMER_PUBLIC_COMPANY(WorkingYearId, name, name, "", AdminId, true, null);
        }

        /// <summary>A person in the company with a card, made as the customer and card screens make them.</summary>
        string Person(string name, string company, string card, int type = 1, bool active = true)
        {
            var customers = Customers();
            // run is passed right after the name, and the name column reads "Ann " plus run, which
            // is the form Names matches.
            string id = customers.SET_CUSTOMER_PUPLIC_LIST(WorkingYearId, name, run, type, DateTime.Today.AddYears(1), name + run, 1, null, "", AdminId, active, null);
            customers.SET_CUSTOMER_PUBLIC_DETAIL(WorkingYearId, id, company, null, null, null);
            var cards = Service<srvcSmartCardManagement.SmartCardManagement>(new srvcSmartCardManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
            // The card id comes from the first row of the first table the card service returns.
            cardIds[id] = cards.UPDATE_SMARTCARD_CUSTOMERCARD(id, null, card, "label", "", AdminId).Tables[0].Rows[0]["CardId"].ToString();
            return id;
        }

        /// <summary>A pass the device service logs for the card at the reader.</summary>
        static void Pass(string reader, string card, DateTime when, int direction)
        {
            // The card number, time and direction are passed through. The tests use direction 1,
            // except for one exit in the time-table test, which uses 2.
            Access().SET_ACCESSCONTROL_TRANSACTION(reader, 1, 0, direction, 1, 0, 1, 0, null, 1, 0, 0, card, when, null);
        }

        [Fact]
        public void ThePassLogShowsThePassesOfACompanyAtAReaderAndDumpsThemInTheDeviceFormat()
        {
            // Three days back, so the filter from that day to the next holds all three passes.
            DateTime day = DateTime.Today.AddDays(-3);
            string reader = Reader("Gate" + run);
            string company = Company("Acme" + run), other = Company("Other" + run);
            Person("Ayşe Kılıç", company, "A" + run);
            Person("Bob", company, "B" + run);
            // A third person in another company passes the same reader; the company filter must
            // leave this person out.
            Person("Cem", other, "C" + run);
            Pass(reader, "A" + run, day.AddHours(8), 1);
            Pass(reader, "B" + run, day.AddHours(9), 1);
            Pass(reader, "C" + run, day.AddHours(9.5), 1);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.RptAccessTransactionList>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
            Pick(screen, "cboCompanyId", "Acme" + run);
            DataTable rows = Report(screen);

            // Exactly two rows, in pass order, and the non-ASCII name must come through the
            // service and the viewer intact.
            Assert.Equal(new[] { "Ayşe Kılıç " + run, "Bob " + run }, rows.Rows.Cast<DataRow>().Select(r => r["NameLastName"].ToString()));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("Gate" + run, r["ReaderName"]));
            // Item 1005 exports a PDF, whose text must still hold the name and the state word.
            string pdf = Saved(screen, "1005", ".pdf");
            Assert.Contains("Ayşe Kılıç " + run, pdf);
            Assert.Contains("Giriş", pdf);

            string file = Path.Combine(Path.GetTempPath(), "telrozo-passes-" + run + ".txt");
            fileToSave = file;
            Press(screen, "1006");
            // Item 1006 writes one line per pass: 0A, the pass time formatted ddMMyyHHmmss, the
            // card number, then 0. A pass at 08:00 on the seeded day gives that day's ddMMyy
            // followed by 080000.
            Assert.Equal(new[] { "0A," + day.AddHours(8).ToString("ddMMyyHHmmss") + ",A" + run + ",0", "0A," + day.AddHours(9).ToString("ddMMyyHHmmss") + ",B" + run + ",0" }, File.ReadAllLines(file));
            // Both exports went through a save dialog, and no message box appeared.
            Assert.Equal(new[] { "save dialog", "save dialog" }, messages);
        }
    
        [Fact]
        public void TheCustomerListsSplitActiveFromPassiveAndThePermissionListNamesTheReader()
        {
            string company = Company("Staff" + run), reader = Reader("Door" + run);
            string ann = Person("Ann", company, "A" + run, 4);
            // Bob is made inactive, so he belongs only on the passive list.
            Person("Bob", company, "B" + run, 4, false);
            var access = Access();
            // The new shift table's id is read from the first row the service returns.
            string table = access.SET_ACCESSCONTROL_SHIFTTABLE("S" + run, AdminId, true, null).Tables[0].Rows[0]["ShiftTableId"].ToString();
            // Only Ann's card gets a permission at the reader, under the new shift table.
            access.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(table, reader, ann, cardIds[ann], 0, false, null, AdminId, null);

            // These lists load as they open, so Shown is used. Each must hold only its own person
            // from this run.
            Assert.Equal(new[] { "Ann " + run }, Names(Shown(Open<CymeRex.Plugins.ReportManagement.CustomerReports.ActiveCustomerList.RptActiveCustomerList>())));
            Assert.Equal(new[] { "Bob " + run }, Names(Shown(Open<CymeRex.Plugins.ReportManagement.CustomerReports.PasifCustomerList.RptPasifCustomerList>())));

            // Select picks Ann's row among all others, and Single fails if her permission is
            // missing or listed twice.
            DataRow permission = Report(Open<CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList.RptAccessPermissionList>()).Select("CustomerId='" + ann + "'").Single();
            Assert.Equal("Door" + run, permission["ReaderName"]);
            Assert.Equal("S" + run, permission["Permissions"]);
            Assert.Empty(messages);
        }
    
        [Fact]
        public void TheVisitorBookListsTheVisitorsOfTheDateRange()
        {
            string host = Person("Hal", Company("Host" + run), "H" + run);
            var guests = Service<srvcGuestManagement.GuestManagement>(new srvcGuestManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
            foreach (string name in new[] { "Vic", "Val" })
            {
                // Each guest visits Hal and carries the text "Visit" plus run, which the
                // txtCompany filter then matches.
                string guest = guests.SET_GUEST_LIST(WorkingYearId, name, run, name + run, DateTime.Today.AddDays(1), 1, null, "", AdminId, true, false, null);
                guests.SET_GUEST_DETAIL(guest, host, "1234", null, null, null, "Visit" + run, "34 AB " + name, 5, null);
            }

            var screen = Open<CymeRex.Plugins.ReportManagement.GuestReport.GuestRegister.RptGuestRegister>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today;
            // The end is one second before midnight, so the range covers today only.
            Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            Find<TextBox>(screen, "txtCompany").Text = "Visit" + run;
            DataTable rows = Report(screen);
            // The row order isn't fixed, so the names are sorted before comparing.
            Assert.Equal(new[] { "Val " + run, "Vic " + run }, Names(rows).OrderBy(n => n));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("Hal " + run, r["forWhoName"]));

            // A range eight to nine days back holds neither guest, so the same screen must now
            // return no rows at all.
            Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today.AddDays(-9);
            Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddDays(-8);
            Assert.Empty(Report(screen).Rows);
            Assert.Empty(messages);
        }
    
        [Fact]
        public void ThePdksGeneralReportGivesEachPersonADailyRowOfTheTwoDays()
        {
            var pdks = Service<srvcPdksManagement.PdksManagement>(new srvcPdksManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
            // A fixed day, so the two report days don't depend on today's date.
            DateTime first = new DateTime(2026, 2, 2);
            string company = Company("Works" + run);
            string shift = pdks.SET_PDKS_TICKINGOFF_DAILY("Day" + run, null, null, "08:00", "17:00", "00:10", "00:15", "", AdminId, true, null);
            foreach (string name in new[] { "Ann", "Bob" })
            {
                string person = Person(name, company, name + run);
                // Each person gets the shift and a transaction from 08:00 to 17:00 on both days.
                for (int day = 0; day < 2; day++)
                {
                    pdks.SET_PDKS_CUSTOMER_ROTATIONS(person, first.AddDays(day), shift, "", AdminId, null);
                    pdks.SET_PDKS_TRANSACTION_LIST(person, null, first.AddDays(day), first.AddDays(day).AddHours(8), first.AddDays(day).AddHours(17), false, false, "", AdminId, null);
                }
            }

            var screen = Open<CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.GeneralReport.RptGeneralReport>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = first;
            Find<DateTimePicker>(screen, "dtEndTime").Value = first.AddDays(1);
            // The name filter matches the run text, so only these two people come back.
            Find<TextBox>(screen, "txtFNameLastName").Text = run;
            DataTable rows = Report(screen);

            Assert.Equal(new[] { "Ann " + run, "Ann " + run, "Bob " + run, "Bob " + run }, Names(rows).OrderBy(n => n));
            // Ann's rows, sorted by TransactionDate, must be exactly the two days, one row each.
            Assert.Equal(new[] { first, first.AddDays(1) }, rows.Select("NameLastName='Ann " + run + "'", "TransactionDate").Select(r => (DateTime)r["TransactionDate"]));
            Assert.Empty(messages);
        }
    
        [Fact]
        public void TheTimeTableListGivesEachLessonOfTheWeekItsPassesOrItsAbsence()
        {
            // A fixed Monday; AddDays(6) below makes the range end on Sunday.
            DateTime monday = new DateTime(2026, 2, 2);
            string company = Company("Lessons" + run), reader = Reader("Class" + run);
            foreach (string name in new[] { "Ann", "Bob" })
                Customers().INSERT_CUSTOMER_TIMETABLE(Person(name, company, name + run), 1, "Math", "08:00-12:00", "08:00-12:00", "", "", "", "", "", null);
            // Ann passes with direction 1 at 07:45 and with direction 2 at 11:30; Bob never
            // passes.
            Pass(reader, "Ann" + run, monday.AddHours(7.75), 1);
            Pass(reader, "Ann" + run, monday.AddHours(11.5), 2);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListTimeTable.RptAccessTransationListTimeTable>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = monday;
            Find<DateTimePicker>(screen, "dtEndTime").Value = monday.AddDays(6);
            Pick(screen, "cboCompanyId", "Lessons" + run);
            DataTable rows = Report(screen);

            // Four rows are expected, for days 2 and 3 of the month, ordered by day and then by
            // person. Ann's WorkTime of 03:30:00 runs from the 08:00 lesson start to her 11:30
            // pass, not from her 07:45 entry. Rows without passes have an empty WorkTime.
            Assert.Equal(new[] { "Ann 2 Erken Çıktı 03:30:00", "Bob 2 Gelmedi ", "Ann 3 Gelmedi ", "Bob 3 Gelmedi " },
                rows.Rows.Cast<DataRow>().Select(r => r["CustomerName"] + " " + ((DateTime)r["TransactionDate"]).Day + " " + r["State"] + " " + r["WorkTime"]));
            Assert.Empty(messages);
        }

        [Fact]
        public void TheRefectoryReportCountsTheMealsOfACompanyPerPersonAndPrintsAndExportsThem()
        {
            DateTime day = DateTime.Today.AddDays(-2);
            string company = Company("Meals" + run), reader = Reader("Hall" + run);
            Person("Ann", company, "A" + run);
            Person("Bob", company, "B" + run);
            // Meals fall half a day and a day and a half after the start for A, and half a day and
            // nine and a half days after for B. The end picker is day+1, yet Ann counts twice, so
            // her meal at noon of the end day is inside the range; Bob's later meal is not.
            foreach (var meal in new[] { Tuple.Create("A", 0.5), Tuple.Create("A", 1.5), Tuple.Create("B", 0.5), Tuple.Create("B", 9.5) })
                Access().SET_ACCESSCONTROL_TRANSACTION(reader, 1, 1, 1, 1, 0, 1, 0, null, 1, 1, 0, meal.Item1 + run, day.AddDays(meal.Item2), null);

            var screen = Open<CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionCompanyList.RptRefectoryTransactionCompanyList>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
            Pick(screen, "cboCompanyId", "Meals" + run);
            DataTable rows = Report(screen);
            // Counts this run's rows per person and sorts the result: "Ann ... 2" and "Bob ... 1".
            Assert.Equal(new[] { "Ann " + run + " 2", "Bob " + run + " 1" }, Names(rows).GroupBy(n => n).Select(g => g.Key + " " + g.Count()).OrderBy(n => n));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("Meals" + run, r["CompanyName"]));

            // Item 1002 prints, which raises the print dialog the timer cancels.
            Press(screen, "1002");
            foreach (string extension in new[] { ".xls", ".pdf" })
                Assert.Equal(3, Saved(screen, extension == ".xls" ? "1004" : "1005", extension).Split(new[] { " " + run }, StringSplitOptions.None).Length - 1);
            Assert.Equal(new[] { "print dialog", "save dialog", "save dialog" }, messages);
        }
    }
}
