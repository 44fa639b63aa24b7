/*
 * Edits one system user role and its per-module permissions through a SOAP-style management
 * service whose URL is built in the constructor. Role fields come from the shared DataRow `Data`
 * and go into the text boxes and check box. The permission grid is bound to `_dsrolesecurity`,
 * which LoadRecord fills and FinishLoadRecord binds. Saving copies the form back into `Data`,
 * sends role changes and then grid changes to the service, and commits the row. Navigation, new
 * and delete operations each reassign `Data`, reload the form and call RefreshState, which sets
 * toolbar buttons from `State` and the row's position in its table.
 */
using System;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using CymeRex.Plugins.SystemManagement.Properties;
using GarriLio.DXUI;
using ApplicationManager.Enumerate;
using System.Data;
using System.Xml;
using System.Threading;


namespace CymeRex.Plugins.SystemManagement.SystemUserRoles
{
    [Plugin("2169F24A-CAAB-4ad1-9300-DB9B2D116C63",
        "Sistem Kullancıları İçin Yetkileri Belirtir.",
        "Kullanıcı Rolleri",
        false,
        0)]
    public partial class SystemUserRoleEdit : DXContainerControl
    {
        /// <summary>
        /// Service proxy shared by every load, save and delete call; its Url is set once in the
        /// constructor.
        /// </summary>
        srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();
        public SystemUserRoleEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is Settings.URL followed by the proxy's class name and ".asmx". Any
                // failure here, or in the next line, is swallowed, so the control is still created
                // with the proxy's default Url.
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name + ".asmx";
                // Only the designer's columns are shown; their DataPropertyName values map to the
                // security table's ModuleName, GroupName, IsRead, IsWrite, IsDelete and Active
                // columns.
                dataGridView1.AutoGenerateColumns = false;
            }
            catch
            {
            }

        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each explorer-bar item's Key ("1000" to "1003") selects its localized caption, the
            // same key that dxExplorerBar1_SelectedChange switches on.
            foreach (DXExplorerBarItem item in this.dxExplorerBar1.Items)
            {

                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }

        }

        public override void LoadRecord()
        {
            try
            {
                // Fetches the permission rows for the current role by its RoleId; FinishLoadRecord
                // reads Tables[0] of this result, so it relies on this call having succeeded.
                _dsrolesecurity = _srvSystemManager.GetRoleSecurity(Data["RoleId"].ToString(), null);
            }

            catch (Exception e)
            {
                ErrorMessage(e.Message);
                // After the error is shown, the current thread is aborted.
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Copies the role row into the form controls inside a layout suspension, then refreshes
        /// toolbar state before handing over to the base implementation.
        /// </summary>
        public override void StartLoadRecord()
        {
            SuspendLayout();
            //Başlık
            DataRow selectedRow = Data;
            txtRoleName.Text = selectedRow["RoleName"].ToString();
            txtDescription.Text = selectedRow["Description"].ToString();
            //aktif
            if (selectedRow["Active"] != DBNull.Value)
            {
                // A stored Active value is converted to bool as it stands.
                chkActive.Checked = Convert.ToBoolean(selectedRow["Active"]);
            }
            else
            {
                // A null Active value is shown as checked.
                chkActive.Checked = true;
            }
           

            ResumeLayout(true);
            RefreshState();
            base.StartLoadRecord();

        }
        /// <summary>
        /// Binds the fetched permission table and sets the header description text.
        /// </summary>
        protected override void FinishLoadRecord()
        {

            dataGridView1.DataSource = _dsrolesecurity.Tables[0];
            // A Detached row is one created by StartNewRecord and not yet added to its table, so
            // the localized "adding record" message is shown in place of a role name.
            if (Data.RowState == DataRowState.Detached)
            {
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            }
            else
            {
                DescriptionText = Data["RoleName"].ToString();

            }
        }

        /// <summary>
        /// Starts a blank role: NewRow gives a Detached row with the table's schema, which later
        /// steps use to tell an insert from an update.
        /// </summary>
        public override void StartNewRecord()
        {
            Data = Data.Table.NewRow();
            // Defaults a new role to active, so StartLoadRecord checks chkActive.
            Data["Active"] = true;
            // NewState limits the toolbar to Save and Delete in RefreshState.
            State = LoadControlState.NewState;
            RefreshState();
            StartLoadRecord();
        }

        /// <summary>
        /// Deletes the role on the service only when it has a RoleId; a new, never-saved row has
        /// none and is removed locally by FinishDeleteRecord.
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                if (Data["RoleId"] != DBNull.Value)
                {
                    _srvSystemManager.DeleteRole(Data["RoleId"].ToString());
                }

            }
            catch (Exception e)
            {
                ErrorMessage(e.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Asks for confirmation only for rows already in the table; answering No returns before
        /// State changes, so nothing is deleted. A Detached new row skips the prompt.
        /// </summary>
        public override void StartDeleteRecord()
        {
            //onay alınıyor
            if (Data.RowState!=DataRowState.Detached)
            {
                if (DialogResult.No == MessageBox.Show(Data["RoleName"].ToString()+
               GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language),
               GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language),
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Question))
                    return;

              
            }


          
            State = LoadControlState.DeleteState;
            RefreshState();
            base.StartDeleteRecord();
        }
        /// <summary>
        /// Chooses which row to show after a deletion, removes the deleted row and reloads in
        /// ReadState. Example: deleting index 2 of 5 rows shows index 1; deleting index 0 of 3
        /// shows the old index 1; deleting the only row shows a fresh empty row.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow newSelectedRow = Data;
            //silinen kaydın önceki kaydı gösterilecek
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                // The neighbouring row is picked before Delete, since the index lookup needs the
                // row still in place.
                newSelectedRow = Data.Table.Rows[
                    Data.Table.Rows.IndexOf(Data) - 1];
                //data row siliniyor
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                // When index 0 is deleted, the next row is the one left to show, if there is one.
                if (Data.Table.Rows.Count > 1)
                {
                    //silinen sıfırıncı kayıt ise bir sonraki kaydın
                    //bilgileri gösterilecek
                    newSelectedRow = Data.Table.Rows[
                        Data.Table.Rows.IndexOf(Data) + 1];
                    //data delete
                    Data.Delete();
                }
                else
                {
                    // The table will be empty after this deletion, so a new, unattached row is
                    // shown in its place.
                    newSelectedRow = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                //eğer yeni kayıt ekleme sırasında silinmek istenirse
                if (Data.RowState == DataRowState.Detached)
                {
                    // An unsaved new row is dropped and the last row of the table is shown, or a
                    // fresh row if the table is empty.
                    if (Data.Table.Rows.Count > 0)
                    {
                        newSelectedRow = Data.Table.Rows[
                            Data.Table.Rows.Count - 1];
                        //data delete
                        Data.Delete();
                    }
                    else
                    {
                        newSelectedRow = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    // Here the row is outside the table without being Detached; Data.Delete is not
                    // called and a fresh row is shown.
                    newSelectedRow = Data.Table.NewRow();
                }

            }
            // The replacement row must be assigned before AcceptChanges and StartLoadRecord, which
            // both read `Data`.
            Data = newSelectedRow;
            // Commits pending deletions, so rows marked Deleted leave the table before the toolbar
            // counts rows.
            Data.Table.AcceptChanges();
            State = LoadControlState.ReadState;
            StartLoadRecord();
            RefreshState();
        }
        /// <summary>
        /// Sends the role itself to the service, as an insert for a Detached row or an update for a
        /// Modified row, then sends the permission grid changes. An Unchanged role row still goes
        /// on to UpdateRoleSecurity.
        /// </summary>
        public override void UpdateRecord()
        {
            DataRow newSelectedRow = Data;
            try
            {
                //yeni kayıt ekleniyor
                if (newSelectedRow.RowState == DataRowState.Detached)
                {



                    // The new RoleId from the service is stored in the row, so UpdateRoleSecurity,
                    // which reads Data["RoleId"], links new permissions to it.
                    newSelectedRow["RoleId"] = _srvSystemManager.AddNewRole(
                   newSelectedRow["RoleName"].ToString(),
                   newSelectedRow["Description"].ToString(),
                   Security.UserId,
                   Convert.ToBoolean(newSelectedRow["active"]));
                }

                    //kayıt güncelleniyor
                else if (newSelectedRow.RowState == DataRowState.Modified)
                {

                    // The "active" lookup finds the Active column because DataRow column names are
                    // matched without regard to case.
                    _srvSystemManager.UpdateRole(
                        newSelectedRow["RoleId"].ToString(),
                        newSelectedRow["RoleName"].ToString(),
                        newSelectedRow["Description"].ToString(),
                        Security.UserId,
                    Convert.ToBoolean(newSelectedRow["active"]));



                }
                UpdateRoleSecurity();

            }

            catch (Exception e)
            {
                ErrorMessage(e.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Checks the form, then copies control values into `Data` before the base implementation
        /// runs; errors raised here are only shown, and `Data` is not changed.
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                DataRow selectedRow = Data;
                //frm bilgileri kontrol ediliyor
                if (txtRoleName.Text.Trim() == "")
                {
                    // An empty or whitespace-only role name stops the save with the localized
                    // "1029" check message.
                    throw new Exception(
                        GetControlText(
                            Language,
                            GetType().Assembly.ManifestModule.Name, "CheckData",
                            "1029",
                            Security.Language
                            ));
                }


                // Writing these values makes an existing row Modified, which UpdateRecord uses to
                // choose UpdateRole.
                selectedRow["RoleName"] = txtRoleName.Text;
                selectedRow["Description"] = txtDescription.Text;
                selectedRow["Active"] = chkActive.Checked;
                // Focus is moved to the tab control before the save continues.
                tabControlEx1.Focus();
                base.StartUpdateRecord();
            }
            catch (Exception e)
            {

                ErrorMessage(e.Message);
            }

        }
        /// <summary>
        /// Adds a newly saved row to its table, shows the localized added or updated message,
        /// commits the row, marks it as the active record and disposes this control.
        /// </summary>
        protected override void FinishUpdateRecord()
        {
            DataRow newSelectedRow = Data;

            //yeni kayıt eklendikten sonra gerekli bilgiler gösteriliyorsa
            if (newSelectedRow.RowState == DataRowState.Detached)
            {
                // Adding the Detached row here puts it into the table that navigation and
                // RefreshState index.
                newSelectedRow.Table.Rows.Add(newSelectedRow);
                MessageBox.Show(
                    GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                    GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(
                    GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                    GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }


            // The row and then the whole table are committed so they read as Unchanged afterwards.
            newSelectedRow.AcceptChanges();
            newSelectedRow.Table.AcceptChanges();
            SetActiveRecord(newSelectedRow);
            Dispose();


        }

        /// <summary>
        /// Sends each added or modified row of the permission table to the service, adding rows
        /// with an empty RoleId and updating the rest.
        /// </summary>
        private void UpdateRoleSecurity()
        {
            // GetChanges returns null when no row was added, modified or deleted, in which case
            // nothing is sent.
            DataTable changes = _dsrolesecurity.Tables[0].GetChanges(); ;
            if (changes == null)
                return;
            if (changes != null)
            {
                foreach (DataRow row in changes.Rows)
                {
                    //Eğer Id boş ise bu yeni bir kayıttır.
                    if (row["RoleId"].ToString() == "")
                    {
                       
                            // New permission rows take the role id from `Data`, not from the grid
                            // row; the service's returned id is stored in RoleSecurityId.
                            row["RoleSecurityId"] =
                                _srvSystemManager.AddNewRoleSecurity(Data["RoleId"].ToString(),
                                    "32dad90e-081a-42e4-9797-f54ace25d441",
                                    "66b9fff0-fb1a-43df-93ed-12dd0616aac9",
                                    "d2e986b2-7573-41d7-be7d-df69804ceb78",
                                    row["ModuleId"].ToString(),
                                    Security.UserId,
                                    (bool)row["IsRead"],
                                    (bool)row["IsWrite"],
                                    (bool)row["IsDelete"],
                                    (bool)row["Active"]
                                    );
                    }
                    else
                    {
                        // Updates pass the row's own RoleId, with the same three fixed identifier
                        // strings as the add call.
                        _srvSystemManager.UpdateRoleSecurtiy(row["RoleId"].ToString(),
                            "32dad90e-081a-42e4-9797-f54ace25d441",
                                    "66b9fff0-fb1a-43df-93ed-12dd0616aac9",
                                    "d2e986b2-7573-41d7-be7d-df69804ceb78",
                            row["ModuleId"].ToString(),
                            Security.UserId,
                            Convert.ToBoolean(row["IsRead"]),
                            Convert.ToBoolean(row["IsWrite"]),
                            (bool)row["IsDelete"],
                            (bool)row["Active"]);
                    }
                }
            }

        }

        /// <summary>
        /// Moves forward only while another row exists. Example: with 4 rows and the current index
        /// 2, index 3 is loaded; at index 3 nothing happens.
        /// </summary>
        public override void StartNextRecord()
        {
            DataRow selectedRow = Data;

            int selectedRowId = selectedRow.Table.Rows.IndexOf(selectedRow);
            //satır aralığı kontrol ediliyor
            if (selectedRowId + 1 < selectedRow.Table.Rows.Count)
            {
                Data = selectedRow = selectedRow.Table.Rows[selectedRowId + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }
        /// <summary>
        /// Moves back one row when the current index is above 0.
        /// </summary>
        public override void StartPreviousRecord()
        {
            DataRow selectedRow = Data;

            int selectedRowId = selectedRow.Table.Rows.IndexOf(selectedRow);
            //satır aralığı kontrol ediliyor
            if (((selectedRowId - 1) >= 0))
            {
                Data = selectedRow = selectedRow.Table.Rows[selectedRowId - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();

            }
            // The base StartPreviousRecord is also called here, whether or not the move happened,
            // so after a move it runs twice.
            base.StartPreviousRecord();
        }
        /// <summary>
        /// Jumps to index 0, so the table needs at least one row.
        /// </summary>
        public override void StartFirstRecord()
        {
            DataRow selectedRow = Data;

            Data = selectedRow = selectedRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }
        /// <summary>
        /// Jumps to the index Count minus 1, so the table needs at least one row.
        /// </summary>
        public override void StartLastRecord()
        {
            DataRow selectedRow = Data;

            Data = selectedRow = selectedRow.Table.Rows[selectedRow.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }
        /// <summary>
        /// Sets toolbar button availability from `State`; each branch ends with SetToolBarSetting
        /// to apply the flags.
        /// </summary>
        public override void RefreshState()
        {
            switch (State)
            {

                case LoadControlState.ReadState:
                    //New butonu her zaman güncellenmeli
                    Toolbarsettings.NewButton = true;


                    //datarow count >0 ise...
                    if (Data.Table.Rows.Count > 0)
                    {
                        // Next and Last set here are overwritten below by the position check;
                        // Save, Copy and Delete keep this value.
                        Toolbarsettings.SaveButton =
                            Toolbarsettings.NextButton =
                            Toolbarsettings.LastButton =
                            Toolbarsettings.CopyButton =
                            Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        Toolbarsettings.SaveButton =
                            Toolbarsettings.NextButton =
                            Toolbarsettings.LastButton =
                            Toolbarsettings.CopyButton =
                            Toolbarsettings.DeleteButton = false;
                    }
                    //aktif satır ilk satırımı
                    if (Data.Table.Rows.IndexOf(Data) > 0)
                    {
                        Toolbarsettings.FirstButton =
                            Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        Toolbarsettings.FirstButton =
                            Toolbarsettings.PreviousButton = false;
                    }
                    //aktif satır son satırımı
                    if (Data.Table.Rows.IndexOf(Data) < Data.Table.Rows.Count - 1)
                    {
                        // Example: with 3 rows, index 0 or 1 enables Next and Last, while index 2
                        // disables them.
                        Toolbarsettings.NextButton = Toolbarsettings.LastButton = true;
                    }
                    else
                    {

                        Toolbarsettings.NextButton = Toolbarsettings.LastButton = false;
                    }


                    Toolbarsettings.SetToolBarSetting();
                    break;
                // While a new row is being entered, only Save and Delete remain, and Delete
                // discards the unsaved row.
                case LoadControlState.NewState:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                // During a delete every button is disabled until FinishDeleteRecord switches back
                // to ReadState.
                case LoadControlState.DeleteState:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;


            }
        }

        /// <summary>
        /// Maps explorer-bar keys to actions; Save, Delete and New run only when the matching
        /// toolbar flag allows them, so both UI paths follow RefreshState.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":
                    if (Toolbarsettings.SaveButton)
                        StartUpdateRecord();
                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                        StartDeleteRecord();
                    break;
                case "1002":
                    // The print item opens a report control that shares this control's
                    // DataManager.
                    RptSystemUserRoleList _control = new RptSystemUserRoleList();
                    _control.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(_control, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;

            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

    }
}
