/*
 * Drives the access and refectory screens through the calls the main window and a user make, then
 * checks the rows they store with SQL queries on the company database. The constructor sets the
 * client's static user and database fields by reflection, builds and shows the main window, and
 * starts a timer that answers each open MessageBoxForm with Yes and records its caption and text
 * in messages. Each test opens screens with Open, fills their boxes and grids, calls their
 * Start...Record methods, and waits with WaitFor, which pumps the message loop, for a screen to
 * close or a message to arrive. Every name carries the run's suffix, so rows left by other runs
 * are told apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Controls;
using CymeRex.Plugins.AccessManagement.ShiftTable;
using CymeRex.Plugins.AccessManagement.ShiftTime;
using CymeRex.Plugins.RefectoryManagement.EatTable;
using CymeRex.Plugins.RefectoryManagement.EatTime;
using CymeRex.Plugins.RefectoryManagement.Location;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The screens of Access Management (001) and Refectory Management (012) on the test database,
    /// signed in as the seeded administrator. Runs under a display (Xvfb).
    /// </summary>
    public class AccessRefectoryTests : IDisposable
    {
        /// <summary>
        /// User id written into the client's _UserId field and passed as the user id in the service
        /// headers and seeding calls.
        /// </summary>
        const string AdminId = "0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01";

        // Names of this run, so that runs on the same database do not meet.
        static readonly string Run = " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own main
        /// window and timer.
        /// </summary>
        readonly MainForm main;
        /// <summary>
        /// Caption and text of each answered box, in order; tests wait for it to grow after a save
        /// and match captions by prefix.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while a message loop runs: here inside
        /// WaitFor's DoEvents calls, or inside the loop of a modal box or dialog.
        /// </summary>
        readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };

        public AccessRefectoryTests()
        {
            // Signed in as the administrator on the company database, as Login leaves the client.
            TestDb.Use();
            // GeneralMembers is not public, so it is looked up by name in the assembly of
            // DXContainerControl; if a field is renamed, GetField returns null and the constructor
            // throws.
            Type members = typeof(DXContainerControl).Assembly.GetType("ApplicationManager.GeneralMembers");
            members.GetField("_UserId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AdminId);
            members.GetField("_DataBase", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, TestDb.CompanyDatabase);
            main = new MainForm();
            // The table has the three key columns and one column per EMLanguage name but no rows.
            main.Language = LanguageTable();
            // Every message box is answered Yes (or OK); its caption and text are kept.
            answering.Tick += delegate
            {
                // ToList takes the matches first, so boxes that close during the loop do not
                // change the OpenForms collection being enumerated.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text comes from the private field msgbox_text; without that field only
                    // the caption and ": " are kept.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    messages.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                    // Setting DialogResult on a modal form ends its ShowDialog, so each
                    // confirmation goes ahead as if the user chose Yes.
                    box.DialogResult = DialogResult.Yes;
                }
            };
            answering.Start();
            main.Show();
        }

        /// <summary>
        /// The timer goes first, so no later tick reaches the disposed main window.
        /// </summary>
        public void Dispose()
        {
            answering.Dispose();
            main.Dispose();
        }

        /// <summary>
        /// Opens a screen as the main window opens a module of the menu, with the administrator's
        /// rights, and waits until it shows its record.
        /// </summary>
        T Open<T>(Func<T, bool> shown) where T : DXContainerControl
        {
            // T needs a public parameterless constructor; Activator throws otherwise.
            T screen = (T)Activator.CreateInstance(typeof(T));
            screen.Language = main.Language;
            // The main window refreshes the toolbar of a screen as soon as its tab is selected,
            // before the screen has a record; a state that none of the screens' RefreshState acts on
            // keeps them from reading the record they do not have yet.
            screen.State = ApplicationManager.Enumerate.LoadControlState.ForLoad;
            main.LoadControl(screen, typeof(T).Name);
            // All three rights are granted after loading and before the wait, so code that runs
            // while the first record loads already sees them.
            screen.Security.IsRead = screen.Security.IsWrite = screen.Security.IsDelete = true;
            // If shown never holds, WaitFor gives up after 15 seconds without throwing and the
            // screen is returned anyway; the test then fails on a later step.
            WaitFor(() => shown(screen));
            return screen;
        }

        static DataTable LanguageTable()
        {
            DataTable table = new DataTable("Language");
            // The three key columns come first, then one per EMLanguage member, all string columns
            // since Columns.Add(name) makes them so.
            foreach (string column in new[] { "AssemblyName", "PluginType", "ControlName" }.Concat(Enum.GetNames(typeof(EMLanguage))))
                table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// Polls done on the calling UI thread with DoEvents between polls, for at most 15 seconds,
        /// and never throws on timeout, so the caller's asserts report the failure. The last 100 ms
        /// and DoEvents let the work that made done true handle its remaining messages.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(15))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Thread.Sleep(100);
            Application.DoEvents();
        }

        static T Find<T>(Control screen, string name) where T : Control
        {
            // Single throws when no control, or more than one, below screen has the name, so a
            // renamed or duplicated control fails the test here.
            return (T)screen.Controls.Find(name, true).Single();
        }

        static DataTable Rows(string sql)
        {
            // The USE prefix runs the query against the company database whatever database the
            // connection starts in.
            return TestDb.Query("USE [" + TestDb.CompanyDatabase + "] " + sql);
        }

        static string Text(Control screen, string name)
        {
            return Find<Control>(screen, name).Text;
        }

        /// <summary>
        /// Moves through the records of a screen, one loaded after the other as a user does, until
        /// the name box shows the given name. A screen with a grid has loaded a record once the
        /// grid shows another table, and its name box the record's name.
        /// </summary>
        static void Show(DXContainerControl screen, string nameBox, string name)
        {
            // Empty when the screen has no grid of that name; then only the name box is waited on.
            Control[] grid = screen.Controls.Find("mrDataGridView1", true);
            Action<Action> move = step =>
            {
                // The grid's table is taken before the step, since a loaded record shows as the
                // grid getting a different DataSource object.
                object before = grid.Length > 0 ? ((DataGridView)grid[0]).DataSource : null;
                step();
                if (grid.Length > 0)
                    WaitFor(() => ((DataGridView)grid[0]).DataSource != before);
                // Substring(3) drops the three-letter prefix, so txtShiftTimeName is compared with
                // the ShiftTimeName column of the current Data row; the step is done once they
                // match.
                WaitFor(() => Text(screen, nameBox) == screen.Data[nameBox.Substring(3)].ToString());
            };
            // The first record is loaded only when the current one is not the one sought.
            if (Text(screen, nameBox) != name)
                move(screen.StartFirstRecord);
            // Stops at the last row of Data's table; a name never reached fails the assert below
            // with the last name shown.
            while (Text(screen, nameBox) != name && screen.Data.Table.Rows.IndexOf(screen.Data) < screen.Data.Table.Rows.Count - 1)
                move(screen.StartNextRecord);
            Assert.Equal(name, Text(screen, nameBox));
        }

        static int Count(DataTable table, string column, string value)
        {
            // Counts the rows whose column equals value, through DataTable.Select's filter
            // expression with the value in quotes.
            return table.Select(column + "='" + value + "'").Length;
        }

        [Fact]
        public void TimeWindowsAreAddedEditedAndDeleted()
        {
            // A ShiftTimeEdit counts as shown once its Data row is set.
            Func<ShiftTimeEdit, bool> shown = s => s.Data != null;
            ShiftTimeEdit screen = Open(shown);
            screen.StartNewRecord();
            // A name of one space is saved first: exactly one message captioned HATA must come,
            // and the screen must stay open after it.
            Find<TextBox>(screen, "txtShiftTimeName").Text = " ";
            screen.StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            Assert.Single(messages, m => m.StartsWith("HATA"));
            Assert.False(screen.IsDisposed);

            foreach (string name in new[] { "Sabah Vardiyası" + Run, "Akşam Vardiyası" + Run })
            {
                // Each good save closes the screen, so every record gets a fresh screen and the
                // wait is on IsDisposed.
                screen = Open(shown);
                screen.StartNewRecord();
                Find<TextBox>(screen, "txtShiftTimeName").Text = name;
                Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today.AddHours(8);
                Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddHours(16);
                screen.StartUpdateRecord();
                WaitFor(() => screen.IsDisposed);
            }
            // Deleted=0 leaves out rows flagged deleted, so the counts below are of live rows.
            DataTable stored = Rows("SELECT * FROM ACCESSCONTROL_SHIFTTIMES WHERE Deleted=0");
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Sabah Vardiyası" + Run));
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Akşam Vardiyası" + Run));

            screen = Open(shown);
            Show(screen, "txtShiftTimeName", "Akşam Vardiyası" + Run);
            Find<TextBox>(screen, "txtShiftTimeName").Text = "Gece Vardiyası" + Run;
            screen.StartUpdateRecord();
            WaitFor(() => screen.IsDisposed);

            screen = Open(shown);
            Show(screen, "txtShiftTimeName", "Sabah Vardiyası" + Run);
            // Any confirmation is answered Yes by the timer; the wait ends when the name box stops
            // showing the deleted record.
            screen.StartDeleteRecord();
            WaitFor(() => Text(screen, "txtShiftTimeName") != "Sabah Vardiyası" + Run);
            stored = Rows("SELECT * FROM ACCESSCONTROL_SHIFTTIMES WHERE Deleted=0");
            Assert.Equal(0, Count(stored, "ShiftTimeName", "Sabah Vardiyası" + Run));
            // The evening name is gone because it was renamed, which the next line checks.
            Assert.Equal(0, Count(stored, "ShiftTimeName", "Akşam Vardiyası" + Run));
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Gece Vardiyası" + Run));
        }

        [Fact]
        public void MealTimesAreAddedFromTheListEditedAndDeleted()
        {
            EatTimeList list = Open<EatTimeList>(l => Find<DataGridView>(l, "dataGridView1").DataSource != null);
            // The edit screen is found by the control name EatTimeEdit anywhere under the main
            // window; disposed ones are skipped, and SingleOrDefault throws if two live ones
            // exist.
            Func<EatTimeEdit> edit = () => main.Controls.Find("EatTimeEdit", true).OfType<EatTimeEdit>().SingleOrDefault(e => !e.IsDisposed);
            list.StartNewRecord();
            WaitFor(() => edit() != null);
            Find<TextBox>(edit(), "txtEatTimeName").Text = "";
            edit().StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            Assert.Single(messages, m => m.StartsWith("HATA"));

            foreach (string name in new[] { "Kahvaltı" + Run, "Öğle Yemeği" + Run })
            {
                // After the refused save the edit screen is still open and takes the first name;
                // later names need a new one from the list.
                if (edit() == null)
                {
                    list.StartNewRecord();
                    WaitFor(() => edit() != null);
                }
                EatTimeEdit screen = edit();
                Find<TextBox>(screen, "txtEatTimeName").Text = name;
                Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today.AddHours(12);
                Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddHours(13);
                screen.StartUpdateRecord();
                WaitFor(() => screen.IsDisposed);
            }
            // The list's own grid table is checked, so the list must have reloaded after each
            // save.
            DataTable shown = (DataTable)Find<DataGridView>(list, "dataGridView1").DataSource;
            Assert.Equal(1, Count(shown, "EatTimeName", "Kahvaltı" + Run));
            Assert.Equal(1, Count(shown, "EatTimeName", "Öğle Yemeği" + Run));

            // Moving the binding position of the grid's table selects the row the context menu's
            // Open and Delete items are expected to act on.
            BindingManagerBase position = list.BindingContext[shown];
            position.Position = shown.Rows.IndexOf(shown.Select("EatTimeName='" + "Kahvaltı" + Run + "'")[0]);
            Find<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
            WaitFor(() => edit() != null);
            EatTimeEdit opened = edit();
            Assert.Equal("Kahvaltı" + Run, Text(opened, "txtEatTimeName"));
            Find<TextBox>(opened, "txtEatTimeName").Text = "Sabah Kahvaltısı" + Run;
            opened.StartUpdateRecord();
            WaitFor(() => opened.IsDisposed);

            position.Position = shown.Rows.IndexOf(shown.Select("EatTimeName='" + "Öğle Yemeği" + Run + "'")[0]);
            Find<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuDelete"].PerformClick();
            // Waits for the list's table to lose the row before checking the database.
            WaitFor(() => Count(shown, "EatTimeName", "Öğle Yemeği" + Run) == 0);
            DataTable stored = Rows("SELECT * FROM REFECTORY_EATTIMES WHERE Deleted=0");
            Assert.Equal(1, Count(stored, "EatTimeName", "Sabah Kahvaltısı" + Run));
            Assert.Equal(0, Count(stored, "EatTimeName", "Kahvaltı" + Run));
            Assert.Equal(0, Count(stored, "EatTimeName", "Öğle Yemeği" + Run));
        }

        /// <summary>
        /// Clicks the text of a grid's cell with the mouse, as a user clicks a "Sil" link, in a
        /// window widened so that the column shows.
        /// </summary>
        static void Click(DataGridView grid, int row, string column)
        {
            // The form is widened to 1270 by 1000 so the column is laid out in view; WaitFor
            // retries GetCellDisplayRectangle until the cell's right edge lies within the grid.
            grid.FindForm().Size = new System.Drawing.Size(1270, 1000);
            System.Drawing.Rectangle cell = default(System.Drawing.Rectangle);
            WaitFor(() => (cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false)).Right <= grid.Width);
            // The click lands 8 px in from the cell's left edge at half its height: a cell at X
            // 900, Y 40, 22 px high is clicked at (908, 51).
            CustomerManagementTests.Click(grid, new System.Drawing.Point(cell.X + 8, cell.Y + cell.Height / 2));
        }

        /// <summary>
        /// A weekly table with two rows: saved, reopened and changed (one row edited, one
        /// deleted with its "Sil" link), then deleted; the grid is the screen's own, bound to the
        /// table's rows.
        /// </summary>
        void WeeklyTable(DXContainerControl screen, Func<DXContainerControl> reopen, string nameBox, string table, string timesTable, string idColumn, Action<DataGridView, int> fill, Action<DataGridView> shown)
        {
            // A function because screen is reassigned after reopening; the lambda reads the
            // captured variable and so finds the new screen's grid.
            Func<DataGridView> grid = () => Find<DataGridView>(screen, "mrDataGridView1");
            screen.StartNewRecord();
            WaitFor(() => grid().DataSource != null);
            Find<TextBox>(screen, nameBox).Text = "Haftalık" + Run;
            DataTable times = (DataTable)grid().DataSource;
            // Two rows, each day's TimeS column set to the hours and Count to 1; the seven day
            // prefixes must match the table's column names. fill then sets any extra cell of the
            // row.
            foreach (string hours in new[] { "08:00-12:00", "13:00-17:00" })
            {
                DataRow row = times.NewRow();
                foreach (string day in new[] { "Pzt", "Sal", "Car", "Prs", "Cum", "Cts", "Paz" })
                {
                    row[day + "TimeS"] = hours;
                    row[day + "Count"] = 1;
                }
                times.Rows.Add(row);
                fill(grid(), times.Rows.Count - 1);
            }
            // This save is waited on through its message box, not through the screen closing.
            screen.StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            // The saved table's id is read back by its name column, found with the same
            // Substring(3) rule as Show.
            string id = Rows("SELECT * FROM " + table + " WHERE Deleted=0").Select(nameBox.Substring(3) + "='" + "Haftalık" + Run + "'").Single()[idColumn].ToString();
            Assert.Equal(2, Rows("SELECT * FROM " + timesTable + " WHERE " + idColumn + "='" + id + "'").Rows.Count);

            screen = reopen();
            Show(screen, nameBox, "Haftalık" + Run);
            // The pattern both casts and checks; the first row must carry the saved id, so rows of
            // an earlier record are not mistaken for it.
            WaitFor(() => grid().DataSource is DataTable reopened && reopened.Rows.Count == 2 && reopened.Rows[0][idColumn].ToString() == id);
            shown(grid());
            // The "Sil" link of the empty new-row line has no row to delete.
            Click(grid(), grid().NewRowIndex, "Column1");
            times = (DataTable)grid().DataSource;
            // Row 0 is edited and row 1 removed with its link, so one row with the new Monday
            // hours must remain.
            times.Rows[0]["PztTimeS"] = "09:00-12:00";
            Click(grid(), 1, "Column1");
            // Cleared so the wait below needs a box of this save, not one left from before.
            messages.Clear();
            screen.StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            DataTable stored = Rows("SELECT * FROM " + timesTable + " WHERE " + idColumn + "='" + id + "'");
            // Single asserts that only one row is left and that it holds the edited hours.
            Assert.Equal("09:00-12:00", stored.Rows.Cast<DataRow>().Single()["PztTimeS"]);

            screen.StartDeleteRecord();
            WaitFor(() => Rows("SELECT * FROM " + table + " WHERE Deleted=0").Select(idColumn + "='" + id + "'").Length == 0);
            Assert.Empty(Rows("SELECT * FROM " + table + " WHERE Deleted=0").Select(idColumn + "='" + id + "'"));
        }

        [Fact]
        public void AWeeklyAccessTimetableIsSavedReopenedChangedAndDeleted()
        {
            Func<DXContainerControl> open = () => Open<ShiftTableEdit>(s => Find<DataGridView>(s, "mrDataGridView1").DataSource != null);
            // The access table needs no extra cell per row and no extra check after reopening,
            // hence the empty fill and shown actions.
            WeeklyTable(open(), open, "txtShiftTableName", "ACCESSCONTROL_SHIFTTABLE", "ACCESSCONTROL_SHIFTTABLE_TIMES", "ShiftTableId", (grid, row) => { }, grid => { });
        }

        /// <summary>
        /// Six rows typed into a new weekly access table as a user types them: no error, then no
        /// seventh row is offered; Kaydet stores six, which the grid shows, and the table reopens
        /// with six and no seventh.
        /// </summary>
        [Fact]
        public void AWeeklyAccessTimetableTakesSixRowsAndNoSeventh()
        {
            Func<ShiftTableEdit> open = () => Open<ShiftTableEdit>(s => Find<DataGridView>(s, "mrDataGridView1").DataSource != null);
            ShiftTableEdit screen = open();
            DataGridView grid = Find<DataGridView>(screen, "mrDataGridView1");
            object before = grid.DataSource;
            screen.StartNewRecord();
            // A new record shows as the grid getting another table.
            WaitFor(() => grid.DataSource != before);
            Find<TextBox>(screen, "txtShiftTableName").Text = "Altı Satır" + Run;
            for (int i = 0; i < 6; i++)
                PdksScreenTests.Type(grid, grid.NewRowIndex, "colPzt", "0" + i + ":00-1" + i + ":00");
            // Moving the current cell back to the first row ends the edit of the last typed row,
            // so it is committed.
            grid.CurrentCell = grid.Rows[0].Cells["colPzt"];
            // Rows.Count includes the new-row line while one is offered, so 6 means six data rows
            // and no seventh line.
            Assert.Equal(6, grid.Rows.Count);
            screen.StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            Func<DataGridView, int> shown = g => g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
            Assert.Equal(6, shown(grid));
            string id = Rows("SELECT * FROM ACCESSCONTROL_SHIFTTABLE WHERE Deleted=0").Select("ShiftTableName='Altı Satır" + Run + "'").Single()["ShiftTableId"].ToString();
            Assert.Equal(6, Rows("SELECT * FROM ACCESSCONTROL_SHIFTTABLE_TIMES").Select("ShiftTableId='" + id + "'").Length);

            screen = open();
            Show(screen, "txtShiftTableName", "Altı Satır" + Run);
            grid = Find<DataGridView>(screen, "mrDataGridView1");
            Assert.Equal(6, shown(grid));
            Assert.False(grid.AllowUserToAddRows);
        }

        [Fact]
        public void AWeeklyMealTableIsSavedReopenedChangedAndDeleted()
        {
            // Seeds a meal time through the web service, with the database and user in its
            // security header, and keeps the EatTimeId of the first row it returns.
            var service = new srvcRefectoryManagement.RefectoryManagement { SecurityHeaderValue = new srvcRefectoryManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId } };
            string eatTime = service.SET_REFECTORY_EATTIME("Akşam Yemeği" + Run, "18:00", "19:00", "", AdminId, true, null).Tables[0].Rows[0]["EatTimeId"].ToString();
            Func<DXContainerControl> open = () => Open<EatTableEdit>(s => Find<DataGridView>(s, "mrDataGridView1").DataSource != null);
            // Each row gets the seeded meal time typed into colShift; after reopening, each data
            // row must be bound to its id and show its name.
            WeeklyTable(open(), open, "txtEatTableName", "REFECTORY_EATTABLE", "REFECTORY_EATTABLE_TIMES", "EatTableId", (grid, row) => PdksScreenTests.Type(grid, row, "colShift", "Akşam Yemeği" + Run), grid =>
            {
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    Assert.Equal(eatTime, ((DataRowView)row.DataBoundItem)["EatTimeId"].ToString());
                    Assert.Equal("Akşam Yemeği" + Run, row.Cells["colShift"].FormattedValue);
                }
            });
        }

        /// <summary>
        /// Brings a page of the screen's tab control to the front, as a click on its header does.
        /// </summary>
        static void Tab(Control screen, int index)
        {
            Find<WindowsControls.TabControl.TabControlEx>(screen, "tabControlEx1").SelectedIndex = index;
        }

        static void Menu(TreeNode node, string item)
        {
            // The node is selected first, so the menu item acts on it as after a right-click.
            node.TreeView.SelectedNode = node;
            node.ContextMenuStrip.Items[item].PerformClick();
        }

        [Fact]
        public void ASiteWithATerminalAConnectionAndTwoReadersIsSavedAndItsTerminalRenamed()
        {
            string site = "Merkez" + Run;
            Func<LocationEdit> open = () => Open<LocationEdit>(s => Find<ComboBox>(s, "cboComPort").DataSource != null);
            LocationEdit screen = open();
            screen.StartNewRecord();
            // A new record starts with an empty tree.
            WaitFor(() => Find<TreeView>(screen, "treeView1").Nodes.Count == 0 && Find<ComboBox>(screen, "cboComPort").DataSource != null);
            TreeView tree = Find<TreeView>(screen, "treeView1");
            // Page 0 holds the location name and page 1 the tree, so the page is brought forward
            // before its controls are used.
            Tab(screen, 0);
            Find<TextBox>(screen, "txtLocationName").Text = site;
            Tab(screen, 1);
            tree.ContextMenuStrip.Items["toolStripMenuItem3"].PerformClick();
            TreeNode terminal = tree.SelectedNode;
            Find<TextBox>(screen, "txtTerminalName").Text = "Kapı" + Run;
            Menu(terminal, "mnuToolStripConnection");
            TreeNode connection = tree.SelectedNode;
            // Protocol index 1 is stored as Protocol 2, as the assertion below expects.
            Find<ComboBox>(screen, "cboProtocol").SelectedIndex = 1;
            Find<TextBox>(screen, "txtConnectionName").Text = "Turnike";
            Find<TextBox>(screen, "txtTCPIP").Text = "127.0.0.1";
            Find<TextBox>(screen, "txtTcpIpPort").Text = "4370";
            foreach (string reader in new[] { "Giriş Okuyucu", "Çıkış Okuyucu" })
            {
                Menu(connection, "mnuCnnReader");
                Find<TextBox>(screen, "txtGroupName").Text = reader;
                // Identity numbers 1 and 2 set the readers' order, which the query below sorts on.
                Find<TextBox>(screen, "txtIdentityNumber").Text = reader == "Giriş Okuyucu" ? "1" : "2";
            }
            Assert.True(Find<Control>(screen, "pnlReader").Visible);
            screen.StartUpdateRecord();
            WaitFor(() => screen.IsDisposed);

            string locationId = Rows("SELECT * FROM ACCESSCONTROL_LOCATIONS WHERE Deleted=0").Select("LocationName='" + site + "'").Single()["LocationId"].ToString();
            DataRow stored = Rows("SELECT * FROM ACCESSCONTROL_TERMINALS WHERE Deleted=0").Select("LocationId='" + locationId + "'").Single();
            DataRow link = Rows("SELECT * FROM ACCESSCONTROL_CONNECTIONS WHERE Deleted=0").Select("TerminalId='" + stored["TerminalId"] + "'").Single();
            // Compares name, protocol, address and port in one array; the numbers are boxed ints,
            // so those columns must come back as int.
            Assert.Equal(new object[] { "Kapı" + Run, 2, "127.0.0.1", 4370 }, new[] { stored["TerminalName"], link["Protocol"], link["TCP/IP"], link["TCPIPPort"] });
            Func<DataRow[]> readers = () => Rows("SELECT * FROM ACCESSCONTROL_READERS WHERE Deleted=0").Select("ConnectionId='" + link["ConnectionId"] + "'", "IdentityNumber");
            Assert.Equal(new[] { "Giriş Okuyucu", "Çıkış Okuyucu" }, readers().Select(r => r["ReaderName"]));

            screen = open();
            Tab(screen, 0);
            Show(screen, "txtLocationName", site);
            Tab(screen, 1);
            WaitFor(() => Find<TreeView>(screen, "treeView1").Nodes.Count == 1);
            tree = Find<TreeView>(screen, "treeView1");
            tree.SelectedNode = tree.Nodes[0];
            Find<TextBox>(screen, "txtTerminalName").Text = "Ana Kapı" + Run;
            // Typing in the terminal box renames its tree node at once.
            Assert.Equal("Ana Kapı" + Run, tree.Nodes[0].Text);
            screen.StartUpdateRecord();
            WaitFor(() => screen.IsDisposed);
            Assert.Equal("Ana Kapı" + Run, Rows("SELECT * FROM ACCESSCONTROL_TERMINALS").Select("TerminalId='" + stored["TerminalId"] + "'").Single()["TerminalName"]);
        }

        /// <summary>
        /// A terminal with two connections of one reader each, deleted from the tree with the
        /// terminal's menu, and a reader of another terminal deleted with the reader's menu; saved
        /// with Kaydet, every row under the deleted terminal is deleted and the other terminal
        /// stays.
        /// </summary>
        [Fact]
        public void ATerminalDeletedFromTheTreeTakesAllItsConnectionsAndReaders()
        {
            var service = new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId } };
            string site = "Ambar" + Run, oldDoor = Guid.NewGuid().ToString(), sideDoor = Guid.NewGuid().ToString();
            string locationId = service.SET_ACCESSCONTROL_LOCATIONS(site, "", AdminId, true, null);
            // deleted collects the ids that must end with Deleted 1, kept those that must stay 0.
            List<string> deleted = new List<string> { oldDoor }, kept = new List<string> { sideDoor };
            // Adds a connection to terminalId, records its id in list, and returns the id the
            // service gives for its new reader.
            Func<string, string, List<string>, string> connection = (terminalId, name, list) =>
            {
                string id = Guid.NewGuid().ToString();
                service.SET_ACCESSCONTROL_CONNECTIONS(id, terminalId, 2, "1", "127.0.0.1", 4370, name, "", AdminId, true, null);
                list.Add(id);
                return service.SET_ACCESSCONTROL_READER(name + " Okuyucu", id, "1", 1, 1, 1, 60, 0, 0, 0, 0, false, 0, "", AdminId, true, "0", "0", "", null);
            };
            service.SET_ACCESSCONTROL_TERMINALS(locationId, oldDoor, "", "Eski Kapı", "", AdminId, true, null);
            service.SET_ACCESSCONTROL_TERMINALS(locationId, sideDoor, "", "Yan Kapı", "", AdminId, true, null);
            deleted.Add(connection(oldDoor, "Bağlantı 1", deleted));
            deleted.Add(connection(oldDoor, "Bağlantı 2", deleted));
            // Connection 3 belongs to the side door and is kept, but its reader goes in deleted
            // because it is removed with the reader's menu below.
            deleted.Add(connection(sideDoor, "Bağlantı 3", kept));

            LocationEdit screen = Open<LocationEdit>(s => Find<ComboBox>(s, "cboComPort").DataSource != null);
            Tab(screen, 0);
            Show(screen, "txtLocationName", site);
            Tab(screen, 1);
            TreeView tree = Find<TreeView>(screen, "treeView1");
            WaitFor(() => tree.Nodes.Count == 2);
            // Nodes[0].Nodes[0] is the reader under the side door's only connection.
            Menu(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Yan Kapı").Nodes[0].Nodes[0], "ToolStripMenuItemDelete");
            Menu(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Eski Kapı"), "toolStripMenuItem2");
            screen.StartUpdateRecord();
            WaitFor(() => screen.IsDisposed);

            // One table of ids and Deleted flags from all three tables, so any id is looked up the
            // same way.
            DataTable rows = Rows("SELECT TerminalId AS Id, Deleted FROM ACCESSCONTROL_TERMINALS UNION ALL SELECT ConnectionId, Deleted FROM ACCESSCONTROL_CONNECTIONS UNION ALL SELECT ReaderId, Deleted FROM ACCESSCONTROL_READERS");
            Func<string, int> state = id => Convert.ToInt32(rows.Select("Id='" + id + "'").Single()["Deleted"]);
            Assert.Equal(deleted.Select(id => 1), deleted.Select(state));
            Assert.Equal(kept.Select(id => 0), kept.Select(state));
        }

        [Fact]
        public void TheTerminalPickerListsTheSitesAndReturnsTheConnectionPicked()
        {
            var service = new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId } };
            string site = "Depo" + Run, terminalId = Guid.NewGuid().ToString(), connectionId = Guid.NewGuid().ToString();
            string locationId = service.SET_ACCESSCONTROL_LOCATIONS(site, "", AdminId, true, null);
            service.SET_ACCESSCONTROL_TERMINALS(locationId, terminalId, "", "Rampa", "", AdminId, true, null);
            service.SET_ACCESSCONTROL_CONNECTIONS(connectionId, terminalId, 2, "1", "127.0.0.1", 4370, "Rampa Bağlantısı", "", AdminId, true, null);

            // As the plug-ins open a picker of another plug-in: by assembly and type name.
            var picker = (ApplicationManager.Interface.ISelectRecord)Activator.CreateInstance(AppDomain.CurrentDomain, "Access Management, Culture=neutral, PublicKeyToken=null", "CymeRex.Plugins.AccessManagement.SelectControl.SelectTerminal").Unwrap();
            // Set by SelectedRecord, whose sender is the chosen DataRow.
            DataRow picked = null;
            picker.SelectedRecord += (sender, e) => picked = (DataRow)sender;
            List<string> listed = new List<string>();
            // ShowModal blocks in its own message loop, so the user's steps run from a timer that
            // ticks inside it; it waits until the form is visible and stops itself first, so they
            // run once.
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += delegate
            {
                Form form = (Form)picker;
                if (!form.Visible)
                    return;
                user.Stop();
                TreeView tree = Find<TreeView>(form, "treeView1");
                TreeNode siteNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == site);
                listed.Add(siteNode.Text);
                listed.Add(siteNode.Nodes[0].Text);
                listed.Add(siteNode.Nodes[0].Nodes[0].Text);
                // Choosing the terminal node and clicking must not raise SelectedRecord, since the
                // picker is asked for a connection.
                tree.SelectedNode = siteNode.Nodes[0];
                Find<Button>(form, "button1").PerformClick();
                Assert.Null(picked);
                tree.SelectedNode = siteNode.Nodes[0].Nodes[0];
                Find<Button>(form, "button1").PerformClick();
            };
            user.Start();
            picker.ShowModal(CymeRex.Plugins.RefectoryManagement.Location.LocationEdit.Terminals.NodeType.Connection);
            user.Dispose();
            Assert.Equal(new[] { site, "Rampa", "Rampa Bağlantısı" }, listed);
            // The connection node picked last must hand back the seeded connection's row.
            Assert.Equal(connectionId, picked["ConnectionId"].ToString());
        }
    }
}
