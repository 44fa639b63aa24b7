/*
 * Runs the application shell: a maximized main window that translates its own menus and explorer
 * items from the inherited Language table, shows license details in its title, and turns the
 * ProgramGroups, ModuleGroups and Modules tables into explorer bars and nested menus. Choosing a
 * module, from a menu or from the console, finds the assembly named in its DataRow among the
 * loaded assemblies, creates the named type as a DXContainerControl and passes it to LoadControl.
 * InitializeSetting loads the Plugins folder, so it must run before any module is opened. When the
 * window handle is created, two message sockets connect to the configured host, the sender one
 * port above the receiver. Each of the three About handlers checks the license again after the
 * dialog closes and ends the process if the license is still invalid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Controls;
using System.Diagnostics;
using LicenseProvider;

namespace CymeRex
{
    /// <summary>
    /// Extends the ApplicationManager main form, which supplies the console, menu strip, license,
    /// security, settings, reader and socket members used here.
    /// </summary>
    public class MainForm : ApplicationManager.Controls.MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1;
        private GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2;
        private GarriLio.DXUI.DXExplorerPanel dxLeftExplorerPanel;
        private GarriLio.DXUI.DXExplorerPanel dxRightExplorerPanel;
        private GarriLio.DXUI.DXExplorerBar dxExplorerBar3;

        /// <summary>
        /// Points to License.lic in the folder of the executing assembly; the About dialog and
        /// CheckLicense both read this path.
        /// </summary>
        private string LicenseFile = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\License.lic";

        public MainForm()
        {
            this.DoubleBuffered = true;
                     
            // dxExplorerBar3 is null until InitializeComponent creates it, so the subscription
            // below must follow this call.
            this.InitializeComponent();
             
            dxManagemetConsol1.CenterMenuList.CenterMenuImage = global::CymeRex.Properties.Resources.logo_buyuk;
             
            dxExplorerBar3.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar3_SelectedChange);
            
            // The handler is empty, so clicking the monitor menu does nothing.
            this.toolStripMenuMonitor.Click += new EventHandler(toolStripMenuMonitor_Click);
 
            this.WindowState = FormWindowState.Maximized;
            
        }

        void toolStripMenuMonitor_Click(object sender, EventArgs e)
        {

        }

        void dxExplorerBar3_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            if (_item.Key == "Hakkında")
            {

                LicenseProvider.frmAbout ab = new LicenseProvider.frmAbout(ApplicationLicense, LicenseFile);
                ab.ShowDialog(this);

                // The dialog is modal, so this check runs only after it closes. The process is
                // ended only when the license is still invalid and re-reading the file also fails.
                // Kill ends it at once, without closing events.
                if (ApplicationLicense.IsValid == false && EMLicenseProvider.CheckLicense(LicenseFile, ApplicationLicense) == false)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }

            }
        }

        public void InitializeSocket()
        {
            try
            {
                // The base setup runs first. An exception from it or from the styling is
                // swallowed, so a failed setup leaves the default colors and shows no error.
                base.InitializeSocket();

                // An alpha of 170 out of 255 makes the client area a semi-transparent gray.
                this.dxManagemetConsol1.Style.ClientAreaColor = System.Drawing.Color.FromArgb(170, 128, 128, 128);
                this.dxManagemetConsol1.Style.CenterMenuAreaColor = Color.Black;
                this.dxManagemetConsol1.Style.CenterMenuAreaFadeColor = Color.Black;
            }
            catch { }
        }

        /// <summary>
        /// Walks a menu tree depth first and replaces each item's text with its translation for the
        /// current language.
        /// </summary>
        private void SetMenuLanguage(ToolStripMenuItem m_menu)
        {

            string controlText = GetControlText(GetType().Assembly.ManifestModule.Name, GetType().Name, m_menu.Name, Security.Language);

            // An empty result means there was no row or the cell was empty, and in that case the
            // designer text is kept.
            if (controlText != "")
            {
                m_menu.Text = controlText;
            }

            for (int i = 0; i < m_menu.DropDownItems.Count; i++)
            {

                // The exact type test skips separators, other item kinds and any subclass of
                // ToolStripMenuItem, together with their children.
                if (m_menu.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                {
                    SetMenuLanguage(m_menu.DropDownItems[i] as ToolStripMenuItem);
                }

            }

        }

        /// <summary>
        /// Finds a row by module file name, class name and control name, then reads the column
        /// named after m_language.ToString(). If several rows match, the first row from Select is
        /// used. If none match, "" is returned.
        /// </summary>
        private string GetControlText(string m_assm, string m_class, string m_control, EMLanguage m_language)
        {

            string retdeger = "";

            DataRow[] rows = Language.Select("AssemblyName='" + m_assm + "' And PluginType='" + m_class + "' And ControlName='" + m_control + "'");

            if (rows.Length > 0)
            {

                // If no column has the language's name, the indexer throws. A DBNull cell turns
                // into an empty string.
                retdeger = rows[0][m_language.ToString()].ToString();

            }

            return retdeger;

        }

        /// <summary>
        /// Fills the form from license and language data, then loads plugins and the reader in that
        /// order. Exceptions other than LoadPlugins' per-file loads and LoadReader's are passed to
        /// the caller.
        /// </summary>
        public void InitializeSetting()
        {

            // The handler is subscribed before the manual call below, so later license changes
            // also update the title.
            ApplicationLicense.ChangedLicense += new EventHandler(ApplicationLicense_ChangedLicense);
 
            dxExplorerBar3.Items[1].Description = ApplicationLicense.ProductInfo.ProductName + "\n" + ApplicationLicense.ProductInfo.Copyright + "\n" + CymeRex.Properties.Resources.Cominication;

            this.dxManagemetConsol1.CaptionText = ApplicationLicense.ProductInfo.ProductName + " v" + ApplicationLicense.ProductInfo.FileVersion;

            // Called once here so the title shows license details before any change event fires.
            // The handler never reads the null EventArgs.
            ApplicationLicense_ChangedLicense(ApplicationLicense, null);

            for (int i = 0; i < this.menuStrip1.Items.Count; i++)
            {
                if (this.menuStrip1.Items[i].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem m = this.menuStrip1.Items[i] as ToolStripMenuItem;
                    SetMenuLanguage(m);
                }
            }

            // Unlike SetMenuLanguage, these lines assign the lookup even when it is empty, so the
            // text is blanked when no row matches.
            this.tabPage1.Text = GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "tabPage1", this.Security.Language);

            this.dxExplorerBar3.Text = GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "dxExplorerBar3", this.Security.Language);

            this.dxExplorerBarItem1.Text = GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "dxExplorerBarItem1", this.Security.Language);

            this.dxExplorerBarItem2.Text = GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "dxExplorerBarItem2", this.Security.Language);

            // Plugins must be loaded before any module is opened, because LoadModuleHandler only
            // looks at assemblies that are already loaded. The folder is joined with the system's
            // separator: Mono drops a probing path written with '\' from a folder whose name has a dot.
            LoadPlugins(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Plugins"));


            // Each help collection built below is stored in a bar item's Tag.
            // dxManagemetConsol1_ItemMouseDown reads a Tag like this as the list for the center
            // menu.
            GarriLio.DXUI.DXExplorerBarItemCollection helpitems = new GarriLio.DXUI.DXExplorerBarItemCollection();

            GarriLio.DXUI.DXExplorerBarItem item = new GarriLio.DXUI.DXExplorerBarItem();
            // Codes such as 1000, 1001 and 1002 are looked up as control names in the Language
            // table.
            item.Text = this.GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "1000", this.Security.Language);
            item.Image = CymeRex.Properties.Resources.Help;

            GarriLio.DXUI.DXExplorerBarStyle style1 = new GarriLio.DXUI.DXExplorerBarStyle();
            // Alpha values of 50 and 100 make the normal and hover backgrounds translucent.
            style1.NormalStyle.BackColor = Color.FromArgb(50, Color.SteelBlue);
            style1.HoverStyle.ForeColor = Color.Red;
            style1.HoverStyle.BackColor = Color.FromArgb(100, Color.LavenderBlush);
            style1.NormalStyle.ForeColor = Color.White;

            item.Style = style1;
            item.Description = ApplicationLicense.ProductInfo.ProductName + " " + GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "1001", this.Security.Language);

            helpitems.Add(item);
            dxExplorerBar3.Items[0].Tag = helpitems;

            helpitems = new GarriLio.DXUI.DXExplorerBarItemCollection();

            item = new GarriLio.DXUI.DXExplorerBarItem();
            item.Text = ApplicationLicense.ProductInfo.ProductName + " " + GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "1002", this.Security.Language);
            // dxManagemetConsol1_SelectedChange tests for this key to open the About dialog.
            item.Key = "CHakkında";
            item.Description = ApplicationLicense.ProductInfo.ProductName + " " + GetControlText(this.GetType().Assembly.ManifestModule.Name, this.GetType().Name, "1001", this.Security.Language);
            item.Image = CymeRex.Properties.Resources.Help;
            // A new style object is created instead of reusing style1, so the two items do not
            // share one instance.
            style1 = new GarriLio.DXUI.DXExplorerBarStyle();
            style1.NormalStyle.BackColor = Color.FromArgb(50, Color.SteelBlue);
            style1.HoverStyle.ForeColor = Color.Red;
            style1.HoverStyle.BackColor = Color.FromArgb(100, Color.LavenderBlush);
            style1.NormalStyle.ForeColor = Color.White;

            item.Style = style1;

            helpitems.Add(item);
            (dxExplorerBar3.Items)[1].Tag = helpitems;

            // LoadReader swallows its own connection failures, so setup still reaches the status
            // text below.
            LoadReader();

            stAcsManager.Text = "QuavaNia";

        }

        /// <summary>
        /// Rebuilds the window title from the product name, version, a translated caption and the
        /// registered company, then appends text for the license type.
        /// </summary>
        void ApplicationLicense_ChangedLicense(object sender, EventArgs e)
        {

            // The lookup uses the fixed names "MainForm" and "Caption", not the assembly and type
            // names used elsewhere.
            this.Text = ApplicationLicense.ProductInfo.ProductName + " v" + ApplicationLicense.ProductInfo.FileVersion + " " + GetControlText("MainForm", "Caption", "1000", this.Security.Language) + "           (Lisans Sahibi Firma:" + ApplicationLicense.ProductRegisteredInfo.CompanyName + ")";

            // A license type that has no case here adds no suffix.
            switch (ApplicationLicense.ProductRegisteredInfo.LicenseType)
            {

                case System.ComponentModel.LicenseType.Demo:
                    {

                        this.Text += "  Lisans Tipi:Kayıtlı Değil)";

                        break;
                    }
                case System.ComponentModel.LicenseType.Full:
                    {
                        this.Text += "  Lisans Tipi:Tam Sürüm)";        

                        break;
                    }
                case System.ComponentModel.LicenseType.FullTrial:
                    {
                        this.Text += "  Lisans Tipi:Lisans Süresi Doldu)";

                        break;
                    }
                case System.ComponentModel.LicenseType.FullTrialNotActivated:
                    {
                        this.Text += "  Lisans Tipi:Tam Sürüm)";            

                        break;
                    }
                case System.ComponentModel.LicenseType.Trial:
                    {
                        this.Text += "  Lisans Tipi:Kısıtlı Sürüm)";

                        break;
                    }
                case System.ComponentModel.LicenseType.TrialNotActivated:
                    {
                        this.Text += "  Lisans Tipi:Deneme Sürümü)";

                        break;
                    }
            }

        }

        /// <summary>
        /// Sets the reader keys and opens both message sockets before the base handler runs, so
        /// connections start as soon as the window has a handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Reader may be null here, so the keys are copied from Config only when it exists.
            if (Reader != null)
            {
                Reader.ReadKey = Config.ReadKey;
                Reader.WriteKey = Config.WriteKey;
            }
            MessageSender.CheckConneciton = true;
            MessageSender.TryAgainConnection = true;
            // The sender uses the configured port plus one and the receiver uses the port itself.
            // For example, a setting of "5000" connects them to 5001 and 5000. A non-numeric port
            // makes Convert.ToInt32 throw.
            MessageSender.Connect(new IPEndPoint(Settings.SocketHostIp, Convert.ToInt32(Settings.SocketHostPort) + 1));

            MessageReceive.CheckConneciton = true;
            MessageReceive.TryAgainConnection = true;
            MessageReceive.Connect(new IPEndPoint(Settings.SocketHostIp, Convert.ToInt32(Settings.SocketHostPort)));

            base.OnHandleCreated(e);
        }  

        /// <summary>
        /// Adds the folder as a probing path, then loads each file in it by its name without the
        /// extension, so the runtime resolves it through that path.
        /// </summary>
        private void LoadPlugins(string _directory)
        {
            AppDomain.CurrentDomain.AppendPrivatePath(_directory);

            // Every file in the folder is tried, not only .dll files. If the folder is missing,
            // Directory.GetFiles throws and nothing here catches it.
            string[] libraries = Directory.GetFiles(_directory);

            foreach (string dll in libraries)
            {
                try
                {
                    // Load(string) treats the name as an assembly display name. A file that cannot
                    // be loaded throws and is skipped.
                    AppDomain.CurrentDomain.Load(Path.GetFileNameWithoutExtension(dll));
                }
                catch { }
            }
        }
 
        /// <summary>
        /// Connects the reader on the configured port and baud rate, then sets its device id.
        /// </summary>
        private void LoadReader()
        {
            try
            {

                Reader.Connect(Settings.ReaderPort, Convert.ToInt32(Settings.ReaderBaudRate));
                // Runs only if Connect succeeded. Convert.ToByte throws above 255 or on
                // non-numeric text, and any failure here is swallowed.
                Reader.DeviceId = Convert.ToByte(Settings.ReaderId);

            }
            catch (Exception)
            {

            }
        }
 
        /// <summary>
        /// For each program group, builds an explorer bar on the left panel and a top-level menu.
        /// Module groups become bar items and submenus, and modules become their children. Each
        /// module's DataRow goes into the Tag of both its explorer item and its menu item, and the
        /// load handlers read it from there.
        /// </summary>
        internal void BuildModuleTree()
        {

            // Starting at 1 with pre-increment puts the first group menu at index 2, after the
            // first two menu strip items. Each later group follows the one before it. menuStrip1
            // must already hold at least two items, or Insert throws.
            int pgcount = 1;

            foreach (DataRow pg in GeneralMembers.ProgramGroups.Rows)
            {

                GarriLio.DXUI.DXExplorerBar moduleBar = new GarriLio.DXUI.DXExplorerBar();
                moduleBar.Text = pg["ProgramGroupName"].ToString();
                moduleBar.Visible = true;
                moduleBar.Location = new Point(0, 0);
                moduleBar.Size = new Size(200, 200);
                this.dxManagemetConsol1.LeftExplorerPanel.Controls.Add(moduleBar);

                ToolStripMenuItem pgtoolmenu = new ToolStripMenuItem(pg["ProgramGroupName"].ToString());
                pgtoolmenu.ForeColor = Color.White;

                this.menuStrip1.Items.Insert(++pgcount, pgtoolmenu);

                // Only the module groups whose ProgramGroupId matches this program group are
                // taken.
                DataRow[] groups = GeneralMembers.ModuleGroups.Select("ProgramGroupId='" + pg["ProgramGroupId"].ToString() + "'");

                // Starting at -1 with pre-increment inserts at 0, 1, 2 and so on, which keeps the
                // order Select returned.
                int groupscount = -1;

                foreach (DataRow grup in groups)
                {

                    GarriLio.DXUI.DXExplorerBarItem moduleBarItem = new GarriLio.DXUI.DXExplorerBarItem();

                    moduleBarItem.Text = grup["GroupName"].ToString();
                    moduleBarItem.Description = grup["ModuleGroupDescription"].ToString();
                     moduleBarItem.Image = global::CymeRex.Properties.Resources.LaST__Cobalt__Run;


                    ToolStripMenuItem groupmenu = new ToolStripMenuItem(grup["GroupName"].ToString()); 

                    pgtoolmenu.DropDownItems.Insert(++groupscount, groupmenu);

                    DataRow[] module = GeneralMembers.Modules.Select("ModuleGroupId='" + grup["ModuleGroupId"].ToString() + "'");
                    GarriLio.DXUI.DXExplorerBarItemCollection Modules = new GarriLio.DXUI.DXExplorerBarItemCollection();

                    int moduleCount = -1;
                    foreach (DataRow mdl in module)
                    {

                        GarriLio.DXUI.DXExplorerBarItem modulBarChild = new GarriLio.DXUI.DXExplorerBarItem();

                        modulBarChild.Text = mdl["ModuleName"].ToString();
                        modulBarChild.Image = global::CymeRex.Properties.Resources.LaST__Cobalt__Run;

                        ToolStripMenuItem subMenu = new ToolStripMenuItem(mdl["ModuleName"].ToString());

                        groupmenu.DropDownItems.Insert(++moduleCount, subMenu);

                        subMenu.ToolTipText = mdl["ModuleDescription"].ToString();

                        // _LoadModuleHandler reads this DataRow to find the module's assembly and
                        // type.
                        subMenu.Tag = mdl;
                        subMenu.Click += new EventHandler(___menuitem_Click);

                        GarriLio.DXUI.DXExplorerBarStyle styleChild = new GarriLio.DXUI.DXExplorerBarStyle();
                        styleChild.NormalStyle.BackColor = Color.FromArgb(50, Color.SteelBlue);
                        styleChild.HoverStyle.ForeColor = Color.Red;
                        styleChild.HoverStyle.BackColor = Color.FromArgb(100, Color.LavenderBlush);
                        styleChild.NormalStyle.ForeColor = Color.White;

                        modulBarChild.Style = styleChild;
                        modulBarChild.Description = mdl["ModuleDescription"].ToString();
                        modulBarChild.Tag = mdl;
                        Modules.Add(modulBarChild);

                    }

                    // The group item's Tag holds its module items. Pressing the group shows them
                    // in the center menu through dxManagemetConsol1_ItemMouseDown.
                    moduleBarItem.Tag = Modules;
                    moduleBar.Items.Add(moduleBarItem);
 
                }

            }

        }

        /// <summary>
        /// BeginInvoke posts the load to the message queue, so it runs after the menu click
        /// finishes instead of inside the click handler.
        /// </summary>
        void ___menuitem_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new EventHandler(_LoadModuleHandler), new object[] { sender, null });
        }

        /// <summary>
        /// Copies the permissions of the module whose InstanceId equals the control's id, and gives
        /// it the form's language.
        /// </summary>
        public override void SetControlSecurity(ref Security _security)
        {

            try
            {
                // With no matching row, the security object is left unchanged. A conversion error
                // stops the copying at that field and is swallowed, so fields set before it keep
                // their new values.
                DataRow[] rows = GeneralMembers.Modules.Select("InstanceId='" + _security.ControlIdentifyId + "'");
                if (rows.Length > 0)
                {
                    _security.IsActive = Convert.ToBoolean(rows[0]["IsActive"]);
                    _security.IsDelete = Convert.ToBoolean(rows[0]["IsDelete"]);
                    _security.IsRead = Convert.ToBoolean(rows[0]["IsRead"]);
                    _security.IsWrite = Convert.ToBoolean(rows[0]["IsWrite"]);
                    _security.ModuleName = rows[0]["ModuleName"].ToString();
                    _security.Language = this.Security.Language;
                }
            }
            catch { }

        }

        public override void SetModuleInfo(ref ModuleInfo _info)
        {
            try
            {
                DataRow[] rows = GeneralMembers.Modules.Select("InstanceId='" + _info.ModuleId + "'");
                if (rows.Length > 0)
                {
                    _info.ModuleName = rows[0]["ModuleName"].ToString();
                    // The value is read as a 16-bit integer first, so a value outside the Int16
                    // range throws. In that case ModuleType keeps its old value while ModuleName
                    // has already been set.
                    _info.ModuleType = (int)Convert.ToInt16(rows[0]["ModuleType"]);
                    _info.Description = rows[0]["ModuleDescription"].ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// The "CHakkında" help item opens About, and an item whose Tag is a DataRow loads that
        /// module. Items whose Tag holds a collection are ignored.
        /// </summary>
        private void dxManagemetConsol1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {

            #region Hakkında Açılısı

            if (_item.Key == "CHakkında")
            {

                LicenseProvider.frmAbout ab = new LicenseProvider.frmAbout(ApplicationLicense, LicenseFile);
                ab.ShowDialog(this);

                if (ApplicationLicense.IsValid == false && EMLicenseProvider.CheckLicense(LicenseFile, ApplicationLicense) == false)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }

                return;
            }

            #endregion    

            // The exact type check means a Tag holding a subclass of DataRow is ignored.
            if (_item.Tag != null && typeof(DataRow) == _item.Tag.GetType())
            {

                // Unlike the menu path, this call has no catch, so an error while creating the
                // module goes to the event caller.
                LoadModuleHandler(_item.Tag as DataRow);

            }
        }
 
        /// <summary>
        /// Shows the wait cursor while the module loads. Any failure is swallowed, including a
        /// sender that is not a menu item, so the cursor is always reset.
        /// </summary>
        private void _LoadModuleHandler(object sender, EventArgs e)
        {

            this.UseWaitCursor = true;
             
            try
            {

                LoadModuleHandler((sender as System.Windows.Forms.ToolStripMenuItem).Tag as DataRow);

            }
            catch { }

            this.UseWaitCursor = false;
        }

        private void LoadModuleHandler(DataRow _row)
        {
            // Only assemblies already in the AppDomain are searched, so a module works only if its
            // plugin was loaded by LoadPlugins. Matching is by file name only, and the first match
            // ends the search. Assemblies built in memory have no file and are passed over.
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!a.IsDynamic && System.IO.Path.GetFileName(a.Location) == _row["Assembly"].ToString())
                {
                    Type type = a.GetType(_row["Type"].ToString());

                    // A missing type ends the search with nothing loaded and no error.
                    if (type == null) break;

                    // The type needs a public parameterless constructor. A type that is not a
                    // DXContainerControl makes the cast throw.
                    DXContainerControl module = (DXContainerControl)Activator.CreateInstance(type);
                    module.Language = this.Language;
                    LoadControl(module, _row["ModuleName"].ToString());

                    break;
                }
            }
        }


        private void dxManagemetConsol1_MouseMoveItem(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
        }

        /// <summary>
        /// Uses the pressed item's text as the center menu title and its Tag as the item list. A
        /// Tag that is not a collection, such as a module's DataRow, gives a null list.
        /// </summary>
        private void dxManagemetConsol1_ItemMouseDown(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            this.dxManagemetConsol1.CenterMenuList.ForeColor = Color.White;
            this.dxManagemetConsol1.CenterMenuList.Text = _item.Text;
            this.dxManagemetConsol1.CenterMenuList.Items = _item.Tag as GarriLio.DXUI.DXExplorerBarItemCollection;
        }

        /// <summary>
        /// Overrides the base menu handler with the same dialog and license check as the two
        /// explorer handlers.
        /// </summary>
        public override void hakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicenseProvider.frmAbout ab = new LicenseProvider.frmAbout(ApplicationLicense, LicenseFile);
            ab.ShowDialog(this);

            if (ApplicationLicense.IsValid == false && EMLicenseProvider.CheckLicense(LicenseFile, ApplicationLicense) == false)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. It adds both explorer panels to the console, places
        /// dxExplorerBar3 with its "Yardım" and "Hakkında" items on the right panel, and wires the
        /// console's item events. Those two items become Items[0] and Items[1], in that order, as
        /// InitializeSetting expects.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            this.dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            this.dxLeftExplorerPanel = new GarriLio.DXUI.DXExplorerPanel();
            this.dxRightExplorerPanel = new GarriLio.DXUI.DXExplorerPanel();
            this.dxExplorerBar3 = new GarriLio.DXUI.DXExplorerBar();
            this.dxManagemetConsol1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.dxRightExplorerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxManagemetConsol1
            // 
            this.dxManagemetConsol1.CaptionText = "BradaZo v1.0";
            this.dxManagemetConsol1.Controls.Add(this.dxLeftExplorerPanel);
            this.dxManagemetConsol1.Controls.Add(this.dxRightExplorerPanel);
            this.dxManagemetConsol1.LeftExplorerPanel = this.dxLeftExplorerPanel;
            this.dxManagemetConsol1.RightExplorerPanel = this.dxRightExplorerPanel;
            this.dxManagemetConsol1.Size = new System.Drawing.Size(631, 463);
            this.dxManagemetConsol1.MouseMoveItem += new GarriLio.DXUI.DXExplorerHandler(this.dxManagemetConsol1_MouseMoveItem);
            this.dxManagemetConsol1.ItemMouseDown += new GarriLio.DXUI.DXExplorerHandler(this.dxManagemetConsol1_ItemMouseDown);
            this.dxManagemetConsol1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxManagemetConsol1_SelectedChange);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Size = new System.Drawing.Size(633, 490);
            // 
            // dxLeftExplorerPanel
            // 
            this.dxLeftExplorerPanel.AutoSort = true;
            this.dxLeftExplorerPanel.BackColor = System.Drawing.Color.Transparent;
            this.dxLeftExplorerPanel.Image = global::CymeRex.Properties.Resources.logo_kucuk;
            this.dxLeftExplorerPanel.Location = new System.Drawing.Point(15, 10);
            this.dxLeftExplorerPanel.Name = "dxLeftExplorerPanel";
            this.dxLeftExplorerPanel.Size = new System.Drawing.Size(200, 433);
            this.dxLeftExplorerPanel.TabIndex = 1;
            // 
            // dxRightExplorerPanel
            // 
            this.dxRightExplorerPanel.AutoSort = true;
            this.dxRightExplorerPanel.BackColor = System.Drawing.Color.Transparent;
            this.dxRightExplorerPanel.Controls.Add(this.dxExplorerBar3);
            this.dxRightExplorerPanel.Image = global::CymeRex.Properties.Resources.logo_kucuk;
            this.dxRightExplorerPanel.Location = new System.Drawing.Point(426, 90);
            this.dxRightExplorerPanel.Name = "dxRightExplorerPanel";
            this.dxRightExplorerPanel.Size = new System.Drawing.Size(190, 353);
            this.dxRightExplorerPanel.TabIndex = 2;
            // 
            // dxExplorerBar3
            // 
            this.dxExplorerBar3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar3.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar3.Image")));
            this.dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            this.dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 140, 17);
            this.dxExplorerBarItem1.Description = null;
            this.dxExplorerBarItem1.Enabled = true;
            this.dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            this.dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            this.dxExplorerBarItem1.Key = "";
            stateStyle1.BackColor = System.Drawing.Color.FromArgb(100, 135, 206, 235);
            stateStyle1.BorderColor = System.Drawing.Color.Gray;
            stateStyle1.FadeColor = System.Drawing.Color.Empty;
            stateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle1.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = System.Drawing.Color.Transparent;
            stateStyle2.BorderColor = System.Drawing.Color.Transparent;
            stateStyle2.FadeColor = System.Drawing.Color.Empty;
            stateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle2.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            this.dxExplorerBarItem1.Style = dxExplorerBarStyle1;
            this.dxExplorerBarItem1.Tag = null;
            this.dxExplorerBarItem1.Text = "Yardım";
            this.dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            this.dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 140, 17);
            this.dxExplorerBarItem2.Description = null;
            this.dxExplorerBarItem2.Enabled = true;
            this.dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            this.dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            this.dxExplorerBarItem2.Key = "";
            stateStyle3.BackColor = System.Drawing.Color.FromArgb(100, 135, 206, 235);
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.Empty;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.Empty;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            this.dxExplorerBarItem2.Style = dxExplorerBarStyle2;
            this.dxExplorerBarItem2.Tag = null;
            this.dxExplorerBarItem2.Text = "Hakkında";
            this.dxExplorerBar3.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            this.dxExplorerBarItem1,
            this.dxExplorerBarItem2});
            this.dxExplorerBar3.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar3.Name = "dxExplorerBar3";
            this.dxExplorerBar3.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar3.Size = new System.Drawing.Size(170, 173);
            stateStyle5.BackColor = System.Drawing.Color.FromArgb(100, 135, 206, 235);
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.Empty;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle3.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.FromArgb(200, 135, 206, 235);
            stateStyle6.BorderColor = System.Drawing.Color.Gray;
            stateStyle6.FadeColor = System.Drawing.Color.Empty;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle3.NormalStyle = stateStyle6;
            this.dxExplorerBar3.Style = dxExplorerBarStyle3;
            this.dxExplorerBar3.TabIndex = 0;
            this.dxExplorerBar3.Text = "Yardım";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 578);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MainForm";
            this.Text = "Örnek Yazılım ve Bilişim Ltd. Şti. (http://www.ornek-yazilim.example)";
            this.dxManagemetConsol1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.dxRightExplorerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
