/*
 * Edits module group records one at a time. Each record is a DataRow held in Data: its fields are
 * shown in the form and copied back into it on save, and rows are added, updated and deleted
 * through the ASMX web service proxy. The Start* methods do the form work and then call the base
 * class, while LoadRecord, the Finish* overrides and UpdateRecord/DeleteRecord fetch program
 * groups, talk to the service and move Data among rows of the one table loaded in Initialize.
 * State and the row's RowState decide what a save does: a Detached row is new and is added, while
 * a Modified row is updated. RefreshState turns toolbar buttons on or off from State and the
 * position of Data, and explorer bar items honour those flags.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ApplicationManager.Enumerate;
using WindowsControls.TabControl;
using CymeRex.Plugins.SystemManagement.Reports;
using GarriLio.DXUI;
using ApplicationManager;
using srvcSystemManagement;




namespace CymeRex.Plugins.SystemManagement.ModuleGroups
{
    [ApplicationManager.Attribute.Plugin("00B3074E-B2A8-453f-9759-FCF10331156A", "Modül Grupları Tanımlar ve Görüntüler.", "Modül Grupları",false,0)]
    public partial class ModuleGroupEdit : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Program groups from the service, filled by LoadRecord and bound to the combo box in
        /// FinishLoadRecord.
        /// </summary>
        DataSet _dsprogramGroups;
        srvcSystemManagement.SystemManagement _srvSystemManager = new srvcSystemManagement.SystemManagement();
        public ModuleGroupEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL followed by the proxy class name and
                // ".asmx". If building it throws, the exception is swallowed and the proxy keeps
                // its default Url.
                _srvSystemManager.Url = Settings.URL + _srvSystemManager.GetType().Name + ".asmx";
            }
            catch
            {

            }
        }

        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach( DXExplorerBarItem di in dxExplorerBar1.Items) 
            {
                // Each item's caption is looked up by its Key (1000 to 1003) in the explorer bar
                // texts for the user's language.
                di.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", di.Key, Security.Language);
            }
        }
        public override void Initialize()
        {
            // Opened from the main window, the screen shows the first module group; the navigation
            // buttons walk through the others.
            DataTable _groups = _srvSystemManager.GetModuleGroups(null, null, null, null).Tables[0];
            // With no module groups returned, Data becomes a detached new row of the same table.
            // Later code can still reach Data.Table, and FinishLoadRecord treats the row as a new
            // record.
            Data = _groups.Rows.Count > 0 ? _groups.Rows[0] : _groups.NewRow();
        }
        protected override void FinishInitialize()
        {
            // The currency manager covers the whole table; the report opened from the explorer bar
            // reuses it.
            DataManager = (CurrencyManager)BindingContext[Data.Table];
            StartLoadRecord();
        }
        public override void LoadRecord()
        {
            try
            {
                // The program groups are fetched again on each LoadRecord call.
                _dsprogramGroups = _srvSystemManager.GetProgramGroups(null, null, null, 1);
            }
            catch (Exception Ex)
            {
                ErrorMessage(Ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartLoadRecord()
        {
            this.SuspendLayout();
            DataRow _drRow = Data;
            txtGroupName.Text = _drRow["GroupName"].ToString();
            txtGroupOrder.Text = _drRow["OrderBy"].ToString();
            txtDescription.Text = _drRow["Description"].ToString(); ;
            // A null Active value, as on a row that never set it, shows as checked.
            if (_drRow["Active"] != System.DBNull.Value)
                chkActive.Checked = System.Convert.ToBoolean(_drRow["Active"]);
            else
                chkActive.Checked = true;
            this.ResumeLayout(true);
            RefreshState();
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            cmbProgramGroups.DisplayMember = "ProgramGroupName";
            cmbProgramGroups.ValueMember = "ProgramGroupId";
            // DisplayMember and ValueMember are set before DataSource so the binding uses these
            // columns from the start.
            cmbProgramGroups.DataSource = _dsprogramGroups.Tables[0];

            // SelectedIndex -1 leaves the combo empty, so SelectedValue is null and
            // StartUpdateRecord rejects the save until a program group is picked.
            if (Data["ProgramGroupId"] != System.DBNull.Value)
                cmbProgramGroups.SelectedValue = Data["ProgramGroupId"].ToString();
            else
                cmbProgramGroups.SelectedIndex = -1;

            // A detached row has not been saved, so the caption shows the add-record text instead
            // of a group name.
            if (Data.RowState == DataRowState.Detached)
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            else
                DescriptionText = Data["GroupName"].ToString();
            
        }
        public override void StartNewRecord()
        {
            // The new row comes from the same table but is not added to it. It stays Detached
            // until FinishUpdateRecord adds it, which is how UpdateRecord knows to call
            // AddModuleGroup.
            Data = Data.Table.NewRow();
            Data["Active"] = true;
            State = LoadControlState.AddRecord;
            RefreshState();
            StartLoadRecord();
        }
        public override void DeleteRecord()
        {
            try
            {
                // A row with no ModuleGroupId has never been saved, so nothing is sent to the
                // service; FinishDeleteRecord still drops it locally.
                if (Data["ModuleGroupId"] != DBNull.Value)
                {
                    _srvSystemManager.DeleteModuleGroup(Data["ModuleGroupId"].ToString());
                }

            }
            catch (Exception Ex)
            {
                ErrorMessage(Ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        public override void StartDeleteRecord()
        {
            // The confirm dialog appears only for rows already in the table, so a detached new
            // record is discarded without asking. Answering No returns before State changes.
            if (Data.RowState != DataRowState.Detached && DialogResult.No == MessageBox.Show(Data["GroupName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            State=LoadControlState.DeleteRecord;
            RefreshState();
            base.StartDeleteRecord();
        }
        protected override void FinishDeleteRecord()
        {
            DataRow _Row = Data;
            // Picks the row to show after the delete. With rows A, B, C, deleting B (index 1)
            // shows A, and deleting A (index 0) shows B. Deleting the only row shows a fresh
            // detached row. A detached row (index -1) is replaced by the last row, or by a new row
            // if the table is empty.
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                _Row = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    _Row = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    _Row = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        _Row = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        _Row = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    _Row = Data.Table.NewRow();
                }
            }
            Data = _Row;
            // AcceptChanges removes rows marked Deleted, so the indexes used by navigation and
            // RefreshState stop counting the deleted row.
            Data.Table.AcceptChanges();
            State = LoadControlState.ShowRecord;
            StartLoadRecord();
            RefreshState();

        }
        public override void UpdateRecord()
        {
            DataRow _drRow = Data;
            try
            {
                // RowState picks the call. Detached goes to AddModuleGroup, whose return value
                // becomes the row's ModuleGroupId. Modified goes to UpdateModuleGroup with the
                // existing id. Any other state sends nothing. The three fixed strings are passed
                // unchanged to both calls.
                if (_drRow.RowState == DataRowState.Detached)
                {

                    // The "active" lookup still finds the Active column because DataTable column
                    // names match case-insensitively when there is only one such name.
                    _drRow["ModuleGroupId"] = _srvSystemManager.AddModuleGroup("32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", _drRow["GroupName"].ToString(), _drRow["ProgramGroupId"].ToString(), _drRow["Description"].ToString(), System.Convert.ToInt32(_drRow["OrderBy"]), Security.UserId, System.Convert.ToBoolean(_drRow["active"]));

                }
                else if (_drRow.RowState == DataRowState.Modified)
                {
                    _srvSystemManager.UpdateModuleGroup(_drRow["ModuleGroupId"].ToString(), "32dad90e-081a-42e4-9797-f54ace25d441", "66b9fff0-fb1a-43df-93ed-12dd0616aac9", "d2e986b2-7573-41d7-be7d-df69804ceb78", _drRow["GroupName"].ToString(), _drRow["ProgramGroupId"].ToString(), _drRow["Description"].ToString(), System.Convert.ToInt32(_drRow["OrderBy"]), Security.UserId, System.Convert.ToBoolean(_drRow["active"]));
                }

            }
            catch (Exception Ex)
            {
                ErrorMessage(Ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
          
        }
        public override void StartUpdateRecord()
        {
            
            try
            {

                DataRow _drRow = Data;

                // A blank or whitespace-only name stops the save before any field is copied. A
                // missing program group stops it after name, description and Active have already
                // been written to the row.
                if (txtGroupName.Text.Trim() == "")
                    throw(new Exception("Grup Tanımı Boş Girilemez!"));

                _drRow["GroupName"] = txtGroupName.Text;
                _drRow["Description"] = txtDescription.Text;
                _drRow["Active"] = chkActive.Checked;
                if(cmbProgramGroups.SelectedValue==null)
                    throw(new Exception("Program Grubu Boş Girilemez!"));
                _drRow["ProgramGroupId"] = cmbProgramGroups.SelectedValue.ToString();
                // Convert.ToInt32 throws on non-numeric text, and the catch below reports it like
                // the validation messages.
                _drRow["OrderBy"] = System.Convert.ToInt32(txtGroupOrder.Text);
                // The edit tab is disabled only after every check has passed, right before the
                // base update runs.
                tabControlEx1.Enabled = false;
                base.StartUpdateRecord();
            }
            catch (Exception Ex)
            {
                ErrorMessage(Ex.Message);
            }
        }
        protected override void FinishUpdateRecord()
        {
            DataRow _drRow = Data;
            if (_drRow.RowState == DataRowState.Detached)
            {
                // Adding the detached row to the table makes it reachable by navigation.
                // AcceptChanges then marks it Unchanged, so a later edit shows as Modified and
                // goes through UpdateModuleGroup.
                _drRow.Table.Rows.Add(_drRow);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            _drRow.AcceptChanges();
            _drRow.Table.AcceptChanges();
            SetActiveRecord(_drRow);
            Dispose();
        }
        public override void StartNextRecord()
        {
            DataRow _drRow = Data;
            int _row = _drRow.Table.Rows.IndexOf(_drRow);
            // With 3 rows and the current index at 2, 3 < 3 fails and nothing moves. A detached
            // row has index -1, so Next goes to row 0.
            if ((_row + 1) < _drRow.Table.Rows.Count)
            {
                Data = _drRow = _drRow.Table.Rows[_row + 1];
                RefreshState();
                StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow _drRow = Data;
            int _row = _drRow.Table.Rows.IndexOf(_drRow);
            // For a detached row IndexOf is -1, so -2 >= 0 fails and the record stays on screen.
            if ((_row - 1) >= 0)
            {
                Data = _drRow = _drRow.Table.Rows[_row - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow _drRow = Data;
            // RefreshState enables First only when the current index is above 0, which means the
            // table has at least one row.
            Data = _drRow = _drRow.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow _drRow = Data;

            // Last is enabled only when the index is below Count - 1, so the table is not empty
            // here either.
            Data = _drRow = _drRow.Table.Rows[_drRow.Table.Rows.Count - 1];

            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }
        public override void RefreshState()
        {
            switch (State)
            {
                // Save, Copy and Delete depend on the table having rows, and the position checks
                // below override Next and Last. With 3 rows at index 0, First and Previous are off
                // while Next and Last are on; at index 2 Next and Last are off. A detached row
                // (index -1) leaves First and Previous off.
                case LoadControlState.ShowRecord:
                    Toolbarsettings.NewButton = true;
                    if (Data.Table.Rows.Count > 0)
                    {
                        Toolbarsettings.SaveButton = true;
                        Toolbarsettings.NextButton = true;
                        Toolbarsettings.LastButton = true;
                        Toolbarsettings.CopyButton = true;
                        Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        Toolbarsettings.SaveButton = false;
                        Toolbarsettings.NextButton = false;
                        Toolbarsettings.LastButton = false;
                        Toolbarsettings.CopyButton = false;
                        Toolbarsettings.DeleteButton = false;
                    }

                    if (Data.Table.Rows.IndexOf(Data) > 0)
                    {
                        Toolbarsettings.FirstButton = true;
                        Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        Toolbarsettings.FirstButton = false;
                        Toolbarsettings.PreviousButton = false;

                    }
                    if (Data.Table.Rows.IndexOf(Data) < (Data.Table.Rows.Count - 1))
                    {
                        Toolbarsettings.NextButton = true;
                        Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        Toolbarsettings.NextButton = false;
                        Toolbarsettings.LastButton = false;
                    }

                    Toolbarsettings.SetToolBarSetting();
                    break;
                // While adding, only Save and Delete stay usable. Delete on a detached row skips
                // both the dialog and the service call.
                case LoadControlState.AddRecord:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                // Every button stays off until FinishDeleteRecord sets ShowRecord again.
                case LoadControlState.DeleteRecord:
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
                default:
                    break;
            }
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // Keys match the designer items: 1003 new, 1000 save, 1001 delete, 1002 report. The
            // edit actions check the matching toolbar flag, so the bar cannot run an action the
            // toolbar has disabled. The report has no such check.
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
                    RptModuleGroupList _List = new RptModuleGroupList();
                    // The report shares the form's DataManager, so it lists the same table of
                    // module groups the form navigates.
                    _List.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(_List, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;

            }
        }

    }
}
