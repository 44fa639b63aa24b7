/*
 * Loads one customer record and its related datasets into the edit form, and saves or deletes it
 * through a customer service and a smart-card service. FinishLoadRecord fills the controls from
 * the Data row and the identity-card, communication, card and (when IsPdksActive) working-info
 * tables, making sure each single-row table has a row. It also snapshots the card dataset into
 * _dsCustomerTempCard, which UpdateRecord and DeleteRecord use to find the card held at load time.
 * UpdateRecord opens a service transaction and writes the main row first, then each section
 * through the Update helpers with the new CustomerId. It then revokes or refreshes device
 * permissions, commits and sends MessageList. GenerateDevicePermission builds a pruned copy of a
 * device table for one customer's permission list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Collections.Generic;
using System.Net.Sockets;
using ApplicationManager.Controls;
using ApplicationManager.Attribute;
using AppManager.Messaging;
using ApplicationManager.Enumerate;
using ApplicationManager;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    #region CustomerEdit
    public partial class CustomerEdit : DXContainerControl
    {
        /// <summary>
        /// Fills the form controls from the current Data row and the related datasets. An exception
        /// in any step is shown through ErrorMessage and skips the rest of the filling. IsLoading
        /// is still cleared and RefreshState still runs afterwards, so the form leaves its loading
        /// state even after a failure.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            try
            {
                // These same permission tables are later passed to the permission update and
                // delete calls in UpdateRecord and DeleteRecord. They are accepted after a
                // successful commit.
                treeACDevicePermission.DataSource = dtACDEVICE_PERMISSION;
                treeRFDevicePermission.DataSource = dtRFDEVICE_PERMISSION;

                // A Detached Data row is a record that is not yet in its table, such as the one
                // StartNewRecord takes from DataManager.AddNew. It gets Active = true and SexId =
                // 0 because UpdateRecord converts both columns with Convert.ToBoolean and
                // Convert.ToInt16.
                if (Data.RowState == DataRowState.Detached)
                {
                    Data["Active"] = true;
                    Data["SexId"] = 0;
                    DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
                }
                else
                {
                    // Uses the same "first last" format, with a single space, that UpdateRecord
                    // writes into NameLastName.
                    DescriptionText = Data["CustomerName"].ToString() + " " + Data["CustomerLastName"].ToString();
                }

                txtCustomerName.Text = Data["CustomerName"].ToString();
                txtCustomerLastName.Text = Data["CustomerLastName"].ToString();
                txtDescription.Text = Data["Description"].ToString();
                txtCustomerCode.Text = Data["CustomerCode"].ToString();
                pctPicture.Image = mPersonalImage;

                // The checkbox is only set when Active holds a value; with a null it keeps
                // whatever state it already had.
                if (Data["Active"] != DBNull.Value)
                    chkActive.Checked = Convert.ToBoolean(Data["Active"]);

                // Only the picker gets the fixed far-future value when the end date is null; the
                // EndPermissionDate column of Data is not changed here.
                if (Data["EndPermissionDate"] != DBNull.Value)
                    dtEndPermissionDate.Value = Convert.ToDateTime(Data["EndPermissionDate"]);
                else
                    dtEndPermissionDate.Value = new DateTime(2099, 12, 31, 23, 59, 59, 59);

                // Takes the department from the first detail row as a string. With no detail rows
                // the tree combo is cleared.
                if (_dsCustomerDetail.Tables[0].Rows.Count > 0)
                    treeComboBox1.EditValue = _dsCustomerDetail.Tables[0].Rows[0]["CustomerDepartmentId"].ToString();
                else
                    treeComboBox1.EditValue = null;

                // Column generation is turned off so the grid shows only its designed columns over
                // the task table.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = _dsCustomerTask.Tables[0];

                // This variable is reused in turn for the identity-card row, the communication row
                // and the working-info row.
                DataRow drCustomersDetail;
                // If no identity-card row exists, a new one is made but not yet added. Its
                // CustomerId stays null, which later sends UpdateCustomerIdentityCard down the
                // insert path.
                if (_dsCustomerIdentityCard.Tables[0].Rows.Count == 0)
                    drCustomersDetail = _dsCustomerIdentityCard.Tables[0].NewRow();
                else
                    drCustomersDetail = _dsCustomerIdentityCard.Tables[0].Rows[0];

                txtSeries.Text = drCustomersDetail["Series"].ToString();
                txtNumber.Text = drCustomersDetail["Number"].ToString();
                txtTCIdentityId.Text = drCustomersDetail["TCIdentityId"].ToString();
                txtFatherName.Text = drCustomersDetail["FatherName"].ToString();
                txtModherName.Text = drCustomersDetail["ModherName"].ToString();
                txtBirthplace.Text = drCustomersDetail["Birthplace"].ToString();

                // A null date is replaced in the row itself, not only in the picker. This gives
                // the picker a value, and UpdateCustomerIdentityCard can call Convert.ToDateTime,
                // which would throw on DBNull. Writing into an existing row marks it Modified.
                if (drCustomersDetail["Birthday"] == DBNull.Value)
                    drCustomersDetail["Birthday"] = new DateTime(1900, 1, 1);

                dtBirthday.Value = Convert.ToDateTime(drCustomersDetail["Birthday"]);
                cboMaritalStatus.SelectedValue = drCustomersDetail["MaritalStatus"].ToString();
                cboReligion.SelectedValue = drCustomersDetail["Religion"].ToString();
                cboBloodGroup.SelectedValue = drCustomersDetail["BloodGroup"].ToString();
                cboCountry.SelectedValue = drCustomersDetail["Country"].ToString();
                cboCounty.SelectedValue = drCustomersDetail["County"].ToString();
                txtVillage.Text = drCustomersDetail["Village"].ToString();
                txtBindingNumber.Text = drCustomersDetail["BindingNumber"].ToString();
                txtFamilyOrderNumber.Text = drCustomersDetail["FamilyOrderNumber"].ToString();
                txtOrderNumber.Text = drCustomersDetail["OrderNumber"].ToString();
                txtGiveplace.Text = drCustomersDetail["Giveplace"].ToString();

                if (drCustomersDetail["GiveDate"] == DBNull.Value)
                    drCustomersDetail["GiveDate"] = new DateTime(1900, 1, 1);

                dtGiveDate.Value = Convert.ToDateTime(drCustomersDetail["GiveDate"]);
                cboWhyGive.SelectedValue = drCustomersDetail["WhyGive"].ToString();
                txtRecordNumber.Text = drCustomersDetail["RecordNumber"].ToString();
                // The new row is added only after its (empty) values are shown, so Rows[0] exists
                // for UpdateCustomerIdentityCard on save.
                if (drCustomersDetail.RowState == DataRowState.Detached)
                    _dsCustomerIdentityCard.Tables[0].Rows.Add(drCustomersDetail);
                // Requires _dsCustomerCard to hold at least one row. With none, the indexer
                // throws, the catch shows the error, and the communication and later controls stay
                // unfilled.
                txtCardNumber.Text = _dsCustomerCard.Tables[0].Rows[0]["CardNumber"].ToString();


                #region İletişim
                // Same pattern as the identity card: reuse the first communication row or create
                // one. The new row's null CustomerId later selects the insert path in
                // UpdateCustomerCommunication.
                if (_dsCustomerCommunication.Tables[0].Rows.Count == 0)
                    drCustomersDetail = _dsCustomerCommunication.Tables[0].NewRow();
                else
                    drCustomersDetail = _dsCustomerCommunication.Tables[0].Rows[0];

                txtPocketPhoneNumber.Text = drCustomersDetail["PocketPhoneNumber"].ToString();
                txtHomePhoneNumber.Text = drCustomersDetail["HomePhoneNumber"].ToString();
                cboCommCountry.SelectedValue = drCustomersDetail["Country"].ToString();
                cbocommCounty.SelectedValue = drCustomersDetail["County"].ToString();
                txtAddress.Text = drCustomersDetail["Address"].ToString();
                txtEMail.Text = drCustomersDetail["EMail"].ToString();
                txtFaxNumber.Text = drCustomersDetail["FaxNumber"].ToString();

                if (drCustomersDetail.RowState == DataRowState.Detached)
                    _dsCustomerCommunication.Tables[0].Rows.Add(drCustomersDetail);
                #endregion
                // Snapshots the card data as loaded, before any edit. UpdateRecord compares the
                // current card number with this copy. Both UpdateRecord and DeleteRecord use its
                // CardId and CardNumber to remove permissions of the previously held card.
                _dsCustomerTempCard = _dsCustomerCard.Copy();

                // A null CardTypeId selects the first list item. Otherwise the value is matched as
                // an Int16, so the combo's value member must hold values of that type for the
                // match to succeed.
                if (Data["CardTypeId"] == DBNull.Value)
                    cboCardTypeId.SelectedIndex = 0;
                else
                    cboCardTypeId.SelectedValue = Convert.ToInt16(Data["CardTypeId"]);

                // Each load assigns new random GUID strings to these two fields.
                _accessPointId = Guid.NewGuid().ToString();
                _RefectoryId = Guid.NewGuid().ToString();

                // The advance, bonus, rotation, working-info and transaction sections are bound
                // only when IsPdksActive is true. Otherwise their controls keep any earlier
                // binding.
                if (IsPdksActive)
                {
                    //Avanslar
                    gridControlAdvance.DataSource = _dsCustomerAdvance.Tables[0];
                    //Primler
                    gridcontrolBonus.DataSource = _dsCustomerBonus.Tables[0];
                    //Dönüsümler
                    dataGridRotations.AutoGenerateColumns = false;
                    dataGridRotations.DataSource = _dsCustomerJobRotations.Tables[0];
                    // Rotations are sorted ascending by the date column only when the PDKS
                    // permission allows reading or is active.
                    if (_PdksPermissionSecurity.IsRead || _PdksPermissionSecurity.IsActive)
                        dataGridRotations.Sort(dateTimeColumn2, ListSortDirection.Ascending);

                    //Çalışma Bilgileri

                    if (_dsCustomerWorkingInfo.Tables[0].Rows.Count == 0)
                    {
                        drCustomersDetail = _dsCustomerWorkingInfo.Tables[0].NewRow();
                        _dsCustomerWorkingInfo.Tables[0].Rows.Add(drCustomersDetail);
                    }

                    // Values go in through ToString, so a null column shows as an empty text.
                    dtStartWorkingDate.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["StartWorkingDate"].ToString();
                    dtEndWorkingDate.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["FinishWorkingDate"].ToString();
                    txtMouthlyPrice.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["MountlyPrice"].ToString();
                    txtDailyPrice.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["DailyPrice"].ToString();
                    txtHourPrice1.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice1"].ToString();
                    txtHourPrice2.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice2"].ToString();
                    txtHourPrice3.Text = _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice3"].ToString();

                    gridControlTransactions.DataSource = _dsCustomerPdksTransactions.Tables[0];
                }

                gridControlLetTimes.DataSource = _dsCustomerLets.Tables[0];

                // The cursor is reset only on this success path; after an exception it is left as
                // it was.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
            }
            IsLoading = false;
            RefreshState();
        }

        /// <summary>
        /// Builds a device tree for one customer from a copy of dtACDEVICE (TypeId 0) or dtRFDEVICE
        /// (TypeId 1). TypeId must be one of these two, or dtDevice stays null and the first Select
        /// throws. Matching devices get permission data written onto them. Terminal rows (TypeId=1)
        /// with no permission are then dropped, along with any location rows left without a
        /// terminal beneath them.
        /// </summary>
        private DataTable GenerateDevicePermission(DataTable PermissionList, DataTable Locations, DataTable Terminals, DataTable Connections, DataTable DeviceList, int TypeId)
        {
            DataTable dtDevice = null;

            if (TypeId == 0)
                dtDevice = dtACDEVICE.Copy();
            else if (TypeId == 1)
                dtDevice = dtRFDEVICE.Copy();

            // Each permission row is matched to a device by UniqueId equal to its ReaderId.
            // Permissions with no matching device are ignored, and if several devices match only
            // the first is updated.
            foreach (DataRow drRow in PermissionList.Rows)
            {
                DataRow[] DeviceRow = dtDevice.Select("UniqueId='" + drRow["ReaderId"].ToString() + "'");
                if (DeviceRow.Length > 0)
                {
                    // StateId is mapped from Active and Deleted. Active 4 with Deleted gives 9,
                    // Active 4 without Deleted gives 5, any other Active with Deleted gives 7, and
                    // otherwise Active is copied. For example, Active 2 and Deleted false gives
                    // StateId 2.
                    if (Convert.ToInt32(drRow["Active"]) == 4 && Convert.ToBoolean(drRow["Deleted"]))
                        DeviceRow[0]["StateId"] = 9;
                    else if (Convert.ToInt32(drRow["Active"]) == 4 && !Convert.ToBoolean(drRow["Deleted"]))
                        DeviceRow[0]["StateId"] = 5;
                    else if (Convert.ToBoolean(drRow["Deleted"]))
                        DeviceRow[0]["StateId"] = 7;
                    else
                        DeviceRow[0]["StateId"] = drRow["Active"];


                    DeviceRow[0]["CustomerId"] = drRow["CustomerId"];
                    DeviceRow[0]["CardId"] = drRow["CustomerId"];
                    DeviceRow[0]["CardNumber"] = drRow["CardNumber"];
                    DeviceRow[0]["DeviceName"] = DeviceRow[0]["DeviceName"];

                    // Type 0 takes its table id, number and name from the access-control columns
                    // and copies IsSet into DeviceStateId. Type 1 uses the refectory columns and
                    // always stores -1 there.
                    if (TypeId == 0)
                    {
                        DeviceRow[0]["PocketId"] = drRow["AccessControlPermissId"];
                        DeviceRow[0]["DeviceTableId"] = drRow["AccessControlTableId"];
                        DeviceRow[0]["DeviceTableNo"] = drRow["ShiftTableNo"];
                        DeviceRow[0]["DeviceTableName"] = drRow["ShiftTableName"];
                        DeviceRow[0]["DeviceStateId"] = drRow["IsSet"];
                    }
                    else
                    {
                        DeviceRow[0]["DeviceTableId"] = drRow["RefectoryTableId"];
                        DeviceRow[0]["DeviceTableNo"] = drRow["EatTableNo"];
                        DeviceRow[0]["DeviceTableName"] = drRow["EatTableName"];
                        DeviceRow[0]["DeviceStateId"] = -1;
                    }


                    // States 7 and 9 show the device name with a fixed bracketed suffix. Every
                    // other state shows the device table name, e.g. DeviceName "Door1" with table
                    // "Shift A" gives "Door1 - [Shift A]".
                    if (Convert.ToInt32(DeviceRow[0]["StateId"]) != 7 && Convert.ToInt32(DeviceRow[0]["StateId"]) != 9)
                        DeviceRow[0]["DisplayName"] = DeviceRow[0]["DeviceName"] + " - [" + DeviceRow[0]["DeviceTableName"].ToString() + "]";
                    else
                        DeviceRow[0]["DisplayName"] = DeviceRow[0]["DeviceName"] + " - [Silinecek]";
                }
            }
            // Terminal rows (TypeId=1) left with a null StateId got no permission above. Each is
            // removed, and its DeviceCode is kept by DeviceId for the location pruning below. A
            // duplicate DeviceId among them makes Dictionary.Add throw ArgumentException.
            DataRow[] drTeminalRows = dtDevice.Select("StateId is null and TypeId=1");
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            foreach (DataRow row in drTeminalRows)
            {
                dictionary.Add(Convert.ToInt32(row["DeviceId"]), row["DeviceCode"].ToString());
                dtDevice.Rows.Remove(row);
            }


            // Each removed terminal's code is walked prefix by prefix on '-'. Empty segments are
            // dropped, so "A--B" yields the prefixes "A-" and "A-B-". For "A-B-C" the prefixes are
            // "A-", "A-B-", then "A-B-C-". When no TypeId=1 row remains under a prefix, every row
            // whose code starts with it is removed. Any error for one prefix is swallowed and the
            // walk continues.
            foreach (string value in dictionary.Values)
            {
                string[] Yerler = value.Split(
                        new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                string LocationCode = "";

                for (int i = 0; i < Yerler.Length; i++)
                {
                    try
                    {
                        LocationCode += Yerler[i] + "-";

                        DataRow[] LocationRows = dtDevice.Select("DeviceCode Like '" + LocationCode + "%' and TypeId=1");
                        if (LocationRows.Length == 0)
                        {
                            LocationRows = dtDevice.Select("DeviceCode Like '" + LocationCode + "%'");
                            for (int j = LocationRows.Length - 1; j > -1; j--)
                                dtDevice.Rows.Remove(LocationRows[j]);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Accepts the edits and removals made above, so the returned table reports no pending
            // changes.
            dtDevice.AcceptChanges();

            return dtDevice;
        }

        /// <summary>
        /// Without write permission, shows a warning and returns without touching the data.
        /// Otherwise DataManager.AddNew supplies a new row through the current DataRowView, and
        /// that row stays Detached until its edit ends. This Detached state is what
        /// FinishLoadRecord and UpdateRecord test to treat the record as new.
        /// </summary>
        public override void StartNewRecord()
        {
            if (!Security.IsWrite)
            {
                System.Windows.Forms.MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
            DataManager.AddNew();
            Data = ((DataRowView)DataManager.Current).Row;
            Data["Active"] = true;

            // The state must be NewRecord before StartLoadRecord runs.
            State = LoadControlState.NewRecord;
            StartLoadRecord();
        }

        /// <summary>
        /// Removes a saved customer through the service and revokes the device permissions of the
        /// card held at load time. A row with null CustomerId is left alone. These calls pass a
        /// null transaction id, so they run outside the transaction that UpdateRecord uses. On an
        /// exception the message is shown and the current thread is aborted, which ends the
        /// caller's flow as well.
        /// </summary>
        public override void DeleteRecord()
        {
            try
            {
                Data.BeginEdit();

                if (Data["CustomerId"] != DBNull.Value)
                {
                    // MessageList is cleared first so that only messages from this delete are sent
                    // at the end.
                    MessageList.Clear();
                    _srvCustomerManager.DELETE_CUSTOMER_PUBLIC_LIST(WorkingYear.WorkingYearId, Data["CustomerId"].ToString(), Security.UserId, null);
                    // Permission revocation and the message send happen only when the snapshot
                    // from FinishLoadRecord holds a card number. The AC permissions are revoked
                    // with dtACDEVICE_PERMISSION and the RF ones with dtRFDEVICE_PERMISSION.
                    if (_dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString() != "")
                    {
                        DeleteTELROZOPermission(Data["CustomerId"].ToString(), Data["NameLastName"].ToString(), Convert.ToDateTime(Data["EndPermissionDate"]), _dsCustomerTempCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtACDEVICE_PERMISSION, null);
                        DeleteYKSPermission(Data["CustomerId"].ToString(), Data["NameLastName"].ToString(), Convert.ToDateTime(Data["EndPermissionDate"]), _dsCustomerTempCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtRFDEVICE_PERMISSION, null);

                        MessageSender.SendMessage(MessageList);

                    }
                }

            }
            catch (Exception Ex)
            {
                ErrorMessage(Ex.Message);
                Thread.CurrentThread.Abort();

            }
        }

        /// <summary>
        /// Without delete permission, shows the localized warning and stops. A saved row (not
        /// Detached) needs a Yes answer to a confirmation built from DescriptionText. A new,
        /// unsaved row is deleted without asking. State is set to Delete and RefreshState runs
        /// before the base class continues.
        /// </summary>
        public override void StartDeleteRecord()
        {
            if (!Security.IsDelete)
            {
                System.Windows.Forms.MessageBox.Show(GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (((DataRowView)DataManager.Current).Row.RowState != DataRowState.Detached)
                if (DialogResult.No == System.Windows.Forms.MessageBox.Show(DescriptionText + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language), GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;

            State = LoadControlState.Delete;
            RefreshState();
            base.StartDeleteRecord();
        }

        /// <summary>
        /// Deletes the current row through its view, when there is one, then returns to Stable and
        /// reloads. With no current row, only the state change and reload happen.
        /// </summary>
        protected override void FinishDeleteRecord()
        {
            if (DataManager.Current != null)
                ((DataRowView)DataManager.Current).Delete();


            State = LoadControlState.Stable;
            StartLoadRecord();

        }

        /// <summary>
        /// Saves the record and all its sections in one service transaction. In a trial license,
        /// saving throws once the service reports 10 or more customers; this happens before the
        /// transaction is opened. SocketException is only shown. Any other exception tries to roll
        /// back (any rollback error is swallowed), shows the message and aborts the current thread.
        /// </summary>
        public override void UpdateRecord()
        {
            // MessageList collects the messages for this save and is sent only after the commit
            // succeeds.
            MessageList.Clear();

            DataRow drLivestockStableAnimalDetails = Data;

            string sTransID = "";
            try
            {
                if (ApplicationMainForm.ApplicationLicense.ProductRegisteredInfo.LicenseType == LicenseType.Trial)
                {
                    int musteriadet = _srvCustomerManager.GET_CUSTOMER_COUNT();
                    if (musteriadet >= 10)
                    {
                        throw new Exception("Deneme Sürümünde En Fazla 10 Kullanıcı Tanımlayabilirsiniz!");
                    }
                }


                // If converting mPersonalImage fails, the save goes on with an empty byte array as
                // the image.
                Byte[] image = new byte[] { };
                try
                {
                    image = EMImageUtil.ConvertByteToImage(mPersonalImage);
                }
                catch { }


                // Every write below passes this id. It is committed after the last permission
                // update, or rolled back in the general catch.
                sTransID = _srvCustomerManager.BeginTransaction();

                // A Detached row is inserted, and the service's returned id becomes CustomerId, so
                // every later helper gets the new customer's id. A Modified row is updated in
                // place. An Unchanged row skips both calls, but the section helpers still run with
                // its existing CustomerId.
                if (drLivestockStableAnimalDetails.RowState == DataRowState.Detached)
                {
                    SetInformationText("Personel Bilgileri Ekleniyor...");
                    drLivestockStableAnimalDetails["CustomerId"] = _srvCustomerManager.SET_CUSTOMER_PUPLIC_LIST(WorkingYear.WorkingYearId, drLivestockStableAnimalDetails["CustomerName"].ToString(), drLivestockStableAnimalDetails["CustomerLastName"].ToString(), 4, Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]), drLivestockStableAnimalDetails["CustomerCode"].ToString(), Convert.ToInt16(drLivestockStableAnimalDetails["SexId"]), image, drLivestockStableAnimalDetails["Description"].ToString(), Security.UserId, Convert.ToBoolean(drLivestockStableAnimalDetails["active"]), Convert.ToInt16(drLivestockStableAnimalDetails["CardTypeId"]), sTransID);
                    drLivestockStableAnimalDetails["CreatedDate"] = DateTime.Now;
                }
                else if (drLivestockStableAnimalDetails.RowState == DataRowState.Modified)
                {
                    SetInformationText("Personel Bilgileri Kaydediliyor...");
                    _srvCustomerManager.UPDATE_CUSTOMER_PUPLIC_LIST(WorkingYear.WorkingYearId, drLivestockStableAnimalDetails["CustomerId"].ToString(), drLivestockStableAnimalDetails["CustomerName"].ToString(), drLivestockStableAnimalDetails["CustomerLastName"].ToString(), 4, Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]), drLivestockStableAnimalDetails["CustomerCode"].ToString(), Convert.ToInt16(drLivestockStableAnimalDetails["SexId"]), image, drLivestockStableAnimalDetails["Description"].ToString(), Security.UserId, Convert.ToBoolean(drLivestockStableAnimalDetails["active"]), Convert.ToInt16(drLivestockStableAnimalDetails["CardTypeId"]), sTransID);
                    drLivestockStableAnimalDetails["ModifiedDate"] = DateTime.Now;
                }
                // NameLastName is rebuilt on every save, before it is passed to the permission
                // calls below.
                drLivestockStableAnimalDetails["NameLastName"] = drLivestockStableAnimalDetails["CustomerName"].ToString() + " " + drLivestockStableAnimalDetails["CustomerLastName"].ToString();

                SetInformationText("Personel Görevleri Kaydediliyor...");
                // The section helpers run in a fixed order, all after the main row has a
                // CustomerId: tasks, detail, identity card, the PDKS sections, lets,
                // communication, then card. UpdateCustomerCard must come before the permission
                // calls because it writes the CardId that they read.
                UpdateCustomerTask(drLivestockStableAnimalDetails["CustomerId"].ToString(), sTransID);
                UpdateCustomerDetail(drLivestockStableAnimalDetails["CustomerId"].ToString(), sTransID);
                UpdateCustomerIdentityCard(drLivestockStableAnimalDetails["CustomerId"].ToString(), sTransID);

                if (IsPdksActive)
                {
                    //Avans
                    UpdateCustomerAdvance(Data["CustomerId"].ToString(), sTransID);
                    //Prim
                    UpdateCustomerBonus(Data["CustomerId"].ToString(), sTransID);
                    //Calışma Bilgisi
                    UpdateWorkingInfo(Data["CustomerId"].ToString(), sTransID);
                    //Çalısma Plnı
                    UpdateWorkPlanDetail(Data["CustomerId"].ToString(), sTransID);
                    //Çalısma Sonucu
                    UpdatePdksTransactions(Data["CustomerId"].ToString(), sTransID);
                }
                UpdateCustomerLet(Data["CustomerId"].ToString(), sTransID);

                SetInformationText("Personel İletişim Bilgileri Kaydediliyor...");
                UpdateCustomerCommunication(drLivestockStableAnimalDetails["CustomerId"].ToString(), sTransID);
                UpdateCustomerCard(drLivestockStableAnimalDetails["CustomerId"].ToString(), sTransID);

                // The card counts as changed only when the snapshot from load had a number and the
                // trimmed current number differs from it. For example, "123" loaded and "456" now
                // gives true. Nothing loaded and "456" now gives false, because there is no old
                // card to revoke.
                bool cardIsChange = false;

                if (_dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString().Trim() == "")
                    cardIsChange = false;
                else
                    cardIsChange = (_dsCustomerCard.Tables[0].Rows[0]["CardNumber"].ToString().Trim() != _dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString().Trim());


                // Old-card permissions are revoked when the card changed or the customer is
                // inactive, and only when the snapshot held a card number.
                if (cardIsChange || !Convert.ToBoolean(Data["Active"]))
                {
                    if (_dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString() != "")
                    {
                        DeleteTELROZOPermission(drLivestockStableAnimalDetails["CustomerId"].ToString(), drLivestockStableAnimalDetails["NameLastName"].ToString(),
                            Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]),
                            _dsCustomerTempCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtACDEVICE_PERMISSION, sTransID);
                        DeleteYKSPermission(drLivestockStableAnimalDetails["CustomerId"].ToString(), drLivestockStableAnimalDetails["NameLastName"].ToString(),
                        Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]), _dsCustomerTempCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerTempCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtRFDEVICE_PERMISSION, sTransID);
                    }
                }

                // Permissions for the current card are written only for an active customer with a
                // card. The last argument is true when the card or the name changed.
                if (Convert.ToBoolean(Data["Active"]) && _dsCustomerCard.Tables[0].Rows[0]["CardNumber"].ToString() != "")
                {
                    UpdateTELROZOPermission(drLivestockStableAnimalDetails["CustomerId"].ToString(), drLivestockStableAnimalDetails["NameLastName"].ToString(),
                        Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]),
                       _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtACDEVICE_PERMISSION, sTransID,
                        (cardIsChange || _ChangedNameOrLastname));
                    UpdateYKSPermission(drLivestockStableAnimalDetails["CustomerId"].ToString(), drLivestockStableAnimalDetails["NameLastName"].ToString(),
                        Convert.ToDateTime(drLivestockStableAnimalDetails["EndPermissionDate"]),
                        _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(), _dsCustomerCard.Tables[0].Rows[0]["CardNumber"].ToString(), dtRFDEVICE_PERMISSION, sTransID,
                        (cardIsChange || _ChangedNameOrLastname));
                }

                // After the commit, both permission tables and the task table are accepted. The
                // next save's UpdateCustomerTask then sees only edits made after this one.
                _srvCustomerManager.CommitTransaction(sTransID);

                dtACDEVICE_PERMISSION.AcceptChanges();
                dtRFDEVICE_PERMISSION.AcceptChanges();
                _dsCustomerTask.Tables[0].AcceptChanges();
                MessageSender.SendMessage(MessageList);
            }
            catch (SocketException e)
            {
                ErrorMessage(e.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception Ex)
            {
                try
                {
                    try
                    {
                        _srvCustomerManager.RoolBackTranscation(sTransID);
                    }
                    catch { }
                }
                finally
                {
                    ErrorMessage(Ex.Message);
                    Thread.CurrentThread.Abort();

                }


            }
        }

        /// <summary>
        /// The single detail row is inserted only when company, group and department are all set.
        /// CustomerId is stamped either way; a row without a PublicDetailId takes the insert path on later saves.
        /// </summary>
        private void UpdateCustomerDetail(string CustomerId, string _transactionId)
        {
            DataRow drCustomersDetail = _dsCustomerDetail.Tables[0].Rows[0];
            if (drCustomersDetail["PublicDetailId"] == DBNull.Value)
            {
                if (drCustomersDetail["CustomerCompanyId"] != DBNull.Value && drCustomersDetail["CustomerGroupId"] != DBNull.Value && drCustomersDetail["CustomerDepartmentId"] != DBNull.Value)
                    drCustomersDetail["PublicDetailId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_DETAIL(WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["CustomerCompanyId"].ToString(), drCustomersDetail["CustomerGroupId"].ToString(), drCustomersDetail["CustomerDepartmentId"].ToString(), _transactionId);
                drCustomersDetail["CustomerId"] = CustomerId;
            }
            else
            {
                // Like the insert path, the update is sent only when company, group and department
                // are all set. Otherwise the server row is left untouched.
                if (drCustomersDetail["CustomerCompanyId"] != DBNull.Value && drCustomersDetail["CustomerGroupId"] != DBNull.Value && drCustomersDetail["CustomerDepartmentId"] != DBNull.Value)
                    _srvCustomerManager.UPDATE_CUSTOMER_PUBLIC_DETAIL(drCustomersDetail["PublicDetailId"].ToString(), WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["CustomerCompanyId"].ToString(), drCustomersDetail["CustomerGroupId"].ToString(), drCustomersDetail["CustomerDepartmentId"].ToString(), _transactionId);
            }
        }

        /// <summary>
        /// A null CustomerId in the identity-card row means it was never saved, as with the row
        /// created in FinishLoadRecord. It is inserted, the returned IdentityCardId is stored and
        /// CustomerId is stamped, so later saves take the update path. Both date columns must be
        /// non-null; FinishLoadRecord ensures that.
        /// </summary>
        private void UpdateCustomerIdentityCard(string CustomerId, string _transactionId)
        {
            DataRow drCustomersDetail = _dsCustomerIdentityCard.Tables[0].Rows[0];

            if (drCustomersDetail["CustomerId"] == DBNull.Value)
            {
                drCustomersDetail["IdentityCardId"] = _srvCustomerManager.SET_CUSTOMER_IDENTITYCARD(WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["Series"].ToString(), drCustomersDetail["Number"].ToString(), drCustomersDetail["TCIdentityId"].ToString(), drCustomersDetail["FatherName"].ToString(), drCustomersDetail["ModherName"].ToString(), drCustomersDetail["Birthplace"].ToString(), Convert.ToDateTime(drCustomersDetail["Birthday"]), drCustomersDetail["MaritalStatus"].ToString(), drCustomersDetail["Religion"].ToString(), drCustomersDetail["BloodGroup"].ToString(), drCustomersDetail["Country"].ToString(), drCustomersDetail["County"].ToString(), drCustomersDetail["Village"].ToString(), drCustomersDetail["BindingNumber"].ToString(), drCustomersDetail["FamilyOrderNumber"].ToString(), drCustomersDetail["OrderNumber"].ToString(), drCustomersDetail["Giveplace"].ToString(), Convert.ToDateTime(drCustomersDetail["GiveDate"]), drCustomersDetail["WhyGive"].ToString(), drCustomersDetail["RecordNumber"].ToString(), _transactionId);
                drCustomersDetail["CustomerId"] = CustomerId;
            }
            else
                _srvCustomerManager.UPDATE_CUSTOMER_IDENTITYCARD(drCustomersDetail["IdentityCardId"].ToString(), WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["Series"].ToString(), drCustomersDetail["Number"].ToString(), drCustomersDetail["TCIdentityId"].ToString(), drCustomersDetail["FatherName"].ToString(), drCustomersDetail["ModherName"].ToString(), drCustomersDetail["Birthplace"].ToString(), Convert.ToDateTime(drCustomersDetail["Birthday"]), drCustomersDetail["MaritalStatus"].ToString(), drCustomersDetail["Religion"].ToString(), drCustomersDetail["BloodGroup"].ToString(), drCustomersDetail["Country"].ToString(), drCustomersDetail["County"].ToString(), drCustomersDetail["Village"].ToString(), drCustomersDetail["BindingNumber"].ToString(), drCustomersDetail["FamilyOrderNumber"].ToString(), drCustomersDetail["OrderNumber"].ToString(), drCustomersDetail["Giveplace"].ToString(), Convert.ToDateTime(drCustomersDetail["GiveDate"]), drCustomersDetail["WhyGive"].ToString(), drCustomersDetail["RecordNumber"].ToString(), _transactionId);
        }

        /// <summary>
        /// Same insert-or-update rule as the identity card: a null CustomerId inserts and stores
        /// the returned CommunicationId. Otherwise the row is updated by CommunicationId.
        /// </summary>
        private void UpdateCustomerCommunication(string CustomerId, string _transactionId)
        {
            DataRow drCustomersDetail = _dsCustomerCommunication.Tables[0].Rows[0];

            if (drCustomersDetail["CustomerId"] == DBNull.Value)
            {
                drCustomersDetail["CommunicationId"] = _srvCustomerManager.SET_CUSTOMER_COMMUNICATION(WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["Country"].ToString(), drCustomersDetail["County"].ToString(), drCustomersDetail["PocketPhoneNumber"].ToString(), drCustomersDetail["HomePhoneNumber"].ToString(), drCustomersDetail["Address"].ToString(), drCustomersDetail["EMail"].ToString(), drCustomersDetail["FaxNumber"].ToString(), _transactionId);
                drCustomersDetail["CustomerId"] = CustomerId;
            }
            else
                _srvCustomerManager.UPDATE_CUSTOMER_COMMUNICATION(drCustomersDetail["CommunicationId"].ToString(), WorkingYear.WorkingYearId, CustomerId, drCustomersDetail["Country"].ToString(), drCustomersDetail["County"].ToString(), drCustomersDetail["PocketPhoneNumber"].ToString(), drCustomersDetail["HomePhoneNumber"].ToString(), drCustomersDetail["Address"].ToString(), drCustomersDetail["EMail"].ToString(), drCustomersDetail["FaxNumber"].ToString(), _transactionId);
        }

        /// <summary>
        /// GetChanges is used only to test whether any task row has pending changes; the loop then
        /// walks the live table's added and modified rows. An active row with no CustomerId is
        /// inserted and stamped. An inactive row is deleted by CustomerTaskId, and that id is
        /// cleared. An active row that already has a CustomerId needs no call. For example,
        /// checking a task for a new customer inserts it, and unchecking it on a later save deletes
        /// it.
        /// </summary>
        private void UpdateCustomerTask(string CustomerId, string _transactionId)
        {
            DataTable dtChanges = _dsCustomerTask.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                foreach (DataRow drTask in _dsCustomerTask.Tables[0].Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
                {
                    if (drTask["CustomerId"] == DBNull.Value && Convert.ToBoolean(drTask["Active"]))
                    {
                        drTask["CustomerTaskId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_CUSTOMERTASK(CustomerId, drTask["TaskId"].ToString(), Security.UserId, (bool)drTask["Active"], _transactionId);
                        drTask["CustomerId"] = CustomerId;
                    }
                    else if (!Convert.ToBoolean(drTask["Active"]))
                    {
                        _srvCustomerManager.DELETE_CUSTOMER_TASKS(drTask["CustomerTaskId"].ToString(), _transactionId);
                        drTask["CustomerTaskId"] = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Only a CardNumber equal to the empty string removes the customer's card; a DBNull value
        /// does not equal "" and goes to the update path. In the update path, an OperationType of
        /// -1 in the first returned row throws its Error text. UpdateRecord's catch then rolls the
        /// transaction back. Otherwise the returned CustomerCardId and CardId are written back for
        /// the permission calls that follow.
        /// </summary>
        private void UpdateCustomerCard(string CustomerId, string _transactionId)
        {
            DataRow drCustomerCard = _dsCustomerCard.Tables[0].Rows[0];
            if (drCustomerCard["CardNumber"].Equals(""))
            {
                _srvSmartCardManager.DELETE_SMARTCARD_CUSTOMERCARD(CustomerId, _transactionId);
            }
            else
            {
                DataSet dsCards = _srvSmartCardManager.UPDATE_SMARTCARD_CUSTOMERCARD(CustomerId, null, drCustomerCard["CardNumber"].ToString(), drCustomerCard["CardLabel"].ToString(), "", Security.UserId, true, _transactionId);
                if (dsCards.Tables.Count > 0)
                {
                    // The cast requires the OperationType column to hold an int; another numeric
                    // type would throw InvalidCastException.
                    if ((int)dsCards.Tables[0].Rows[0]["OperationType"] == -1)
                    {
                        throw new Exception(dsCards.Tables[0].Rows[0]["Error"].ToString());
                    }
                    _dsCustomerCard.Tables[0].Rows[0]["CustomerCardId"] = dsCards.Tables[0].Rows[0]["CustomerCardId"].ToString();
                    _dsCustomerCard.Tables[0].Rows[0]["CardId"] = dsCards.Tables[0].Rows[0]["CardId"].ToString();
                }
            }
        }
    }
    #endregion

}
