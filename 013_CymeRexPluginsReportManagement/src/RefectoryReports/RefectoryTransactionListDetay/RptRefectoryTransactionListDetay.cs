/*
 * Shows a detailed refectory-transaction report. A filter panel collects a date range, personnel
 * code and name, company, group, department, task and meal time, and a ReportViewer renders the
 * rows that the report web service returns. Initialize fetches lookup data from four web services,
 * and FinishInitialize then binds the cascading combo boxes and builds a checkbox tree of
 * locations, terminals and readers. The find button turns the checked readers into a
 * permission-number list, after which StartLoadRecord and LoadRecord query and render. The
 * finished report can be printed or saved as Excel, PDF or a comma-separated text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using GarriLio;
using GarriLio.DXUI;
using GarriLio.Framework;
using Microsoft.Reporting.WinForms;


namespace CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionListDetay
{
    /// <summary>
    /// Registers the control with the plugin host under a fixed identifier plus a description and a
    /// title. It derives from DXContainerControl, whose Start/Finish hooks it overrides below.
    /// </summary>
    [PluginAttribute("8ED91B87-A029-4857-9D1E-36FDFE17BADB", "Personel Yemek Sayılarını Detaylı şekilde yazdırır veya görüntüler", "Personel Yemek Sayısı Raporu(Detay)", true, 0)]
    public class RptRefectoryTransactionListDetay : DXContainerControl
    {
        #region managers
        /// <summary>
        /// Four web-service proxies, each paired with its own SecurityHeader. The constructor
        /// points every proxy at Settings.URL and fills every header with the current database name
        /// and user id.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcRefectoryManagement.RefectoryManagement _srvcRefectoryManagement = new srvcRefectoryManagement.RefectoryManagement();
        private srvcRefectoryManagement.SecurityHeader _RFSecurity = new srvcRefectoryManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        #endregion

        #region Terminals Parameters
        /// <summary>
        /// Controls how deep AddTerminal goes: readers are attached under nested terminals only
        /// while this is Reader.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Reader nodes keyed by ReaderId, filled by AddReaderNode. SortedList.Add throws
        /// ArgumentException if the same ReaderId is added twice.
        /// </summary>
        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        /// <summary>
        /// _dsTerminals is refetched for each location inside LoadTreeview1, so it holds only the
        /// current location's terminals while AddTerminal recurses through it. The other three get
        /// a Checked column in Initialize.
        /// </summary>
        private DataSet _dsTerminals, _dsReaders, _dsConnections, _dsLocations;
        #endregion

        #region RefectoryTransactions Parameters

        /// <summary>
        /// Last result of the report query. btnFind_Click sets it to null, LoadRecord replaces it,
        /// and the text export reads its first table.
        /// </summary>
        private DataSet _ds;
        private DataSet _dsShifts = null, _dsCompanies = null, _dsGroups = null, _dsDeparments = null, _dsTasks = null;
        /// <summary>
        /// Filter values handed to the report service. StartLoadRecord and btnFind_Click refresh
        /// them from the controls, and an empty string is what they hold when nothing is chosen.
        /// </summary>
        private string _PermissionNumbers = "", _NameLastName = "", _CustomerCode = "", _CompanyName = "", _DepartmentName = "", _GroupName = "";
        private string _CompanyId = "", _DeparmentId = "", _GroupId = "", _TaskId = "", _ShiftId = "";

        #endregion

        public RptRefectoryTransactionListDetay()
        {
            InitializeComponent();
            try
            {
                // Each URL is Settings.URL plus the proxy's class name plus .asmx, so a proxy
                // class named ReportManagement calls ReportManagement.asmx under that base.
                _srvcReportManagement.Url = Settings.URL + this._srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment gives the three headers the same database and user; the
                // access header is filled separately below.
                _RFSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _RFSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcRefectoryManagement.Url = Settings.URL + this._srvcRefectoryManagement.GetType().Name + ".asmx";
                _srvcRefectoryManagement.SecurityHeaderValue = _RFSecurity;
                _srvcCustomerManagement.Url = Settings.URL + this._srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;
                _srvAccessManager.Url = Settings.URL + this._srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The find bar stays disabled until FinishInitialize has bound its lists.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dxFindBar.Visible = true;

                // The default range runs from today 00:00:00 to today 23:59:59, which passes the
                // start-after-end check in StartLoadRecord.
                dtStartTime.Value = DateTime.Now.Date;
                dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
        }

        #region UpdateLanguage

        /// <summary>
        /// Refreshes the explorer-bar item captions from the localized text store, looked up by
        /// each item's Key in the current security language.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        #endregion

        #region Initialize
        /// <summary>
        /// Turns the toolbar find button on and the new button off before the base class starts
        /// initialization.
        /// </summary>
        public override void StartInitialize()
        {
            this.Toolbarsettings.FindButton = true;
            this.Toolbarsettings.NewButton = false;
            this.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        /// <summary>
        /// Fetches every lookup set that FinishInitialize and LoadTreeview1 rely on. The locations,
        /// readers and connections tables each get an extra bool Checked column, initially DBNull,
        /// that records tree check state.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Join with a timeout on the current thread blocks it for 500 ms before the
                // service calls begin.
                Thread.CurrentThread.Join(500);
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                _dsShifts = _srvcRefectoryManagement.GET_REFECTORY_EATTIMES(null, null, null, null, 1);
                base.Initialize();

            }
            catch (Exception exc)
            {
                base.ErrorMessage(exc.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }
        /// <summary>
        /// Builds the cascading filter lists. Placeholder rows go in at index 0 with localized text
        /// in angle brackets and null ids. Selecting a placeholder therefore yields DBNull as
        /// SelectedValue, which StartLoadRecord turns into an empty string.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";
                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                DataTable dtDeperments = _dsDeparments.Tables[0].Copy();
                dtDeperments.TableName = "Deparments";
                dtDeperments.Rows.InsertAt(dtDeperments.NewRow(), 0);
                dtDeperments.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
                _dsGroups.Tables.Add(dtDeperments);
                // The company copy is taken after the placeholder was inserted into _dsCompanies,
                // so the Companys table carries it too.
                DataTable dtCompanys = _dsCompanies.Tables[0].Copy();
                dtCompanys.TableName = "Companys";
                _dsGroups.Tables.Add(dtCompanys);
                // Constraint checking is turned off before the two relations are added, so
                // existing rows are not validated against the new keys.
                _dsGroups.EnforceConstraints = false;
                // The relations link Companys.CompanyId to Groups.CustomerCompanyId and
                // Groups.CustomerGroupId to Deparments.CustomerGroupId. Binding each child
                // BindingSource to its parent source plus a relation name makes the group list
                // show only the current company's groups, and the department list only the current
                // group's departments.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bsCompanys = new BindingSource(_dsGroups, "Companys");
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource bsGroups = new BindingSource(bsCompanys, "GroupsRTCOMPNY");
                BindingSource bsDeperments = new BindingSource(bsGroups, "GroupsRT");
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCompanys;
                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroups;
                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDeperments;
                // The group and department boxes get their placeholder caption written into Text,
                // not by selecting a row.
                cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // The task box starts with no selection, so SelectedValue is null and _TaskId
                // stays empty until a task is picked. Its caption has no angle brackets.
                cboTask.SelectedIndex = -1;
                cboTask.Text = base.GetControlText(base.Language, "Combobox", "ItemMessage", "1005", base.Security.Language);
                // The meal-time placeholder row is inserted into the service table itself, before
                // binding, so it is the first entry in the list.
                DataRow drShift = _dsShifts.Tables[0].NewRow();
                drShift["EatTimeName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1006", base.Security.Language) + ">";
                _dsShifts.Tables[0].Rows.InsertAt(drShift, 0);
                cboShift.DisplayMember = "EatTimeName";
                cboShift.ValueMember = "EatTimeNo";
                cboShift.DataSource = _dsShifts.Tables[0];


            }
            catch
            {
            }
            // These two steps sit outside the try, so the find bar is enabled and the tree built
            // even if the binding above fails.
            dxFindBar.Enabled = true;
            this.LoadTreeview1();
        }
        #endregion



        /// <summary>
        /// Builds the tree in layers: each location, then its root terminals (ParentTerminalId
        /// null), then each terminal's readers, then its child terminals through AddTerminal.
        /// Readers are found through the connections whose TerminalId matches; connection rows only
        /// link terminals to readers and get no node here. The filters compare ids as quoted
        /// strings, e.g. TerminalId='12'.
        /// </summary>
        private void LoadTreeview1()
        {
            foreach (DataRow row in this._dsLocations.Tables[0].Rows)
            {
                TreeNode _tnLocation = this.AddLocationNode(row, this.treeView1.Nodes);
                // Fetched per location and kept in the field, since AddTerminal reads _dsTerminals
                // for deeper levels of the same location.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(row["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (this._dsTerminals != null)
                {
                    DataRow[] parentTerminals = this._dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (parentTerminals.Length > 0)
                    {
                        foreach (DataRow rowterminal in parentTerminals)
                        {
                            TreeNode tnTerminal = this.AddTerminalNode(rowterminal, _tnLocation.Nodes);
                            DataRow[] connns = this._dsConnections.Tables[0].Select("TerminalId='" + rowterminal["TerminalId"].ToString() + "'");
                            if (connns.Length > 0)
                            {
                                foreach (DataRow _connrow in connns)
                                {
                                    DataRow[] readerns = this._dsReaders.Tables[0].Select("ConnectionId='" + _connrow["ConnectionId"].ToString() + "'");
                                    if (readerns.Length > 0)
                                    {
                                        this.AddConnection(readerns, tnTerminal.Nodes);
                                    }
                                }
                            }


                            DataRow[] _childterminalns = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + rowterminal["TerminalId"].ToString() + "'");
                            if (_childterminalns.Length > 0)
                            {
                                this.AddTerminal(_childterminalns, tnTerminal);
                            }
                        }
                    }
                }
            }
            // Collapsing after the build leaves only the location nodes showing.
            this.treeView1.CollapseAll();
        }


        #region Terminals
        /// <summary>
        /// Recursive step for nested terminals. It adds a node per row, attaches readers through
        /// that terminal's connections when _selectedtype is Reader, then recurses into terminals
        /// whose ParentTerminalId equals this one. With Connection the connections are looked up
        /// but nothing is attached; with Terminal or Location only child terminals are added.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow row in _rows)
            {
                TreeNode _terminalnode = this.AddTerminalNode(row, _node.Nodes);
                if (_selectedtype == Terminals.NodeType.Connection || _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] connns = _dsConnections.Tables[0].Select("TerminalId='" + row["TerminalId"].ToString() + "'");
                    if (connns.Length > 0)
                    {
                        foreach (DataRow _connrow in connns)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] readers = _dsReaders.Tables[0].Select("ConnectionId='" + _connrow["ConnectionId"].ToString() + "'");
                                if (readers.Length > 0)
                                {
                                    this.AddConnection(readers, _terminalnode.Nodes);
                                }
                            }

                        }
                    }
                }
                DataRow[] terminals = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + row["TerminalId"].ToString() + "'");
                if (terminals.Length > 0)
                {
                    this.AddTerminal(terminals, _terminalnode);
                }
            }
        }
        /// <summary>
        /// Takes reader rows and adds one reader node for each.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow row in _rows)
            {
                this.AddReaderNode(row, _node);
            }
        }
        /// <summary>
        /// Each tree node carries a Terminals object in Tag, holding its kind and the source
        /// DataRow into which the check handlers write Checked. Image index 1 marks terminals, 5
        /// readers, 3 connections and 0 locations.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tnTerminal = new TreeNode();
            tnTerminal.Text = __row["TerminalName"].ToString();
            Terminals _mrNodeProperty = new Terminals();
            _mrNodeProperty.Type = Terminals.NodeType.Terminal;
            _mrNodeProperty.Data = __row;
            tnTerminal.ImageIndex = tnTerminal.SelectedImageIndex = 1;
            tnTerminal.Tag = _mrNodeProperty;
            _parentNodeCollection.Add(tnTerminal);
            return tnTerminal;
        }
        /// <summary>
        /// Only reader nodes get the context menu, and only they are indexed in _accessPoints.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tnReader = new TreeNode();
            tnReader.Text = __row["ReaderName"].ToString();
            tnReader.ImageIndex = tnReader.SelectedImageIndex = 5;
            Terminals _mrNodeProperty = new Terminals();
            _mrNodeProperty.Type = Terminals.NodeType.Reader;
            _mrNodeProperty.Data = __row;
            tnReader.Tag = _mrNodeProperty;
            tnReader.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(tnReader);
            _accessPoints.Add(__row["ReaderId"].ToString(), tnReader);
            return tnReader;
        }
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tnConnection = new TreeNode();
            tnConnection.Text = __row["ConnectionName"].ToString();
            tnConnection.ImageIndex = tnConnection.SelectedImageIndex = 3;
            Terminals _mrNodeProperty = new Terminals();
            _mrNodeProperty.Type = Terminals.NodeType.Connection;
            _mrNodeProperty.Data = __row;
            tnConnection.Tag = _mrNodeProperty;
            _parentNodeCollection.Add(tnConnection);
            return tnConnection;
        }
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode tnLocation = new TreeNode();
            tnLocation.Text = __row["LocationName"].ToString();
            tnLocation.ImageIndex = tnLocation.SelectedImageIndex = 0;
            Terminals _mrNodeProperty = new Terminals();
            _mrNodeProperty.Type = Terminals.NodeType.Location;
            _mrNodeProperty.Data = __row;
            tnLocation.Tag = _mrNodeProperty;
            _parentNodeCollection.Add(tnLocation);
            return tnLocation;
        }

        #endregion


        #region DatePeriodTransactions
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {


        }

        public override void NewRecord()
        {


        }
        public override void StartNewRecord()
        {
            base.StartNewRecord();
        }
        protected override void FinishNewRecord()
        {
        }
        public override void DeleteRecord()
        {
        }
        public override void StartDeleteRecord()
        {
            base.StartDeleteRecord();
        }
        protected override void FinishDeleteRecord()
        {
        }

        /// <summary>
        /// Runs after StartLoadRecord. It rebinds the report's single data source named
        /// dsRefectoryTransaction and queries with the filter fields set by StartLoadRecord and
        /// btnFind_Click.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("dsRefectoryTransaction"));

                // The end bound is the day after the picked end date, at midnight: an end value of
                // today 23:59:59 is sent as tomorrow 00:00:00, so the whole end day lies before
                // it.
                _ds = _srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(
                    null, _NameLastName, _CustomerCode,
                    null, null, _PermissionNumbers,
                    _CompanyId, _CompanyName,
                    _GroupId, _GroupName,
                    _DeparmentId, _DepartmentName,
                    _TaskId, _ShiftId,
                    dtStartTime.Value.Date, dtEndTime.Value.Date.AddDays(1), null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_REFECTORY_TRANSACTION";
                this.rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Invoke runs RefreshReport on the thread that owns rptView; the two-element array
                // supplies a null sender and null EventArgs.
                this.rptView.Invoke(new EventHandler(this.RefreshReport), new object[2]);

            }
            catch (Exception exc)
            {
                // On failure, EnableReport restores the cursor, the find button and the wait
                // message on the control's thread before the error is shown.
                this.Invoke(new EventHandler(this.EnableReport), new object[2]);
                base.ErrorMessage(exc.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Fills every parameter the report defines. argCaption gets the module name; every other
        /// parameter gets localized text looked up by assembly module name, embedded report
        /// resource name and parameter name. SetParameters comes before RefreshReport so the render
        /// uses these values.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection _p = rptView.LocalReport.GetParameters();
            List<ReportParameter> _reportParameters = new List<ReportParameter>();
            ReportParameter _rprm = null;
            foreach (ReportParameterInfo _prm in _p)
            {
                if (_prm.Name == "argCaption") _rprm = new ReportParameter(_prm.Name, base.ModuleInfo.ModuleName);
                else _rprm = new ReportParameter(_prm.Name, this.GetControlText(this.Language, this.GetType().Assembly.ManifestModule.Name, this.rptView.LocalReport.ReportEmbeddedResource, _prm.Name, this.Security.Language));
                _reportParameters.Add(_rprm);
            }
            this.rptView.LocalReport.SetParameters(_reportParameters);
            this.rptView.RefreshReport();
        }

        /// <summary>
        /// Copies the filter controls into fields before the base class continues; the
        /// checked-reader list was already set by btnFind_Click. Returning early on a bad range
        /// skips base.StartLoadRecord, so no query runs and the busy state is never set.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text.Trim();
            _CustomerCode = txtFCustomerCode.Text.Trim();
            // A null SelectedValue (no selection) and a DBNull one (placeholder row, whose
            // ToString is empty) both give an empty id.
            _CompanyId = (cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString());
            _DeparmentId = (cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString());
            _GroupId = (cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString());
            _TaskId = (cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString());
            _ShiftId = (cboShift.SelectedValue == null ? "" : cboShift.SelectedValue.ToString());

            // Compares full values including time: start today 00:00 against end today 23:59:59
            // passes.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // FinishLoadRecord restores the cursor and button after a load; after a failure,
            // EnableReport also hides the wait message.
            this.WaitingControlVisible(rptView, true);
            this.btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        /// <summary>
        /// Depth-first search of the control tree for the viewer's internal WaitMessage control,
        /// matched by full type name. A match is shown and brought to front, or hidden and sent
        /// back. Return ends only the current level's loop, so outer levels keep scanning their
        /// remaining children.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control c in mControl.Controls)
            {
                if (c.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    c.Visible = visible;
                    if (visible)
                    {
                        c.Cursor = Cursors.WaitCursor;
                        c.BringToFront();
                    }
                    else
                    {
                        c.Cursor = Cursors.Default;
                        c.SendToBack();
                    }
                    return;
                }
                else WaitingControlVisible(c, visible);
            }

        }
        /// <summary>
        /// Its signature matches EventHandler so LoadRecord can Invoke it from its catch.
        /// </summary>
        private void EnableReport(Object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.btnFind.Enabled = true;
            this.WaitingControlVisible(rptView, false);
        }
        /// <summary>
        /// Restores the cursor and re-enables the find button that StartLoadRecord disabled.
        /// </summary>
        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            this.btnFind.Enabled = true;
        }

        #endregion

        #region NaveigationRecord
        /// <summary>
        /// Navigation writes DataManager.Position directly. Next and Last do not call a base
        /// method, while Previous and First both call base.StartPreviousRecord after moving.
        /// </summary>
        public override void StartNextRecord()
        {
            base.DataManager.Position = DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            base.DataManager.Position = DataManager.Position - 1;
            base.StartPreviousRecord();
        }

        public override void StartFirstRecord()
        {
            base.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            base.DataManager.Position = base.DataManager.Count;
        }
        #endregion

        #region PanelNavigationRecord
        /// <summary>
        /// The toolbar find action toggles the criteria bar on and off; FilterRecord itself is
        /// empty.
        /// </summary>
        public override void StartFilterRecord()
        {
            dxFindBar.Visible = !dxFindBar.Visible;
        }

        public override void FilterRecord()
        {

        }
        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        #endregion
        public override void RefreshState()
        {
        }
        protected override void SetActiveRecord(Object data)
        {

        }



        /// <summary>
        /// A right click selects the node first, so SelectedNode is the node under the pointer when
        /// the reader context menu opens.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }

        #region information
        /// <summary>
        /// Detaches itself while cascading, since setting Checked in code raises AfterCheck again,
        /// and reattaches afterwards even when a step throws, because the catch swallows it.
        /// Checking a node checks all its descendants and all its ancestors. Unchecking clears the
        /// descendants, then CheckChieldNodeX unchecks each ancestor left with no checked child.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= new TreeViewEventHandler(this.treeView1_AfterCheck);
            try
            {
                this.CheckChieldNode(e.Node, e.Node.Checked);

                if (e.Node.Checked)
                {
                    this.CheckParentNode(e.Node, true);
                }
                else this.CheckChieldNodeX(e.Node);

            }
            catch { }

            treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
        }
        /// <summary>
        /// Walks upward from an unchecked node; each parent stays checked if any of its children is
        /// still checked. Example: readers A and B under terminal T are both checked. Unchecking A
        /// finds B checked, so T stays checked. Unchecking B as well leaves no checked child, so T
        /// is unchecked and the same test runs for T's parent. Children are copied to their rows
        /// only up to the first checked one.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _checked = node.Checked;
            if (node.Parent != null)
            {
                foreach (TreeNode tncollection in node.Parent.Nodes)
                {
                    try
                    {
                        Terminals nodeMrstat = (Terminals)tncollection.Tag;
                        nodeMrstat.Data["Checked"] = tncollection.Checked;
                    }
                    catch { }
                    if (tncollection.Checked)
                    {
                        _checked = true; break;
                    }
                }
                node.Parent.Checked = _checked;
                CheckChieldNodeX(node.Parent);
            }
            return _checked;
        }
        /// <summary>
        /// Sets every descendant to the given state and copies it into each node's DataRow Checked
        /// column. A leaf passed in directly only has its own current state copied.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            if (node.Nodes.Count == 0)
            {
                Terminals nodeMrstat = (Terminals)node.Tag;
                nodeMrstat.Data["Checked"] = node.Checked;
                return;
            }
            foreach (TreeNode tncollection in node.Nodes)
            {
                Terminals nodeMrstat = (Terminals)tncollection.Tag;
                tncollection.Checked = _checked;
                nodeMrstat.Data["Checked"] = tncollection.Checked;
                if (tncollection.Nodes.Count > 0)
                {
                    CheckChieldNode(tncollection, _checked);
                }
            }
        }
        /// <summary>
        /// Walks from the node to the root, copying the node's current Checked into its row and
        /// then setting Checked on it and on each ancestor.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals nodeMrstat = (Terminals)node.Tag;
                nodeMrstat.Data["Checked"] = node.Checked;



            }
            catch { }
            if (node.Parent != null)
            {
                node.Checked = _checked;
                CheckParentNode(node.Parent, _checked);
            }
            else
            {
                node.Checked = _checked;
            }


        }
        #endregion

        /// <summary>
        /// Collects the PermissionNo of every reader row whose Checked column is true, joined by
        /// commas. Readers 3 and 7 checked give "3,7,", which is trimmed to "3,7". Untouched rows
        /// hold DBNull, hence the guard before Convert; with nothing checked the string stays
        /// empty.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow dr in _dsReaders.Tables[0].Rows)
            {
                if (dr["Checked"] != DBNull.Value && Convert.ToBoolean(dr["Checked"]))
                {
                    _PermissionNumbers += dr["PermissionNo"].ToString() + ",";
                }
            }
            if (_PermissionNumbers != "")
            {
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }
            // Clearing _ds leaves the text export without data until LoadRecord stores a new
            // result.
            _ds = null;

            this.StartLoadRecord();

        }

        private void btnClear_Click(object sender, EventArgs e)
        {



        }
        /// <summary>
        /// Dispatches on the item Key set in the designer: 1002 prints, 1004 saves Excel, 1005
        /// saves PDF and 1006 saves text, while 1007 and 1008 do nothing. A cancelled save dialog
        /// leaves FileName empty, which skips the export. Any exception, including _ds being null
        /// for the text export, is shown in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog sdlg = new SaveFileDialog();
            try
            {

                switch (_item.Key)
                {
                    case "1007":
                        break;
                    case "1008":
                        break;
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sdlg.Filter = "Excel File |*.xls";
                        sdlg.ShowDialog();
                        if (sdlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sdlg.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        sdlg.Filter = "PDF File |*.pdf";
                        sdlg.ShowDialog();
                        if (sdlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sdlg.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        sdlg.Filter = "Txt File |*.txt";
                        sdlg.ShowDialog();
                        if (sdlg.FileName != "")
                        {
                            this.SaveTxtFile(sdlg.FileName, _ds.Tables[0]);
                        }
                        break;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one line per result row: IdentityNumber in hexadecimal padded to at least two
        /// digits, then CreatedDateTime as ddMMyyHHmmss, then CardNumber, then Direction minus one.
        /// IdentityNumber 10 gives 0A and 300 gives 12C, because PadLeft never shortens; Direction
        /// 1 becomes 0. FileMode.Create overwrites an existing file, and a null table writes
        /// nothing and creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {

                if (_dt != null)
                {
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    foreach (DataRow dr in _dt.Rows)
                    {
                        string cardRow = String.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') +
                            "," + Convert.ToDateTime(dr["CreatedDateTime"].ToString()).ToString("ddMMyyHHmmss") +
                            "," + dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString();
                        sw.WriteLine(cardRow);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception exc)
            {
                // When a row fails, the lines written so far are flushed, and closing the writer
                // also closes the underlying FileStream.
                if (sw != null) { sw.Flush(); sw.Close(); }
                MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a successful render, switches to print layout at page width; a render error leaves
        /// the view as it is.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
            {
                return;
            }

            this.rptView.Refresh();
            this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = ZoomMode.PageWidth;
        }

        #region Component Designer generated code

        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components;
        private ToolStripMenuItem cntmnuDelete;
        private ToolStripMenuItem cntmnuOpen;
        private ReportViewer rptView;
        private DXExplorerBar dxFindBar;
        private ImageList ımageList1;
        private MrTreeView treeView1;
        private MrButton btnFind;
        private DXExplorerPanel dxExplorerPanel2;
        private DateTimePicker dtEndTime;
        private MrLabel label2;
        private DateTimePicker dtStartTime;
        private MrLabel label1;
        private MrLabel label37;
        private MrLabel label36;
        private MrLabel label35;
        private MrCombobox cboDepartmentId;
        private MrCombobox cboGroupId;
        private MrCombobox cboCompanyId;
        private MrCombobox cboTask;
        private MrLabel label3;
        private MrCombobox cboShift;
        private MrLabel label4;
        private MrTextBox txtFNameLastName;
        private MrLabel label34;
        private MrTextBox txtFCustomerCode;
        private MrLabel label33;
        private DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// Designer layout: the find bar holds the filters and the tree, and panel1 hosts the
        /// report viewer bound to the embedded RDLC resource. dxExplorerBar1 lists the export and
        /// print items whose Keys drive dxExplorerBar1_SelectedChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DXExplorerBarStyle dxExplorerBarStyle1 = new DXExplorerBarStyle();
            StateStyle stateStyle1 = new StateStyle();
            StateStyle stateStyle2 = new StateStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RptRefectoryTransactionListDetay));
            DXExplorerBarItem dxExplorerBarItem1 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle2 = new DXExplorerBarStyle();
            StateStyle stateStyle3 = new StateStyle();
            StateStyle stateStyle4 = new StateStyle();
            DXExplorerBarItem dxExplorerBarItem2 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle3 = new DXExplorerBarStyle();
            DXExplorerBarItem dxExplorerBarItem3 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle4 = new DXExplorerBarStyle();
            StateStyle stateStyle5 = new StateStyle();
            StateStyle stateStyle6 = new StateStyle();
            DXExplorerBarItem dxExplorerBarItem4 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle5 = new DXExplorerBarStyle();
            DXExplorerBarStyle dxExplorerBarStyle6 = new DXExplorerBarStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxFindBar = new DXExplorerBar();
            this.txtFNameLastName = new MrTextBox();
            this.label34 = new MrLabel();
            this.txtFCustomerCode = new MrTextBox();
            this.label33 = new MrLabel();
            this.cboShift = new MrCombobox();
            this.label4 = new MrLabel();
            this.cboTask = new MrCombobox();
            this.label3 = new MrLabel();
            this.cboDepartmentId = new MrCombobox();
            this.cboGroupId = new MrCombobox();
            this.cboCompanyId = new MrCombobox();
            this.label37 = new MrLabel();
            this.label36 = new MrLabel();
            this.label35 = new MrLabel();
            this.dtEndTime = new DateTimePicker();
            this.label2 = new MrLabel();
            this.dtStartTime = new DateTimePicker();
            this.label1 = new MrLabel();
            this.btnFind = new MrButton();
            this.treeView1 = new MrTreeView();
            this.ımageList1 = new ImageList(this.components);
            this.panel1 = new MrPanel();
            this.rptView = new ReportViewer();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.cntmnuOpen = new ToolStripMenuItem();
            this.cntmnuDelete = new ToolStripMenuItem();
            this.dxExplorerPanel2 = new DXExplorerPanel();
            this.dxExplorerBar1 = new DXExplorerBar();
            this.dxExplorerPanel1.SuspendLayout();
            this.dxFindBar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.dxExplorerPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxExplorerPanel1
            // 
            this.dxExplorerPanel1.AutoSort = true;
            this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new System.Drawing.Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new System.Drawing.Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.txtFNameLastName);
            this.dxFindBar.Controls.Add(this.label34);
            this.dxFindBar.Controls.Add(this.txtFCustomerCode);
            this.dxFindBar.Controls.Add(this.label33);
            this.dxFindBar.Controls.Add(this.cboShift);
            this.dxFindBar.Controls.Add(this.label4);
            this.dxFindBar.Controls.Add(this.cboTask);
            this.dxFindBar.Controls.Add(this.label3);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.treeView1);
            this.dxFindBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = System.Drawing.Color.Black;
            this.dxFindBar.Image = ((System.Drawing.Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new System.Drawing.Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = ((GarriLio.DXUI.Interface.DXRenderMode)(1));
            this.dxFindBar.Size = new System.Drawing.Size(218, 458);
            stateStyle1.BackColor = System.Drawing.Color.Honeydew;
            stateStyle1.BorderColor = System.Drawing.Color.Gray;
            stateStyle1.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle1.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = System.Drawing.Color.Transparent;
            stateStyle2.BorderColor = System.Drawing.Color.Transparent;
            stateStyle2.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle2.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            this.dxFindBar.Style = dxExplorerBarStyle1;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            this.dxFindBar.Visible = false;
            // 
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtFNameLastName.BorderStyle = BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new System.Drawing.Point(13, 177);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new System.Drawing.Size(195, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new System.Drawing.Point(13, 159);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 162;
            this.label34.Text = "Adı Soyadı";
            // 
            // txtFCustomerCode
            // 
            this.txtFCustomerCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtFCustomerCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtFCustomerCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFCustomerCode.Location = new System.Drawing.Point(13, 138);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new System.Drawing.Size(195, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new System.Drawing.Point(13, 120);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 160;
            this.label33.Text = "Personel No";
            // 
            // cboShift
            // 
            this.cboShift.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboShift.FormattingEnabled = true;
            this.cboShift.Location = new System.Drawing.Point(13, 392);
            this.cboShift.Name = "cboShift";
            this.cboShift.Size = new System.Drawing.Size(195, 22);
            this.cboShift.TabIndex = 153;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(13, 375);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 152;
            this.label4.Text = "Yemek Saati";
            // 
            // cboTask
            // 
            this.cboTask.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboTask.FormattingEnabled = true;
            this.cboTask.Location = new System.Drawing.Point(13, 347);
            this.cboTask.Name = "cboTask";
            this.cboTask.Size = new System.Drawing.Size(195, 22);
            this.cboTask.TabIndex = 151;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(13, 330);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 150;
            this.label3.Text = "Görevi";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new System.Drawing.Point(13, 300);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new System.Drawing.Size(195, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new System.Drawing.Point(13, 257);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new System.Drawing.Size(195, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new System.Drawing.Point(13, 216);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new System.Drawing.Size(195, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(13, 283);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(13, 241);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(13, 199);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.dtEndTime.CustomFormat = "dd.MM.yyyy";
            this.dtEndTime.Format = DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(13, 91);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.dtStartTime.CustomFormat = "dd.MM.yyyy";
            this.dtStartTime.Format = DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(13, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFind.BackColor = System.Drawing.Color.White;
            this.btnFind.FlatStyle = FlatStyle.Flat;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(133, 425);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.treeView1.AutoChecked = false;
            this.treeView1.BorderStyle = BorderStyle.FixedSingle;
            this.treeView1.CheckAll = false;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ImageKey = "folder_closed.ico";
            this.treeView1.ImageList = this.ımageList1;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(13, 416);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(195, 3);
            this.treeView1.TabIndex = 15;
            this.treeView1.Visible = false;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Files-DLL.ico");
            this.ımageList1.Images.SetKeyName(1, "folder_closed.ico");
            this.ımageList1.Images.SetKeyName(2, "folder_gear.ico");
            this.ımageList1.Images.SetKeyName(3, "ico_16_systemRelationship.gif");
            this.ımageList1.Images.SetKeyName(4, "gear_error.ico");
            this.ımageList1.Images.SetKeyName(5, "gear_ok.ico");
            this.ımageList1.Images.SetKeyName(6, "gear_warning.ico");
            this.ımageList1.Images.SetKeyName(7, "gear_replace.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(279, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = BorderStyle.None;
            this.rptView.Dock = DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionListDetay.RefectoryTransactionListDetay.rdlc";
            this.rptView.Location = new System.Drawing.Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(342, 626);
            this.rptView.TabIndex = 0;
            this.rptView.RenderingComplete += new RenderingCompleteEventHandler(this.rptView_RenderingComplete);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.cntmnuOpen,
            this.cntmnuDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(89, 48);
            this.contextMenuStrip1.Text = "İşlemler";
            // 
            // cntmnuOpen
            // 
            this.cntmnuOpen.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new System.Drawing.Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new System.Drawing.Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            // 
            // dxExplorerPanel2
            // 
            this.dxExplorerPanel2.AutoSort = true;
            this.dxExplorerPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dxExplorerPanel2.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerPanel2.Image")));
            this.dxExplorerPanel2.Location = new System.Drawing.Point(647, 20);
            this.dxExplorerPanel2.Name = "dxExplorerPanel2";
            this.dxExplorerPanel2.Size = new System.Drawing.Size(207, 626);
            this.dxExplorerPanel2.TabIndex = 2;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
            this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 157, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle3.BackColor = System.Drawing.Color.Honeydew;
            stateStyle3.BorderColor = System.Drawing.Color.Gray;
            stateStyle3.FadeColor = System.Drawing.Color.DarkGray;
            stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle3.ForeColor = System.Drawing.Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = System.Drawing.Color.Transparent;
            stateStyle4.BorderColor = System.Drawing.Color.Transparent;
            stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle4.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem1.Style = dxExplorerBarStyle2;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 157, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 157, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1006";
            stateStyle5.BackColor = System.Drawing.Color.Transparent;
            stateStyle5.BorderColor = System.Drawing.Color.Gray;
            stateStyle5.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle5.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle5.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.HoverStyle = stateStyle5;
            stateStyle6.BackColor = System.Drawing.Color.Transparent;
            stateStyle6.BorderColor = System.Drawing.Color.Transparent;
            stateStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            stateStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            stateStyle6.ForeColor = System.Drawing.Color.Black;
            dxExplorerBarStyle4.NormalStyle = stateStyle6;
            dxExplorerBarItem3.Style = dxExplorerBarStyle4;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Txt Olarak Kaydet";
            dxExplorerBarItem4.BackColor = System.Drawing.Color.Empty;
            dxExplorerBarItem4.Bounds = new System.Drawing.Rectangle(15, 101, 157, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new System.Drawing.Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1002";
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            dxExplorerBarItem4.Style = dxExplorerBarStyle5;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Yazdır";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3,
            dxExplorerBarItem4});
            this.dxExplorerBar1.Location = new System.Drawing.Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = ((GarriLio.DXUI.Interface.DXRenderMode)(1));
            this.dxExplorerBar1.Size = new System.Drawing.Size(187, 185);
            dxExplorerBarStyle6.HoverStyle = stateStyle3;
            dxExplorerBarStyle6.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle6;
            this.dxExplorerBar1.TabIndex = 10;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // RptRefectoryTransactionListDetay
            // 
            this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptRefectoryTransactionListDetay";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new System.Drawing.Size(927, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Tag payload for tree nodes: the node's kind and the DataRow it was built from. The check
        /// handlers update that row's Checked column, and btnFind_Click reads it back for readers.
        /// </summary>
        internal class Terminals
        {
            private NodeType _NodeType;
            private DataRow _Data;

            public NodeType Type
            {
                get { return _NodeType; }
                set { _NodeType = value; }
            }

            public DataRow Data
            {
                get { return _Data; }
                set { _Data = value; }
            }

            public Terminals()
            {
            }

            /// <summary>
            /// Node kinds. LoadTreeview1 creates Location, Terminal and Reader nodes, while
            /// Connection nodes come only from AddConnectionNode.
            /// </summary>
            internal enum NodeType
            {
                Location = 0,
                Terminal = 1,
                Reader = 2,
                Connection = 3,
            }
        }
    }
}
