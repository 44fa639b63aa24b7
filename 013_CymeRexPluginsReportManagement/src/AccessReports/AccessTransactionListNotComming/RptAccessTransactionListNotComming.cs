/*
 * Builds a report screen that lists people who did not pass through chosen access readers within a
 * date range, and lets the user print or export it. The constructor points three web service
 * proxies at URLs built from the base settings and gives them security headers. Initialize
 * downloads locations, readers, connections and the customer lookup lists. FinishInitialize binds
 * the filter combos through chained BindingSources and builds a checkbox tree of locations,
 * terminals and readers, copying each node's check state into its row's added "Checked" column.
 * btnFind_Click collects the permission numbers of checked readers, StartLoadRecord captures the
 * combo values and checks the dates, and LoadRecord queries the report service and feeds the
 * result to the ReportViewer.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarriLio;
using GarriLio.DXUI;
using System.Reflection;
using System.Collections;
using System.Data;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;

using System.IO;
#endregion
namespace CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListNotComming
{
    [PluginAttribute("24B9F903-B4E6-4dfb-8B3C-FA25EA80BD00", "Okuyucu Bazında Gelmeyenleri yazdırır veya görüntüler", "Gelmeyenler Raporu", true, 0)]
    public partial class RptAccessTransactionListNotComming : ApplicationManager.Controls.DXContainerControl
    {

        /// <summary>
        /// Report service proxy and its header; the header's DataBase and UserId are filled in the
        /// constructor from base.Security.
        /// </summary>
        srvcReportManagement.ReportManagement _srvcReportManagement = new srvcReportManagement.ReportManagement();
        srvcReportManagement.SecurityHeader _CSSecurityHeader = new srvcReportManagement.SecurityHeader();

        /// <summary>
        /// Access management proxy, used for locations, readers, connections and the per-location
        /// terminal lists.
        /// </summary>
        srvcAccessManagement.AccessManagement _srvAccessManager = new srvcAccessManagement.AccessManagement();
        srvcAccessManagement.SecurityHeader _ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

        /// <summary>
        /// Customer management proxy; _CUSSecurity receives the same DataBase and UserId as the
        /// report header through the chained assignments in the constructor.
        /// </summary>
        srvcCustomerManagement.CustomerManagement _srvcCustomerManagement = new srvcCustomerManagement.CustomerManagement();
        srvcCustomerManagement.SecurityHeader _CUSSecurity = new srvcCustomerManagement.SecurityHeader();
        /// <summary>
        /// Replaced on each location pass in LoadTreeview1, so it holds only the terminals of the
        /// location being built; AddTerminal reads it during that same pass.
        /// </summary>
        DataSet _dsTerminals;
        /// <summary>
        /// Reader rows get a "Checked" column in Initialize; reader tree nodes hold these same rows
        /// in their tags, and btnFind_Click reads the column to build _PermissionNumbers.
        /// </summary>
        DataSet _dsReaders;
        DataSet _dsConnections;
        DataSet _dsLocations;
        /// <summary>
        /// Latest report result; set to null on each Find and read by the text export.
        /// </summary>
        DataSet _ds;


        /// <summary>
        /// Customer lookup lists; FinishInitialize turns _dsGroups into a three-table set (Groups,
        /// Deparments, Companys) joined by relations.
        /// </summary>
        DataSet _dsCompanies;
        DataSet _dsGroups;
        DataSet _dsDeparments;
        DataSet _dsTasks;

        /// <summary>
        /// Only assigned here, so AddTerminal always takes the Reader branch and adds reader nodes
        /// under nested terminals.
        /// </summary>
        Terminals.NodeType _selectedtype = Terminals.NodeType.Reader;
        /// <summary>
        /// Reader nodes keyed by ReaderId; SortedList.Add throws on a repeated key, so each
        /// ReaderId may be added once.
        /// </summary>
        SortedList<string, TreeNode> _accessPoints = new SortedList<string, TreeNode>();

        /// <summary>
        /// Comma-separated PermissionNo values of the checked readers, for example "3,7", or an
        /// empty string when none is checked.
        /// </summary>
        string _PermissionNumbers;
        string _NameLastName;
        string _CustomerCode;
        string _CompanyName;
        string _DepartmentName;
        string _GroupName;
        /// <summary>
        /// The Id fields are filled by StartLoadRecord from the combo SelectedValue, with ""
        /// standing for no selection.
        /// </summary>
        string _CompanyId;
        string _DeparmentId;
        string _GroupId;
        string _TaskId;
        /// <summary>
        /// Tag object for every tree node: it pairs the node's kind with its DataRow so that check
        /// changes can be written back to the row.
        /// </summary>
        internal class Terminals
        {
            internal enum NodeType { Location = 0, Terminal = 1, Reader = 2, Connection = 3 };

            NodeType _NodeType;
            DataRow _Data;
            
            public NodeType Type { get { return _NodeType; } set { _NodeType = value; } }
            public DataRow Data { get { return _Data; } set { _Data = value; } }

        }
        /// <summary>
        /// Any exception during proxy setup is swallowed, so the control is still constructed.
        /// </summary>
        public RptAccessTransactionListNotComming()
        {
            InitializeComponent();

            try
            {
                // The service URL is the base URL plus the proxy's class name plus ".asmx"; for a
                // base of "X/" this gives "X/ReportManagement.asmx".
                _srvcReportManagement.Url = base.Settings.URL + _srvcReportManagement.GetType().Name + ".asmx";
                // Chained assignments give the customer and report headers the same database name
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

                // The filter bar is shown but disabled; FinishInitialize enables it once the
                // lookup data is bound.
                dxFindBar.Image = null;
                dxFindBar.Enabled = false;
                dxFindBar.Visible = true;
                this.rptView.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-labels every explorer bar item by looking up localized text with the item's Key
        /// (1004, 1005, 1002) under DxExplorerBar/ItemMessage.
        /// </summary>
        public override void UpdateLanguage(EMLanguage m_language)
        {
            base.UpdateLanguage(m_language);
            foreach (DXExplorerBarItem item in dxExplorerBar1.Items)
            {
                item.Text = base.GetControlText(base.Language, "DxExplorerBar", "ItemMessage", item.Key, base.Security.Language);
            }
        }

        /// <summary>
        /// Turns the Find toolbar button on and New off, and applies these settings before the base
        /// initialization runs.
        /// </summary>
        public override void StartInitialize()
        {
            base.Toolbarsettings.FindButton = true;
            base.Toolbarsettings.NewButton = false;

            base.Toolbarsettings.SetToolBarSetting();

            base.StartInitialize();
        }

        public override void Initialize()
        {
            try
            {
                // Joining the current thread with a timeout simply waits 500 ms, since a thread
                // cannot finish while it waits on itself.
                System.Threading.Thread.CurrentThread.Join(500);
                // The added nullable "Checked" column starts as DBNull on every row, which
                // btnFind_Click treats as unchecked.
                _dsLocations = _srvAccessManager.GET_ACCESSCONTROL_LOCATIONS(null, null, null, null, 0, 1);
                _dsLocations.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsReaders = _srvAccessManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);
                _dsReaders.Tables[0].Columns.Add("Checked", typeof(bool));

                _dsConnections = _srvAccessManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                _dsConnections.Tables[0].Columns.Add("Checked", typeof(bool));

                // Customer lists need no "Checked" column; they only feed the combos.
                _dsCompanies = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
                _dsGroups = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_GROUPS(null, null, null, null, null, 1);
                _dsDeparments = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_DEPARTMENTS(null, null, null, null, null, 1);
                _dsTasks = _srvcCustomerManagement.GET_CUSTOMER_PUBLIC_TASKS(null, null, null, null, 1);


                base.Initialize();

            }
            catch (Exception ex)
            {
                // The filter bar is re-enabled so the screen stays usable after the error message.
                base.ErrorMessage(ex.Message);
                this.dxFindBar.Enabled = true;
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Uses the data sets filled by Initialize, so it must run after Initialize has succeeded;
        /// binding errors are swallowed, but the date defaults and the tree are still set up.
        /// </summary>
        protected override void FinishInitialize()
        {

            try
            {
                // A blank row at index 0 with "<...>" text from localized key 1000 serves as the
                // no-filter entry; its CompanyId is DBNull, whose ToString is "", so
                // StartLoadRecord sends "" when it is chosen.
                _dsCompanies.Tables[0].Rows.InsertAt(_dsCompanies.Tables[0].NewRow(), 0);
                _dsCompanies.Tables[0].Rows[0]["CompanyName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1000", Security.Language) + ">";

                _dsGroups.Tables[0].Rows.InsertAt(_dsGroups.Tables[0].NewRow(), 0);
                _dsGroups.Tables[0].Rows[0]["GroupName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                _dsGroups.Tables[0].TableName = "Groups";

                // A DataTable can belong to only one DataSet, so departments are copied into
                // _dsGroups, where the relations need them.
                DataTable _dt = _dsDeparments.Tables[0].Copy();
                _dt.TableName = "Deparments";
                _dt.Rows.InsertAt(_dt.NewRow(), 0);
                _dt.Rows[0]["DepartmentName"] = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";
                _dsGroups.Tables.Add(_dt);

                // The company copy is taken after the placeholder row is inserted, so the Companys
                // table also starts with the "<...>" row.
                _dt = _dsCompanies.Tables[0].Copy();
                _dt.TableName = "Companys";
                _dsGroups.Tables.Add(_dt);

                // Turned off before the relations are added, so the constraints that come with
                // them are not enforced on the loaded rows.
                _dsGroups.EnforceConstraints = false;
                // Company-to-group relation on CompanyId = CustomerCompanyId; _bs2 uses its name
                // as a data member.
                _dsGroups.Tables["Companys"].ChildRelations.Add("GroupsRTCOMPNY", _dsGroups.Tables["Companys"].Columns["CompanyId"], _dsGroups.Tables["Groups"].Columns["CustomerCompanyId"]);
                // Chained binding: _bs2 lists only the groups of the company current in _bs1, and
                // _bs3 only the departments of the current group, so picking a company filters
                // both lower combos.
                BindingSource _bs1 = new BindingSource(_dsGroups, "Companys");

                _dsGroups.Tables["Deparments"].ParentRelations.Add("GroupsRT", _dsGroups.Tables["Groups"].Columns["CustomerGroupId"], _dsGroups.Tables["Deparments"].Columns["CustomerGroupId"]);
                BindingSource _bs2 = new BindingSource(_bs1, "GroupsRTCOMPNY");
                BindingSource _bs3 = new BindingSource(_bs2, "GroupsRT");

                cboCompanyId.DisplayMember = "CompanyName";
                cboCompanyId.ValueMember = "CompanyId";
                cboCompanyId.DataSource = _bs1;

                cboGroupId.DisplayMember = "GroupName";
                cboGroupId.ValueMember = "CustomerGroupId";
                cboGroupId.DataSource = _bs2;

                cboDepartmentId.DisplayMember = "DepartmentName";
                cboDepartmentId.ValueMember = "CustomerDepartmentId";
                cboDepartmentId.DataSource = _bs3;

                // The group and department placeholder rows have null parent keys, so they match
                // no company and never show in the filtered lists; setting Text shows the
                // placeholder wording instead.
                cboGroupId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1001", Security.Language) + ">";
                cboDepartmentId.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1002", Security.Language) + ">";


                // Tasks get no placeholder row; SelectedIndex -1 leaves SelectedValue null, which
                // StartLoadRecord maps to "", while Text shows the key 1003 placeholder.
                cboTask.DisplayMember = "TaskName";
                cboTask.ValueMember = "TaskId";
                cboTask.DataSource = _dsTasks.Tables[0];

                cboTask.SelectedIndex = -1;
                cboTask.Text = "<" + GetControlText(Language, "Combobox", "ItemMessage", "1003", Security.Language) + ">";
            }
            catch
            {
            }

            // The default range covers the whole current day, from 00:00:00 to 23:59:59 (midnight
            // of tomorrow minus one second).
            dtStartTime.Value = DateTime.Now.Date;
            dtEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            this.dxFindBar.Enabled = true;
            // The tree is built only after the filter bar is enabled; it needs _dsLocations,
            // _dsConnections and _dsReaders from Initialize.
            LoadTreeview1();
        }

        /// <summary>
        /// Builds location nodes, then root terminals under each location, then readers found
        /// through connections; connections themselves get no node, so readers sit directly under
        /// their terminal. Nested terminals are added by AddTerminal.
        /// </summary>
        void LoadTreeview1()
        {
            foreach (DataRow _row1 in _dsLocations.Tables[0].Rows)
            {
                TreeNode _node1 = AddLocationNode(_row1, treeView1.Nodes);
                // One service call per location returns that location's terminals, replacing the
                // previous location's set.
                _dsTerminals = _srvAccessManager.GET_ACCESSCONTROL_TERMINALS(_row1["LocationId"].ToString(), null, null, null, null, null, 1);
                _dsTerminals.Tables[0].Columns.Add(new DataColumn("Checked", typeof(bool)));

                if (_dsTerminals != null)
                {


                    // Root terminals are those with no parent terminal; their children are found
                    // later by ParentTerminalId.
                    DataRow[] _rows = _dsTerminals.Tables[0].Select("ParentTerminalId is null");
                    if (_rows.Length > 0)
                    {
                        foreach (DataRow _row in _rows)
                        {
                            TreeNode _node = AddTerminalNode(_row, _node1.Nodes);

                            // Chain for each terminal: connections with its TerminalId, then
                            // readers with each ConnectionId; matching is by the ids' text form.
                            DataRow[] _rows3 = _dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                            if (_rows3.Length > 0)
                            {
                                foreach (DataRow _row2 in _rows3)
                                {
                                    DataRow[] _connections = _dsReaders.Tables[0].Select("ConnectionId='" + _row2["ConnectionId"].ToString() + "'");
                                    if (_connections.Length > 0)
                                    {
                                        AddConnection(_connections, _node.Nodes);
                                    }
                                }
                            }


                            DataRow[] _rows4 = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                            if (_rows4.Length > 0)
                            {
                                AddTerminal(_rows4, _node);
                            }
                        }
                    }
                }
            }

            // Everything is collapsed so the tree opens showing only the locations.
            this.treeView1.CollapseAll();
        }

        /// <summary>
        /// Recurses down the ParentTerminalId links, so it expects those links to form a tree; each
        /// level adds the terminal node, its readers through its connections, then its child
        /// terminals.
        /// </summary>
        void AddTerminal(DataRow[] _rows, TreeNode _node)
        {
            foreach (DataRow _row in _rows)
            {
                TreeNode _node1 = AddTerminalNode(_row, _node.Nodes);

                if (_selectedtype == Terminals.NodeType.Connection || _selectedtype == Terminals.NodeType.Reader)
                {
                    DataRow[] _rows0 = _dsConnections.Tables[0].Select("TerminalId='" + _row["TerminalId"].ToString() + "'");
                    if (_rows0.Length > 0)
                    {
                        foreach (DataRow _row0 in _rows0)
                        {
                            if (_selectedtype == Terminals.NodeType.Reader)
                            {
                                DataRow[] _connections = _dsReaders.Tables[0].Select("ConnectionId='" + _row0["ConnectionId"].ToString() + "'");
                                if (_connections.Length > 0)
                                {
                                    AddConnection(_connections, _node1.Nodes);
                                }
                            }
                        }
                    }
                }

                DataRow[] _rows2 = _dsTerminals.Tables[0].Select("ParentTerminalId='" + _row["TerminalId"].ToString() + "'");
                if (_rows2.Length > 0)
                {
                    AddTerminal(_rows2, _node1);
                }


            }
        }

        /// <summary>
        /// Adds one reader node per row to the given collection.
        /// </summary>
        void AddConnection(DataRow[] _rows, TreeNodeCollection _node)
        {
            foreach (DataRow _row in _rows)
            {
                AddReaderNode(_row, _node);
            }
        }

        /// <summary>
        /// Image index 1 is the folder_closed entry of the image list.
        /// </summary>
        TreeNode AddTerminalNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode objTreeNode = new TreeNode();
            objTreeNode.Text = __row["TerminalName"].ToString();
            Terminals _terminals = new Terminals();
            _terminals.Type = Terminals.NodeType.Terminal;
            _terminals.Data = __row;
            objTreeNode.ImageIndex = objTreeNode.SelectedImageIndex = 1;
            objTreeNode.Tag = _terminals;
            _parentNodeCollection.Add(objTreeNode);
            return objTreeNode;
        }

        /// <summary>
        /// Reader nodes get the gear_ok image (index 5) and the context menu, and are registered in
        /// _accessPoints by ReaderId.
        /// </summary>
        TreeNode AddReaderNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode __node = new TreeNode();
            __node.Text = __row["ReaderName"].ToString();
            __node.ImageIndex = __node.SelectedImageIndex = 5;

            Terminals _terminals = new Terminals();
            _terminals.Type = Terminals.NodeType.Reader;
            _terminals.Data = __row;
            __node.Tag = _terminals;
            __node.ContextMenuStrip = contextMenuStrip1;
            _parentNodeCollection.Add(__node);


            _accessPoints.Add(__row["ReaderId"].ToString(), __node);

            return __node;
        }

        TreeNode AddConnectionNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode __node = new TreeNode();
            __node.Text = __row["ConnectionName"].ToString();
            __node.ImageIndex = __node.SelectedImageIndex = 3;

            Terminals _terminals = new Terminals();
            _terminals.Type = Terminals.NodeType.Connection;
            _terminals.Data = __row;
            __node.Tag = _terminals;
            _parentNodeCollection.Add(__node);
            return __node;
        }

        /// <summary>
        /// Location nodes use image index 0 and are added at the root of the tree.
        /// </summary>
        TreeNode AddLocationNode(DataRow __row, TreeNodeCollection _parentNodeCollection)
        {
            TreeNode objTreeNode = new TreeNode();
            objTreeNode.Text = __row["LocationName"].ToString();
            objTreeNode.ImageIndex = objTreeNode.SelectedImageIndex = 0;

            Terminals _terminals = new Terminals();
            _terminals.Type = Terminals.NodeType.Location;
            _terminals.Data = __row;

            objTreeNode.Tag = _terminals;

            _parentNodeCollection.Add(objTreeNode);

            return objTreeNode;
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
        /// Clears the viewer's data sources and adds one named dsAccessTransactions, the name the
        /// embedded report definition binds its dataset by; exceptions go to the error path below.
        /// </summary>
        public override void LoadRecord()
        {
            try
            {
                rptView.LocalReport.DataSources.Clear();
                rptView.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsAccessTransactions"));
                // The Id filters are "" when nothing was chosen, and the date range comes straight
                // from the two pickers.
                _ds = _srvcReportManagement.GET_ACCESSCONTROL_TRANSACTIONS_NOT_COMMING(null, _NameLastName, _CustomerCode, null, null, _PermissionNumbers, _CompanyId, _CompanyName, _GroupId, _GroupName, _DeparmentId, _DepartmentName, _TaskId,dtStartTime.Value,dtEndTime.Value, null);
                _ds.Tables[0].TableName = "SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION";
                rptView.LocalReport.DataSources[0].Value = _ds.Tables[0];

                // Invoke runs RefreshReport on the thread that owns rptView, so the viewer's
                // parameters and refresh are handled there.
                rptView.Invoke(new EventHandler(RefreshReport), new object[] { null, null });

            }
            catch (Exception ex)
            {
                // On failure EnableReport restores the cursor, the Find button and the wait
                // message on the control's thread before the error is shown.
                this.Invoke(new EventHandler(EnableReport), new object[] { null, null });
                base.ErrorMessage(ex.Message);
                System.Threading.Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// Supplies one value for each parameter the report declares: argCaption gets the module
        /// name, tarih1 and tarih2 get the start and end date-times in the current culture's short
        /// date and long time formats, and any other parameter gets localized text looked up by
        /// assembly module name, report resource name and parameter name.
        /// </summary>
        void RefreshReport(object sender, EventArgs e)
        {


            Microsoft.Reporting.WinForms.ReportParameterInfoCollection rptParams = this.rptView.LocalReport.GetParameters();
            List<Microsoft.Reporting.WinForms.ReportParameter> reportParameters = new List<Microsoft.Reporting.WinForms.ReportParameter>();
            Microsoft.Reporting.WinForms.ReportParameter param = null;


            foreach (Microsoft.Reporting.WinForms.ReportParameterInfo item in rptParams)
            {
                param = null;

                if (item.Name == "argCaption")
                    param = new Microsoft.Reporting.WinForms.ReportParameter(item.Name, base.ModuleInfo.ModuleName);
                else if (item.Name == "tarih1")
                    param = new Microsoft.Reporting.WinForms.ReportParameter(item.Name, dtStartTime.Value.ToShortDateString() + " " + dtStartTime.Value.ToLongTimeString());
                else if (item.Name == "tarih2")
                    param = new Microsoft.Reporting.WinForms.ReportParameter(item.Name, dtEndTime.Value.ToShortDateString() + " " + dtEndTime.Value.ToLongTimeString());
                else
                    param = new Microsoft.Reporting.WinForms.ReportParameter(item.Name, base.GetControlText(base.Language, base.GetType().Assembly.ManifestModule.Name, this.rptView.LocalReport.ReportEmbeddedResource, item.Name, base.Security.Language));
                reportParameters.Add(param);
            }



            // Parameters are set before RefreshReport so the render uses them.
            this.rptView.LocalReport.SetParameters(reportParameters);
            this.rptView.RefreshReport();

        }

        /// <summary>
        /// Captures the combo selections first; a null SelectedValue becomes "", and the DBNull of
        /// a placeholder row also becomes "" through ToString.
        /// </summary>
        public override void StartLoadRecord()
        {
            string Id = cboCompanyId.SelectedValue == null ? "" : cboCompanyId.SelectedValue.ToString();
            _CompanyId = Id;

            Id = cboDepartmentId.SelectedValue == null ? "" : cboDepartmentId.SelectedValue.ToString();
            _DeparmentId = Id;

            Id = cboGroupId.SelectedValue == null ? "" : cboGroupId.SelectedValue.ToString();
            _GroupId = Id;


            Id = cboTask.SelectedValue == null ? "" : cboTask.SelectedValue.ToString();
            _TaskId  = Id;
            

            // An invalid range stops here, before the wait state is set, so the Find button stays
            // enabled and no load starts.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                MessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", "UYARI");
                return;
            }

            // The cursor, wait message and disabled button are set before base.StartLoadRecord;
            // FinishLoadRecord or EnableReport undo them.
            this.Cursor = Cursors.WaitCursor;
            WaitingControlVisible(this.rptView, true);
            btnFind.Enabled = false;
            base.StartLoadRecord();
        }

        protected override void FinishLoadRecord()
        {
            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;
        }

        /// <summary>
        /// Depth-first search through the child controls for the ReportViewer's internal
        /// WaitMessage, matched by full type name. The break only ends the loop at the level where
        /// it is found, so sibling branches higher up are still searched.
        /// </summary>
        void WaitingControlVisible(Control mControl, bool visible)
        {

            foreach (Control item in mControl.Controls)
            {
                if (item.GetType().ToString() == "Microsoft.Reporting.WinForms.WaitMessage")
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
                    break;
                }
                else
                    WaitingControlVisible(item, visible);
            }

        }

        /// <summary>
        /// Error-path counterpart of FinishLoadRecord that also hides the wait message.
        /// </summary>
        void EnableReport(object o, EventArgs e)
        {

            this.Cursor = Cursors.Default;
            btnFind.Enabled = true;

            WaitingControlVisible(this.rptView, false);

        }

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
        /// The Find toolbar button shows or hides the criteria bar.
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

        /// <summary>
        /// A right click first selects the clicked node so its context menu applies to that node.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.treeView1.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// The handler is detached while it changes Checked from code, since each change would
        /// otherwise raise AfterCheck again; it is reattached even when an exception is swallowed.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            treeView1.AfterCheck -= treeView1_AfterCheck;
            try
            {
                // Descendants always follow the node; checking also marks every ancestor, while
                // unchecking recomputes ancestors from their children.
                CheckChieldNode(e.Node, e.Node.Checked);

                if (e.Node.Checked)
                    CheckParentNode(e.Node, true);
                else
                    CheckChieldNodeX(e.Node);
            }
            catch
            {
            }
            treeView1.AfterCheck += treeView1_AfterCheck;
        }



        /// <summary>
        /// Unchecks parents whose children are all unchecked, moving up one level per call.
        /// Example: reader A and B under terminal T; unchecking A while B is checked keeps T
        /// checked, while unchecking both makes T unchecked and repeats the test for T's siblings.
        /// </summary>
        bool CheckChieldNodeX(TreeNode node)
        {
            bool chek = node.Checked;

            if (node.Parent != null)
            {
                Terminals _nodeTag;
                foreach (TreeNode _n in node.Parent.Nodes)
                {

                    try
                    {
                        _nodeTag = (Terminals)_n.Tag;
                        // Sibling rows are written back until the first checked sibling is found;
                        // siblings after it are not visited.
                        _nodeTag.Data["Checked"] = _n.Checked;
                    }
                    catch
                    {
                    }

                    if (_n.Checked)
                    {
                        chek = true;
                        break;
                    }
                    


                }

                node.Parent.Checked = chek;
                CheckChieldNodeX(node.Parent);
            }

            return chek;
        }
        /// <summary>
        /// Leaves only write their own state to their row; other nodes push the given state to
        /// every descendant node and its row.
        /// </summary>
        void CheckChieldNode(TreeNode node, bool _checked)
        {
            if(node.Nodes.Count <= 0)
            {
                Terminals _nodeTag = (Terminals) node.Tag;
                _nodeTag.Data["Checked"] = node.Checked;
                return;
            }
            Terminals _childNodeTag;

            foreach (TreeNode _childNode in node.Nodes)
            {

                _childNodeTag = (Terminals)_childNode.Tag;
                _childNode.Checked = _checked;
                _childNodeTag.Data["Checked"] = _childNode.Checked;

                if (_childNode.Nodes.Count > 0)
                    CheckChieldNode(_childNode, _checked);


            }
        }

        /// <summary>
        /// Walks from the node to the root, writing each node's current state to its row and then
        /// setting its Checked to the given value.
        /// </summary>
        void CheckParentNode(TreeNode node, bool _checked)
        {
            try
            {
                Terminals _nodeTag = (Terminals)node.Tag;
                _nodeTag.Data["Checked"] = node.Checked;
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
                node.Checked = _checked;
        }

        /// <summary>
        /// Only reader rows count; DBNull in "Checked" means never touched. Example: checked
        /// readers with PermissionNo 3 and 7 give "3,7," and the trailing comma is cut to "3,7".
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
                _PermissionNumbers = _PermissionNumbers.Substring(0, _PermissionNumbers.Length - 1);


            // The previous result is dropped before the new load starts.
            _ds = null;
            StartLoadRecord();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the item Key: 1002 prints, 1004 and 1005 save as Excel or PDF, 1006 writes
        /// a text file; any error is shown in a message box.
        /// </summary>
        private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
        {
            SaveFileDialog sf = new SaveFileDialog();
            try
            {
                switch (_item.Key)
                {
                    case "1002":
                        rptView.PrintDialog();
                        break;
                    case "1004":
                        sf.Filter = "Excel File |*.xls";
                        // A new dialog's FileName starts as "", so cancelling leaves it empty and
                        // nothing is saved.
                        sf.ShowDialog();

                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.Excel);
                        break;
                    case "1005":
                        sf.Filter = "PDF File |*.pdf";
                        sf.ShowDialog();

                        if (sf.FileName != "")
                            Global.SaveReport(rptView.LocalReport, sf.FileName, ReportType.Pdf);
                        break;
                    case "1006":

                        sf.Filter = "Txt File |*.txt";
                        sf.ShowDialog();

                        if (sf.FileName != "")
                            SaveTxtFile(sf.FileName,_ds.Tables[0]);


                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes one line per row and nothing at all when _dt is null; FileMode.Create replaces
        /// any existing file.
        /// </summary>
        void SaveTxtFile(string filename, DataTable _dt)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {

                if (_dt != null)
                {
                    fs = File.Open(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    sw = new StreamWriter(fs);
                    string line;
                    foreach (DataRow _row in _dt.Rows)
                    {
                        // Line layout: IdentityNumber in hex padded to at least two digits (10
                        // gives "0A", 300 gives "12C"), CreatedDate as ddMMyyHHmmss, CardNumber,
                        // and Direction minus one (1 gives 0, 2 gives 1).
                        line = string.Format("{0:X}", Convert.ToInt32(_row["IdentityNumber"])).PadLeft(2, '0') + "," + Convert.ToDateTime(_row["CreatedDate"].ToString()).ToString("ddMMyyHHmmss") + "," + _row["CardNumber"].ToString() + "," + (Convert.ToInt16(_row["Direction"]) - 1).ToString();
                        sw.WriteLine(line);
                    }

                    sw.Flush();
                    sw.Close();

                }

            }
            catch (Exception ex)
            {

                // On error the writer is flushed and closed, so lines already written stay in the
                // file.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
                MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// After a successful render the viewer switches to print layout at page-width zoom; if
        /// rendering failed the view is left as it is.
        /// </summary>
        private void rptView_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            if(e.Exception != null)
                return;
            this.rptView.Refresh();
            this.rptView.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.rptView.ZoomPercent = 100;
            this.rptView.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        }
    }


    
}
