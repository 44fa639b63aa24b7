/*
 * Builds a refectory access-transaction report: the user picks a time range, name, personnel code,
 * company, group, department and task, and checks readers in a location/terminal tree, then the
 * filtered rows are fetched from a web service and shown in a ReportViewer local report. The
 * constructor points the four service proxies at their endpoints, Initialize loads the lookup
 * DataSets, and FinishInitialize binds the cascading combos and builds the tree. Checking tree
 * nodes writes a Checked flag back into each node's source DataRow, and btnFind_Click turns the
 * checked readers into a PermissionNo list before StartLoadRecord snapshots the filters and
 * LoadRecord queries and renders. The right-hand explorer bar prints, exports or swaps the report
 * layout, chosen by item Key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Controls;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionList
{
    [ApplicationManager.Attribute.Plugin("D43C9668-F513-458b-8B2F-4941FB006B65"
          , "Okuyucu Bazında Geçiş Kayıtlarını yazdırır veya görüntüler"
          , "Yemekhane Geçiş Raporu"
          , true
          , 0)]
    public partial class RptAccessTransactionList : DXContainerControl
    {
        #region Services
        /// <summary>
        /// Report service proxy; it and the customer and refectory proxies get their database name
        /// and user id from the chained assignments in the constructor.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        /// <summary>
        /// Access-control proxy, whose header is filled separately from the other three in the
        /// constructor.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        srvcRefectoryManagement.RefectoryManagement _srvcRefectoryManagement = new srvcRefectoryManagement.RefectoryManagement();
        srvcRefectoryManagement.SecurityHeader _RFSecurity = new srvcRefectoryManagement.SecurityHeader();
        #endregion

        /// <summary>
        /// _dsLocations, _dsReaders and _dsConnections each get an extra boolean Checked column in
        /// Initialize; the tree check handlers write into it and btnFind_Click reads it from
        /// _dsReaders. _dsTerminals is reloaded for each location in LoadTreeview1, so after the
        /// loop it holds the last location's terminals. _ds keeps the last report result for the
        /// Txt export.
        /// </summary>
        private DataSet _dsTerminals, _dsReaders, _dsConnections, _dsLocations, _ds;
        /// <summary>
        /// With this value AddTerminal attaches reader nodes under nested terminals, matching what
        /// LoadTreeview1 does for root terminals.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        private DataSet _dsCompanies;
        private DataSet _dsGroups;
        private DataSet _dsDeparments;
        private DataSet _dsTasks;

        /// <summary>
        /// Comma-separated PermissionNo values of the checked readers, built by btnFind_Click; an
        /// empty string when no reader row is checked.
        /// </summary>
        string _PermissionNumbers;
        /// <summary>
        /// These snapshots are taken from the controls in StartLoadRecord so that LoadRecord reads
        /// fields rather than controls.
        /// </summary>
        string _NameLastName;
        string _CustomerCode;

        private string _CompanyName, _DepartmentName, _GroupName;

        /// <summary>
        /// Start as null; StartLoadRecord replaces each with the combo's SelectedValue as a string,
        /// or "" when nothing is selected.
        /// </summary>
        string _CompanyId = null, _DeparmentId = null, _GroupId = null, _TaskId = null;

        /// <summary>
        /// Keyed by ReaderId and filled by AddReaderNode; SortedList.Add throws on a duplicate key,
        /// so each ReaderId may appear only once in the tree.
        /// </summary>
        System.Collections.Generic.SortedList<string, System.Windows.Forms.TreeNode> _accessPoints = new System.Collections.Generic.SortedList<string, System.Windows.Forms.TreeNode>();

        public RptAccessTransactionList()
        {
            // Must run before the try block, because everything after it touches the controls it
            // creates.
            InitializeComponent();

            try
            {
                #region Web Services
                // Each endpoint is Settings.URL plus the proxy's type name plus ".asmx"; for
                // example, the ReportManagement proxy resolves to Settings.URL +
                // "ReportManagement.asmx".
                _srvcReportManagement.Url = Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignments give the refectory, customer and report headers the same
                // database name and user id.
                _RFSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = Security.DataBaseName;
                _RFSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvcRefectoryManagement.Url = Settings.URL + _srvcRefectoryManagement.GetType().Name + ".asmx";
                _srvcRefectoryManagement.SecurityHeaderValue = _RFSecurity;

                _srvAccessManager.Url = Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = Security.DataBaseName;
                _ACSecurityHeader.UserId = Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;
                #endregion

                // The criteria bar stays disabled until FinishInitialize has bound the combos and
                // built the tree.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // Date drops the time of day, so the start picker opens at midnight of the current
                // day.
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;

                rptView.ForeColor = System.Drawing.Color.Black;

            }
            catch
            {
            }

        }
        #region Overrides
        /// <summary>
        /// Each explorer item's caption is looked up by its Key, the same key that
        /// dxExplorerBar1_SelectedChange switches on, so translating captions never changes which
        /// action runs.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);

            foreach (GarriLio.DXUI.DXExplorerBarItem _item in dxExplorerBar1.Items)
            {
                _item.Text = base.GetControlText(Language, "DxExplorerBar", "ItemMessage", _item.Key, Security.Language);
            }

            
        }

        public override void StartInitialize()
        {
            // Shows the Find toolbar button and hides New before the base class continues.
            Toolbarsettings.FindButton = true; Toolbarsettings.NewButton = false;
            Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }
        public override void Initialize()
        {
            try
            {
                // Join on the current thread with a timeout blocks it for 500 milliseconds before
                // the service calls start.
                System.Threading.Thread.CurrentThread.Join(500);
                // The added Checked columns start as DBNull in every row; only tree checking sets
                // them, and btnFind_Click treats DBNull as unchecked.
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));


                // Companies, groups, departments and tasks are loaded here in raw form;
                // FinishInitialize adds placeholder rows and relations.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);

                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                
                base.Initialize();
            }
            catch (System.Exception ex)
            {
                // The error is shown first, then the thread is aborted, so base.Initialize is not
                // reached after a failed load.
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        protected override void FinishInitialize()
        {
            try
            {

                // Inserts a blank row at index 0 whose id columns are DBNull and whose name is the
                // localized prompt in angle brackets; if the lookup returns X, the combo shows
                // "<X>".
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // The departments table is copied into _dsGroups because a DataRelation needs both
                // tables in the same DataSet and a DataTable can belong to only one DataSet.
                DataTable dt = _dsDeparments.Tables[0].Copy();
                dt.TableName = "Deparments";
                dt.Rows.InsertAt(dt.NewRow(), 0);
                dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(dt);

                // Copied after the placeholder insert above, so the "Companys" table also starts
                // with the placeholder row.
                dt = _dsCompanies.Tables[0].Copy();
                dt.TableName = "Companys";
                _dsGroups.Tables.Add(dt);

                // With constraints off, the foreign-key constraints created by the two relations
                // are not checked against rows whose keys have no parent, such as the placeholder
                // rows.
                _dsGroups.EnforceConstraints = false;

                // Companys.CompanyId is the parent key of Groups.CustomerCompanyId; the relation
                // name is what bsGroup binds to.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",
                                           _dsGroups.Tables["Companys"].Columns["CompanyId"],
                                           _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

                // bsCompany, bsGroup and bsDeparment form a chain: bsGroup lists only the groups
                // related to the current company row, and bsDeparment only the departments of the
                // current group, so changing the company re-filters both lower combos.
                BindingSource bsCompany = new BindingSource(_dsGroups, "Companys");


                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT",
                 _dsGroups.Tables["Groups"].Columns["CustomerGroupId"],
                 _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                BindingSource bsGroup = new BindingSource(bsCompany, "GroupsRTCOMPNY");
                BindingSource bsDeparment = new BindingSource(bsGroup, "GroupsRT");


                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bsCompany;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bsGroup;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bsDeparment;





                // The group and department placeholder rows have null keys and so are children of
                // no company, which is why the prompt text is set directly after binding.
                cboGroupId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // Clearing the selection leaves SelectedValue null, so StartLoadRecord sends "" as
                // the task id until a task is picked.
                cboTask.SelectedIndex = -1;
                cboTask.Text = "<" + base.GetControlText(Language, "Combobox", "ItemMessage", "1003", Security.Language) + ">";
            }
            catch
            {
            }

            // These steps run even when the binding above failed and its exception was swallowed.
            dtStartTime.Value = DateTime.Now.Date;

            dxFindBar.Enabled = true;

            LoadTreeview1();

        }

        /// <summary>
        /// Builds the check tree: each location gets its root terminals (ParentTerminalId null),
        /// each terminal gets the readers of its connections, and nested terminals are added by
        /// AddTerminal; connections themselves get no node. One terminal query is sent per
        /// location.
        /// </summary>
        private void LoadTreeview1()
        {
            foreach (DataRow _row in _dsLocations.Tables[0].Rows)
            {
                TreeNode _parentNode = AddLocationNode(_row, treeView1.Nodes);
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_row["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (_dsTerminals != null)
                {
                    DataRow[] _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rows.Length > 0)
                    {
                        foreach (var _root in _rows)
                        {
                            TreeNode _node = AddTerminalNode(_root, _parentNode.Nodes);

                            // Select filters on the id as a quoted string, so connections are
                            // matched to this terminal by TerminalId text.
                            DataRow[] rowConnections = _dsConnections.Tables[0].Select("TerminalId='" + _root["TerminalId"].ToString() + "'");
                            if (rowConnections.Length > 0)
                            {
                                foreach (DataRow con in rowConnections)
                                {
                                    DataRow[] _rowReader = _dsReaders.Tables[0].Select("ConnectionId='" + con["ConnectionId"].ToString() + "'");
                                    if (_rowReader.Length > 0)
                                    {
                                        AddConnection(_rowReader, _node.Nodes);
                                    }
                                }
                            }

                            DataRow[] _rowsTerminal = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _root["TerminalId"].ToString() + "'");
                            if (_rowsTerminal.Length > 0)
                            {
                                AddTerminal(_rowsTerminal, _node);
                            }
                        }
                    }

                }
            }
            // The tree starts fully collapsed, with only location nodes visible.
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Recursive: each terminal row gets a node, its readers are attached when _selectedtype is
        /// Reader, and its own children in _dsTerminals are added beneath it, so depth follows the
        /// ParentTerminalId chain.
        /// </summary>
        private void AddTerminal(DataRow[] _rows,TreeNode _node)
        {
            foreach (DataRow _row in _rows)
            {
                TreeNode _childNode = AddTerminalNode(_row, _node.Nodes);

                // The single | evaluates both comparisons; either value enters the block, but
                // readers are added only for Reader.
                if (_selectedtype == Terminals.NodeType.Connection | _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] rowConnections = _dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (rowConnections.Length > 0)
                    {
                        foreach (DataRow con in rowConnections)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] _rowReader = _dsReaders.Tables[0].Select("ConnectionId='" + con["ConnectionId"].ToString() + "'");
                                if (_rowReader.Length > 0)
                                {
                                    AddConnection(_rowReader, _childNode.Nodes);
                                }
                            }
                        }
                    }
                }
                // Children are searched in _dsTerminals, which at this point holds the current
                // location's terminals.
                DataRow[] _rowsTerminal = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (_rowsTerminal.Length > 0)
                {
                    AddTerminal(_rowsTerminal, _childNode);
                }

            }

        }


        /// <summary>
        /// Adds one reader node per row into the given collection, placing readers directly under
        /// their terminal.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _row in _rows)
            {
                AddReaderNode(_row, _node);
            }


        }

        /// <summary>
        /// Each node's Tag holds a Terminals object pairing the node kind with its source DataRow,
        /// which the check handlers cast back to write the Checked flag; image index 1 is the
        /// closed-folder icon.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode _childNode = new TreeNode();
            _childNode.Text = __row["TerminalName"].ToString();
            Terminals _Term = new Terminals();
            _Term.Type = Terminals.NodeType.Terminal;
            _Term.Data = __row;
            _childNode.ImageIndex = _childNode.SelectedImageIndex = 1;
            _childNode.Tag = _Term;
            _parentNodeCollection.Add(_childNode);
            return _childNode;
        }
        /// <summary>
        /// Reader nodes use image 5, get the operations context menu and are registered in
        /// _accessPoints by ReaderId.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode _childNode = new TreeNode();
            _childNode.Text = __row["ReaderName"].ToString();
            _childNode.ImageIndex = _childNode.SelectedImageIndex = 5;
            Terminals _Term = new Terminals();
            _Term.Type = Terminals.NodeType.Reader;
            _Term.Data = __row;
            _childNode.Tag = _Term;
            _childNode.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(_childNode);
            _accessPoints.Add(__row["ReaderId"].ToString(), _childNode);
            return _childNode;
        }
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode _childNode = new TreeNode();
            _childNode.Text = __row["ConnectionName"].ToString();
            _childNode.ImageIndex = _childNode.SelectedImageIndex = 3;
            Terminals _Term = new Terminals();
            _Term.Type = Terminals.NodeType.Connection;
            _Term.Data = __row;
            _childNode.Tag = _Term;
            _parentNodeCollection.Add(_childNode);
            return _childNode;
        }
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            System.Windows.Forms.TreeNode _childNode = new TreeNode();
            _childNode.Text = __row["LocationName"].ToString();
            _childNode.ImageIndex = _childNode.SelectedImageIndex = 0;
            Terminals _Term = new Terminals();
            _Term.Type = Terminals.NodeType.Location;
            _Term.Data = __row;
            _childNode.Tag = _Term;
            _parentNodeCollection.Add(_childNode);
            return _childNode;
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
        /// Replaces the data sources with one named dsAccessTransactions, which must match the
        /// dataset name in the report definition, then queries the service with the filters
        /// snapshotted in StartLoadRecord and the two picker values.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsAccessTransactions"));

                _ds = _srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(null, _NameLastName, _CustomerCode,
                                                                            null, null, _PermissionNumbers,
                                                                            _CompanyId, _CompanyName, _GroupId, _GroupName,
                                                                            _DeparmentId, _DepartmentName, _TaskId, null,
                                                                            dtStartTime.Value,
                                                                            dtEndTime.Value,
                                                                            null);



                // Renames the result table and two columns into the names the report definitions
                // and SaveTxtFile read.
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";

                // Order matters: CreatedDate is renamed to CreatedDateEx first to free the name,
                // so CreatedDateTime can take it; done the other way round, the second rename
                // would throw DuplicateNameException. CreatedDate then carries the full date-time
                // value.
                _ds.Tables[0].Columns["CreatedDate"].ColumnName = "CreatedDateEx";
                _ds.Tables[0].Columns["CreatedDateTime"].ColumnName = "CreatedDate";






                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Invoke runs RefreshReport on the thread that owns rptView, because setting
                // parameters and refreshing touch the control.
                rptView.Invoke(new EventHandler(RefreshReport), null, null);
            }
            catch (System.Exception ex)
            {
                // On failure, the cursor, Find button and viewer wait panel are restored on the UI
                // thread before the error is shown.
                Invoke(new EventHandler(EnableReport), null, null);
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Supplies a value for every parameter the loaded report declares: argCaption gets the
        /// module name, and each other parameter gets localized text keyed by the assembly module
        /// name, the embedded report resource name and the parameter name, so a new report
        /// parameter needs only a text entry.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            System.Collections.Generic.List<ReportParameter> parameter = new System.Collections.Generic.List<ReportParameter>();

            ReportParameterInfoCollection _collectioninfo = rptView.LocalReport.GetParameters();
            foreach (ReportParameterInfo _infox in _collectioninfo)
            {
                ReportParameter _av = null;

                if (_infox.Name == "argCaption")
                {
                    _av = new ReportParameter(_infox.Name, this.ModuleInfo.ModuleName);
                }
                else
                {
                    _av = new ReportParameter(_infox.Name, GetControlText(base.Language, GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, _infox.Name, Security.Language));
                }


                parameter.Add(_av);
            }


            rptView.LocalReport.SetParameters(parameter);

            this.rptView.RefreshReport();
        }
        /// <summary>
        /// A selected placeholder row yields DBNull as SelectedValue, whose ToString is "", so a
        /// placeholder and no selection both send "".
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;



            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _TaskId = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();

           // The check runs before the control goes busy, so a rejected range leaves the Find
           // button enabled; equal start and end values pass.
           if(dtStartTime.Value>dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            
            

            // The busy state set here is undone by FinishLoadRecord on success or by EnableReport
            // when LoadRecord fails.
            Cursor = Cursors.WaitCursor;
            WaitingControlVisible(this.rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        /// <summary>
        /// Recursively searches the viewer's child controls for one whose full type name matches,
        /// then shows or hides it and sets its cursor and z-order; the return ends only the current
        /// level, so the parent level keeps scanning its remaining children.
        /// </summary>
        private void WaitingControlVisible(System.Windows.Forms.Control mControl, bool visible)
        {
            foreach (Control con in mControl.Controls)
            {
                if (con.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    con.Visible = visible;
                    if (visible)
                    {
                        con.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        con.BringToFront();
                    }
                    else
                    {
                        con.Cursor = System.Windows.Forms.Cursors.Default;
                        con.SendToBack();
                    }
                    return;
                }
                WaitingControlVisible(con, visible);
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
        /// The Find toolbar action only toggles the criteria bar; the query itself starts from
        /// btnFind.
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


        #endregion
        /// <summary>
        /// Tag payload for tree nodes: the node kind plus the DataRow it was built from, so a check
        /// change on a node can be written back to that row.
        /// </summary>
        internal class Terminals
        {
            public enum NodeType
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

        /// <summary>
        /// Selecting on right-click makes the context menu act on the node under the mouse rather
        /// than the previous selection.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The handler unhooks itself because setting Checked on other nodes raises AfterCheck
            // again; it is rehooked at the end even when an exception was swallowed.
            treeView1.AfterCheck -= new TreeViewEventHandler(treeView1_AfterCheck);
            try
            {
                // Children always follow the clicked node; a check then propagates up to every
                // ancestor, while an uncheck recomputes ancestors from their children.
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
        /// Writes each sibling's Checked state into its row, stopping at the first checked sibling,
        /// then sets the parent checked if any sibling is checked and otherwise to this node's
        /// state, and repeats one level up. For example, unchecking reader A while sibling B is
        /// checked keeps their terminal checked; unchecking the last checked reader unchecks the
        /// terminal, and then its parent is evaluated the same way.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _result = node.Checked;
            if (node.Parent != null)
            {
                foreach (TreeNode n in node.Parent.Nodes)
                {
                    try
                    {
                        Terminals tt = (Terminals)n.Tag;
                        tt.Data["Checked"] = n.Checked;
                    }
                    catch
                    {
                    }


                    if (n.Checked)
                    {
                        _result = true;
                        break;
                    }
                }
                node.Parent.Checked = _result;
                CheckChieldNodeX(node.Parent);

            }
            return _result;
        }

        /// <summary>
        /// A leaf only records its own state in its row; otherwise every descendant is set to
        /// _checked and its row updated, level by level. The casts expect each node's Tag to be a
        /// Terminals object, as the Add*Node methods create.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            Terminals _Term;
            if (node.Nodes.Count == 0)
            {
                _Term = (Terminals)node.Tag;
                _Term.Data["Checked"] = node.Checked;

                return;
            }
            foreach (TreeNode n in node.Nodes)
            {
                _Term = (Terminals)n.Tag;

                n.Checked = _checked;
                _Term.Data["Checked"] = n.Checked;

                if (n.Nodes.Count > 0)
                {
                    CheckChieldNode(n, _checked);
                }
            }


        }
        /// <summary>
        /// Sets Checked on the node and then climbs through every ancestor to the root, which is
        /// set too; the row write is guarded because a node may lack a Terminals tag.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals _Term = (Terminals)node.Tag;
                _Term.Data["Checked"] = node.Checked;

            }
            catch
            {
            }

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

        /// <summary>
        /// Only _dsReaders rows are read, so checking a location or terminal affects the query only
        /// through the reader rows cascaded beneath it. For example, checked readers with
        /// PermissionNo 12 and 15 give "12,15" after the trailing comma is trimmed, and no checked
        /// reader gives "".
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow _row in _dsReaders.Tables[0].Rows)
            {
                if (_row["Checked"] != System.DBNull.Value && System.Convert.ToBoolean(_row["Checked"]))
                {
                    _PermissionNumbers += _row["PermissionNo"].ToString() + ",";
                }
            }
            if (_PermissionNumbers != "")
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
        /// Dispatches on the item Key; for the export cases, a cancelled save dialog leaves
        /// FileName empty, so nothing is written.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog file = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        {
                            rptView.PrintDialog();
                            break;
                        }
                    case "1004":
                        {

                            file.Filter = "Excel File |*.xls";
                            file.ShowDialog();

                            if (file.FileName != "")
                            {
                                Global.SaveReport(rptView.LocalReport, file.FileName, ReportType.Excel);
                            }
                            break;
                        }
                    case "1005":
                        {

                            file.Filter = "PDF File |*.pdf";
                            file.ShowDialog();

                            if (file.FileName != "")
                            {
                                Global.SaveReport(rptView.LocalReport, file.FileName, ReportType.PDF);
                            }
                            break;
                        }
                    case "1006":
                        {
                            file.Filter = "Txt File |*.txt";
                            file.ShowDialog();
                            if (file.FileName != "")
                            {
                                // Exports the last loaded result; if nothing has been loaded, _ds
                                // is null, and the resulting exception is reported by the catch
                                // below.
                                SaveTxtFile(file.FileName, _ds.Tables[0]);
                            }
                            break;
                        }
                    case "1007":
                        {
                            // Reset discards the viewer's current local report, so the embedded
                            // resource must be assigned again after it, and StartLoadRecord
                            // reloads the data and parameters for the new layout.
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionList.AccessTransactionList.rdlc";
                            
                            StartLoadRecord();
                            
                            break;
                        }

                    case "1008":
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";

                            StartLoadRecord();
                        }
                        
                        
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes one comma-separated line per row: IdentityNumber in uppercase hex padded to at
        /// least two characters (10 gives "0A", 300 gives "12C"), CreatedDate as ddMMyyHHmmss,
        /// CardNumber as text and Direction minus one (1 gives "0"). FileMode.Create truncates an
        /// existing file, and a null table creates no file at all.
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

                    foreach (DataRow _row in _dt.Rows)
                    {
                        // CreatedDate here is the column renamed in LoadRecord; it is converted to
                        // text and parsed back using the current culture both ways.
                        string _readerRow = string.Format("{0:X}", Convert.ToInt32(_row["IdentityNumber"])).PadLeft(2, '0') + "," +
                                             Convert.ToDateTime(_row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," +
                                            _row["CardNumber"].ToString() + "," +
                                            (Convert.ToInt16(_row["Direction"]) - 1).ToString();

                        sw.WriteLine(_readerRow);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Closing the writer on failure releases the file handle; lines written before the
                // error stay in the file.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }

                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// After a render without an exception, the viewer switches to print layout and fits the
        /// page width; a failed render leaves the view unchanged.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
            {
                return;
            }
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = ZoomMode.PageWidth;
        }
    }
}
