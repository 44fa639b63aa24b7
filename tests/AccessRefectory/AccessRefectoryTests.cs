using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Controls;
using CymeRex.Plugins.AccessManagement.ShiftTime;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The screens of Access Management (001) and Refectory Management (012) on the test database,
    /// signed in as the seeded administrator. Runs under a display (Xvfb).
    /// </summary>
    public class AccessRefectoryTests : IDisposable
    {
        const string AdminId = "0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01";

        readonly MainForm main;
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };

        public AccessRefectoryTests()
        {
            // Signed in as the administrator on the company database, as Login leaves the client.
            TestDb.Use();
            Type members = typeof(DXContainerControl).Assembly.GetType("ApplicationManager.GeneralMembers");
            members.GetField("_UserId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AdminId);
            members.GetField("_DataBase", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, TestDb.CompanyDatabase);
            main = new MainForm();
            main.Language = LanguageTable();
            // Every message box is answered Yes (or OK); its caption and text are kept.
            answering.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    messages.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                    box.DialogResult = DialogResult.Yes;
                }
            };
            answering.Start();
            main.Show();
        }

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
            T screen = (T)Activator.CreateInstance(typeof(T));
            screen.Language = main.Language;
            // The main window refreshes the toolbar of a screen as soon as its tab is selected,
            // before the screen has a record; a state that none of the screens' RefreshState acts on
            // keeps them from reading the record they do not have yet.
            screen.State = ApplicationManager.Enumerate.LoadControlState.ForLoad;
            main.LoadControl(screen, typeof(T).Name);
            screen.Security.IsRead = screen.Security.IsWrite = screen.Security.IsDelete = true;
            WaitFor(() => shown(screen));
            return screen;
        }

        static DataTable LanguageTable()
        {
            DataTable table = new DataTable("Language");
            foreach (string column in new[] { "AssemblyName", "PluginType", "ControlName" }.Concat(Enum.GetNames(typeof(EMLanguage))))
                table.Columns.Add(column);
            return table;
        }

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
            return (T)screen.Controls.Find(name, true).Single();
        }

        static DataTable Rows(string sql)
        {
            return TestDb.Query("USE [" + TestDb.CompanyDatabase + "] " + sql);
        }

        static string Text(Control screen, string name)
        {
            return Find<Control>(screen, name).Text;
        }

        /// <summary>
        /// Moves through the records of a screen until the name box shows the given name.
        /// </summary>
        static void Show(DXContainerControl screen, string nameBox, string name)
        {
            screen.StartFirstRecord();
            while (Text(screen, nameBox) != name && screen.Data.Table.Rows.IndexOf(screen.Data) < screen.Data.Table.Rows.Count - 1)
                screen.StartNextRecord();
            Assert.Equal(name, Text(screen, nameBox));
        }

        static int Count(DataTable table, string column, string value)
        {
            return table.Select(column + "='" + value + "'").Length;
        }

        [Fact]
        public void TimeWindowsAreAddedEditedAndDeleted()
        {
            Func<ShiftTimeEdit, bool> shown = s => s.Data != null;
            ShiftTimeEdit screen = Open(shown);
            screen.StartNewRecord();
            Find<TextBox>(screen, "txtShiftTimeName").Text = " ";
            screen.StartUpdateRecord();
            WaitFor(() => messages.Count > 0);
            Assert.Single(messages, m => m.StartsWith("HATA"));
            Assert.False(screen.IsDisposed);

            foreach (string name in new[] { "Sabah Vardiyası", "Akşam Vardiyası" })
            {
                screen = Open(shown);
                screen.StartNewRecord();
                Find<TextBox>(screen, "txtShiftTimeName").Text = name;
                Find<DateTimePicker>(screen, "dtStartTime").Value = DateTime.Today.AddHours(8);
                Find<DateTimePicker>(screen, "dtEndTime").Value = DateTime.Today.AddHours(16);
                screen.StartUpdateRecord();
                WaitFor(() => screen.IsDisposed);
            }
            DataTable stored = Rows("SELECT * FROM ACCESSCONTROL_SHIFTTIMES WHERE Deleted=0");
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Sabah Vardiyası"));
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Akşam Vardiyası"));

            screen = Open(shown);
            Show(screen, "txtShiftTimeName", "Akşam Vardiyası");
            Find<TextBox>(screen, "txtShiftTimeName").Text = "Gece Vardiyası";
            screen.StartUpdateRecord();
            WaitFor(() => screen.IsDisposed);

            screen = Open(shown);
            Show(screen, "txtShiftTimeName", "Sabah Vardiyası");
            screen.StartDeleteRecord();
            WaitFor(() => Text(screen, "txtShiftTimeName") != "Sabah Vardiyası");
            stored = Rows("SELECT * FROM ACCESSCONTROL_SHIFTTIMES WHERE Deleted=0");
            Assert.Equal(0, Count(stored, "ShiftTimeName", "Sabah Vardiyası"));
            Assert.Equal(0, Count(stored, "ShiftTimeName", "Akşam Vardiyası"));
            Assert.Equal(1, Count(stored, "ShiftTimeName", "Gece Vardiyası"));
        }
    }
}
