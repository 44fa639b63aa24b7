/*
 * Drives the user, role, module, group and report screens in a real main window on the UI thread,
 * then checks what they stored by querying the test database directly. Each test builds a Client.
 * The Client writes the administrator id and the company database into the application's static
 * fields, shows an admin main window, and starts a timer that answers message boxes and file
 * dialogs. Screens are opened through the main window and driven by pressing explorer-bar items by
 * key. WaitFor pumps messages until grids bind, edits close or rows change, and Grid and Count
 * then read back the results. Names carry a random suffix, so runs do not collide with seeded or
 * earlier rows.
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
using CymeRex.Plugins.CustomerManagement.Companies;
using CymeRex.Plugins.SystemManagement.ModuleGroups;
using CymeRex.Plugins.SystemManagement.Modules;
using CymeRex.Plugins.SystemManagement.ProgramGroups;
using CymeRex.Plugins.SystemManagement.Reports;
using CymeRex.Plugins.SystemManagement.SystemUserRoles;
using CymeRex.Plugins.SystemManagement.SystemUsers;
using GarriLio.DXUI;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The System Management screens, opened in the main window as the client opens them and
    /// worked through their explorer bars, on the database db/start.sh loads. Runs under a display
    /// (Xvfb).
    /// </summary>
    public class SystemManagementTests
    {
        /// <summary>
        /// The seeded administrator's user id. The Client writes it into the application's static
        /// user field, and the module test looks up this user's role by it.
        /// </summary>
        const string AdminId = "0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01";

        /// <summary>
        /// The main window of a client signed in as the administrator, who may do everything in
        /// every module.
        /// </summary>
        class AdminMainForm : MainForm
        {
            /// <summary>
            /// Turns on active, read, write and delete for every control, so the screens offer
            /// every action whatever rights are stored.
            /// </summary>
            public override void SetControlSecurity(ref Security _security)
            {
                _security.IsActive = _security.IsRead = _security.IsWrite = _security.IsDelete = true;
            }
        }

        /// <summary>
        /// The main window, and a timer on the UI thread that answers what the screens ask: a
        /// message box with Yes (or OK), remembering its text; an open-file dialog with FileToOpen.
        /// </summary>
        sealed class Client : IDisposable
        {
            /// <summary>
            /// The most recently created client. WaitFor is static and reads this client's messages
            /// for its timeout text.
            /// </summary>
            public static Client Last;
            public readonly MainForm Main;
            /// <summary>
            /// Text of each message box the timer has answered, in order. Tests wait on it for an
            /// expected validation message.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Set just before a screen shows its open-file dialog. Answer types it in once and
            /// then clears it, so later dialogs are left alone.
            /// </summary>
            public string FileToOpen;
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so Answer may touch the open forms. At
            /// 50 ms a modal box is closed soon after it appears.
            /// </summary>
            readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };

            public Client()
            {
                // Signed in on the company database, as Login leaves the client.
                TestDb.Use();
                // These are private static fields, reached by reflection through the assembly that
                // holds DXContainerControl, and they are set before the main form is built.
                Type members = typeof(DXContainerControl).Assembly.GetType("ApplicationManager.GeneralMembers");
                members.GetField("_UserId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AdminId);
                members.GetField("_DataBase", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, TestDb.CompanyDatabase);
                // Set before the form exists, so WaitFor calls made while screens load already
                // report this client's messages.
                Last = this;
                Main = new AdminMainForm();
                // An empty language table with the three key columns plus one column per
                // EMLanguage name, so screens find the columns they read but no translated text.
                Main.Language = new DataTable("Language");
                foreach (string column in new[] { "AssemblyName", "PluginType", "ControlName" }.Concat(Enum.GetNames(typeof(EMLanguage))))
                    Main.Language.Columns.Add(column);
                Main.Show();
                answer.Tick += Answer;
                // Started after Show, so modal boxes the screens raise from here on are answered.
                answer.Start();
            }

            void Answer(object sender, EventArgs e)
            {
                // Copied to a list because closing a form through DialogResult can change
                // Application.OpenForms while it is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The box keeps its text in a private instance field, read by reflection.
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        // Chooses Yes when the box offers a Yes button, so confirmations go ahead;
                        // otherwise OK closes an information box.
                        form.DialogResult = form.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (form.GetType().Name == "DialogForm" && FileToOpen != null)
                    {
                        // The file-name box is the first plain ComboBox, not a subclass, with the
                        // editable DropDown style, found by walking the dialog's controls.
                        ComboBox fileName = All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        fileName.Text = FileToOpen;
                        FileToOpen = null;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                }
            }

            /// <summary>
            /// Depth-first, pre-order walk: each child is yielded before its own descendants.
            /// </summary>
            static IEnumerable<Control> All(Control parent)
            {
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (Control grandChild in All(child))
                        yield return grandChild;
                }
            }

            /// <summary>Opens a screen the way the main window opens a module.</summary>
            public T Open<T>(T screen, string name) where T : DXContainerControl
            {
                // Shares the main window's language table, so the screen sees the same columns.
                screen.Language = Main.Language;
                Main.LoadControl(screen, name);
                return screen;
            }

            /// <summary>The screen of the type opened last in the main window.</summary>
            public T Opened<T>() where T : DXContainerControl
            {
                // Closed screens can stay in the control tree, so disposed ones are skipped both
                // while waiting and when picking the last match of the walk.
                WaitFor(() => All(Main).OfType<T>().Any(c => !c.IsDisposed));
                return All(Main).OfType<T>().Last(c => !c.IsDisposed);
            }

            /// <summary>Presses the explorer bar item with the key, as a mouse click does.</summary>
            public void Press(DXContainerControl screen, string key)
            {
                // The bar is looked up by this name through every level of the screen's children;
                // indexing throws if it is missing.
                DXExplorerBar bar = (DXExplorerBar)screen.Controls.Find("dxExplorerBar1", true)[0];
                // The main window is painted before the item's bounds are read, and the press
                // lands at the centre of those bounds.
                GarriLioConsoleTests.Paint(Main);
                // Single fails the test if no item, or more than one, has the key.
                DXExplorerBarItem item = bar.Items.Cast<DXExplorerBarItem>().Single(i => i.Key == key);
                GarriLioConsoleTests.Press(bar, GarriLioConsoleTests.Centre(item.Bounds));
            }

            public static void WaitFor(Func<bool> done)
            {
                // Polls the condition and pumps the message loop between checks, so UI-thread
                // loading and the answer timer keep running. After 20 seconds it fails with the
                // answered messages joined by a vertical bar.
                Stopwatch watch = Stopwatch.StartNew();
                while (!done())
                {
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out " + string.Join("|", Last.Messages));
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // After success, a short sleep and one more pump let events queued by the change
                // finish before the test acts.
                Thread.Sleep(100);
                Application.DoEvents();
            }

            public void Dispose()
            {
                // The timer is stopped before the window is disposed, so no tick runs against
                // disposed forms.
                answer.Stop();
                Main.Dispose();
            }
        }

        static T Field<T>(Control screen, string name) where T : Control
        {
            // Indexing [0] throws when no control under the screen has the name.
            return (T)screen.Controls.Find(name, true)[0];
        }

        /// <summary>The rows of the screen's grid, once it has loaded them.</summary>
        static DataTable Grid(Control screen)
        {
            // Waits until the grid is bound; its source must then be a DataTable for the cast.
            Client.WaitFor(() => Field<DataGridView>(screen, "dataGridView1").DataSource != null);
            return (DataTable)Field<DataGridView>(screen, "dataGridView1").DataSource;
        }

        static void Select(DXContainerControl list, string column, string value)
        {
            DataTable table = Grid(list);
            // Moves the screen's binding position to the first row whose column equals the value.
            list.DataManager.Position = table.Rows.IndexOf(table.Select(column + "='" + value + "'")[0]);
        }

        static int Count(string sql, params object[] values)
        {
            // Parameters are named by position, so Count(sql, a, b) binds a to @p0 and b to @p1.
            // Only the number of rows is returned.
            return TestDb.Query(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()).Rows.Count;
        }

        [Fact]
        public void UsersAreAddedWithTheirRolesListedAndDeleted()
        {
            // Eight hex characters of a new Guid keep this run's user names apart from others.
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Client client = new Client())
            {
                SystemUserList list = client.Open(new SystemUserList(), "Sistem Kullanıcıları");
                // Waits for the list to load before any item is pressed.
                Grid(list);

                client.Press(list, "1003");
                SystemUserEdit edit = client.Opened<SystemUserEdit>();
                Grid(edit);
                // Saving an empty edit must raise the expected message and leave the edit open.
                client.Press(edit, "1000");
                Client.WaitFor(() => client.Messages.Contains("Kullanıcı Adı Boş Girilemez!"));
                Assert.False(edit.IsDisposed);
                // The edit is closed by hand, since the failed save left it open.
                edit.Dispose();

                foreach (string name in new[] { "Ayşe", "Mehmet" })
                {
                    client.Press(list, "1003");
                    edit = client.Opened<SystemUserEdit>();
                    Field<TextBox>(edit, "txtName").Text = name;
                    Field<TextBox>(edit, "txtLastName").Text = "Test" + suffix;
                    Field<TextBox>(edit, "txtUserName").Text = name.ToLowerInvariant() + suffix;
                    Field<TextBox>(edit, "txtPassword").Text = "secret";
                    // Ticks the first row of the edit's grid; the database check below expects one
                    // active user-role row for the user.
                    Grid(edit).Rows[0]["Selected"] = true;
                    client.Press(edit, "1000");
                    // A successful save closes the edit.
                    Client.WaitFor(() => edit.IsDisposed);
                }

                // Both new users appear, their full names ending in the shared surname.
                Assert.Equal(2, Grid(list).Select("NameLastName like '% Test" + suffix + "'").Length);
                Assert.Single(new srvcSystemManagement.SystemManagement().GetUsers("Ayşe Test" + suffix, "", "", null, null, null).Tables[0].Rows);
                // The join proves the user was stored with the typed password and one active role
                // row.
                Assert.Equal(1, Count("select * from SYSTEM_USERS u join SYSTEM_USERS_ROLES r on r.UserId = u.UserId where u.UserName = @p0 and u.Password = 'secret' and r.Active = 1", "ayşe" + suffix));

                Select(list, "UserName", "mehmet" + suffix);
                // The timer confirms this press; afterwards Mehmet must be gone from the list and
                // the table while Ayşe remains.
                client.Press(list, "1001");
                Client.WaitFor(() => Grid(list).Select("UserName='mehmet" + suffix + "'").Length == 0);
                Assert.Equal(0, Count("select * from SYSTEM_USERS where UserName = @p0", "mehmet" + suffix));
                Assert.Equal(1, Count("select * from SYSTEM_USERS where UserName = @p0", "ayşe" + suffix));
            }
        }

        [Fact]
        public void ARoleGetsRightsOnTwoModulesOneChangedThenTheRoleIsDeleted()
        {
            string role = "Rol " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Client client = new Client())
            {
                SystemUserRoleList list = client.Open(new SystemUserRoleList(), "Kullanıcı Rolleri");
                Grid(list);
                // Users counted before the role work, so the end can show that deleting the role
                // removed no users.
                int users = Count("select * from SYSTEM_USERS");

                client.Press(list, "1003");
                SystemUserRoleEdit edit = client.Opened<SystemUserRoleEdit>();
                Field<TextBox>(edit, "txtRoleName").Text = role;
                // The second tab holds the grid of per-module rights.
                Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 1;
                DataTable rights = Grid(edit);
                // The ids of the first two modules are kept so the test can check and change those
                // rows later.
                string[] modules = { rights.Rows[0]["ModuleId"].ToString(), rights.Rows[1]["ModuleId"].ToString() };
                for (int i = 0; i < 2; i++)
                    foreach (string right in new[] { "IsRead", "IsWrite", "IsDelete", "Active" })
                        rights.Rows[i][right] = true;
                client.Press(edit, "1000");
                Client.WaitFor(() => edit.IsDisposed);
                string sql = "select * from SYSTEM_USERROLES_SECURITY s join SYSTEM_USERROLES r on r.RoleId = s.RoleId where r.RoleName = @p0 and s.IsWrite = 1";
                // Both modules must be stored with write rights for the role.
                Assert.Equal(2, Count(sql, role));

                Select(list, "RoleName", role);
                // Reopens the role through the grid's context-menu open item.
                Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                edit = client.Opened<SystemUserRoleEdit>();
                Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 1;
                // Clears write on the second module only, so after saving just the first still
                // matches.
                Grid(edit).Select("ModuleId='" + modules[1] + "'")[0]["IsWrite"] = false;
                client.Press(edit, "1000");
                Client.WaitFor(() => edit.IsDisposed);
                Assert.Equal(1, Count(sql + " and s.ModuleId = @p1", role, modules[0]));

                Select(list, "RoleName", role);
                Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                edit = client.Opened<SystemUserRoleEdit>();
                // Waits until the edit shows this role, so the delete hits it and not another
                // record.
                Client.WaitFor(() => edit.DescriptionText == role);
                client.Press(edit, "1001");
                Client.WaitFor(() => Count("select * from SYSTEM_USERROLES where RoleName = @p0", role) == 0);
                Assert.Equal(users, Count("select * from SYSTEM_USERS"));
            }
        }
        [Fact]
        public void AModuleIsRegisteredFromAPlugInLibraryAndReachesTheExplorerAtTheNextLoginOnceARoleMayReadIt()
        {
            string name = "Modül " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Client client = new Client())
            {
                ModuleList list = client.Open(new ModuleList(), "Modül Yükleme");
                Grid(list);
                client.Press(list, "1003");
                ModuleEdit edit = client.Opened<ModuleEdit>();
                // Waits for the group list to bind before the library is loaded.
                Client.WaitFor(() => Field<ComboBox>(edit, "cboGroupName").DataSource != null);
                // The timer types this path into the open dialog: the file of the assembly holding
                // CompanyList.
                client.FileToOpen = typeof(CompanyList).Assembly.Location;
                Field<Button>(edit, "btnLoadModule").PerformClick();
                ComboBox modules = Field<ComboBox>(edit, "cmbModules");
                // More than one item means the library's modules have been listed.
                Client.WaitFor(() => modules.Items.Count > 1);
                modules.SelectedValue = "Firma bilgileri";
                Field<TextBox>(edit, "txtProgramNode").Text = name;
                Field<ComboBox>(edit, "cboGroupName").SelectedIndex = 0;
                client.Press(edit, "1000");
                Client.WaitFor(() => edit.IsDisposed);

                // The stored row must carry the chosen name, the library's file name and
                // CompanyList's full type name.
                DataTable module = TestDb.Query("select ModuleId from SYSTEM_MODULES where ModuleName = @name and Assembly = @assembly and Type = @type",
                    new SqlParameter("@name", name), new SqlParameter("@assembly", "Customer Management.dll"),
                    new SqlParameter("@type", typeof(CompanyList).FullName));
                Assert.Single(module.Rows);
                Assert.Single(Grid(list).Select("ModuleName='" + name + "'"));

                // Reopened and moved to the first module, the edit shows that module, not the one it was opened on.
                Select(list, "ModuleName", name);
                Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                ModuleEdit reopened = client.Opened<ModuleEdit>();
                Client.WaitFor(() => Field<TextBox>(reopened, "txtProgramNode").Text == name);
                reopened.StartFirstRecord();
                // Done once the current record is the table's first row and the description box
                // shows that row's text.
                Client.WaitFor(() => reopened.Data == reopened.Data.Table.Rows[0] && Field<TextBox>(reopened, "txtDescription").Text == reopened.Data["Description"].ToString());
                Assert.Equal(reopened.Data["ModuleName"].ToString(), Field<TextBox>(reopened, "txtProgramNode").Text);

                // The explorer lists the modules that a role of the user may read (after the next login).
                string admin = AdminId;
                // The administrator's first role, which the service then gives a security row on
                // the new module.
                string role = TestDb.Query("select RoleId from SYSTEM_USERS_ROLES where UserId = @id", new SqlParameter("@id", admin)).Rows[0][0].ToString();
                srvcSystemManagement.SystemManagement service = new srvcSystemManagement.SystemManagement();
                string moduleId = module.Rows[0][0].ToString();
                // Before the grant, the module must be missing from the third table of the admin's
                // groups and modules.
                Assert.Empty(service.GetModuleGroupsAndModules(admin).Tables[2].Select("ModuleId='" + moduleId + "'"));
                service.AddNewRoleSecurity(role, null, null, null, moduleId, admin, true, false, false, true);
                using (ClientSession session = new ClientSession())
                {
                    // Flattens the explorer: each bar's group items keep their module items in
                    // Tag, and a group without such a collection adds none.
                    IEnumerable<DXExplorerBarItem> explorer = ClientSession.All(session.Main).OfType<DXExplorerBar>()
                        .SelectMany(bar => bar.Items.Cast<DXExplorerBarItem>()).SelectMany(group => group.Tag as DXExplorerBarItemCollection ?? new DXExplorerBarItemCollection());
                    Assert.Single(explorer, item => item.Text == name);
                    // The new module must open as a CompanyList screen.
                    session.Open<CompanyList>(name);
                }

                Select(list, "ModuleName", name);
                client.Press(list, "1001");
                // The timer confirms the delete; the wait ends when the module row is gone.
                Client.WaitFor(() => Count("select * from SYSTEM_MODULES where ModuleId = @p0", moduleId) == 0);
            }
        }

        /// <summary>
        /// Runs once for each group screen, with its table and name column.
        /// </summary>
        [Theory]
        [InlineData(typeof(ModuleGroupEdit), "SYSTEM_MODULEGROUPS", "GroupName")]
        [InlineData(typeof(ProgramGroupEdit), "SYSTEM_PROGRAMGROUPS", "ProgramGroupName")]
        public void AGroupIsAddedRenamedAndDeleted(Type screenType, string table, string column)
        {
            string name = "Grup " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string sql = "select * from " + table + " where " + column + " = @p0";
            using (Client client = new Client())
            {
                DXContainerControl screen = client.Open((DXContainerControl)Activator.CreateInstance(screenType), "Gruplar");
                // A non-null description shows the screen has loaded a record.
                Client.WaitFor(() => screen.DescriptionText != null);
                client.Press(screen, "1003");
                // A new record shows the add-record text (none in these tests' empty language table).
                Client.WaitFor(() => screen.DescriptionText == "");
                Field<TextBox>(screen, "txtGroupName").Text = name;
                Field<NumericUpDown>(screen, "txtGroupOrder").Text = "7";
                // Find returns nothing on a screen without this box, so the loop sets it only
                // where it exists.
                foreach (ComboBox programGroups in screen.Controls.Find("cmbProgramGroups", true))
                    programGroups.SelectedIndex = 0;
                client.Press(screen, "1000");
                Client.WaitFor(() => screen.IsDisposed);
                Assert.Equal(1, Count(sql, name));

                // The first pass renames the group to the name plus " 2", and the second (null)
                // deletes the renamed group. Name then follows the current name, so each wait
                // checks that the previous one is gone.
                foreach (string next in new[] { name + " 2", null })
                {
                    screen = client.Open((DXContainerControl)Activator.CreateInstance(screenType), "Gruplar");
                    Client.WaitFor(() => screen.DescriptionText != null);
                    // Steps record by record until the group is shown, and each step waits for the
                    // shown text to change.
                    while (screen.DescriptionText != name)
                    {
                        string shown = screen.DescriptionText;
                        screen.StartNextRecord();
                        Client.WaitFor(() => screen.DescriptionText != shown);
                    }
                    if (next != null)
                        Field<TextBox>(screen, "txtGroupName").Text = next;
                    client.Press(screen, next != null ? "1000" : "1001");
                    Client.WaitFor(() => Count(sql, name) == 0);
                    name = next;
                }
                Assert.Equal(0, Count(sql, name + " 2"));
            }
        }

        [Fact]
        public void PrintOpensTheReportScreenWithTheRowsOfTheList()
        {
            using (Client client = new Client())
            {
                // Each screen in turn; the group edits serve as their own list.
                foreach (DXContainerControl list in new DXContainerControl[] { new SystemUserList(), new SystemUserRoleList(), new ModuleList(), new ModuleGroupEdit(), new ProgramGroupEdit() })
                {
                    client.Open(list, "Liste");
                    Client.WaitFor(() => list.DataManager != null);
                    // The print press must open the report screen.
                    client.Press(list, "1002");
                    ReportList report = client.Opened<ReportList>();
                    // The viewer's rows are the one DataGridView directly inside it.
                    DataGridView rows = Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "rptView").Controls.OfType<DataGridView>().Single();
                    Client.WaitFor(() => rows.DataSource != null);
                    Assert.True(list.DataManager.Count > 0);
                    // The report must show as many rows as the list's binding holds, and that
                    // count must be above zero.
                    Assert.Equal(list.DataManager.Count, rows.Rows.Count);
                    // Disposed so that Opened on the next pass finds the new report.
                    report.Dispose();
                }
            }
        }
    }
}
