/*
 * A screen for editing stored time windows in the access-control plugin, backed by a web service
 * proxy whose URL and security header the constructor sets. Initialize fetches the rows when no
 * record was handed in, and FinishInitialize picks the first row or a new detached one.
 * StartLoadRecord copies the current row into the controls, and StartUpdateRecord copies the
 * controls back before UpdateRecord sends the row to the service. The current row (this.Data) and
 * this.State are shared by every method, and RefreshState turns them into toolbar buttons. The
 * explorer bar on the left routes its items to the same Start methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using ApplicationManager.Controls.UIControl;
using srvcAccessManagement;

namespace CymeRex.Plugins.AccessManagement.ShiftTime
{
    /// <summary>
    /// Geçiş Saati Editör Formu
    /// </summary>
    [ApplicationManager.Attribute.PluginAttribute("DE8A0644-FAD9-401a-AA7C-2990DC47A41E", "Geçiş Saatleri Tanımlar ve Görüntüler", "Geçiş Saatleri", false, 0)]
    public partial class ShiftTimeEdit : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Every service call in this class goes through this proxy, so its URL and header must be
        /// set before any record work starts.
        /// </summary>
        private srvcAccessManagement.AccessManagement _srvAccessControlManager = new srvcAccessManagement.AccessManagement();
        /// <summary>
        /// Carries the database name and user id, and is attached to the proxy once in the
        /// constructor.
        /// </summary>
        private srvcAccessManagement.SecurityHeader _SecurityHeader = new srvcAccessManagement.SecurityHeader();
        /// <summary>
        /// Stays null when the screen was given a record, and then FinishInitialize returns without
        /// touching Data or State.
        /// </summary>
        private DataSet _dsShiftTimes;
        /// <summary>
        /// Geçiş Saati İşlemlerini yapmayı sağlayan Formu başlatır
        /// </summary>
        public ShiftTimeEdit()
        {
            InitializeComponent();
            try
            {
                // The address is the base setting plus the proxy's type name plus ".asmx". With a
                // base ending in "/" and type AccessManagement, it ends in
                // "/AccessManagement.asmx". Any exception here is swallowed, so the form still
                // opens and the proxy keeps whatever settings it had.
                _srvAccessControlManager.Url = Settings.URL + _srvAccessControlManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvAccessControlManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch
            { }
        }

        /// <summary>
        /// Dilleri Düzenler
        /// </summary>
        public override void UpdateLanguage(ApplicationManager.Controls.EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            // Each item's text is looked up by its Key ("1000", "1001", "1003"), so the labels
            // follow the chosen language instead of the texts set in the designer.
            foreach (GarriLio.DXUI.DXExplorerBarItem _item in this.dxExplorerBar1.Items)
            {
                _item.Text = GetControlText(this.Language, "DxExplorerBar", "ItemMessage", _item.Key, this.Security.Language);
            }
        

        }



        /// <summary>
        /// Opened from the menu, no list hands the screen a record: it takes the stored time
        /// windows from the service, and FinishInitialize shows the first, or a new one when
        /// there is none.
        /// </summary>
        public override void Initialize()
        {
            if (this.Data == null)
                _dsShiftTimes = _srvAccessControlManager.GET_ACCESSCONTROL_SHIFTTIMES(null, null, null, null, null);
        }

        protected override void FinishInitialize()
        {
            if (_dsShiftTimes == null)
                return;
            // Only the first table of the service result is used.
            DataTable _table = _dsShiftTimes.Tables[0];
            // An empty table gives a detached new row with State New, so RefreshState then enables
            // only Save and Delete.
            this.Data = _table.Rows.Count > 0 ? _table.Rows[0] : _table.NewRow();
            this.State = _table.Rows.Count > 0 ? ApplicationManager.Enumerate.LoadControlState.Load : ApplicationManager.Enumerate.LoadControlState.New;
            StartLoadRecord();
        }

        public override void LoadRecord()
        {

        }


        public override void StartLoadRecord()
        {
            this.SuspendLayout();
            // The time pickers are set only when the field is not DBNull. A null time leaves the
            // picker showing its previous value rather than clearing it, while the text fields
            // below turn DBNull into an empty string.
            System.Data.DataRow _shifttime = this.Data;
            if (_shifttime["StartTime"] != System.DBNull.Value)
            {
                dtStartTime.Text = _shifttime["StartTime"].ToString();
            }
            if (_shifttime["EndTime"] != System.DBNull.Value)
            {
                dtEndTime.Text = _shifttime["EndTime"].ToString();
            }
            txtShiftTimeName.Text = _shifttime["ShiftTimeName"].ToString();
            txtShiftTimeNo.Text = _shifttime["ShiftTimeNo"].ToString();
            txtDescription.Text = _shifttime["Description"].ToString();
            // A detached row has not been added to its table yet, meaning it is unsaved, so the
            // caption shows the localized add-record text instead of a name.
            if (_shifttime.RowState == System.Data.DataRowState.Detached)
            {
                this.DescriptionText = GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1002", this.Security.Language);
            }
            else
            {
                this.DescriptionText = _shifttime["ShiftTimeName"].ToString();
            }
            // New rows with no Active value default to checked.
            if (_shifttime["Active"] != System.DBNull.Value)
            {
                this.chkActive.Checked = Convert.ToBoolean(_shifttime["Active"]);
            }
            else
            {
                this.chkActive.Checked = true;
            }
            this.ResumeLayout(true);
            // Run after layout resumes so the toolbar matches the row just shown.
            RefreshState();
        }

        protected override void FinishLoadRecord()
        {
        }


        public override void StartNewRecord()
        {
            // This needs a current row with a table. The new row comes from that same table, so it
            // has the same columns and FinishUpdateRecord can later add it.
            this.Data = this.Data.Table.NewRow();
            this.State = ApplicationManager.Enumerate.LoadControlState.New;
            RefreshState();
            StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                // Only rows with an id exist on the service. A new detached row has a DBNull id
                // and is dropped only locally, in FinishDeleteRecord.
                if (this.Data["ShiftTimeId"] != System.DBNull.Value)
                {
                    _srvAccessControlManager.DELETE_ACCESSCONTROL_SHIFTTIME(this.Data["ShiftTimeId"].ToString(), this.Security.UserId,null);
                }

            }
            catch (Exception _exception)
            {
                // After the message is shown, Thread.CurrentThread.Abort raises a thread abort, so
                // no later step on this thread runs.
                this.ErrorMessage(_exception.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            // The permission check comes before any confirmation, and a user without delete rights
            // never reaches the Delete state.
            if (!this.Security.IsDelete)
            {
                MessageBox.Show(GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1003", this.Security.Language),
                                            GetControlText(this.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);

                return;
            }
            // Confirmation is asked only for rows already in the table. A detached, unsaved row
            // goes straight to the Delete state.
            if ((this.Data.RowState != System.Data.DataRowState.Detached) &&
                (DialogResult.No == MessageBox.Show(this.Data["ShiftTimeName"].ToString() + " İstiyormusunuz?",
                    "SİL",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question)))
            { return; }
            // The Delete state disables every button until FinishDeleteRecord sets the Load state
            // again.
            this.State = ApplicationManager.Enumerate.LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Picks the row to show next before deleting the current one. With rows A, B, C: deleting
        /// B (index 1) shows A, deleting A (index 0) shows B, and deleting the only row shows a new
        /// detached row. A detached current row (index -1) falls back to the last row, or to a new
        /// row when the table is empty.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            System.Data.DataRow _row = this.Data;
            if (this.Data.Table.Rows.IndexOf(this.Data) > 0)
            {
                _row = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) - 1];
                this.Data.Delete();
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == 0)
            {
                if (this.Data.Table.Rows.Count > 1)
                {
                    _row = this.Data.Table.Rows[this.Data.Table.Rows.IndexOf(this.Data) + 1];
                    this.Data.Delete();
                }
                else
                {
                    _row = this.Data.Table.NewRow();
                    this.Data.Delete();
                }
            }
            else if (this.Data.Table.Rows.IndexOf(this.Data) == -1)
            {
                if (this.Data.RowState == DataRowState.Detached)
                {
                    if (this.Data.Table.Rows.Count > 0)
                    {
                        _row = this.Data.Table.Rows[this.Data.Table.Rows.Count - 1];
                        this.Data.Delete();
                    }
                    else
                    {
                        _row = this.Data.Table.NewRow();
                        this.Data.Delete();
                    }

                }
                else
                {
                    // A row that is neither in this table nor detached is not deleted here; a
                    // fresh row is shown instead.
                    _row = this.Data.Table.NewRow();
                }

            }
            this.Data = _row;
            // AcceptChanges removes the rows marked Deleted from the table, so the indexes used by
            // navigation and RefreshState count only the remaining rows.
            this.Data.Table.AcceptChanges();
            this.State = ApplicationManager.Enumerate.LoadControlState.Load;
            StartLoadRecord();
            RefreshState();
        }

        /// <summary>
        /// The service call is chosen by RowState. Detached means not yet saved, so it is inserted
        /// and the returned id and number are written back into the row. Modified is sent as an
        /// update, and any other state sends nothing.
        /// </summary>
        public override void UpdateRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            try
            {
                if (_shifttime.RowState == DataRowState.Detached)
                {
                    // The times go to the service as the picker text strings that
                    // StartUpdateRecord stored, and Active is converted from the stored bool.
                    DataSet _result = _srvAccessControlManager.SET_ACCESSCONTROL_SHIFTTIME(_shifttime["ShiftTimeName"].ToString(), _shifttime["StartTime"].ToString(), _shifttime["EndTime"].ToString(), _shifttime["Description"].ToString(), this.Security.UserId, Convert.ToBoolean(_shifttime["Active"]),null);
                    _shifttime["ShiftTimeId"] = _result.Tables[0].Rows[0]["ShiftTimeId"].ToString();
                    // The number is read from the first row of the first result table and stored
                    // as a 16-bit integer.
                    _shifttime["ShiftTimeNo"] = Convert.ToInt16(_result.Tables[0].Rows[0]["ShiftTimeNo"]);

                }
                else if (_shifttime.RowState == DataRowState.Modified)
                {
                    _srvAccessControlManager.UPDATE_ACCESSCONTROL_SHIFTTIME(_shifttime["ShiftTimeId"].ToString(), _shifttime["ShiftTimeName"].ToString(), _shifttime["StartTime"].ToString(), _shifttime["EndTime"].ToString(), _shifttime["Description"].ToString(), this.Security.UserId, Convert.ToBoolean(_shifttime["Active"]),null);
                }
                
            }
            catch (Exception _exception)
            {
                this.ErrorMessage(_exception.Message);
                Thread.CurrentThread.Abort();
            }

        }
        public override void StartUpdateRecord()
        {
            try
            {
                System.Data.DataRow _row = this.Data;
                // A blank or whitespace-only name raises a localized message that the catch below
                // shows. The row is left unchanged and the base save is not started.
                if (txtShiftTimeName.Text.Trim() == "")
                { throw new Exception(GetControlText(this.Language, this.GetType().Assembly.ManifestModule.Name, "CheckData", "1003", this.Security.Language)); }
                _row["ShiftTimeName"] = txtShiftTimeName.Text;
                // These are the pickers' Text strings in their Time format, not DateTime values.
                _row["StartTime"] = dtStartTime.Text;
                _row["EndTime"] = dtEndTime.Text;
                _row["Description"] = txtDescription.Text;
                _row["Active"] = chkActive.Checked;
                // The base save starts only after every field has been copied into the row.
                base.StartUpdateRecord();
            }
            catch (Exception _exception)
            {
                this.ErrorMessage(_exception.Message);
                
            }
        }

        protected override void FinishUpdateRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            // The row is still detached at this point, because UpdateRecord only filled in its id
            // and number. This branch stamps CreatedDate and adds the row to the table.
            if (_shifttime.RowState == DataRowState.Detached)
            {

                _shifttime["CreatedDate"] = DateTime.Now;
                _shifttime.Table.Rows.Add(_shifttime);
                MessageBox.Show(GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1000", this.Security.Language),
                                            GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                
            }
            else
            {
                MessageBox.Show(
                                            GetControlText(this.Language, "GeneralMessage", "UpdateRecordMessage", "1000", this.Security.Language),
                                            GetControlText(this.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                
            }
            // Marks the row Unchanged, so a second save with no edits sends nothing in
            // UpdateRecord.
            _shifttime.AcceptChanges();
            this.DescriptionText = _shifttime["ShiftTimeName"].ToString();
            txtShiftTimeNo.Text = _shifttime["ShiftTimeNo"].ToString();
            _shifttime.Table.AcceptChanges();
            //ve Activ recordu
            this.SetActiveRecord(_shifttime);
            // The editor disposes itself after handing the saved row to SetActiveRecord, so
            // nothing after this should touch its controls.
            this.Dispose();
           
        }


        public override void StartNextRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            // IndexOf gives -1 for a detached row, so -1 + 1 = 0 and, on a non-empty table, moves
            // to the first row.
            int _Current = _shifttime.Table.Rows.IndexOf(_shifttime);
            if (_Current + 1 < _shifttime.Table.Rows.Count)
            {
                // StartLoadRecord calls RefreshState again at its end, so the toolbar ends up
                // matching the new row either way.
                this.Data = _shifttime = _shifttime.Table.Rows[_Current + 1];
                RefreshState();
                StartLoadRecord();

                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            int _Current = _shifttime.Table.Rows.IndexOf(_shifttime);
            // For a detached row, -1 - 1 = -2 fails this test and the row stays where it is.
            if (_Current - 1 >= 0)
            {
                this.Data = _shifttime = _shifttime.Table.Rows[_Current - 1];
                StartLoadRecord();
                RefreshState();
                base.StartPreviousRecord();
            }
            // Runs whether or not a move happened above.
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            // Needs at least one row in the table; Rows[0] on an empty table throws.
            this.Data = _shifttime = _shifttime.Table.Rows[0];
            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            System.Data.DataRow _shifttime = this.Data;
            // On an empty table the index is -1, which throws.
            this.Data = _shifttime = _shifttime.Table.Rows[_shifttime.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }



        /// <summary>
        /// Maps the current State onto the toolbar flags, which take effect only when
        /// SetToolBarSetting is called.
        /// </summary>
        public override void RefreshState()
        {
            switch (this.State)
            {
                case ApplicationManager.Enumerate.LoadControlState.Load:
                    this.Toolbarsettings.NewButton = true;
                    // Next and Last set here are overridden by the index check further down.
                    if (this.Data.Table.Rows.Count > 0)
                    {
                        this.Toolbarsettings.SaveButton = true;
                        this.Toolbarsettings.NextButton = true;
                        this.Toolbarsettings.LastButton = true;
                        this.Toolbarsettings.CopyButton = true;
                        this.Toolbarsettings.DeleteButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.SaveButton = false;
                        this.Toolbarsettings.NextButton = false;
                        this.Toolbarsettings.LastButton = false;
                        this.Toolbarsettings.CopyButton = false;
                        this.Toolbarsettings.DeleteButton = false;
                    }
                    // With 3 rows: at index 0, First and Previous are off and Next and Last are
                    // on; at index 2 it is the reverse. A detached row (index -1) turns off First
                    // and Previous, and turns on Next and Last whenever the table has rows.
                    if (this.Data.Table.Rows.IndexOf(this.Data) > 0)
                    {
                        this.Toolbarsettings.FirstButton = true;
                        this.Toolbarsettings.PreviousButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.FirstButton = false;
                        this.Toolbarsettings.PreviousButton = false;
                    }
                    if (this.Data.Table.Rows.IndexOf(this.Data) < this.Data.Table.Rows.Count - 1)
                    {
                        this.Toolbarsettings.NextButton = true;
                        this.Toolbarsettings.LastButton = true;
                    }
                    else
                    {
                        this.Toolbarsettings.NextButton = false;
                        this.Toolbarsettings.LastButton = false;
                    }

                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                case ApplicationManager.Enumerate.LoadControlState.New:
                    // Everything is disabled before Save and Delete are re-enabled, so navigation
                    // is blocked until the new row is saved or discarded.
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SaveButton = true;
                    this.Toolbarsettings.DeleteButton = true;
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
                case ApplicationManager.Enumerate.LoadControlState.Delete:
                    this.Toolbarsettings.DisableAllButton();
                    this.Toolbarsettings.SetToolBarSetting();
                    break;
            }
        }

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The keys match the designer's bar items: "1000" saves, "1001" deletes, "1003" starts
            // a new record. Each action runs only while its toolbar flag is set, so the bar
            // follows RefreshState. Key "1002" does nothing.
            switch (_item.Key)
            {
                case "1000":
                    if (this.Toolbarsettings.SaveButton) this.StartUpdateRecord();
                    break;
                case "1001":
                    if (this.Toolbarsettings.DeleteButton) this.StartDeleteRecord();
                    break;
                case "1002":
                    break;
                case "1003":
                    if (this.Toolbarsettings.NewButton) this.StartNewRecord();
                    break;
            }
        }



    }
}
