/*
 * Report screen that lets a user pick readers from a location, terminal and reader tree, narrow by
 * company, group, department, task, name, code and a date range, then fetches access transactions
 * from a report web service and shows them in a local report viewer. Initialize loads lookup data
 * from the access and customer services, FinishInitialize binds cascading combo boxes and builds
 * the tree, and btnFind_Click gathers the checked readers' permission numbers before
 * StartLoadRecord captures the other filters and LoadRecord runs the query. The tree's check
 * handlers copy each node's state into the 'Checked' column of the DataRow held in its tag, which
 * is how the reader choice reaches the query. A side bar prints, exports to Excel, PDF or a
 * comma-separated text file, or swaps between two embedded report layouts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GarriLio.DXUI;
using System.IO;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using Microsoft.Reporting.WinForms;


namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList
{
    /// <summary>
    /// Plugin registration metadata for the host: an identifier, a description and a title, then a
    /// boolean and an integer argument.
    /// </summary>
    [PluginAttribute("8E66220E-9D3A-4bc2-9E06-7E999AD7DB49", "Okuyucu Bazında Geçiş Kayıtlarını yazdırır veya görüntüler", "Okuyucu Geçiş Raporu", true, 0)]
    public class RptAccessTransactionList : DXContainerControl
    {
        /// <summary>
        /// Payload kept in each tree node's Tag: the node's kind and the DataRow it was built from,
        /// so the check handlers can write the check state back into that row.
        /// </summary>
        internal class Terminals
        {
            /// <summary>
            /// Tree levels: locations are roots, terminals hang under locations and under other
            /// terminals, and readers are leaves under terminals.
            /// </summary>
            public enum NodeType { Location, Terminal, Reader, Connection };

            private NodeType _NodeType;
            public NodeType Type
            {
                get { return _NodeType; }
                set { _NodeType = value; }
            }
            private DataRow _Data;
            public DataRow Data
            {
                get { return _Data; }
                set { _Data = value; }
            }
        }
        /// <summary>
        /// Each service proxy has its own SecurityHeader type; the constructor fills the report and
        /// customer headers from the same database name and user id.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        
        /// <summary>
        /// _dsTerminals is replaced for every location while the tree is built, so afterwards it
        /// holds only the last location's terminals; _ds keeps the latest report result, which the
        /// text export reads.
        /// </summary>
        private DataSet _dsTerminals, _dsReaders, _dsConnections, _dsLocations, _ds;
        private DataSet _dsCompanies, _dsGroups, _dsDeparments, _dsTasks;

        /// <summary>
        /// Filter values sent by LoadRecord: set from the controls in StartLoadRecord, except
        /// _PermissionNumbers, which btnFind_Click builds; combo ids become empty strings when
        /// nothing is selected.
        /// </summary>
        private string _PermissionNumbers, _NameLastName, _CustomerCode, _CompanyName, _DepartmentName, _GroupName, _CompanyId, _DeparmentId, _GroupId, _TaskId;
        /// <summary>
        /// Read by AddTerminal: with Reader, nested terminals get reader nodes for each of their
        /// connections.
        /// </summary>
        private Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Reader nodes keyed by ReaderId; SortedList.Add throws ArgumentException if the same
        /// ReaderId is added twice.
        /// </summary>
        private System.Collections.Generic.SortedList<string, TreeNode> _accessPoints = new System.Collections.Generic.SortedList<string, TreeNode>();
        /// <summary>
        /// Each proxy URL is the configured base URL plus the proxy class name plus ".asmx", so a
        /// base "X/" yields "X/ReportManagement.asmx"; any exception here is swallowed and
        /// construction completes.
        /// </summary>
        public RptAccessTransactionList()
        {
            InitializeComponent();
            try
            {
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the customer and report headers the same database name
                // and user id.
                _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;
                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;

                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";
                _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                _ACSecurityHeader.UserId = base.Security.UserId;
                _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                // The criteria bar stays disabled until FinishInitialize has bound the lookup data
                // and built the tree.
                dxFindBar.Enabled = false;
                dxFindBar.Image = null;
                // Start defaults to today at 00:00; the end picker keeps its own default value, so
                // the first range runs from midnight to the end picker's value.
                dtStartTime.Value = DateTime.Now.Date;
                dxFindBar.Visible = true;
                rptView.ForeColor = Color.Black;
            
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Replaces each side-bar item's caption with text looked up by the item's Key and the
        /// user's language, so captions follow that lookup rather than the designer text.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            #region Panel1
            foreach (DXExplorerBarItem _m in this.dxExplorerBar1.Items)
            {
                _m.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", _m.Key, base.Security.Language);
            } 
            #endregion
        }

        /// <summary>
        /// Shows the find button and hides the new button before the base start-up runs.
        /// </summary>
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;
            base.Toolbarsettings.SetToolBarSetting();
            base.StartInitialize();
        }
        /// <summary>
        /// Loads every lookup set that FinishInitialize and the tree need; a bool 'Checked' column
        /// is added to locations, readers and connections so the tree handlers can record
        /// selections, and btnFind_Click later reads it from the reader rows.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                // Join on the current thread with a timeout simply blocks it for 500 ms.
                System.Threading.Thread.CurrentThread.Join(500);

                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 0, 1);
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));
                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);
                base.Initialize();
            }
            catch(Exception e)
            {
                // On any service failure the message is shown and the thread is aborted, so
                // base.Initialize is not reached.
                base.ErrorMessage(e.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
            
        }
        /// <summary>
        /// Adds a placeholder row to each lookup, then gathers Companys, Groups and Deparments in
        /// one DataSet joined by relations so the combos cascade: a company narrows groups through
        /// GroupsRTCOMPNY, a group narrows departments through GroupsRT.
        /// </summary>
        protected override void FinishInitialize()
        {
            try
            {
                // The inserted row has null ids; its display text is the localized placeholder
                // wrapped in angle brackets.
                this._dsCompanies.Tables[0].Rows.InsertAt(this._dsCompanies.Tables[0].NewRow(), 0);
                this._dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1000", base.Security.Language) + ">";

                this._dsGroups.Tables[0].Rows.InsertAt(this._dsGroups.Tables[0].NewRow(), 0);
                this._dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                this._dsGroups.Tables[0].TableName = "Groups";
                // Departments are copied into the groups DataSet because a DataRelation can only
                // join tables of the same DataSet.
                DataTable _dt = this._dsDeparments.Tables[0].Copy();
                _dt.TableName = "Deparments";
                _dt.Rows.InsertAt(_dt.NewRow(), 0);
                _dt.Rows[0]["DepartmentName"] = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";
                this._dsGroups.Tables.Add(_dt);

                // The copy is taken after the placeholder insert, so Companys also starts with the
                // placeholder row.
                _dt = this._dsCompanies.Tables[0].Copy();
                _dt.TableName = "Companys";
                this._dsGroups.Tables.Add(_dt);
                // The relations added below create constraints; turning enforcement off keeps them
                // from being checked against the existing rows.
                this._dsGroups.EnforceConstraints = false;


                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", this._dsGroups.Tables["Companys"].Columns["CompanyId"], this._dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                // Binding chain: _bs lists Companys, _bsGroup follows the current company through
                // the relation name, and _bsDepartman follows the current group the same way.
                System.Windows.Forms.BindingSource _bs = new System.Windows.Forms.BindingSource(this._dsGroups, "Companys");

                this._dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", this._dsGroups.Tables["Groups"].Columns["CustomerGroupId"], this._dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
              
                System.Windows.Forms.BindingSource _bsGroup = new System.Windows.Forms.BindingSource(_bs, "GroupsRTCOMPNY");
                System.Windows.Forms.BindingSource _bsDepartman = new System.Windows.Forms.BindingSource(_bsGroup, "GroupsRT");

                this.cboCompanyId.DisplayMember = "CompanyName"; this.cboCompanyId.ValueMember = "CompanyId";
                this.cboCompanyId.DataSource = _bs;
                this.cboGroupId.DisplayMember = "GroupName"; this.cboGroupId.ValueMember = "CustomerGroupId";
                this.cboGroupId.DataSource = _bsGroup;
                this.cboDepartmentId.DisplayMember = "DepartmentName"; this.cboDepartmentId.ValueMember = "CustomerDepartmentId";
                this.cboDepartmentId.DataSource = _bsDepartman;

                // Text is set after binding so the group and department boxes show the placeholder
                // caption.
                this.cboGroupId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1001", base.Security.Language) + ">";
                this.cboDepartmentId.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1002", base.Security.Language) + ">";

                cboTask.DisplayMember = "TaskName"; cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // With no item selected, SelectedValue is null and StartLoadRecord sends an empty
                // TaskId until the user picks a task.
                cboTask.SelectedIndex = -1;
                cboTask.Text = "<" + base.GetControlText(base.Language, "Combobox", "ItemMessage", "1003", base.Security.Language) + ">";
            }
            catch { }
            // Runs even when binding failed, because the empty catch above swallows the error, so
            // the tree is still built and the criteria bar is enabled.
            dtStartTime.Value = DateTime.Now.Date;
            dxFindBar.Enabled = true;
            LoadTreeview1();
        }
        /// <summary>
        /// Builds Location &gt; Terminal &gt; Reader. For each location it queries that location's
        /// terminals, adds the top-level ones (null ParentTerminalId), hangs readers under each by
        /// joining terminal to connections on TerminalId and connections to readers on
        /// ConnectionId, then recurses into child terminals through AddTerminal. Connections get no
        /// node of their own; their readers attach straight to the terminal.
        /// </summary>
        private void LoadTreeview1()
        {
            foreach (DataRow _locationNode in _dsLocations.Tables[0].Rows)
            {
                TreeNode _mainNode = AddLocationNode(_locationNode, treeView1.Nodes);

                // One service call per location.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_locationNode["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));
                if (_dsTerminals != null)
                {
                    DataRow[] _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rows.Length > 0)
                    {
                        foreach (DataRow _rowTerminal in _rows)
                        {
                            TreeNode _node = AddTerminalNode(_rowTerminal, _mainNode.Nodes);
                            // Filter strings quote ids as text, e.g. TerminalId='12' for terminal
                            // 12.
                            DataRow[] _conns = _dsConnections.Tables[0].Select("TerminalId='" + _rowTerminal["TerminalId"].ToString() + "'");
                            if (_conns.Length > 0)
                            {
                                foreach (DataRow _row in _conns)
                                {
                                    DataRow[] _rowConnection = _dsReaders.Tables[0].Select("ConnectionId='" + _row["ConnectionId"].ToString() + "'");
                                    if (_rowConnection.Length > 0)
                                    {
                                        AddConnection(_rowConnection, _node.Nodes);
                                    }
                                }
                            }
                            DataRow[] _rows1 = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _rowTerminal["TerminalId"].ToString() + "'");
                            if (_rows1.Length > 0)
                            {
                                AddTerminal(_rows1, _node);
                            }
                        }
                    }
                }
            }            
            // The tree starts fully collapsed.
            treeView1.CollapseAll();
        }
        /// <summary>
        /// Recursive step for nested terminals: adds each row under _node, attaches readers from
        /// its connections when _selectedtype is Reader, then recurses on the rows whose
        /// ParentTerminalId equals this terminal's id; recursion ends at terminals without
        /// children.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow _row in _rows)
            {
                TreeNode _node2 = AddTerminalNode(_row, _node.Nodes);
                if (_selectedtype == Terminals.NodeType.Connection | _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] _connections = _dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (_connections.Length > 0)
                    {
                        foreach (DataRow _connection in _connections)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] _readers = _dsReaders.Tables[0].Select("ConnectionId='" + _connection["ConnectionId"].ToString() + "'");
                                if (_readers.Length > 0)
                                {
                                    AddConnection(_readers, _node2.Nodes);
                                }
                            }
                        }
                    }
                }
                DataRow[] _terminals = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (_terminals.Length > 0)
                {
                    AddTerminal(_terminals, _node2);
                }
            }
        }
        /// <summary>
        /// Adds a reader node for each reader row passed in.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _row in _rows)
            {
                 AddReaderNode(_row, _node);
            }
        }

        /// <summary>
        /// Terminal nodes use image 1 and carry a tag pointing at their _dsTerminals row, which is
        /// where their check state is written.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _tn = new TreeNode();
            _tn.Text = __row["TerminalName"].ToString();
            Terminals _NodeData = new Terminals();
            _NodeData.Type = Terminals.NodeType.Terminal; _NodeData.Data = __row;
            _tn.ImageIndex = _tn.SelectedImageIndex = 1; 
            _tn.Tag = _NodeData;
            _parentNodeCollection.Add(_tn);
            return _tn;
        }
        /// <summary>
        /// Reader nodes use image 5, get the context menu and are registered in _accessPoints;
        /// their rows are the _dsReaders rows that btnFind_Click scans.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _tn = new TreeNode();
            _tn.Text = __row["ReaderName"].ToString();
            _tn.ImageIndex = _tn.SelectedImageIndex = 5; 
            Terminals _NodeData = new Terminals();
            _NodeData.Type = Terminals.NodeType.Reader; _NodeData.Data = __row;
            _tn.Tag = _NodeData;
            _tn.ContextMenuStrip = this.contextMenuStrip1;
           
            _parentNodeCollection.Add(_tn);
            _accessPoints.Add(__row["ReaderId"].ToString(), _tn);
            return _tn;
        }
        /// <summary>
        /// Connection nodes use image 3.
        /// </summary>
        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _tn = new TreeNode();
            _tn.Text = __row["ConnectionName"].ToString();
            _tn.ImageIndex = _tn.SelectedImageIndex = 3; 
            Terminals _NodeData = new Terminals();
            _NodeData.Type = Terminals.NodeType.Connection; _NodeData.Data = __row;
         
            _tn.Tag = _NodeData;
            _parentNodeCollection.Add(_tn);
            return _tn;
        }
        /// <summary>
        /// Location nodes use image 0 and are added at the tree root by LoadTreeview1.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode _tn = new TreeNode();
            _tn.Text = __row["LocationName"].ToString();
            _tn.ImageIndex = _tn.SelectedImageIndex = 0; 
            Terminals _NodeData = new Terminals();
            _NodeData.Type = Terminals.NodeType.Location; _NodeData.Data = __row;
            _tn.Tag = _NodeData;
            _parentNodeCollection.Add(_tn);
            return _tn;
        }
        /// <summary>
        /// The record hooks below either call only the base implementation or do nothing.
        /// </summary>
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
        /// Registers an empty data source named dsAccessTransactions, whose name must match the
        /// report's dataset, queries transactions with the captured filters and date range, assigns
        /// the first table, and refreshes the viewer through Invoke on the viewer's thread.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsAccessTransactions"));
                _ds = _srvcReportManagement.GET_ACCESSCONTROL_TRANSACTIONS(null, _NameLastName, _CustomerCode, null, null, _PermissionNumbers, _CompanyId, _CompanyName, _GroupId, _GroupName, _DeparmentId, _DepartmentName, _TaskId, dtStartTime.Value, dtEndTime.Value, null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });

            }
            catch (Exception e)
            {
                // On failure the busy state is cleared on the control's thread, the error is
                // shown, and the thread is aborted.
                base.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(e.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }
        /// <summary>
        /// Fills every parameter of the current report: argCaption gets the module name, and each
        /// other parameter gets text looked up by assembly module name, embedded report resource
        /// name and parameter name, so swapping layouts also swaps the text keys.
        /// </summary>
        void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection rptparameters = rptView.LocalReport.GetParameters();
            List<ReportParameter> parameters = new List<ReportParameter>();
            ReportParameter param;
            foreach (ReportParameterInfo item in rptparameters)
            {
                param = null;
                if (item.Name == "argCaption")
                {
                    param = new ReportParameter(item.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    param = new ReportParameter(item.Name, base.GetControlText(base.Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, item.Name, base.Security.Language));
                }
                parameters.Add(param);
            }
            rptView.LocalReport.SetParameters(parameters);
            rptView.RefreshReport();
        }
        /// <summary>
        /// Copies the filters into fields before the base load runs, so LoadRecord reads fields
        /// rather than controls; a start after the end, e.g. 10:00 to 09:00 on the same day, shows
        /// a warning and returns without calling base.StartLoadRecord.
        /// </summary>
        public override void StartLoadRecord()
        {
            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _TaskId = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();

            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            // The cursor, the viewer's wait message and the disabled Find button are undone by
            // FinishLoadRecord, or by EnableReport when the load fails.
            this.Cursor = Cursors.WaitCursor;
            
            WaitingControlVisible(this.rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }
        /// <summary>
        /// Restores the cursor and re-enables Find after a load.
        /// </summary>
        protected override void FinishLoadRecord()
        {


            this.Cursor = Cursors.Default;
            
            btnFind.Enabled = true;
        }
        /// <summary>
        /// Searches the control tree depth-first for a child whose runtime type name is
        /// Microsoft.Reporting.WinForms.WaitMessage and shows or hides it, bringing it to the front
        /// or sending it back; the return ends only the current level's loop, so sibling branches
        /// higher up are still searched.
        /// </summary>
        private void WaitingControlVisible(Control mControl, bool visible)
        {
            foreach (Control item in mControl.Controls)
            {
                if(item.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
                {
                    item.Visible = visible;
                    if (visible)
                    {
                        item.Cursor = Cursors.WaitCursor;
                        item.BringToFront();
                    }
                    else
                    {
                        item.Cursor = Cursors.Default;
                        item.SendToBack();
                    }
                    return;
                }
                if (visible)
                {
                    WaitingControlVisible(item, visible);
                }
                else
                {
                    WaitingControlVisible(item, visible);
                }
                
            }
        }

        /// <summary>
        /// Has the EventHandler shape so it can be passed to Invoke; undoes the busy state
        /// StartLoadRecord set.
        /// </summary>
        private void EnableReport(Object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
            WaitingControlVisible(this.rptView, false);
        }
        /// <summary>
        /// The navigation hooks move the base class's DataManager position.
        /// </summary>
        public override void StartNextRecord()
        {
            this.DataManager.Position += 1;
        }
        public override void StartPreviousRecord()
        {
            this.DataManager.Position -= 1;
            base.StartPreviousRecord();

        }
        public override void StartFirstRecord()
        {
            this.DataManager.Position = 0;
            base.StartPreviousRecord();
        }

        public override void StartLastRecord()
        {
            this.DataManager.Position = this.DataManager.Count;
        }
        /// <summary>
        /// The toolbar filter button toggles the criteria bar's visibility.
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
        protected override void SetActiveRecord(Object data)
        {
        }
       
        /// <summary>
        /// A right-click selects the node first, so SelectedNode is the node whose context menu
        /// opens.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.treeView1.SelectedNode = e.Node;
            }
        }
       
        /// <summary>
        /// The handler is detached while it cascades, because setting Checked on other nodes raises
        /// AfterCheck again; it is reattached afterwards even when the cascade throws, since the
        /// catch swallows the error. Checking a node checks all its descendants and ancestors;
        /// unchecking clears the descendants and then recomputes each ancestor from its children.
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
            catch { }
            treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
        }
        /// <summary>
        /// Walks upward: writes each sibling's state into its row until it finds a checked one,
        /// checks the parent if any sibling (node included) is checked and unchecks it otherwise,
        /// then repeats from the parent. Example: unchecking the only checked reader under a
        /// terminal unchecks that terminal, and also its location if no other terminal there is
        /// checked.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool _checked = node.Checked;
            if (node.Parent != null)
            {
                foreach(TreeNode _n in node.Parent.Nodes)
                {
                    // Failures writing a row are swallowed so the walk continues.
                    try
                    {
                        Terminals _NodeData = (Terminals)_n.Tag;
                        _NodeData.Data["Checked"] = _n.Checked;
                    }
                    catch { }
                    if (_n.Checked)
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
        /// Pushes _checked down through every descendant and writes each node's state into its row;
        /// a leaf writes only its own state; this walk has no try, so errors go to the AfterCheck
        /// handler's catch.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            if (node.Nodes.Count == 0)
            {
                Terminals _NodeData = (Terminals)node.Tag;
                _NodeData.Data["Checked"] = node.Checked;
                return;
            }
            foreach (TreeNode _n in node.Nodes)
            {
                Terminals _NodeData = (Terminals)_n.Tag;
                _n.Checked = _checked;
                _NodeData.Data["Checked"] = _n.Checked;

                if (_n.Nodes.Count > 0)
                {
                    CheckChieldNode(_n, _checked);
                }
            }
        }
        /// <summary>
        /// Writes the node's state into its row, then marks it and every ancestor up to the root
        /// with _checked.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals _NodeData = (Terminals)node.Tag;
                _NodeData.Data["Checked"] = node.Checked;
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

        /// <summary>
        /// Joins the PermissionNo of each reader row whose Checked is true into a comma list, e.g.
        /// readers 3 and 7 give "3,7"; with none checked the list stays empty. Readers never
        /// checked in the tree keep DBNull and are skipped.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow _row in _dsReaders.Tables[0].Rows)
            {
                if (_row["Checked"] != DBNull.Value && Convert.ToBoolean(_row["Checked"]))
                {
                    _PermissionNumbers += _row["PermissionNo"].ToString() + ",";
                }
            }
            if (_PermissionNumbers != "")
            {
                // Drops the trailing comma added after the last number.
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches by item Key: 1002 opens the print dialog, 1004 and 1005 save the current
        /// local report through Global.SaveReport as Excel or PDF, 1006 writes _ds as text, and
        /// 1007 and 1008 reset the viewer, swap the embedded layout and reload. A cancelled save
        /// dialog leaves FileName empty, so nothing is written.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            
            SaveFileDialog _dlg = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        _dlg.Filter = "Excel File |*.xls";
                        
                        _dlg.ShowDialog();
                        if (_dlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _dlg.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        _dlg.Filter = "PDF File |*.pdf";
                        _dlg.ShowDialog();
                        if (_dlg.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _dlg.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        _dlg.Filter = "Txt File |*.txt";
                        _dlg.ShowDialog();
                        if (_dlg.FileName != "")
                        {
                            SaveTxtFile(_dlg.FileName, _ds.Tables[0]);
                        }
                        break;
                    case "1007":
                        // Reset clears the viewer's report, so the layout resource is set again
                        // before reloading; filters are re-read from the controls but the reader
                        // list stays from the last Find.
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
                        StartLoadRecord();
                        break;
                    case "1008":
                        rptView.Reset();
                        rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionListByTerminal.rdlc";
                        StartLoadRecord();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes one line per row: IdentityNumber in upper-case hex padded to two digits,
        /// CreatedDate as ddMMyyHHmmss, CardNumber, and Direction minus one. Example:
        /// IdentityNumber 10 gives 0A and 300 gives 12C, and Direction 2 gives 1. A null table
        /// writes nothing and creates no file.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream _stream = null;
            StreamWriter _sw = null;
            try
            {
                if (_dt != null)
                {
                    // FileMode.Create overwrites an existing file with the same name.
                    _stream = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    _sw = new StreamWriter(_stream);
                    string _str;
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        // The date goes through its string form and back using the current culture
                        // before it is reformatted.
                        _str = string.Format("{0:X}", Convert.ToInt32(_dr["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(_dr["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + _dr["CardNumber"].ToString() + "," + (Convert.ToInt16(_dr["Direction"]) - 1);
                        _sw.WriteLine(_str);
                    }
                    _sw.Flush();
                    _sw.Close();
                }
            }
            catch (Exception ex) 
            {
                if (_sw != null)
                {
                    _sw.Flush();
                    _sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a successful render, switches the viewer to print layout at full-page zoom; a
        /// failed render leaves the view as it is.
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
            rptView.ZoomMode = ZoomMode.FullPage;
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-managed controls; the combos, text boxes, date pickers and treeView1 are the
        /// filter inputs read by StartLoadRecord and btnFind_Click.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DXExplorerPanel dxExplorerPanel1;
        private MrPanel panel1;
        private ContextMenuStrip contextMenuStrip1;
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
        private MrTextBox txtFNameLastName;
        private MrLabel label34;
        private MrTextBox txtFCustomerCode;
        private MrLabel label33;
        private DXExplorerBar dxExplorerBar1;

        /// <summary>
        /// Designer layout: the criteria bar on the left (hidden until the constructor shows it),
        /// the report viewer in the centre panel preset to the list layout, and the action bar on
        /// the right, whose item Keys drive dxExplorerBar1_SelectedChange. Events for Find, tree
        /// checks and clicks, rendering and the action bar are wired here, and the image list order
        /// fixes the indexes 0, 1, 3 and 5 used by the node builders.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DXExplorerBarStyle dxExplorerBarStyle1 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccessTransactionList));
            DXExplorerBarItem dxExplorerBarItem1 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle2 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem dxExplorerBarItem2 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle3 = new DXExplorerBarStyle();
            DXExplorerBarItem dxExplorerBarItem3 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle4 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle5 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle6 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem dxExplorerBarItem4 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle5 = new DXExplorerBarStyle();
            DXExplorerBarItem dxExplorerBarItem5 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle6 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle7 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle8 = new GarriLio.Framework.StateStyle();
            DXExplorerBarItem dxExplorerBarItem6 = new DXExplorerBarItem();
            DXExplorerBarStyle dxExplorerBarStyle7 = new DXExplorerBarStyle();
            GarriLio.Framework.StateStyle stateStyle9 = new GarriLio.Framework.StateStyle();
            GarriLio.Framework.StateStyle stateStyle10 = new GarriLio.Framework.StateStyle();
            DXExplorerBarStyle dxExplorerBarStyle8 = new DXExplorerBarStyle();
            this.dxExplorerPanel1 = new DXExplorerPanel();
            this.dxFindBar = new DXExplorerBar();
            this.txtFNameLastName = new MrTextBox();
            this.txtFCustomerCode = new MrTextBox();
            this.cboTask = new MrCombobox();
            this.cboDepartmentId = new MrCombobox();
            this.cboCompanyId = new MrCombobox();
            this.label36 = new MrLabel();
            this.dtEndTime = new DateTimePicker();
            this.label2 = new MrLabel();
            this.dtStartTime = new DateTimePicker();
            this.label1 = new MrLabel();
            this.btnFind = new MrButton();
            this.treeView1 = new MrTreeView();
            this.ımageList1 = new ImageList(this.components);
            this.label34 = new MrLabel();
            this.label33 = new MrLabel();
            this.label3 = new MrLabel();
            this.cboGroupId = new MrCombobox();
            this.label37 = new MrLabel();
            this.label35 = new MrLabel();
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
            this.dxExplorerPanel1.BackColor = Color.Transparent;
            this.dxExplorerPanel1.Controls.Add(this.dxFindBar);
            this.dxExplorerPanel1.Image = null;
            this.dxExplorerPanel1.Location = new Point(3, 19);
            this.dxExplorerPanel1.Name = "dxExplorerPanel1";
            this.dxExplorerPanel1.Size = new Size(238, 628);
            this.dxExplorerPanel1.TabIndex = 0;
            // 
            // dxFindBar
            // 
            this.dxFindBar.Anchor = AnchorStyles.None;
            this.dxFindBar.Controls.Add(this.txtFNameLastName);
            this.dxFindBar.Controls.Add(this.txtFCustomerCode);
            this.dxFindBar.Controls.Add(this.cboTask);
            this.dxFindBar.Controls.Add(this.cboDepartmentId);
            this.dxFindBar.Controls.Add(this.cboCompanyId);
            this.dxFindBar.Controls.Add(this.dtEndTime);
            this.dxFindBar.Controls.Add(this.label2);
            this.dxFindBar.Controls.Add(this.dtStartTime);
            this.dxFindBar.Controls.Add(this.label1);
            this.dxFindBar.Controls.Add(this.btnFind);
            this.dxFindBar.Controls.Add(this.treeView1);
            this.dxFindBar.Controls.Add(this.cboGroupId);
            this.dxFindBar.Controls.Add(this.label35);
            this.dxFindBar.Controls.Add(this.label36);
            this.dxFindBar.Controls.Add(this.label37);
            this.dxFindBar.Controls.Add(this.label3);
            this.dxFindBar.Controls.Add(this.label34);
            this.dxFindBar.Controls.Add(this.label33);
            this.dxFindBar.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.dxFindBar.ForeColor = Color.Black;
            this.dxFindBar.Image = ((Image)(resources.GetObject("dxFindBar.Image")));
            this.dxFindBar.Location = new Point(10, 20);
            this.dxFindBar.Name = "dxFindBar";
            this.dxFindBar.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxFindBar.Size = new Size(218, 494);
            stateStyle1.BackColor = Color.Honeydew;
            stateStyle1.BorderColor = Color.Gray;
            stateStyle1.FadeColor = Color.DarkGray;
            stateStyle1.Font = new Font("Verdana", 8F);
            stateStyle1.ForeColor = Color.Blue;
            dxExplorerBarStyle1.HoverStyle = stateStyle1;
            stateStyle2.BackColor = Color.Transparent;
            stateStyle2.BorderColor = Color.Transparent;
            stateStyle2.FadeColor = Color.SteelBlue;
            stateStyle2.Font = new Font("Verdana", 8F);
            stateStyle2.ForeColor = Color.Black;
            dxExplorerBarStyle1.NormalStyle = stateStyle2;
            this.dxFindBar.Style = dxExplorerBarStyle1;
            this.dxFindBar.TabIndex = 7;
            this.dxFindBar.Text = "Kriterler";
            this.dxFindBar.Visible = false;
            // 
            // txtFNameLastName
            // 
            this.txtFNameLastName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFNameLastName.BorderStyle = BorderStyle.FixedSingle;
            this.txtFNameLastName.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtFNameLastName.Location = new Point(16, 165);
            this.txtFNameLastName.Name = "txtFNameLastName";
            this.txtFNameLastName.Size = new Size(194, 21);
            this.txtFNameLastName.TabIndex = 163;
            // 
            // txtFCustomerCode
            // 
            this.txtFCustomerCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFCustomerCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtFCustomerCode.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtFCustomerCode.Location = new Point(16, 129);
            this.txtFCustomerCode.Name = "txtFCustomerCode";
            this.txtFCustomerCode.Size = new Size(194, 21);
            this.txtFCustomerCode.TabIndex = 161;
            // 
            // cboTask
            // 
            this.cboTask.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboTask.FormattingEnabled = true;
            this.cboTask.Location = new Point(18, 306);
            this.cboTask.Name = "cboTask";
            this.cboTask.Size = new Size(194, 22);
            this.cboTask.TabIndex = 151;
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboDepartmentId.FormattingEnabled = true;
            this.cboDepartmentId.Location = new Point(18, 271);
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.Size = new Size(194, 22);
            this.cboDepartmentId.TabIndex = 149;
            // 
            // cboCompanyId
            // 
            this.cboCompanyId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCompanyId.FormattingEnabled = true;
            this.cboCompanyId.Location = new Point(17, 199);
            this.cboCompanyId.Name = "cboCompanyId";
            this.cboCompanyId.Size = new Size(194, 22);
            this.cboCompanyId.TabIndex = 147;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new Point(14, 221);
            this.label36.Name = "label36";
            this.label36.Size = new Size(92, 13);
            this.label36.TabIndex = 143;
            this.label36.Text = "Departman Adı";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtEndTime.Format = DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new Point(16, 89);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new Size(195, 22);
            this.dtEndTime.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtStartTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtStartTime.Format = DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new Point(16, 47);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new Size(195, 22);
            this.dtStartTime.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFind.BackColor = Color.White;
            this.btnFind.FlatStyle = FlatStyle.Flat;
            this.btnFind.ForeColor = Color.Black;
            this.btnFind.Location = new Point(133, 461);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(78, 25);
            this.btnFind.TabIndex = 16;
            this.btnFind.Text = "Göster";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeView1.AutoChecked = false;
            this.treeView1.BorderStyle = BorderStyle.FixedSingle;
            this.treeView1.CheckAll = false;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ImageKey = "folder_closed.ico";
            this.treeView1.ImageList = this.ımageList1;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new Point(8, 334);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new Size(204, 121);
            this.treeView1.TabIndex = 15;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Files-DLL.ico");
            this.ımageList1.Images.SetKeyName(1, "folder_closed.ico");
            this.ımageList1.Images.SetKeyName(2, "folder_gear.ico");
            this.ımageList1.Images.SetKeyName(3, "ico_16_systemRelationship.gif");
            this.ımageList1.Images.SetKeyName(4, "gear_error.ico");
            this.ımageList1.Images.SetKeyName(5, "gear_ok.ico");
            this.ımageList1.Images.SetKeyName(6, "gear_warning.ico");
            this.ımageList1.Images.SetKeyName(7, "gear_replace.ico");
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label34.Location = new Point(13, 150);
            this.label34.Name = "label34";
            this.label34.Size = new Size(66, 13);
            this.label34.TabIndex = 162;
            this.label34.Text = "Adı Soyadı";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label33.Location = new Point(13, 115);
            this.label33.Name = "label33";
            this.label33.Size = new Size(73, 13);
            this.label33.TabIndex = 160;
            this.label33.Text = "Personel No";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new Point(15, 292);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 13);
            this.label3.TabIndex = 150;
            this.label3.Text = "Görevi";
            // 
            // cboGroupId
            // 
            this.cboGroupId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboGroupId.FormattingEnabled = true;
            this.cboGroupId.Location = new Point(17, 234);
            this.cboGroupId.Name = "cboGroupId";
            this.cboGroupId.Size = new Size(194, 22);
            this.cboGroupId.TabIndex = 148;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new Point(15, 256);
            this.label37.Name = "label37";
            this.label37.Size = new Size(49, 13);
            this.label37.TabIndex = 145;
            this.label37.Text = "Bölümü";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new Point(13, 185);
            this.label35.Name = "label35";
            this.label35.Size = new Size(60, 13);
            this.label35.TabIndex = 141;
            this.label35.Text = "Firma Adı";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rptView);
            this.panel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new Point(279, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(344, 628);
            this.panel1.TabIndex = 1;
            // 
            // rptView
            // 
            this.rptView.BorderStyle = BorderStyle.None;
            this.rptView.Dock = DockStyle.Fill;
            this.rptView.LocalReport.ReportEmbeddedResource = "CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.AccessTransactionList.rdlc";
            this.rptView.Location = new Point(0, 0);
            this.rptView.Name = "rptView";
            this.rptView.Size = new Size(342, 626);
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
            this.contextMenuStrip1.Size = new Size(89, 48);
            this.contextMenuStrip1.Text = "İşlemler";
            // 
            // cntmnuOpen
            // 
            this.cntmnuOpen.ImageTransparentColor = Color.White;
            this.cntmnuOpen.Name = "cntmnuOpen";
            this.cntmnuOpen.Size = new Size(88, 22);
            this.cntmnuOpen.Text = "Aç";
            // 
            // cntmnuDelete
            // 
            this.cntmnuDelete.ImageTransparentColor = Color.White;
            this.cntmnuDelete.Name = "cntmnuDelete";
            this.cntmnuDelete.Size = new Size(88, 22);
            this.cntmnuDelete.Text = "Sil";
            // 
            // dxExplorerPanel2
            // 
            this.dxExplorerPanel2.AutoSort = true;
            this.dxExplorerPanel2.BackColor = Color.Transparent;
            this.dxExplorerPanel2.Controls.Add(this.dxExplorerBar1);
            this.dxExplorerPanel2.Image = ((Image)(resources.GetObject("dxExplorerPanel2.Image")));
            this.dxExplorerPanel2.Location = new Point(647, 21);
            this.dxExplorerPanel2.Name = "dxExplorerPanel2";
            this.dxExplorerPanel2.Size = new Size(207, 626);
            this.dxExplorerPanel2.TabIndex = 2;
            // 
            // dxExplorerBar1
            // 
            this.dxExplorerBar1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.dxExplorerBar1.ForeColor = Color.White;
            this.dxExplorerBar1.Image = ((Image)(resources.GetObject("dxExplorerBar1.Image")));
            dxExplorerBarItem1.BackColor = Color.Empty;
            dxExplorerBarItem1.Bounds = new Rectangle(15, 35, 157, 17);
            dxExplorerBarItem1.Description = null;
            dxExplorerBarItem1.Enabled = true;
            dxExplorerBarItem1.Font = new Font("Verdana", 8F);
            dxExplorerBarItem1.Image = ((Image)(resources.GetObject("dxExplorerBarItem1.Image")));
            dxExplorerBarItem1.Key = "1004";
            stateStyle3.BackColor = Color.Honeydew;
            stateStyle3.BorderColor = Color.Gray;
            stateStyle3.FadeColor = Color.DarkGray;
            stateStyle3.Font = new Font("Verdana", 8F);
            stateStyle3.ForeColor = Color.Blue;
            dxExplorerBarStyle2.HoverStyle = stateStyle3;
            stateStyle4.BackColor = Color.Transparent;
            stateStyle4.BorderColor = Color.Transparent;
            stateStyle4.FadeColor = Color.SteelBlue;
            stateStyle4.Font = new Font("Verdana", 8F);
            stateStyle4.ForeColor = Color.Black;
            dxExplorerBarStyle2.NormalStyle = stateStyle4;
            dxExplorerBarItem1.Style = dxExplorerBarStyle2;
            dxExplorerBarItem1.Tag = null;
            dxExplorerBarItem1.Text = "Excel Olarak Kaydet";
            dxExplorerBarItem2.BackColor = Color.Empty;
            dxExplorerBarItem2.Bounds = new Rectangle(15, 57, 157, 17);
            dxExplorerBarItem2.Description = null;
            dxExplorerBarItem2.Enabled = true;
            dxExplorerBarItem2.Font = new Font("Verdana", 8F);
            dxExplorerBarItem2.Image = ((Image)(resources.GetObject("dxExplorerBarItem2.Image")));
            dxExplorerBarItem2.Key = "1005";
            dxExplorerBarStyle3.HoverStyle = stateStyle3;
            dxExplorerBarStyle3.NormalStyle = stateStyle4;
            dxExplorerBarItem2.Style = dxExplorerBarStyle3;
            dxExplorerBarItem2.Tag = null;
            dxExplorerBarItem2.Text = "Pdf Olarak Kaydet";
            dxExplorerBarItem3.BackColor = Color.Empty;
            dxExplorerBarItem3.Bounds = new Rectangle(15, 79, 157, 17);
            dxExplorerBarItem3.Description = null;
            dxExplorerBarItem3.Enabled = true;
            dxExplorerBarItem3.Font = new Font("Verdana", 8F);
            dxExplorerBarItem3.Image = ((Image)(resources.GetObject("dxExplorerBarItem3.Image")));
            dxExplorerBarItem3.Key = "1006";
            stateStyle5.BackColor = Color.Transparent;
            stateStyle5.BorderColor = Color.Gray;
            stateStyle5.FadeColor = Color.SteelBlue;
            stateStyle5.Font = new Font("Verdana", 8F);
            stateStyle5.ForeColor = Color.Black;
            dxExplorerBarStyle4.HoverStyle = stateStyle5;
            stateStyle6.BackColor = Color.Transparent;
            stateStyle6.BorderColor = Color.Transparent;
            stateStyle6.FadeColor = Color.SteelBlue;
            stateStyle6.Font = new Font("Verdana", 8F);
            stateStyle6.ForeColor = Color.Black;
            dxExplorerBarStyle4.NormalStyle = stateStyle6;
            dxExplorerBarItem3.Style = dxExplorerBarStyle4;
            dxExplorerBarItem3.Tag = null;
            dxExplorerBarItem3.Text = "Txt Olarak Kaydet";
            dxExplorerBarItem4.BackColor = Color.Empty;
            dxExplorerBarItem4.Bounds = new Rectangle(15, 101, 157, 17);
            dxExplorerBarItem4.Description = null;
            dxExplorerBarItem4.Enabled = true;
            dxExplorerBarItem4.Font = new Font("Verdana", 8F);
            dxExplorerBarItem4.Image = ((Image)(resources.GetObject("dxExplorerBarItem4.Image")));
            dxExplorerBarItem4.Key = "1002";
            dxExplorerBarStyle5.HoverStyle = stateStyle3;
            dxExplorerBarStyle5.NormalStyle = stateStyle4;
            dxExplorerBarItem4.Style = dxExplorerBarStyle5;
            dxExplorerBarItem4.Tag = null;
            dxExplorerBarItem4.Text = "Yazdır";
            dxExplorerBarItem5.BackColor = Color.Empty;
            dxExplorerBarItem5.Bounds = new Rectangle(15, 123, 157, 17);
            dxExplorerBarItem5.Description = null;
            dxExplorerBarItem5.Enabled = true;
            dxExplorerBarItem5.Font = new Font("Verdana", 8F);
            dxExplorerBarItem5.Image = ((Image)(resources.GetObject("dxExplorerBarItem5.Image")));
            dxExplorerBarItem5.Key = "1007";
            stateStyle7.BackColor = Color.Transparent;
            stateStyle7.BorderColor = Color.Gray;
            stateStyle7.FadeColor = Color.SteelBlue;
            stateStyle7.Font = new Font("Verdana", 8F);
            stateStyle7.ForeColor = Color.Black;
            dxExplorerBarStyle6.HoverStyle = stateStyle7;
            stateStyle8.BackColor = Color.Transparent;
            stateStyle8.BorderColor = Color.Transparent;
            stateStyle8.FadeColor = Color.SteelBlue;
            stateStyle8.Font = new Font("Verdana", 8F);
            stateStyle8.ForeColor = Color.Black;
            dxExplorerBarStyle6.NormalStyle = stateStyle8;
            dxExplorerBarItem5.Style = dxExplorerBarStyle6;
            dxExplorerBarItem5.Tag = null;
            dxExplorerBarItem5.Text = "Liste Görünümü";
            dxExplorerBarItem6.BackColor = Color.Empty;
            dxExplorerBarItem6.Bounds = new Rectangle(15, 145, 157, 17);
            dxExplorerBarItem6.Description = null;
            dxExplorerBarItem6.Enabled = true;
            dxExplorerBarItem6.Font = new Font("Verdana", 8F);
            dxExplorerBarItem6.Image = ((Image)(resources.GetObject("dxExplorerBarItem6.Image")));
            dxExplorerBarItem6.Key = "1008";
            stateStyle9.BackColor = Color.Transparent;
            stateStyle9.BorderColor = Color.Gray;
            stateStyle9.FadeColor = Color.SteelBlue;
            stateStyle9.Font = new Font("Verdana", 8F);
            stateStyle9.ForeColor = Color.Black;
            dxExplorerBarStyle7.HoverStyle = stateStyle9;
            stateStyle10.BackColor = Color.Transparent;
            stateStyle10.BorderColor = Color.Transparent;
            stateStyle10.FadeColor = Color.SteelBlue;
            stateStyle10.Font = new Font("Verdana", 8F);
            stateStyle10.ForeColor = Color.Black;
            dxExplorerBarStyle7.NormalStyle = stateStyle10;
            dxExplorerBarItem6.Style = dxExplorerBarStyle7;
            dxExplorerBarItem6.Tag = null;
            dxExplorerBarItem6.Text = "Grup Görünümü";
            this.dxExplorerBar1.Items.AddRange(new DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3,
            dxExplorerBarItem4,
            dxExplorerBarItem5,
            dxExplorerBarItem6});
            this.dxExplorerBar1.Location = new Point(10, 130);
            this.dxExplorerBar1.Name = "dxExplorerBar1";
            this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Professional;
            this.dxExplorerBar1.Size = new Size(187, 185);
            dxExplorerBarStyle8.HoverStyle = stateStyle3;
            dxExplorerBarStyle8.NormalStyle = stateStyle4;
            this.dxExplorerBar1.Style = dxExplorerBarStyle8;
            this.dxExplorerBar1.TabIndex = 7;
            this.dxExplorerBar1.Text = "İşlemler";
            this.dxExplorerBar1.SelectedChange += new DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
            // 
            // RptAccessTransactionList
            // 
            this.CaptionImage = ((Image)(resources.GetObject("$this.CaptionImage")));
            this.Controls.Add(this.dxExplorerPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dxExplorerPanel1);
            this.Font = new Font("Verdana", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.HeaderText = "Öğrenci Listesi";
            this.LeftControl = this.dxExplorerPanel1;
            this.Name = "RptAccessTransactionList";
            this.Panel = this.panel1;
            this.RightControl = this.dxExplorerPanel2;
            this.Size = new Size(812, 780);
            this.dxExplorerPanel1.ResumeLayout(false);
            this.dxFindBar.ResumeLayout(false);
            this.dxFindBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dxExplorerPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

   }
}
