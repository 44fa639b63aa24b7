using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplicationManager.Controls;
using GarriLio.DXUI;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The client as its start leaves it: the main window with the texts of Language.xml, signed in
    /// through the login window as the seeded administrator on the company database. Screens are
    /// opened from the module menu, as the user opens them. A timer on the UI thread answers what
    /// the screens ask: message boxes (Yes, or OK; their texts are kept), a save dialog with
    /// FileToSave, a print dialog with Cancel.
    /// </summary>
    sealed class ClientSession : IDisposable
    {
        public readonly CymeRex.MainForm Main;
        public readonly List<string> Messages = new List<string>();
        public string FileToSave;
        /// <summary>Chooses in the next picker (ISelectRecord) window that opens.</summary>
        public Action<Form> Pick;
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <param name="comPort">the ComPort of Setting.xml for this start; the file's other reader settings are handed on as the program's start does</param>
        public ClientSession(string comPort = null)
        {
            TestDb.Use();
            Main = new CymeRex.MainForm();
            string folder = Path.GetDirectoryName(typeof(ClientSession).Assembly.Location);
            using (FileStream file = File.OpenRead(Path.Combine(folder, "Language.xml")))
                Main.Language = ((DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(file)).Tables[0];
            Main.Settings.SocketHostIp = IPAddress.Loopback;
            Main.Settings.SocketHostPort = 1;
            Main.Security.Language = EMLanguage.English;
            if (comPort != null)
            {
                CymeRex.Setting setting;
                using (FileStream file = File.OpenRead(Path.Combine(folder, "Setting.xml")))
                    setting = (CymeRex.Setting)new XmlSerializer(typeof(CymeRex.Setting)).Deserialize(file);
                Main.Settings.ReaderPort = comPort;
                Main.Settings.ReaderBaudRate = setting.BaudRate;
                Main.Settings.ReaderId = setting.ReaderId;
            }
            answer.Tick += Answer;
            answer.Start();

            using (CymeRex.Login login = new CymeRex.Login(Main))
            {
                login.Show();
                Field<TextBox>(login, "txtUserName").Text = "admin";
                Field<TextBox>(login, "txtPassword").Text = "admin";
                Field<ComboBox>(login, "cboDatabase").SelectedValue = TestDb.CompanyDatabase;
                Field<Button>(login, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Main.Show();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().FullName;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.DialogResult = form.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                }
                else if (form is ApplicationManager.Interface.ISelectRecord && form.Visible && Pick != null)
                {
                    Action<Form> pick = Pick;
                    Pick = null;
                    pick(form);
                }
                else if (type == "System.Windows.Forms.CommonDialog+DialogForm" && form.Text == "Save As" && FileToSave != null)
                {
                    All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileToSave;
                    FileToSave = null;
                    ((Button)form.AcceptButton).PerformClick();
                }
                else if (type == "System.Windows.Forms.CommonDialog+DialogForm" && form.Text == "Print")
                {
                    Messages.Add("print dialog");
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>A control of a screen by its field name (a tab not shown keeps its controls out of Controls).</summary>
        public static T Field<T>(Control screen, string name) where T : Control
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        /// <summary>Opens a module from the main window's menu, as a click on it does.</summary>
        public T Open<T>(string moduleName) where T : DXContainerControl
        {
            ToolStripMenuItem item = Items(Main.MainMenuStrip.Items).First(i => i.Tag is DataRow && ((DataRow)i.Tag)["ModuleName"].ToString() == moduleName);
            Assert.Equal(typeof(T).Assembly.ManifestModule.Name, ((DataRow)item.Tag)["Assembly"].ToString());
            item.PerformClick();
            return Opened<T>();
        }

        static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in Items(item.DropDownItems))
                    yield return child;
            }
        }

        /// <summary>The last open screen of a type, once a screen has opened it in the main window.</summary>
        public T Opened<T>() where T : DXContainerControl
        {
            WaitFor(() => All(Main).OfType<T>().Any(c => !c.IsDisposed));
            return All(Main).OfType<T>().Last(c => !c.IsDisposed);
        }

        /// <summary>Brings the tab of a screen to the front, as a click on its header does.</summary>
        public static void Show(DXContainerControl screen)
        {
            WindowsControls.TabControl.TabPage page = (WindowsControls.TabControl.TabPage)screen.Parent;
            page.TabControl.SelectedItem = page;
        }

        /// <summary>Chooses the explorer bar item with the key, as a click on it does.</summary>
        public static void Press(DXContainerControl screen, string key, string bar = "dxExplorerBar1")
        {
            DXExplorerBar explorer = Field<DXExplorerBar>(screen, bar);
            DXExplorerBarItem item = explorer.Items.Cast<DXExplorerBarItem>().Single(i => i.Key == key);
            screen.GetType().GetMethod(bar + "_SelectedChange", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { explorer, item });
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Thread.Sleep(100);
            Application.DoEvents();
        }

        public void Dispose()
        {
            answer.Dispose();
            Main.Dispose();
        }
    }
}
