/*
 * Runs the customer edit screen as a plugin container. The constructor points five web service
 * clients at the configured base URL and gives each a security header carrying the database name
 * and user id. It then uses four permission objects to remove or disable tabs and fields. County
 * combos are reloaded from the customer service whenever a country selection changes, and grid
 * handlers delete bound rows from a fixed column and show time cells as hours and minutes. Device
 * permission trees are colored from each row's TypeId and StateId, and incoming device replies
 * rewrite those StateId values, so a terminal's answer changes the color a node is drawn with.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using WindowsControls.TabControl;

using ApplicationManager.Controls;
using ApplicationManager;
using ApplicationManager.Attribute;

using System.Data;

using AppManager.AddIns;
using AppManager.Messaging;
using CymeRex.Plugins.CustomerManagement.Controls;
using BradaZo.Controls;
using srvcRefectoryManagement;
using srvcAccessManagement;
using srvcSmartCardManagement;
using srvcCustomerManagement;
using srvcVendingManagement;
using System.Drawing;




namespace CymeRex.Plugins.CustomerManagement.Customers
{
	[PluginAttribute("7E3D0BC5-6A28-40d5-86B0-DA16EF0DD8FA", "Müşteri Tanımlar ve Değiştirir", "Müşteri Tanımlama", false, 0)]
	public partial class CustomerEdit : DXContainerControl
	{
        /// <summary>
        /// Splits the Data payload of each SAVE_USER or REMOVE_USER device message into an object
        /// array whose positions are read by index in OnReceiveMessage.
        /// </summary>
        private AppManager.Messaging.MessageParse messageParse = new AppManager.Messaging.MessageParse();
        /// <summary>
        /// Replaced by every message received in OnReceiveMessage; the as-cast there leaves it null
        /// when the incoming message is not a DeviceMessages instance.
        /// </summary>
        private AppManager.Messaging.DeviceMessages MessageList = new AppManager.Messaging.DeviceMessages();

        #region local variables
        /// <summary>
        /// PdksPermissionSecurity is used as a control's security on IsPdksActive in customeredit.
        /// IsPdksActive for checking spesific control's like tab pages on CustomerEdit page.
        /// </summary>
        bool IsPdksActive = true;
        /// <summary>
        /// PdksPermissionSecurity is used as a control's security on pdks customeredit page.
        /// </summary>
        Security _PdksPermissionSecurity = new Security();
        /// <summary>
        /// AccessPermissionSecurity is used as a control's security on CustomerEdit page.
        /// </summary>
        Security _AccessPermissionSecurity = new Security();
        /// <summary>
        /// RefectoryPermissionSecurity is used as a control's security on CustomerEdit page.
        /// </summary>
        Security _RefectoryPermissionSecurity = new Security();
         /// <summary>
        /// CompanyPermissionSecurity is used as a control's security on CustomerEdit page.
        /// </summary>
        Security _CompanyPermissionSecurity = new Security();
        /// <summary>
        /// Service clients, one per back-end module; their Url and SecurityHeaderValue are set in
        /// the constructor before any call, and _srvCustomerManager is the one used here to load
        /// county lists.
        /// </summary>
        srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcRefectoryManagement.RefectoryManagement _srvRefectoryManager = new srvcRefectoryManagement.RefectoryManagement();
        srvcSmartCardManagement.SmartCardManagement _srvSmartCardManager = new srvcSmartCardManagement.SmartCardManagement();
        srvcVendingManagement.VendingManagement _srvVendingManager = new srvcVendingManagement.VendingManagement();

        /// <summary>
        /// Each client has its own generated SecurityHeader type, so the same database name and
        /// user id are copied into five separate header objects instead of one shared instance.
        /// </summary>
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcRefectoryManagement.SecurityHeader _RFSecurityHeader = new srvcRefectoryManagement.SecurityHeader();
        srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();
        srvcSmartCardManagement.SecurityHeader _SCSecurityHeader = new srvcSmartCardManagement.SecurityHeader();
        srvcVendingManagement.SecurityHeader _VNSecurityHeader = new srvcVendingManagement.SecurityHeader();

        /// <summary>
        /// The Pdks client and header are configured in the constructor separately, after the other
        /// five clients.
        /// </summary>
        srvcPdksManagement.PdksManagement _srvPdksManagement = new srvcPdksManagement.PdksManagement();
        srvcPdksManagement.SecurityHeader _PdksSecurityHeader = new srvcPdksManagement.SecurityHeader();

        /// <summary>
        /// Backs the customer group tree combo: Id and ParentId give the hierarchy and DisplayName
        /// the shown text. TypeId drives both the selection rule in
        /// treeComboBox1_EditValueChanging, which refuses 0 and 1, and the blue coloring of type 2
        /// nodes in TreeList_NodeCreated.
        /// </summary>
        DataTable dtCustomerGroup = new DataTable()
        {
            
            //Datatable tanımlamaları yapıldı.
            Columns = 
        {
            new DataColumn("Id", typeof(string)),
            new DataColumn("ParentId", typeof(string)),
            new DataColumn("DisplayName", typeof(string)),
            new DataColumn("TypeId", typeof(int))
        }
        };
        /// <summary>
        /// Hold the last county lists fetched for the country and communication country combos;
        /// each country change replaces the matching set.
        /// </summary>
        DataSet _dsCounty;
        DataSet _dsCommCounty;
        /// <summary>
        /// OnReceiveMessage compares a reply's card number only with the CardId in the first row of
        /// this set's first table, so replies can be matched only while that row exists.
        /// </summary>
        DataSet _dsCustomerCard;


        //YETKI TANIMLARI YAPILMASI SAGLANDI.
        DataTable dtACDEVICE_PERMISSION, dtRFDEVICE_PERMISSION;
        #endregion

        /// <summary>
        /// Order matters here: InitializeComponent creates the controls used below, the headers are
        /// filled before any web call, and SetControlSecurity resolves each permission object
        /// before its flags decide which tabs stay. An exception in the main block is shown in a
        /// message box and skips the rest of that block, while the picture color and treeComboBox1
        /// handlers after it are still applied.
        /// </summary>
        public CustomerEdit()
		{            
			InitializeComponent();
            //Set the endpoint address to desktop applictiones webservice address.
            #region endpoint address set
            try
            {
                // Each URL is the configured base followed by the client's class name and .asmx,
                // so the customer client calls the base plus CustomerManagement.asmx; renaming a
                // proxy class changes the address it calls.
                _srvCustomerManager.Url = Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _srvSmartCardManager.Url = Settings.URL + _srvSmartCardManager.GetType().Name + ".asmx";
                _srvRefectoryManager.Url = Settings.URL + _srvRefectoryManager.GetType().Name + ".asmx";
                _srvVendingManager.Url = Settings.URL + _srvVendingManager.GetType().Name + ".asmx";
                //Security Header is a header for webservice calls. It contains database name and userid.
                //each web service call must send database name for usage controling on system.
                _VNSecurityHeader.DataBase = _RFSecurityHeader.DataBase = _SCSecurityHeader.DataBase = _ACSecurityHeader.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _VNSecurityHeader.UserId = _RFSecurityHeader.UserId = _SCSecurityHeader.UserId = _ACSecurityHeader.UserId = _CSSecurityHeader.UserId = Security.UserId;
                // Attaching the headers makes every later call on these clients carry the database
                // name and user id copied just above.
                _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                _srvRefectoryManager.SecurityHeaderValue = _RFSecurityHeader;
                _srvSmartCardManager.SecurityHeaderValue = _SCSecurityHeader;
                _srvVendingManager.SecurityHeaderValue = _VNSecurityHeader;

                _PdksSecurityHeader.DataBase = Security.DataBaseName;
                _PdksSecurityHeader.UserId = Security.UserId;
                _srvPdksManagement.SecurityHeaderValue = _PdksSecurityHeader;


                #region GuId Assignments
                // Each Security object gets its control identifier before it is handed to
                // SetControlSecurity below, and the permission flags read afterwards come from
                // these same objects.
                _AccessPermissionSecurity.ControlIdentifyId = "4E62F788-EAA2-4ccc-9FE9-0C492EDC6022";
                _RefectoryPermissionSecurity.ControlIdentifyId = "DF0684A4-3B93-419d-A883-D136EC6BF860";
                _CompanyPermissionSecurity.ControlIdentifyId = "5AE8FD75-1A17-4dc7-BF68-5D4BEED5E9AD";
                _PdksPermissionSecurity.ControlIdentifyId = "8A116CAA-947B-49bf-A104-0FD401855897";
                #endregion
                #region Permission check for pdks activation
                // Passed by ref, so these calls can fill or replace the objects whose IsRead,
                // IsWrite, IsActive and ModuleName values the checks below read; the checks must
                // stay after these calls.
                SetControlSecurity(ref _PdksPermissionSecurity);
                SetControlSecurity(ref _AccessPermissionSecurity);
                SetControlSecurity(ref _RefectoryPermissionSecurity);
                SetControlSecurity(ref _CompanyPermissionSecurity);

                dxFindBar.Enabled = false;
                
                tabYKS.Text = _RefectoryPermissionSecurity.ModuleName;
                tabTELROZO.Text = "Geçiş Yetkileri";
                tabYKS.Text = "Yemek Yetkileri";
                #region Geçiş Modülü activasyon ve read/write permission
                // A tab is removed when its module is unreadable or inactive. It is disabled
                // separately when writing is not allowed, so a readable but read-only module keeps
                // a visible, disabled tab.
                if (!_AccessPermissionSecurity.IsRead || !_AccessPermissionSecurity.IsActive)
                {
                    tabControlEx1.Tabs.Remove(tabTELROZO);
                }
                if (!_AccessPermissionSecurity.IsWrite) 
                {
                    tabTELROZO.Enabled = false;
                }
                #endregion
                #region Yemek Modülü activasyon ve read/write permission
                if (!_RefectoryPermissionSecurity.IsRead || !_RefectoryPermissionSecurity.IsActive)
                {
                    tabControlEx1.Tabs.Remove(tabYKS);
                }
                if (!_RefectoryPermissionSecurity.IsWrite)
                {
                    tabYKS.Enabled = false;
                }
                #endregion

                #region Pdks Modulu activasyon ve read/write permission
                // Without read permission or an active module, all four related tabs are removed
                // and IsPdksActive is cleared. The working date and price fields, which sit
                // outside those tabs, are disabled as well.
                if (!_PdksPermissionSecurity.IsRead || !_PdksPermissionSecurity.IsActive)
                {
                    tabControlEx1.Tabs.Remove(tabAvans);
                    tabControlEx1.Tabs.Remove(tabPrim);
                    tabControlEx1.Tabs.Remove(tabCalismaPlani);
                    tabControlEx1.Tabs.Remove(tabPDKS);

                    IsPdksActive = false;

                    dtStartWorkingDate.Enabled = false;
                    dtEndWorkingDate.Enabled = false;
                    txtMouthlyPrice.Enabled = false;
                    txtDailyPrice.Enabled = false;
                    txtHourPrice1.Enabled = false;
                    txtHourPrice2.Enabled = false;
                    txtHourPrice3.Enabled = false;
                }

                // Write permission is checked independently, so with read but no write the four
                // tabs stay visible but disabled.
                if (!_PdksPermissionSecurity.IsWrite)
                {
                    tabAvans.Enabled = false;
                    tabPrim.Enabled = false;
                    tabCalismaPlani.Enabled = false;
                    tabPDKS.Enabled = false;
                }
                #endregion
                #endregion

                #region Bind customer value to form's components
                //Blood Group Infomation
                cboBloodGroup.DisplayMember = "BloodGroupName";
                // Only member names are set for these lookup combos, so any data source bound to
                // them needs columns with exactly these names.
                cboBloodGroup.ValueMember = "BloodGroupId";
                //Blood Group Infomation

                //Marital Status Infomation
                cboMaritalStatus.DisplayMember = "MaritalStatuName";
                cboMaritalStatus.ValueMember = "MaritalStatuId";
                //Marital Status Infomation
                //Religion Infomation
                cboReligion.DisplayMember = "ReligionName";
                cboReligion.ValueMember = "ReligionId";
                //Religion Infomation
                //WhyGive Infomation
                cboWhyGive.DisplayMember = "WhyGiveName";
                cboWhyGive.ValueMember = "WhyGiveId";
                //WhyGive Infomation
                //Country Infomation
                cboCountry.DisplayMember = cboCommCountry.DisplayMember = "CountryName";
                // The address and communication address pairs share member names because both
                // county lists are filled from the same GET_GENERAL_COUNTY result shape.
                cboCountry.ValueMember = cboCommCountry.ValueMember = "CountryId";
                //Country
                //County Infomation
                cbocommCounty.DisplayMember = cboCounty.DisplayMember = "CountyName";
                cbocommCounty.ValueMember = cboCounty.ValueMember = "CountyId";
                //County
                //Customer Group Infomation
                //Select caomposite column
                cboCustomerGroup.DisplayMember = "DisplayName";
                // Id serves as both the value member and the child column, so the selected value
                // is the same key the tree matches against ParentId to find a node's children.
                cboCustomerGroup.ValueMember = "Id";
                //Bind DataTable which has "Id,ParentId,DisplayName" columns. Id is the value of dataTable. DisplayName is the display value of combobox.
                cboCustomerGroup.DataSource = dtCustomerGroup;
                cboCustomerGroup.ParentColumn = "ParentId";
                cboCustomerGroup.ChildColumn = "Id";
                //When form running, automaticly expand the cboboxDevice's top parent node.
                cboCustomerGroup.RefreshTreeList((object)null, null);
                //When value is changing check new value is Departman or Firma
                cboCustomerGroup.EditValueChanging += new TreeComboBox.EditValueHandler(treeComboBox1_EditValueChanging);
                //Customer Group Infomation

                #endregion
                dataGridView1.AutoGenerateColumns = false;
                // With auto-generation off, only the designer's columns appear, and the fixed
                // column indexes used in the click and formatting handlers below refer to those
                // columns in their order.
                gridcontrolBonus.AutoGenerateColumns = false;
                gridControlAdvance.AutoGenerateColumns = false;
                gridControlLetTimes.AutoGenerateColumns = false;
                gridControlTransactions.AutoGenerateColumns = false;
                // The default time range is today from 08:30 to 18:00; the times are built from
                // midnight plus a TimeSpan, so the date part stays today's.
                dtStartTimeEx.Value = DateTime.Now.Date.Add(new TimeSpan(8, 30, 0));
                dtEndTimeEx.Value = DateTime.Now.Date.Add(new TimeSpan(18, 0, 0));

                //Add grid event actions to events.
                gridControlLetTimes.CellFormatting += new DataGridViewCellFormattingEventHandler(gridControlLetTimes_CellFormatting);
                gridControlLetTimes.CellClick += new DataGridViewCellEventHandler(gridControlLetTimes_CellClick);
                // Each change of the selected country triggers a web service call for that
                // country's counties.
                cboCommCountry.SelectedIndexChanged += new EventHandler(cboCommCountry_SelectedIndexChanged);
                cboCountry.SelectedIndexChanged += new EventHandler(cboCountry_SelectedIndexChanged);



                #region Set Department and Access Rights as Node with colors or images. Blue color is for opened for access on departman whith time schedulers. Red color is exepted by manegers.
                // Both permission trees share one draw handler, so access and refectory nodes
                // follow the same TypeId and StateId color rules.
                treeACDevicePermission.DrawNode += new DrawTreeNodeEventHandler(treeDevicePermission_DrawNode);
                treeRFDevicePermission.DrawNode += new DrawTreeNodeEventHandler(treeDevicePermission_DrawNode);
                #endregion
            }
            catch(Exception ex)
            {
                EMMessageBox.Show(ex, TextData.ModuleErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            pctPicture.BackColor = Color.White;
            #region comboboxtreeview
            
            // Attached outside the try block, so these handlers are set even when service setup
            // fails; treeComboBox1 gets the same selection rule as cboCustomerGroup.
            treeComboBox1.TreeList.NodeCreated += new TreeViewBound.CreateNodeHandler(TreeList_NodeCreated);
            treeComboBox1.EditValueChanging += new TreeComboBox.EditValueHandler(treeComboBox1_EditValueChanging);

            #endregion
		}

        /// <summary>
        /// Shared by both tree combos. When the new value is a DataRow with TypeId 0 or 1, a
        /// warning is shown and cancel is set, so the selection is refused; a row with TypeId 2
        /// passes and becomes the value. A new value that is not a DataRow, such as null, is not
        /// checked and is accepted.
        /// </summary>
        void treeComboBox1_EditValueChanging(object oldValue, object newValue, ref bool cancel)
        {
            DataRow Drow = newValue as DataRow;
            if (Drow!=null)
            {
                // Each row needs a non-null TypeId, since Convert.ToInt32 cannot convert DBNull
                // and would throw here.
                if (Convert.ToInt32(Drow["TypeId"]) == 0)
                {
                    MessageBox.Show("Firma Seçemezsiniz!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cancel = true;
                    return;
                }
                if (Convert.ToInt32(Drow["TypeId"]) == 1)
                {
                    cancel = true;
                    MessageBox.Show("Departman Seçemezsiniz!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        #region TextBoxTreeView
        /// <summary>
        /// Colors type 2 nodes blue as they are created; among types 0, 1 and 2, these are the only
        /// ones the selection rule accepts, and other types keep the default color. Each node's
        /// data is expected to be a DataRow with a TypeId value.
        /// </summary>
        void TreeList_NodeCreated(TreeViewBound.CustomNode node)
        {
            DataRow Drow = node.mData as DataRow;            if (Convert.ToInt32(Drow["TypeId"]) == 2)
            {
                 node.ForeColor = Color.Blue;
            }
        }
        #endregion

        #region NodePermissionMarkering
        /// <summary>
        /// Picks a node's text color from its bound row just before the default drawing. A deleted
        /// row removes its node instead, and a TypeId 0 row turns red when any card row under it is
        /// in a listed state. Other rows are colored by StateId: 2 draws blue, 0 green, 7 gray, and
        /// null, 9 or any other value red.
        /// </summary>
        private void treeDevicePermission_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            EMTreeNodeBound eMTreeNode = e.Node as EMTreeNodeBound;
            DataRow dataRow = eMTreeNode.DataItem as DataRow;

            //KART SILINDIGI ZAMAN NODEYI SIL
            if (dataRow.RowState == DataRowState.Deleted)
            {
                // Removing the node here makes a row deleted from the bound table disappear from
                // the tree at its next paint.
                eMTreeNode.Remove();
                return;
            }

            //KAPIYA KART TANIMLANDIGI ZAMAN
             //CIZGISEL OLARAK  DEPARTMAN ALTINDA TANLANMIS ISE VEYA DEPARTMAN TANIMLANDIYSA (TYPEID=0)
            if (Convert.ToInt32(dataRow["TypeId"]) == 0)
            {
                // Rows under a TypeId 0 row are found by DeviceCode prefix, so a device coded 01
                // covers cards coded 0101 and 0102. Any TypeId 1 row among them with StateId null,
                // 9, 4 or 5 makes the parent red.
                DataRow [] selDataRow = dataRow.Table.Select("DeviceCode like '" + dataRow["DeviceCode"].ToString() + "%' and TypeId=1 and StateId in (null,9,4,5)");
                if (selDataRow.Length > 0)
                {
                    eMTreeNode.ForeColor = Color.Red;  //KAPIYA GORE ALTINDA TANIMLI KART VARSA BUNU RENGINI KIRMIZI YAP
                }
                else
                {
                    eMTreeNode.ForeColor = Color.Black;
                }
            }
            else //KAPIYA KART TANIMLANDIGI ZAMAN
            {
                if (dataRow["StateId"] == DBNull.Value) //KARTIN TERMINALLERE YUKLENME DURUMU BELIRSIZ YANI KIRMIZI RENGE BOYA VEYA HIC BIR TERMINALE GONDERMEDEN TANIM YAPILMISSA
                {
                    eMTreeNode.ForeColor = Color.Red;
                }
                else
                {
                    // These values match the states OnReceiveMessage writes: 2 after a successful
                    // save draws blue, 4 after a failed save falls to the final red branch, and 9
                    // after a failed removal draws red.
                    if (Convert.ToInt32(dataRow["StateId"]) == 2) //TERMINALE MEVCUT KULLANILMIS KARTLA YETKI GONDERILMISSE
                    {
                        eMTreeNode.ForeColor = Color.Blue;
                    }
                    else if (Convert.ToInt32(dataRow["StateId"]) == 0) //TERMINALE YETKI GONDERILMEDIYSE YESILE BOYA
                    {
                        eMTreeNode.ForeColor = Color.Green;
                    }
                    else if (Convert.ToInt32(dataRow["StateId"]) == 7)  //KART TERMINALLERDEN SILIYORSA NODE GRI RENGE BOYA
                    {
                        eMTreeNode.ForeColor = Color.Gray;
                    }
                    else if (Convert.ToInt32(dataRow["StateId"]) == 9)     //KART TERMINALE ASLA GÖNDERILEMEYECEK TERMINALDEN CEVAP GELMEDIYSE KIRMIZIYA BOYA
                    {
                        eMTreeNode.ForeColor = Color.Red;
                    }
                    else                                                 //DA KIRMIZEY BOYA
                    {
                        eMTreeNode.ForeColor = Color.Red;
                    }
                }

            }
            // Keeping default drawing on lets the tree draw the node normally with the ForeColor
            // just chosen; without it, the handler would have to draw the node itself.
            e.DrawDefault = true; //Drawdefault must be continue setting.
        }
        #endregion

        #region Handle Language action
        /// <summary>
        /// No language-dependent text on this screen is updated by this override.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {

        }
        #endregion




        /// <summary>
        /// Column 5 acts as a delete button. The RowIndex check skips header clicks, and Row.Delete
        /// marks the bound row deleted, or drops it at once if it was added and never accepted.
        /// </summary>
        private void gridControlLetTimes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Delete line when clicked.
            if (e.ColumnIndex == 5 && e.RowIndex > -1 && gridControlLetTimes.CurrentRow != null && gridControlLetTimes.CurrentRow.DataBoundItem != null )
            {
                (gridControlLetTimes.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }
        /// <summary>
        /// Columns 2 and 3 hold start and end times and are shown as hours and minutes; every other
        /// column keeps its default formatting.
        /// </summary>
        void gridControlLetTimes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 2: //StartTime
                case 3: //end Time
                    ShortFormDateFormat(e);
                    break;
                
            }
        }
        private void gridcontrolBonus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void gridcontrolBonus_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 deletes the bound row under the same rule as the other delete columns;
            // clicks on the header row are ignored.
            if (e.ColumnIndex == 3 && e.RowIndex > -1 && gridcontrolBonus.CurrentRow != null && gridcontrolBonus.CurrentRow.DataBoundItem != null)
            {
                (gridcontrolBonus.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }

        #region For deleting data row at gridview list
        private void gridControlAdvance_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same delete rule for the advance grid, keyed on column 3.
            if (e.ColumnIndex == 3 && e.RowIndex > -1 && gridControlAdvance.CurrentRow != null && gridControlAdvance.CurrentRow.DataBoundItem != null)
            {
                (gridControlAdvance.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }

        private void gridControlTransactions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same delete rule for the transactions grid, also keyed on column 3.
            if (e.ColumnIndex == 3 && e.RowIndex > -1 && gridControlTransactions.CurrentRow != null && gridControlTransactions.CurrentRow.DataBoundItem != null)
            {
                (gridControlTransactions.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
            }
        }
        #endregion

        #region Date and time formats of gridview controls datas.
        private void gridControlTransactions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                // Columns 1 and 2 hold start and end values and are shown as hours and minutes
                // only.
                case 1: //StartDate
                case 2: //endDate
                    ShortFormDateFormat(e);
                    break;
               
            }
        }
        /// <summary>
        /// If datetime format convert as short time if value is dateime format.
        /// </summary>
        /// <param name="formatting"></param>
        private static void ShortFormDateFormat(DataGridViewCellFormattingEventArgs formatting)
        {
            // Null cells are left alone. Otherwise the value's text is parsed with the current
            // culture and shown as 24-hour time, so 2:05 PM displays as 14:05; text that does not
            // parse keeps its own display.
            if (formatting.Value != null)
            {
                try
                {
                    DateTime pTime = DateTime.Parse(formatting.Value.ToString());
                    formatting.Value = pTime.ToString(@"HH:mm");
                    formatting.FormattingApplied = true;
                }
                //If cell value not equal to DateTime format, just ignore and leave data without formatting.
                catch (FormatException)
                {
                    // Clearing the flag lets the grid apply its normal formatting to the raw
                    // value.
                    formatting.FormattingApplied = false;
                }
            }
        }
        #endregion
        private void cboCustomerCompanys_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #region Country and County relational
        /// <summary>
        /// Reloads counties for the chosen country through GET_GENERAL_COUNTY and binds the first
        /// table of the result; with no selection, the county list is cleared. Member names are set
        /// again before the data source so the new rows show CountyName and return CountyId.
        /// </summary>
        private void cboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCountry.SelectedValue != null)
            {
                _dsCounty = _srvCustomerManager.GET_GENERAL_COUNTY(cboCountry.SelectedValue.ToString());
                cboCounty.DisplayMember = "CountyName";
                cboCounty.ValueMember = "CountyId";
                cboCounty.DataSource = _dsCounty.Tables[0];
            }
            else
            {
                cboCounty.DataSource = null;
            }
        }

        /// <summary>
        /// Same rule for the communication address pair, kept in its own DataSet so the two county
        /// lists do not share rows.
        /// </summary>
        void cboCommCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCommCountry.SelectedValue != null)
            {
                _dsCommCounty = _srvCustomerManager.GET_GENERAL_COUNTY(cboCommCountry.SelectedValue.ToString());
                cbocommCounty.DisplayMember = "CountyName";
                cbocommCounty.ValueMember = "CountyId";
                cbocommCounty.DataSource = _dsCommCounty.Tables[0];
            }
            else
            {
                cbocommCounty.DataSource = null;
            }
        }
        #endregion

        private void cboCustomerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Message prosess
        /// <summary>
        /// Handles device replies for the customer being edited. Each SAVE_USER or REMOVE_USER
        /// message is parsed. It updates the permission row whose UniqueId equals its device, in
        /// the access or refectory table chosen by Arg1, but only when its customer id matches
        /// base.Data's CustomerId and Arg2 matches the first card's CardId. Any exception ends the
        /// loop silently.
        /// </summary>
        protected override void OnReceiveMessage(XmlMessage<DeviceMessage> message)
        {
            string SendingCustomerID = "";
            string SendingCardNumber = "";

            MessageList = message as DeviceMessages;
            try
            {
                // Lists carrying CHECK_DEVICE_COMMAND are skipped entirely; every other list is
                // walked message by message.
                if (MessageList.MessageCommand != MessageCommand.CHECK_DEVICE_COMMAND)
                {

                    foreach (DeviceMessage Messag in MessageList)
                    {
                        if (Messag.MessageCommand == MessageCommand.SAVE_USER)
                        {
                            #region Kullanıcı Gönderme 
                            // Arg1 carries the device type number; only AccessControl and
                            // RefectoryControl lead to an update, and other types pass through
                            // without change.
                            DeviceType OpearationDevice = (DeviceType)Convert.ToInt16(Messag.Arg1);
                            // Parsed fields are read by position, and position 1 is the customer
                            // id compared below.
                            object[] ObjectData = messageParse.ParseCardMessage(Messag.Data);

                            string CardType = ObjectData[0].ToString();
                            SendingCustomerID = ObjectData[1].ToString();
                            string CustomerName = ObjectData[2].ToString();
                            string CustomerSurname = ObjectData[3].ToString();
                            // Position 4 is read as hexadecimal, so "1A" becomes 26; a value that
                            // is not hex throws, and the catch at the end absorbs it.
                            Int16 AccessRightLevel = Convert.ToInt16(ObjectData[4].ToString(), 16);
                            string PeopleControlNeedFlag = ObjectData[5].ToString();
                            string AntiPassbackNeedFlag = ObjectData[6].ToString();
                            // Position 7 is written as at least eight uppercase hex digits, so 255
                            // gives 000000FF.
                            string RightCardNumber = string.Format("{0:X8}", Convert.ToInt64(ObjectData[7]));
                            SendingCardNumber = Messag.Arg2;

                            // Both the customer id and the card number must match, so a reply for
                            // another customer, or for a card other than the first card row, is
                            // ignored.
                            if ((SendingCustomerID == base.Data["CustomerId"].ToString()) && (SendingCardNumber == _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString()))
                            {
                                if (OpearationDevice == DeviceType.AccessControl)
                                {
                                    // The device row is found by UniqueId, and only the first
                                    // matching row is updated.
                                    DataRow[] dr = dtACDEVICE_PERMISSION.Select("UniqueId='" + Messag.DeviceUniqueId + "'");
                                    if (dr.Length > 0)
                                    {

                                        // A saved reply sets StateId 2 and DeviceStateId 1, which
                                        // the tree draws blue; any other reply state sets StateId
                                        // 4, which draws red.
                                        if (Messag.MessageState == MessageState.KAYDEDILDI)
                                        {
                                            dr[0]["StateId"] = 2;
                                            dr[0]["DeviceStateId"] = 1;

                                        }
                                        else
                                        {
                                            dr[0]["StateId"] = 4;
                                        }

                                        // AcceptChanges commits the edit as the row's unchanged
                                        // state, so a device reply is not kept as a pending change
                                        // in the table.
                                        dtACDEVICE_PERMISSION.AcceptChanges();
                                    }
                                }
                                else if (OpearationDevice == DeviceType.RefectoryControl)
                                {
                                    // Same update for refectory devices, in their own permission
                                    // table.
                                    DataRow[] dr = dtRFDEVICE_PERMISSION.Select("UniqueId='" + Messag.DeviceUniqueId + "'");
                                    if (dr.Length > 0)
                                    {

                                        if (Messag.MessageState == MessageState.KAYDEDILDI)
                                        {
                                            dr[0]["StateId"] = 2;
                                            dr[0]["DeviceStateId"] = 1;

                                        }
                                        else
                                        {
                                            dr[0]["StateId"] = 4;
                                        }

                                        dtRFDEVICE_PERMISSION.AcceptChanges();
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (Messag.MessageCommand == MessageCommand.REMOVE_USER)
                        {
                            #region Remove user from controller
                            // Parsed exactly as for SAVE_USER, so the same field positions and
                            // conversions apply, including the hex reads that can throw.
                            DeviceType OpearationDevice = (DeviceType)Convert.ToInt16(Messag.Arg1);
                            object[] ObjectData = messageParse.ParseCardMessage(Messag.Data);

                            string CardType = ObjectData[0].ToString();
                            SendingCustomerID = ObjectData[1].ToString();
                            string CustomerName = ObjectData[2].ToString();
                            string CustomerSurname = ObjectData[3].ToString();
                            Int16 AccessRightLevel = Convert.ToInt16(ObjectData[4].ToString(), 16);
                            string PeopleControlNeedFlag = ObjectData[5].ToString();
                            string AntiPassbackNeedFlag = ObjectData[6].ToString();
                            string RightCardNumber = string.Format("{0:X8}", Convert.ToInt64(ObjectData[7]));

                            SendingCardNumber = Messag.Arg2;


                            if ((SendingCustomerID == base.Data["CustomerId"].ToString()) && (SendingCardNumber == _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString()))
                            {
                                if (OpearationDevice == DeviceType.AccessControl)
                                {
                                    DataRow[] dr = dtACDEVICE_PERMISSION.Select("UniqueId='" + Messag.DeviceUniqueId + "'");
                                    if (dr.Length > 0)
                                    {
                                        // A deleted reply sets DeviceStateId 0 and passes the row
                                        // with its table to RemovePermission; any other reply sets
                                        // StateId 9, which the tree draws red.
                                        if (Messag.MessageState == MessageState.SILINDI)
                                        {
                                            dr[0]["DeviceStateId"] = 0;
                                            RemovePermission(dr[0], dtACDEVICE_PERMISSION);
                                        }
                                        else
                                        {
                                            dr[0]["StateId"] = 9;
                                        }

                                        // Committed the same way as a save, so the new state is
                                        // not kept as a pending change.
                                        dtACDEVICE_PERMISSION.AcceptChanges();
                                    }
                                }
                                else if (OpearationDevice == DeviceType.RefectoryControl)
                                {
                                    DataRow[] dr = dtRFDEVICE_PERMISSION.Select("UniqueId='" + Messag.DeviceUniqueId + "'");
                                    if (dr.Length > 0)
                                    {
                                        if (Messag.MessageState == MessageState.SILINDI)
                                        {
                                            dr[0]["DeviceStateId"] = 0;
                                            RemovePermission(dr[0], dtRFDEVICE_PERMISSION);
                                        }
                                        else
                                        {
                                            dr[0]["StateId"] = 9;
                                        }

                                        dtRFDEVICE_PERMISSION.AcceptChanges();
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch { }

        }
        #endregion

        /// <summary>
        /// Clears the find bar image before running the base initialization.
        /// </summary>
        public override void StartInitialize()
		{
           
            this.dxFindBar.Image = null;
            base.StartInitialize();
        }
	}
}
