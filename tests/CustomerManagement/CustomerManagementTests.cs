/*
 * Drives the Customer Management screens of the real client in-process and checks what they write
 * to the company database. The nested Client signs in as the seeded administrator, and its timer
 * answers message boxes and file dialogs while the test thread pumps messages. WaitFor (imported
 * from ClientSession) pumps messages until a condition holds. Field reads private controls by
 * reflection. Scalar queries or seeds the database directly, and Service calls the management web
 * service. Each test makes a fresh Suffix and appends it to every code and name it creates, then
 * filters its assertions by that suffix, so rows left by earlier runs do not interfere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplicationManager.Controls;
using AppManager.Messaging;
using CymeRex.Plugins.CustomerManagement.Companies;
using CymeRex.Plugins.CustomerManagement.CustomerGroups;
using CymeRex.Plugins.CustomerManagement.Customers;
using CymeRex.Plugins.CustomerManagement.Tasks;
using GarriLio.DXUI;
using Xunit;
using static Telrozo.Tests.ClientSession;

namespace Telrozo.Tests
{
    /// <summary>
    /// The Customer Management screens, opened from the main window's menu after the login as the
    /// seeded administrator, on the database db/start.sh loads. Runs under a display (Xvfb).
    /// </summary>
    public class CustomerManagementTests
    {
        /// <summary>
        /// The client as its start leaves it, signed in; a timer on the UI thread answers message
        /// boxes (Yes, or OK; their texts are kept) and a save dialog (with FileToSave).
        /// </summary>
        sealed class Client : IDisposable
        {
            /// <summary>
            /// Created in the constructor before the login is shown, and disposed by Dispose after
            /// the timer.
            /// </summary>
            public readonly CymeRex.MainForm Main;
            /// <summary>
            /// The text of each message box the timer answered, in the order answered. Tests
            /// compare its count before and after an action to tell whether a box appeared.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// A path for the next file dialog that has an accept button. Besides save dialogs, the
            /// photo test uses it to answer the dialog that loads the card's picture.
            /// </summary>
            public string FileToSave;
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread only while messages are pumped. That
            /// happens inside WaitFor, Application.DoEvents or a modal dialog's own loop, so a
            /// modal box opened by PerformClick is answered before that call returns.
            /// </summary>
            readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };

            /// <param name="socketPort">The device service's port, less one: the client sends on the next.</param>
            public Client(int socketPort = 1)
            {
                // Runs before the main window is built, as Scalar and Service also call it before
                // touching the database.
                TestDb.Use();
                Main = new CymeRex.MainForm();
                // Here the program is the test runner: the login loads its Plugins folder.
                Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Plugins"));
                // The texts come from a "client" folder beside the test assembly's folder. The
                // first table of the serialized DataSet becomes the window's language table.
                string client = Path.Combine(Path.GetDirectoryName(typeof(Client).Assembly.Location), "..", "client");
                using (FileStream file = File.OpenRead(Path.Combine(client, "Language.xml")))
                    Main.Language = ((DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(file)).Tables[0];
                Main.Settings.SocketHostIp = IPAddress.Loopback;
                // Only the photo test passes a port, the one its listener took less one. The other
                // tests keep the default.
                Main.Settings.SocketHostPort = socketPort;
                Main.Security.Language = EMLanguage.English;
                answer.Tick += Answer;
                // Started before the login, so a box the login raises inside its own modal loop is
                // answered instead of blocking the test.
                answer.Start();
                using (CymeRex.Login login = new CymeRex.Login(Main))
                {
                    // Show rather than ShowDialog, so that PerformClick below runs on this thread
                    // and returns. The boxes are looked up in Controls by name, which finds direct
                    // children only.
                    login.Show();
                    login.Controls["txtUserName"].Text = "admin";
                    login.Controls["txtPassword"].Text = "admin";
                    ((Button)login.Controls["btnOk"]).PerformClick();
                    // A failed login fails the test here, before any screen is opened.
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
                Main.Show();
            }

            void Answer(object sender, EventArgs e)
            {
                // The open forms are copied to a list first, because setting DialogResult closes a
                // form and would change Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        // A box with a Yes button is confirmed. Any other box gets OK, so
                        // confirmations such as a delete go ahead.
                        form.DialogResult = form.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (form.GetType().Name == "DialogForm" && FileToSave != null && form.AcceptButton != null)
                    {
                        // In the common dialog, the file name box is taken to be the first control
                        // whose type is exactly ComboBox (not a subclass) with the DropDown style.
                        All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileToSave;
                        // Cleared before the accept is clicked, so each path that is set is typed
                        // into one dialog only.
                        FileToSave = null;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                }
            }

            /// <summary>Opens a module from the main window's menu, as a click on it does.</summary>
            public T Open<T>(string moduleName) where T : DXContainerControl
            {
                // The item is matched by its displayed text, so moduleName is the menu text. First
                // throws when no item in the whole tree has that text.
                Items(Main.MainMenuStrip.Items).First(i => i.Text == moduleName).PerformClick();
                return Opened<T>();
            }

            static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
            {
                // Depth first: each item comes before the items of its drop-down.
                return items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));
            }

            /// <summary>The last open screen of a type in the main window.</summary>
            public T Opened<T>() where T : DXContainerControl
            {
                // Screens load after the click returns, so this pumps messages until one exists.
                // Disposed screens that are still in the tree are skipped.
                WaitFor(() => All(Main).OfType<T>().Any(c => !c.IsDisposed));
                // Last in the depth-first walk of All. When two screens of the type are open, this
                // is the one added later, e.g. a second CustomerEdit.
                return All(Main).OfType<T>().Last(c => !c.IsDisposed);
            }

            /// <summary>Brings a screen's tab to the front, as a click on the tab does.</summary>
            public void Show(DXContainerControl screen)
            {
                // Single throws unless the main window has exactly one TabControlEx among its
                // direct children.
                Main.Controls.OfType<WindowsControls.TabControl.TabControlEx>().Single().SelectedItem = (WindowsControls.TabControl.TabPage)screen.Parent;
                // Lets the newly selected tab lay out and paint before the test reads or clicks
                // its controls.
                Application.DoEvents();
            }

            /// <summary>Clicks the item with the key on a screen's explorer bar.</summary>
            public void Press(DXContainerControl screen, string key)
            {
                // In the tests below, key 1003 opens a new record, 1000 saves, 1001 deletes and
                // 1002 opens the printed list. On a report, 1004 saves it to a file.
                DXExplorerBar bar = Field<DXExplorerBar>(screen, "dxExplorerBar1");
                // The main window is painted before the item's Bounds are read, and the bar is
                // then pressed at the centre of those bounds rather than through the selection
                // handler.
                GarriLioConsoleTests.Paint(Main);
                DXExplorerBarItem item = bar.Items.Cast<DXExplorerBarItem>().Single(i => i.Key == key);
                GarriLioConsoleTests.Press(bar, GarriLioConsoleTests.Centre(item.Bounds));
            }

            public void Dispose()
            {
                // The timer goes first, so that no tick touches forms while the main window is
                // being disposed.
                answer.Dispose();
                Main.Dispose();
            }
        }

        /// <summary>A control or component of a screen by its field name, also on a tab not shown.</summary>
        static T Field<T>(Control screen, string name) where T : class
        {
            // GetField on the runtime type does not return private fields declared by a base
            // class. A wrong name, or such a field, gives null, and GetValue then throws.
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static DataTable Grid(Control screen)
        {
            // The grid gets its source only once the screen has loaded, so callers wait here. The
            // cast below fails if the source is anything other than a DataTable.
            WaitFor(() => Field<DataGridView>(screen, "dataGridView1").DataSource != null);
            return (DataTable)Field<DataGridView>(screen, "dataGridView1").DataSource;
        }

        static void Select(DXContainerControl list, string column, string value)
        {
            DataTable table = Grid(list);
            // The value is quoted inside a DataTable.Select filter, so it must not contain a
            // single quote, and [0] throws when no row matches. The row's table index is used as
            // the position, which holds only while the manager lists rows in the table's order.
            list.DataManager.Position = table.Rows.IndexOf(table.Select(column + " = '" + value + "'")[0]);
        }

        static object Scalar(string sql, params object[] values)
        {
            TestDb.Use();
            // The USE prefix runs the statement in the company database. The values bind in order
            // as @p0, @p1 and so on. Inserts go through here too, and their result is ignored.
            return new SqlHelper(TestDb.ConnectionString).ExecuteScalar("USE [" + TestDb.CompanyDatabase + "] " + sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
        }

        /// <summary>
        /// Written into the people the filter test inserts, and passed again with their detail
        /// rows.
        /// </summary>
        const string WorkingYearId = "5c1f2d7e-0b3a-4e57-9a61-2f4d8c9e1a01";

        static string Suffix()
        {
            // Eight hexadecimal characters, e.g. "3fa85f64". Being hexadecimal matters: the photo
            // test takes the first five, uppercased, as a card number, and the card-holder test
            // takes all eight.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Through a list and its edit screen: adds two records (code and name, and what fill
        /// sets), renames the first, deletes the second, finds that deleting without the right
        /// shows the program's message and keeps the row, and saves the printed list as Excel.
        /// </summary>
        static void AddEditDeleteAndPrint<TList, TEdit, TReport>(string module, string table, string entity, string nameBox, Action<TEdit, string> fill)
            where TList : DXContainerControl where TEdit : DXContainerControl where TReport : DXContainerControl
        {
            // The column names are built from the entity. "Company" gives CompanyCode and
            // CompanyName, and the edit screen's code box is then "txtCompanyCode".
            string s = Suffix(), code = entity + "Code", name = entity + "Name";
            using (Client client = new Client())
            {
                TList list = client.Open<TList>(module);
                // Waits for the list to load, so the later Select calls see the new rows once the
                // grid refreshes.
                Grid(list);
                foreach (string first in new[] { "Alfa", "Beta" })
                {
                    client.Press(list, "1003");
                    TEdit edit = client.Opened<TEdit>();
                    Field<TextBox>(edit, "txt" + code).Text = first + s;
                    Field<TextBox>(edit, nameBox).Text = first + " " + s;
                    fill(edit, s);
                    client.Press(edit, "1000");
                    // The edit screen closes itself after a successful save, so its disposal marks
                    // the end of the save.
                    WaitFor(() => edit.IsDisposed);
                }
                // The pattern ends in the suffix, so "Alfa" and "Beta" of this run match, and
                // nothing from other runs does.
                Assert.Equal(2, Grid(list).Select(code + " like '%" + s + "'").Length);

                Select(list, code, "Alfa" + s);
                Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                TEdit opened = client.Opened<TEdit>();
                // Waits until the load has filled the name box, otherwise the loaded value could
                // overwrite the new text.
                WaitFor(() => Field<TextBox>(opened, nameBox).Text == "Alfa " + s);
                Field<TextBox>(opened, nameBox).Text = "Gama " + s;
                client.Press(opened, "1000");
                WaitFor(() => opened.IsDisposed);
                Assert.Equal("Gama " + s, Scalar("select " + name + " from " + table + " where " + code + " = @p0", "Alfa" + s));

                Select(list, code, "Beta" + s);
                client.Press(list, "1001");
                WaitFor(() => Grid(list).Select(code + " = 'Beta" + s + "'").Length == 0);
                // Only rows with Deleted = 0 are counted, so the row may stay in the table as long
                // as it is flagged. The timer has already answered the delete confirmation with
                // Yes.
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from " + table + " where " + code + " = @p0 and Deleted = 0", "Beta" + s)));

                list.Security.IsDelete = false;
                Select(list, code, "Alfa" + s);
                // The box opens modally inside PerformClick and is answered by the timer there, so
                // its text is already in Messages when the next line reads it.
                Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuDelete"].PerformClick();
                Assert.Equal("You may not delete records!", client.Messages.Last());
                Assert.Single(Grid(list).Select(code + " = 'Alfa" + s + "'"));

                client.Press(list, "1002");
                TReport report = client.Opened<TReport>();
                Microsoft.Reporting.WinForms.ReportViewer viewer = Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "rptView");
                // The export is only pressed once the viewer holds data, so the file contains the
                // rows.
                WaitFor(() => viewer.LocalReport.DataSources.Count > 0 && viewer.LocalReport.DataSources[0].Value != null);
                string file = Path.Combine(Path.GetTempPath(), entity + s + ".xls");
                client.FileToSave = file;
                client.Press(report, "1004");
                WaitFor(() => File.Exists(file));
                // The saved .xls is read as text, which is enough to find the renamed record's
                // name in it.
                Assert.Contains("Gama " + s, File.ReadAllText(file));
            }
        }

        [Fact]
        public void CompaniesAreAddedEditedDeletedAndPrinted()
        {
            // Companies need nothing beyond a code and a name, so fill does nothing.
            AddEditDeleteAndPrint<CompanyList, CompanyEdit, RptCompanyList>("Firma bilgileri", "CUSTOMER_PUBLIC_COMPANIES", "Company", "txtCompanyName", (edit, s) => { });
        }

        [Fact]
        public void CustomerGroupsWithTheirDepartmentsAreAddedEditedDeletedAndPrinted()
        {
            string firm = "Firma " + Suffix(), s = null;
            // The company is created first, so that it is offered in the edit screen's company
            // box.
            string company = Service().SET_CUSTOMER_PUBLIC_COMPANY(null, firm, firm, "", null, true, null);
            // The helper makes its own suffix, so fill copies it into s for the database checks
            // after the run. Fill runs twice, for Alfa and for Beta, with the same suffix.
            AddEditDeleteAndPrint<CustomerGroupList, CustomerGroupEdit, RptCustomerGroupList>("Müşteri Grupları", "CUSTOMER_PUBLIC_GROUPS", "Group", "txtGroupName", (edit, run) =>
            {
                s = run;
                ComboBox companies = Field<ComboBox>(edit, "cboCompany");
                companies.SelectedIndex = companies.FindStringExact(firm);
                // The second tab holds the departments grid.
                Field<WindowsControls.TabControl.TabControlEx>(edit, "tabControlEx1").SelectedIndex = 1;
                DataGridView departments = Field<DataGridView>(edit, "dataGridView1");
                foreach (string code in new[] { "B", "C" })
                {
                    // Typing into the new row turns it into a real row, so the name below goes to
                    // NewRowIndex - 1. The codes take the group code as typed, e.g.
                    // "BAlfa3fa85f64".
                    PdksScreenTests.Type(departments, departments.NewRowIndex, "Column2", code + Field<TextBox>(edit, "txtGroupCode").Text);
                    PdksScreenTests.Type(departments, departments.NewRowIndex - 1, "NameLastName", "Bölüm " + code + s);
                }
                // Moves the current cell off the last edited row, so that row's edit ends before
                // the save.
                departments.CurrentCell = departments.Rows[0].Cells["Column2"];
            });
            // Only the renamed "Alfa" group is checked. It must point at the company made above.
            Assert.Equal(company, Scalar("select CustomerCompanyId from CUSTOMER_PUBLIC_GROUPS where GroupCode = @p0", "Alfa" + s).ToString());
            const string departments = "select count(*) from CUSTOMER_PUBLIC_DEPARTMENTS d join CUSTOMER_PUBLIC_GROUPS g on g.CustomerGroupId = d.CustomerGroupId where g.GroupCode = @p0";
            Assert.Equal(2L, Convert.ToInt64(Scalar(departments, "Alfa" + s)));
            // Both departments must be active and carry the typed names, not only exist.
            Assert.Equal(2L, Convert.ToInt64(Scalar(departments + " and d.Active = 1 and d.DepartmentName in (@p1, @p2)", "Alfa" + s, "Bölüm B" + s, "Bölüm C" + s)));
        }

        [Fact]
        public void JobTitlesAreAddedEditedDeletedAndPrinted()
        {
            // The job title screen's name box is named "txtGroupName", like the group screen's.
            AddEditDeleteAndPrint<TaskList, TaskEdit, RptTaskList>("Personel Görevleri", "CUSTOMER_PUBLIC_TASKS", "Task", "txtGroupName", (edit, s) => { });
        }

        static srvcCustomerManagement.CustomerManagement Service()
        {
            TestDb.Use();
            srvcCustomerManagement.CustomerManagement customers = new srvcCustomerManagement.CustomerManagement();
            // The header names the company database, so the service works on the same database
            // that Scalar queries.
            customers.SecurityHeaderValue = new srvcCustomerManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase };
            return customers;
        }

        /// <summary>
        /// A company with a group and a department, a job title, a door and a refectory reader on a
        /// terminal of a location with its connection, a shift table and an eat table, as the other
        /// screens leave them.
        /// </summary>
        sealed class Organisation
        {
            /// <summary>
            /// The refectory reader, shift table and eat table ids are made here. The others come
            /// back from the service or are made in the constructor.
            /// </summary>
            public string Company, Group, Department, Reader, Refectory = Guid.NewGuid().ToString(), Shift = Guid.NewGuid().ToString(), EatTable = Guid.NewGuid().ToString();

            public Organisation(string s)
            {
                srvcCustomerManagement.CustomerManagement customers = Service();
                // Each call returns the new row's id, which the next call takes as the parent:
                // company, then group, then department.
                Company = customers.SET_CUSTOMER_PUBLIC_COMPANY(null, "F" + s, "Firma " + s, "", null, true, null);
                Group = customers.SET_CUSTOMER_PUBLIC_GROUP("G" + s, "Grup " + s, Company, "", null, true, null);
                Department = customers.SET_CUSTOMER_PUBLIC_DEPARTMENT(Group, "B" + s, "Bölüm " + s, "", null, true, null);
                // First in the card's job titles: the row their grid starts on.
                customers.SET_CUSTOMER_PUBLIC_TASKS("T" + s, "A Görev " + s, "", null, true, null);
                // The device chain is inserted by SQL: location, terminal, connection, then two
                // readers on that one connection.
                string location = Guid.NewGuid().ToString(), terminal = Guid.NewGuid().ToString(), connection = Guid.NewGuid().ToString();
                Reader = Guid.NewGuid().ToString();
                Scalar("insert into ACCESSCONTROL_LOCATIONS (LocationId, LocationName) values (@p0, @p1)", location, "Bina " + s);
                Scalar("insert into ACCESSCONTROL_TERMINALS (TerminalId, LocationId, TerminalName) values (@p0, @p1, @p2)", terminal, location, "Terminal " + s);
                Scalar("insert into ACCESSCONTROL_CONNECTIONS (ConnectionId, TerminalId, ConnectionName) values (@p0, @p1, @p2)", connection, terminal, "Bağlantı " + s);
                Scalar("insert into ACCESSCONTROL_READERS (ReaderId, ConnectionId, ReaderName, ReaderType) values (@p0, @p1, @p2, 0)", Reader, connection, "Kapı " + s);
                Scalar("insert into ACCESSCONTROL_READERS (ReaderId, ConnectionId, ReaderName, ReaderType) values (@p0, @p1, @p2, 1)", Refectory, connection, "Yemekhane " + s);
                // ShiftTableNo 3 is what the door reader later receives as "03".
                Scalar("insert into ACCESSCONTROL_SHIFTTABLE (ShiftTableId, ShiftTableNo, ShiftTableName) values (@p0, 3, @p1)", Shift, "Vardiya " + s);
                Scalar("insert into REFECTORY_EATTABLE (EatTableId, EatTableNo, EatTableName) values (@p0, 4, @p1)", EatTable, "Yemek " + s);
            }
        }

        /// <summary>Opens a new personnel card from the list and fills what a save needs.</summary>
        static CustomerEdit NewPerson(Client client, CustomerList list, string s, Organisation organisation, string cardNumber)
        {
            Grid(list);
            client.Press(list, "1003");
            CustomerEdit card = client.Opened<CustomerEdit>();
            // Both conditions are needed: the job titles grid must be bound, and the card must
            // have finished loading before its boxes are filled.
            WaitFor(() => Field<DataGridView>(card, "dataGridView1").DataSource != null && !card.IsLoading);
            Field<TextBox>(card, "txtCustomerCode").Text = "S" + s;
            Field<TextBox>(card, "txtCustomerName").Text = "Ali";
            Field<TextBox>(card, "txtCustomerLastName").Text = "Veli" + s;
            Field<TextBox>(card, "txtCardNumber").Text = cardNumber;
            // The department is double-clicked in the tree that a click on the box drops down.
            var departments = Field<CymeRex.Plugins.CustomerManagement.Controls.TreeComboBox>(card, "treeComboBox1");
            // The click lands at the box's centre, which drops down the tree that the next line
            // waits for.
            Click(departments, new System.Drawing.Point(departments.Width / 2, departments.Height / 2));
            WaitFor(() => departments.TreeList.Visible);
            // Tree nodes are found by department id, so this is the department of this run's
            // Organisation.
            departments.TreeList.SelectedNode = departments.TreeList.GetNode(organisation.Department);
            // The protected OnDoubleClick is called by reflection, which raises the DoubleClick
            // event as a real double-click would. The box's text then becomes the
            // company\group\department path.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(departments.TreeList, new object[] { EventArgs.Empty });
            Assert.Equal("Firma " + s + "\\Grup " + s + "\\Bölüm " + s, departments.Text);
            // The job title's row is clicked, then its box ticked.
            Field<WindowsControls.TabControl.TabControlEx>(card, "tabControlEx2").SelectedItem = Field<WindowsControls.TabControl.TabPage>(card, "tabGorevler");
            DataGridView tasks = Field<DataGridView>(card, "dataGridView1");
            Application.DoEvents();
            // The job title is found by the text of its first cell. Single throws if the suffix
            // matches no row or several.
            DataGridViewRow task = tasks.Rows.Cast<DataGridViewRow>().Single(r => "A Görev " + s == (string)r.Cells[0].Value);
            // GetCellDisplayRectangle returns an empty rectangle for a cell that is not displayed,
            // so the row is scrolled into view before its centre is taken.
            tasks.FirstDisplayedScrollingRowIndex = task.Index;
            foreach (int column in new[] { 0, 1 })
                Click(tasks, GarriLioConsoleTests.Centre(tasks.GetCellDisplayRectangle(column, task.Index, false)));
            return card;
        }

        /// <summary>
        /// Gives the reader a permission on its tab: chosen in the readers' tree, moved over with
        /// the button, its table chosen in the dialog that opens.
        /// </summary>
        static void Grant(CustomerEdit card, string tab, string tree, string button, string reader, string table, string permissionTree)
        {
            Field<WindowsControls.TabControl.TabControlEx>(card, "tabControlEx1").SelectedItem = Field<WindowsControls.TabControl.TabPage>(card, tab);
            Application.DoEvents();
            var devices = Field<BradaZo.Controls.EMTreeViewBound>(card, tree);
            // GetRows finds the reader's row by name, and its DeviceId selects the node.
            devices.SelectedNode = devices.GetNode(devices.GetRows("DeviceName", reader)[0]["DeviceId"]);
            using (System.Windows.Forms.Timer choose = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The button opens frmSelectTable modally and does not return until it closes, so
                // the choice is made from this timer, which ticks inside the dialog's loop.
                choose.Tick += delegate
                {
                    frmSelectTable tables = Application.OpenForms.OfType<frmSelectTable>().FirstOrDefault();
                    // Ticks before the dialog opens, or after it has closed, find nothing and do
                    // nothing.
                    if (tables == null) return;
                    DataGridView grid = tables.Controls.OfType<DataGridView>().First();
                    // The table is matched on the second cell's text, while the current cell goes
                    // to the first column.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => table == r.Cells[1].Value.ToString()).Cells[0];
                    tables.AcceptButton.PerformClick();
                };
                choose.Start();
                Field<Button>(card, button).PerformClick();
            }
            // The permission tree shows the moved reader as "reader - [table]", e.g. "Kapı
            // 3fa85f64 - [Vardiya 3fa85f64]".
            Assert.Equal(reader + " - [" + table + "]", Field<BradaZo.Controls.EMTreeViewBound>(card, permissionTree).GetRows("DeviceName", reader)[0]["DisplayName"]);
        }

        /// <summary>A click of the left button at a point of the control, which takes the focus.</summary>
        internal static void Click(Control control, System.Drawing.Point point)
        {
            // The focus comes first, as a real click would give it, for controls that act only
            // when focused.
            control.Focus();
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
            // Pumps messages so that whatever the click opened or changed is shown before the
            // caller goes on.
            Application.DoEvents();
        }

        [Fact]
        public void APersonWithPhotoCardDoorAndMealPermissionIsSavedFoundEditedReopenedAndItsCardTakenBack()
        {
            string s = Suffix();
            Organisation organisation = new Organisation(s);
            // A daily leave type with this run's name, for the leave tab used further down.
            Scalar("insert into PDKS_LETTIMES (LetTimeId, LetTimeName, IsDaily) values (@p0, @p1, 1)", Guid.NewGuid().ToString(), "Yıllık İzin " + s);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            // Port 0 lets the system pick a free port. The listener is stopped only to learn that
            // number for the device service below.
            free.Stop();
            List<DeviceMessage> received = new List<DeviceMessage>();
            using (XmlSocket<DeviceMessage> deviceService = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp))
            {
                // The list is locked because it is read by the WaitFor below on the test thread.
                deviceService.ReceiveMessage += (socket, message) => { lock (received) received.AddRange(message); };
                deviceService.Listen(port);
                // One less than the listener's port, because the client sends on the port after
                // SocketHostPort.
                using (Client client = new Client(port - 1))
                {
                    CustomerList list = client.Open<CustomerList>("Müşteri Tanımlama");
                    // A card number of its own, shorter than 8 digits: the card pads it.
                    string number = s.Substring(0, 5).ToUpperInvariant();
                    // E.g. suffix "3fa85f64" gives the number "3FA85".
                    CustomerEdit card = NewPerson(client, list, s, organisation, number);
                    string photo = Path.Combine(Path.GetTempPath(), "foto" + s + ".jpg");
                    new System.Drawing.Bitmap(8, 8).Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
                    client.FileToSave = photo;
                    // The picture dialog is answered with the 8×8 JPEG written above, through
                    // FileToSave.
                    Field<Button>(card, "btnAddPicture").PerformClick();
                    Assert.NotNull(Field<PictureBox>(card, "pctPicture").Image);
                    Grant(card, "tabTELROZO", "treeACDeviceList", "btnAddPermission", "Kapı " + s, "Vardiya " + s, "treeACDevicePermission");
                    Grant(card, "tabYKS", "treeRFDeviceList", "btnAddYKSPermission", "Yemekhane " + s, "Yemek " + s, "treeRFDevicePermission");

                    client.Press(card, "1000");
                    // The card stays open after saving, so the wait is for its Browse state rather
                    // than for disposal.
                    WaitFor(() => card.State == ApplicationManager.Enumerate.LoadControlState.Browse);
                    string customer = Convert.ToString(Scalar("select CustomerId from CUSTOMER_LIST where CustomerCode = @p0 and Deleted = 0", "S" + s));
                    Assert.Equal(organisation.Department, Scalar("select CustomerDepartmentId from CUSTOMER_PUBLIC_DETAIL where CustomerId = @p0", customer).ToString());
                    // Five characters padded to eight: "3FA85" is stored as "0003FA85".
                    Assert.Equal("000" + number, Scalar("select c.CardNumber from SMARTCARD_CUSTOMERCARDS k join SMARTCARD_CARDS c on c.CardId = k.CardId where k.CustomerId = @p0", customer));
                    Assert.NotEmpty((byte[])Scalar("select Picture from CUSTOMER_LIST where CustomerId = @p0", customer));
                    Assert.Equal(organisation.Shift, Scalar("select AccessControlTableId from ACCESSCONTROL_SHIFTTABLE_PERMISSIONS where CustomerId = @p0 and ReaderId = @p1", customer, organisation.Reader).ToString());
                    Assert.Equal(organisation.EatTable, Scalar("select RefectoryTableId from REFECTORY_EATTABLE_PERMISSIONS where CustomerId = @p0 and ReaderId = @p1", customer, organisation.Refectory).ToString());

                    // The reader gets the card with its shift table number and the person's name.
                    WaitFor(() => { lock (received) return received.Count > 0; });
                    // Single also checks that the door reader received exactly one message. The
                    // refectory reader's messages are not matched here.
                    DeviceMessage sent = received.Single(m => m.DeviceUniqueId == new Guid(organisation.Reader));
                    Assert.Equal(MessageCommand.AccessGranted, sent.MessageCommand);
                    Assert.Equal(new Guid(organisation.Reader), sent.DeviceUniqueId);
                    object[] fields = new MessageParse().ParseCardMessage(sent.Data);
                    // Fields 1, 2, 4, 5 and 7 hold the customer id, the shift table id, its
                    // number, the full name and the card number read as hexadecimal. "3FA85" gives
                    // 260741.
                    Assert.Equal(new object[] { customer, organisation.Shift, "03", "Ali Veli" + s, Convert.ToInt64(number, 16) }, new[] { fields[1], fields[2], fields[4], fields[5], fields[7] });

                    client.Show(list);
                    TextBox byName = Field<TextBox>(list, "txtFNameLastName"), byCode = Field<TextBox>(list, "txtFCustomerCode");
                    Button find = Field<Button>(list, "btnFind");
                    byName.Text = "Ali Veli" + s;
                    find.PerformClick();
                    // Single fails unless the search by name leaves exactly one row, which is the
                    // new person.
                    Assert.Equal("S" + s, ((DataView)list.DataManager.List).Cast<DataRowView>().Single()["CustomerCode"]);
                    byName.Text = "";
                    byCode.Text = "S" + s;
                    find.PerformClick();
                    // The name box is emptied first, so this search is by code alone.
                    Assert.Equal("Ali Veli" + s, ((DataView)list.DataManager.List).Cast<DataRowView>().Single()["NameLastName"]);

                    client.Show(card);
                    Field<TextBox>(card, "txtCustomerName").Text = "Ahmet";
                    client.Press(card, "1000");
                    // The card's second save is waited for in the database, since no state change
                    // marks it.
                    WaitFor(() => "Ahmet".Equals(Scalar("select CustomerName from CUSTOMER_LIST where CustomerId = @p0", customer)));

                    // A leave day added with "Ekle" and saved, then "Tümünü Sil" and saved again on
                    // the same open card, is gone.
                    const string leaves = "select count(*) from PDKS_PERSONEL_LETS where CustomerId = @p0";
                    Field<WindowsControls.TabControl.TabControlEx>(card, "tabControlEx1").SelectedItem = Field<WindowsControls.TabControl.TabPage>(card, "tabIzinler");
                    // Adds a leave day on the leave tab. The save below shows a message box, and
                    // the wait on the Messages count marks the save's end.
                    Field<Button>(card, "mrButton1").PerformClick();
                    int saves = client.Messages.Count;
                    client.Press(card, "1000");
                    WaitFor(() => client.Messages.Count > saves);
                    Assert.Equal(1L, Convert.ToInt64(Scalar(leaves, customer)));
                    LinkLabel deleteAll = Field<LinkLabel>(card, "linkLabel1");
                    // The link's protected OnLinkClicked is called with its first link, as a click
                    // on the link text does.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(deleteAll, new object[] { new LinkLabelLinkClickedEventArgs(deleteAll.Links[0]) });
                    client.Press(card, "1000");
                    // Saving on the same open card must delete the row the earlier save wrote.
                    WaitFor(() => 0L == Convert.ToInt64(Scalar(leaves, customer)));

                    // Reopened from the list, the card shows what was saved, and "Kartı Kaldır",
                    // where a click on its side panel lands, takes the card back at the save.
                    client.Show(list);
                    int messages = client.Messages.Count;
                    // The list's current row is still the person found by the last search, so the
                    // menu opens that card.
                    Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                    CustomerEdit reopened = client.Opened<CustomerEdit>();
                    WaitFor(() => !reopened.IsLoading && Field<TextBox>(reopened, "txtCardNumber").Text == "000" + number);
                    Assert.Equal("Firma " + s + "\\Grup " + s + "\\Bölüm " + s, Field<ComboBox>(reopened, "treeComboBox1").Text);
                    // Reopening must show no message box.
                    Assert.Equal(messages, client.Messages.Count);
                    DXExplorerBar cardBar = Field<DXExplorerBar>(reopened, "dxExplorerBar2");
                    GarriLioConsoleTests.Paint(client.Main);
                    System.Drawing.Point takeBack = GarriLioConsoleTests.Centre(cardBar.Items.Cast<DXExplorerBarItem>().Single(i => i.Key == "1000").Bounds);
                    Control hit = client.Main;
                    // Walks from the main window down to the deepest visible child under the
                    // item's centre, to prove that a real click there lands on the side panel and
                    // not on something covering it.
                    for (Control child; (child = hit.GetChildAtPoint(hit.PointToClient(cardBar.PointToScreen(takeBack)), GetChildAtPointSkip.Invisible)) != null; )
                        hit = child;
                    Assert.Same(cardBar, hit);
                    GarriLioConsoleTests.Press(cardBar, takeBack);
                    // The key 1000 pressed above is on the card's second bar. This one saves
                    // through the first bar, and the card is expected to be marked deleted
                    // afterwards.
                    client.Press(reopened, "1000");
                    WaitFor(() => 1 == Convert.ToInt32(Scalar("select Deleted from SMARTCARD_CUSTOMERCARDS where CustomerId = @p0", customer)));
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ThePersonnelListOrCardIsFilteredByCompanyThenGroupThenDepartmentAndCleared(bool onTheCard)
        {
            string s = Suffix();
            Organisation organisation = new Organisation(s);
            srvcCustomerManagement.CustomerManagement customers = Service();
            string otherGroup = customers.SET_CUSTOMER_PUBLIC_GROUP("H" + s, "Grup2 " + s, organisation.Company, "", null, true, null);
            string otherDepartment = customers.SET_CUSTOMER_PUBLIC_DEPARTMENT(organisation.Group, "C" + s, "Bölüm2 " + s, "", null, true, null);
            // The three departments split as follows: two sit under the first group and one under
            // the other group, so each filter step removes a different person.
            string thirdDepartment = customers.SET_CUSTOMER_PUBLIC_DEPARTMENT(otherGroup, "D" + s, "Bölüm3 " + s, "", null, true, null);
            // Each entry is a code, a group id and a department id. P1 is in the first department,
            // P2 in the second, and P3 in the other group's department.
            string[][] people = { new[] { "P1" + s, organisation.Group, organisation.Department }, new[] { "P2" + s, organisation.Group, otherDepartment }, new[] { "P3" + s, otherGroup, thirdDepartment } };
            foreach (string[] person in people)
            {
                string id = Guid.NewGuid().ToString();
                // Name and code are the same value, with 'Kişi' as the last name.
                Scalar("insert into CUSTOMER_LIST (CustomerId, WorkingYearId, CustomerTypeId, CustomerCode, CustomerName, CustomerLastName, Active, Deleted) values (@p0, @p1, 4, @p2, @p2, 'Kişi', 1, 0)", id, WorkingYearId, person[0]);
                // The detail row ties the person to the run's company, their group and their
                // department.
                customers.SET_CUSTOMER_PUBLIC_DETAIL(WorkingYearId, id, organisation.Company, person[1], person[2], null);
            }
            using (Client client = new Client())
            {
                CustomerList list = client.Open<CustomerList>("Müşteri Tanımlama");
                Grid(list);
                DXContainerControl screen = list;
                if (onTheCard)
                {
                    // The first person's card, opened from the list, searches with its own bar.
                    Select(list, "CustomerCode", "P1" + s);
                    Field<DataGridView>(list, "dataGridView1").ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                    screen = client.Opened<CustomerEdit>();
                    // The filters are then read from the card, whose boxes and Find button have
                    // the same field names as the list's.
                    WaitFor(() => !screen.IsLoading && Field<TextBox>(screen, "txtCustomerCode").Text == "P1" + s);
                }
                ComboBox companies = Field<ComboBox>(screen, "cboCompanyId"), groups = Field<ComboBox>(screen, "cboGroupId"), departments = Field<ComboBox>(screen, "cboDepartmentId");
                TextBox code = Field<TextBox>(screen, "txtFCustomerCode");
                // Item texts sorted, to compare what a box offers regardless of its order.
                Func<ComboBox, string[]> offered = box => box.Items.Cast<object>().Select(box.GetItemText).OrderBy(t => t).ToArray();
                Func<string, string[]> find = column =>
                {
                    Field<Button>(screen, "btnFind").PerformClick();
                    // Distinct and sorted values of the column over the rows the search left.
                    return ((DataView)screen.DataManager.List).Cast<DataRowView>().Select(r => r[column].ToString()).Distinct().OrderBy(t => t).ToArray();
                };
                // Each choice is made in the list its parent's choice leaves, as a user picks it.
                companies.SelectedIndex = companies.FindStringExact("Firma " + s);
                // Choosing the company keeps only its people and fills the group box with its two
                // groups.
                Assert.Equal(new[] { "Firma " + s }, find("CompanyName"));
                Assert.Equal(new[] { "Grup " + s, "Grup2 " + s }, offered(groups));
                groups.SelectedIndex = groups.FindStringExact("Grup " + s);
                Assert.Equal(new[] { "Grup " + s }, find("GroupName"));
                // After "Grup" is chosen, only that group's two departments are offered, without
                // "Bölüm3".
                Assert.Equal(new[] { "Bölüm " + s, "Bölüm2 " + s }, offered(departments));
                departments.SelectedIndex = departments.FindStringExact("Bölüm2 " + s);
                code.Text = "P";
                // Department "Bölüm2" with code "P" leaves P2 alone.
                Assert.Equal(new[] { "P2" + s }, find("CustomerCode"));

                // Temizle puts the boxes back on their "<...>" row, empties the text and shows everyone.
                Field<Button>(screen, "btnClear").PerformClick();
                Assert.Equal(new[] { "<All Companies>", "<All Groups>", "<All Departments>", "" }, new Control[] { companies, groups, departments, code }.Select(c => c.Text));
                // Limited to this run's suffix. P1, P2 and P3 sort in the order they were
                // declared, so the two sequences compare directly.
                Assert.Equal(people.Select(p => p[0]), find("CustomerCode").Where(c => c.EndsWith(s)));
                // Up to this point neither screen has shown a message box.
                Assert.Empty(client.Messages);
                code.Text = "Yok" + s;
                find("CustomerCode");
                // Only the card tells of a search that finds nobody.
                Assert.Equal(onTheCard ? new[] { "Kayıt Bulunamadı!" } : new string[0], client.Messages);
            }
        }

        [Fact]
        public void ACardNumberThatIsNotHexadecimalShowsItsMessageAndSavesNothing()
        {
            string s = Suffix();
            Organisation organisation = new Organisation(s);
            using (Client client = new Client())
            {
                // "12XZ" is not hexadecimal, which the card rejects on save.
                CustomerEdit card = NewPerson(client, client.Open<CustomerList>("Müşteri Tanımlama"), s, organisation, "12XZ");
                client.Press(card, "1000");
                WaitFor(() => client.Messages.Any(m => m.StartsWith("Kart Numarası Hatalı!")));
                // The refusal must leave no person row behind.
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from CUSTOMER_LIST where CustomerCode = @p0", "S" + s)));
            }
        }

        [Fact]
        public void ACardAnotherPersonHoldsIsRefusedWithTheHoldersNameAndStaysHers()
        {
            // The whole eight-character suffix, uppercased, is the disputed card number.
            string s = Suffix(), number = s.ToUpperInvariant(), holder = Guid.NewGuid().ToString();
            Organisation organisation = new Organisation(s);
            // The holder is inserted with only an id and names.
            Scalar("insert into CUSTOMER_LIST (CustomerId, CustomerName, CustomerLastName) values (@p0, 'Ayşe', @p1)", holder, "Kaya" + s);
            // Given as the customer card screen (008) gives it.
            new srvcSmartCardManagement.SmartCardManagement { SecurityHeaderValue = new srvcSmartCardManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } }
                .UPDATE_SMARTCARD_CUSTOMERCARD(holder, null, number, number, "", Guid.Empty.ToString());
            using (Client client = new Client())
            {
                CustomerEdit card = NewPerson(client, client.Open<CustomerList>("Müşteri Tanımlama"), s, organisation, number);
                client.Press(card, "1000");
                // The refusal names the holder by first and last name.
                WaitFor(() => client.Messages.Contains("Bu Kart Ayşe Kaya" + s + " Adlı Kişiye Aittir!"));
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from CUSTOMER_LIST where CustomerCode = @p0", "S" + s)));
                // The card must still be in use and active on the holder's row, not moved to the
                // new person.
                Assert.Equal(holder, Scalar("select k.CustomerId from SMARTCARD_CARDS c join SMARTCARD_CUSTOMERCARDS k on k.CardId = c.CardId and k.Active = 1 where c.CardNumber = @p0 and c.CustomerId = k.CustomerId and c.IsUsing = 1", number).ToString());
            }
        }
    }
}
