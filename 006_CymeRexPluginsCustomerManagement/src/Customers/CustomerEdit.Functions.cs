/*
 * Validates the customer edit form and copies its inputs into the current customer row and several
 * companion DataSets (detail, identity card, communication, card, working info), then commits or
 * rolls back the edit. StartUpdateRecord does the checks and copying inside one try block;
 * FinishUpdateRecord then accepts the pending changes on every DataSet, stamps ModifiedDate and
 * returns the toolbar to browse state. The navigation methods move DataManager's position and
 * reload, and RefreshState enables toolbar buttons from that position and count. The remaining
 * handlers load a photo, filter the record list, read a smart card, and fill the leave and
 * job-rotation tables day by day from a date range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using System.Data;
using GarriLio.DXUI;
using System.IO;

using CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    public partial class CustomerEdit : DXContainerControl
    {
        #region Function
        /// <summary>
        /// Any failed check throws; the catch at the end shows the message and cancels the edit on
        /// Data, so the order of the checks decides which error the user sees first.
        /// </summary>
        public override void StartUpdateRecord()
        {
            DataRow _drTarget = Data;
            // The flag is cleared first and raised below when the name, last name or permission
            // end date differs from what the row held.
            _ChangedNameOrLastname = false;
            // Focus is moved through the tab control to the code box so that any control still
            // being edited gives up its value before it is read.
            tabControlEx1.Focus();
            txtCustomerCode.Focus();
            // Mono's grid keeps a ticked job title in the row's edit when it loses the focus.
            dataGridView1.BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            // On failure the catch resets the cursor to default; FinishUpdateRecord also resets
            // it.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // BeginEdit lets the catch below revert this row with CancelEdit; rows in the
                // other DataSets are written directly and keep whatever was assigned before an
                // error.
                Data.BeginEdit();
                // Personel Bilgileri Kaydediliyor ..
                if (txtCustomerName.Text.Trim() == "")
                    throw new Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1007", Security.Language));
                //Ad Değiştimi Kontrol
                if (!_drTarget["CustomerName"].Equals(txtCustomerName.Text))
                {
                    // The comparison is against the stored value, so a first save of a row whose
                    // name cell is still DBNull also sets the flag.
                    _ChangedNameOrLastname = true;
                }
                _drTarget["CustomerName"] = txtCustomerName.Text;
                if (txtCustomerLastName.Text.Trim() == "")
                    throw new Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1008", Security.Language));
                // Soyad Değiştimi Kontrol
                if (!_drTarget["CustomerLastName"].Equals(txtCustomerLastName.Text))
                {
                    _ChangedNameOrLastname = true;
                }
                _drTarget["CustomerLastName"] = txtCustomerLastName.Text;
                // AdiSoyadi Alanına Ad ve Soyadın Birleştirilmiş olanı atanacak
                _drTarget["NameLastName"] = _drTarget["CustomerName"].ToString() + " " + _drTarget["CustomerLastName"].ToString();

                _drTarget["CustomerCode"] = txtCustomerCode.Text;
                // SexId is always written as 0 here.
                _drTarget["SexId"] = 0;


                // A missing permission end date or a changed one is stored and also raises the
                // change flag.
                if (_drTarget["EndPermissionDate"] == DBNull.Value || Convert.ToDateTime(_drTarget["EndPermissionDate"]) != dtEndPermissionDate.Value)
                {
                    _ChangedNameOrLastname = true;
                    _drTarget["EndPermissionDate"] = dtEndPermissionDate.Value;
                }

                // SelectedIndex -1 means no card type was picked.
                if (cboCardTypeId.SelectedIndex == -1)
                {
                    throw new Exception("Kart Tipi Alanı Boş Girilemez!");
                }
                _drTarget["CardTypeId"] = cboCardTypeId.SelectedValue;

                _drTarget["Description"] = txtDescription.Text;
                _drTarget["CreatedUserId"] = Security.UserId;
                _drTarget["WorkingYearId"] = WorkingYear.WorkingYearId;
                _drTarget["active"] = chkActive.Checked;

                DataRow _drNew;
                // An empty detail table gets one row, and AcceptChanges marks it Unchanged, so the
                // assignments below turn it into a Modified row that Rows[0] can always reach.
                if (_dsCustomerDetail.Tables[0].Rows.Count == 0)
                {
                    _drNew = _dsCustomerDetail.Tables[0].NewRow();
                    _dsCustomerDetail.Tables[0].Rows.Add(_drNew);
                    _dsCustomerDetail.Tables[0].AcceptChanges();
                }

                // Exactly three values are expected, in the order company, group, department; a
                // partial selection in the tree returns fewer and is rejected.
                object[] lstObjCompanyGroupDepartment = treeComboBox1.TreeList.GetAllParentValue();
                if (lstObjCompanyGroupDepartment == null || lstObjCompanyGroupDepartment.Length != 3)
                {
                    throw new Exception("Bölüm Alanı Boş Girilemez!");
                }

                string _strCompanyId = lstObjCompanyGroupDepartment[0].ToString();
                string _strGroupId = lstObjCompanyGroupDepartment[1].ToString();
                string _strDepartmentId = lstObjCompanyGroupDepartment[2].ToString();

                // Each Select is expected to find a match; an id with no matching row makes [0]
                // throw, and the catch reports it like any other validation error.
                Data["CompanyName"] = _dsCustomerCompanys.Tables[0].Select("CompanyId='" + _strCompanyId + "'")[0]["CompanyName"].ToString();
                Data["GroupName"] = _dsCustomerGroups.Tables[0].Select("CustomerGroupId='" + _strGroupId + "'")[0]["GroupName"].ToString();
                Data["DepartmentName"] = _dsCustomerDepartments.Tables[0].Select("CustomerDepartmentId='" + _strDepartmentId + "'")[0]["DepartmentName"].ToString();

                // The ids are stored as strings taken from the tree values.
                _dsCustomerDetail.Tables[0].Rows[0]["CustomerCompanyId"] = _strCompanyId;
                _dsCustomerDetail.Tables[0].Rows[0]["CustomerGroupId"] = _strGroupId;
                _dsCustomerDetail.Tables[0].Rows[0]["CustomerDepartmentId"] = _strDepartmentId;

                // En az bir aktif görev olmalı
                DataRow[] _drActiveTasks = _dsCustomerTask.Tables[0].Select("Active=1");
                // At least one task row with Active=1 is required.
                if (_drActiveTasks.Length == 0)
                {
                    // The second tab control is switched to the page at index 2 before throwing,
                    // so the task list is on screen when the error appears.
                    tabControlEx2.SelectedIndex = 2;
                    throw new Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1010", Security.Language));
                }

                //  SICIL BILGILERI
                DataRow _dr;
                // The displayed picture is kept in mPersonalImage for saving with the record.
                mPersonalImage = pctPicture.Image;
                // Expects the identity-card table to already hold a row; Rows[0] throws otherwise
                // and the catch reports it.
                _dr = _dsCustomerIdentityCard.Tables[0].Rows[0];

                _dr["Series"] = txtSeries.Text;
                _dr["Number"] = txtNumber.Text;
                _dr["TCIdentityId"] = txtTCIdentityId.Text;
                _dr["FatherName"] = txtFatherName.Text;
                _dr["ModherName"] = txtModherName.Text;
                _dr["Birthplace"] = txtBirthplace.Text;
                _dr["Birthday"] = dtBirthday.Value;
                // Each combo with no selection stores DBNull instead of a null reference.
                if (cboMaritalStatus.SelectedValue == null)
                    _dr["MaritalStatus"] = DBNull.Value;
                else
                    _dr["MaritalStatus"] = cboMaritalStatus.SelectedValue;
                if (cboReligion.SelectedValue == null)
                    _dr["Religion"] = DBNull.Value;
                else
                    _dr["Religion"] = cboReligion.SelectedValue;
                if (cboBloodGroup.SelectedValue == null)
                    _dr["BloodGroup"] = DBNull.Value;
                else
                    _dr["BloodGroup"] = cboBloodGroup.SelectedValue;
                if (cboCountry.SelectedValue == null)
                    _dr["Country"] = DBNull.Value;
                else
                    _dr["Country"] = cboCountry.SelectedValue;
                if (cboCounty.SelectedValue == null)
                    _dr["County"] = DBNull.Value;
                else
                    _dr["County"] = cboCounty.SelectedValue;
                _dr["Village"] = txtVillage.Text;
                _dr["BindingNumber"] = txtBindingNumber.Text;
                _dr["FamilyOrderNumber"] = txtFamilyOrderNumber.Text;
                _dr["OrderNumber"] = txtOrderNumber.Text;
                _dr["Giveplace"] = txtGiveplace.Text;
                // The issue date is always stored from the picker, even if the user never changed
                // it.
                _dr["GiveDate"] = dtGiveDate.Value;
                
                if (cboWhyGive.SelectedValue == null)
                    _dr["WhyGive"] = DBNull.Value;
                else
                    _dr["WhyGive"] = cboWhyGive.SelectedValue;
                _dr["RecordNumber"] = txtRecordNumber.Text;


                //// Sicil bilgileri Bitti
                _dr = _dsCustomerCommunication.Tables[0].Rows[0];
                _dr["PocketPhoneNumber"] = txtPocketPhoneNumber.Text;
                _dr["HomePhoneNumber"] = txtHomePhoneNumber.Text;
                if (cboCommCountry.SelectedValue == null)
                    _dr["Country"] = DBNull.Value;
                else
                    _dr["Country"] = cboCommCountry.SelectedValue;

                if (cbocommCounty.SelectedValue == null)
                    _dr["County"] = DBNull.Value;
                else
                    _dr["County"] = cbocommCounty.SelectedValue;
                _dr["Address"] = txtAddress.Text;
                _dr["EMail"] = txtEMail.Text;
                _dr["FaxNumber"] = txtFaxNumber.Text;

                
                #region " KART KODU "
                // The trimmed text is checked and padded; blank text clears the stored card
                // instead.
                string _sCustomerCode = txtCardNumber.Text.Trim();
                if (_sCustomerCode != "")
                {
                    try
                    {
                        // The parse only checks that the text is hexadecimal; the result is
                        // discarded, and an invalid or overflowing value is reported as a
                        // malformed card number.
                        Convert.ToInt64(txtCardNumber.Text, 16);
                    }
                    catch
                    {
                        throw new Exception("Kart Numarası Hatalı!\r\n1-9 ve A-F arası değerler içerebilir");
                    }



                    // Codes are left-padded with zeros to 8 or 16 characters: "1A2B" becomes
                    // "00001A2B", and a 9-character "123456789" becomes "0000000123456789".
                    if (_sCustomerCode.Length <= 8)
                    {
                        _sCustomerCode = _sCustomerCode.PadLeft(8, '0');
                    }
                    else if (_sCustomerCode.Length <= 16)
                    {
                        _sCustomerCode = _sCustomerCode.PadLeft(16, '0');
                    }
                    else
                        throw new Exception("Kart Numarası En fazla 16 karakter olabilir");
                }
                else
                {
                    // Clearing the card number also clears its label.
                    _dsCustomerCard.Tables[0].Rows[0]["CardNumber"] = "";
                    _dsCustomerCard.Tables[0].Rows[0]["CardLabel"] = "";
                }

                if (_sCustomerCode != "")
                {
                    // Number and label are only written when the padded code differs from the
                    // stored one, so resaving an unchanged card leaves its row unmodified.
                    if (!_dsCustomerCard.Tables[0].Rows[0]["CardNumber"].Equals(_sCustomerCode))
                    {
                        _dsCustomerCard.Tables[0].Rows[0]["CardNumber"] = _sCustomerCode;
                        _dsCustomerCard.Tables[0].Rows[0]["CardLabel"] = _sCustomerCode;
                    }
                }
                #endregion


                //Çalışma Durumu İşlemleri
                if (IsPdksActive)
                {

                    // Working info is only copied when IsPdksActive is set; its table is expected
                    // to hold a row.
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["StartWorkingDate"] = dtStartWorkingDate.Value;
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["FinishWorkingDate"] = dtEndWorkingDate.Value;
                    // An empty price box stores 0; non-numeric text makes Convert.ToDecimal throw,
                    // and the catch reports it.
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["MountlyPrice"] = txtMouthlyPrice.Text == "" ? 0 : Convert.ToDecimal(txtMouthlyPrice.Text);
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["DailyPrice"] = txtDailyPrice.Text == "" ? 0 : Convert.ToDecimal(txtDailyPrice.Text);
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice1"] = txtHourPrice1.Text == "" ? 0 : Convert.ToDecimal(txtHourPrice1.Text);
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice2"] = txtHourPrice2.Text == "" ? 0 : Convert.ToDecimal(txtHourPrice2.Text);
                    _dsCustomerWorkingInfo.Tables[0].Rows[0]["HourPrice3"] = txtHourPrice3.Text == "" ? 0 : Convert.ToDecimal(txtHourPrice3.Text);
                }

                // EndEdit is only reached after every check has passed, before the base class
                // continues the save.
                Data.EndEdit();
                base.StartUpdateRecord();

            }                                                                   
            catch (Exception e)
            {
                // Rolls back the Data row only and leaves the form in its current state so the
                // user can correct the input.
                MessageBox.Show(e.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Data.CancelEdit();
                this.Cursor = Cursors.Default;
            }
        }
        protected override void FinishUpdateRecord()
        {
            // The row behind the binding's current item is used, which is the same row the form
            // edits.
            DataRow _drTarget = ((DataRowView)DataManager.Current).Row;
            this.Cursor = Cursors.Default;
            // A Detached row is a new record not yet in its table; EndCurrentEdit adds it through
            // the currency manager, and the add message is shown instead of the update message.
            if (_drTarget.RowState == System.Data.DataRowState.Detached)
            {
                DataManager.EndCurrentEdit();
                MessageBox.Show(this.GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
                   this.GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this.GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
                   this.GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            _ChangedNameOrLastname = false;
            // Accepting changes marks every edited row Unchanged, so the next save only sees edits
            // made after this point.
            _dsCustomerDetail.AcceptChanges();
            // ModifiedDate is set before AcceptChanges, so the new date does not count as a
            // pending change.
            _drTarget["ModifiedDate"] = DateTime.Now;
            _drTarget.AcceptChanges();
            // The header description shows the combined name built during StartUpdateRecord.
            base.DescriptionText = _drTarget["NameLastName"].ToString();
            _dsCustomerVendingAutoLoadingType.AcceptChanges();
            // The payroll-related DataSets are only accepted when IsPdksActive is set, matching
            // the condition under which StartUpdateRecord writes working info.
            if(IsPdksActive)
            {
                _dsCustomerAdvance.AcceptChanges();
                _dsCustomerBonus.AcceptChanges();
                _dsCustomerJobRotations.AcceptChanges();
                _dsCustomerPdksTransactions.AcceptChanges();
                _dsCustomerWorkingInfo.AcceptChanges();
                _dsCustomerJobRotations.AcceptChanges();
            }
            _dsCustomerLets.AcceptChanges();
            _dsCustomerDetail.AcceptChanges();
            _dsCustomerIdentityCard.AcceptChanges();
            _dsCustomerCard.AcceptChanges();
            // A copy of the card data as just saved is kept in _dsCustomerTempCard.
            _dsCustomerTempCard = _dsCustomerCard.Copy();
            _dsRefectoryEatTablePermission.AcceptChanges();
            // Back to Browse, then RefreshState rebuilds the toolbar for that state.
            base.State = ApplicationManager.Enumerate.LoadControlState.Browse;
            RefreshState();
        }

        /// <summary>
        /// Ignored while a record is loading, so repeated clicks cannot move the position mid-load.
        /// </summary>
        public override void StartNextRecord()
        {
            if (IsLoading)
                return;

            // CurrencyManager clamps Position to the valid range, so stepping past either end
            // stays on the first or last row.
            DataManager.Position += 1;
            StartLoadRecord();
        }
        public override void StartPreviousRecord()
        {
            if (IsLoading)
                return;

            DataManager.Position -= 1;
            StartLoadRecord();
        }
        public override void StartFirstRecord()
        {
            if (IsLoading)
                return;
            // Position 0 is the first row of the current, possibly filtered, view.
            DataManager.Position = 0;
            StartLoadRecord();
        }

        public override void StartLastRecord()
        {
            if (IsLoading)
                return;
            // Setting Position to Count is clamped by CurrencyManager to Count - 1, the last row.
            DataManager.Position = DataManager.Count;
            StartLoadRecord();

        }
        public override void StartFilterRecord()
        {
            // Each call toggles the find bar; the search itself runs from btnFind_Click.
            dxFindBar.Visible = !dxFindBar.Visible;
        }
        public override void FilterRecord()
        {
        }
        protected override void FinishFilterRecord()
        {
            // RefreshState runs after the base finishes filtering, so the buttons match the
            // filtered count and position.
            base.FinishFilterRecord();
            RefreshState();
        }
        /// <summary>
        /// Refresh Control Properties
        /// </summary>
        public override void RefreshState()
        {
            // Only Browse, DataProcess and Loading change the toolbar; any other state leaves it
            // as it is.
            switch (State)
            {
                case ApplicationManager.Enumerate.LoadControlState.Browse:
                    {
                        Toolbarsettings.FindButton = true;
                        Toolbarsettings.NewButton = true;
                        // Save, Next, Last, Copy and Delete need at least one record.
                        if (DataManager.Count > 0)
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

                        // With Count 5, Position 0 turns First and Previous off, and Position 2
                        // turns them on.
                        if (DataManager.Position > 0)
                        {
                            Toolbarsettings.FirstButton = true;
                            Toolbarsettings.PreviousButton = true;

                        }
                        else
                        {
                            Toolbarsettings.FirstButton = false;
                            Toolbarsettings.PreviousButton = false;
                        }

                        // This check overrides the Next and Last values set above: with Count 5,
                        // Position 4 turns them off. With no records Position is -1, and -1 < -1
                        // is false, so they also stay off.
                        if (DataManager.Position < DataManager.Count - 1)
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
                        return;
                    }
                case ApplicationManager.Enumerate.LoadControlState.DataProcess:
                    {
                        // During editing only Save and Delete remain available.
                        Toolbarsettings.DisableAllButton();
                        Toolbarsettings.SaveButton = true;
                        Toolbarsettings.DeleteButton = true;
                        Toolbarsettings.SetToolBarSetting();
                        return;
                    }
                case ApplicationManager.Enumerate.LoadControlState.Loading:
                    {
                        // Every button is disabled while a record loads.
                        Toolbarsettings.DisableAllButton();
                        Toolbarsettings.SetToolBarSetting();
                        return;
                    }

                default:
                    {
                        return;
                    }
            }

        }


        /// <summary>
        /// The country combo handlers are detached first so they cannot fire while the control is
        /// torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            cboCommCountry.SelectedIndexChanged -= cboCommCountry_SelectedIndexChanged;
            cboCountry.SelectedIndexChanged -= cboCountry_SelectedIndexChanged;
            // A current row still Detached is an unsaved new record; deleting its view discards it
            // so it is not left pending in the bound list.
            if (DataManager.Count > 0 && DataManager.Current != null && ((DataRowView)(DataManager.Current)).Row.RowState == DataRowState.Detached)
                ((DataRowView)(DataManager.Current)).Delete();
            base.Dispose(disposing);
        }

        #endregion
        #region " PICTURE PROCESSING "

        /// <summary>
        /// The picked image is scaled to a 100x100 bitmap for the picture box.
        /// </summary>
        private void btnAddPicture_Click(object sender, EventArgs e)
        {
            //Resim dosyasını seçmek için OpenFileDialog seçimi
            OpenFileDialog openFileDialog = new OpenFileDialog();
            //Resim dosyalarını filtreliyoruz sadece jpg ve bmp uzantılı dosyalar açılsın
            openFileDialog.Filter = "JPG |*.jpg|BMP|*.bmp|(JPG,BMP)|*.jpg;*.bmp";
            //Kullanıcıdan sonucu alıyoruz...
            DialogResult dr = openFileDialog.ShowDialog();
            //Eğer OK seçilmiş ise..
            if (dr == DialogResult.OK)
            {
                // Seçili dosyanın bilgilerini FileInfo türünde fi değişkenine atıyoruz
                FileInfo fi = new FileInfo(openFileDialog.FileName);

                // Ekranda göstermek için Image türüne bir değişken oluşturuyoruz
                Image myImage =Image.FromFile(openFileDialog.FileName);
                // The Bitmap is a separate copy, so the source image can be disposed below;
                // Image.FromFile keeps the file locked until that happens.
                Bitmap bm=new Bitmap(myImage,100,100);
                // Oluşturduğumuz değişkeni pctPicture kutusuna gösteriyoruz
                pctPicture.Image = bm;
                // Daha sonra uygulama hata vermesin diye Dispose metodu ile belleği temizliyoruz...

                myImage.Dispose();
            }
            // The dialog is disposed whether or not a file was chosen.
            openFileDialog.Dispose();
        }

        private void btnRemovePicture_Click(object sender, EventArgs e)
        {
            // Removing a photo shows the bundled placeholder image, which StartUpdateRecord then
            // stores like any other picture.
            pctPicture.Image = Properties.Resources.unknowUser;
        }
        #endregion

        /// <summary>
        /// Builds a DataView RowFilter from the filled search boxes and loads the first matching
        /// record.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string _strFilter = "";
            // An unsaved new record is cancelled before filtering so it does not stay in the view.
            if (Data.RowState == DataRowState.Detached)
                DataManager.CancelCurrentEdit();
            if (this.txtFNameLastName.Text.Trim() != "")
            {
                // Single quotes in the text are doubled so they stay inside the filter literal;
                // the trailing % makes this a prefix match.
                _strFilter = _strFilter + "NameLastName like '" + this.txtFNameLastName.Text.Replace("'", "''") + "%' And ";
            }

            if (this.txtFCustomerCode.Text.Trim() != "")
            {
                _strFilter = _strFilter + "CustomerCode like '" + this.txtFCustomerCode.Text.Replace("'", "''") + "%' And ";
            }
            // Combo values are only used when they are neither null nor DBNull.
            if (cboCompanyId.SelectedValue != null && cboCompanyId.SelectedValue != DBNull.Value)
            {
                _strFilter = _strFilter + "CustomerCompanyId='" + cboCompanyId.SelectedValue.ToString() + "' And ";
            }
            if (this.cboGroupId.SelectedValue != null && this.cboGroupId.SelectedValue != DBNull.Value)
            {
                _strFilter = _strFilter + "CustomerGroupId='" + cboGroupId.SelectedValue.ToString() + "' And ";
            }
            if (this.cboDepartmentId.SelectedValue != null && this.cboDepartmentId.SelectedValue != DBNull.Value)
            {
                _strFilter = _strFilter + "CustomerDepartmentId='" + cboDepartmentId.SelectedValue.ToString() + "' And ";
            }


            // Each clause ends with " And ", and the last four characters are cut: name "Ali" plus
            // code "12" gives "NameLastName like 'Ali%' And CustomerCode like '12%' " with a
            // harmless trailing space.
            if (_strFilter != "")
                ((DataView)DataManager.List).RowFilter = _strFilter.Substring(0, _strFilter.Length - 4);
            else
                ((DataView)DataManager.List).RowFilter = "";
            // With no matches, the filter is removed so all records show again before the current
            // one reloads.
            if (((DataView)DataManager.List).Count == 0)
            {
                ((DataView)DataManager.List).RowFilter = "";
                MessageBox.Show("Kayıt Bulunamadı!", "Arama Sonucu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                StartLoadRecord();
                return;
            }
            // Data is pointed at the first matching row before loading, because the filter changed
            // what is current.
            Data = ((DataRowView)DataManager.Current).Row;
            LoadRecord();
            FinishLoadRecord();

        }

        /// <summary>
        /// Resets the search fields and reruns the search, which rebuilds the filter from the
        /// cleared boxes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            cboCompanyId.SelectedIndex = 0;
            this.txtFCustomerCode.Text = "";
            this.txtFNameLastName.Text = "";
            btnFind_Click(null, null);
        }



        /// <summary>
        /// Clearing the card number here makes the next save blank the stored card number and
        /// label.
        /// </summary>
        private void dxExplorerBar2_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            if (_item.Key == "1000")
            {
                txtCardNumber.Text = "";
            }
        }

        /// <summary>
        /// The selected card's serial number goes into txtCardNumber, where the save checks it as
        /// hex and pads it.
        /// </summary>
        private void btnSmartCard_Click(object sender, EventArgs e)
        {
            try
            {
                string _strCardSerialNumber = Reader.SelectCard(1000);
                // A null result means no card was read; the reader's last error message is shown.
                if (_strCardSerialNumber == null)
                {
                    MessageBox.Show(Reader.LastError.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txtCardNumber.Text = _strCardSerialNumber;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each action checks the matching toolbar flag first, so it is only available when
        /// RefreshState has enabled that button.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            switch (_item.Key)
            {
                case "1000":
                    {
                        if (Toolbarsettings.SaveButton)
                            StartUpdateRecord();
                        break;
                    }

                case "1001":
                    {
                        if (Toolbarsettings.DeleteButton)
                            StartDeleteRecord();
                        break;
                    }

                case "1002":
                    {
                        // The report gets the same DataManager, so it works from the same,
                        // possibly filtered, record list.
                        RptCustomerList _frmReport = new RptCustomerList();
                        _frmReport.DataManager = DataManager;
                        ApplicationMainForm.LoadControl(_frmReport, "Personel Listesi");
                        break;
                    }

                case "1003":
                    {
                        if (Toolbarsettings.NewButton)
                        {
                            StartNewRecord();
                            return;
                        }
                        break;
                    }

            }
        }

        /// <summary>
        /// Pressing Enter in the name search box runs the search.
        /// </summary>
        private void txtFNameLastName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnFind_Click(null, null);
        }

        /// <summary>
        /// Each explorer bar is visible only while its own tab is selected.
        /// </summary>
        private void tabControlEx1_TabIndexChanged(object sender, EventArgs e)
        {
            dxExplorerBar3.Visible = tabControlEx1.SelectedItem == tabIzinler;
            dxExplorerBar1.Visible = tabControlEx1.SelectedItem == tabCalismaPlani;
        }

        /// <summary>
        /// Fills the leave table for each day from the start date to the end date, both included,
        /// with the chosen leave type, description and times.
        /// </summary>
        private void mrButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboLetTimeEx.SelectedValue == null)
                    throw new Exception("İzin Türü Boş Girilemez!");
                // Dates are stepped by whole days, so 3 to 5 March gives three rows: the 3rd, the
                // 4th and the 5th.
                for (DateTime _dt = dtStartDateEX.Value.Date; _dt <= dtEndDateEx.Value.Date; _dt = _dt.Date.AddDays(1))
                {
                    // A DataTable expression needs a #-delimited date; a row already starting that
                    // day is updated rather than duplicated.
                    DataRow[] _drs = _dsCustomerLets.Tables[0].Select("StartDate=#" + _dt.ToString("MM/dd/yyyy HH:mm:ss") + "#");
                    string _strLetTimeId = cboLetTimeEx.SelectedValue.ToString();
                    if (_drs.Length > 0)
                    {

                        _drs[0]["LetTimeId"] = _strLetTimeId;
                        _drs[0]["Description"] = txtLetTimeDescriptioonEx.Text;
                        // Each day's date is combined with the time of day from the time pickers.
                        _drs[0]["StartTime"] = _dt.Date.Add(dtStartTimeEx.Value.TimeOfDay);
                        _drs[0]["EndTime"] = _dt.Date.Add(dtEndTimeEx.Value.TimeOfDay);

                    }
                    else if (_strLetTimeId != "")
                    {
                        DataRow _dr = _dsCustomerLets.Tables[0].NewRow();
                        _dr["StartDate"] = _dt;
                        _dr["LetTimeId"] = _strLetTimeId;
                        _dr["Description"] = txtLetTimeDescriptioonEx.Text;
                        _dr["StartTime"] = _dt.Date.Add(dtStartTimeEx.Value.TimeOfDay);
                        _dr["EndTime"] = _dt.Date.Add(dtEndTimeEx.Value.TimeOfDay);
                        _dsCustomerLets.Tables[0].Rows.Add(_dr);
                    }
                }
                // Sorting the default view keeps the grid in date order after new rows are
                // appended.
                _dsCustomerLets.Tables[0].DefaultView.Sort = "StartDate";
            }
            catch (Exception exx)
            {
                this.ErrorMessage(exx.Message);
            }
        }

        private void CustomerEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Walks backwards because deleting an Added row removes it from the collection; rows
        /// already Deleted are skipped, since Delete would fail on them.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = _dsCustomerLets.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                if (_dsCustomerLets.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                    _dsCustomerLets.Tables[0].Rows[i].Delete();
            }
        }

        /// <summary>
        /// Fills the job-rotation table for each day from the start date up to, but not including,
        /// the end date, using the rotation chosen for that weekday.
        /// </summary>
        private void mrButton2_Click(object sender, EventArgs e)
        {

            DateTime _dt = dtStartDate.Value;

            // The end date is excluded: Monday 1st to Monday 8th writes seven days.
            for (_dt = _dt.Date; _dt < dtEndDay.Value.Date; _dt = _dt.Date.AddDays(1))
            {
                DataRow[] _drs = _dsCustomerJobRotations.Tables[0].Select("RotationDate=#" + _dt.ToString("MM/dd/yyyy HH:mm:ss") + "#");
                string _strJobRotationId = GetDayJobRotation(_dt);
                if (_drs.Length > 0)
                {
                    // An existing day with no rotation chosen for its weekday is deleted;
                    // otherwise its rotation is replaced.
                    if (_strJobRotationId != "")
                        _drs[0]["RotationId"] = _strJobRotationId;
                    else
                        _drs[0].Delete();




                }
                else if (_strJobRotationId != "")
                {

                    DataRow _dr = _dsCustomerJobRotations.Tables[0].NewRow();
                    _dr["RotationDate"] = _dt;
                    _dr["RotationId"] = _strJobRotationId;
                    _dsCustomerJobRotations.Tables[0].Rows.Add(_dr);
                }
            }
        }
        /// <summary>
        /// Returns the selected rotation id from the combo matching the date's weekday, or "" when
        /// that combo has no selection.
        /// </summary>
        private string GetDayJobRotation(DateTime m_date)
        {
            if (m_date.DayOfWeek == DayOfWeek.Monday && cboMonday.SelectedValue != null)
            {
                return cboMonday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Tuesday && cboTuesday.SelectedValue != null)
            {
                return cboTuesday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Wednesday && cboWednesday.SelectedValue != null)
            {
                return cboWednesday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Thursday && cboThursday.SelectedValue != null)
            {
                return cboThursday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Friday && cboFriday.SelectedValue != null)
            {
                return cboFriday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Saturday && cboSaturday.SelectedValue != null)
            {
                return cboSaturday.SelectedValue.ToString();
            }
            else if (m_date.DayOfWeek == DayOfWeek.Sunday && cboSunday.SelectedValue != null)
            {
                return cboSunday.SelectedValue.ToString();
            }
            return "";
        }

        private void dataGridRotations_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the column at index 3 of a real data row deletes; the row removed is
            // the grid's current row.
            if (e.ColumnIndex == 3 && e.RowIndex > -1 && dataGridRotations.CurrentRow != null && dataGridRotations.CurrentRow.DataBoundItem != null)
            {
                ((DataRowView)dataGridRotations.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void dxFindBar_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
