/*
 * Each test opens a list screen through the signed-in client's menu and presses its explorer-bar
 * buttons by id, which opens an edit screen. It fills controls looked up by field name, saves, and
 * then counts the stored rows with parameterized SQL. The same record is then reopened from the
 * list grid's context menu, changed, saved and checked again, and finally deleted. Every stored
 * name carries the run suffix, so queries match only this run's rows and never those left by
 * earlier or parallel runs. The list's current row is moved before a context-menu open or a
 * delete, because those act on the row the list has current.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CymeRex.Plugins.PdksManagement.Holiday;
using CymeRex.Plugins.PdksManagement.LetTime;
using CymeRex.Plugins.PdksManagement.TickinOffDaily;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The PDKS screens (holidays, leave types, daily work plans), opened from the signed-in
    /// client's menu and worked through their explorer bars, on the database db/start.sh loads.
    /// Runs under a display (Xvfb).
    /// </summary>
    public class PdksScreenTests
    {
        /// <summary>
        /// Eight hex characters of a new Guid. xUnit creates a new class instance for each test, so
        /// every test gets its own suffix.
        /// </summary>
        readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The grid is polled until it is bound, because screens load their data after they open.
        /// The cast throws if the source is not a DataTable.
        /// </summary>
        static DataTable Grid(Control screen, string name = "dataGridView1")
        {
            DataGridView grid = ClientSession.Field<DataGridView>(screen, name);
            ClientSession.WaitFor(() => grid.DataSource != null);
            return (DataTable)grid.DataSource;
        }

        /// <summary>
        /// The filter is built by concatenating the value, so the value must not contain a single
        /// quote. At least one row must match, or the [0] throws. The binding position is set to
        /// that row's index in the table so later list buttons act on it.
        /// </summary>
        static void Current(ApplicationManager.Controls.DXContainerControl list, string column, string value)
        {
            DataTable table = Grid(list);
            list.DataManager.Position = table.Rows.IndexOf(table.Select(column + "='" + value + "'")[0]);
        }

        /// <summary>
        /// Types into a grid cell as a user does: the cell is made current, its editor opened,
        /// given the text (a combo box picks the item it names) and closed.
        /// </summary>
        internal static void Type(DataGridView view, int row, string column, string text)
        {
            // The editor can only open once the grid is shown and has a handle. The assert after
            // BeginEdit fails the test if editing did not start.
            ClientSession.WaitFor(() => view.Visible && view.IsHandleCreated);
            view.CurrentCell = view.Rows[row].Cells[column];
            view.BeginEdit(true);
            Assert.True(view.IsCurrentCellInEditMode);
            view.EditingControl.Text = text;
            // EndEdit commits the text to the bound row; it returns false when the cell rejects
            // the value, and the test then fails here.
            Assert.True(view.EndEdit());
        }

        static int Count(string sql, params object[] values)
        {
            // Values are bound by position as @p0, @p1 and so on. For example, Count(sql, "x", 1)
            // binds @p0 to "x" and @p1 to 1.
            return TestDb.Query(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()).Rows.Count;
        }

        [Fact]
        public void AHolidayWithTwoRangesIsAddedReopenedChangedAndDeleted()
        {
            using (ClientSession client = new ClientSession())
            {
                HolidayList list = client.Open<HolidayList>("Tatil Günleri Tanımlama");
                // The list must be loaded before its buttons are pressed.
                Grid(list);

                // Pressing 1003 opens a new HolidayEdit, which Opened then picks up.
                ClientSession.Press(list, "1003");
                HolidayEdit edit = client.Opened<HolidayEdit>();
                DataTable ranges = Grid(edit, "gridControlLetTimes");
                ClientSession.Field<TextBox>(edit, "txtDescription").Text = "Bayram " + run;
                // The first two columns are left null. Each row gives a description and a start
                // and end date: one range is a single day and the other spans three days.
                ranges.Rows.Add(null, null, "Arife", new DateTime(2030, 6, 1), new DateTime(2030, 6, 1));
                ranges.Rows.Add(null, null, "Bayram", new DateTime(2030, 6, 2), new DateTime(2030, 6, 4));
                // Pressing 1000 saves and closes the screen. Waiting for IsDisposed ensures the
                // save has finished before the database is queried.
                ClientSession.Press(edit, "1000");
                ClientSession.WaitFor(() => edit.IsDisposed);
                // Joining the holiday to its detail rows makes the count equal the number of saved
                // ranges, which is two after the first save.
                const string details = "select * from TELROZO.PDKS_HOLIDAYS h join TELROZO.PDKS_HOLIDAYS_DETAIL d on d.HolidayId = h.HolidayId where h.Description = @p0";
                Assert.Equal(2, Count(details, "Bayram " + run));

                Current(list, "Description", "Bayram " + run);
                ClientSession.Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                edit = client.Opened<HolidayEdit>();
                ranges = Grid(edit, "gridControlLetTimes");
                ClientSession.WaitFor(() => ranges.Rows.Count == 2);
                // Once the deleted row drops out of the grid's view, grid row 0 is the remaining
                // range, which the next line edits.
                ranges.Select("Description='Arife'")[0].Delete();
                Type(ClientSession.Field<DataGridView>(edit, "gridControlLetTimes"), 0, "dataGridViewTextBoxColumn4", "03.06.2030");
                Assert.Equal("03.06.2030", ClientSession.Field<DataGridView>(edit, "gridControlLetTimes").Rows[0].Cells["dataGridViewTextBoxColumn4"].FormattedValue);
                ClientSession.Field<TextBox>(edit, "txtDescription").Text = "Kurban " + run;
                ClientSession.Press(edit, "1000");
                ClientSession.WaitFor(() => edit.IsDisposed);
                // Exactly one detail row remains, and it holds the typed date. This shows both the
                // deleted range and the edit reached the database.
                Assert.Equal(1, Count(details + " and d.StartHoliday = '2030-06-03'", "Kurban " + run));
                Assert.Equal(1, Count(details, "Kurban " + run));

                Current(list, "Description", "Kurban " + run);
                // The id is read before the delete because the description no longer finds it
                // afterwards, and it is needed to check the detail rows.
                object holiday = TestDb.Query("select HolidayId from TELROZO.PDKS_HOLIDAYS where Description = @p0", new SqlParameter("@p0", "Kurban " + run)).Rows[0][0];
                ClientSession.Press(list, "1001");
                // The delete is not awaited, so the holiday table is polled until the row is gone.
                ClientSession.WaitFor(() => Count("select * from TELROZO.PDKS_HOLIDAYS where Description = @p0", "Kurban " + run) == 0);
                // Its date ranges go with it, so no holiday report counts their days.
                Assert.Equal(0, Count("select * from TELROZO.PDKS_HOLIDAYS_DETAIL where HolidayId = @p0", holiday));
            }
        }

        [Fact]
        public void TwoLeaveTypesAreAddedChangedDeletedAndTheirListPrintedAndExported()
        {
            using (ClientSession client = new ClientSession())
            {
                LetTimeList list = client.Open<LetTimeList>("İzin Tanımlama");
                Grid(list);
                // The same add flow runs twice; the two leave types differ only in the cboIsPrice
                // index.
                foreach (string name in new[] { "Yıllık " + run, "Mazeret " + run })
                {
                    ClientSession.Press(list, "1003");
                    LetTimeEdit edit = client.Opened<LetTimeEdit>();
                    // SelectedValue has no item to select until cboPayroll is bound.
                    ClientSession.WaitFor(() => ClientSession.Field<ComboBox>(edit, "cboPayroll").DataSource != null);
                    ClientSession.Field<TextBox>(edit, "txtSimpleEatTimeName").Text = name;
                    // Index 0 is stored as IsPrice 1 and index 1 as IsPrice 0, as the paid query's
                    // two counts check.
                    ClientSession.Field<ComboBox>(edit, "cboIsPrice").SelectedIndex = name.StartsWith("Yıllık") ? 0 : 1;
                    ClientSession.Field<ComboBox>(edit, "cboIzinSuresi").SelectedIndex = 1;
                    ClientSession.Field<ComboBox>(edit, "cboAccountType").SelectedIndex = 2;
                    ClientSession.Field<ComboBox>(edit, "cboPayroll").SelectedValue = 1;
                    ClientSession.Press(edit, "1000");
                    ClientSession.WaitFor(() => edit.IsDisposed);
                }
                // The chosen indexes are stored as IsDaily 1 for cboIzinSuresi index 1 and
                // AccountType 2 for cboAccountType index 2, along with Payroll 1.
                const string paid = "select * from TELROZO.PDKS_LETTIMES where LetTimeName = @p0 and IsPrice = @p1 and IsDaily = 1 and AccountType = 2 and Payroll = 1";
                Assert.Equal(1, Count(paid, "Yıllık " + run, 1));
                Assert.Equal(1, Count(paid, "Mazeret " + run, 0));

                Current(list, "LetTimeName", "Mazeret " + run);
                ClientSession.Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                LetTimeEdit change = client.Opened<LetTimeEdit>();
                // Reopening loads asynchronously, so the test waits until the name field shows the
                // saved record.
                ClientSession.WaitFor(() => ClientSession.Field<TextBox>(change, "txtSimpleEatTimeName").Text == "Mazeret " + run);
                // The test never sets DeserveTime or chkActive, so 04:00 and checked are the
                // values the record came back with.
                Assert.Equal("04:00", ClientSession.Field<DateTimePicker>(change, "dtDeserveTime").Text);
                Assert.Equal(1, ClientSession.Field<ComboBox>(change, "cboIzinSuresi").SelectedIndex);
                Assert.True(ClientSession.Field<CheckBox>(change, "chkActive").Checked);
                // Switching to index 0 is stored as IsDaily 0, which the next query checks.
                ClientSession.Field<ComboBox>(change, "cboIzinSuresi").SelectedIndex = 0;
                ClientSession.Press(change, "1000");
                ClientSession.WaitFor(() => change.IsDisposed);
                Assert.Equal(1, Count("select * from TELROZO.PDKS_LETTIMES where LetTimeName = @p0 and IsDaily = 0 and Active = 1 and time(DeserveTime) = '04:00'", "Mazeret " + run));

                // Pressing 1002 on the list opens the leave-type report screen.
                ClientSession.Press(list, "1002");
                RptLetTimeList report = client.Opened<RptLetTimeList>();
                Microsoft.Reporting.WinForms.LocalReport printed = ClientSession.Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "rptView").LocalReport;
                ClientSession.WaitFor(() => printed.DataSources.Count > 0 && printed.DataSources[0].Value != null);
                // The report is fed a DataView, and both of this run's leave types appear in its
                // table.
                Assert.Equal(2, ((DataView)printed.DataSources[0].Value).Table.Select("LetTimeName like '% " + run + "'").Length);
                // On the report, 1002 raises the print dialog, which the session records in
                // Messages instead of showing it.
                ClientSession.Press(report, "1002");
                ClientSession.WaitFor(() => client.Messages.Contains("print dialog"));
                string file = Path.Combine(Path.GetTempPath(), "izinler-" + run + ".xls");
                // FileToSave answers the save dialog, so pressing 1004 writes the export to this
                // path, which is then read and removed.
                client.FileToSave = file;
                ClientSession.Press(report, "1004");
                Assert.Contains("Yıllık " + run, File.ReadAllText(file));
                File.Delete(file);

                Current(list, "LetTimeName", "Yıllık " + run);
                ClientSession.Press(list, "1001");
                ClientSession.WaitFor(() => Grid(list).Select("LetTimeName='Yıllık " + run + "'").Length == 0);
                // The query filters on Deleted = 0, so it passes whether the row was removed or
                // only flagged.
                Assert.Equal(0, Count("select * from TELROZO.PDKS_LETTIMES where LetTimeName = @p0 and Deleted = 0", "Yıllık " + run));
            }
        }

        [Fact]
        public void ADailyWorkPlanWithABreakAndAPayrollRuleIsAddedReopenedChangedAndDeleted()
        {
            using (ClientSession client = new ClientSession())
            {
                TickinOffMonthlyList list = client.Open<TickinOffMonthlyList>("PDKS-Çalışma Planı");
                Grid(list);

                ClientSession.Press(list, "1003");
                TickinOffMonthlyEdit edit = client.Opened<TickinOffMonthlyEdit>();
                // Both detail grids are fetched first, while the screen is freshly opened.
                DataTable breaks = Grid(edit, "gridcontrolDailyLets");
                DataTable rules = Grid(edit, "gridControlPayroll");
                // Tab 0 holds the name and time fields and is shown before they are set.
                ClientSession.Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 0;
                ClientSession.Field<TextBox>(edit, "txtDailyTickingoffName").Text = "Gündüz " + run;
                // The display name of PayrollId 2 is read from the combo column's own lookup
                // table, so it can be typed later as a user would.
                string payroll = ((DataTable)((DataGridViewComboBoxColumn)ClientSession.Field<DataGridView>(edit, "gridControlPayroll").Columns["cboPayroll"]).DataSource).Select("PayrollId = 2")[0]["PayrollName"].ToString();
                // 7.5 hours after midnight is 07:30, which the plan query matches.
                ClientSession.Field<DateTimePicker>(edit, "dtStartWorkingTime").Value = DateTime.Today.AddHours(7.5);
                DataRow pause = breaks.NewRow();
                pause["Description"] = "Öğle";
                pause["StartTime"] = DateTime.Today.AddHours(12);
                pause["EndTime"] = DateTime.Today.AddHours(13);
                breaks.Rows.Add(pause);
                DataRow rule = rules.NewRow();
                rule["PayrollId"] = 1;
                rule["StartTime"] = DateTime.Today.AddHours(17);
                rule["EndTime"] = DateTime.Today.AddHours(20);
                rule["AddTime"] = DateTime.Today;
                rule["MaxJobRotation"] = DateTime.Today.AddHours(2);
                rule["Multiplier"] = 2;
                rule["Price"] = 0;
                rules.Rows.Add(rule);
                ClientSession.Press(edit, "1000");
                ClientSession.WaitFor(() => edit.IsDisposed);
                // The test sets only the start time. The 17:00 end and the 00:05 tolerances are
                // values the screen saves by itself. @p1 is the multiplier, @p2 the break start
                // and @p3 the payroll id.
                const string plan = "select * from TELROZO.PDKS_TICKINGOFF_DAILY t join TELROZO.PDKS_TICKINGOFF_DAILY_LETS l on l.DailyTickingoffId = t.DailyTickingoffId "
                    + "join TELROZO.PDKS_TICKINGOFF_DAILY_PAYROLL p on p.DailyTickingoffId = t.DailyTickingoffId where t.DailyTickingoffName = @p0 and t.StartWorkingTime like '07:30%' and t.EndWorkingTime like '17:00%' "
                    + "and t.LateTolerans like '00:05%' and t.EarlyTolerans like '00:05%' and p.Multiplier = @p1 "
                    + "and time(l.StartTime) = @p2 and p.PayRollId = @p3 and time(p.MinWorkingTime) = '00:00' and time(p.MaxJobRotation) = '02:00'";
                // One joined row means exactly one break and one payroll rule were saved with the
                // given values.
                Assert.Equal(1, Count(plan, "Gündüz " + run, 2, "12:00", 1));

                Current(list, "DailyTickingoffName", "Gündüz " + run);
                ClientSession.Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                edit = client.Opened<TickinOffMonthlyEdit>();
                rules = Grid(edit, "gridControlPayroll");
                // Rules are polled until the saved rule is loaded back.
                ClientSession.WaitFor(() => rules.Rows.Count == 1);
                ClientSession.Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 2;
                // Tab 2 shows the breaks grid; typing 12:30 moves the break start.
                Type(ClientSession.Field<DataGridView>(edit, "gridcontrolDailyLets"), 0, "dateTimeTimeColumn1", "12:30");
                ClientSession.Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 1;
                // The rule saved with PayrollId 1 shows this display text in its combo cell.
                Assert.Equal("Fazla Mesai", ClientSession.Field<DataGridView>(edit, "gridControlPayroll").Rows[0].Cells["cboPayroll"].FormattedValue);
                // Typing the name read earlier selects PayrollId 2, which the second query expects
                // as @p3.
                Type(ClientSession.Field<DataGridView>(edit, "gridControlPayroll"), 0, "cboPayroll", payroll);
                // Saved without Genel Bilgiler being shown: its pickers have no handle, and the plan keeps its times.
                rules.Rows[0]["Multiplier"] = 3;
                ClientSession.Press(edit, "1000");
                ClientSession.WaitFor(() => edit.IsDisposed);
                Assert.Equal(1, Count(plan, "Gündüz " + run, 3, "12:30", 2));

                Current(list, "DailyTickingoffName", "Gündüz " + run);
                ClientSession.Press(list, "1001");
                ClientSession.WaitFor(() => Grid(list).Select("DailyTickingoffName='Gündüz " + run + "'").Length == 0);
                Assert.Equal(0, Count("select * from TELROZO.PDKS_TICKINGOFF_DAILY where DailyTickingoffName = @p0 and Deleted = 0", "Gündüz " + run));
            }
        }
    }
}
