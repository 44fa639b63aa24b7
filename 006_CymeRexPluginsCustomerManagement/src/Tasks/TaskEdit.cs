/*
 * Edits one task record on a form. The form is bound to the current DataRow in base.Data, and
 * changes are saved or deleted through the CustomerManagement web service. The base container runs
 * each operation in two steps, a Start method and then a Finish method. The Start overrides check
 * rights, validate input or copy form fields into the row before calling base. The Finish
 * overrides update the DataTable, reset State to Show and refill the form. RefreshState turns
 * base.State and the row's position into toolbar button flags, and the explorer bar handler checks
 * those same flags before it triggers an action.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using WindowsControls.TabControl;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using ApplicationManager.Enumerate;
using ApplicationManager.Controls.UIControl;
using GarriLio;
using GarriLio.DXUI;
using GarriLio.Framework;

namespace CymeRex.Plugins.CustomerManagement.Tasks
{ 
     [Plugin("C44A3D0B-28E3-47ca-87E3-98D5C790A2E1",
     "Personel Görevi Tanımlar ve Görüntüler.",
     "Personel Görevleri",false, 0)
     ]
    public partial class TaskEdit : DXContainerControl
    {
        /// <summary>
        /// Web service proxy for every server call this form makes. The constructor sets its Url
        /// and security header.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
        /// <summary>
        /// Header sent with each service call. It carries the database name and user id taken from
        /// Security.
        /// </summary>
        private srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();


        public TaskEdit()
        {

            InitializeComponent();
            try
            {
                // The endpoint is the configured base URL plus the proxy's type name and ".asmx".
                // For a proxy class named CustomerManagement, the result is Settings.URL +
                // "CustomerManagement.asmx".
                _srvCustomerManager.Url = this.Settings.URL +
                _srvCustomerManager.GetType().Name + ".asmx";

                _CSSecurityHeader.DataBase = this.Security.DataBaseName;
                _CSSecurityHeader.UserId = this.Security.UserId;

                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
            }
            catch
            {
            }
            
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each explorer bar item's text is looked up by its Key, such as "1000" or "1001", so
            // the captions follow the selected language.
            foreach (DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage",
                    _item.Key, this.Security.Language);
            }
        }

        public override void LoadRecord()
        {
        }

        public override void StartLoadRecord()
        {
            try
            {
                base.StartLoadRecord();
            }
            catch (Exception _hata)
            {
                base.ErrorMessage(_hata.Message);
            }
        }

        protected override void FinishLoadRecord()
        {
            // This row is the source for every field below. It may be a new detached row made by
            // StartNewRecord.
            DataRow _row = base.Data;

            // A detached row has not been added to the table yet, so it has no TaskName to show. A
            // generic add-record message is shown in its place.
            if (base.Data.RowState == DataRowState.Detached)
            {
                base.DescriptionText = base.GetControlText(base.Language, "GeneralMessage",
                    "AddRecordMessage", "1002", this.Security.Language);
            } 
            else{
                base.DescriptionText = base.Data["TaskName"].ToString();
            }

            txtGroupName.Text = _row["TaskName"].ToString();
            txtTaskCode.Text = _row["TaskCode"].ToString();
            txtDescription.Text = _row["Description"].ToString();        
            // A null Active value, as in a fresh NewRow, ticks the checkbox, so new tasks default
            // to active.
            if (_row["Active"] != DBNull.Value)
            {
                chkActive.Checked = Convert.ToBoolean(_row["Active"]);
            }
            else
            {
                chkActive.Checked = true;
            }
            
           
            this.RefreshState();
        }

        public override void StartNewRecord()
        {
            // The check runs before Data is replaced, so a refused user keeps the current record
            // on screen.
            if (!this.Security.IsWrite)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // NewRow gives a detached row with the table's schema. It joins the table only in
            // FinishUpdateRecord.
            this.Data = this.Data.Table.NewRow();
            // State must be Update before RefreshState runs, so the toolbar offers only Save and
            // Delete while the row is new.
            this.State = LoadControlState.Update;            
            
            this.RefreshState();
            // Reloading fills the controls from the empty row, which clears the previous record's
            // values.
            this.StartLoadRecord();
           
        }

        public override void DeleteRecord()
        {
            try
            {
                // A row with a null TaskId was never stored on the server, so no service call is
                // made for it.
                if (base.Data["TaskId"] != DBNull.Value)
                {
                    _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_TASKS(base.Data["TaskId"].ToString(),
                        base.Security.UserId, null);  
                }


            }
            catch (Exception _hata)
            {
                base.ErrorMessage(_hata.Message);
                // After the error message is shown, the current thread is aborted.
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            if (!this.Security.IsDelete)
            {
                MessageBox.Show(base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage",
                    "1003", this.Security.Language),
                    base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Detached (unsaved) rows are discarded without asking. Stored rows need a Yes answer,
            // and the prompt starts with the task's TaskName.
            if (base.Data.RowState != DataRowState.Detached)
            {
                if (DialogResult.No == MessageBox.Show(base.Data["TaskName"].ToString()
                    + base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage",
                        "1002", this.Security.Language),
                    base.GetControlText(base.Language, "GeneralMessage", "DeleteMessage", "1001", this.Security.Language),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))

                return;
            }
           
            // Delete state disables all toolbar buttons while the base class runs the delete.
            this.State = LoadControlState.Delete;
            this.RefreshState();            
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        {
            // Chooses the row to show after the current one is removed. It prefers the previous
            // row, then the next row, then a fresh empty row.
            DataRow _row = null;

            _row = base.Data;

            // Example with 3 rows and the current row at index 2: row 1 becomes current, and row 2
            // is marked deleted.
            if (base.Data.Table.Rows.IndexOf(base.Data) > 0)
            {
                _row = base.Data.Table.Rows[base.Data.Table.Rows.IndexOf(base.Data) - 1];
                base.Data.Delete();
            }
            else if (base.Data.Table.Rows.IndexOf(base.Data) == 0)
            {
                // At index 0 with more rows left, the next row is shown. With no other rows, a
                // blank NewRow is shown.
                if (base.Data.Table.Rows.Count > 1)
                {
                    _row = base.Data.Table.Rows[base.Data.Table.Rows.IndexOf(base.Data) + 1];
                    base.Data.Delete();
                }
                else
                {
                    _row = base.Data.Table.NewRow();
                    base.Data.Delete();
                }
            }
            else if (base.Data.Table.Rows.IndexOf(base.Data) == -1)
            {
                if (this.Data.RowState == DataRowState.Detached)
                {
                    if (base.Data.Table.Rows.Count > 0)
                    {
                        _row = base.Data.Table.Rows[base.Data.Table.Rows.Count - 1];
                        base.Data.Delete();
                    }
                    else
                    {
                        _row = base.Data.Table.NewRow();
                        base.Data.Delete();
                    }
                }
                else
                {
                    _row = base.Data.Table.NewRow();
                }
            }

            base.Data = _row;
            // AcceptChanges removes rows marked deleted from the table. The index checks in
            // RefreshState then match what is visible.
            base.Data.Table.AcceptChanges();
            base.State = LoadControlState.Show;

            this.StartLoadRecord();
            this.RefreshState();
        }

        public override void UpdateRecord()
        {
            DataRow _row = base.Data;

            try
            {
                // RowState picks the service call. A detached row is inserted, and the id the
                // server returns is written into TaskId. A modified row is updated by its TaskId.
                // Rows in any other state cause no call.
                if (_row.RowState == DataRowState.Detached)
                {
                    // Convert.ToBoolean works on Active here because StartUpdateRecord always
                    // writes the checkbox value into the row first.
                    _row["TaskId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_TASKS(_row["TaskCode"].ToString(),
                        _row["TaskName"].ToString(), _row["Description"].ToString(),
                        this.Security.UserId, Convert.ToBoolean(_row["Active"]), null);
                }
                else if (_row.RowState == DataRowState.Modified)
                {
                    _srvCustomerManager.UPDATE_CUSTOMER_PUBLIC_TASKS(_row["TaskId"].ToString(),
                        _row["TaskCode"].ToString(), _row["TaskName"].ToString(),
                        _row["Description"].ToString(), this.Security.UserId,
                        Convert.ToBoolean(_row["Active"]), null);
                }
              

            }
            catch (Exception _hata)
            {
                base.ErrorMessage(_hata.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartUpdateRecord()
        {
            try
            {

                Cursor = Cursors.WaitCursor;
                DataRow _row = base.Data;

                
                // An empty or whitespace-only value in txtGroupName throws. The catch below shows
                // the message, and base.StartUpdateRecord is never reached, so nothing is saved.
                if (txtGroupName.Text.Trim() == "")
                    throw new Exception(base.GetControlText(Language, GetType().Assembly.ManifestModule.Name,
                        "CheckData", "1012", Security.Language));                

                // Form values are written into the row before the base call. UpdateRecord then
                // reads them from the row, not from the controls.
                _row["TaskName"] = txtGroupName.Text;
                _row["TaskCode"] = txtTaskCode.Text;
                _row["Description"] = txtDescription.Text;
                
                _row["Active"] = chkActive.Checked;

                base.StartUpdateRecord();

            }
            catch (Exception _hata)
            {
                base.ErrorMessage(_hata.Message);
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow _row = base.Data;


            // A new row is added to the table only after the server insert has run. This also sets
            // its RowState to Added.
            if (_row.RowState == DataRowState.Detached)
            {
                _row.Table.Rows.Add(_row);
                MessageBox.Show(
                    base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1000", this.Security.Language),
                    base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(
                    base.GetControlText(base.Language, "GeneralMessage", "UpdateRecordMessage", "1000", this.Security.Language),
                    base.GetControlText(base.Language, "GeneralMessage", "AddRecordMessage", "1001", this.Security.Language),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // ModifiedDate is set before AcceptChanges, so the row ends up Unchanged with no
            // pending edits.
            _row["ModifiedDate"] = DateTime.Now;

            _row.AcceptChanges();
            _row.Table.AcceptChanges();

            base.DescriptionText = _row["TaskName"].ToString();
            // After the row is made the active record, the control disposes itself.
            base.SetActiveRecord(_row);
            this.Dispose();
        }

        public override void StartNextRecord()
        {
            DataRow _row = base.Data;
            int _intindex = _row.Table.Rows.IndexOf(_row);

            // Moves forward only when a later row exists. Example: with 4 rows at index 3, 3 + 1 <
            // 4 is false, so nothing happens.
            if (_intindex + 1 < _row.Table.Rows.Count)
            {
                // Data is changed before StartLoadRecord so the form reloads from the new row.
                base.Data = _row = _row.Table.Rows[_intindex + 1];
                this.RefreshState();
                this.StartLoadRecord();
                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow _row = base.Data;
            int _intindex = _row.Table.Rows.IndexOf(_row);

            // Moves back only when the current index is above 0.
            if (_intindex - 1 >= 0)
            {
                base.Data = _row = _row.Table.Rows[_intindex - 1];
                this.StartLoadRecord();
                this.RefreshState();
                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow _row = base.Data;
            
                // Expects the table to hold at least one row, because Rows[0] is read without a
                // count check.
                base.Data = _row = _row.Table.Rows[0];
                this.StartLoadRecord();
                this.RefreshState();
                base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow _row = base.Data;

            // Count - 1 is the last index. This needs a non-empty table, like StartFirstRecord.
            base.Data = _row = _row.Table.Rows[_row.Table.Rows.Count - 1];
            this.StartLoadRecord();
            this.RefreshState();
            base.StartLastRecord();
        }

        public override void RefreshState()
        {
            // The toolbar is driven by base.State. Show enables buttons by the row's position,
            // Update allows only Save and Delete, and Delete disables all buttons.
            switch (base.State)
            {
                case LoadControlState.Show:
                    {
                        base.Toolbarsettings.NewButton = true;

                        // The Next and Last values set here are overwritten by the position check
                        // below. Only Save, Copy and Delete depend only on the row count.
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

                        // Example with 3 rows at index 0: First and Previous are off. Since 0 < 2,
                        // Next and Last are on.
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
                        // A detached row has IndexOf -1, so Next and Last are on whenever the
                        // table has rows.
                        if (base.Data.Table.Rows.IndexOf(base.Data) < base.Data.Table.Rows.Count - 1)
                        {
                            base.Toolbarsettings.NextButton = true;
                            base.Toolbarsettings.LastButton = true;
                        }
                        else
                        {
                            base.Toolbarsettings.NextButton = false;
                            base.Toolbarsettings.LastButton = false;
                        }

                        // The flags above only take effect once SetToolBarSetting applies them.
                        base.Toolbarsettings.SetToolBarSetting();
                        break;
                    }
                case LoadControlState.Update:
                    {
                        base.Toolbarsettings.DisableAllButton();
                        base.Toolbarsettings.SaveButton = true;
                        base.Toolbarsettings.DeleteButton = true;
                        base.Toolbarsettings.SetToolBarSetting();
                        break;
                    }
                case LoadControlState.Delete:
                    {

                        base.Toolbarsettings.DisableAllButton();
                        base.Toolbarsettings.SetToolBarSetting();
                        break;
                    }

            }
        }

        void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            
            // Each explorer bar key runs the same action as its toolbar button, and only when
            // RefreshState has enabled that button. The report case has no such check.
            switch (_item.Key)
            {
                case "1000":
                    if (base.Toolbarsettings.SaveButton)
                    {
                        this.StartUpdateRecord();
                    }
                    break;
                case "1001":
                    if (base.Toolbarsettings.DeleteButton)
                    {
                        this.StartDeleteRecord();
                    }
                    break;
                case "1002":
                    // Opens the task list report with the same DataManager as this form, so both
                    // use the same data source.
                    RptTaskList _rpt = new RptTaskList();
                    _rpt.DataManager = base.DataManager;
                    ApplicationMainForm.LoadControl(_rpt, base.ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (base.Toolbarsettings.NewButton)
                    {
                        this.StartNewRecord();
                    }
                    break;
            }            
        }


    }
}
