/*
 * A record-editing screen for module entries. LoadRecord fetches the module groups from a web
 * service, and FinishLoadRecord fills the form from the current row held in base.Data. The user
 * can also pick a plugin DLL, whose types marked with PluginAttribute are listed as candidate
 * modules in cmbModules. The Start* overrides validate or position the row and then call the
 * matching base method. UpdateRecord and DeleteRecord make the service calls, and the Finish*
 * overrides update the local table and the form afterwards. Every navigation and delete path ends
 * in RefreshState, which enables toolbar buttons from State and the row's position in its table.
 */
namespace CymeRex.Plugins.SystemManagement.Modules
{
    using ApplicationManager.Attribute;
    using ApplicationManager.Controls;
    using ApplicationManager.Controls.UIControl;
    using ApplicationManager.Enumerate;
    using GarriLio.DXUI;
    using GarriLio.DXUI.Interface;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using CymeRex.Plugins.SystemManagement.Properties;
    using WindowsControls.TabControl;
    using TabPage = WindowsControls.TabControl.TabPage;
    using TabDrawMode = WindowsControls.TabControl.TabDrawMode;

    /// <summary>
    /// PluginAttribute is the same attribute that btnLoadModule_Click reads from the types in a
    /// scanned assembly.
    /// </summary>
    [Plugin("cf6d4e06-448b-4135-8362-c2dcf63ca95d", "Sistem Moldüllerini Programa Tanıtır", "Modül Yükleme", false, 0)]
    public class ModuleEdit : DXContainerControl
    {
        /// <summary>
        /// Filled by LoadRecord. FinishLoadRecord reads Tables[0] from it, so LoadRecord must have
        /// run before any record is shown.
        /// </summary>
        private DataSet _dsModuleGroups;
        private DXExplorerPanel dxExplorerPanel1;
        private TabControlEx tabControlEx1;
        private TabPage tabPage1;
        private IContainer components;
        private MrCheckBox chkActive;
        private MrNumericUpDown txtOrder;
        private MrTextBox txtProgramNode;
        private MrTextBox txtDescription;
        private MrTextBox txtPluginName;
        private MrCombobox cboGroupName;
        private MrLabel label6;
        private MrCombobox cmbModules;
        private MrLabel label5;
        private MrLabel label4;
        private MrLabel label3;
        private MrLabel label2;
        private MrLabel label1;
        private MrButton btnLoadModule;
        private ImageList ımageList1;
        private MrPanel mrPanel1;
        private DXExplorerBar dxExplorerBar1;
        /// <summary>
        /// Service proxy used for every read and write. Its Url is completed in the constructor.
        /// </summary>
        private srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();
        /// <summary>
        /// Holds a single "Modules" table, created in the constructor. Both the DLL scan and
        /// FinishLoadRecord refill it, and cmbModules is bound to it.
        /// </summary>
        private DataSet _dsLoadModules = new DataSet();

