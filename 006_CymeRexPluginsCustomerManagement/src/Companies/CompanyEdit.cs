/*
 * Provides the edit screen for one company, held as the DataRow in Data and shown in code, name,
 * description and active fields. Loading copies the row into the controls, and saving copies the
 * controls back into the row before UpdateRecord sends it to the customer-management web service
 * as an insert or an update. Deleting calls the same service, and FinishDeleteRecord then picks
 * the row to show next. Navigation moves Data through its table's rows, and RefreshState switches
 * toolbar buttons by State and row position. The side explorer bar routes its item keys to the
 * same Start* methods.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using ApplicationManager.Enumerate;
using ApplicationManager.Controls;

using LicenseProvider;
using ApplicationManager.Attribute;

using GarriLio.DXUI;
using GarriLio.Framework;


namespace  CymeRex.Plugins.CustomerManagement.Companies
{
    [PluginAttribute("5AE8FD75-1A17-4dc7-BF68-5D4BEED5E9AD", "Firma Bilgileri Tanımlar ve Görüntüler.", "Firma bilgileri", false, 0)]
    public partial class CompanyEdit : DXContainerControl
    {
        /// <summary>
        /// Web service proxy shared by every save and delete on this control; the constructor sets
        /// its address and security header.
        /// </summary>
        private srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();
        public CompanyEdit()
        {
            InitializeComponent();
            try
            {
                // The endpoint is Settings.URL followed by the proxy's type name and ".asmx", so
                // for a proxy type named CustomerManagement the address ends in
                // "CustomerManagement.asmx".
                _srvCustomerManager.Url = Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
                _CSSecurityHeader.DataBase = Security.DataBaseName;
                _CSSecurityHeader.UserId = Security.UserId;
                // The header carries the database name and user id read at construction, so later
                // changes to Security are not seen by this proxy.
                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
            }
            catch
            { }
        }

        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each item's caption is looked up by its Key, so an item's Key must match an entry
            // under "DxExplorerBar"/"ItemMessage" or its text will not be localized.
            foreach (GarriLio.DXUI.DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _item.Key, Security.Language);
            }
        }
        public override void LoadRecord()
        {
        }

        /// <summary>
        /// Fills the controls from Data, sets the description line and refreshes the toolbar;
        /// layout is suspended so the controls are redrawn once.
        /// </summary>
        public override void StartLoadRecord()
        {
            SuspendLayout();
            txtCompanyName.Focus();
            DataRow dr = Data;

            txtCompanyCode.Text = dr["CompanyCode"].ToString();
            txtCompanyName.Text = dr["CompanyName"].ToString();
            txtDescription.Text = dr["Description"].ToString();

            // A Detached row has been created by NewRow but not yet added to the table, which is
            // how a new, unsaved company is recognised here and in the save and delete paths.
            if (dr.RowState == DataRowState.Detached)
            {
                chkActive.Checked = true;
                DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
            }
            else
            {
                DescriptionText = dr["CompanyName"].ToString();
            }


            if (dr["Active"] != DBNull.Value)
            {
                chkActive.Checked = Convert.ToBoolean(dr["Active"]);
            }
            else
            {
                chkActive.Checked = true;
            }

            RefreshState();
            ResumeLayout(true);
        }

        protected override void FinishLoadRecord()
        {
        }

        public override void StartNewRecord()
        {
            if (!Security.IsWrite)
            {
                MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The new row comes from the same table, so it has the same columns, but it stays
            // Detached until FinishUpdateRecord adds it.
            Data = Data.Table.NewRow();
            // Active is preset so that StartLoadRecord shows the box checked and a later (bool)
            // cast in UpdateRecord finds a value.
            Data["Active"] = true;

            State = LoadControlState.New;
            RefreshState();

            StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            try
            {
                // Only rows with a CompanyId have a server record; an unsaved row is removed
                // locally without a service call.
                if (Data["CompanyId"] != DBNull.Value)
                {
                    _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_COMPANY(Data["CompanyId"].ToString(), null);
                }

            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }

        public override void StartDeleteRecord()
        {
            if (!Security.IsDelete)
            {
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Confirmation is asked only for rows already in the table; a Detached new row goes
            // straight to deletion.
            if (Data.RowState != DataRowState.Detached)
            {
                if (DialogResult.No == MessageBox.Show(Data["CompanyName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            State = LoadControlState.DeleteRecord;

            RefreshState();

            base.StartDeleteRecord();
        }

        /// <summary>
        /// Chooses the row to show after a delete. With rows A, B, C, deleting B (index 1) shows A;
        /// deleting A (index 0) shows B; deleting the only row shows a fresh NewRow. For a row not
        /// in the table, the last row is shown, or a fresh row if the table is empty.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            DataRow dr = Data;

            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                dr = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    dr = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    dr = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        dr = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();

                    }
                    else
                    {
                        dr = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    dr = Data.Table.NewRow();
                }
            }

            Data = dr;
            // AcceptChanges removes rows marked Deleted from the table, so the indexes used by
            // navigation and RefreshState match the rows that remain.
            Data.Table.AcceptChanges();
            State = LoadControlState.ViewRecord;
            StartLoadRecord();
            RefreshState();
        }

        public override void UpdateRecord()
        {
            DataRow dr = Data;
            try
            {
                // A Detached row is inserted, and the id returned by the service is stored in
                // CompanyId so later updates and deletes can address it. A Modified row is
                // updated, and any other state sends nothing.
                if (dr.RowState == DataRowState.Detached)
                {
                    dr["CompanyId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_COMPANY(WorkingYear.WorkingYearId, dr["CompanyCode"].ToString(), dr["CompanyName"].ToString(), dr["Description"].ToString(), Security.UserId, (bool)dr["Active"], null);
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    _srvCustomerManager.UPDATE_CUSTOMER_PUBLIC_COMPANY(dr["CompanyId"].ToString(), WorkingYear.WorkingYearId, dr["CompanyCode"].ToString(), dr["CompanyName"].ToString(), dr["Description"].ToString(), Security.UserId, (bool)dr["Active"], null);
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }

        }

        /// <summary>
        /// Validates the name, then writes the controls into Data before base.StartUpdateRecord. A
        /// blank or whitespace-only name throws a localized message that the catch shows, so the
        /// row is left untouched and the base call is skipped.
        /// </summary>
        public override void StartUpdateRecord()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataRow dr = Data;

                if (txtCompanyName.Text.Trim() == "")
                {
                    throw new Exception(GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, "CheckData", "1005", Security.Language));
                }

                dr["CompanyName"] = txtCompanyName.Text;
                dr["CompanyCode"] = txtCompanyCode.Text;
                dr["Description"] = txtDescription.Text;
                // Writing fields into an attached row marks it Modified, which is the state
                // UpdateRecord tests to choose an update.
                dr["Active"] = chkActive.Checked;
                base.StartUpdateRecord();
            }
            catch (System.Exception ex)
            {
                ErrorMessage(ex.Message);
            }
        }

        protected override void FinishUpdateRecord()
        {
            DataRow dr = Data;

            if (dr.RowState == DataRowState.Detached)
            {
                // A new row joins the table only after a save, so navigation never reaches a
                // company that has not been stored.
                dr.Table.Rows.Add(dr);
                MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language), GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


            // ModifiedDate is set locally to the current time and then accepted. The row returns
            // to Unchanged, so only later edits mark it Modified again.
            dr["ModifiedDate"] = DateTime.Now;
            dr.AcceptChanges();
            dr.Table.AcceptChanges();

            DescriptionText = dr["CompanyName"].ToString();
            SetActiveRecord(dr);
            tabControlEx1.Enabled = true;
            Dispose();

        }

        public override void StartNextRecord()
        {
            DataRow dr = Data;
            // For a Detached row IndexOf returns -1, so Next moves to row 0. With 3 rows at index
            // 2, 2 + 1 < 3 fails and nothing changes.
            int index = dr.Table.Rows.IndexOf(dr);
            if (index + 1 < dr.Table.Rows.Count)
            {
                this.Data = dr = dr.Table.Rows[index + 1];
                RefreshState();

                StartLoadRecord();


                base.StartNextRecord();
            }


        }

        public override void StartPreviousRecord()
        {
            DataRow dr = Data;
            int index = dr.Table.Rows.IndexOf(dr);
            // Moves back only when a row exists before the current one; at index 0 Data is kept.
            if (index - 1 >= 0)
            {
                this.Data = dr = dr.Table.Rows[index - 1];

                StartLoadRecord();
                RefreshState();

                base.StartPreviousRecord();
            }
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow dr = Data;

            // Rows[0] requires a non-empty table; on an empty table this indexer throws.
            this.Data = dr = dr.Table.Rows[0];

            StartLoadRecord();
            RefreshState();
            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow dr = Data;

            // Uses Count - 1 as the last index, so an empty table would give -1 and throw.
            this.Data = dr = dr.Table.Rows[dr.Table.Rows.Count - 1];

            StartLoadRecord();
            RefreshState();
            base.StartLastRecord();
        }

        /// <summary>
        /// In each handled case the button flags are set first and SetToolBarSetting is called
        /// last; states other than the three listed leave the toolbar as it was.
        /// </summary>
        public override void RefreshState()
        {
            switch (State)
            {
                case LoadControlState.ViewRecord:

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

                    // With 3 rows at index 0, First and Previous are off and Next and Last are on;
                    // at index 2, Next and Last are off. A Detached row (index -1) disables First
                    // and Previous.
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


                    // This check overrides the Next and Last values set above, so position decides
                    // them whenever rows exist.
                    if (Data.Table.Rows.IndexOf(Data) < Data.Table.Rows.Count - 1)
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

                case LoadControlState.New:

                    // While a new record is open only Save and Delete remain, so the user can
                    // store it or discard it.
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();

                    break;

                case LoadControlState.DeleteRecord:

                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// The save, delete and new items check the matching toolbar flag first, so the side bar
        /// follows the same enablement that RefreshState gives the toolbar.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":

                    if (Toolbarsettings.SaveButton)
                    {
                        StartUpdateRecord();
                    }

                    break;
                case "1001":
                    if (Toolbarsettings.DeleteButton)
                    {
                        StartDeleteRecord();
                    }
                    break;
                case "1002":
                    // Opens the company list report in the main form with this control's
                    // DataManager.
                    RptCompanyList _rptCompanyList = new RptCompanyList();
                    _rptCompanyList.DataManager = DataManager;
                    ApplicationMainForm.LoadControl(_rptCompanyList, ModuleInfo.ModuleName);
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                    {
                        StartNewRecord();
                    }
                    break;
            }
        }
    }
}
