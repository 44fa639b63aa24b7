/*
 * Builds a report of refectory transactions, filtered by a date range, personnel number, name, a
 * cascading company → group → department choice, task, meal time and the card readers checked in
 * an access-point tree. The constructor points four web-service proxies at base.Settings.URL and
 * fills their security headers. Initialize fetches the lookup data sets, and FinishInitialize
 * binds the combo boxes and builds the tree. btnFind_Click turns checked readers into a permission
 * list, StartLoadRecord copies the filter values into fields, and LoadRecord queries the report
 * service and hands the first table to the RDLC viewer. Tree check handlers write each node's
 * state into a "Checked" column of the DataRow kept in its Terminals tag, which is what
 * btnFind_Click reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ApplicationManager;
using ApplicationManager.Controls;
using Microsoft.Reporting.WinForms;
using GarriLio;
using GarriLio.DXUI;
using System.Transactions;
using System.IO;

namespace CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionDepartmentList
{
    [ApplicationManager.Attribute.PluginAttribute("726C2CDD-22EA-44bb-B3C2-998296E710AF", "Departman Bazlı Yemek Raporu", "Departman Bazlı Yemek Raporu", true, 0)]
    public partial class RptRefectoryTransactionList : ApplicationManager.Controls.DXContainerControl
    {
        #region Değişkenler

        
        
        /// <summary>
        /// Report service proxy; the constructor sets its Url and header, and LoadRecord gets the
        /// transaction rows from it.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        /// <summary>
        /// Access-control proxy; it supplies the locations, readers, connections and per-location
        /// terminals that make up the tree.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        /// <summary>
        /// Refectory proxy; here it is only used to fetch the meal times that fill cboShift.
        /// </summary>
        srvcRefectoryManagement.RefectoryManagement _srvcRefectoryManagement = new srvcRefectoryManagement.RefectoryManagement();
        srvcRefectoryManagement.SecurityHeader _RFSecurity = new srvcRefectoryManagement.SecurityHeader();

        /// <summary>
        /// Customer proxy; it supplies the company, group, department and task lookups.
        /// </summary>
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();


        /// <summary>
        /// Replaced for every location inside LoadTreeview1, so AddTerminal always reads the
        /// terminals of the location currently being built.
        /// </summary>
        DataSet _dsTerminals;
        /// <summary>
        /// Reader rows get an extra "Checked" column, and tree nodes hold references to these same
        /// rows, so a check on a reader node is visible to btnFind_Click.
        /// </summary>
        DataSet _dsReaders;
        DataSet _dsConnections;
        DataSet _dsLocations;

        /// <summary>
        /// Result of the last report query; the Txt export reads its first table, and btnFind_Click
        /// sets it to null before each new load.
        /// </summary>
        DataSet _ds = null;
        /// <summary>
        /// Meal times, with a placeholder row put at index 0 in FinishInitialize.
        /// </summary>
        DataSet _dsShifts = null;

        /// <summary>
        /// Raw lookup sets. FinishInitialize adds a placeholder row to companies and groups, and
        /// puts copies of departments and companies into _dsGroups to build the cascade.
        /// </summary>
        DataSet _dsCompanies = null;
        DataSet _dsGroups = null;
        DataSet _dsDeparments = null;
        DataSet _dsTasks = null;



        /// <summary>
        /// Only assigned here. With the value Reader, AddTerminal descends from each terminal
        /// through its connections down to reader nodes.
        /// </summary>
        Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;

        /// <summary>
        /// Reader nodes keyed by ReaderId. SortedList.Add throws ArgumentException on a duplicate
        /// key, so a reader listed twice would stop tree loading.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();
        /// <summary>
        /// Comma-separated PermissionNo values of checked readers, for example "3,7". It is an
        /// empty string when nothing is checked.
        /// </summary>
        string _PermissionNumbers;


        /// <summary>
        /// Filter snapshot passed to the report service. The three name fields for company,
        /// department and group are not assigned in this class, so they go out as null.
        /// </summary>
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;
        /// <summary>
        /// Selected combo values as strings. They are "" when a combo has no selection or its
        /// placeholder row is chosen.
        /// </summary>
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        string _TaskId;
        string _ShiftId;

        #endregion
        #region Sınıftan türeyen fonksiyonlar

        /// <summary>
        /// Wires up the proxies and default dates. Any exception here is swallowed, so the screen
        /// can still open with unconfigured proxies.
        /// </summary>
        public RptRefectoryTransactionList()
        {
            InitializeComponent();

            try
            {
                // Each service URL is the base URL plus the proxy's type name plus ".asmx". For a
                // base ending in "/Services/", this gives ".../Services/ReportManagement.asmx".
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignment gives the refectory, customer and report headers the same
                // database name and user id.
                _RFSecurity.DataBase = _CUSSecurity.DataBase = _CSSecurityHeader.DataBase = base.Security.DataBaseName;
                _RFSecurity.UserId = _CUSSecurity.UserId = _CSSecurityHeader.UserId = base.Security.UserId;

                _srvcReportManagement.SecurityHeaderValue = _CSSecurityHeader;

                _srvcRefectoryManagement.Url = base.Settings.URL + _srvcRefectoryManagement.GetType().Name + ".asmx";
                _srvcRefectoryManagement.SecurityHeaderValue = _RFSecurity;

                _srvcCustomerManagement.Url = base.Settings.URL + _srvcCustomerManagement.GetType().Name + ".asmx";
                _srvcCustomerManagement.SecurityHeaderValue = _CUSSecurity;


                _srvAccessManager.Url = base.Settings.URL + _srvAccessManager.GetType().Name + ".asmx";

                    _ACSecurityHeader.DataBase = base.Security.DataBaseName;
                    _ACSecurityHeader.UserId = base.Security.UserId;

                    _srvAccessManager.SecurityHeaderValue = _ACSecurityHeader;

                    // Kept disabled until FinishInitialize has bound the combos and re-enables it.
                    dxFindBar.Enabled = false;
                dxFindBar.Image = null;

                dxFindBar.Visible = true;

                // The default range runs from today at 00:00:00 to today at 23:59:59. LoadRecord
                // only uses the date part of both pickers.
                dtStartTime.Value = DateTime.Now.Date;
                dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                rptView.ForeColor = Color.Black;
            }
            catch
            { }

        }

        public override void UpdateLanguage(EMLanguage m_language)
        {

        }

        /// <summary>
        /// The toolbar flags have to be set before SetToolBarSetting applies them; after that the
        /// base initialization runs.
        /// </summary>
        public override void StartInitialize()
        {
            Toolbarsettings.FindButton = true;
            Toolbarsettings.NewButton = false;
           
            

           base.Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
           
        }

        /// <summary>
        /// Loads every lookup from the services. On failure it shows the message and aborts the
        /// current thread.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                
                // Blocks the current thread for 500 ms before the service calls start.
                System.Threading.Thread.CurrentThread.Join(500);

                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 1, 1);
                // The added boolean column starts as DBNull for every row. btnFind_Click treats
                // DBNull as unchecked.
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));


                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

               
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null,null,1);

                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null,null,1);

                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);

                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null,1);

                _dsShifts = _srvcRefectoryManagement.GET_REFECTORY_EATTIMES(null, null, null, null, 1);


                base.Initialize();

            }
            catch (Exception ex)
            {
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Turns the lookups into bound combo boxes. Companies, groups and departments are linked
        /// by DataRelations inside _dsGroups, and a chain of BindingSources makes choosing a
        /// company filter the groups and choosing a group filter the departments. Errors are
        /// swallowed, and the find bar is enabled and the tree loaded either way.
        /// </summary>
        protected override void FinishInitialize()
        {
           try
            {

                // The placeholder goes in at index 0 with only its name set, so its CompanyId is
                // DBNull.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";


                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";

                // The relations below look up this table by the name "Groups".
                _dsGroups.Tables[0].TableName = "Groups";

                // Departments are copied because Tables.Add throws when a DataTable already
                // belongs to another DataSet. The copy also leaves _dsDeparments unchanged.
                DataTable dtDG = _dsDeparments.Tables[0].Copy();
                dtDG.TableName = "Deparments";
                dtDG.Rows.InsertAt(dtDG.NewRow(), 0);
                dtDG.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

               
                _dsGroups.Tables.Add(dtDG);

                // The company copy is taken after the placeholder insert, so "Companys" includes
                // the placeholder row.
                dtDG = _dsCompanies.Tables[0].Copy();
                dtDG.TableName = "Companys";
              
                _dsGroups.Tables.Add(dtDG);

                // Turned off so the constraints created by the relations below are not checked
                // against the existing rows, which include the DBNull-keyed placeholders.
                _dsGroups.EnforceConstraints = false;
                // Links Companys.CompanyId as parent to Groups.CustomerCompanyId.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY",_dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);

               
                BindingSource bs1 = new BindingSource(_dsGroups, "Companys");
               

                // Links Groups.CustomerGroupId as parent to Deparments.CustomerGroupId.
                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);

                // Using a relation name as DataMember makes bs2 show only the child groups of
                // bs1's current company. bs3 does the same for the departments of bs2's current
                // group.
                BindingSource bs2 = new BindingSource(bs1, "GroupsRTCOMPNY");
                BindingSource bs3 = new BindingSource(bs2, "GroupsRT");
           
                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = bs1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = bs2;
            

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = bs3;

                // Written after binding so the boxes show placeholder text instead of the first
                // filtered row.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";

                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];
                // Tasks have no placeholder row. Clearing the selection leaves SelectedValue null,
                // so _TaskId becomes "" unless the user picks a task.
                cboTask.SelectedIndex = -1;
                cboTask.Text = GetControlText(Language, "Combobox", "ItemMessage", "1005", Security.Language);

                // The shift placeholder has a DBNull EatTimeNo. If it is selected, SelectedValue
                // is DBNull and ToString gives "", the same as for no selection.
                DataRow drNew = _dsShifts.Tables[0].NewRow();
                drNew["EatTimeName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1006", Security.Language) + ">";
                _dsShifts.Tables[0].Rows.InsertAt(drNew, 0);

                cboShift.DisplayMember = "EatTimeName";
                cboShift.ValueMember = "EatTimeNo";
                cboShift.DataSource = _dsShifts.Tables[0];

            }
            catch
            {

            }

           dxFindBar.Enabled = true;

            LoadTreeview1();

            
           
        }

        /// <summary>
        /// Builds the access-point tree location by location. Root terminals (null
        /// ParentTerminalId) go under their location, the readers of each terminal's connections go
        /// directly under that terminal with no connection node in between, and child terminals are
        /// added through AddTerminal. The tree ends collapsed.
        /// </summary>
        private void LoadTreeview1()
        {
            foreach (DataRow _root in _dsLocations.Tables[0].Rows)
            {
                TreeNode parent1 = AddLocationNode(_root, treeView1.Nodes);
                
                    // One service call per location; the result replaces _dsTerminals.
                    _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_root["LocationId"].ToString(),
                                                                                    null,
                                                                                    null, 
                                                                                    null , 
                                                                                    null, 
                                                                                    null, 
                                                                                    1);
                    _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));

                    if (_dsTerminals != null)
                    {
                        DataRow[] _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");

                        if (_rows.Length > 0)
                        {
                            foreach (DataRow row in _rows)
                            {
                                TreeNode locnode = AddTerminalNode(row, parent1.Nodes);

                                // The filter string wraps the id in single quotes, so it is
                                // compared as a string literal in DataTable.Select syntax.
                                DataRow[] cons = _dsConnections.Tables[0].Select("TerminalId='" + row["TerminalId"].ToString() + "'");

                                if (cons.Length > 0)
                                {
                                    foreach (DataRow c in cons)
                                    {
                                        DataRow[] rdrs = _dsReaders.Tables[0].Select("ConnectionId='" + c["ConnectionId"].ToString() + "'");

                                        if (rdrs.Length > 0)
                                        {
                                            AddConnection(rdrs, locnode.Nodes);
                                        }
                                    }
                                }


                                // Child terminals are found by ParentTerminalId and handled
                                // recursively.
                                DataRow[] svr = _dsTerminals.Tables[0].Select("ParentTerminalId='" + row["TerminalId"].ToString() + "'");
                                if (svr.Length > 0)
                                {
                                    AddTerminal(svr, locnode);
                                }
                            }

                        }
                    }
               
            }
            treeView1.CollapseAll();

        }

       

        /// <summary>
        /// Depth-first recursion over nested terminals. Each level adds a terminal node, its
        /// readers (when _selectedtype is Connection or Reader) and then its own child terminals
        /// from _dsTerminals.
        /// </summary>
        private void AddTerminal(DataRow[] _rows, TreeNode _node)
        {

            foreach (DataRow row in _rows)
            {

                TreeNode node = AddTerminalNode(row, _node.Nodes);

                if (_selectedtype == Terminals.NodeType.Connection ||
                    _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] cons = _dsConnections.Tables[0].Select("TerminalId='" + row["TerminalId"].ToString() + "'");

                    if (cons.Length > 0)
                    {

                        foreach (DataRow c in cons)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] rdrs = _dsReaders.Tables[0].Select("ConnectionId='" + c["ConnectionId"].ToString() + "'");
                                if (rdrs.Length > 0)
                                {
                                    AddConnection(rdrs, node.Nodes);
                                }
                            }
                        }
                    }
                }

                DataRow[] svr = _dsTerminals.Tables[0].Select("ParentTerminalId='" + row["TerminalId"].ToString() + "'");
                if (svr.Length > 0)
                {
                    AddTerminal(svr, node);
                }
            }
        }

        /// <summary>
        /// Adds one reader node for each given reader row under the given collection.
        /// </summary>
        private void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow row in _rows)
            {
               AddReaderNode(row, _node);
            }
             
            
        }

        /// <summary>
        /// Terminal nodes use image index 1 and carry their DataRow in a Terminals tag of type
        /// Terminal.
        /// </summary>
        private TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["TerminalName"].ToString();


            Terminals tag = new Terminals();
                tag.Type = Terminals.NodeType.Terminal;
                tag.Data = __row;


            node.ImageIndex = node.SelectedImageIndex = 1;
            node.Tag = tag;
            _parentNodeCollection.Add(node);

            return node;
        }

        /// <summary>
        /// Reader nodes use image index 5, get the context menu and are registered in _accessPoints
        /// by ReaderId. The tag row is the row from _dsReaders itself.
        /// </summary>
        private TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["ReaderName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 5;

            Terminals tag = new Terminals();
            tag.Type = Terminals.NodeType.Reader;
            tag.Data = __row;
                
           
            node.Tag = tag;
            node.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(node);

            _accessPoints.Add(__row["ReaderId"].ToString(),node);
            return node;
        }

       

        private TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["ConnectionName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 3;

            Terminals tag = new Terminals();
            tag.Type = Terminals.NodeType.Connection;
            tag.Data = __row;
            node.Tag = tag;
            _parentNodeCollection.Add(node);
            return node;
        }

        /// <summary>
        /// Location nodes use image index 0 and become top-level entries of the tree.
        /// </summary>
        private TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode node = new TreeNode();
            node.Text = __row["LocationName"].ToString();
            node.ImageIndex = node.SelectedImageIndex = 0;

            Terminals tag = new Terminals();
            tag.Type = Terminals.NodeType.Location;
            tag.Data = __row;

            node.Tag = tag;
            _parentNodeCollection.Add(node);
            return node;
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
        /// Runs the query and feeds the viewer. The data source name "dsRefectoryTransaction" is
        /// the dataset name the RDLC report binds to. The end argument is the midnight after the
        /// end day: for an end day D it passes D+1 at 00:00:00.
        /// </summary>
        public override void LoadRecord()
        {
     

            try
            {

                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new ReportDataSource("dsRefectoryTransaction"));
                _ds = _srvcReportManagement.GET_CUSTOMER_REFECTORY_TRANSACTIONS(null, _NameLastName, _CustomerCode, null,null, _PermissionNumbers, _CompanyId,_CompanyName,  _GroupId,_GroupName,_DeparmentId,_DepartmentName, _TaskId, _ShiftId, dtStartTime.Value.Date, dtEndTime.Value.Date.AddDays(1), null);
                // Renames the returned table to a fixed name before it is given to the viewer.
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_REFECTORY_TRANSACTION";

                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];
                // Invoke runs RefreshReport on the viewer's thread with null arguments.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });
                
            }
            catch (Exception ex)
            {
                // On failure, EnableReport restores the cursor, button and wait message on the UI
                // thread before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }

        }

        /// <summary>
        /// Fills every parameter the report declares. "argCaption" gets the module name. Each other
        /// parameter gets localized text looked up by assembly module name, embedded report name
        /// and parameter name, so RDLC labels follow the user's language.
        /// </summary>
        private void RefreshReport(object sender, EventArgs e)
        {
            ReportParameterInfoCollection rpis = this.rptView.LocalReport.GetParameters();
            List<ReportParameter> parameters = new List<ReportParameter>();


            ReportParameter parameter = null;
            foreach (ReportParameterInfo rpi in rpis)
            {
                parameter = null;
                if (rpi.Name == "argCaption")
                {
                    parameter = new ReportParameter(rpi.Name, base.ModuleInfo.ModuleName);
                }
                else
                {
                    parameter = new ReportParameter(rpi.Name,
                    base.GetControlText(base.Language, this.GetType().Assembly.ManifestModule.Name, rptView.LocalReport.ReportEmbeddedResource, rpi.Name, base.Security.Language));
                } 
                parameters.Add(parameter);
            }
            this.rptView.LocalReport.SetParameters(parameters);
            rptView.RefreshReport();

           
        }

        /// <summary>
        /// Copies the filter values into fields, checks the date order, shows the waiting state and
        /// hands over to the base load. If the start is later than the end, only a warning is shown
        /// and nothing loads. The comparison uses full DateTimes, so today 00:00 to today 23:59:59
        /// passes.
        /// </summary>
        public override void StartLoadRecord()
        {
          

            _NameLastName = txtFNameLastName.Text;
            _CustomerCode = txtFCustomerCode.Text;
            _CompanyId = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _DeparmentId = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _GroupId = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _TaskId = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();
            _ShiftId = cboShift.SelectedValue== null ? "" : cboShift.SelectedValue.ToString(); 
           

            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show(@"Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            WaitingControlVisible(rptView, true);
            btnFind.Enabled = false;

            base.StartLoadRecord();

            

        }

        /// <summary>
        /// Searches the control tree recursively for the viewer's internal WaitMessage control by
        /// its type-name string, then shows it in front with a wait cursor or hides it behind with
        /// the default cursor. The break only ends the loop at the level where it is found.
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
                    break;
                }
                else
                   WaitingControlVisible(c, visible);
            }

        }

        /// <summary>
        /// Error-path counterpart of StartLoadRecord's waiting state.
        /// </summary>
        private void EnableReport(object o, EventArgs e)
        {
            this.Cursor = Cursors.Default;
         
            btnFind.Enabled = true;
            WaitingControlVisible(rptView, false);
           
        }

        /// <summary>
        /// Restores the cursor and re-enables the Find button after a load.
        /// </summary>
        protected override void FinishLoadRecord()
        {

           
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;

        }

        public override void StartNextRecord()
        {
            // Navigation only moves base.DataManager.Position.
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

        public override void StartFilterRecord()
        {

            // The toolbar filter button shows or hides the criteria bar.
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
        #region Form nesnelerinin fonksiyonları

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


        #endregion
        #region Diğer Fonksiyonlar
        /// <summary>
        /// Propagates a check through the tree. The handler unsubscribes while it runs because
        /// setting Checked in code would raise AfterCheck again for every touched node. Descendants
        /// get the new state; checking also checks all ancestors, and unchecking recomputes the
        /// ancestors from their children.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
              this.treeView1.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
              try
              {
                  CheckChieldNode(e.Node, e.Node.Checked);

                  if (e.Node.Checked)
                  {
                      CheckParentNode(e.Node,true);
                  }
                  else
                  {
                    CheckChieldNodeX(e.Node);
                  }
              }
              catch
              { }
              this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
        }


        /// <summary>
        /// Walks up from a node. The parent is checked if the node or any of its siblings is
        /// checked, and this repeats to the root. For example, unchecking the last checked reader
        /// of a terminal makes flag false, so the terminal is unchecked and its own siblings are
        /// then examined. Sibling rows are updated only up to the first checked sibling.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool flag = node.Checked;
            if (node.Parent != null)
            {
                foreach (TreeNode _node in node.Parent.Nodes)
                {
 
                    try
                    {
                        Terminals _Terminals = (Terminals)_node.Tag;
                        _Terminals.Data["Checked"] = _node.Checked;
                    }
                    catch
                    {}
                    if (_node.Checked)
                    {
                        flag = true;
                        break;
                    }
                }
                node.Parent.Checked = flag;
                this.CheckChieldNodeX(node.Parent);
            }
            return flag;
        }

        /// <summary>
        /// Sets each descendant's Checked to the given state and copies it into its tag row. A leaf
        /// only records its own state. A node without a Terminals tag throws here, and the
        /// AfterCheck handler swallows that.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {

            if (node.Nodes.Count == 0)
            {
                Terminals _Terminals = (Terminals)node.Tag;
                _Terminals.Data["Checked"] = node.Checked;
                return;
            }
            else
            {
                foreach (TreeNode _node in node.Nodes)
                {
                    Terminals _Terminals = (Terminals)_node.Tag;
                    _node.Checked = _checked;
                    _Terminals.Data["Checked"] = _node.Checked;
                    
                    
                    if (_node.Nodes.Count > 0)
                    {
                        CheckChieldNode(_node,  _checked);
                    }
                }
            }


        }

        /// <summary>
        /// Records the node's state in its row, then sets Checked on it and on every ancestor up to
        /// the root.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            
            try{
            Terminals _Terminals = (Terminals)node.Tag;
            _Terminals.Data["Checked"] =  node.Checked;
            }
            catch
            { }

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
        #region Events

        /// <summary>
        /// Joins the PermissionNo of every reader row marked Checked and then starts a load. For
        /// example, with readers 3 and 7 checked the loop builds "3,7," and the trim gives "3,7".
        /// Rows still DBNull count as unchecked.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            _PermissionNumbers = "";
            foreach (DataRow _row in _dsReaders.Tables[0].Rows)
            {
                if (_row["Checked"] != System.DBNull.Value)
                    if (Convert.ToBoolean(_row["Checked"]))
                    {
                        _PermissionNumbers = _PermissionNumbers + _row["PermissionNo"].ToString() + ",";
                    }
                
            }

            if (_PermissionNumbers != "")
            {
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);
            }

            _ds = null;

            this.StartLoadRecord();
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the side-bar action chosen by item Key. Per the designer texts, 1004 saves Excel,
        /// 1005 saves PDF, 1006 saves text and 1002 prints; 1007 and 1008 do nothing. An empty
        /// FileName after the dialog skips saving. Any exception, such as a text export before any
        /// report is loaded (_ds null), is shown in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            SaveFileDialog _save = new SaveFileDialog();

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
                        _save.Filter = "Excel File |*.xls";
                        _save.ShowDialog();
                        if (_save.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _save.FileName, ReportType.Excel);
                        }
                        break;
                    case "1005":
                        _save.Filter = "PDF File |*.pdf";
                        _save.ShowDialog();
                        if (_save.FileName != "")
                        {
                            Global.SaveReport(rptView.LocalReport, _save.FileName, ReportType.PDF);
                        }
                        break;
                    case "1006":
                        _save.Filter = "Txt File |*.txt";
                        _save.ShowDialog();
                        if (_save.FileName != "")
                        {
                            SaveTxtFile(_save.FileName, _ds.Tables[0]);
                        }
                        break;
                      
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

    
        /// <summary>
        /// Writes one line per row: IdentityNumber as uppercase hex padded to at least two digits,
        /// CreatedDateTime as ddMMyyHHmmss, CardNumber, and Direction minus one. For example,
        /// IdentityNumber 10 gives "0A", 300 gives "12C", and Direction 1 gives 0. FileMode.Create
        /// overwrites an existing file, and a null table writes nothing.
        /// </summary>
        private void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream _file = null;
            StreamWriter _writer = null;
            try
            {
                if (_dt != null)
                {
                    _file = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    _writer = new StreamWriter(_file);

                    string _line = "";

                    foreach (DataRow _row in _dt.Rows)
                    {
                        _line = string.Format("{0:X}", Convert.ToInt32(_row["IdentityNumber"])).PadLeft(2, '0') + ","
                                + Convert.ToDateTime(_row["CreatedDateTime"].ToString()).ToString("ddMMyyHHmmss") + ","
                                + _row["CardNumber"].ToString() + ","
                                + (Convert.ToInt16(_row["Direction"]) - 1);
                        _writer.WriteLine(_line);
                    }

                    _writer.Flush();
                    _writer.Close();

                }
            }
            catch (Exception error)
            {
                // The writer is closed on error only if it was created; a failure in File.Open
                // leaves it null.
                if (_writer != null)
                {
                    _writer.Flush();
                    _writer.Close();
                }

                MessageBox.Show(error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a rendering without errors, the viewer is switched to print layout at 100% zoom.
        /// </summary>
        private void rptView_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null) //an exception was thrown during rendering
                return;
            rptView.Refresh();
            rptView.SetDisplayMode(DisplayMode.PrintLayout);
            rptView.ZoomPercent = 100;
            rptView.ZoomMode = (ZoomMode)1;
        }

        #endregion

        #region Node

        /// <summary>
        /// Tree node tag that pairs a node kind with the DataRow behind the node. Because Data is
        /// the row from the service data set, the check handlers write "Checked" straight into
        /// _dsReaders, where btnFind_Click reads it.
        /// </summary>
        internal class Terminals
        {

            #region Data Type
            NodeType _NodeType;
            DataRow _Data;
            
            #endregion

            #region Properties
            public NodeType Type
            {
                get
                {
                    return this._NodeType;
                }
                set
                {
                    this._NodeType = value;
                }
            }

            public System.Data.DataRow Data
            {
                get
                {
                    return this._Data;
                }
                set
                {
                    this._Data = value;
                }
            }


            #endregion

            /// <summary>
            /// Node kinds with explicit numeric values. Reader is the default of _selectedtype.
            /// </summary>
            internal enum NodeType
            {
                Location = 0,
                Terminal = 1,
                Reader = 2,
                Connection = 3
            }
        
        }
        #endregion


    }
}