        public ModuleEdit()
        {
            this.InitializeComponent();
            try
            {
                // The address is plain concatenation with no separator added. A Settings.URL of
                // "X/" gives "X/SystemManagement.asmx", so the setting must end with a slash.
                this._srvSystemManager.Url = base.Settings.URL + this._srvSystemManager.GetType().Name + ".asmx";
                DataTable table = this._dsLoadModules.Tables.Add("Modules");
                // Later code uses "type" and "Moduletype". DataColumnCollection lookups fall back
                // to a case-insensitive match, so those names still resolve to these columns.
                table.Columns.AddRange(new DataColumn[] { new DataColumn("AssemblyName"), new DataColumn("ModuleName"), new DataColumn("Type"), new DataColumn("ModuleDescription"), new DataColumn("InstanceId"), new DataColumn("ModuleType") });
            }
            catch
            {
            }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            // Each item's text is looked up by its Key, so the items keep working whatever label
            // they show.
            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        public override void LoadRecord()
        {
            try
            {
                // The server's group list stays cached in _dsModuleGroups until the next load.
                this._dsModuleGroups = this._srvSystemManager.GetModuleGroups(null, null, null, 1);
            }
            catch (Exception exception)
            {
                base.ErrorMessage(exception.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartLoadRecord()
        {
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            // Copies the current row into the controls. ToString turns DBNull fields into empty
            // text.
            DataRow data = base.Data;
            this.txtPluginName.Text = data["Assembly"].ToString();
            this.txtProgramNode.Text = data["ModuleName"].ToString();
            this.txtOrder.Text = data["OrderBy"].ToString();
            this.txtDescription.Text = data["Description"].ToString();
            // A row with no stored Active value is shown as active.
            if (data["Active"] != DBNull.Value)
            {
                this.chkActive.Checked = Convert.ToBoolean(data["Active"]);
            }
            else
            {
                this.chkActive.Checked = true;
            }
            // The combo box binds through the table's DefaultView, so this sort orders the list by
            // group name.
            this._dsModuleGroups.Tables[0].DefaultView.Sort = "GroupName";
            this.cboGroupName.DisplayMember = "GroupName";
            this.cboGroupName.ValueMember = "ModuleGroupId";
            this.cboGroupName.DataSource = this._dsModuleGroups.Tables[0];
            // Clears the selection, so a new record starts with no group until one is chosen or
            // restored below.
            this.cboGroupName.SelectedIndex = -1;
            if (data["type"] != null)
            {
                // Rebuilds Modules with one row describing the stored module. The saved module can
                // then be shown and re-saved without loading its DLL again.
                this._dsLoadModules.Tables["Modules"].Rows.Clear();
                DataRow row = this._dsLoadModules.Tables["Modules"].NewRow();
                row["ModuleName"] = data["ModuleName"];
                row["AssemblyName"] = data["Assembly"];
                row["type"] = data["type"].ToString();
                row["Moduletype"] = data["Moduletype"];
                row["InstanceId"] = data["InstanceId"].ToString();
                row["ModuleDescription"] = data["Description"];
                this._dsLoadModules.Tables["Modules"].Rows.Add(row);
                this.cmbModules.DataSource = this._dsLoadModules.Tables["Modules"];
                this.cmbModules.DisplayMember = "ModuleName";
                this.cmbModules.ValueMember = "ModuleName";
                // The row copies ModuleName and Description from the record. Selecting it
                // therefore puts those same values into the text boxes through
                // cmbModules_SelectedValueChanged.
                this.cmbModules.SelectedIndex = 0;
                // Runs only after the group combo box is bound, so the ModuleGroupId string can be
                // matched against ValueMember.
                this.cboGroupName.SelectedValue = data["ModuleGroupId"].ToString();
            }
            // A Detached row is a new record not yet added to the table. It gets the localized
            // "add" caption instead of a module name.
            if (base.Data.RowState == DataRowState.Detached)
            {
                base.DescriptionText = base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1002", base.Security.Language);
            }
            else
            {
                base.DescriptionText = base.Data["ModuleName"].ToString();
            }
            this.RefreshState();
        }

        public override void StartNewRecord()
        {
            // The new row comes from the same table but stays detached until FinishUpdateRecord
            // adds it after a successful save.
            base.Data = base.Data.Table.NewRow();
            base.Data["Active"] = true;
            base.State = LoadControlState.New;
            this.RefreshState();
            this.StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                // A row that was never saved has no ModuleId, so nothing is sent to the server for
                // it.
                if (base.Data["ModuleId"] != DBNull.Value)
                {
                    this._srvSystemManager.DeleteModule(base.Data["ModuleId"].ToString());
                }
            }
            catch (Exception exception)
            {
                base.ErrorMessage(exception.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            // The confirmation is shown only for rows already in the table. Discarding an unsaved
            // new row skips the question. Answering No leaves State and the toolbar untouched.
            if ((base.Data.RowState != DataRowState.Detached) && (DialogResult.No == MessageBox.Show(base.Data["ModuleName"].ToString() + base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1002", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", base.Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                return;
            }
            base.State = LoadControlState.Delete;
            this.RefreshState();
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        {
            DataRow data = base.Data;
            // Chooses the row to show after deletion. With rows A, B, C, deleting B (index 1)
            // shows A. Deleting A (index 0) shows B. Deleting the only row shows a fresh detached
            // row.
            if (base.Data.Table.Rows.IndexOf(base.Data) > 0)
            {
                data = base.Data.Table.Rows[base.Data.Table.Rows.IndexOf(base.Data) - 1];
                base.Data.Delete();
            }
            else if (base.Data.Table.Rows.IndexOf(base.Data) == 0)
            {
                if (base.Data.Table.Rows.Count > 1)
                {
                    data = base.Data.Table.Rows[base.Data.Table.Rows.IndexOf(base.Data) + 1];
                    base.Data.Delete();
                }
                else
                {
                    data = base.Data.Table.NewRow();
                    base.Data.Delete();
                }
            }
            else if (base.Data.Table.Rows.IndexOf(base.Data) == -1)
            {
                if (base.Data.RowState == DataRowState.Detached)
                {
                    if (base.Data.Table.Rows.Count > 0)
                    {
                        data = base.Data.Table.Rows[base.Data.Table.Rows.Count - 1];
                        base.Data.Delete();
                    }
                    else
                    {
                        data = base.Data.Table.NewRow();
                        base.Data.Delete();
                    }
                }
                else
                {
                    // For a row that is not detached but also not in Rows, only a fresh row is
                    // created and Delete is not called.
                    data = base.Data.Table.NewRow();
                }
            }
            base.Data = data;
            // AcceptChanges removes the deleted row from Rows, so later IndexOf-based navigation
            // and RefreshState see the real positions.
            base.Data.Table.AcceptChanges();
            base.State = LoadControlState.Editing;
            this.StartLoadRecord();
            this.RefreshState();
        }

        public override void UpdateRecord()
        {
            DataRow data = base.Data;
            try
            {
                // The RowState decides the call. Detached means insert, and the server's returned
                // ModuleId is stored in the row. Modified means update. Any other state sends
                // nothing.
                if (data.RowState == DataRowState.Detached)
                {
                    // Convert.ToInt32 and Convert.ToBoolean throw on DBNull. StartUpdateRecord
                    // normally fills ModuleType, OrderBy and active beforehand.
                    data["ModuleId"] = this._srvSystemManager.AddNewModule(data["ModuleGroupId"].ToString(), data["InstanceId"].ToString(), data["ModuleName"].ToString(), data["Assembly"].ToString(), data["Type"].ToString(), Convert.ToInt32(data["ModuleType"]), data["Description"].ToString(), Convert.ToInt32(data["OrderBy"]), base.Security.UserId, Convert.ToBoolean(data["active"]));
                }
                else if (data.RowState == DataRowState.Modified)
                {
                    this._srvSystemManager.UpdateModule(data["ModuleId"].ToString(), data["ModuleGroupId"].ToString(), data["InstanceId"].ToString(), data["ModuleName"].ToString(), data["Assembly"].ToString(), data["Type"].ToString(), Convert.ToInt32(data["ModuleType"]), data["Description"].ToString(), Convert.ToInt32(data["OrderBy"]), base.Security.UserId, Convert.ToBoolean(data["active"]));
                }
            }
            catch (Exception exception)
            {
                base.ErrorMessage(exception.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartUpdateRecord()
        {
            try
            {
                DataRow data = base.Data;
                this.Cursor = Cursors.WaitCursor;
                // The checks run in order: group, module, then module name. Each failure throws a
                // localized message. The catch below resets the cursor and shows it, and
                // base.StartUpdateRecord is never reached, so nothing is saved.
                if (((DataRowView) this.cboGroupName.SelectedItem).Row["ModuleGroupId"].ToString() == "")
                {
                    throw new Exception(base.GetControlText(base.Language, base.GetType().Assembly.ManifestModule.Name, "CheckData", "1025", base.Security.Language));
                }
                // The id is taken from the bound DataRowView rather than SelectedValue, and stored
                // as text.
                data["ModuleGroupId"] = ((DataRowView) this.cboGroupName.SelectedItem).Row["ModuleGroupId"].ToString();
                data["ModuleGroupName"] = this.cboGroupName.Text;
                if (((DataRowView) this.cmbModules.SelectedItem).Row["InstanceId"].ToString() == "")
                {
                    throw new Exception(base.GetControlText(base.Language, base.GetType().Assembly.ManifestModule.Name, "CheckData", "1026", base.Security.Language));
                }
                data["InstanceId"] = ((DataRowView) this.cmbModules.SelectedItem).Row["InstanceId"].ToString();
                if (this.txtProgramNode.Text.Trim() == "")
                {
                    throw new Exception(base.GetControlText(base.Language, base.GetType().Assembly.ManifestModule.Name, "CheckData", "1027", base.Security.Language));
                }
                data["ModuleName"] = this.txtProgramNode.Text;
                // Assembly, Type and ModuleType come from the selected Modules row. That row is
                // either from a DLL scan or the one rebuilt in FinishLoadRecord.
                data["Assembly"] = ((DataRowView) this.cmbModules.SelectedItem).Row["AssemblyName"].ToString();
                data["Type"] = ((DataRowView) this.cmbModules.SelectedItem).Row["Type"].ToString();
                data["Description"] = this.txtDescription.Text;
                data["ModuleType"] = ((DataRowView) this.cmbModules.SelectedItem).Row["ModuleType"];
                // Value is a decimal. UpdateRecord later converts it with Convert.ToInt32, so a
                // fractional value would be rounded.
                data["OrderBy"] = this.txtOrder.Value;
                data["active"] = this.chkActive.Checked;
                base.StartUpdateRecord();
            }
            catch (Exception exception)
            {
                this.Cursor = Cursors.Default;
                base.ErrorMessage(exception.Message);
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow data = base.Data;
            // A new row joins the table only here, after the server call, and the two cases show
            // different localized confirmations.
            if (data.RowState == DataRowState.Detached)
            {
                data.Table.Rows.Add(data);
                MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1000", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1001", base.Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "UpdateRecordMessage", "1000", base.Security.Language), base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1001", base.Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Resetting the row to Unchanged means a later save without edits makes no service
            // call, and a later edit turns it into Modified, which updates.
            data.AcceptChanges();
            data.Table.AcceptChanges();
            base.SetActiveRecord(data);
            base.Dispose();
        }

        public override void StartNextRecord()
        {
            DataRow data = base.Data;
            // IndexOf returns -1 for a detached row, so Next then moves to row 0 if the table has
            // any rows.
            int index = data.Table.Rows.IndexOf(data);
            if ((index + 1) < data.Table.Rows.Count)
            {
                base.Data = data = data.Table.Rows[index + 1];
                this.RefreshState();
                this.StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow data = base.Data;
            int index = data.Table.Rows.IndexOf(data);
            // On the first row, or a detached one, the move is ignored.
            if ((index - 1) >= 0)
            {
                base.Data = data = data.Table.Rows[index - 1];
                this.StartLoadRecord();
                this.RefreshState();
                base.StartPreviousRecord();
            }
        }

        public override void StartFirstRecord()
        {
            DataRow data = base.Data;
            // Rows[0] requires a non-empty table. RefreshState disables this button when the
            // current row is at index 0 or not in the table.
            base.Data = data = data.Table.Rows[0];
            this.StartLoadRecord();
            this.RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow data = base.Data;
            // Count - 1 is -1 on an empty table, so this also requires at least one row.
            base.Data = data = data.Table.Rows[data.Table.Rows.Count - 1];
            this.StartLoadRecord();
            this.RefreshState();
            base.StartLastRecord();
        }

        public override void RefreshState()
        {
            // Editing enables Save, Copy and Delete when the table has rows. Next and Last are
            // then overridden by position. With 3 rows at index 2, First and Previous are on while
            // Next and Last are off. A detached row (index -1) gets Next and Last on whenever rows
            // exist.
            switch (base.State)
            {
                case LoadControlState.Editing:
                    base.Toolbarsettings.NewButton = true;
                    if (base.Data.Table.Rows.Count > 0)
                    {
                        base.Toolbarsettings.SaveButton = true;
                        base.Toolbarsettings.NextButton = true;
                        base.Toolbarsettings.LastButton = true;
                        base.Toolbarsettings.CopyButton = true;
                        base.Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        base.Toolbarsettings.SaveButton = false;
                        base.Toolbarsettings.NextButton = false;
                        base.Toolbarsettings.LastButton = false;
                        base.Toolbarsettings.CopyButton = false;
                        base.Toolbarsettings.DeleteButton = false;
                    }
                    if (base.Data.Table.Rows.IndexOf(base.Data) > 0)
                    {
                        base.Toolbarsettings.FirstButton = true;
                        base.Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        base.Toolbarsettings.FirstButton = false;
                        base.Toolbarsettings.PreviousButton = false;
                    }
                    if (base.Data.Table.Rows.IndexOf(base.Data) < (base.Data.Table.Rows.Count - 1))
                    {
                        base.Toolbarsettings.NextButton = true;
                        base.Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        base.Toolbarsettings.NextButton = false;
                        base.Toolbarsettings.LastButton = false;
                    }
                    // The flags above take effect on the toolbar only through this call.
                    base.Toolbarsettings.SetToolBarSetting();
                    break;

                case LoadControlState.New:
                    // A new record may only be saved or discarded, so every navigation button is
                    // turned off.
                    base.Toolbarsettings.DisableAllButton();
                    base.Toolbarsettings.SaveButton = true;
                    base.Toolbarsettings.DeleteButton = true;
                    base.Toolbarsettings.SetToolBarSetting();
                    break;

                case LoadControlState.Delete:
                    // Every button stays off while a delete is in progress, until
                    // FinishDeleteRecord sets State back to Editing.
                    base.Toolbarsettings.DisableAllButton();
                    base.Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }

        private void btnLoadModule_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog {
                Filter = "Plugins |*.dll",
                InitialDirectory = Application.ExecutablePath
            };
            try
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // If the load throws, the catch shows the message and the current module list is
                // kept, because it is cleared only after the assembly loads.
                Assembly assembly = Assembly.LoadFile(dialog.FileName);
                this._dsLoadModules.Tables["Modules"].Rows.Clear();
                // GetTypes can throw if some types cannot be loaded. That also ends in the error
                // box, with the list already cleared.
                foreach (Type type in assembly.GetTypes())
                {
                    // With inherit set to false, only attributes declared on the type itself
                    // count. Only the first one is read, and only types whose PluginAddIns is true
                    // are listed.
                    object[] customAttributes = type.GetCustomAttributes(typeof(PluginAttribute), false);
                    if (customAttributes.Length <= 0)
                    {
                        continue;
                    }
                    PluginAttribute attribute = (PluginAttribute) customAttributes[0];
                    if (attribute.PluginAddIns)
                    {
                        DataRow row = this._dsLoadModules.Tables["Modules"].NewRow();
                        // ManifestModule.Name is the file name without its folder. This is the
                        // value later saved as Assembly, while txtPluginName shows the full chosen
                        // path.
                        row["AssemblyName"] = type.Assembly.ManifestModule.Name;
                        row["Type"] = type.FullName;
                        row["ModuleName"] = attribute.ModuleName;
                        row["InstanceId"] = attribute.InstanceId;
                        row["ModuleDescription"] = attribute.Description;
                        row["ModuleType"] = attribute.ModuleType;
                        this._dsLoadModules.Tables["Modules"].Rows.Add(row);
                    }
                }
                this._dsLoadModules.AcceptChanges();
                // Sorting the DefaultView orders the bound combo box by module name.
                this._dsLoadModules.Tables["Modules"].DefaultView.Sort = "ModuleName";
                this.cmbModules.DataSource = this._dsLoadModules.Tables["Modules"];
                this.cmbModules.DisplayMember = "ModuleName";
                this.cmbModules.ValueMember = "ModuleName";
                this.txtPluginName.Text = dialog.FileName;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbModules_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps the name and description fields in step with the chosen module, and clears
            // them when nothing is selected.
            if (this.cmbModules.SelectedItem != null)
            {
                DataRow row = ((DataRowView) this.cmbModules.SelectedItem).Row;
                this.txtDescription.Text = row["ModuleDescription"].ToString();
                this.txtProgramNode.Text = row["ModuleName"].ToString();
            }
            else
            {
                this.txtDescription.Text = "";
                this.txtProgramNode.Text = "";
            }
        }

        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            string key;
            // Keys come from InitializeComponent: 1000 saves, 1001 deletes, 1002 opens the report
            // and 1003 starts a new record. Save, delete and new run only when RefreshState has
            // enabled the matching toolbar button.
            if ((key = _item.Key) != null)
            {
                if (!(key == "1000"))
                {
                    if (!(key == "1001"))
                    {
                        if (key == "1002")
                        {
                            // The report control gets this screen's DataManager and opens under
                            // this module's name.
                            RptModuleList uc = new RptModuleList();
                            uc.DataManager = base.DataManager;
                            ApplicationMainForm.LoadControl(uc, base.ModuleInfo.ModuleName);
                        }
                        else if ((key == "1003") && base.Toolbarsettings.NewButton)
                        {
                            this.StartNewRecord();
                        }
                    }
                    else if (base.Toolbarsettings.DeleteButton)
                    {
                        this.StartDeleteRecord();
                    }
                }
                else if (base.Toolbarsettings.SaveButton)
                {
                    this.StartUpdateRecord();
                }
            }
        }

        /// <summary>
        /// Builds the layout: the action bar on the left, and one tab holding the module fields.
        /// Keys "1003", "1000" and "1001" get styled items, while "1002" is added with only a Key
        /// and Text. The button, combo box and bar events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ModuleEdit));
            DXExplorerBarItem item = new DXExplorerBarItem();
            DXExplorerBarStyle style = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle style2 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle style3 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem item2 = new DXExplorerBarItem();
            DXExplorerBarStyle style4 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle style5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle style6 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem item3 = new DXExplorerBarItem();
            DXExplorerBarStyle style7 = new DXExplorerBarStyle();
            DXExplorerBarStyle style8 = new DXExplorerBarStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.tabControlEx1 = new TabControlEx();
            this.tabPage1 = new TabPage();
            this.mrPanel1 = new MrPanel();
            this.btnLoadModule = new MrButton();
            this.ımageList1 = new ImageList(this.components);
            this.label4 = new MrLabel();
            this.txtOrder = new MrNumericUpDown();
            this.chkActive = new MrCheckBox();
            this.txtProgramNode = new MrTextBox();
            this.label1 = new MrLabel();
            this.txtDescription = new MrTextBox();
            this.label2 = new MrLabel();
            this.txtPluginName = new MrTextBox();
            this.label3 = new MrLabel();
            this.cboGroupName = new MrCombobox();
            this.label5 = new MrLabel();
            this.label6 = new MrLabel();
            this.cmbModules = new MrCombobox();
            this.dxExplorerPanel1.SuspendLayout();
            this.tabControlEx1.BeginInit();
            this.tabPage1.SuspendLayout();
            this.mrPanel1.SuspendLayout();
            this.txtOrder.BeginInit();
            base.SuspendLayout();
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new Point(0x294, 70);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(0xc6, 0xf4);
            this.dxExplorerPanel1.TabIndex = 0;
            this.dxExplorerBar1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = Color.White;
            this.dxExplorerBar1.Image = (Image) manager.GetObject("dxExplorerBar1.Image");
            item.BackColor = Color.Empty;
            item.Bounds = new Rectangle(15, 0x23, 0x94, 0x11);
            item.Description = null;
            item.Enabled = true;
            item.Font = new Font("Verdana", 8f);
            item.Image = (Image) manager.GetObject("dxExplorerBarItem1.Image");
            item.Key = "1003";
            style2.BackColor = Color.Honeydew;
            style2.BorderColor = Color.Gray;
            style2.FadeColor = Color.DarkGray;
            style2.Font = new Font("Verdana", 8f);
            style2.ForeColor = Color.Blue;
            style.HoverStyle = style2;
            style3.BackColor = Color.Transparent;
            style3.BorderColor = Color.Transparent;
            style3.FadeColor = Color.SteelBlue;
            style3.Font = new Font("Verdana", 8f);
            style3.ForeColor = Color.Black;
            style.NormalStyle = style3;
            item.Style = style;
            item.Tag = null;
            item.Text = "Yeni Kayıt";
            item2.BackColor = Color.Empty;
            item2.Bounds = new Rectangle(15, 0x39, 0x94, 0x11);
            item2.Description = null;
            item2.Enabled = true;
            item2.Font = new Font("Verdana", 8f);
            item2.Image = (Image) manager.GetObject("dxExplorerBarItem2.Image");
            item2.Key = "1000";
            style5.BackColor = Color.Transparent;
            style5.BorderColor = Color.Gray;
            style5.FadeColor = Color.SteelBlue;
            style5.Font = new Font("Verdana", 8f);
            style5.ForeColor = Color.Black;
            style4.HoverStyle = style5;
            style6.BackColor = Color.Transparent;
            style6.BorderColor = Color.Transparent;
            style6.FadeColor = Color.SteelBlue;
            style6.Font = new Font("Verdana", 8f);
            style6.ForeColor = Color.Black;
            style4.NormalStyle = style6;
            item2.Style = style4;
            item2.Tag = null;
            item2.Text = "Kaydet";
            item3.BackColor = Color.Empty;
            item3.Bounds = new Rectangle(15, 0x4f, 0x94, 0x11);
            item3.Description = null;
            item3.Enabled = true;
            item3.Font = new Font("Verdana", 8f);
            item3.Image = (Image) manager.GetObject("dxExplorerBarItem3.Image");
            item3.Key = "1001";
            style7.HoverStyle = style2;
            style7.NormalStyle = style3;
            item3.Style = style7;
            item3.Tag = null;
            item3.Text = "Sil";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] { item, item2, item3 });
            this.dxExplorerBar1.Items.Add(new GarriLio.DXUI.DXExplorerBarItem { Key = "1002", Text = "Yazdır" });
            this.dxExplorerBar1.Location = new Point(10, 20);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = DXRenderMode.Default;
            this.dxExplorerBar1.Size = new Size(0xb2, 0xbd);
            style8.HoverStyle = style2;
            style8.NormalStyle = style3;
            this.dxExplorerBar1.Style = style8;
            this.dxExplorerBar1.TabIndex = 13;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            this.tabControlEx1.BackColor = Color.Transparent;
            this.tabControlEx1.BorderColor = SystemColors.ControlDarkDark;
            this.tabControlEx1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControlEx1.Font = new Font("Tahoma", 8f);
            this.tabControlEx1.Location = new Point(0x17, 0x2c);
            this.tabControlEx1.Margin = new Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = Color.Black;
            this.tabControlEx1.SelectedTabFont = new Font("Tahoma", 8f, FontStyle.Bold);
            this.tabControlEx1.Size = new Size(0x266, 0x177);
            this.tabControlEx1.TabColor = Color.Silver;
            this.tabControlEx1.TabGradientColor = Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 2;
            this.tabControlEx1.Tabs.AddRange(new TabPage[] { this.tabPage1 });
            this.tabControlEx1.TabsBackColor = Color.Black;
            this.tabControlEx1.TabsLayout = TabsLayout.Stacked;
            this.tabControlEx1.Text = "tabControlEx1";
            this.tabPage1.AutoSize = true;
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.BackgroundImageLayout = ImageLayout.None;
            this.tabPage1.CloseButton = false;
            this.tabPage1.Controls.Add(this.mrPanel1);
            this.tabPage1.Dock = DockStyle.Fill;
            this.tabPage1.Location = new Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0x264, 0x15c);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Modül Bilgileri";
            this.mrPanel1.Controls.Add(this.btnLoadModule);
            this.mrPanel1.Controls.Add(this.label4);
            this.mrPanel1.Controls.Add(this.txtOrder);
            this.mrPanel1.Controls.Add(this.chkActive);
            this.mrPanel1.Controls.Add(this.txtProgramNode);
            this.mrPanel1.Controls.Add(this.label1);
            this.mrPanel1.Controls.Add(this.txtDescription);
            this.mrPanel1.Controls.Add(this.label2);
            this.mrPanel1.Controls.Add(this.txtPluginName);
            this.mrPanel1.Controls.Add(this.label3);
            this.mrPanel1.Controls.Add(this.cboGroupName);
            this.mrPanel1.Controls.Add(this.label5);
            this.mrPanel1.Controls.Add(this.label6);
            this.mrPanel1.Controls.Add(this.cmbModules);
            this.mrPanel1.Dock = DockStyle.Fill;
            this.mrPanel1.Location = new Point(0, 0);
            this.mrPanel1.Name = "mrPanel1";
            this.mrPanel1.Size = new Size(0x264, 0x15c);
            this.mrPanel1.TabIndex = 0x7e;
            this.btnLoadModule.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnLoadModule.BackColor = Color.White;
            this.btnLoadModule.ForeColor = Color.Black;
            this.btnLoadModule.ImageKey = "cp.ico";
            this.btnLoadModule.ImageList = this.ımageList1;
            this.btnLoadModule.Location = new Point(0x220, 0x12);
            this.btnLoadModule.Name = "btnLoadModule";
            this.btnLoadModule.Size = new Size(0x25, 0x1b);
            this.btnLoadModule.TabIndex = 2;
            this.btnLoadModule.UseVisualStyleBackColor = false;
            this.btnLoadModule.Click += new EventHandler(this.btnLoadModule_Click);
            this.ımageList1.ImageStream = (ImageListStreamer) manager.GetObject("ımageList1.ImageStream");
            this.ımageList1.TransparentColor = Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Engrenage.ico");
            this.ımageList1.Images.SetKeyName(1, "Corel Designer Icon.ico");
            this.ımageList1.Images.SetKeyName(2, "cp.ico");
            this.ımageList1.Images.SetKeyName(3, "down.ico");
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(3, 0x19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x68, 13);
            this.label4.TabIndex = 0x7b;
            this.label4.Text = "Modül Dosyası";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.txtOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtOrder.Location = new Point(0x1cd, 0x6f);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new Size(120, 20);
            this.txtOrder.TabIndex = 6;
            this.chkActive.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkActive.CheckAlign = ContentAlignment.MiddleRight;
            this.chkActive.ForeColor = Color.White;
            this.chkActive.Location = new Point(0x24, 310);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(0x59, 0x12);
            this.chkActive.TabIndex = 8;
            this.chkActive.Text = "Aktif";
            this.chkActive.TextAlign = ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = true;
            this.txtProgramNode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtProgramNode.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.txtProgramNode.Location = new Point(0x71, 80);
            this.txtProgramNode.Name = "txtProgramNode";
            this.txtProgramNode.Size = new Size(0x1d4, 0x15);
            this.txtProgramNode.TabIndex = 4;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 0x38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x68, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "Modül";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.txtDescription.Location = new Point(0x71, 0x8a);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(0x1d4, 0xa6);
            this.txtDescription.TabIndex = 7;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(3, 0x55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x68, 13);
            this.label2.TabIndex = 0x79;
            this.label2.Text = "Modül Tanımı";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.txtPluginName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPluginName.Enabled = false;
            this.txtPluginName.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.txtPluginName.Location = new Point(0x71, 20);
            this.txtPluginName.Name = "txtPluginName";
            this.txtPluginName.Size = new Size(430, 0x15);
            this.txtPluginName.TabIndex = 1;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 0x8a);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x68, 13);
            this.label3.TabIndex = 0x7a;
            this.label3.Text = "Açıklama";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.cboGroupName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboGroupName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroupName.FormattingEnabled = true;
            this.cboGroupName.Location = new Point(0x71, 0x6f);
            this.cboGroupName.Name = "cboGroupName";
            this.cboGroupName.Size = new Size(0xf3, 0x15);
            this.cboGroupName.TabIndex = 5;
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(0x169, 0x72);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x61, 13);
            this.label5.TabIndex = 0x7c;
            this.label5.Text = "Module Sırası";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.label6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(3, 0x70);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x68, 13);
            this.label6.TabIndex = 0x7d;
            this.label6.Text = "Grup Adı";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.cmbModules.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbModules.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModules.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.cmbModules.FormattingEnabled = true;
            this.cmbModules.Location = new Point(0x71, 50);
            this.cmbModules.Name = "cmbModules";
            this.cmbModules.Size = new Size(0x1d4, 0x15);
            this.cmbModules.TabIndex = 3;
            this.cmbModules.SelectedValueChanged += new EventHandler(this.cmbModules_SelectedValueChanged);
            base.CaptionImage = Resources.LaST__Cobalt__Run;
            base.Controls.Add(this.dxExplorerPanel1);
            base.Controls.Add(this.tabControlEx1);
            this.Font = new Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            base.HeaderText = "Modül";
            base.LeftControl = this.dxExplorerPanel1;
            base.Name = "ModuleEdit";
            base.Panel = this.tabControlEx1;
            base.Size = new Size(0x499, 0x259);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.tabControlEx1.EndInit();
            this.tabPage1.ResumeLayout(false);
            this.mrPanel1.ResumeLayout(false);
            this.mrPanel1.PerformLayout();
            this.txtOrder.EndInit();
            base.ResumeLayout(false);
        }
    }
}
