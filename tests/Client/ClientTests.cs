/*
 * Starts the client the way its program does: a main window with the shipped language table, a
 * login, then modules opened from the menu, the toolbar or the explorer panel. Start prepares the
 * window, and SignIn fills in and submits the login. Clicks are driven by invoking the controls'
 * protected mouse handlers through reflection. Results are read back from the tab control, the
 * grids and the database. The menu and Find helpers search the menu tree and the control tree at
 * any depth.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using CymeRex.Plugins.SystemManagement.ModuleGroups;
using CymeRex.Plugins.SystemManagement.SystemUsers;
using GarriLio.DXUI;
using WindowsControls.TabControl;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The client as Program.Main starts it: the main window with the shipped Language.xml, the
    /// login, then a module opened from the menu. Runs under a display (Xvfb) against the
    /// database of db/start.sh.
    /// </summary>
    public class ClientTests
    {
        // The built client beside the tests (out/client).
        static readonly string Client = Path.Combine(Path.GetDirectoryName(typeof(ClientTests).Assembly.Location), "..", "client");

        static CymeRex.MainForm Start()
        {
            // Must run before the form is built, so that sign-in uses the test database.
            TestDb.Use();
            // Here the program is the test runner: its Plugins folder gets the plug-in the build
            // put beside the client, which the login loads.
            string plugins = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Plugins");
            string built = Path.Combine(Client, "Plugins", "System Management.dll"), plugin = Path.Combine(plugins, "System Management.dll");
            Directory.CreateDirectory(plugins);
            // Copies the built plug-in only when no copy exists or the copy is older than the
            // build, so repeated runs reuse it.
            if (!File.Exists(plugin) || File.GetLastWriteTimeUtc(plugin) < File.GetLastWriteTimeUtc(built))
                File.Copy(built, plugin, true);

            CymeRex.MainForm form = new CymeRex.MainForm();
            using (FileStream language = File.OpenRead(Path.Combine(Client, "Language.xml")))
                form.Language = ((DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(language)).Tables[0];
            form.Settings.SocketHostIp = IPAddress.Loopback;
            form.Settings.SocketHostPort = 1;
            form.Security.Language = EMLanguage.English;
            return form;
        }

        /// <summary>
        /// Fills the login's fields by control name and presses OK; the result shows in the login's
        /// DialogResult and the form's Security.
        /// </summary>
        static void SignIn(CymeRex.Login login, string user, string password)
        {
            login.Controls["txtUserName"].Text = user;
            login.Controls["txtPassword"].Text = password;
            ((Button)login.Controls["btnOk"]).PerformClick();
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheAdministratorGetsTheModuleMenus()
        {
            using (CymeRex.MainForm form = Start())
            using (CymeRex.Login login = new CymeRex.Login(form))
            {
                login.Show();

                // The error box is modal; a timer inside its loop notes and closes it.
                string shown = null;
                // A Windows Forms timer ticks on the UI thread, so it still fires while the modal
                // box runs its own message loop.
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // Any open form other than the login and the main window is taken to be the
                    // error box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != login && f != form);
                    if (box != null)
                    {
                        shown = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                SignIn(login, "admin", "wrong");
                timer.Stop();

                Assert.Equal("HATA", shown);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Null(form.Security.UserId);

                SignIn(login, "admin", "admin");

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(TestDb.CompanyDatabase, form.Security.DataBaseName);
                Assert.Equal(TestDb.Query("SELECT UserId FROM SYSTEM_USERS WHERE UserName='admin'").Rows[0][0].ToString(), form.Security.UserId);
                // Items searches the whole menu below "Sistem Yönetimi", so the entry may sit at
                // any depth.
                ToolStripMenuItem system = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Sistem Yönetimi");
                Assert.Contains(Items(system), i => i.Text == "Sistem Kullanıcıları");
            }
        }

        [Fact]
        public void AModuleChosenInTheMenuOpensInANewTabAndLoadsItsRows()
        {
            using (CymeRex.MainForm form = Start())
            using (CymeRex.Login login = new CymeRex.Login(form))
            {
                login.Show();
                SignIn(login, "admin", "admin");
                login.Hide();
                form.Show();

                Items(form.MainMenuStrip).Single(i => i.Text == "Sistem Kullanıcıları").PerformClick();

                TabControlEx tabs = form.Controls.OfType<TabControlEx>().Single();
                DataGridView grid = null;
                // Up to 100 rounds of 100 ms, about ten seconds, pumping messages until a second
                // tab exists and its grid has rows.
                for (int i = 0; i < 100 && (grid == null || grid.Rows.Count == 0); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    grid = tabs.Tabs.Count < 2 ? null : Find<DataGridView>(tabs.Tabs[1]);
                }

                // One tab was open before the click, so the module adds exactly one.
                Assert.Equal(2, tabs.Tabs.Count);
                Assert.Same(tabs.Tabs[1], tabs.SelectedItem);
                Assert.Equal("Sistem Kullanıcıları", tabs.Tabs[1].Text);
                DXContainerControl screen = tabs.Tabs[1].Controls.OfType<DXContainerControl>().Single();
                Assert.Equal("CymeRex.Plugins.SystemManagement.SystemUsers.SystemUserList", screen.GetType().FullName);
                Assert.True(screen.Security.IsWrite);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), row => "admin".Equals(row.Cells[0].Value));
            }
        }

        /// <summary>A click on a button of the main window's toolbar, as the mouse gives it.</summary>
        static void Click(ClientSession client, string button)
        {
            // The centre of the item's bounds is used, for example X 10 and width 24 give x = 22.
            ToolStrip toolBar = client.Main.Controls.OfType<MrToolBar>().Single();
            System.Drawing.Rectangle bounds = toolBar.Items[button].Bounds;
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            // Move, down, then up: the same order a real mouse gives, all delivered to the toolbar
            // at the button's centre.
            foreach (string step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(toolBar, new object[] { args });
        }

        [Fact]
        public void AnEditThatClosesItselfAfterItsSaveTakesItsTabAndTheToolbarGoesToItsList()
        {
            // A fresh user name, "u" plus eight hex digits, so the new row can be told from the
            // others.
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (ClientSession client = new ClientSession())
            {
                TabControlEx tabs = client.Main.Controls.OfType<TabControlEx>().Single();
                SystemUserList list = client.Open<SystemUserList>("Sistem Kullanıcıları");
                Click(client, "toolStripNew");
                SystemUserEdit edit = client.Opened<SystemUserEdit>();
                ClientSession.Field<TextBox>(edit, "txtName").Text = "Ayşe";
                ClientSession.Field<TextBox>(edit, "txtLastName").Text = "Yılmaz";
                ClientSession.Field<TextBox>(edit, "txtUserName").Text = user;
                ClientSession.Field<TextBox>(edit, "txtPassword").Text = "secret";

                Click(client, "toolStripSave");
                // The edit closes itself after the save; its tab goes, leaving two tabs with the
                // list's page selected.
                ClientSession.WaitFor(() => edit.IsDisposed);
                Assert.Equal(2, tabs.Tabs.Count);
                Assert.Same(list.Parent, tabs.SelectedItem);
                Assert.Contains(ClientSession.Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), row => user.Equals(row.Cells[0].Value));

                // The toolbar works on the list now: Save is off, New opens another edit.
                Click(client, "toolStripSave");
                // A new edit instance and a third tab show that New is now handled by the list.
                Click(client, "toolStripNew");
                Assert.NotSame(edit, client.Opened<SystemUserEdit>());
                Assert.Equal(3, tabs.Tabs.Count);
                // Exactly one message was raised during the whole test.
                Assert.Single(client.Messages);
            }
        }

        [Fact]
        public void TheLastProgramGroupOfTheExplorerIsScrolledToWithTheWheelAndOpensAModule()
        {
            using (ClientSession client = new ClientSession())
            {
                DXManagemetConsol console = ClientSession.All(client.Main).OfType<DXManagemetConsol>().Single();
                DXExplorerPanel panel = console.LeftExplorerPanel;
                DXExplorerBar bar = panel.Controls.OfType<DXExplorerBar>().Last();
                Assert.Equal("Sistem Yönetimi", bar.Text);
                // The last bar starts below the visible part of the panel, so it has to be
                // scrolled to.
                Assert.True(bar.Top > panel.ClientSize.Height);

                // A delta of -120 is one wheel notch downwards; the loop stops once the bar's
                // bottom fits, or after 50 notches.
                MouseEventArgs wheel = new MouseEventArgs(MouseButtons.None, 0, 50, 50, -120);
                for (int i = 0; i < 50 && bar.Bottom > panel.ClientSize.Height; i++)
                    typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { wheel });
                // The bar ends up wholly visible, and scrolling did not bring up a horizontal
                // scroll bar.
                Assert.InRange(bar.Top, 0, panel.ClientSize.Height - bar.Height);
                Assert.False(panel.HorizontalScroll.Visible);

                GarriLioConsoleTests.Paint(client.Main);
                // The first item of the bar is pressed at its centre, after a paint, and the
                // centre menu list is painted again before it is searched.
                GarriLioConsoleTests.Press(bar, GarriLioConsoleTests.Centre(bar.Items[0].Bounds));
                GarriLioConsoleTests.Paint(client.Main);
                DXExplorerBarItem groups = console.CenterMenuList.Items.Single(i => i.Text == "Modül Grupları");
                GarriLioConsoleTests.Press(console.CenterMenuList, GarriLioConsoleTests.Centre(groups.Bounds));
                // The module opens in a tab named after the chosen entry.
                Assert.Equal("Modül Grupları", ((WindowsControls.TabControl.TabPage)client.Opened<ModuleGroupEdit>().Parent).Text);
            }
        }

        static ToolStripMenuItem[] Items(ToolStripMenuItem item)
        {
            // Depth first: each item is followed by all of its descendants, for example A, A1,
            // A1a, B.
            return item.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i))).ToArray();
        }

        static ToolStripMenuItem[] Items(MenuStrip menu)
        {
            return menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Items(i))).ToArray();
        }

        static T Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                // Each child is tested before its own children, so the first match in control
                // order wins; null is returned when nothing matches.
                T found = control as T ?? Find<T>(control);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
