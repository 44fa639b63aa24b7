/*
 * Builds a report of access transactions filtered by date range, name, personnel code, company,
 * group, department, task and the card readers ticked in a tree, then shows it in a local
 * ReportViewer and can print it or save it as Excel, PDF or text. The constructor points three
 * web-service proxies at the configured base URL and gives each a security header. Initialize
 * fetches the lookup and access-point DataSets, and FinishInitialize binds the cascading combos
 * and builds the location/terminal/reader tree. The tree's check handlers write each node's state
 * into a "Checked" column of the node's own DataRow, and btnFind_Click reads that column to build
 * the permission list. StartLoadRecord takes a snapshot of the filters, LoadRecord fetches the
 * data and uses Invoke to refresh the viewer, and FinishLoadRecord or EnableReport restores the
 * cursor and the Find button.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using ApplicationManager.Attribute;
using ApplicationManager;
using ApplicationManager.Controls;

namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListByCustomer
{
    [ApplicationManager.Attribute.PluginAttribute("7117F4BA-5241-4823-A1CF-6F4B7B063152", "Personel Bazında Geçiş Kayıtlarını yazdırır veya görüntüler", "Personel Geçiş Raporu", true, 0)]
    public partial class RptAccessTransactionListByCustomer : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Each proxy has its own SecurityHeader instance, and the constructor fills those headers
        /// with the database name and user id before any call is made.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();

        /// <summary>
        /// These caches are filled in Initialize. _dsTerminals is different: LoadTreeview1
        /// reassigns it for every location, and AddTerminal reads whichever location's terminals
        /// were loaded last.
        /// </summary>
        DataSet _dsTerminals;
       DataSet _dsReaders;
       DataSet _dsConnections;
       DataSet _dsLocations;
       DataSet _ds;
       DataSet _dsCompanies;
       DataSet _dsGroups;
       DataSet _dsDeparments;
       DataSet _dsTasks;
        /// <summary>
        /// Nothing in this class changes this value, so it stays Reader and AddTerminal always goes
        /// down to reader nodes.
        /// </summary>
        Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;

        
        /// <summary>
        /// Reader nodes are keyed by ReaderId. SortedList.Add throws on a duplicate key, so a
        /// reader row that appears twice stops the tree build.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        /// <summary>
        /// The filter values sent to the report service. Nothing here assigns _CompanyName,
        /// _DepartmentName or _GroupName, so they reach GET_ACCESSCONTROL_TRANSACTIONS as null.
        /// </summary>
        string _PermissionNumbers;
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        string _TaskId;
        public RptAccessTransactionListByCustomer()
        {
            InitializeComponent();
            try
            {
                // Each service URL is the base URL followed by the proxy's type name and ".asmx".
                // For example, the report proxy resolves to "<base URL>ReportManagement.asmx", so
                // the base URL must end with a separator.
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // The chained assignment gives the customer and report headers the same database
                // and user.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;
                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The find bar stays disabled until FinishInitialize has bound the combos and
                // built the tree, so Find cannot run against empty lookups.
                dxFindBar.Image = null;
                dxFindBar.Enabled = false;
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;
                
            }
            catch { }
        }

        /// <summary>
        /// Each explorer-bar item's text is looked up by its Key (1002, 1004, 1005, 1006), which
        /// replaces the fixed texts set in the designer with ones for the current language.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach ( GarriLio.DXUI.DXExplorerBarItem _itemx in dxExplorerBar1.Items)
            {
                _itemx.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _itemx.Key, Security.Language);
            }
        }

        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }

        /// <summary>
        /// Fetches all lookup data once. A "Checked" column is added to the location, reader and
        /// connection tables because the tree handlers write node state into each row's "Checked"
        /// field. Terminal tables get the same column later, in LoadTreeview1.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Joining the current thread on itself simply waits out the 500 ms timeout before
                // the service calls start.
                System.Threading.Thread.CurrentThread.Join(500);
                this._dsLocations = this._srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, (object)0, 1);
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));
                this._dsReaders = this._srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));
                this._dsConnections = this._srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null,null,null,null,null,1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                
                
                base.Initialize();
            }
            catch (Exception ex)
            {
                // If any fetch fails, the message is shown and the current thread is aborted, so
                // base.Initialize is skipped.
                this.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {
                // A blank row at index 0 acts as the "<...>" placeholder entry. Its ValueMember
                // cell is DBNull, so choosing it sends "" as the id (see StartLoadRecord).
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<"+GetControlText(Language,"Combobox","ItemMessage","1000",Security.Language)+">";
                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";
                DataTable _dtDepartments = _dsDeparments.Tables[0].Copy();
                _dtDepartments.TableName = "Deparments";
                _dtDepartments.Rows.InsertAt(_dtDepartments.NewRow(), 0);
                _dtDepartments.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dtDepartments);
                _dtDepartments = _dsCompanies.Tables[0].Copy();
                _dtDepartments.TableName = "Companys";
                _dsGroups.Tables.Add(_dtDepartments);

                // Adding a relation also adds key constraints. Turning enforcement off first keeps
                // rows whose keys do not match, such as groups whose company id is not in
                // Companys, from raising errors.
                _dsGroups.EnforceConstraints = false;
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",
                    _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                // The three BindingSources are chained through the relations. bsGroups lists only
                // the groups of the company currently selected in bsCompany, and bsDepartmens
                // lists only the departments of the current group. Choosing a company in
                // cboCompanyId therefore narrows the other two combos.
                BindingSource bsCompany = new BindingSource(_dsGroups, "Companys");

               
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT",
                    _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource bsGroups = new BindingSource(bsCompany, "GroupsRTCOMPNY");
               
                BindingSource bsDepartmens = new BindingSource(bsGroups, "GroupsRT");

                
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCompany;
                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroups;
                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDepartmens;
                // Setting Text after binding shows the localized placeholder in the combo box.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // With no task selected, SelectedValue is null, and StartLoadRecord sends "" for
                // the task.
                cboTask.SelectedIndex = -1;
                cboTask.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1003", Security.Language) + ">";
            }
            catch
            { }
            // This runs even if binding threw inside the try, so the find bar is always enabled
            // and the tree is always built.
            dtStartTime.Value = DateTime.Now.Date;
            dxFindBar.Enabled = true;
            LoadTreeview1();

            
        }
        /// <summary>
        /// Builds Location → root terminal → reader nodes, plus nested child terminals through
        /// AddTerminal. Connections are not shown as nodes: they only link a terminal to its
        /// readers, so reader nodes hang directly under their terminal. All lookups use
        /// DataTable.Select with the id quoted as a string.
        /// </summary>
        private void LoadTreeview1()
        {
            TreeNode _node;
            DataRow[] _rows;
            TreeNode _connection;
            DataRow[] rows2, rows3, rows4;
            foreach (DataRow _row in this._dsLocations.Tables[0].Rows)
            {
                _node = this.AddLocationNode(_row, treeView1.Nodes);
                // One service call per location. The result replaces the shared _dsTerminals that
                // the recursive AddTerminal reads.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_row["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                
                if (_dsTerminals != null)
                {
                    // Terminals with no parent are the top level under a location.
                    _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rows.Length > 0)
                    {

                        foreach (DataRow _row2 in _rows)
                        {
                            _connection = this.AddTerminalNode(_row2, _node.Nodes);
                            // For example, terminal 7 selects "TerminalId='7'" from the
                            // connections. Each of those ConnectionIds then selects its readers,
                            // and every reader is added under terminal 7's node.
                            rows2 = this._dsConnections.Tables[0].Select("TerminalId='" + _row2["TerminalId"].ToString() + "'");
                            if (rows2.Length > 0)
                            {
                                foreach (DataRow _row3 in rows2)
                                {
                                    rows3 = this._dsReaders.Tables[0].Select("ConnectionId='" + _row3["ConnectionId"].ToString() + "'");
                                    if (rows3.Length > 0)
                                    {
                                        this.AddConnection(rows3, _connection.Nodes);
                                    }
                                }
                            }

                            

                            // Child terminals of this root are added recursively, together with
                            // their own readers and children.
                            rows4 = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + _row2["TerminalId"].ToString() + "'");
                            if (rows4.Length > 0)
                            {
                                this.AddTerminal(rows4, _connection);
                            }
                        }
                    }
                }
                
            }
            // The tree starts fully collapsed after the build.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Adds one node per terminal row, with that terminal's readers found through its
        /// connections, then recurses into terminals whose ParentTerminalId equals this TerminalId.
        /// Recursion stops when Select returns no rows.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            TreeNode _connection;
            DataRow[] rows2, rows3,rows4;
            foreach (DataRow _row in _rows)
            {
                _connection = this.AddTerminalNode(_row, _node.Nodes);
                if ((this._selectedtype == Terminals.NodeType.Connection) | (this._selectedtype == Terminals.NodeType.Reader))
                {
                    rows2 = this._dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (rows2.Length > 0)
                    {
                        foreach (DataRow _row2 in rows2)
                        {
                            if (this._selectedtype == Terminals.NodeType.Reader)
                            {
                                rows3 = this._dsReaders.Tables[0].Select("ConnectionId='" + _row2["ConnectionId"].ToString() + "'");
                                if (rows3.Length > 0)
                                {
                                    this.AddConnection(rows3, _connection.Nodes);
                                }
                            }
                           

                        }
                    }
                }
                rows4 = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (rows4.Length > 0)
                {
                    this.AddTerminal(rows4, _connection);
                }
            }
        }

        /// <summary>
        /// Adds one reader node per row under the given collection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _row in _rows)
            {
                this.AddReaderNode(_row, _node);
            }
        }
        

        /// <summary>
        /// The Tag holds a Terminals object that wraps the source DataRow, so the check handlers
        /// can write back into that same row. Image index 1 is the closed-folder icon in the
        /// designer's image list.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["TerminalName"].ToString();
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Terminal;
            _t.Data = __row;
            _node.ImageIndex = _node.SelectedImageIndex = 1;
            _node.Tag = _t;
            _parentNodeCollection.Add(_node);
            return _node;
        }
        /// <summary>
        /// Reader nodes are the leaves that matter for filtering. They get image 5, the context
        /// menu, and an entry in _accessPoints under their ReaderId.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ReaderName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 5;
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Reader;
            _t.Data = __row;
            _node.Tag = _t;
            _node.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(_node);
            _accessPoints.Add(__row["ReaderId"].ToString(), _node);
            return _node;
        }
        /// <summary>
        /// Same node shape as the other builders, with image 3 and type Connection.
        /// </summary>
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ConnectionName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 3;
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Connection;
            _t.Data = __row;
            _node.Tag = _t;
            _parentNodeCollection.Add(_node);
            return _node;
        }
        /// <summary>
        /// Location nodes are the tree roots and use image 0.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["LocationName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 0;
            Terminals _t = new Terminals();
            _t.Type = Terminals.NodeType.Location;
            _t.Data = __row;
            _node.Tag = _t;
            _parentNodeCollection.Add(_node);
            return _node;
        }

        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        /// <summary>
        /// The open, new and delete overrides do nothing beyond their base calls (or nothing at
        /// all), so these toolbar actions add no work of their own on this report screen.
        /// </summary>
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
        /// The data source name "dsAccessTransactions" must match the dataset name inside the
        /// embedded RDLC, or the report will not find its rows. Unlike the other filters, the dates
        /// are read here directly from the pickers.
        /// </summary>
        public override void LoadRecord()
        {

            try
            {
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsAccessTransactions"));
                this._ds = this._srvcReportManagement.GET_ACCESSCONTROL_TRANSACTIONS(null, this._NameLastName, this._CustomerCode, null, null, this._PermissionNumbers, this._CompanyId, this._CompanyName, this._GroupId, this._GroupName, this._DeparmentId, this._DepartmentName, this._TaskId, this.dtStartTime.Value, this.dtEndTime.Value, null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";
                
                this.rptView.LocalReport.DataSources[0].Value = this._ds.Tables[0];
                // The refresh is marshalled to the viewer's thread with Invoke. The two-element
                // array supplies null sender and EventArgs to match the EventHandler signature.
                rptView.Invoke(new EventHandler(RefreshReport), new object[2]);
            }
            catch (Exception ex)
            {
                // On failure the cursor, the Find button and the wait message are restored on the
                // UI thread before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[2]);
                this.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Every parameter the report declares gets a value. argCaption receives the module name,
        /// and every other parameter gets the localized text found by assembly module name, report
        /// resource name and parameter name. SetParameters must run before RefreshReport so the
        /// render uses these values.
        /// </summary>
        private void RefreshReport(Object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.ReportParameterInfoCollection _paramsInfo = this.rptView.LocalReport.GetParameters();
            List<Microsoft.Reporting.WinForms.ReportParameter> _paramList = new List<Microsoft.Reporting.WinForms.ReportParameter>();
            Microsoft.Reporting.WinForms.ReportParameter _param = null;
            foreach (Microsoft.Reporting.WinForms.ReportParameterInfo _info in _paramsInfo)
            {
                _param = null;
                if (_info.Name == "argCaption")
                {
                    _param = new Microsoft.Reporting.WinForms.ReportParameter(_info.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    _param = new Microsoft.Reporting.WinForms.ReportParameter(_info.Name, base.GetControlText(base.Language, base.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, _info.Name, base.Security.Language));
                }
                _paramList.Add(_param);
            }
            this.rptView.LocalReport.SetParameters(_paramList);
            this.rptView.RefreshReport();
        }
        /// <summary>
        /// Takes a snapshot of the filters that LoadRecord sends. A null SelectedValue becomes "".
        /// A placeholder row yields DBNull, whose ToString is also "", so "&lt;...&gt;" entries
        /// mean "no filter" in both cases.
        /// </summary>
        public override void StartLoadRecord()
        {
            
            _NameLastName = this.txtFNameLastName.Text;
            _CustomerCode = this.txtFCustomerCode.Text;
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _TaskId = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();

            // The check runs after the snapshot but before any UI change. Returning here skips the
            // load and leaves the Find button enabled.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            // Shows the viewer's own wait indicator and disables Find, which stops a second load
            // from starting while one is running. FinishLoadRecord or EnableReport undoes this.
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(this.rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        protected override void FinishLoadRecord()
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            
        }
        /// <summary>
        /// Searches the viewer's control tree depth-first for a control whose type name is
        /// "Microsoft.Reporting.WinForms.WaitMessage" and toggles it. break ends only the loop at
        /// the level where a match is found, so parent levels keep scanning their remaining
        /// children.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control _control in mControl.Controls)
            {
                if (_control.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    _control.Visible = visible;
                    if (visible)
                    {
                        _control.Cursor = Cursors.WaitCursor;
                        _control.BringToFront();
                    }
                    else
                    {
                        _control.Cursor = Cursors.Default;
                        _control.SendToBack();
                    }
                    break;
                }
                else
                {
                    this.WaitingControlVisible(_control, visible);
                }
            }

            
        }
        /// <summary>
        /// Error path counterpart of FinishLoadRecord; it also hides the wait indicator.
        /// </summary>
        private void EnableReport(Object o, EventArgs e)
        {
            Cursor = Cursors.Default;
            btnFind.Enabled = true;
            this.WaitingControlVisible(this.rptView, false);
        }
        /// <summary>
        /// The navigation overrides only move base.DataManager.Position.
        /// </summary>
        public override void StartNextRecord()
        {
            base.DataManager.Position += 1;
        }

        public override void StartPreviousRecord()
        {
            base.DataManager.Position -= 1;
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

        /// <summary>
        /// The Filter toolbar action shows or hides the criteria panel.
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
       
        #region TreeWiev Helper
        /// <summary>
        /// Right-clicking selects the node first, so the context menu opens on the node under the
        /// mouse.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }
        /// <summary>
        /// The handler detaches itself because setting Checked in code raises AfterCheck again,
        /// which would otherwise recurse through the whole tree. It is re-attached after the try,
        /// so errors swallowed by the catch do not leave it unhooked. Checking a node checks all
        /// its descendants and all its ancestors. Unchecking it unchecks its descendants, and
        /// CheckChieldNodeX then recomputes the ancestors.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            try
            {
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
            treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }
        /// <summary>
        /// Walks up from an unchecked node. A parent stays checked if any sibling is still checked.
        /// For example, unchecking reader A while sibling B is checked leaves the terminal checked.
        /// If B is unchecked as well, the terminal is unchecked and the same test runs on the
        /// terminal's siblings. The loop stops at the first checked sibling, so rows of siblings
        /// after it are not rewritten in that pass.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _checked = node.Checked;
            if (node.Parent != null)
            {
                Terminals t;
                foreach (TreeNode cnode in node.Parent.Nodes)
                {
                    try
                    {
                        t = (Terminals)cnode.Tag;
                        t.Data["Checked"] = cnode.Checked;
                    }
                    catch { }
                    if (cnode.Checked)
                    {
                        _checked = true;
                        break;
                    }
                }
                node.Parent.Checked = _checked;
                this.CheckChieldNodeX(node.Parent);
            }
            return _checked;
        }

        /// <summary>
        /// A leaf only records its own state. Otherwise every descendant is set to _checked, and
        /// each one's row "Checked" is updated. Reader nodes are leaves, and their rows are what
        /// btnFind_Click reads.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            Terminals t;
            if (node.Nodes.Count == 0)
            {
                t = (Terminals)node.Tag;
                t.Data["Checked"] = node.Checked;
                return;
            }
            foreach (TreeNode cnode in node.Nodes)
            {
                t = (Terminals)cnode.Tag;
                cnode.Checked = _checked;
                t.Data["Checked"] = cnode.Checked;
                if (cnode.Nodes.Count > 0)
                {
                    this.CheckChieldNode(cnode, _checked);
                }
            }
        }
        /// <summary>
        /// Sets the node and every ancestor up to the root to _checked. Each node's row is written
        /// from the node's Checked value as it stands on entry, before the node itself is set.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals t = (Terminals)node.Tag;
                t.Data["Checked"] = node.Checked;
            }
            catch { }
            if (node.Parent != null)
            {
                node.Checked = _checked;
                CheckParentNode(node.Parent, _checked);
                return;
            }
            node.Checked = _checked;
        }
        #endregion

        #region INTERNAL CLASS
        /// <summary>
        /// Payload stored in TreeNode.Tag. Data is the same DataRow object held in the cached
        /// tables, because Select returns rows of the table, so writing Data["Checked"] changes
        /// _dsReaders and the other caches directly.
        /// </summary>
        internal class Terminals
        {
            internal enum NodeType
            {
                Location,
                Terminal,
                Reader,
                Connection
            }
            NodeType _NodeType;
            DataRow _Data;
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
        }
        #endregion

        /// <summary>
        /// Builds a comma-separated list of PermissionNo for the reader rows marked Checked. Rows
        /// never touched are DBNull and are skipped. For example, checked rows with 4 and 9 give
        /// "4,9," and then "4,9" after the trailing comma is trimmed. If nothing is checked, "" is
        /// sent.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow _row in this._dsReaders.Tables[0].Rows)
            {
                if (_row["Checked"] != System.DBNull.Value)
                {
                    if (Convert.ToBoolean(_row["Checked"]))
                    {
                        _PermissionNumbers += _row["PermissionNo"].ToString() + ",";
                    }
                }
            }
            if (_PermissionNumbers != "")
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            // _ds is cleared here and set again by LoadRecord. The text export reads it, so
            // exporting before a load has finished hits the catch in the export handler.
            _ds = null;
            this.StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            
        }

        #region RaporSaveMetodları
        /// <summary>
        /// Dispatches on the item Key set in the designer: 1002 prints, 1004 saves Excel, 1005
        /// saves PDF, 1006 saves text, and 1007 and 1008 do nothing. The dialog is new on each
        /// call, so a cancelled dialog leaves FileName "" and nothing is saved. Excel and PDF are
        /// rendered from the report, while text is written from the raw _ds table.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog sfd = new SaveFileDialog();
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
                        sfd.Filter= "Excel File |*.xls";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, sfd.FileName, ReportType.EXCEL);
                        }
                        break;
                    case "1005":
                        sfd.Filter = "PDF File |*.pdf";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            Global.SaveReport(this.rptView.LocalReport, sfd.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        sfd.Filter = "Txt File |*.txt";
                        sfd.ShowDialog();
                        if (sfd.FileName != "")
                        {
                            SaveTxtFile(sfd.FileName, _ds.Tables[0]);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one line per row as "id,timestamp,card,direction". The id is IdentityNumber in
        /// uppercase hex padded to at least two digits (10 → "0A", 300 → "12C"), the timestamp uses
        /// the ddMMyyHHmmss format, and the direction is Direction minus one (1 → "0", 2 → "1").
        /// FileMode.Create overwrites an existing file. A null table creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            System.IO.FileStream fStream = null;
            System.IO.StreamWriter writer = null;
            try
            {
                if (_dt != null)
                {
                    fStream = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    writer = new System.IO.StreamWriter(fStream);
                    foreach (DataRow _row in _dt.Rows)
                    {
                        string _val = string.Format("{0:X}", Convert.ToInt32(_row["IdentityNumber"])).PadLeft(2, '0') + "," +
                            Convert.ToDateTime(_row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                            _row["CardNumber"].ToString() + "," +
                            (Convert.ToInt16((_row["Direction"])) - 1).ToString();
                        writer.WriteLine(_val);
                    }
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // On the error path the writer is closed if it was opened, which also closes the
                // stream, before the message is shown.
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// On a render error the view is left as it is. Otherwise the viewer switches to print
        /// layout at a fixed 100% zoom.
        /// </summary>
        private void rptView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
            {
                return;
            }
            this.rptView.Refresh();
            this.rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        #region Bastan crate edilen labellar ust kısımda altı cızılı yazılar
        /// <summary>
        /// Empty click handlers wired to the underlined criteria labels in the designer.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void label36_Click(object sender, EventArgs e)
        {

        }





        private void label35_Click(object sender, EventArgs e)
        {

        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        private void label33_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }

}
