/*
 * Builds a filterable refectory transaction report inside a container control and shows it in a
 * local RDLC report viewer. The constructor points four web service proxies at Settings.URL and
 * gives each one a security header. Initialize fetches the lookup DataSets, and FinishInitialize
 * binds the filter combo boxes and builds the location/terminal/reader tree from them. Checking
 * tree nodes writes a "Checked" flag into the backing DataRows, and btnFind_Click reads that flag
 * from the reader rows to build a permission list. StartLoadRecord then copies the filter inputs
 * into fields, LoadRecord passes those fields to the report service, and RefreshReport fills the
 * report parameters. The right-hand bar prints the report or exports it to Excel, PDF or text.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using GarriLio;
using GarriLio.DXUI;
using Microsoft.Reporting.WinForms;

using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;

using srvcReportManagement;
using srvcAccessManagement;
using srvcCustomerManagement;
using srvcRefectoryManagement;

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList
{
    [Plugin("C0B614DC-C191-4237-9FF7-2E6B10A7B1DD", "Personel Yemek Sayılarını yazdırır veya görüntüler", "Personel Yemek Sayısı Raporu", true, 0)]
    public partial class RptRefectoryTransactionList : DXContainerControl
    {
        
        #region Varıables
        
        /// <summary>
        /// The report service proxy gets its URL and header in the constructor and supplies the
        /// data for LoadRecord.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        #region securityServices

        /// <summary>
        /// Access-control proxy used in Initialize and LoadTreeview1 to fetch locations, readers,
        /// connections and terminals. Unlike the other three headers, its header is filled on its
        /// own lines.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcRefectoryManagement.RefectoryManagement _srvcRefectoryManagement = new srvcRefectoryManagement.RefectoryManagement();
        srvcRefectoryManagement.SecurityHeader _RFSecurity = new srvcRefectoryManagement.SecurityHeader();
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        #endregion

        /// <summary>
        /// Reassigned once per location inside LoadTreeview1. AddTerminal reads child terminals
        /// from it, so it must hold the current location's terminals while that location is being
        /// built.
        /// </summary>
        DataSet _dsTerminals;
        /// <summary>
        /// Its rows back the reader tree nodes, so the "Checked" values written by the tree
        /// handlers end up here and are read by btnFind_Click.
        /// </summary>
        DataSet _dsReaders;
        DataSet _dsConnections;
        DataSet _dsLocations;
        /// <summary>
        /// Result of the last LoadRecord call. btnFind_Click resets it to null, and the text export
        /// reads its first table.
        /// </summary>
        DataSet _ds = null;
        DataSet _dsShifts;
        /// <summary>
        /// Fixed at Reader, so AddTerminal always descends through connections down to readers.
        /// </summary>
        Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Maps ReaderId to its tree node. SortedList.Add throws on a duplicate key, so a ReaderId
        /// that appears twice stops the tree build.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsTasks;
        /// <summary>
        /// Comma-separated PermissionNo values of the checked readers, built by btnFind_Click and
        /// sent to the report service.
        /// </summary>
        string _PermissionNumbers;
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;
        /// <summary>
        /// These ID fields are filled by StartLoadRecord from SelectedValue. An empty string means
        /// no selection or a placeholder row.
        /// </summary>
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        string _TaskId;
        string _ShiftId;
        
        #endregion
        public RptRefectoryTransactionList()
        {
            InitializeComponent();
            try
            {
                // The service URL is the base URL plus the proxy's type name plus ".asmx". For
                // example, a base ending in "/" yields ".../ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // One chained assignment copies the same database name into three of the headers.
                // The next line does the same for the user ID.
                _RFSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _RFSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;

                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                #region securityServices
                _srvcRefectoryManagement.Url = Settings.URL + _srvcRefectoryManagement.GetType().Name + ".asmx";
                _srvcRefectoryManagement.SecurityHeaderValue = _RFSecurity;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                #endregion

                // The find bar stays disabled until FinishInitialize has bound the combo boxes.
                // Enabling it earlier would allow a search with unbound filters.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                dxFindBar.Visible = true;

                // The start date is today at midnight. The end date is one second before tomorrow,
                // which is 23:59:59 today, so the default range covers today.
                dtStartTime.Value = DateTime.Now.Date;
                dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                // Any exception during setup is swallowed by the empty catch below, so the control
                // still opens.
                this.rptView.ForeColor = Color.Black;
            }
            catch { }
        }
        /// <summary>
        /// Replaces each export/print item's text with the localized text looked up by the item's
        /// Key.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (var item in dxExplorerBar1.Items)
            {
                item.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }

        }
        /// <summary>
        /// Toolbar flags are set and applied before the base start-up runs: Find is shown and New
        /// is hidden.
        /// </summary>
        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;

            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        /// <summary>
        /// Fetches every lookup table that FinishInitialize and LoadTreeview1 later rely on. If any
        /// call fails, the error is shown and the thread is aborted, so base.Initialize is not
        /// reached.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // A thread joining itself can only time out, so this simply pauses for 500 ms.
                Thread.CurrentThread.Join(500);

                #region AccessManagment
                //içerden dısarı dogru parse ederek location, terminal vb gibi degerleri alıyoruz...
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                // The extra bool "Checked" column gives the tree handlers a place to store each
                // row's check state. It starts as DBNull, which btnFind_Click treats as unchecked.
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
                #endregion

                base.Initialize();
            }
            catch (Exception ex)
            {
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Inserts a placeholder row at index 0 of each lookup list and binds the combo boxes.
        /// Company, group and department are cascaded through chained BindingSources. Binding
        /// errors are swallowed, but the find bar is still enabled and the tree still loaded
        /// afterwards.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                // The new row has empty key columns. Its display column holds the localized
                // "<...>" text, so the first combo item means no filter.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // Departments and companies are copied, not moved, because a DataTable can belong
                // to only one DataSet. Both copies are taken after their placeholder rows were
                // inserted.
                DataTable dtGroups = _dsDeparments.Tables[0].Copy();
                dtGroups.TableName = "Deparments";
                dtGroups.Rows.InsertAt(dtGroups.NewRow(), 0);
                dtGroups.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                _dsGroups.Tables.Add(dtGroups);

                DataTable dtCompanys = _dsCompanies.Tables[0].Copy();
                dtCompanys.TableName = "Companys";
                _dsGroups.Tables.Add(dtCompanys);

                // Constraint checking is turned off so that the relations added below are not
                // checked against the rows already present, including the placeholder rows.
                _dsGroups.EnforceConstraints = false;

                // This relation links Companys.CompanyId to Groups.CustomerCompanyId. Binding
                // through it limits the group list to the groups of the current company.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource bindingSource1 = new BindingSource(_dsGroups, "Companys");

                // This relation links Groups.CustomerGroupId to Deparments.CustomerGroupId, which
                // limits the departments to the current group.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Each BindingSource uses the previous one as its source and a relation name as
                // its member. Moving the company selection therefore refilters groups, and groups
                // in turn refilter departments.
                BindingSource bindingSource2 = new BindingSource(bindingSource1, "GroupsRTCOMPNY");
                BindingSource bindingSource3 = new BindingSource(bindingSource2, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bindingSource1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bindingSource2;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bindingSource3;

                // After binding, the displayed text of the group and department boxes is set to
                // the same placeholder wording as the inserted rows.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                // No placeholder row is inserted for tasks. SelectedIndex -1 leaves nothing
                // selected, so SelectedValue is null and StartLoadRecord sends an empty TaskId.
                cboTask.DataSource = _dsTasks.Tables[0];
                cboTask.SelectedIndex = -1;
                cboTask.Text = GetControlText(Language, "Combobox", "ItemMessage", "1005", Security.Language);

                // The placeholder meal-time row leaves EatTimeNo as DBNull. DBNull's ToString
                // gives an empty string, so choosing it sends an empty ShiftId.
                DataRow drEat = _dsShifts.Tables[0].NewRow();
                drEat["EatTimeName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1006", Security.Language) + ">";
                _dsShifts.Tables[0].Rows.InsertAt(drEat, 0);

                cboShift.DisplayMember = "EatTimeName";
                cboShift.ValueMember = "EatTimeNo";
                cboShift.DataSource = _dsShifts.Tables[0];
            }
            catch { }
            dxFindBar.Enabled = true;
            LoadTreeview1();
        }
        /// <summary>
        /// Builds a tree under each location: its root terminals (those with no ParentTerminalId),
        /// their readers, then the nested child terminals through AddTerminal. Connections are only
        /// used to find readers and get no node of their own.
        /// </summary>
        private void LoadTreeview1()
        {
            TreeNode nodeLocation;
            DataRow[] drTerminals;
            TreeNode nodeTerminal;
            DataRow[] drConnections, drReaders, drels;

            foreach (DataRow _dr in _dsLocations.Tables[0].Rows)
            {
                nodeLocation = AddLocationNode(_dr, treeView1.Nodes);

                //terminallerı bulmak icin servisi tetikliyoruz...
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_dr["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(Boolean)));

                if (_dsTerminals != null)
                {
                    // A null ParentTerminalId marks a top-level terminal. Child terminals are
                    // attached later by matching ParentTerminalId to this TerminalId.
                    drTerminals = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (drTerminals.Length > 0)
                    {
                        foreach (DataRow drter in drTerminals)
                        {
                            nodeTerminal = AddTerminalNode(drter, nodeLocation.Nodes);
                            // The IDs are put in quotes inside the DataTable.Select filter string,
                            // so each comparison is a string match on TerminalId and ConnectionId.
                            drConnections = _dsConnections.Tables[0].Select("TerminalId='" + drter["TerminalId"].ToString() + "'");
                            if (drConnections.Length > 0)
                            {
                                foreach (DataRow drcon in drConnections)
                                {
                                    drReaders = _dsReaders.Tables[0].Select("ConnectionId='" + drcon["ConnectionId"].ToString() + "'");
                                    if (drReaders.Length > 0)
                                    {
                                        AddConnection(drReaders, nodeTerminal.Nodes);
                                    }
                                }
                            }
                            drels = _dsTerminals.Tables[0].Select("ParentTerminalId='" + drter["TerminalId"].ToString() + "'");
                            if (drels.Length > 0)
                            {
                                AddTerminal(drels, nodeTerminal);
                            }
                        }
                    }
                }
            }
            // The tree starts collapsed whatever was expanded while nodes were being added.
            treeView1.CollapseAll();
        }
        /// <summary>
        /// Recursively adds child terminals under _node. With _selectedtype set to Reader, it
        /// attaches each terminal's readers found through its connections, then recurses into
        /// terminals whose ParentTerminalId equals this one. The recursion ends when a terminal has
        /// no children.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            TreeNode nodeTerminal;
            DataRow[] drConnections, drReaders, drels;
            foreach (DataRow _dr in _rows)
            {
                nodeTerminal = AddTerminalNode(_dr, _node.Nodes);
                // The single | is a non-short-circuit OR. Both comparisons are always evaluated,
                // which gives the same result here.
                if (_selectedtype == Terminals.NodeType.Connection |
                    _selectedtype == Terminals.NodeType.Reader)
                {
                    drConnections = _dsConnections.Tables[0].Select("TerminalId='" + _dr["TerminalId"].ToString() + "'");
                    if (drConnections.Length > 0)
                    {
                        foreach (DataRow drcon in drConnections)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                drReaders = _dsReaders.Tables[0].Select("ConnectionId='" + drcon["ConnectionId"].ToString() + "'");
                                if (drReaders.Length > 0)
                                {
                                    AddConnection(drReaders, nodeTerminal.Nodes);
                                }
                            }
                        }
                    }
                }
                drels = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _dr["TerminalId"].ToString() + "'");
                if (drels.Length > 0)
                {
                    AddTerminal(drels, nodeTerminal);
                }
            }
        }
        /// <summary>
        /// Despite its name, adds one reader node per row. The rows are readers belonging to a
        /// single connection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _dr in _rows)
            {
                AddReaderNode(_dr, _node);
            }
        }
        /// <summary>
        /// Terminal nodes use image index 1 and carry a Terminals tag that points back to the
        /// source row.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["TerminalName"].ToString();
            Terminals _nodeinfo = new Terminals();
            _nodeinfo.Type = Terminals.NodeType.Terminal;
            _nodeinfo.Data = __row;
            _node.ImageIndex = _node.SelectedImageIndex = 1;
            _node.Tag = _nodeinfo;
            _parentNodeCollection.Add(_node);
            return _node;
        }
        /// <summary>
        /// Reader nodes use image index 5 and get the context menu. They are also registered in
        /// _accessPoints by ReaderId.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ReaderName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 5;
            Terminals _nodeinfo = new Terminals();
            _nodeinfo.Type = Terminals.NodeType.Reader;
            _nodeinfo.Data = __row;
            _node.Tag = _nodeinfo;
            _node.ContextMenuStrip = this.contextMenuStrip1;
            _parentNodeCollection.Add(_node);
            _accessPoints.Add(__row["ReaderId"].ToString(), _node);
            return _node;
        }
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ConnectionName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 3;
            Terminals _nodeinfo = new Terminals();
            _nodeinfo.Type = Terminals.NodeType.Connection;
            _nodeinfo.Data = __row;
            _node.Tag = _nodeinfo;
            _parentNodeCollection.Add(_node);
            return _node;
        }
        /// <summary>
        /// Location nodes are roots of the tree and use image index 0.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["LocationName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 0;
            Terminals _nodeinfo = new Terminals();
            _nodeinfo.Type = Terminals.NodeType.Location;
            _nodeinfo.Data = __row;
            _node.Tag = _nodeinfo;
            _parentNodeCollection.Add(_node);
            return _node;
        }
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
        /// Attaches the dataset named "dsRefectoryTransaction" to the report, fetches the rows
        /// using the filter fields captured by StartLoadRecord, and hands the first table to the
        /// viewer. On failure, EnableReport is invoked to restore the cursor, button and wait
        /// message, the error is shown, and the thread is aborted.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsRefectoryTransaction"));

                // The end bound is the day after the end picker's date at midnight, so the whole
                // end day is included. For example, an end picker showing day 5 sends midnight of
                // day 6.
                _ds = _srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(null, _NameLastName, _CustomerCode, null, null, 
                    _PermissionNumbers, _CompanyId,_CompanyName, _GroupId, _GroupName, _DeparmentId, _DepartmentName, _TaskId, _ShiftId, dtStartTime.Value.Date, dtEndTime.Value.Date.AddDays(1), null);

                // The table is renamed before binding, presumably to match the name the report
                // definition uses for this data.
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_REFECTORY_TRANSACTION";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Invoke runs RefreshReport on the thread that owns rptView.
                this.rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                Thread.CurrentThread.Abort();
            }

        }
        /// <summary>
        /// Fills every parameter the report defines. "argCaption" gets the module name, and any
        /// other parameter gets localized text looked up by assembly module name, embedded report
        /// resource and parameter name. The parameters are set before RefreshReport redraws the
        /// report.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {

            ReportParameterInfoCollection rptParameterInfo = rptView.LocalReport.GetParameters();
            List<ReportParameter> rptParameters = new List<ReportParameter>();

            ReportParameter rptCParameters;
            foreach (ReportParameterInfo parameter in rptParameterInfo)
            {
                rptCParameters = null;
                if (parameter.Name == "argCaption")
                {
                    rptCParameters = new ReportParameter(parameter.Name, ModuleInfo.ModuleName);
                }
                else
                {
                    rptCParameters = new ReportParameter(parameter.Name, GetControlText(Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, parameter.Name, Security.Language));
                }
                rptParameters.Add(rptCParameters);
            }
            rptView.LocalReport.SetParameters(rptParameters);
            rptView.RefreshReport();
        }
        /// <summary>
        /// Captures the filter inputs into fields for LoadRecord. A null SelectedValue becomes an
        /// empty string. An inverted date range stops here with a message, before
        /// base.StartLoadRecord runs.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();

            _TaskId = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();
            _ShiftId = cboShift.SelectedValue == null ? "" : cboShift.SelectedValue.ToString();

            // The full values are compared, including time. With the default start at 00:00 and
            // end at 23:59:59, a start and end on the same day pass.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // Wait cursor, wait message and a disabled Find button mark the load as running.
            // FinishLoadRecord or EnableReport undoes these.
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(this.rptView, true);
            btnFind.Enabled = false;

            base.StartLoadRecord();
        }
        /// <summary>
        /// Searches the control tree depth-first for the viewer's internal WaitMessage control,
        /// matched by its runtime type name. It shows and raises that control or hides and lowers
        /// it. The break ends only the current level's loop.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control control in mControl.Controls)
            {
                if (control.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    control.Visible = visible;
                    if (visible)
                    {
                        control.Cursor = Cursors.WaitCursor;
                        control.BringToFront();
                    }
                    else
                    {
                        control.Cursor = Cursors.Default;
                        control.SendToBack();
                    }
                    break;
                }
                WaitingControlVisible(control, visible);
            }
        }
        private void EnableReport(object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(this.rptView, false);
        }
        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        public override void StartNextRecord()
        {
            DataManager.Position += 1;
        }
        public override void StartPreviousRecord()
        {
            DataManager.Position -= 1;
            base.StartPreviousRecord();
        }
        public override void StartFirstRecord()
        {
            DataManager.Position = 0;
            base.StartPreviousRecord();
        }
        public override void StartLastRecord()
        {
            DataManager.Position = DataManager.Count;
        }
        /// <summary>
        /// The Filter toolbar action toggles the visibility of the criteria bar.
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
        public override void RefreshState()
        {
        }
        protected override void SetActiveRecord(object data)
        {

        }
        #region treeView1
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }
        /// <summary>
        /// The handler unsubscribes itself first because setting Checked on other nodes raises
        /// AfterCheck again. Without that, each change would start another cascade. It resubscribes
        /// at the end even if the cascade throws.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= new TreeViewEventHandler(this.treeView1_AfterCheck);
            try
            {
                // Checking a node pushes its state down to all descendants and then marks every
                // ancestor checked. Unchecking pushes the state down and then recomputes the
                // ancestors from their children.
                CheckChieldNode(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                {
                    CheckParentNode(e.Node, true);
                }
                else
                {
                    CheckChieldNodeX(e.Node);
                }
            }
            catch
            {
            }
            treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
        }

        /// <summary>
        /// Recomputes a parent's check after a child is unchecked. For example, if readers A and B
        /// are checked and A is unchecked, the loop finds B checked and the terminal stays checked.
        /// Once B is unchecked too, no sibling is checked, the terminal is unchecked, and the same
        /// test repeats one level up.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _b = node.Checked;
            if (node.Parent != null)
            {
                Terminals _nodeinfo;
                foreach (TreeNode __node in node.Parent.Nodes)
                {
                    try
                    {
                        _nodeinfo = (Terminals)__node.Tag;
                        // Sibling states are written to their rows until the loop stops at the
                        // first checked sibling.
                        _nodeinfo.Data["Checked"] = __node.Checked;
                    }
                    catch { }

                    if (__node.Checked)
                    {
                        _b = true;
                        break;
                    }
                }
                node.Parent.Checked = _b;
                CheckChieldNodeX(node.Parent);
            }
            return _b;
        }
        /// <summary>
        /// A leaf writes its own state to its row. Otherwise, every descendant is set to _checked
        /// and its row is updated, with recursion into each child that has children of its own.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            Terminals _nodeinfo;
            if (node.Nodes.Count == 0)
            {
                _nodeinfo = (Terminals)node.Tag;
                _nodeinfo.Data["Checked"] = node.Checked;
            }
            foreach (TreeNode __node in node.Nodes)
            {
                _nodeinfo = (Terminals)__node.Tag;
                __node.Checked = _checked;
                _nodeinfo.Data["Checked"] = __node.Checked;
                if (__node.Nodes.Count > 0)
                {
                    CheckChieldNode(__node, _checked);
                }
            }
        }
        /// <summary>
        /// Walks from the node up to the root and sets every node on the way to _checked. Before
        /// each node's state is set, its current Checked value is written to its row.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals _nodeinfo = (Terminals)node.Tag;
                _nodeinfo.Data["Checked"] = node.Checked;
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
        /// Collects the PermissionNo of every reader row whose Checked is true. For example,
        /// checked readers 3 and 7 give "3,7" once the trailing comma is trimmed. No checked reader
        /// gives an empty string. The old result is then cleared and the load is started.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow _dr in _dsReaders.Tables[0].Rows)
            {
                // Rows never touched by the tree still hold DBNull in the added "Checked" column
                // and are skipped.
                if (_dr["Checked"] != DBNull.Value)
                {
                    if (Convert.ToBoolean(_dr["Checked"]))
                    {
                        _PermissionNumbers += _dr["PermissionNo"].ToString() + ",";
                    }
                }
            }

            if(_PermissionNumbers != "")
            {
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }

            _ds = null;

            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Dispatches on the clicked item's Key, which matches the Keys given in the designer. A
        /// cancelled save dialog leaves FileName empty, so nothing is written. Any error is shown
        /// in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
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
                        sfdlg.Filter = "Excel File |*.xls";
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfdlg.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        sfdlg.Filter = "PDF File |*.pdf";
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, sfdlg.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        sfdlg.Filter = "Txt File |*.txt";
                        sfdlg.ShowDialog();
                        if (sfdlg.FileName != "")
                        {
                            // The text export writes the raw rows of the last load rather than the
                            // rendered report. Before any load, _ds is null, so this throws and
                            // the catch shows the message.
                            SaveTxtFile(sfdlg.FileName, _ds.Tables[0]);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber in hex padded to at least two
        /// digits (10 becomes "0A", 300 becomes "12C"), CreatedDateTime as 12 digits in the form
        /// ddMMyyHHmmss, CardNumber, and Direction minus one (1 becomes 0). A null table writes
        /// nothing.
        /// </summary>
        private void SaveTxtFile(string filename,DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;

            try
            {
                if (_dt != null)
                {
                    // FileMode.Create truncates an existing file. On an error partway through, the
                    // catch below flushes what was written and closes the writer.
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    string sTxt;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        sTxt = string.Format("{0:X}", Convert.ToInt32(dr["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(dr["CreatedDateTime"].ToString()).ToString("ddMMyyHHmmss") + "," + dr["CardNumber"].ToString() + "," + (Convert.ToInt16(dr["Direction"]) - 1).ToString() ;
                        sw.WriteLine(sTxt);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a successful render, switches the viewer to print layout fitted to the page width.
        /// If rendering failed, the view is left as it was.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
                return;

            this.rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }

        /// <summary>
        /// Tag object stored on every tree node. It records the node kind and the DataRow behind
        /// the node, so check changes can be written back into the lookup tables.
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

            internal enum NodeType
            {
                Location = 0,
                Terminal = 1,
                Reader = 2,
                Connection = 3
            }
        }

    }
}
