using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppManager.AddIns;
using AppManager.Messaging;
using LicenseProvider;
using WindowsControls.TabControl;

// The client's main window (assembly BradaZo) and its login fill the shared members.
[assembly: InternalsVisibleTo("BradaZo")]

namespace ApplicationManager.Controls
{
    /// <summary>
    /// Base of the client's main window: the menu, the toolbar that works on the screen of the
    /// selected tab, the tabs with the console on the first one, and the status line. It holds the
    /// program's licence, settings and the links to the reader and the device service, and opens
    /// the plug-in screens in new tabs.
    /// </summary>
    [LicenseProvider(typeof(EMLicenseProvider))]
    public partial class MainForm : Form
    {
        DataTable _Language;
        Security _Security = new Security();

        public MainForm()
        {
            InitializeComponent();

            GeneralMembers._MainForm = this;
            GeneralMembers.mLicense = (EMLicense)LicenseManager.Validate(typeof(MainForm), this);
            if (GeneralMembers._Settings == null)
                GeneralMembers._Settings = new ProgramSetting();
            if (GeneralMembers._Config == null)
                GeneralMembers._Config = new Configuration();

            tabControlEx1.SelectedIndexChanged += new EventHandler(tabControlEx1_SelectedIndexChanged);
            tabControlEx1.RemovedTabPage += new EventHandler(tabControlEx1_RemovedTabPage);
            new ToolBarSettings().SetToolBarSetting();
        }

        #region "Property"

        public EMLicense ApplicationLicense
        {
            get { return GeneralMembers.mLicense; }
        }

        /// <summary>
        /// The texts of every screen in every language (Language.xml).
        /// </summary>
        public DataTable Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        /// <summary>
        /// The user signed in, the company database and the language.
        /// </summary>
        public Security Security
        {
            get { return _Security; }
            set { _Security = value; }
        }

        public ProgramSetting Settings
        {
            get { return GeneralMembers._Settings; }
        }

        public Configuration Config
        {
            get { return GeneralMembers._Config; }
        }

        public ACS500 Reader
        {
            get { return GeneralMembers._Reader; }
        }

        public XmlSocket<DeviceMessage> MessageSender
        {
            get { return GeneralMembers.MessageSender; }
        }

        public XmlSocket<DeviceMessage> MessageReceive
        {
            get { return GeneralMembers.MessageReceive; }
        }

        #endregion

        /// <summary>
        /// Hands what the device service sends to every open screen, on the UI thread.
        /// </summary>
        public void InitializeSocket()
        {
            MessageReceive.ReceiveMessage += new XmlSocket<DeviceMessage>.ReceiveMessageHandler(Socket_ReceiveMessage);
            MessageSender.ReceiveMessage += new XmlSocket<DeviceMessage>.ReceiveMessageHandler(Socket_ReceiveMessage);
        }

        void Socket_ReceiveMessage(IWin32Socket socket, XmlMessage<DeviceMessage> message)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke(new MethodInvoker(delegate ()
            {
                for (int i = 0; i < tabControlEx1.Tabs.Count; i++)
                    foreach (Control control in tabControlEx1.Tabs[i].Controls)
                        if (control is DXContainerControl)
                            ((DXContainerControl)control).OnReceiveMessage(message);
            }));
        }

        /// <summary>
        /// Opens a screen in a new tab with the rights of its module, in the user's language, and
        /// starts it.
        /// </summary>
        public void LoadControl(DXContainerControl _control, string _text)
        {
            Security security = _control.Security;
            SetControlSecurity(ref security);
            _control.Security = security;
            ModuleInfo info = _control.ModuleInfo;
            SetModuleInfo(ref info);
            _control.ModuleInfo = info;
            // A screen that a plug-in opens itself (a print view) gets the texts of the program.
            if (_control.Language == null)
                _control.Language = Language;
            _control.UpdateLanguage(Security.Language);

            // The page is selected while still empty, so the toolbar waits for the screen to
            // load its record before the screen sets it.
            WindowsControls.TabControl.TabPage page = new WindowsControls.TabControl.TabPage();
            page.Text = _text;
            page.CloseButton = true;
            tabControlEx1.Tabs.Add(page);
            tabControlEx1.SelectedItem = page;
            _control.Dock = DockStyle.Fill;
            page.Controls.Add(_control);
            GeneralMembers._ActiveControl = _control;
            // A screen that disposes itself (an edit after its save) takes its tab with it, as
            // closing the tab does; a tab being closed disposes its screen itself.
            _control.Disposed += delegate (object sender, EventArgs e)
            {
                if (!page.Disposing && !page.IsDisposed)
                    tabControlEx1_RemovedTabPage(page, EventArgs.Empty);
            };

            _control.StartInitialize();
        }

        /// <summary>
        /// Fills the rights of a screen from the user's module rows.
        /// </summary>
        public virtual void SetControlSecurity(ref Security _security)
        {
        }

        public virtual void SetModuleInfo(ref ModuleInfo _info)
        {
        }

        public virtual void hakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The screen of the selected tab gets the toolbar; the console tab has none.
        /// </summary>
        void tabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GeneralMembers._ActiveControl = null;
            if (tabControlEx1.SelectedItem != null)
                foreach (Control control in tabControlEx1.SelectedItem.Controls)
                    if (control is DXContainerControl)
                        GeneralMembers._ActiveControl = (DXContainerControl)control;

            if (GeneralMembers._ActiveControl != null)
                GeneralMembers._ActiveControl.RefreshState();
            else
                new ToolBarSettings().SetToolBarSetting();
        }

        void tabControlEx1_RemovedTabPage(object sender, EventArgs e)
        {
            WindowsControls.TabControl.TabPage page = (WindowsControls.TabControl.TabPage)sender;
            tabControlEx1.Tabs.Remove(page);
            page.Dispose();
            // Removing the page shows its neighbour without raising SelectedIndexChanged; the
            // toolbar goes to the screen now shown, not to the closed one.
            tabControlEx1_SelectedIndexChanged(tabControlEx1, EventArgs.Empty);
        }

        void ToolBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DXContainerControl control = GeneralMembers._ActiveControl;
            TextBoxBase text = ActiveControl as TextBoxBase;
            for (ContainerControl container = ActiveControl as ContainerControl; text == null && container != null; container = container.ActiveControl as ContainerControl)
                text = container.ActiveControl as TextBoxBase;

            if (e.ClickedItem == toolStripCut && text != null)
                text.Cut();
            else if (e.ClickedItem == toolStripCopy && text != null)
                text.Copy();
            else if (e.ClickedItem == toolStripPaste && text != null)
                text.Paste();
            else if (control == null)
                return;
            else if (e.ClickedItem == toolStripNew)
                control.StartNewRecord();
            else if (e.ClickedItem == toolStripOpen)
                control.StartOpenRecord();
            else if (e.ClickedItem == toolStripSave)
                control.StartUpdateRecord();
            else if (e.ClickedItem == toolStripDelete)
                control.StartDeleteRecord();
            else if (e.ClickedItem == toolStripFirst)
                control.StartFirstRecord();
            else if (e.ClickedItem == toolStripBack)
                control.StartPreviousRecord();
            else if (e.ClickedItem == toolStripNext)
                control.StartNextRecord();
            else if (e.ClickedItem == toolStripLast)
                control.StartLastRecord();
            else if (e.ClickedItem == toolStripFind)
                control.StartFilterRecord();
        }

        void çıkışToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
