/*
 * Shows a report of refectory access transactions, filtered by a date range, customer code and
 * name, company, group, department and task combos, and a checked tree of access points, rendered
 * in a ReportViewer local report. The constructor points three web service proxies at the settings
 * URL and fills their security headers. Initialize fetches locations, readers, connections and
 * customer lookups; FinishInitialize then binds the cascading combos and builds the tree. Checking
 * tree nodes writes a "Checked" flag into each node's DataRow, which btnFind_Click reads from the
 * reader rows. StartLoadRecord captures the other filters before the base class drives LoadRecord,
 * and the export bar saves the result as XLS, PDF or text, or prints it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GarriLio;
using GarriLio.Framework;
using GarriLio.DXUI;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionListByCustomer
{
    [PluginAttribute("90932ECC-0591-4451-BD99-ED4A06D55CAE", "Yemekhane Geçiş Kayıtlarını yazdırır veya görüntüler", "YKS Personel Geçiş Raporu", true, 0)]
    public partial class RptAccessTransactionListByCustomer : ApplicationManager.Controls.DXContainerControl
    {
        /// <summary>
        /// Report service proxy; LoadRecord calls it for the transaction rows once the constructor
        /// has set its Url and header.
        /// </summary>
        private srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        /// <summary>
        /// Receives the same database and user as _CUSSecurity through the chained assignments in
        /// the constructor.
        /// </summary>
        private srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        /// <summary>
        /// Access service proxy, used for locations, readers, connections and the terminals of each
        /// location.
        /// </summary>
        private srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        private srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        private srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        private srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        /// <summary>
        /// Decides in AddTerminal whether nested terminals get reader nodes; it is never reassigned
        /// here, so Reader is always in effect.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Reader nodes keyed by ReaderId; SortedList.Add throws on a key already present, so the
        /// same ReaderId reached twice while building the tree throws out of AddReaderNode.
        /// </summary>
        private SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        /// <summary>
        /// Comma-separated PermissionNo values of checked readers, built by btnFind_Click; for
        /// example, checked readers with 12 and 15 give "12,15", and no checked readers give "".
        /// </summary>
        private string _PermissionNumbers;
        /// <summary>
        /// Filter values copied from the find bar in StartLoadRecord so that LoadRecord does not
        /// read the text boxes and combos itself.
        /// </summary>
        private string _NameLastName;
        private string _CustomerCode;
        /// <summary>
        /// The three name fields are never assigned, so LoadRecord passes null for them and filters
        /// by the id fields instead.
        /// </summary>
        private string _CompanyName;
        private string _DepartmentName;
        private string _GroupName;
        /// <summary>
        /// Id filters hold "" when a combo has no value or sits on its placeholder row.
        /// </summary>
        private string _CompanyId;
        private string _DeparmentId;
        private string _GroupId;
        private string _TaskId;

        /// <summary>
        /// Replaced for each location in LoadTreeview1, so AddTerminal always searches the
        /// terminals of the location being built.
        /// </summary>
        private System.Data.DataSet _dsTerminals;
        private System.Data.DataSet _dsReaders;
        private System.Data.DataSet _dsConnections;
        private System.Data.DataSet _dsLocations;
        /// <summary>
        /// Latest query result, set in LoadRecord, cleared by btnFind_Click and read by the text
        /// export.
        /// </summary>
        private System.Data.DataSet _ds;
        private System.Data.DataSet _dsCompanies;
        private System.Data.DataSet _dsGroups;
        private System.Data.DataSet _dsDeparments;
        private System.Data.DataSet _dsTasks;
        #region Constructor
        public RptAccessTransactionListByCustomer()
        {
            // Must run first: the try block below changes properties of controls that this call
            // creates.
            InitializeComponent();
            try
            {
                // Each service URL is Settings.URL plus the proxy class name plus ".asmx"; a base
                // of "X/" gives "X/ReportManagement.asmx".
                this._srvcReportManagement.Url = this.Settings.URL + this._srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignments give the customer and report headers the same database and
                // user.
                this._CUSSecurity.DataBase = this._CSSecurityHeader.DataBase = this.Security.DataBaseName;
                this._CUSSecurity.UserId = this._CSSecurityHeader.UserId = this.Security.UserId;
                this._srvcReportManagement.SecurityHeaderValue = this._CSSecurityHeader;

                this._srvcCustomerManagement.Url = this.Settings.URL + this._srvcCustomerManagement.GetType().Name + ".asmx";
                this._srvcCustomerManagement.SecurityHeaderValue = this._CUSSecurity;

                this._srvAccessManager.Url = this.Settings.URL + this._srvAccessManager.GetType().Name + ".asmx";
                this._ACSecurityHeader.DataBase = this.Security.DataBaseName;
                this._ACSecurityHeader.UserId = this.Security.UserId;
                this._srvAccessManager.SecurityHeaderValue = this._ACSecurityHeader;

                this.dxFindBar.Image = null;
                // Stays disabled until FinishInitialize has bound the combos and built the tree.
                this.dxFindBar.Enabled = false;
                // The start defaults to midnight today; the end picker keeps the value it got when
                // it was created.
                dtStartTime.Value = DateTime.Now.Date;
                this.dxFindBar.Visible = true;
                this.rptView.ForeColor = Color.Black;
            }
            catch { }
        } 
        #endregion

        #region Language and State
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            // Each export item gets its text from its Key, the same keys
            // dxExplorerBar1_SelectedChange switches on.
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(Language, "DxExplorerBar", "ItemMessage", item.Key, Security.Language);
            }
        }
        public override void StartInitialize()
        {
            // Shows the toolbar Find button and hides New before the base initialization runs.
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        #endregion

        #region Initialize Record
        public override void Initialize()
        {
            try
            {
                // A thread cannot end while joining itself, so this only blocks for 500 ms before
                // the service calls.
                System.Threading.Thread.CurrentThread.Join(500);
                //Initialize Combobbox
                this._dsLocations = this._srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                // Adds a bool "Checked" column that the tree check handlers write into; new rows
                // hold DBNull, which btnFind_Click treats as unchecked.
                this._dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                this._dsReaders = this._srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                this._dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                this._dsConnections = this._srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                this._dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                // The four customer lookups are only fetched here; FinishInitialize turns them
                // into combo sources.
                this._dsCompanies = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);

                this._dsGroups = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);

                this._dsDeparments = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);

                this._dsTasks = this._srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);

                // Reached only when every fetch above has succeeded.
                base.Initialize();
            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                // After showing the error the current thread is aborted, so base.Initialize is
                // skipped.
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        protected override void FinishInitialize()
        {
            try
            {
                // A blank row at index 0 carries the "<...>" placeholder text; its CompanyId is
                // DBNull, and DBNull.ToString() gives "", so StartLoadRecord treats it as no
                // filter.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                // Named so that the relations and BindingSources below can refer to the table by
                // name.
                this._dsGroups.Tables[0].TableName = "Groups";

                // Departments and companies are copied into _dsGroups because a DataRelation needs
                // both of its tables in one DataSet; the company copy is taken after its
                // placeholder row was added.
                DataTable dtDepartment = this._dsDeparments.Tables[0].Copy();
                dtDepartment.TableName = "Deparments";
                dtDepartment.Rows.InsertAt(dtDepartment.NewRow(), 0);
                dtDepartment.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                this._dsGroups.Tables.Add(dtDepartment);

                DataTable dtCompany = this._dsCompanies.Tables[0].Copy();
                dtCompany.TableName = "Companys";
                this._dsGroups.Tables.Add(dtCompany);

                // Keeps the foreign-key constraints that the relations create from being checked
                // against rows whose parent key matches nothing.
                this._dsGroups.EnforceConstraints = false;
                // Parent company to child groups, joined on CompanyId = CustomerCompanyId.
                this._dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                BindingSource dsCompany = new BindingSource(_dsGroups, "Companys");

                this._dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                // Using a relation name as DataMember chains the lists: choosing the company with
                // CompanyId 3 limits the group combo to groups with CustomerCompanyId 3, and the
                // chosen group limits the departments in the same way.
                BindingSource dsGroups = new BindingSource(dsCompany, "GroupsRTCOMPNY");
                BindingSource dsDepartment = new BindingSource(dsGroups, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = dsCompany;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = dsGroups;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = dsDepartment;

                // Placeholder text is written into the box after binding rather than by selecting
                // a row.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // Tasks have no placeholder row; index -1 leaves SelectedValue null, so
                // StartLoadRecord sends "" for the task.
                cboTask.SelectedIndex = -1;
                cboTask.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1003", Security.Language) + ">";
            }
            catch { }

            // Runs even when binding threw, so the find bar is enabled and the tree is built
            // either way.
            dtStartTime.Value = DateTime.Now.Date;
            this.dxFindBar.Enabled = true;
            LoadTreeview1();
        }

        /// <summary>
        /// Builds location, then top terminal, then readers, then nested terminals; connection rows
        /// only link terminals to readers and get no nodes of their own.
        /// </summary>
        private void LoadTreeview1()
        {
            foreach (DataRow _rowLocation in this._dsLocations.Tables[0].Rows)
            {
                TreeNode _nodeLocation = AddLocationNode(_rowLocation, this.treeView1.Nodes);
                // One service call per location; the result replaces _dsTerminals before its rows
                // are searched.
                this._dsTerminals = this._srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_rowLocation["LocationId"].ToString(), null, null, null, null, null, 1);
                this._dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));

                if (this._dsTerminals != null)
                {
                    // Top-level terminals are those with no ParentTerminalId; nested ones are
                    // added by AddTerminal.
                    DataRow[] _rowsTerminal = this._dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rowsTerminal.Length > 0)
                    {
                        foreach (DataRow _rowTerminal in _rowsTerminal)
                        {
                            TreeNode _nodeTerminal = AddTerminalNode(_rowTerminal, _nodeLocation.Nodes);
                            // Row filters are built by quoting the id into the expression, so
                            // TerminalId 7 gives "TerminalId='7'".
                            DataRow[] _rowConnectionsOfTerminal = this._dsConnections.Tables[0].Select("TerminalId='" + _rowTerminal["TerminalId"].ToString() + "'");
                            if (_rowConnectionsOfTerminal.Length > 0)
                            {
                                foreach (DataRow _rowConnection in _rowConnectionsOfTerminal)
                                {
                                    DataRow[] _rowReaders = this._dsReaders.Tables[0].Select("ConnectionId='" + _rowConnection["ConnectionId"].ToString() + "'");
                                    if (_rowReaders.Length > 0)
                                    {
                                        AddConnection(_rowReaders, _nodeTerminal.Nodes);
                                    }
                                }
                            }

                            DataRow[] _rows = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + _rowTerminal["TerminalId"].ToString() + "'");
                            if (_rows.Length > 0)
                            {
                                AddTerminal(_rows, _nodeTerminal);
                            }
                        }
                    }
                }
            }
            // The tree starts collapsed, with only location nodes visible.
            this.treeView1.CollapseAll();
        }

        /// <summary>
        /// Recurses down ParentTerminalId links, so the parent links must form a tree; a cycle
        /// would recurse until the stack overflows.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow _row in _rows)
            {
                TreeNode _subNode = AddTerminalNode(_row, _node.Nodes);
                // The non-short-circuit | evaluates both comparisons and gives the same result as
                // ||.
                if (this._selectedtype == Terminals.NodeType.Connection | this._selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] _rowConnectionsOfTerminal = this._dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (_rowConnectionsOfTerminal.Length > 0)
                    {
                        foreach (DataRow _rowConnection in _rowConnectionsOfTerminal)
                        {
                            if (this._selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] _rowReaders = this._dsReaders.Tables[0].Select("ConnectionId='" + _rowConnection["ConnectionId"].ToString() + "'");
                                if (_rowReaders.Length > 0)
                                {
                                    AddConnection(_rowReaders, _subNode.Nodes);
                                }
                            }
                        }
                    }
                }

                // Children are looked up in the current location's terminal set only.
                DataRow[] _childRows = this._dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (_childRows.Length > 0)
                {
                    AddTerminal(_childRows, _subNode);
                }
            }
        }

        /// <summary>
        /// Adds one reader node per row under the given collection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _row in _rows)
                AddReaderNode(_row, _node);
        }

        /// <summary>
        /// Terminal node with image 1; the Tag wraps the source row so the check handlers can write
        /// "Checked" back into it.
        /// </summary>
        private TreeNode AddTerminalNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["TerminalName"].ToString();
            Terminals _Terminal = new Terminals();
            _Terminal.Type = Terminals.NodeType.Terminal;
            _Terminal.Data = __row;
            _node.ImageIndex = _node.SelectedImageIndex = 1;
            _node.Tag = _Terminal;
            _parentNodeCollection.Add(_node);
            return _node;
        }

        /// <summary>
        /// Reader node with image 5; only reader nodes get the context menu and an entry in
        /// _accessPoints.
        /// </summary>
        private TreeNode AddReaderNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ReaderName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 5;
            Terminals _reader = new Terminals();
            _reader.Type = Terminals.NodeType.Reader;
            _reader.Data = __row;
            _node.Tag = _reader;
            _node.ContextMenuStrip = this.contextMenuStrip1;
            _parentNodeCollection.Add(_node);
            this._accessPoints.Add(__row["ReaderId"].ToString(), _node);
            return _node;
        }

        /// <summary>
        /// Connection node with image 3, built like the terminal node.
        /// </summary>
        private TreeNode AddConnectionNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["ConnectionName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 3;
            Terminals _Connection = new Terminals();
            _Connection.Type = Terminals.NodeType.Connection;
            _Connection.Data = __row;
            _node.Tag = _Connection;
            _parentNodeCollection.Add(_node);
            return _node;
        }

        /// <summary>
        /// Location node with image 0, added at the tree's root by LoadTreeview1.
        /// </summary>
        private TreeNode AddLocationNode(System.Data.DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _node = new TreeNode();
            _node.Text = __row["LocationName"].ToString();
            _node.ImageIndex = _node.SelectedImageIndex = 0;
            Terminals _Location = new Terminals();
            _Location.Type = Terminals.NodeType.Location;
            _Location.Data = __row;
            _node.Tag = _Location;
            _parentNodeCollection.Add(_node);
            return _node;
        }
        #endregion

        #region Open Record
        public override void OpenRecord()
        {
            base.OpenRecord();
        }
        public override void StartOpenRecord()
        {
        }
        #endregion

        #region New Record
        /// <summary>
        /// Left empty, so creating, finishing or deleting a record does nothing on this screen.
        /// </summary>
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
        #endregion

        #region Delete Record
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
        #endregion

        #region Load Record
        public override void LoadRecord()
        {
            try
            {
                // The single data source must be named "dsAccessTransactions" for the embedded
                // report to find its rows.
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("dsAccessTransactions"));

                // Text and id filters come from the fields filled by StartLoadRecord; the date
                // range is read from the pickers here.
                this._ds = this._srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(null, _NameLastName, _CustomerCode, null, null, this._PermissionNumbers, this._CompanyId, this._CompanyName, this._GroupId, this._GroupName, this._DeparmentId, this._DepartmentName, this._TaskId, null, dtStartTime.Value, dtEndTime.Value, null);
                this._ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";
                // Renaming CreatedDate first frees the name for CreatedDateTime; in the other
                // order the second rename would throw DuplicateNameException. The report and
                // SaveTxtFile therefore read the full date-time as "CreatedDate".
                this._ds.Tables[0].Columns["CreatedDate"].ColumnName = "CreatedDateEx";
                this._ds.Tables[0].Columns["CreatedDateTime"].ColumnName = "CreatedDate";

                this.rptView.LocalReport.DataSources[0].Value = this._ds.Tables[0];
                // Invoke runs RefreshReport on the viewer's UI thread, since setting parameters
                // and refreshing touch the control.
                this.rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
            }
            catch (Exception ex)
            {
                // On failure the cursor, button and wait message are restored on the UI thread
                // before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        private void RefreshReport(object sender, EventArgs e)
        {
            // Each parameter declared by the report gets a value: "argCaption" gets the module
            // name, and every other one gets localized text looked up by the assembly module name,
            // the report path string and the parameter name.
            ReportParameterInfoCollection _reportParameters = this.rptView.LocalReport.GetParameters();
            List<ReportParameter> _reportList = new List<ReportParameter>();
            ReportParameter _newReportParameter = null;
            foreach (ReportParameterInfo ReportInfo in _reportParameters)
            {
                _newReportParameter = null;
                if (ReportInfo.Name == "argCaption")
                    _newReportParameter = new ReportParameter(ReportInfo.Name, ModuleInfo.ModuleName);
                else
                    _newReportParameter = new ReportParameter(ReportInfo.Name, base.GetControlText(Language, base.GetType().Assembly.ManifestModule.Name, "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListByCustomer.AccessTransactionListByCustomer.rdlc", ReportInfo.Name, Security.Language));
                _reportList.Add(_newReportParameter);
            }
            this.rptView.LocalReport.SetParameters(_reportList);
            this.rptView.RefreshReport();
        }

        public override void StartLoadRecord()
        {
            this._NameLastName = txtFNameLastName.Text;
            this._CustomerCode = txtFCustomerCode.Text;
            // A null SelectedValue becomes ""; the placeholder rows give DBNull, which also
            // becomes "".
            this._CompanyId = this.cboCompanyId.SelectedValue == null ? "" : this.cboCompanyId.SelectedValue.ToString();
            this._DeparmentId = this.cboDepartmentId.SelectedValue == null ? "" : this.cboDepartmentId.SelectedValue.ToString();
            this._GroupId = this.cboGroupId.SelectedValue == null ? "" : this.cboGroupId.SelectedValue.ToString();
            this._TaskId = this.cboTask.SelectedValue == null ? "" : this.cboTask.SelectedValue.ToString();

            // The check runs after the filters are stored but before base.StartLoadRecord, so a
            // reversed range shows a warning and no query is made.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }


            this.Cursor = Cursors.WaitCursor;
            // Shows the viewer's own wait message over the report while the query runs.
            this.WaitingControlVisible(this.rptView, true);
            this.btnFind.Enabled = false;
            base.StartLoadRecord();

        }

        /// <summary>
        /// Visible of Panel of Rapports
        /// </summary>
        /// <param name="mControl"></param>
        /// <param name="visible"></param>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            // Depth-first search of the child controls for the viewer's WaitMessage type by its
            // full name; the return only leaves the current level, so sibling branches of an outer
            // call are still searched.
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
                    return;
                }
                WaitingControlVisible(_control, visible);
            }
        }

        /// <summary>
        /// Used on the error path of LoadRecord to undo what StartLoadRecord set up.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            this.WaitingControlVisible(this.rptView, false);
        }
        protected override void FinishLoadRecord()
        {
            // Restores the cursor and Find button after a load; the wait message is not touched
            // here.
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }
        #endregion

        #region Next - previous - first - last - filter Record
        /// <summary>
        /// Navigation only moves base.DataManager's position; the report view is not changed.
        /// </summary>
        public override void StartNextRecord()
        {
            base.DataManager.Position = base.DataManager.Position + 1;
        }

        public override void StartPreviousRecord()
        {
            base.DataManager.Position = base.DataManager.Position - 1;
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

        #region Filter
        public override void StartFilterRecord()
        {
            // The toolbar filter command only shows or hides the find bar.
            this.dxFindBar.Visible = !this.dxFindBar.Visible;
        }

        public override void FilterRecord()
        {
        }

        protected override void FinishFilterRecord()
        {
            base.FinishFilterRecord();
        }
        #endregion

        #region Refresh States and Other States
        public override void RefreshState()
        {
        }

        protected override void SetActiveRecord(object data)
        {
        }
        #endregion

        #region Tree View
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click does not select a TreeView node by itself; selecting it here lets the
            // context menu act on the clicked node.
            if (e.Button == MouseButtons.Right)
            {
                this.treeView1.SelectedNode = e.Node;
            }
        }
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Unsubscribing stops the Checked changes made below from re-entering this handler; it
            // is resubscribed afterwards even when an exception was swallowed.
            this.treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            try
            {
                // Descendants always follow the node; then checking marks every ancestor, while
                // unchecking recomputes each ancestor from its children.
                CheckChieldNode(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                    CheckParentNode(e.Node, true);
                else
                    CheckChieldNodeX(e.Node);
            }
            catch { }
            this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }


        /// <summary>
        /// Walks up the tree: a parent stays checked if any child is checked. With readers A and B
        /// under one terminal, unchecking A while B is checked keeps the terminal checked;
        /// unchecking both unchecks it, and its own parent is then judged the same way.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _chk = node.Checked;
            if (node.Parent != null)
            {

                foreach (TreeNode tmpNode in node.Parent.Nodes)
                {
                    try
                    {
                        Terminals _terminal = (Terminals)tmpNode.Tag;
                        // Copies each child's state into its row up to the first checked child, so
                        // the loop also keeps reader rows in step.
                        _terminal.Data["Checked"] = tmpNode.Checked;
                    }
                    catch { }

                    if (tmpNode.Checked) { _chk = true; break; }
                }
                node.Parent.Checked = _chk;
                CheckChieldNodeX(node.Parent);
            }
            return _chk;
        }

        /// <summary>
        /// check:Alt Node'ları Check'leme 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="_checked"></param>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            // A leaf only writes its own state into its row; otherwise every descendant is set to
            // the given state, row included.
            if (node.Nodes.Count == 0)
            {
                Terminals _terminal = (Terminals)node.Tag;
                _terminal.Data["Checked"] = node.Checked;
            }
            else
            {
                foreach (TreeNode tmpNode in node.Nodes)
                {
                    Terminals _terminal = (Terminals)tmpNode.Tag;
                    tmpNode.Checked = _checked;
                    _terminal.Data["Checked"] = tmpNode.Checked;
                    if (tmpNode.Nodes.Count > 0)
                    {
                        CheckChieldNode(tmpNode, _checked);
                    }
                }
            }
        }

        /// <summary>
        /// Check: Üst Node'ları Check'leme 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="_checked"></param>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                // Writes the node's current state into its row; the catch skips nodes whose Tag or
                // row cannot take the value.
                Terminals _terminal = (Terminals)node.Tag;
                _terminal.Data["Checked"] = node.Checked;
            }
            catch { }


            if (node.Parent != null)
            {
                // Every node on the path to the root, this one included, is set to the given
                // state.
                node.Checked = _checked;
                CheckParentNode(node.Parent, _checked);
            }
            else node.Checked = _checked;
        }
        #endregion

        #region Buttons
        private void btnFind_Click(object sender, EventArgs e)
        {
            this._PermissionNumbers = "";
            // Scans every reader row, not the tree, so only the "Checked" values written by the
            // tree handlers count; DBNull counts as unchecked.
            foreach (DataRow _row in this._dsReaders.Tables[0].Rows)
            {
                if (_row["Checked"] != System.DBNull.Value && Convert.ToBoolean(_row["Checked"]))
                    this._PermissionNumbers += _row["PermissionNo"].ToString() + ",";
            }
            // Drops the trailing comma, turning "12,15," into "12,15".
            if (this._PermissionNumbers != "")
                this._PermissionNumbers = this._PermissionNumbers.Substring(0, this._PermissionNumbers.Length - 1);
            // Until LoadRecord stores a new result, a text export finds no table and its error is
            // shown by the export handler's catch.
            this._ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }
        #endregion


        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            // A new dialog starts with an empty FileName, so after Cancel the FileName checks
            // below skip saving.
            SaveFileDialog sd = new SaveFileDialog();

            try
            {
                switch (_item.Key)
                {
                    case "1004":
                        //XLS
                        sd.Filter = "Excel File |*.xls";
                        sd.ShowDialog();
                        if (sd.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, sd.FileName, ReportType.XLS);
                        break;
                    case "1005":
                        //PDF
                        sd.Filter = "PDF File |*.pdf";
                        sd.ShowDialog();
                        if (sd.FileName != "")
                            Global.SaveReport(this.rptView.LocalReport, sd.FileName, ReportType.PDF);
                        break;
                    case "1006":
                        //TXT
                        sd.Filter = "Txt File |*.txt";
                        sd.ShowDialog();
                        if (sd.FileName != "")
                            SaveTxtFile(sd.FileName, this._ds.Tables[0]);
                        break;
                    case "1002":
                        // Printing uses ReportViewer's own print dialog for the rendered report.
                        this.rptView.PrintDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream _stream = null;
            StreamWriter _writer = null;
            try
            {
                if (_dt != null)
                {
                    // FileMode.Create replaces an existing file; a null table writes nothing and
                    // creates no file.
                    _stream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    _writer = new StreamWriter(_stream);
                    string _txt;
                    foreach (DataRow _row in _dt.Rows)
                    {
                        // Each line is IdentityNumber in hex padded to at least two digits,
                        // CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus 1;
                        // IdentityNumber 10 and Direction 1 give "0A,<time>,<card>,0", and
                        // IdentityNumber 300 gives "12C".
                        _txt = String.Format("{0:X}", Convert.ToInt32(_row["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(_row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + _row["CardNumber"].ToString() + "," + (Convert.ToInt16(_row["Direction"]) - 1).ToString();
                        _writer.WriteLine(_txt);
                    }
                    _writer.Flush();
                    _writer.Close();
                }
            }
            catch (Exception ex)
            {
                if (_writer != null)
                {
                    _writer.Flush();
                    _writer.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // A failed render keeps the default view; otherwise the viewer switches to print
            // layout fitted to the page width.
            if (e.Exception != null)
                return;
            this.rptView.Refresh();
            this.rptView.SetDisplayMode(DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = ZoomMode.PageWidth;
        }

        /// <summary>
        /// Tag payload that pairs a node kind with its source DataRow; the row is the same object
        /// held in the DataSet, so check handlers writing Data["Checked"] change the rows that
        /// btnFind_Click reads.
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
            /// Kinds of tree node; Connection is only used by AddConnectionNode and the
            /// _selectedtype check in AddTerminal.
            /// </summary>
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
