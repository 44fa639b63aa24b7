/*
 * Loads the lookup data and the current customer's records for the customer edit screen and binds
 * them to its controls. Initialize pulls reference DataSets from several service objects, builds a
 * company, group and department table and two device trees, and FinishInitialize then binds all of
 * these and calls StartLoadRecord. StartLoadRecord copies the current row of DataManager into Data
 * before handing on to the base class, and LoadRecord reads Data["CustomerId"] to fetch either
 * blank or saved customer details, cards, permissions and PDKS data. The _ds and dt fields are the
 * state shared between these steps. LoadRecord uses _dsLocations, _dsTerminals, _dsConnections and
 * _dsReaders, so Initialize must have filled them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    public partial class CustomerEdit : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Fetches every lookup DataSet the screen needs, derives the group tree and the two device
        /// trees from them, and warns on a trial license near its customer limit. It only fills
        /// fields. Controls are bound later in FinishInitialize. Any exception is reported through
        /// ErrorMessage.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                System.Threading.Thread.CurrentThread.Join(200);
                _dsSmartCardTypes = _srvSmartCardManager.GET_SMARTCARD_TYPES();
                _dsVendingAutoLoadingType = _srvVendingManager.GET_VENDING_AUTOLOADINGTYPE(null, null, null, null, null, 1);
                _dsPricingMethod = _srvSmartCardManager.GET_GENERAL_PRICINGMETHODS(true, false);
                _dsCustomerIdentityCard_BloodGroups = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD_BLOODGROUPS();
                _dsCustomerIdentityCard_MaritalStatus = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD_MARITALSTATUS();
                _dsCustomerIdentityCard_Religion = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD_RELIGIONS();
                _dsCustomerIdentityCard_WhyGives = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD_WHYGIVES();
                // The same country query runs twice so that cboCountry and cboCommCountry each get
                // their own table. WinForms keeps one current position per bound data source, so
                // two combos sharing one table would move their selections together.
                _dsCommCountry = _srvCustomerManager.GET_GENERAL_COUNTRY();
                _dsCountry = _srvCustomerManager.GET_GENERAL_COUNTRY();
                _dsCustomerCompanys = _srvCustomerManager.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsCustomerDepartments = _srvCustomerManager.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsCustomerGroups = _srvCustomerManager.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);

                // Flattens companies, groups and departments into dtCustomerGroup for
                // treeComboBox1. Each row holds an id, a parent id, a name and a level: 0 for a
                // company with a null parent, 1 for a group and 2 for a department. A company or
                // group is added only when it leads to at least one department. For example,
                // company C with group G1 (departments D1 and D2) and group G2 (none) gives rows
                // C, G1, D1 and D2, and G2 is left out.
                foreach (System.Data.DataRow drCompany in _dsCustomerCompanys.Tables[0].Rows)
                {
                    // Groups are matched to the company by building a quoted filter expression
                    // from the id's text, for example CustomerCompanyId='<id>'.
                    System.Data.DataRow[] drGroup = _dsCustomerGroups.Tables[0].Select("CustomerCompanyId='" + drCompany["CompanyId"].ToString() + "'");
                    if (drGroup.Length > 0)
                    {
                        // The two flags delay writing the company and group rows until their first
                        // department is found. Each is then written only once, ahead of its
                        // children, however many departments follow.
                        bool isCompanyInsert = false;
                        foreach (System.Data.DataRow drG in drGroup)
                        {
                            bool isGroupInsert = false;
                            System.Data.DataRow[] drD = _dsCustomerDepartments.Tables[0].Select("CustomerGroupId='" + drG["CustomerGroupId"].ToString() + "'");
                            foreach (System.Data.DataRow drDep in drD)
                            {
                                if (!isCompanyInsert)
                                {
                                    dtCustomerGroup.Rows.Add(new object[] { drCompany["CompanyId"].ToString(), null, drCompany["CompanyName"].ToString(), 0 });
                                    isCompanyInsert = true;
                                }

                                if (!isGroupInsert)
                                {
                                    dtCustomerGroup.Rows.Add(new object[] { drG["CustomerGroupId"].ToString(), drCompany["CompanyId"].ToString(), drG["GroupName"].ToString(), 1 });
                                    isGroupInsert = true;
                                }

                                // A department row's parent is its group's id, and the group row's
                                // parent is the company's id. These links let the tree combo nest
                                // the three levels through ParentValueMember.
                                dtCustomerGroup.Rows.Add(new object[] { drDep["CustomerDepartmentId"].ToString(), drG["CustomerGroupId"].ToString(), drDep["DepartmentName"].ToString(), 2 });
                            }
                        }
                    }
                }

                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, null, 1);
                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(null, null, null, null, null, null, 1);
                _dsAccessControlShiftTable = _srvAccessManager.GET_ACCESSCONTROL_SHIFTTABLE(null, null, null, null, null, 1);
                _dsRefectoryEatTable = _srvRefectoryManager.GET_REFECTORY_EATTABLE(null, null, null, null, null, 1);
                _dsLetTimes = _srvPdksManagement.GET_SP_GET_PDKS_LETTIMES_EX(null, null, null, null, 1);
                _dsJobRotations = _srvPdksManagement.GET_SP_GET_PDKS_TICKINGOFF_DAILY(null, null, null, null, 1);
                // The shift table and the eat table are renamed to the shared column names
                // TableId, TableName and TableNo, so both DataSets expose the same columns to any
                // code that handles them alike.
                _dsAccessControlShiftTable.Tables[0].Columns["ShiftTableId"].ColumnName = "TableId";
                _dsAccessControlShiftTable.Tables[0].Columns["ShiftTableName"].ColumnName = "TableName";
                _dsRefectoryEatTable.Tables[0].Columns["EatTableName"].ColumnName = "TableName";
                _dsRefectoryEatTable.Tables[0].Columns["EatTableId"].ColumnName = "TableId";
                _dsAccessControlShiftTable.Tables[0].Columns["ShiftTableNo"].ColumnName = "TableNo";
                _dsRefectoryEatTable.Tables[0].Columns["EatTableNo"].ColumnName = "TableNo";

                //Access Control Devices
                dtACDEVICE = GenerateDevice(_dsLocations.Tables[0], _dsTerminals.Tables[0], _dsConnections.Tables[0], _dsReaders.Tables[0], 0);
                // Readers with ReaderType 0 form the access control tree and readers with
                // ReaderType 1 form the refectory tree. Each call starts its own DeviceId
                // numbering from 1, so ids in the two tables can overlap.
                dtRFDEVICE = GenerateDevice(_dsLocations.Tables[0], _dsTerminals.Tables[0], _dsConnections.Tables[0], _dsReaders.Tables[0], 1);
                // On a trial license the current customer count is checked. At 10 or more, for
                // example exactly 10, a warning box is shown. Nothing here stops the screen from
                // loading.
                if (ApplicationMainForm.ApplicationLicense.ProductRegisteredInfo.LicenseType == LicenseType.Trial)
                {
                    int customerCount = _srvCustomerManager.GET_CUSTOMER_COUNT();
                    if (customerCount >= 10)
                    {
                        InformationMessage("Deneme Sürümünde En Fazla 10 Kullanıcı Tanımlayabilirsiniz!", "DEMO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
        }

        /// <summary>
        /// Builds a flat parent and child table for a tree list, with location rows at the top,
        /// then the terminal chain, then the readers of the given TypeId. DeviceId is a running
        /// number and ParentDeviceId links a row to its parent, with -1 on location rows.
        /// DeviceCode is the dash-joined path of DeviceIds from the location down. UniqueId holds
        /// the source Guid, so a location or terminal shared by several readers is added only once.
        /// </summary>
        private DataTable GenerateDevice(DataTable Locations, DataTable Terminals, DataTable Connections, DataTable DeviceList, int TypeId)
        {
            // Only the id, code, parent, UniqueId, name, display name and TypeId columns are
            // filled here. The other columns are left null in every row this method adds.
            DataTable returnValue = new DataTable();
            returnValue.Columns.Add("DeviceId", typeof(int));
            returnValue.Columns.Add("ParentDeviceId", typeof(int));
            returnValue.Columns.Add("DeviceCode", typeof(string));
            returnValue.Columns.Add("UniqueId", typeof(Guid));
            returnValue.Columns.Add("PocketId", typeof(Guid));
            returnValue.Columns.Add("DeviceName", typeof(string));
            returnValue.Columns.Add("DisplayName", typeof(string));
            returnValue.Columns.Add("DeviceTableId", typeof(string));
            returnValue.Columns.Add("DeviceTableNo", typeof(int));
            returnValue.Columns.Add("DeviceTableName", typeof(string));
            returnValue.Columns.Add("CardNumber", typeof(string));
            returnValue.Columns.Add("EndDate", typeof(DateTime));
            returnValue.Columns.Add("CustomerId", typeof(string));
            returnValue.Columns.Add("CardId", typeof(string));
            returnValue.Columns.Add("TypeId", typeof(int));
            returnValue.Columns.Add("StateId", typeof(int));
            returnValue.Columns.Add("DeviceStateId", typeof(int));

            try
            {
                // Readers are taken in ReaderName order. DeviceIds are handed out as rows are
                // first added, so this order decides the numbering.
                DataRow[] Rows = DeviceList.Select("ReaderType=" + TypeId.ToString(), "ReaderName");
                // PrimaryKey is the next DeviceId to hand out. LastLocationId holds the DeviceId
                // of the row that the next terminal row will hang under. It is reset from the
                // location row for each reader.
                int PrimaryKey = 1;
                int LastLocationId = 1;
                DataRow Row = null;
                string code = "";

                DataRow[] Devices;
                DataRow Pocket;
                List<DataRow> Parents;
                DataRow[] Parent;
                DataRow[] Location;
                foreach (DataRow dr in Rows)
                {
                    code = "";
                    Devices = Connections.Select("ConnectionId='" + dr["ConnectionId"].ToString() + "'");
                    if (Devices.Length > 0)
                    {
                        Parent = Terminals.Select("TerminalId='" + Devices[0]["TerminalId"].ToString() + "'");
                        if (Parent.Length > 0)
                        {
                            Pocket = Parent[0];
                            Parents = new List<DataRow>();
                            Parents.Insert(0, Pocket);
                            // Climbs ParentTerminalId links from the reader's terminal up to the
                            // root, inserting each one at index 0 so that Parents ends up ordered
                            // root first. The climb stops at a null parent or at a parent id
                            // missing from Terminals. Pocket is then the topmost terminal reached,
                            // and its LocationId places the chain.
                            while (Pocket["ParentTerminalId"] != DBNull.Value)
                            {
                                Parent = Terminals.Select("TerminalId='" + Pocket["ParentTerminalId"].ToString() + "'");
                                if (Parent.Length == 0)
                                    break;

                                Pocket = Parent[0];
                                Parents.Insert(0, Pocket);
                            }

                            // A reader whose connection, terminal or root location can't be found
                            // adds no rows at all.
                            Location = Locations.Select("LocationId='" + Pocket["LocationId"].ToString() + "'");
                            if (Location.Length > 0)
                            {
                                // A location is looked up by its Guid in the rows built so far. A
                                // new location gets code "n-", for example "1-" when it is the
                                // first row. An existing one gives back its code and DeviceId, so
                                // later terminals extend that path.
                                Parent = returnValue.Select("UniqueId='" + Location[0]["LocationId"].ToString() + "'");
                                if (Parent.Length == 0)
                                {
                                    code = PrimaryKey.ToString() + "-";
                                    LastLocationId = PrimaryKey;
                                    Row = returnValue.NewRow();
                                    Row["UniqueId"] = (Guid)Location[0]["LocationId"];
                                    Row["DeviceId"] = PrimaryKey;
                                    Row["DeviceCode"] = code;
                                    Row["ParentDeviceId"] = -1;
                                    Row["DeviceName"] = Location[0]["LocationName"];
                                    Row["DisplayName"] = Row["DeviceName"];
                                    Row["TypeId"] = 0;
                                    returnValue.Rows.Add(Row);
                                    PrimaryKey++;
                                }
                                else
                                {
                                    Row = Parent[0];
                                    code = Row["DeviceCode"].ToString();
                                    LastLocationId = Convert.ToInt32(Row["DeviceId"]);
                                }

                                // Walks the chain from the root down. A terminal not yet present
                                // gets the next DeviceId under LastLocationId, and its code
                                // extends the path. A terminal already present resets code and
                                // parent to its own row. Tracing the first reader under location L
                                // and terminals T1 then T2: L is 1 "1-", T1 is 2 "1-2-", T2 is 3
                                // "1-2-3-" and the reader is 4 "1-2-3-4-". A second reader on T2
                                // then becomes 5 "1-2-3-5-".
                                foreach (DataRow dr2 in Parents)
                                {
                                    Parent = returnValue.Select("UniqueId='" + dr2["TerminalId"].ToString() + "'");
                                    if (Parent.Length == 0)
                                    {
                                        code = code + PrimaryKey.ToString() + "-";
                                        Row = returnValue.NewRow();
                                        Row["UniqueId"] = (Guid)dr2["TerminalId"];
                                        Row["DeviceId"] = PrimaryKey;
                                        Row["DeviceCode"] = code;
                                        Row["ParentDeviceId"] = LastLocationId;
                                        Row["DeviceName"] = dr2["TerminalName"];
                                        Row["DisplayName"] = Row["DeviceName"];
                                        Row["TypeId"] = 0;
                                        returnValue.Rows.Add(Row);
                                        LastLocationId = PrimaryKey;
                                        PrimaryKey++;
                                    }
                                    else
                                    {
                                        code = Parent[0]["DeviceCode"].ToString();
                                        LastLocationId = Convert.ToInt32(Parent[0]["DeviceId"]);
                                    }
                                }

                                // The reader row hangs under the row of its own connection's
                                // terminal, which the loop above has just added or found. Its code
                                // is the path of that terminal plus the reader's DeviceId, and it
                                // gets TypeId 1, where location and terminal rows get 0.
                                Parent = returnValue.Select("UniqueId='" + Devices[0]["TerminalId"].ToString() + "'");
                                if (Parent.Length > 0)
                                {
                                    code = code + PrimaryKey.ToString() + "-";
                                    Row = returnValue.NewRow();
                                    Row["UniqueId"] = (Guid)dr["ReaderId"];
                                    Row["DeviceId"] = PrimaryKey;
                                    Row["DeviceCode"] = code;
                                    Row["ParentDeviceId"] = Parent[0]["DeviceId"];
                                    Row["DeviceName"] = dr["ReaderName"];
                                    Row["DisplayName"] = Row["DeviceName"];
                                    Row["TypeId"] = 1;
                                    returnValue.Rows.Add(Row);
                                    PrimaryKey++;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Because the catch block is empty, an exception part way through, for example a
            // non-Guid LocationId failing the cast, returns only the rows built before it.
            return returnValue;
        }

        /// <summary>
        /// Binds the tables loaded in Initialize to the trees and combos, fills the find bar, and
        /// then starts loading the current record. The record load and the find bar enabling run
        /// even when binding throws, because they follow the catch block.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                treeACDeviceList.DataSource = dtACDEVICE;
                treeRFDeviceList.DataSource = dtRFDEVICE;

                cboWhyGive.DataSource = _dsCustomerIdentityCard_WhyGives.Tables[0];
                // Setting SelectedIndex to -1 after binding leaves the identity and country combos
                // with nothing chosen, rather than showing the first row.
                cboWhyGive.SelectedIndex = -1;
                cboReligion.DataSource = _dsCustomerIdentityCard_Religion.Tables[0];
                cboReligion.SelectedIndex = -1;
                cboMaritalStatus.DataSource = _dsCustomerIdentityCard_MaritalStatus.Tables[0];
                cboMaritalStatus.SelectedIndex = -1;
                cboBloodGroup.DataSource = _dsCustomerIdentityCard_BloodGroups.Tables[0];
                cboBloodGroup.SelectedIndex = -1;
                cboCountry.DataSource = _dsCountry.Tables[0];
                cboCountry.SelectedIndex = -1;
                cboCommCountry.DataSource = _dsCommCountry.Tables[0];
                cboCommCountry.SelectedIndex = -1;

                cboCardTypeId.DisplayMember = "CardTypeName";
                cboCardTypeId.ValueMember = "CardTypeId";
                cboCardTypeId.DataSource = _dsSmartCardTypes.Tables[0];

                cboLetTime.DisplayMember = "LetTimeName";
                cboLetTime.ValueMember = "LetTimeId";
                cboLetTime.DataSource = _dsLetTimes.Tables[0];

                cboLetTimeEx.DisplayMember = "LetTimeName";
                cboLetTimeEx.ValueMember = "LetTimeId";
                // cboLetTimeEx is bound to a copy so that its position is independent of
                // cboLetTime, and its first entry, if any, is preselected.
                cboLetTimeEx.DataSource = _dsLetTimes.Tables[0].Copy();
                if (cboLetTimeEx.Items.Count > 0)
                    cboLetTimeEx.SelectedIndex = 0;


                cboJobRotations.DisplayMember = "DailyTickingoffName";
                cboJobRotations.ValueMember = "DailyTickingoffId";
                cboJobRotations.DataSource = _dsJobRotations.Tables[0];

                cboMonday.DisplayMember = "DailyTickingoffName";
                cboMonday.ValueMember = "DailyTickingoffId";
                // Each weekday combo gets its own copy of the rotation table. This keeps all eight
                // rotation combos from sharing one current position and changing together.
                cboMonday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboTuesday.DisplayMember = "DailyTickingoffName";
                cboTuesday.ValueMember = "DailyTickingoffId";
                cboTuesday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboWednesday.DisplayMember = "DailyTickingoffName";
                cboWednesday.ValueMember = "DailyTickingoffId";
                cboWednesday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboThursday.DisplayMember = "DailyTickingoffName";
                cboThursday.ValueMember = "DailyTickingoffId";
                cboThursday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboFriday.DisplayMember = "DailyTickingoffName";
                cboFriday.ValueMember = "DailyTickingoffId";
                cboFriday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboSaturday.DisplayMember = "DailyTickingoffName";
                cboSaturday.ValueMember = "DailyTickingoffId";
                cboSaturday.DataSource = _dsJobRotations.Tables[0].Copy();

                cboSunday.DisplayMember = "DailyTickingoffName";
                cboSunday.ValueMember = "DailyTickingoffId";
                cboSunday.DataSource = _dsJobRotations.Tables[0].Copy();

                treeComboBox1.DisplayMember = "DisplayName";
                treeComboBox1.ValueMember = "Id";
                // The tree combo reads the rows built in Initialize, linking children to parents
                // through the Id and ParentId members.
                treeComboBox1.ParentValueMember = "ParentId";
                treeComboBox1.DataSource = dtCustomerGroup;

                CustomerList.FillFindBar(this, _dsCustomerCompanys, _dsCustomerGroups, _dsCustomerDepartments, cboCompanyId, cboGroupId, cboDepartmentId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // StartLoadRecord runs only after the device trees and combos are bound, so the loaded
            // record's values have controls to show in.
            StartLoadRecord();
            dxFindBar.Enabled = true;
        }

        /// <summary>
        /// Fetches all per-customer DataSets for the row in Data. A DBNull CustomerId takes the new
        /// customer branch, with null or fixed keys, and any other value takes the saved customer
        /// branch, keyed by that id. The device permission tables and the PDKS data are then built
        /// from the results for both branches. mPersonalImage is cleared first, so a new customer,
        /// or a failed picture load, leaves no image from the previous record.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                mPersonalImage = null;
                if (Data["CustomerId"] == DBNull.Value)
                {
                    _dsCustomerDetail = _srvCustomerManager.GET_CUSTOMER_PUBLIC_DETAIL(null, null);
                    _dsCustomerIdentityCard = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD(null, null, null);
                    _dsCustomerCommunication = _srvCustomerManager.GET_CUSTOMER_COMMUNICATION(null, null);
                    _dsCustomerTask = _srvCustomerManager.GET_CUSTOMER_PUBLIC_CUSTOMERTASK(null, null);
                    _dsCustomerCard = _srvSmartCardManager.GET_SMARTCARD_CUSTOMERCARDS(null, null, "00000000-0000-0000-0000-000000000000", null, null, null, null, null, 1);


                    // A blank card row is added when the customer has no card. The permission
                    // queries below read Rows[0]["CardId"], which would otherwise fail with no
                    // rows.
                    if (_dsCustomerCard.Tables[0].Rows.Count == 0)
                    {
                        System.Data.DataRow drCard = _dsCustomerCard.Tables[0].NewRow();
                        _dsCustomerCard.Tables[0].Rows.Add(drCard);
                    }
                    _dsCustomerVendingAutoLoadingType = _srvCustomerManager.GET_CUSTOMER_VENDING_LOADINGTYPE(null);
                    _dsRefectoryEatTablePermission = _srvRefectoryManager.GET_REFECTORY_EATTABLE_PERMISS(null, null,
                        _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(),
                        "00000000-0000-0000-0000-000000000000", null, null);
                    _dsAccessControlShiftTablePermission = _srvAccessManager.GET_ACCESSCONTROL_SHIFTTABLE_PERMISS(null, null,
                        _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(),
                        "00000000-0000-0000-0000-000000000000", null, null);
                }
                else
                {
                    _dsCustomerDetail = _srvCustomerManager.GET_CUSTOMER_PUBLIC_DETAIL(Data["WorkingYearId"].ToString(), Data["CustomerID"].ToString());
                    _dsCustomerIdentityCard = _srvCustomerManager.GET_CUSTOMER_IDENTITYCARD(WorkingYear.WorkingYearId, Data["CustomerId"].ToString(),null);
                    _dsCustomerCommunication = _srvCustomerManager.GET_CUSTOMER_COMMUNICATION(WorkingYear.WorkingYearId, Data["CustomerId"].ToString());
                    _dsCustomerTask = _srvCustomerManager.GET_CUSTOMER_PUBLIC_CUSTOMERTASK(Data["CustomerID"].ToString(), null);
                    _dsCustomerCard = _srvSmartCardManager.GET_SMARTCARD_CUSTOMERCARDS(null, null, Data["CustomerId"].ToString(), null, null, null, null, null, 1);
                    if (_dsCustomerCard.Tables[0].Rows.Count == 0)
                    {
                        System.Data.DataRow drCard = _dsCustomerCard.Tables[0].NewRow();
                        _dsCustomerCard.Tables[0].Rows.Add(drCard);
                    }

                    _dsCustomerVendingAutoLoadingType = _srvCustomerManager.GET_CUSTOMER_VENDING_LOADINGTYPE(Data["CustomerID"].ToString());
                    _dsRefectoryEatTablePermission = _srvRefectoryManager.GET_REFECTORY_EATTABLE_PERMISS(null, null,
                        _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(),
                        Data["CustomerID"].ToString(), null, null);
                    _dsAccessControlShiftTablePermission = _srvAccessManager.GET_ACCESSCONTROL_SHIFTTABLE_PERMISS(null, null,
                        _dsCustomerCard.Tables[0].Rows[0]["CardId"].ToString(),
                        Data["CustomerID"].ToString(), null, null);
                    // The inner empty catch means a picture that can't be fetched or converted
                    // leaves mPersonalImage null, without stopping the rest of the load.
                    try
                    {
                        mPersonalImage = System.Drawing.EMImageUtil.ConvertImageToByte((byte[])_srvCustomerManager.GET_CUSTOMER_PICTURE(Data["CustomerId"].ToString()));
                    }
                    catch
                    {
                    }
                }

                // The permission trees reuse the location, terminal, connection and reader tables
                // from Initialize, with TypeId 0 for access control and 1 for refectory, matching
                // the split in GenerateDevice.
                dtACDEVICE_PERMISSION = GenerateDevicePermission(_dsAccessControlShiftTablePermission.Tables[0], _dsLocations.Tables[0], _dsTerminals.Tables[0], _dsConnections.Tables[0], _dsReaders.Tables[0], 0);
                dtRFDEVICE_PERMISSION = GenerateDevicePermission(_dsRefectoryEatTablePermission.Tables[0], _dsLocations.Tables[0], _dsTerminals.Tables[0], _dsConnections.Tables[0], _dsReaders.Tables[0], 1);
                _dsCustomerLets = _srvPdksManagement.GET_PDKS_CUSTOMERLETS(Data["CustomerId"] == DBNull.Value ? null : Data["CustomerID"].ToString(), null);
                // The bonus, advance, rotation, working info and transaction DataSets are fetched
                // only when IsPdksActive is set, and otherwise keep their previous values.
                if (IsPdksActive)
                {
                    _dsCustomerBonus = _srvPdksManagement.GET_PDKS_CUSTOMER_BONUS(Data["CustomerId"] == DBNull.Value ? null : Data["CustomerID"].ToString());
                    _dsCustomerAdvance = _srvPdksManagement.GET_PDKS_ADVANCES(Data["CustomerId"] == DBNull.Value ? null : Data["CustomerID"].ToString());

                    _dsCustomerJobRotations = _srvPdksManagement.SELECT_PDKS_CUSTOMER_ROTATIONS(Data["CustomerId"] == DBNull.Value ? "00000000-0000-0000-0000-000000000000" : Data["CustomerID"].ToString());
                    _dsCustomerWorkingInfo = _srvCustomerManager.SELECT_CUSTOMER_WORKING_INFO(Data["CustomerId"] == DBNull.Value ? null : Data["CustomerID"].ToString());
                    _dsCustomerPdksTransactions = _srvPdksManagement.GET_SP_GET_PDKS_TRANSATION_LIST(Data["CustomerId"] == DBNull.Value ? "00000000-0000-0000-0000-000000000000" : Data["CustomerID"].ToString(), null, null);
                }
            }
            catch (Exception ex)
            {
                IsLoading = false;
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
        }

        /// <summary>
        /// Prepares to load the record under DataManager's current position. It raises IsLoading
        /// and clears the selected access point and refectory ids. Only when there is at least one
        /// row and a current item does it set the wait cursor, copy the row into Data, refresh
        /// state and suspend layout before calling the base StartLoadRecord.
        /// </summary>
        public override void StartLoadRecord()
        {
            IsLoading = true;
            _accessPointId = "";
            _RefectoryId = "";
            try
            {
                if (DataManager.Count > 0)
                {
                    if (DataManager.Current != null)
                    {
                        Cursor = Cursors.WaitCursor;
                        // Data is assigned before the base call, and LoadRecord reads
                        // Data["CustomerId"] to pick between the new and saved customer branches.
                        Data = ((DataRowView)DataManager.Current).Row;
                        RefreshState();
                        SuspendLayout();
                        base.StartLoadRecord();
                    }
                }
            }
            catch (Exception ex)
            {
                IsLoading = false;
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
