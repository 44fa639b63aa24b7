/*
 * Edits one customer-to-smart-card assignment held in the inherited Data row and saves it through
 * the smart card web service proxy set up in the constructor. StartLoadRecord copies the row into
 * the form fields and StartUpdateRecord copies them back. Each Start override calls its base
 * implementation, and UpdateRecord and FinishUpdateRecord send the row to the service, add a new
 * row to its table and show a message. The customer is picked from a selection control created by
 * reflection from another assembly, and the card is found by reading it from a reader and looking
 * it up on the service. State and RefreshState decide which toolbar actions are allowed, and the
 * explorer bar items start new, save and delete only when the matching toolbar flag is set.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using ApplicationManager.Interface;

namespace CymeRex.Plugins.SmartCardManagement.CustomerCard
{
    [Plugin("8538D46D-B58A-4e15-B606-76AB6F28A411", "Müşteri Kartları Tanımlar ve Görüntüler.", "Müşteri Kartları", false, 0)]
    public partial class CustomerCardEdit : DXContainerControl
    {
        #region ### Web Servis Yolu ###
        /// <summary>
        /// Service proxy used for every service call in this class; its Url and security header are
        /// filled in by the constructor.
        /// </summary>
        srvcSmartCardManagement.SmartCardManagement _srvSmartCardManager = new srvcSmartCardManagement.SmartCardManagement();
        /// <summary>
        /// Carries the database name and user id; it is attached to the proxy as
        /// SecurityHeaderValue so each request sends them.
        /// </summary>
        srvcSmartCardManagement.SecurityHeader _SecurityHeader = new srvcSmartCardManagement.SecurityHeader();

        #endregion

        #region ### Global Değişkenler ####
        /// <summary>
        /// Result of the last card lookup in button2_Click; only the first row of its first table
        /// is used.
        /// </summary>
        DataSet _dsCards;
        #endregion

        #region ### Constructor ###
        public CustomerCardEdit()
        {
            InitializeComponent();
            try
            {
                // The address is the configured base URL, then the proxy's type name, then
                // ".asmx": a base of "X/" gives "X/SmartCardManagement.asmx". An exception in
                // these lines is swallowed, so the control is still built with the proxy left
                // unconfigured.
                _srvSmartCardManager.Url = Settings.URL + _srvSmartCardManager.GetType().Name + ".asmx";
                _SecurityHeader.DataBase = Security.DataBaseName;
                _SecurityHeader.UserId = Security.UserId;
                _srvSmartCardManager.SecurityHeaderValue = _SecurityHeader;
            }
            catch { }
        }
        #endregion

        #region ### Overset Değişkenler ####
        /// <summary>
        /// Dil Bilgisini ekran üzerinde gezdirir.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            // Each item's text is looked up by its Key, so the same keys ("1000", "1001", "1003")
            // serve as text ids here and as command ids in dxExplorerBar1_SelectedChange.
            foreach (GarriLio.DXUI.DXExplorerBarItem dxExbar in dxExplorerBar1.Items)
            {
                dxExbar.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", dxExbar.Key, Security.Language);
            }
        }


        /// <summary>
        /// Update Recordu DbComponent İçinden Veri Getirmek İçin Burşlur
        /// </summary>
        public override void LoadRecord()
        {
            
        }

        /// <summary>
        /// Gelen datarow ile arayüzü yükler
        /// </summary>
        public override void StartLoadRecord()
        {
            SuspendLayout();
            // Data must be set and its table must have these columns; DBNull values come out as
            // empty strings through ToString.
            DataRow row = Data;
            txtNameLastName.Text = row["NameLastName"].ToString();
            txtCardNumber.Text = row["CardNumber"].ToString();
            txtCardLabel.Text = row["CardLabel"].ToString();
            txtDescription.Text = row["Description"].ToString();
            txtCustomerCode.Text = row["CustomerCode"].ToString();
            // A null Active value leaves the box unchecked instead of failing in
            // Convert.ToBoolean.
            if (row["Active"] != DBNull.Value)
            {
                checkBox1.Checked = Convert.ToBoolean(row["Active"]);
            }
            else {
                checkBox1.Checked = false;
            }
            // The customer picker is enabled only for a detached row, one made by StartNewRecord
            // and not yet added to its table, so a saved row keeps its customer.
            if (row.RowState != DataRowState.Detached) {
                button1.Enabled = false;
            }
            else
            {
                button1.Enabled = true;
            }

            ResumeLayout(true);
            // Called after layout resumes so the toolbar matches the current State.
            RefreshState();
        }

        protected override void FinishLoadRecord()
        {

        }

        /// <summary>
        /// Yeni Kayit
        /// </summary>
        public override void StartNewRecord()
        {
            // NewRow gives a detached row with the table's columns; it joins Rows only in
            // FinishUpdateRecord. State is set first so the RefreshState inside StartLoadRecord
            // uses the new-record layout.
            Data = Data.Table.NewRow();
            State = ApplicationManager.Enumerate.LoadControlState.NewRecord;
            RefreshState();
            StartLoadRecord();
        }

        public override void DeleteRecord()
        {
            // Only rows that hold a CustomerCardId reach the service; a row never saved makes no
            // call.
            if (Data["CustomerCardId"] != DBNull.Value)
            {
                _srvSmartCardManager.DELETE_SMARTCARD_CUSTOMERCARD(Data["CustomerId"].ToString(), null);
            }
        }

        /// <summary>
        /// Aktif Datarow ile çalışıcak , webserviceine göndermek üzere ince ibir hazırlık.
        /// </summary>
        public override void StartDeleteRecord()
        {
            // Only rows already in a table ask for confirmation, and answering No returns before
            // State changes; a detached new row is dropped without asking.
            if (Data.RowState != DataRowState.Detached)
            {
                if (System.Windows.Forms.DialogResult.No == MessageBox.Show("Kaydı Silmek İstiyormusunuz?", "SİL", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
            }

            State = ApplicationManager.Enumerate.LoadControlState.DeleteRecord;
            RefreshState();
            
            base.StartDeleteRecord();
        }

        protected override void FinishDeleteRecord()
        {
            // Picks the row to show next. With rows [A, B, C], deleting B (index 1) shows A,
            // deleting A (index 0) shows B, and deleting the only row shows a fresh empty row.
            DataRow Temp = Data;
            if (Data.Table.Rows.IndexOf(Data) > 0)
            {
                Temp = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
                Data.Delete();
            }
            else if (Data.Table.Rows.IndexOf(Data) == 0)
            {
                if (Data.Table.Rows.Count > 1)
                {
                    Temp = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
                    Data.Delete();
                }
                else
                {
                    Temp = Data.Table.NewRow();
                    Data.Delete();
                }
            }
            else if (Data.Table.Rows.IndexOf(Data) == -1)
            {
                // IndexOf returns -1 when Data is not in Rows; for a detached row the last row of
                // the table is shown, or a new row if the table is empty.
                if (Data.RowState == DataRowState.Detached)
                {
                    if (Data.Table.Rows.Count > 0)
                    {
                        Temp = Data.Table.Rows[Data.Table.Rows.Count - 1];
                        Data.Delete();
                    }
                    else
                    {
                        Temp = Data.Table.NewRow();
                        Data.Delete();
                    }
                }
                else
                {
                    // A row not in Rows that is not detached gets a fresh row without another
                    // Delete.
                    Temp = Data.Table.NewRow();
                }
            }

            Data = Temp;
            // AcceptChanges drops rows marked Deleted, so the indexes used by navigation and
            // RefreshState count only the rows still shown.
            Data.Table.AcceptChanges();

            // Returns to edit mode so the toolbar is rebuilt for browsing.
            State = ApplicationManager.Enumerate.LoadControlState.EditRecord;
            StartLoadRecord();
            RefreshState();
        }

       public override void UpdateRecord()
        {
            DataRow row = Data;
            try
            {
                // The (bool) cast needs Active to hold a boolean, which StartUpdateRecord ensures
                // by writing the checkbox value first; CustomerId and CardId come from the
                // customer picker and the card reader.
                DataSet _dsTemp = (DataSet)_srvSmartCardManager.UPDATE_SMARTCARD_CUSTOMERCARD(
                  row["CustomerId"].ToString()
                , row["CardId"].ToString()
                , row["CardNumber"].ToString()
                , row["CardLabel"].ToString()
                , row["Description"].ToString()
                , Security.UserId
                , (bool)row["Active"], null);
                // The id returned by the service is kept on the row. DeleteRecord takes it as the
                // sign that the assignment was saved.
                row["CustomerCardId"] = _dsTemp.Tables[0].Rows[0]["CustomerCardId"].ToString();
            }
            catch (Exception ex)
            {
                // After the message the current thread is ended, so code that would follow this
                // call on that thread does not run.
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        public override void StartUpdateRecord()
        {
            DataRow row = Data;
                         
            // CustomerCode, CustomerId and CardId are not read back from the form; the picker and
            // card reader handlers write them into Data directly.
            row["NameLastName"] = txtNameLastName.Text;
            row["CardNumber"] = txtCardNumber.Text;
            row["CardLabel"] = txtCardLabel.Text;              
            row["Description"] = txtDescription.Text;
            row["Active"] = checkBox1.Checked;
            
            base.StartUpdateRecord();
        }

        protected override void FinishUpdateRecord()
        {
            DataRow row = Data;
            // A detached row is new, so it is added to its table to make it reachable by
            // navigation; the "1000" key gives the message text and "1001" the caption.
            if (row.RowState == DataRowState.Detached)
            {
                row.Table.Rows.Add(row);
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                                         GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                                         GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Both calls mark the saved values as the original ones, leaving the table with no
            // pending changes.
            row.AcceptChanges();
            row.Table.AcceptChanges();
            
            // The control is disposed after every save, new or updated.
            Dispose();
        }

        #endregion

        #region ### Navigation Buttons ###
        public override void StartNextRecord()
        {
            DataRow row = Data;

            int index = row.Table.Rows.IndexOf(row);
            // Moves only when a later row exists: with 3 rows at index 2 nothing happens.
            if (index + 1 < row.Table.Rows.Count)
            {
                Data = row = row.Table.Rows[index + 1];
                RefreshState();
                StartLoadRecord();

                base.StartNextRecord();
            }
        }

        public override void StartPreviousRecord()
        {
            DataRow row = Data;

            int index = row.Table.Rows.IndexOf(row);
            // Moves only when an earlier row exists; at index 0 no row change is made.
            if (index - 1 >= 0)
            {
                Data = row = row.Table.Rows[index - 1];
                StartLoadRecord();
                RefreshState();

                base.StartPreviousRecord();
            }

            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            DataRow row = Data;
            // Needs at least one row in the table, as Rows[0] is read directly.
            Data = row = row.Table.Rows[0];
            StartLoadRecord();
            RefreshState();

            base.StartFirstRecord();
        }

        public override void StartLastRecord()
        {
            DataRow row = Data;
            // Count - 1 is the last index, so this also needs a non-empty table.
            Data = row = row.Table.Rows[row.Table.Rows.Count - 1];
            StartLoadRecord();
            RefreshState();

            base.StartLastRecord();
        }
        #endregion

        public override void RefreshState()
        {
            // Flags on Toolbarsettings take effect only when SetToolBarSetting is called at the
            // end of each case.
            switch (State)
            {
                case ApplicationManager.Enumerate.LoadControlState.EditRecord:
                    Toolbarsettings.NewButton = true;

                    // With any rows present Save, Copy and Delete are on; Next and Last set here
                    // are then overwritten by the position check below.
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

                    // First and Previous need an earlier row; a detached row has index -1, so both
                    // stay off for it.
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

                    // With 3 rows, index 0 turns Next and Last on and index 2 turns them off; a
                    // detached row (index -1) turns them on whenever the table has rows.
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
                case ApplicationManager.Enumerate.LoadControlState.NewRecord:
                    // A new record may only be saved or deleted; every other button is off.
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SaveButton = true;
                    Toolbarsettings.DeleteButton = true;
                    Toolbarsettings.SetToolBarSetting();
                    break;
                case ApplicationManager.Enumerate.LoadControlState.DeleteRecord:
                    // While a delete runs, every toolbar button is off until FinishDeleteRecord
                    // sets EditRecord again.
                    Toolbarsettings.DisableAllButton();
                    Toolbarsettings.SetToolBarSetting();
                    break;
                default:
                    break;
            }
        }
        #region ### Form Items  ###
        private void label2_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The card read from the reader is looked up on the service; a match stores its
                // CardId on Data and shows its number and label, no match shows a warning, and any
                // exception is shown as a message.
                _dsCards = _srvSmartCardManager.GET_SMARTCARD_CARDS(null, Reader.SelectCard(1000), 1, null, null, 1);
                if (_dsCards.Tables[0].Rows.Count > 0)
                {
                    Data["CardId"] = _dsCards.Tables[0].Rows[0]["CardId"].ToString();
                    txtCardNumber.Text = _dsCards.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtCardLabel.Text = _dsCards.Tables[0].Rows[0]["CardLabel"].ToString();
                }
                else
                {
                    MessageBox.Show("Kart Sistemde Tanımlı Değil Yada Pasif Durumda", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection control is created by name from the "Customer Management" assembly
                // and used only through ISelectRecord; any failure here is swallowed.
                AppDomain m_domain = AppDomain.CurrentDomain;
                Assembly[] subAssemblies = m_domain.GetAssemblies();

                //Yeni Nesneler Yaratılıyor
                System.Runtime.Remoting.ObjectHandle handle = Activator.CreateInstance(m_domain, "Customer Management,Culture=neutral, PublicKeyToken=null", "CymeRex.Plugins.CustomerManagement.Customers.SelectCustomer");
                ISelectRecord _selectHandle = (ISelectRecord)handle.Unwrap();
                DataSet _dsActiveCustomer = _srvSmartCardManager.GET_SMARTCARD_CUSTOMERCARDS_SELECT(true);                
                // The view filter keeps only rows whose CardId is null.
                _dsActiveCustomer.Tables[0].DefaultView.RowFilter = "CardId is null";
                // The handler is attached before ShowModal so the choice made in the modal dialog
                // reaches this control.
                _selectHandle.SelectedRecord += new EventHandler(_selectCustomer_SelectedRecord);
                _selectHandle.ShowModal(_dsActiveCustomer.Tables[0]);
            }
            catch (Exception)
            {

            }

            
        }

        void _selectCustomer_SelectedRecord(object sender, EventArgs e)
        {
            // The sender is the chosen DataRow; each value is written to Data and its text box in
            // one chained assignment.
            DataRow row = (DataRow)sender;
            Data["CustomerId"] = row["CustomerId"].ToString();
            Data["NameLastName"] = txtNameLastName.Text = row["NameLastName"].ToString();
            Data["CustomerCode"] = txtCustomerCode.Text = row["CustomerCode"].ToString();
        
        }

        #region ### Toolbar ### 

        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // The keys match the explorer items: "1003" new, "1000" save, "1001" delete; "1002"
            // has no item and does nothing. Each action runs only when RefreshState has enabled
            // the matching toolbar button.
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
                    break;
                case "1003":
                    if (Toolbarsettings.NewButton)
                        StartNewRecord();
                    break;
                default:
                    break;
            }
        }
        #endregion

   }
}
